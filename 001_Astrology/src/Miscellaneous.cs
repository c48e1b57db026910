/*
 * Static helpers used across the application: choosing the chart image file, reading and writing
 * settings under one current-user registry key tree, copying or removing the database files in the
 * user's documents folder, and collecting disk and network-adapter identifiers through WMI.
 * EncodeToHexString and EncodeHexColonDelimitedString XOR each byte with 43, print it as two
 * uppercase hex digits, and can group the result in fours with dashes. The registry readers create
 * their key with default values the first time. After that they read each value with the same
 * default as a fallback, so a missing value never comes back null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Management;
using Microsoft.Win32;
using System.Text;
using System.Linq;

namespace Astrology
{
    #region ...... Miscellaneous ......

    public class Miscellaneous
    {
        /// <summary>
        /// The mode in which FrmMain2 opens the birth-data dialog.
        /// </summary>
        public enum HFCommnd { Horoscope, Prasanam, OnePageHoro, Panchangam }


        /// <summary>
        /// Plain holder for one Win32_DiskDrive row; serilNoOEM holds the piece that
        /// parseSerialFromDeviceID cuts from PNPDeviceID, kept beside the SerialNumber property
        /// value.
        /// </summary>
        public class Win32DiskDrive
        {
            private string _model;
            private string _type;
            private string _serialNo;
            private string _serialNoOEM;
            private string _PNPDeviceID;

            public string Model
            {
                get { return _model; }
                set { _model = value; }
            }

            public string Type
            {
                get { return _type; }
                set { _type = value; }
            }

            public string SerialNo
            {
                get { return _serialNo; }
                set { _serialNo = value; }
            }

            public string PNPDeviceID
            {
                get { return _PNPDeviceID; }
                set { _PNPDeviceID = value; }
            }

            public string serilNoOEM
            {
                get { return _serialNoOEM; }
                set { _serialNoOEM = value; }
            }
        }
        /// <summary>
        /// Picks one of four paths from the two flags; for example, south and not black-and-white
        /// gives StartupPath + \Images\ChartSouth\sRasiCO.jpg. The final Replace turns every
        /// backslash, including any in StartupPath, into the platform separator.
        /// </summary>
        public static String GetImagePath(bool RasiCharSouth,bool RasiChartBW, String StartupPath)
        {
            String FilePath;
            if (RasiCharSouth == true)
            {
                if (RasiChartBW == true)
                {
                    FilePath = StartupPath + "\\Images\\ChartSouth\\sRasiBW.jpg";
                }
                else
                {
                    FilePath = StartupPath + "\\Images\\ChartSouth\\sRasiCO.jpg";
                }
            }
            else
            {
                if (RasiChartBW == true)
                {
                    FilePath = StartupPath + "\\Images\\ChartNorth\\nRasiBW.jpg";
                }
                else
                {
                    FilePath = StartupPath + "\\Images\\ChartNorth\\nRasiCO.jpg";
                }
            }
            return FilePath.Replace('\\', Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Takes the text after the last backslash and cuts it at the first '&amp;', so
        /// "A\B\12AB34&amp;0" yields "12AB34". With no backslash the whole ID is used; with no
        /// '&amp;' the whole last segment is returned.
        /// </summary>
        static private string parseSerialFromDeviceID(string deviceId)
        {
            string[] splitDeviceId = deviceId.Split('\\');
            int arrayLen = splitDeviceId.Length - 1;
            string[] serialArray;
            string serial;
            serialArray = splitDeviceId[arrayLen].Split('&');
            serial = serialArray[0];
            return serial;
        }

        /// <summary>
        /// Lists every Win32_DiskDrive instance, in WMI's order, as a Win32DiskDrive. A null
        /// SerialNumber is stored as "None". Model, InterfaceType and PNPDeviceID are converted
        /// with ToString, so a null in any of them throws NullReferenceException and no list is
        /// returned.
        /// </summary>
        public static ArrayList ReadUsbAndHardDiskInfoList()
        {
            Win32DiskDrive disk;
            ArrayList HardDiskInfo = new ArrayList();

            ManagementObjectSearcher moSearcher = new ManagementObjectSearcher("SELECT * FROM Win32_DiskDrive");
            
            foreach (ManagementObject wmi_HD in moSearcher.Get())
            {
                disk = new Win32DiskDrive();

                disk.Model = wmi_HD["Model"].ToString();
                disk.Type = wmi_HD["InterfaceType"].ToString();

                if (wmi_HD["SerialNumber"] == null)
                    disk.SerialNo = "None";
                else
                    disk.SerialNo = wmi_HD["SerialNumber"].ToString();

                disk.PNPDeviceID = wmi_HD["PNPDeviceID"].ToString();
                disk.serilNoOEM = parseSerialFromDeviceID(wmi_HD["PNPDeviceID"].ToString());

                HardDiskInfo.Add(disk);
            }
            
            return HardDiskInfo;
        }

        /// <summary>
        /// Copies the three .mdf files from SqlData under the current directory into a Documents
        /// subfolder named after the current directory's last segment; a current directory ending
        /// in \Prog gives Documents\Prog. The copy runs only when that folder does not exist yet,
        /// so files already there are never replaced. With Delete true, it instead recursively
        /// removes that folder and the per-user SQL Server Express data folder. The result is
        /// always true; I/O failures arrive as exceptions.
        /// </summary>
        public static bool InitDatabase(bool Delete)
        {
            bool flag = true;
            string SourceDB = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory) + "\\SqlData";
            string[] PathParts = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
            string DestDB = Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + PathParts[PathParts.Length - 1];


            if (Delete == true)
            {
                if (Directory.Exists(DestDB))
                    Directory.Delete(DestDB, true);
            }
            else
            {
                if (!(Directory.Exists(DestDB)))
                {
                    Directory.CreateDirectory(DestDB);
                    System.IO.File.Copy(SourceDB + "\\LatLon2015SQL.mdf", DestDB + "\\LatLon2015SQL.mdf");
                    System.IO.File.Copy(SourceDB + "\\Prophet2014SQL.mdf", DestDB + "\\Prophet2014SQL.mdf");
                    System.IO.File.Copy(SourceDB + "\\Customers2010.mdf", DestDB + "\\Customers2010.mdf");
                }

            }
            String DatabaseLocalDB = Environment.GetFolderPath(Environment.SpecialFolder.LocalApplicationData) + "\\Microsoft\\Microsoft SQL Server Data\\SQLEXPRESS";
            if ((Delete == true) && Directory.Exists(DatabaseLocalDB))
            {
                Directory.Delete(DatabaseLocalDB, true);
            }

            return flag;

        }

        
        /// <summary>
        /// GenOptions is filled field by field without new, which C# accepts only because it is a
        /// struct whose every field is assigned before the return. Any field added to GenOptions
        /// must be assigned here too.
        /// </summary>
        public static GenOptions GetRegistryGenOptions()
        {
            GenOptions strGenOption;
            RegistryKey rKey;
            string uiLan;
            string conLan;


            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\GenOptions", true);
            // The key is created with every default only when it is missing. A key that exists but
            // lacks a value falls back to the matching default passed to GetValue below.
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\GenOptions");
                rKey.SetValue("uiLanguage", "English");
                rKey.SetValue("ConLanguage", "Malayalam");
                rKey.SetValue("ConFontName", "Kaumudi");
                rKey.SetValue("ConFontSize", "10");
                rKey.SetValue("RelSymbol", "\\");
                rKey.SetValue("RasiChartSouth", "true");
                rKey.SetValue("RasiChartBW", "true");
                rKey.SetValue("OwnAddress", "Own address");
                rKey.SetValue("Activation", "Key CD");
                rKey.SetValue("USBKey", "XXXX");
                rKey.SetValue("CIDKey", "XXXX");                
            }

            strGenOption.ConFontName = rKey.GetValue("ConFontName", "Kaumudi").ToString();
            // These parses need the value stored as a string, because the (String) cast throws
            // InvalidCastException for any other registry type. bool.Parse accepts only true or
            // false, in any case. float.Parse follows the current culture's number format.
            strGenOption.ConFontSize = float.Parse((String)rKey.GetValue("ConFontSize", "10"));

            conLan = rKey.GetValue("ConLanguage", "Malayalam").ToString();

            strGenOption.ConLanguage = Horoscope.GetLanguageToggleForm(conLan);
            strGenOption.OwnAddress = rKey.GetValue("OwnAddress", "Own address").ToString();
            strGenOption.RasiChartBW = bool.Parse((String)rKey.GetValue("RasiChartBW", "true"));
            strGenOption.RasiCharSouth = bool.Parse((String)rKey.GetValue("RasiChartSouth", "true"));
            strGenOption.RelSymbol = rKey.GetValue("RelSymbol", "\\").ToString();

            uiLan = rKey.GetValue("uiLanguage","English").ToString();

            strGenOption.uiLanguage = uiLan;

            strGenOption.Activation = rKey.GetValue("Activation", "Key CD").ToString();
            strGenOption.USBKey = rKey.GetValue("USBKey", "XXXX").ToString();
            // The CIDKey value is what ends up in the MACKey field.
            strGenOption.MACKey = rKey.GetValue("CIDKey", "XXXX").ToString();
            rKey.Close();
            return strGenOption;
        }

        /// <summary>
        /// Same create-then-read pattern as GetRegistryGenOptions, under the MatchOptions key;
        /// every flag defaults to true, and a stored value other than true or false makes
        /// bool.Parse throw.
        /// </summary>
        public static PapaExceptions GetRegistryMatchPapaExceptions()
        {
            PapaExceptions PapaEx;
            RegistryKey rKey;

            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\MatchOptions", true);
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\MatchOptions");
                rKey.SetValue("ExUcham", "true");
                rKey.SetValue("ExMoolaTrikona", "true");
                rKey.SetValue("ExSwaShethram", "true");
                rKey.SetValue("ExNeecham", "true");
                rKey.SetValue("ExMowddyam", "true");
                rKey.SetValue("ExRet", "true");
                rKey.SetValue("ExJupiterAspect", "true");
            }

            PapaEx.Ucham = bool.Parse((String)rKey.GetValue("ExUcham", "true"));
            PapaEx.MoolaTrikona = bool.Parse((String)rKey.GetValue("ExMoolaTrikona", "true"));
            PapaEx.SwaShethram = bool.Parse((String)rKey.GetValue("ExSwaShethram", "true"));
            PapaEx.Neecham = bool.Parse((String)rKey.GetValue("ExNeecham", "true"));
            PapaEx.Mowddyam = bool.Parse((String)rKey.GetValue("ExMowddyam", "true"));
            PapaEx.Ret = bool.Parse((String)rKey.GetValue("ExRet", "true"));
            PapaEx.JupiterAspect = bool.Parse((String)rKey.GetValue("ExJupiterAspect", "true"));
            rKey.Close();
            
            return PapaEx;
        }

        /// <summary>
        /// Identical to GetRegistryMatchPapaExceptions except for the HoroOptions key, so match and
        /// horoscope flags are kept apart.
        /// </summary>
        public static PapaExceptions GetRegistryHoroPapaExceptions()
        {
            PapaExceptions PapaEx;
            RegistryKey rKey;

            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\HoroOptions", true);
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\HoroOptions");
                rKey.SetValue("ExUcham", "true");
                rKey.SetValue("ExMoolaTrikona", "true");
                rKey.SetValue("ExSwaShethram", "true");
                rKey.SetValue("ExNeecham", "true");
                rKey.SetValue("ExMowddyam", "true");
                rKey.SetValue("ExRet", "true");
                rKey.SetValue("ExJupiterAspect", "true");
            }

            PapaEx.Ucham = bool.Parse((String)rKey.GetValue("ExUcham", "true"));
            PapaEx.MoolaTrikona = bool.Parse((String)rKey.GetValue("ExMoolaTrikona", "true"));
            PapaEx.SwaShethram = bool.Parse((String)rKey.GetValue("ExSwaShethram", "true"));
            PapaEx.Neecham = bool.Parse((String)rKey.GetValue("ExNeecham", "true"));
            PapaEx.Mowddyam = bool.Parse((String)rKey.GetValue("ExMowddyam", "true"));
            PapaEx.Ret = bool.Parse((String)rKey.GetValue("ExRet", "true"));
            PapaEx.JupiterAspect = bool.Parse((String)rKey.GetValue("ExJupiterAspect", "true"));
            rKey.Close();
            
            return PapaEx;
        }

        /// <summary>
        /// p is split on ':' and ','. It must give at least eight pieces: a heading, then the
        /// labels for Ucham, MoolaTrikona, SwaShethram, Neecham, JupiterAspect, Mowddyam and Ret in
        /// that order. Each true flag appends its label plus ", ". For p = "H:a,b,c,d,e,f,g" with
        /// only Ucham and Ret set, the result is "H: a, g, ", trailing separator included. With no
        /// flag set, or fewer than eight pieces, the result is "...". Extra pieces are ignored.
        /// </summary>
        public static String BuildExceptionsHeds(PapaExceptions papaExceptions, String p)
        {
            String heds="";
            String[] pHeds = p.Split(new Char[] { ':', ',' });
            if (pHeds.Length < 8)
                return "...";

            heds = pHeds[0] + ": ";
            if(papaExceptions.Ucham == true)
                heds = heds + pHeds[1] + ", ";
            if (papaExceptions.MoolaTrikona == true)
                heds = heds + pHeds[2] + ", ";
            if (papaExceptions.SwaShethram == true)
                heds = heds + pHeds[3] + ", ";
            if (papaExceptions.Neecham == true)
                heds = heds + pHeds[4] + ", ";
            if (papaExceptions.JupiterAspect == true)
                heds = heds + pHeds[5] + ", ";
            if (papaExceptions.Mowddyam == true)
                    heds = heds + pHeds[6] + ", ";
            if (papaExceptions.Ret == true)
                    heds = heds + pHeds[7] + ", ";

            if (!(heds.Contains(", ")))
                return "...";
            return heds;
        }

        /// <summary>
        /// Sets Activation to Pendrive and stores the code under USBKey in GenOptions, creating the
        /// key if needed; other values stay as they are.
        /// </summary>
        public static void RegisterUSBCode(String value)
        {
            RegistryKey rKey;

            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\GenOptions", true);
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\GenOptions");
            }

            rKey.SetValue("Activation", "Pendrive");
            rKey.SetValue("USBKey", value);

        }

        /// <summary>
        /// Like RegisterUSBCode, but sets Activation to Computer ID and stores the code under
        /// CIDKey, which GetRegistryGenOptions returns as MACKey.
        /// </summary>
        public static void RegisterComputerIDCode(String value)
        {

            RegistryKey rKey;

            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\GenOptions", true);
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\GenOptions");
            }

            rKey.SetValue("Activation", "Computer ID");
            rKey.SetValue("CIDKey", value);
        }

        /// <summary>
        /// Writes any named string value into GenOptions. Values that GetRegistryGenOptions parses
        /// must stay parseable; RasiChartBW, for example, must remain true or false.
        /// </summary>
        public static void RegisterKeyValue(String Key, String Value)
        {
            RegistryKey rKey;

            rKey = Registry.CurrentUser.OpenSubKey("Software\\SoldavoPROPHET2015\\GenOptions", true);
            if (rKey == null)
            {
                rKey = Registry.CurrentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\GenOptions");
            }

            rKey.SetValue(Key, Value);
        }

        /// <summary>
        /// Needs at least 20 bytes, or indexing throws. It takes bytes 0, 3, 6, 9, 12 and 15, then
        /// 18 and 19, as two uppercase hex digits each, so the result is always 16 characters; for
        /// Id[i] = i it is "000306090C0F1213".
        /// </summary>
        public static String GetDiviceIDSamallStr(byte[] Id)
        {
            StringBuilder sb = new StringBuilder(Id.Length * 2);
            for (int i = 0; i < 18; i+=3)
            {
                sb.Append(Id[i].ToString("X02"));
            }
            sb.Append(Id[18].ToString("X02"));
            sb.Append(Id[19].ToString("X02"));

            return sb.ToString();
        }

        /// <summary>
        /// Uses ASCII, so any character above 127 becomes '?' (0x3F).
        /// </summary>
        public static byte[] StrToByteArray(string str)
        {
            ASCIIEncoding asen = new ASCIIEncoding();
            byte[] b = asen.GetBytes(str);

            return b;
        } 

        /// <summary>
        /// Writes each UTF-16 char as lowercase hex of at least two digits, so "AB" becomes "4142",
        /// but a char above 0xFF takes three or four digits.
        /// </summary>
        public static String ConvertToHex(String asciiString)
        {
            string hex = "";
            string value = asciiString;
            char[] values = value.ToCharArray();
            foreach (char letter in values)
            {
                // Get the integral value of the character.
                int value1 = Convert.ToInt32(letter);
                // Convert the decimal value to a hexadecimal value in string form.
                hex += String.Format("{0:x2}", Convert.ToUInt32(value1.ToString()));
            }

            return hex;
        }

        /// <summary>
        /// Takes the ASCII bytes, XORs them with 43, prints them as uppercase hex and reverses the
        /// hex string character by character: "AB" gives 0x41, 0x42, then 0x6A, 0x69, then "6A69",
        /// then "96A6".
        /// </summary>
        public static String EncodeToHexString(String ID, bool separate)
        {
            ASCIIEncoding asen = new ASCIIEncoding();
            byte[] ba = asen.GetBytes(ID);

            for (int i = 0; i < ba.Length; i++)
            {
                ba[i] = (byte)(ba[i] ^ 43);
            }


            StringBuilder hex = new StringBuilder(ba.Length * 2);
            for (int i = 0; i < ba.Length; i++)
                hex.Append(ba[i].ToString("X02"));
            
            char[] charArray = hex.ToString().ToCharArray();
            Array.Reverse(charArray);
            ID = new string(charArray);
            
            // Inserting at every fifth index while the string grows by one each time puts a dash
            // before each group of four. "ABCDEFGH" becomes "-ABCD-EFGH", and the Remove below
            // drops the leading dash to give "ABCD-EFGH".
            if (separate)
            {
                for (int i = 0; i < ID.Length; i += 5)
                {
                    ID = ID.Insert(i, "-");
                }
            }

            ID = ID.Remove(0, 1);

            

            return ID;
        }

        /// <summary>
        /// Returns the MacAddress of the first DHCP-enabled adapter in WMI's order, reversed
        /// character by character ("00:1A:2B" gives "B2:A1:00"), or an empty string when no adapter
        /// qualifies. An adapter whose properties can't be read throws inside the try and is
        /// skipped. Every object is disposed, including those after a match.
        /// </summary>
        public static String FindMACAddress()
        {
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();
            String MACAddress = string.Empty;

            foreach (ManagementObject mo in moc)
            {
                if (MACAddress == string.Empty)  // only return MAC Address from first DHCP enabled card
                {
                    try
                    {
                        if (((bool)mo["DHCPEnabled"]) == true)
                            MACAddress = mo["MacAddress"].ToString();
                    }
                    catch
                    {
                    }
                }
                mo.Dispose();
            }

            char[] charArray = MACAddress.ToCharArray();
            Array.Reverse(charArray);
            return new string(charArray);
        }

        /// <summary>
        /// Collects the MacAddress of every DHCP-enabled adapter, unreversed, in WMI's order.
        /// Adapters that fail the DHCPEnabled cast or lack a MacAddress are skipped by the empty
        /// catch.
        /// </summary>
        public static List<String> FindMACAddressList()
        {
            List<String> MACAddresses = new List<string>();
            ManagementClass mc = new ManagementClass("Win32_NetworkAdapterConfiguration");
            ManagementObjectCollection moc = mc.GetInstances();

            foreach (ManagementObject mo in moc)
            {
                try
                {
                    if (((bool)mo["DHCPEnabled"]) == true)
                    {
                        MACAddresses.Add(mo["MacAddress"].ToString());
                    }
                }
                catch
                {
                }
                mo.Dispose();
            }

            return MACAddresses;            
        } 
        
        /// <summary>
        /// Parses each ':'-separated piece as a hex byte, so "00:1A" gives 0x00, 0x1A; a non-hex
        /// piece or one above FF throws. XOR with 43 then gives 0x2B, 0x31 and "2B31". Unlike
        /// EncodeToHexString, the hex is not reversed; the dash grouping and Remove below work the
        /// same way.
        /// </summary>
        public static String EncodeHexColonDelimitedString(String ID, bool separate)
        {
            string[] items= ID.Split(new Char[] { ':' });
             byte[] switchArray = new byte[items.Length]; ;
            for (int i = 0;i < items.Length; i++)
            {
                switchArray[i] = Convert.ToByte(items[i], 16);
            }
            for (int i = 0; i < switchArray.Length; i++)
            {
                switchArray[i] = (byte)(switchArray[i] ^ 43);
            }

            StringBuilder hex = new StringBuilder(switchArray.Length * 2);
            for (int i = 0; i < switchArray.Length; i++)
                hex.Append(switchArray[i].ToString("X02"));

            char[] charArray = hex.ToString().ToCharArray();
            ID = new string(charArray);

            if (separate)
            {
                for (int i = 0; i < ID.Length; i += 5)
                {
                    ID = ID.Insert(i, "-");
                }
            }

            ID = ID.Remove(0, 1);



            return ID;
        }
        
        /// <summary>
        /// Clears hours, minutes, seconds and the parts of a second, so the result is midnight.
        /// </summary>
        public static DateTime InitTimeto12AM(DateTime datTime)
        {
            // Sub-second ticks are removed first so each later step lands on a whole unit:
            // 13:45:30.250 becomes 13:45:30, then 13:45:00, then 13:00:00, then 00:00:00 on the
            // same day, with Kind unchanged.
            datTime = datTime.AddTicks(-(datTime.Ticks % TimeSpan.TicksPerSecond));
            datTime = datTime.AddSeconds(-1 * datTime.Second);
            datTime = datTime.AddMinutes(-1 * datTime.Minute);
            datTime = datTime.AddHours(-1 * datTime.Hour);

            return datTime;
        }

    }


    #endregion
}
