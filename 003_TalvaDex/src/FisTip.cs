namespace TalvaDex
{
    /// <summary>
    /// Receipt types, the values of frFis.Tip. The waybill types have no code in the data; they
    /// take the next free numbers.
    /// </summary>
    public enum FisTip
    {
        Satis = 1,
        Gider = 3,
        GiderTahsilat = 4,
        Gelir = 5,
        Tahsilat = 6,
        GelenIrsaliye = 11,
        GidenIrsaliye = 12
    }
}
