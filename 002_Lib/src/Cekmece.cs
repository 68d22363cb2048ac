/*
 * Opens a cash drawer in one of two ways chosen by Ayar.CekmecePort: "YZC" starts kasaac.exe from
 * a given folder, and a "COM" value writes one byte to that serial port. Both methods return true
 * once the action is sent and false when the setting does not match or an error occurs, logging
 * errors through Log.YazTxt. The serial path replaces the static port on every call.
 */
using System;
using System.Diagnostics;
using System.IO.Ports;

namespace Lib
{
    public class Cekmece
    {
        /// <summary>
        /// Shared with cekmeceKapat; after a successful call it holds a closed, disposed port.
        /// </summary>
        public static SerialPort mySerialPort;


        /// <summary>
        /// Acts only when the port setting is exactly "YZC" and yzc is non-empty. True means the
        /// process was launched, not that the drawer opened.
        /// </summary>
        public static Boolean Ac(String path,String yzc)
        { 
            try
            {
                if (Ayar.CekmecePort == "YZC")
                {
                    if (yzc != "")
                    {
                        Log.YazTxt("Cekmece : " + path);                        
                        Process.Start(path + "\\kasaac.exe")?.Dispose();

                        return true;
                    }
                }
                
                return false;
            }
            catch (Exception ex)
            {
                Log.YazTxt("cekmeceAc - " + ex.Message.ToString());
                return false;
            }
        }

        public static Boolean Ac()
        {
            try
            {
                if (!Ayar.CekmecePort.StartsWith("COM"))
                {
                    return false;
                }

                // Releases any port left from an earlier call before creating a new one on the
                // same COM name.
                if (mySerialPort != null && mySerialPort.IsOpen) mySerialPort.Close(); 
                if (mySerialPort != null) mySerialPort.Dispose();

                mySerialPort = new SerialPort(Ayar.CekmecePort);
                mySerialPort.BaudRate = 9600;
                mySerialPort.ReadBufferSize = 9600;
                mySerialPort.Parity = Parity.None;
                mySerialPort.StopBits = StopBits.One;
                mySerialPort.DataBits = 8;
                mySerialPort.Handshake = Handshake.None;

                mySerialPort.Open();

                Byte[] kodlar = new Byte[1] { 27 };

                mySerialPort.Write(kodlar, 0, 1);

                mySerialPort.Close();
                mySerialPort.Dispose();

                return true;
            }
            catch (Exception ex)
            {
                
                Log.YazTxt ("cekmeceAc - " + ex.Message.ToString());
                // Cleanup after a failure; if mySerialPort is null, cekmeceKapat logs the
                // resulting error and returns false.
                cekmeceKapat();

                return false;
            }
        }

        

        private static Boolean cekmeceKapat()
        {
            try
            {
                if (mySerialPort.IsOpen)
                {
                    mySerialPort.Close(); mySerialPort.Dispose();
                }

                return true;
            }
            catch (Exception ex)
            {
                Log.YazTxt("cekmeceKapat - " + ex.Message.ToString());

                return false;
            }
        }
    }
}
