namespace Lib
{
    /// <summary>
    /// Keyboard input targets.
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
