/*
 * Reads weights from a serial-port scale into static state. Dinle opens the port through
 * teraziDinle, which sets 9600 baud, 8 data bits, no parity, one stop bit and no handshake and
 * attaches DataReceivedHandler. Each received line then goes through Dinledim, which parses it
 * according to Ayar.TeraziModel and stores the weight text in Oku. The flags devam and okuyalim
 * gate the handler, which reads only while both are true. The port name is taken from
 * Ayar.TeraziPort once, when the static fields are initialized.
 */
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.IO.Ports;

namespace Lib
{
    public class Tem
    {
        public static string Oku { get; set; }
        public static decimal Dara { get; set; }
        public static decimal TartimTutar { get; set; }

        /// <summary>
        /// Created once with the configured port name; teraziDinle reuses this same instance on
        /// every call.
        /// </summary>
        public static SerialPort mySerialPort = new SerialPort(Ayar.TeraziPort);
        public static bool okuyalim = false;
        public static bool devam = false;

        /// <summary>
        /// Terazi.Kapat ile Dinlemeyi Sonlandırabilirsiniz -- Okuma yapmaz sadece dinlemeye geçer.
        /// </summary>
        /// <returns></returns>
        public static bool Dinle()
        {
            try
            {
                // Only names starting with "COM" are opened. When teraziDinle fails, devam stays
                // cleared and false is returned.
                if (Ayar.TeraziPort.StartsWith("COM"))
                {
                    // okuyalim is set whatever the open result; only devam reflects whether
                    // listening started.
                    bool sonuc = teraziDinle();
                    okuyalim = true;
                    devam = sonuc;
                    return sonuc;
                }
                else
                {
                    return false;
                }
            }
            catch (Exception vExc)
            {
                Log.YazTxt("Dinle - " + vExc.Message.ToString());
                devam = false;
                return false;
            }
        }
        /// <summary>
        /// Each model block is an independent if, so only the block matching Ayar.TeraziModel runs.
        /// Lines that fail a block's pattern leave Oku unchanged, and an unrecognized model changes
        /// nothing but still returns true. A negative reading is stored as "0.000".
        /// </summary>
        private static bool Dinledim(string indata)
        {
            try
            {
                string agirlik = "";
                if (Ayar.TeraziModel == "TEM EGE NT")
                {
                    if (indata.StartsWith("+") || indata.StartsWith("-"))
                    {
                        // Example: "+  1.250kg" keeps the text before "kg", drops the sign and
                        // trims to "1.250".
                        int indexBirim = indata.IndexOf("kg");
                        if (indexBirim != -1)
                        {
                            agirlik = indata.Substring(0, indexBirim);
                            agirlik = agirlik.Replace("+", "").Replace("-", "").Trim();
                            if (indata.StartsWith("-"))
                                agirlik = "0.000";
                            Oku = agirlik;


                        }
                    }
                }
                if (Ayar.TeraziModel == "TEM TNT015")
                {
                    if (indata.StartsWith("ST"))
                    {
                        // Takes six characters starting at index 9 of an "ST" line; a shorter line
                        // throws, is caught below and leaves Oku as it was. Any non-"ST" line
                        // forces "0.000".
                        agirlik = indata.Substring(9, 6);
                        Oku = agirlik;

                    }
                    else
                    {
                        agirlik = "0.000";
                        Oku = agirlik;
                    }
                }
                if (Ayar.TeraziModel == "WINTEC")
                {
                    if (indata.StartsWith("WGT:"))
                    {
                        if (indata.Contains("."))
                        {
                            if (indata.Contains("P"))
                            {
                                if (indata.Contains("-"))
                                {
                                    agirlik = "0.000";
                                    Oku = agirlik;
                                }
                                else
                                {
                                    var indexBirim = indata.IndexOf("P");
                                    if (indexBirim != -1)
                                    {
                                        var indexDeger = indata.IndexOf(":");
                                        if (indexDeger != -1)
                                        {
                                            // The value is read as six characters starting two
                                            // past the first colon and is accepted only if they
                                            // contain a dot, with spaces removed.
                                            var indexDeger2 = indexDeger + 2;
                                            string Str = indata.Substring(indexDeger2, 6);
                                            if (Str.Contains("."))
                                            {
                                                agirlik = Str.Replace(" ", "").Trim();
                                                Oku = agirlik;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }

                }
                if (Ayar.TeraziModel == "CAS ER JR")
                {
                    if (!indata.Contains("FFF"))
                    {
                        if (indata.Contains("kg"))
                        {
                            if (indata.Length > 8)
                            {
                                if (indata.Contains("-"))
                                {
                                    agirlik = "0.000";
                                    Oku = agirlik;
                                }
                                else
                                {
                                    // Drops the first character, then removes "kg" and any dash
                                    // and trims what remains.
                                    string Str = indata.Substring(1, indata.Length - 1);
                                    Str = Str.Replace("kg", "").Replace("-", "");
                                    Str = Str.Trim();
                                    agirlik = Str;
                                    Oku = agirlik;
                                }
                            }
                            else
                            {
                                Log.YazTxt("Cas indata < 8 : " + indata);
                            }
                        }
                        else
                        {
                            Log.YazTxt("Cas Kg içermiyor : " + indata);
                        }
                    }
                    else
                    {
                        Log.YazTxt("Cas Kg Sınırı Aşımı : " + indata);

                    }

                }
                // Both flags are set back to true even when parsing throws, so the handler keeps
                // reading later lines.
                okuyalim = true;
                devam = true;
                return true;
            }
            catch (Exception vExc)
            {
                Log.YazTxt("Dinledim - " + vExc.Message.ToString());
                okuyalim = true;
                devam = true;
                return false;
            }

        }
        /// <summary>
        /// Raised on the serial port's event thread. ReadLine blocks until a newline arrives, and
        /// read errors are only written to the text log.
        /// </summary>
        private static void DataReceivedHandler(
                        object sender,
                        SerialDataReceivedEventArgs e)
        {
            if (devam)
            {
                if (okuyalim)
                {
                    try
                    {
                        SerialPort sp = (SerialPort)sender;
                        string indata = sp.ReadLine();
                        Dinledim(indata);
                        okuyalim = true;
                    }
                    catch (Exception vExc)
                    {

                        Lib.Log.YazTxt("DataReceivedHandler - " + vExc.Message.ToString());
                        return;
                    }
                }
            }
        }
        /// <summary>
        /// Closes the port only if it is open; errors go to the database log and yield false.
        /// </summary>
        private static bool teraziKapat()
        {
            try
            {
                if (mySerialPort.IsOpen)
                {
                    mySerialPort.Close();
                }
                return true;
            }
            catch (Exception vExc)
            {

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                return false;
            }

        }
        private static bool teraziDinle()
        {
            try
            {
                if (!Ayar.TeraziPort.StartsWith("COM"))
                {
                    return false;
                }

                if (mySerialPort != null && mySerialPort.IsOpen) mySerialPort.Close();
                if (mySerialPort != null) mySerialPort.Dispose();
                mySerialPort.BaudRate = 9600;
                mySerialPort.Parity = Parity.None;
                mySerialPort.StopBits = StopBits.One;
                mySerialPort.DataBits = 8;
                mySerialPort.Handshake = Handshake.None;
                // Removing the handler before adding it keeps a single subscription when
                // teraziDinle runs more than once.
                mySerialPort.DataReceived -= new SerialDataReceivedEventHandler(DataReceivedHandler);
                mySerialPort.DataReceived += new SerialDataReceivedEventHandler(DataReceivedHandler);

                // Open throws if the port is missing or busy; the catch then closes the port and
                // clears devam, so the handler stays idle.
                mySerialPort.Open();


                return true;

            }
            catch (Exception vExc)
            {

                LibdbHelper db = new LibdbHelper();
                Log.Yzdb(db.con(), vExc, System.Reflection.MethodBase.GetCurrentMethod().DeclaringType.Name, System.Reflection.MethodBase.GetCurrentMethod().Name);
                teraziKapat();
                devam = false;
                return false;

            }

        }
    }
}
