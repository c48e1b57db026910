/*
 * Finds the times at which the ascendant and the chosen planets move from one zodiac sign into the
 * next over a time range, and writes them to a results table. All the work runs inside the
 * constructor. It loads localized sign and body names, empties the RasiTurn table in the customer
 * database, and then, for each flag set in the input, builds a list with a Fill method and inserts
 * it under that body's name. Each Fill method walks forward from the start time: it calls the
 * matching Get method to find the next sign change, steps past it and reads the new sign. Each Get
 * method narrows the change with passes of days, hours, minutes and seconds. A sign index is the
 * longitude divided by 30, so longitudes must lie in 0 to 360 degrees.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Astrology
{
    public class RasiTurn
    {
        /// <summary>
        /// This is the reference database for localized sign and body names; CustConnString points
        /// at the results database in the same folder.
        /// </summary>
        string DataConnString;
        string CustConnString;
        string Language;
        string DatabasePath;

        /// <summary>
        /// Sign names are indexed 0 to 11 by (int)(longitude / 30), so a longitude of 75.4 gives
        /// index 2.
        /// </summary>
        List<string> RasiStr;
        /// <summary>
        /// Body names are indexed to match the constructor's inserts: 0 for the Lagnam list, then 1
        /// Sun, 2 Moon, 3 Mars, 4 Mercury, 5 Jupiter, 6 Venus, 7 Saturn, 8 Rahu and 9 Kethu.
        /// </summary>
        List<string> PlanetNameStr;

        Planets Plan;
        public LatLonLoc Location;

        public RasiTurn(RasiTurnDataIn rasiTurnDataIn)
        {
            Language = rasiTurnDataIn.Language;

            string[] p = Path.GetFullPath(System.Environment.CurrentDirectory).Split(Path.DirectorySeparatorChar);
            // The subfolder is named by the last part of the current directory, and it holds both
            // .mdf files used here.
            DatabasePath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + p[p.Length - 1];
            DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
            // These are group reads from column HED plus Language: sign names under RASI with
            // arguments 1 and 12, and body names under PL with arguments 0 and 13.
            RasiStr = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "RASI", 1, 12);
            PlanetNameStr = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PL", 0, 13);
            // Assign the receiving database
            CustConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + DatabasePath + "\\Customers2010.mdf;Integrated Security=True;User Instance=True";
            // The table is emptied before any insert, so it holds only the turns computed by this
            // construction.
            SqlData.TruncateTable(CustConnString, "RasiTurn"); // Truncate the table
            Plan = new Planets(new LatLonLoc(rasiTurnDataIn.Location), Ayanamsa.Lahari);
            
            // Bodies are handled in a fixed order: ascendant, Sun, Moon, Mars, Mercury, Jupiter,
            // Venus, Saturn, Rahu, Kethu. Each selected body appends its own rows, labelled with
            // its PlanetNameStr entry.
            if (rasiTurnDataIn.isLagnam)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillLagnamRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[0]);
            if (rasiTurnDataIn.isSun)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillSunRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[1]);
            if (rasiTurnDataIn.isMoon)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillMoonRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[2]);
            if (rasiTurnDataIn.isMars)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillMarsRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[3]);
            if (rasiTurnDataIn.isMercury)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillMercuryRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[4]);
            if (rasiTurnDataIn.isJupiter)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillJupiterRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[5]);
            if (rasiTurnDataIn.isVenus)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillVenusRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[6]);
            if (rasiTurnDataIn.isSaturn)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillSaturnRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[7]);
            if (rasiTurnDataIn.isRahu)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillRahuRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[8]);
            if (rasiTurnDataIn.isKethu)
                SqlData.InsertInRasiTurnList(this.CustConnString, this.FillKethuRiseSet(rasiTurnDataIn.FromTime, rasiTurnDataIn.ToTime), PlanetNameStr[9]);
        }
        #region Fill transit times
        /// <summary>
        /// Turn times come from GetRahuRiseSet, which follows Rahu's sign. The sign
        /// names here are read from Kethu's sign.
        /// </summary>
        List<rasiTurn> FillKethuRiseSet(DateTime FromTime, DateTime ToTime)
        {
            // Each entry records the sign left (rasiNameFrom), the last second spent in it
            // (turnTime) and the sign sampled after the step (rasiNameTo). The next entry's
            // from-name is copied from this to-name.
            double rahu, kethu;
            Plan.MoonRahuKethu(FromTime, out rahu, out kethu);

            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)(kethu / 30)];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetRahuRiseSet(FromTime);
                // Stepping a day past the turn is needed. A search restarted from turnTime itself
                // would find the same change and return the same second, so the walk would never
                // advance.
                FromTime = FromTime.AddDays(1);
                Plan.MoonRahuKethu(FromTime, out rahu, out kethu);
                RasiTurns.rasiNameTo = RasiStr[(int)(kethu / 30)];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        /// <summary>
        /// This is the same walk for Rahu, with both names read from Rahu's own longitude.
        /// </summary>
        List<rasiTurn> FillRahuRiseSet(DateTime FromTime, DateTime ToTime)
        {
            double rahu, kethu;
            Plan.MoonRahuKethu(FromTime, out rahu, out kethu);

            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)(rahu / 30)];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetRahuRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                Plan.MoonRahuKethu(FromTime, out rahu, out kethu);
                RasiTurns.rasiNameTo = RasiStr[(int)(rahu / 30)];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            
            return RasiTurnsList;
        }

        /// <summary>
        /// The ascendant version steps one hour past each turn and searches with GetLagnamRiseSet,
        /// which has no day pass.
        /// </summary>
        List<rasiTurn> FillLagnamRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            // The cast binds before the division, so the longitude is truncated and then divided
            // as integers. For non-negative values this matches (int)(x / 30); for example, 61.9
            // becomes 61 and then 2.
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Lagnam(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetLagnamRiseSet(FromTime);
                FromTime = FromTime.AddHours(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Lagnam(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        /// <summary>
        /// Saturn, Venus, Jupiter, Mercury and Mars below follow the same walk, each sampling its
        /// own Plan method, searching with its own Get method and stepping one day past each turn.
        /// </summary>
        List<rasiTurn> FillSaturnRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Saturn(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetSaturnRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Saturn(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        List<rasiTurn> FillVenusRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Venus(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetVenusRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                // The one-day step relies on the body staying in the new sign for at least a day.
                // Otherwise rasiNameTo names a later sign, and the next entry's from-name follows
                // it.
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Venus(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        List<rasiTurn> FillJupiterRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Jupiter(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetJupiterRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Jupiter(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        /// <summary>
        /// A body that moves back into the sign it just left produces an entry whose names are the
        /// previous entry's swapped. This happens because the Get search stops on any change of
        /// sign number.
        /// </summary>
        List<rasiTurn> FillMercuryRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Mercury(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetMercuryRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Mercury(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        List<rasiTurn> FillMarsRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Mars(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetMarsRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Mars(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        /// <summary>
        /// Plan.MoonRahuKethu returns the Moon's longitude, which picks the sign; its Rahu and
        /// Kethu outputs are not used here.
        /// </summary>
        List<rasiTurn> FillMoonRiseSet(DateTime FromTime, DateTime ToTime)
        {
            double rahu, kethu;
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.MoonRahuKethu(FromTime, out rahu, out kethu)/30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetMoonRiseSet(FromTime);
                FromTime = FromTime.AddDays(1);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.MoonRahuKethu(FromTime, out rahu, out kethu) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        List<rasiTurn> FillSunRiseSet(DateTime FromTime, DateTime ToTime)
        {
            List<rasiTurn> RasiTurnsList = new List<rasiTurn>();
            rasiTurn RasiTurns = default(rasiTurn);
            RasiTurns.rasiNameTo = RasiStr[(int)Plan.Sun(FromTime) / 30];

            do
            {
                RasiTurns.rasiNameFrom = RasiTurns.rasiNameTo;
                FromTime = RasiTurns.turnTime = this.GetSunRiseSet(FromTime);
                // The jump is 25 days instead of one, which skips most of the daily sampling in
                // the next search. It relies on the Sun staying in each sign longer than 25 days;
                // otherwise rasiNameTo would name a sign further on.
                FromTime = FromTime.AddDays(25);
                RasiTurns.rasiNameTo = RasiStr[(int)Plan.Sun(FromTime) / 30];
                RasiTurnsList.Add(RasiTurns);
            }
            while (FromTime <= ToTime);
            return RasiTurnsList;
        }

        /// <summary>
        /// Coarse-to-fine search for the last second at which Rahu still lies in its
        /// starting sign. It steps by days, then hours, minutes and seconds. After each step type
        /// the time is stepped back once so the next, finer pass starts inside the old sign.
        /// Example: a crossing at 10:37:20 returns 10:37:19.
        /// </summary>
        DateTime GetRahuRiseSet(DateTime birTime)
        {
            double rahu, kethu;
            Plan.MoonRahuKethu(birTime, out rahu, out kethu);
            // The +1 makes sign numbers run 1 to 12. Only equality between samples is tested, so
            // the offset does not change the result.
            int rasiNoStart = (int)(rahu / 30)+1;

            int rasiNo = rasiNoStart;
            // Example of the day pass: if the first daily sample in a new sign is four days after
            // a 06:00 start, birTime falls back to three days after the start at 06:00, and the
            // hour pass begins there.
            do
            {
                birTime = birTime.AddDays(1);
                Plan.MoonRahuKethu(birTime, out rahu, out kethu);
                rasiNo = (int)(rahu / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                Plan.MoonRahuKethu(birTime, out rahu, out kethu);
                rasiNo = (int)(rahu / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                Plan.MoonRahuKethu(birTime, out rahu, out kethu);
                rasiNo = (int)(rahu / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);
            
            rasiNo = rasiNoStart;
            // Only whole units are ever added to the input, so its sub-second part survives; a
            // start of 06:00:00.250 gives a result ending in .250.
            do
            {
                birTime = birTime.AddSeconds(1);
                Plan.MoonRahuKethu(birTime, out rahu, out kethu);
                rasiNo = (int)(rahu / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);
            
            rasiNo = rasiNoStart;
            return birTime;
        }

        /// <summary>
        /// The search starts with hours because the ascendant passes through all twelve signs in
        /// about a day. A day step would land near the starting sign again and miss the changes in
        /// between.
        /// </summary>
        DateTime GetLagnamRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Lagnam(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Lagnam(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Lagnam(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            // After the minute back-off, birTime is the last whole minute still in the starting
            // sign, and the seconds pass refines from there.
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Lagnam(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            rasiNo = rasiNoStart;
            return birTime;
        }

        DateTime GetSunRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Sun(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Sun(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            // If the sign changed only once within the coarser step, each finer pass needs at most
            // 24, 60 and 60 samples, because backing off leaves the change within one coarser
            // unit.
            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Sun(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Sun(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Sun(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            return birTime;
        }

        /// <summary>
        /// Each sample computes Rahu and Kethu as well, because the Moon's longitude only comes
        /// from MoonRahuKethu.
        /// </summary>
        DateTime GetMoonRiseSet(DateTime birTime)
        {
            double rahu,kethu;
            int rasiNoStart = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / 30) + 1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / 30) + 1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / 30) + 1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);
            
            rasiNo = rasiNoStart;
            return birTime;
        }

        /// <summary>
        /// For a slow body most calls happen in the day pass, which makes one Plan.Saturn call per
        /// day until the sign number changes.
        /// </summary>
        DateTime GetSaturnRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Saturn(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Saturn(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Saturn(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Saturn(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Saturn(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            rasiNo = rasiNoStart;
            return birTime;
        }

        DateTime GetVenusRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Venus(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Venus(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Venus(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Venus(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Venus(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            rasiNo = rasiNoStart;
            return birTime;
        }

        /// <summary>
        /// birTime is a copy of the caller's DateTime, so the caller sees the result only through
        /// the return value.
        /// </summary>
        DateTime GetJupiterRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Jupiter(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Jupiter(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Jupiter(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Jupiter(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Jupiter(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            rasiNo = rasiNoStart;
            return birTime;
        }

        /// <summary>
        /// A start exactly on a boundary is handled: rasiNoStart is taken at that instant, so the
        /// search reports the next change after it.
        /// </summary>
        DateTime GetMercuryRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Mercury(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Mercury(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Mercury(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Mercury(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Mercury(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            rasiNo = rasiNoStart;
            return birTime;
        }

        /// <summary>
        /// The returned time is the last second still in the starting sign; FillMarsRiseSet then
        /// adds a day before the next search.
        /// </summary>
        DateTime GetMarsRiseSet(DateTime birTime)
        {
            int rasiNoStart = (int)(Plan.Mars(birTime) / 30)+1;

            int rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddDays(1);
                rasiNo = (int)(Plan.Mars(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddDays(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddHours(1);
                rasiNo = (int)(Plan.Mars(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddHours(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddMinutes(1);
                rasiNo = (int)(Plan.Mars(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddMinutes(-1);

            rasiNo = rasiNoStart;
            do
            {
                birTime = birTime.AddSeconds(1);
                rasiNo = (int)(Plan.Mars(birTime) / 30)+1;
            }
            while (rasiNoStart == rasiNo);
            birTime = birTime.AddSeconds(-1);

            return birTime;
        }
        #endregion

    }
}
