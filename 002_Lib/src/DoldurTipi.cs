/*
 * Declares eight named values with no explicit numbers, so they run from 0 to 7.
 */
namespace Lib
{
    public enum DoldurTipi
    {
        Kullanici,
        Kategori,
        Cari,
        CariHepsisiz,
        CariSeciniz,
        Satici,
        Il,
        Ilce
    }
}
