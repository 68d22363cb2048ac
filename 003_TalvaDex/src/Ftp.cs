using System;
using System.IO;
using System.Net;

namespace TalvaDex
{
    /// <summary>
    /// Sends the backup zip of the sales screen's backup worker to the FTP server of the settings
    /// (Software\Bs: FtpSunucu as ftp://host:port/folder/, FtpKullanici, FtpSifre).
    /// </summary>
    public static class Ftp
    {
        /// <summary>Uploads the file under its own name; returns the server's answer for the log, or the error's text.</summary>
        public static string Bas(string path)
        {
            try
            {
                // The name after the last folder separator, Windows' or not.
                string ad = path.Substring(path.LastIndexOfAny(new[] { '\\', '/' }) + 1);
                FtpWebRequest istek = (FtpWebRequest)WebRequest.Create(Reg.Oku("FtpSunucu").TrimEnd('/') + "/" + Uri.EscapeDataString(ad));
                istek.Method = WebRequestMethods.Ftp.UploadFile;
                istek.Credentials = new NetworkCredential(Reg.Oku("FtpKullanici"), Reg.Oku("FtpSifre"));
                using (Stream kaynak = File.OpenRead(path))
                using (Stream hedef = istek.GetRequestStream())
                {
                    kaynak.CopyTo(hedef);
                }
                using (FtpWebResponse cevap = (FtpWebResponse)istek.GetResponse())
                {
                    return cevap.StatusDescription;
                }
            }
            catch (Exception ex)
            {
                return ex.Message;
            }
        }
    }
}
