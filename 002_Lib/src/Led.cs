/*
 * Drives a serial line display through one shared SerialPort at 2400 baud, sending raw control
 * bytes and then text. Yaz closes, reopens, writes and closes on every call. Temizle, totalYaz and
 * ikonTemile open the port only if it is closed and leave it open for the next Yaz or Kapat to
 * close. Every method catches its exceptions, logs them to the text log and returns false; true
 * means the bytes were handed to the port.
 */
using System;
using System.IO.Ports;
using System.Reflection;

namespace Lib
{
    public class Led
    {
        /// <summary>
        /// The port name is read from Ayar.SatirLedPort once, when the class is first used. Later
        /// changes to that setting do not reach this instance, though Yaz still checks the current
        /// setting.
        /// </summary>
        public static SerialPort ledPort = new System.IO.Ports.SerialPort(Ayar.SatirLedPort);

        /// <summary>
        /// Sends the same ESC Q A header as Yaz, then blank padding and a CR. It opens the port at
        /// 2400 baud when it is closed and leaves it open (the next Yaz closes it).
        /// </summary>
        public static bool Temizle()
        {
            try
            {
                if (!ledPort.IsOpen) { ledPort.BaudRate = 2400; ledPort.Open(); }
                ledPort.Write(new byte[1] { 27 }, 0, 1);
                ledPort.Write(new byte[1] { 81 }, 0, 1);
                ledPort.Write(new byte[1] { 65 }, 0, 1);

                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 32 }, 0, 1);
                ledPort.Write(new byte[1] { 13 }, 0, 1);

                return true;
            }
            catch (Exception exc)
            {
                Log.YazTxt(MethodBase.GetCurrentMethod().DeclaringType.Name + " " + MethodBase.GetCurrentMethod().Name + " " + exc.Message.ToString());
                return false;
            }
        }

        /// <summary>
        /// Closes the port only when it is open and returns true either way, so it can be called
        /// repeatedly.
        /// </summary>
        public static bool Kapat()
        {
            try
            {
                if (ledPort.IsOpen)
                {
                    ledPort.Close();
                }
                return true;
            }
            catch (Exception exc)
            {
                Log.YazTxt(MethodBase.GetCurrentMethod().DeclaringType.Name + " " + MethodBase.GetCurrentMethod().Name + " " + exc.Message.ToString());
                return false;
            }
        }

        public static bool Yaz(string metin)
        {
            try
            {
                // Only port names that start with "COM" go on; for any other name Yaz returns
                // false without touching the port. Temizle, totalYaz and ikonTemile do not make
                // this check.
                if (!Ayar.SatirLedPort.StartsWith("COM")) { return false; }
                // A port left open by Temizle or another method must be closed first, because
                // SerialPort.Open throws on a port that is already open.
                Kapat();
                ledPort.BaudRate = 2400;
                ledPort.Open();
                char[] harfler = metin.ToCharArray();
                ledPort.Write(new byte[1] { 27 }, 0, 1);
                ledPort.Write(new byte[1] { 81 }, 0, 1);
                ledPort.Write(new byte[1] { 65 }, 0, 1);

                // Each character is written as a one-character string using the port's Encoding,
                // and after the text byte 13 ends the line, as in Temizle.
                for (int i = 0; i < harfler.Length; i++)
                {
                    ledPort.Write(harfler[i].ToString());
                }
                ledPort.Write(new byte[1] { 13 }, 0, 1);
                Kapat();
                return true;

            }
            catch (Exception ex)
            {
                Log.YazTxt("led - " + ex.Message.ToString());
                // Closing in the catch leaves the port closed after a failed write, so the next
                // Yaz can open it again.
                Kapat();
                return false;
            }


        }

        /// <summary>
        /// Like Temizle, this opens the port when it is closed and leaves it open.
        /// </summary>
        public static bool totalYaz()
        {
            try
            {
                if (!ledPort.IsOpen) { ledPort.BaudRate = 2400; ledPort.Open(); }
                // Writes a fixed four-byte sequence one byte at a time, with no text after it.
                ledPort.Write(new byte[1] { 12 }, 0, 1);
                ledPort.Write(new byte[1] { 27 }, 0, 1);
                ledPort.Write(new byte[1] { 115 }, 0, 1);
                ledPort.Write(new byte[1] { 50 }, 0, 1);
                return true;
            }
            catch (Exception exc)
            {
                Log.YazTxt(MethodBase.GetCurrentMethod().DeclaringType.Name + " " + MethodBase.GetCurrentMethod().Name + " " + exc.Message.ToString());
                return false;
            }
        }

        public static bool ikonTemile()
        {
            try
            {
                // Sends a three-byte sequence, opening the port the same way as totalYaz.
                if (!ledPort.IsOpen) { ledPort.BaudRate = 2400; ledPort.Open(); }
                ledPort.Write(new byte[1] { 27 }, 0, 1);
                ledPort.Write(new byte[1] { 115 }, 0, 1);
                ledPort.Write(new byte[1] { 48 }, 0, 1);
                return true;
            }
            catch (Exception exc)
            {

                Log.YazTxt(MethodBase.GetCurrentMethod().DeclaringType.Name + " " + MethodBase.GetCurrentMethod().Name + " " + exc.Message.ToString());
                return false;
            }
        }
    }
}
