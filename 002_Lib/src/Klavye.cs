namespace Lib
{
    /// <summary>
    /// Keyboard input targets; the enum sits in a file named for rights but holds no rights.
    /// </summary>
    public enum Klavye
    {
        CariEkle,
        UrunEkle,
        UrunArama,
        KategoriEkle,
        AciklamaEkle
    }
}
