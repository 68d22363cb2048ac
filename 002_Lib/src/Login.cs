/*
 * Holds one process-wide user record in a static settable property.
 */
namespace Lib
{
    public static class Login
    {
        public static frKullanici Kullanicim { get; set; }
    }
}
