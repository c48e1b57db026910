/*
 * Builds a day-by-day almanac for a date range and writes one row per day into the Panchanga table
 * of a customer database, all from within the constructor. For each day it records the Malayalam
 * date with sunrise and sunset and, as selected in the input, the times at which star, tithi,
 * nithya yoga and karana change, plus a remarks string. The change times come from private search
 * helpers that repeatedly evaluate the shared Planets instance, mostly through
 * GetThithiKaranamYogaNumber, until the computed number differs. Display labels are read by
 * language from the data database.
 */
using System;
using System.IO;

namespace Astrology
{
    public class YearlyPanchanga
    {
        private string DataConnString;
        private string CustConnString;
        private string Language;
        private string DatabasePath;
        private Planets Plan;
        public LatLonLoc Location;

        public YearlyPanchanga(PanchangaDataIn panDataIn)
        {
            Language = panDataIn.Language;
            
            // The database folder is the user's Personal folder joined with the name of the last
            // directory in the current working directory.
            string pathTemp = Path.GetFullPath(System.Environment.CurrentDirectory);
            string[] dirs = pathTemp.Split(Path.DirectorySeparatorChar);
            DatabasePath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + dirs[dirs.Length - 1];
            
            DataConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + @"\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";    
            CustConnString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + DatabasePath + @"\Customers2010.mdf;Integrated Security=True;User Instance=True";

            // The Panchanga table is emptied before the loop, so each construction replaces every
            // row an earlier one wrote.
            SqlData.TruncateTable(CustConnString, "Panchanga");
            Plan = new Planets(new LatLonLoc(panDataIn.Location), Ayanamsa.Lahari);
            // FromTime is moved to the start of its day; the midday probe and the change searches
            // below are placed relative to it.
            panDataIn.FromTime = Miscellaneous.InitTimeto12AM(panDataIn.FromTime);

            // The Rahu kalam label is read once before the loop and reused for every day.
            string rahuKalLabel = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ephe1");
            
            // One struct value is reused for every row; Remarks is only reassigned when isGulika
            // is set, so otherwise it stays empty.
            PanchangaTurn panMon = default(PanchangaTurn); panMon.Remarks = ""; panMon.Panchaga = "";
            do
            {
                // Sunrise, sunset and the Malayalam date are taken at midday, 12 hours after the
                // start of the day; the shift is undone further down.
                panDataIn.FromTime = panDataIn.FromTime.AddHours(12);
                panMon.Engdate = panDataIn.FromTime;
                DateTime SunRise = Plan.SunRise(panDataIn.FromTime);
                DateTime SunSet = Plan.SunSet(panDataIn.FromTime);
                MalDateTimeString MDate = Horoscope.MalDateTimeStr(Plan.EngDateToMalayalam(panDataIn.FromTime), Language);
                panMon.MalDate = MDate.SakaDate + ", " + MDate.Date + ", " + MDate.Week + ", " + MDate.Rethu + ", " + MDate.Ayanam;
                panMon.MalDate = panMon.MalDate + " | " + SunRise.ToShortTimeString() + ", " + SunSet.ToShortTimeString();
                if (panDataIn.isRahuKal)
                {
                    panMon.MalDate = panMon.MalDate + " | " + rahuKalLabel + ": " + Planets.GetRahuKalamYearly(panDataIn.FromTime, SunRise, SunSet);
                }
                
                // Back at the start of the day, so each change search reports the first change
                // after that moment.
                panDataIn.FromTime = panDataIn.FromTime.AddHours(-12);
                panMon.Panchaga = "";
                if (panDataIn.isStar)
                {
                    panMon.Panchaga = panMon.Panchaga + GetStarRise(panDataIn.FromTime) + " | ";
                }
                if (panDataIn.isThithi)
                {
                    panMon.Panchaga = panMon.Panchaga + GetThithiRise(panDataIn.FromTime) + " | ";
                }
                if (panDataIn.isNithyaYoga)
                {
                    panMon.Panchaga = panMon.Panchaga + GetNiYogaRise(panDataIn.FromTime) + " | ";
                }
                if (panDataIn.isKarana)
                {
                    DateTime tempBirTime;
                    // Three karana changes are chained: each call returns through tempBirTime a
                    // time 5 minutes after the change it found, inside the new karana, so the next
                    // call finds the following change. Only the first call (flag 0) also names the
                    // karana running at the start.
                    panMon.Panchaga += GetKaranamRise(panDataIn.FromTime, out tempBirTime, 0);
                    panMon.Panchaga = panMon.Panchaga + " " + GetKaranamRise(tempBirTime, out tempBirTime, 1);
                    panMon.Panchaga = panMon.Panchaga + " " + GetKaranamRise(tempBirTime, out tempBirTime, 1);
                }
                if (panDataIn.isGulika)
                {
                    panMon.Remarks = Planets.GetPlanetDayRiseTime(panDataIn.FromTime, SunRise, SunSet, DataConnString, Language);
                }                   
                SqlData.InsertInPanchaga(CustConnString, panMon);
                // Adding a day keeps the start-of-day time; the loop writes at least one row and
                // stops once FromTime passes ToTime.
                panDataIn.FromTime = panDataIn.FromTime.AddDays(1);
            }
            while (panDataIn.FromTime <= panDataIn.ToTime);
        }

        /// <summary>
        /// Finds when the nithya yoga changes: steps forward by hours until the number differs,
        /// steps back one hour, then steps by minutes. Returns the starting yoga's label, the first
        /// minute showing the new yoga (formatted with seconds, unlike the other helpers) and the
        /// new yoga's label.
        /// </summary>
        private string GetNiYogaRise(DateTime birTime)
        {
            int karNum, yogNum;
            GetThithiKaranamYogaNumber(birTime, out karNum, out yogNum);
            string row1 = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "NitYog" + yogNum);
            int yogNumTo = yogNum;
            do
            {
                birTime = birTime.AddHours(1);
                GetThithiKaranamYogaNumber(birTime, out karNum, out yogNumTo);
            } while (yogNum == yogNumTo);
            birTime = birTime.AddHours(-1);
            yogNumTo = yogNum;
            do
            {
                birTime = birTime.AddMinutes(1);
                GetThithiKaranamYogaNumber(birTime, out karNum, out yogNumTo);
            } while (yogNum == yogNumTo);
            return row1 + " " + birTime.ToString("dd-MMM hh:mm:ss tt") + " " + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "NitYog" + yogNumTo);
        }

        private string GetKaranamRise(DateTime birTime, out DateTime outbirTime, int flag)
        {
            int karNum, yogNum;
            int tithiNum = GetThithiKaranamYogaNumber(birTime, out karNum, out yogNum);
            // Karana labels sit in a column chosen by karana half and language, keyed by tithi
            // number, so the name depends on both values.
            string row1 = SqlData.GetSqlData(DataConnString, "TITHI", "KAR" + karNum + Language, "IdStr", "T" + tithiNum);
            int karTooNum = karNum;
            do
            {
                birTime = birTime.AddHours(1);
                tithiNum = GetThithiKaranamYogaNumber(birTime, out karTooNum, out yogNum);
            } while (karNum == karTooNum);
            birTime = birTime.AddHours(-1);
            karTooNum = karNum;
            do
            {
                birTime = birTime.AddMinutes(1);
                tithiNum = GetThithiKaranamYogaNumber(birTime, out karTooNum, out yogNum);
            } while (karNum == karTooNum);
            // The 5-minute margin puts the returned time safely inside the new karana for the
            // caller's next search.
            outbirTime = birTime.AddMinutes(5);
            if (flag == 0)
            {
                return row1 + " " + birTime.ToString("dd-MMM, hh:mm tt") + " " + SqlData.GetSqlData(DataConnString, "TITHI", "KAR" + karTooNum + Language, "IdStr", "T" + tithiNum);
            }
            else
            {
                return " " + birTime.ToString("dd-MMM, hh:mm tt") + " " + SqlData.GetSqlData(DataConnString, "TITHI", "KAR" + karTooNum + Language, "IdStr", "T" + tithiNum);
            }
        }

        /// <summary>
        /// Same hour-then-minute search as GetNiYogaRise, applied to the tithi number.
        /// </summary>
        private string GetThithiRise(DateTime birTime)
        {
            int karNum, yogNum;
            int tithiNum = GetThithiKaranamYogaNumber(birTime, out karNum, out yogNum);
            int tithiTooNum = tithiNum;
            string row1 = SqlData.GetSqlData(DataConnString, "TITHI", "TIT" + Language, "IdStr", "T" + tithiNum);
            do
            {
                birTime = birTime.AddHours(1);
                tithiTooNum = GetThithiKaranamYogaNumber(birTime, out karNum, out yogNum);
            } while (tithiNum == tithiTooNum);
            birTime = birTime.AddHours(-1);
            tithiTooNum = tithiNum;
            do
            {
                birTime = birTime.AddMinutes(1);
                tithiTooNum = GetThithiKaranamYogaNumber(birTime, out karNum, out yogNum);
            } while (tithiNum == tithiTooNum);
            return row1 + " " + birTime.ToString("dd-MMM, hh:mm tt") + " " + SqlData.GetSqlData(DataConnString, "TITHI", "TIT" + Language, "IdStr", "T" + tithiTooNum);
        }

        private string GetStarRise(DateTime birTime)
        {
            //Star Calculations
            double RahuDeg, KethuDeg;
            // Moon longitude times 3/40 divides the circle into 27 parts of 13 1/3 degrees,
            // numbered from 0; for example 100 degrees gives 7.5, so star 7.
            int starNum = (int)(Plan.MoonRahuKethu(birTime, out RahuDeg, out KethuDeg) * 3 / 40);
            int starTooNum = starNum;
            string row1 = SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + starNum);
            do
            {
                birTime = birTime.AddHours(1);
                starTooNum = (int)(Plan.MoonRahuKethu(birTime, out RahuDeg, out KethuDeg) * 3 / 40);
            } while (starNum == starTooNum);
            birTime = birTime.AddHours(-1);
            starTooNum = starNum;
            do
            {
                birTime = birTime.AddMinutes(1);
                starTooNum = (int)(Plan.MoonRahuKethu(birTime, out RahuDeg, out KethuDeg) * 3 / 40);
            } while (starNum == starTooNum);
            return row1 + " " + birTime.ToString("dd-MMM, hh:mm tt") + " " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + starTooNum);
        }

        /// <summary>
        /// Derives tithi, karana half and yoga from the moon's and sun's longitudes at birTime,
        /// returning the tithi and passing the other two out.
        /// </summary>
        private int GetThithiKaranamYogaNumber(DateTime birTime, out int KaranaNo, out int nYogaNo)
        {
            double RahuDeg, KethuDeg;
            double MoonPos = Plan.MoonRahuKethu(birTime, out RahuDeg, out KethuDeg);
            double SunPos = Plan.Sun(birTime);
            double diff = MoonPos - SunPos;
            // Wrapping the elongation into 0 to 360 keeps the tithi within 0 to 29 in 12-degree
            // steps.
            if (diff < 0)
                diff = diff + 360;
            int nThithiNo = (int)diff / 12;
            // The karana is 1 in the first half of a tithi and 2 in the second; an elongation of
            // 30 degrees gives 30 / 12 = 2.5, so tithi 2 and karana 2.
            if (fract(diff / 12) < 0.5)
                KaranaNo = 1;
            else
                KaranaNo = 2;
            // Yoga is the sum of the longitudes in 13 1/3-degree parts, reduced once by 27; moon
            // 300 and sun 150 give 450 * 3 / 40 = 33.75, then 6.75, so yoga 6.
            diff = (MoonPos + SunPos) * 3.0 / 40.0;
            if (diff > 27)
                diff = diff - 27;
            nYogaNo = (int)diff;
            return nThithiNo;
        }

        /// <summary>
        /// Returns the fractional part by truncating toward zero, so a negative input yields a
        /// negative result.
        /// </summary>
        public static double fract(double x)
        {
            return x - (long)x;
        }
    }
}
