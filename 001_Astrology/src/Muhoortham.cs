/*
 * Produces the panchanga for a moment and place, either as readable text or as numeric power
 * scores for a chosen kind of ceremony. The constructor builds a connection string to a SQL Server
 * Express database file under the user's documents folder, and a Planets calculator for the
 * location using the Lahari ayanamsa. Each public method first recomputes the Sun, Moon, Rahu and
 * Kethu longitudes into shared fields and asks Plan for the panchanga. It then turns the
 * panchanga's zero-based indices into keys for database lookups.
 */
using System;
using System.IO;

namespace Astrology
{
    public class Muhoortham
    {
        string Language;
        Planets Plan;

        /// <summary>
        /// These are refreshed at the start of each public method; between calls they hold the
        /// values from the last call.
        /// </summary>
        double sun;
        double moon;
        double rahu;
        double kethu;

        string DataConnString;

        public Muhoortham(LatLonStr LatLonStr1, string Lan)
        {
            string[] p = Path.GetFullPath(System.Environment.CurrentDirectory).Split(Path.DirectorySeparatorChar);
            // The subfolder is the last part of the current directory, so a current directory of
            // C:\Tools\Astro gives Astro under the documents folder.
            string FolderPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + p[p.Length - 1];
            DataConnString = "Data Source=.\\SQLExpress;AttachDbFileName=" + FolderPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
            
            Language = Lan;
            Plan = new Planets(new LatLonLoc(LatLonStr1), Ayanamsa.Lahari);
        }
        public string GetPanchangaStrings(DateTime dateTime)
        {
            sun = Plan.Sun(dateTime);
            // The Moon's longitude is the return value, while Rahu and Kethu reach the fields
            // through out parameters.
            moon = Plan.MoonRahuKethu(dateTime, out rahu, out kethu);

            Panchaga P1 = Plan.Panchanga(sun, moon);

            string SReturn = dateTime.ToLongDateString() + " " + dateTime.ToShortTimeString() + "\r\n\r\n" +
            SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Title0") + "\r\n\r\n" +
            SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Nak" + (P1.Star+1).ToString()) + "\r\n\r\n";
            string Tithi = SqlData.GetSqlData(this.DataConnString, "TITHI", "TIT" + Language, "IdStr", "T" + P1.Thithi);
            // Tithi numbers 16 to 29 fold back to 1 to 14 for the memo key, while 1 to 15 and 30
            // stay as they are; zero-based tithi 20 gives 21 and then the key 'Tit6'.
            int thithi = P1.Thithi + 1;
            if (thithi > 15 && thithi < 30)
                thithi = thithi - 15;
            SReturn += Tithi + SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Tit" + thithi.ToString()) + "\r\n\r\n";
            // This is a two-step lookup: column 'KarNo' plus P1.Karanam holds a karana code for
            // this tithi, and that code becomes the suffix of the 'Kar' memo key.
            string Karanam = SqlData.GetSqlData(this.DataConnString, "TITHI", "KarNo" + P1.Karanam.ToString(), "IdStr", "T" + P1.Thithi.ToString());
            string Yoga = SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Kar" + Karanam) + "\r\n\r\n" +
            SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Yog" + (P1.NithayYoga + 1).ToString())+ "\r\n\r\n" +
            SqlData.GetSqlData(this.DataConnString, "MemoStrings", Language, "IdStr", "Day" + ((int)dateTime.DayOfWeek).ToString()) + "\r\n\r\n" ;
            return SReturn + Yoga;
        }

        #region  PowerPoints
        public PanchangaPower GetPanchangaPower(DateTime dateTime, string muhType)
        {
            // Any muhType that is not listed keeps this GenPower column.
            string FieldName = "GenPower";
            switch (muhType)
            {
                case "General purpose":
                    FieldName = "GenPower";
                    break;
                case "Wedding":
                    FieldName = "WedPow";
                    break;
                case "Housewarming":
                    FieldName = "HousewarmPow";
                    break;
                case "Choor-Oonu":
                    FieldName = "FistMealsPow";
                    break;
                case "Kathu-kuthal":
                    FieldName = "EarRingsPow";
                    break;
                case "Starting Education":
                    FieldName = "StartEducationPow";
                    break;
                case "Baby Naming":
                    FieldName = "NamingPow";
                    break;
                case "Sanchannyam":
                    FieldName = "SanchannyamPow";
                    break;
            }

            // There is one karana number per zero-based tithi 0 to 29. Karanam 1 selects the first
            // table and any other value selects the second, so a Thithi outside 0..29 throws
            // IndexOutOfRangeException.
            int[] KaranaNo1 = { 11, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 9 };
            int[] KaranaNo2 = { 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 1, 3, 5, 7, 2, 4, 6, 8, 10 };

            sun = Plan.Sun(dateTime);
            moon = Plan.MoonRahuKethu(dateTime, out rahu, out kethu);

            Panchaga p1 = Plan.Panchanga(sun, moon);

            PanchangaPower RetPanchangaPower = default(PanchangaPower);

            RetPanchangaPower.DayNo = (int)dateTime.DayOfWeek;
            RetPanchangaPower.DayPower = SqlData.GetSqlDataInt(this.DataConnString, "Muhoortham", FieldName, "IdStr", "D" + RetPanchangaPower.DayNo.ToString());

            // Star, tithi and yoga keys stay zero-based here, whereas GetPanchangaStrings adds 1
            // to star and yoga.
            RetPanchangaPower.StarNo = p1.Star;
            RetPanchangaPower.StarPower = SqlData.GetSqlDataInt(this.DataConnString, "Muhoortham", FieldName, "IdStr", "S" + p1.Star.ToString());

            RetPanchangaPower.ThithiNo = p1.Thithi;
            RetPanchangaPower.ThithiPower = SqlData.GetSqlDataInt(this.DataConnString, "Muhoortham", FieldName, "IdStr", "T" + p1.Thithi.ToString());

            RetPanchangaPower.NithyaYogaNo = p1.NithayYoga;
            RetPanchangaPower.NithyaYogaPower = SqlData.GetSqlDataInt(this.DataConnString, "Muhoortham", FieldName, "IdStr", "NitYog" + p1.NithayYoga.ToString());

            // Example: Thithi 0 with Karanam 1 gives 11 - 1 = 10 and the key 'Kar10'; with any
            // other Karanam it gives 1 - 1 = 0 and 'Kar0'.
            if (p1.Karanam == 1)
                RetPanchangaPower.KaranaNo = KaranaNo1[p1.Thithi] - 1;
            else
                RetPanchangaPower.KaranaNo = KaranaNo2[p1.Thithi] - 1;

            RetPanchangaPower.KaranaPower = SqlData.GetSqlDataInt(this.DataConnString, "Muhoortham", FieldName, "IdStr", "Kar" + RetPanchangaPower.KaranaNo.ToString());
            
            return RetPanchangaPower;
        }
        #endregion
    }
}
