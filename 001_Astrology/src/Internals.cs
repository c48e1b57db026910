/*
 * Plain data structs that carry computed results between calculation and display: a planet's
 * position and strength, star-match entries and totals, per-check match results, the pair of
 * horoscope inputs for matching, flags for which match sections to produce, and dasa balances and
 * periods. Most numeric fields sit beside a string field holding their display text, so code that
 * changes a value must also keep its text in step. None of these structs hold methods or check
 * their contents.
 */
using System;

namespace Astrology
{
    // PLANETS
    public struct Planet
    {
        public string LongName;
        public string ShortName;
        public double Position;
        public double Position2;
        public int RasiNumber;
        public string RasiName;
        public string RasiDegree;
        public string RasiStar;
        public string RasiStarPada;
        public string Direction;
        public string DegreeString;

        /// <summary>
        /// Typed strength; StrPosStreng next to it is its text form, and the two are separate
        /// fields that are not tied to each other.
        /// </summary>
        public PlnStrength PosStreng;
        public string StrPosStreng;
        public string StrDhristi;
    }


    //MATCHING
    public struct StarMatch

    {
        /// <summary>
        /// Each entry carries its own name, grade and value text; Total and Result below are kept
        /// in separate fields and are not worked out from this array here.
        /// </summary>
        public StarMatchEntries[] StarMatchList;
        public string TotalHeading;
        public float Total;
        public string ResultHeading;
        public Results Result;
        public string ResultString;
    }

    
    
    public struct StarMatchEntries
    {
        public string MatchName;
        public Results MatchResult;
        public string MatchValueStr;
    }

    public struct MatchArray
    {
        /// <summary>
        /// Ties one MatchType check to its graded result and its display text.
        /// </summary>
        public MatchType MatchType;
        public Results MatchResult;
        public string MatchResultString;
    }

    public struct MatchInData
    {
        /// <summary>
        /// Both sides of a match use the same HoroscopeInData shape as a single horoscope.
        /// </summary>
        public HoroscopeInData FemaleHoroscopeInput;
        public HoroscopeInData MaleHoroscopeInput;
    }

    public struct MatchNeedFlags
    {
        public bool FacePage;
        public bool RasiChart;
        public bool NavamsaChart;
        public bool StarMatch;
        public bool Papasamya;
        public bool RasiBased;
        public bool DasaMatch;
        public bool FinalResult;
    }

    // BALANCE DASSA
    public struct BalanceDasa
    {
        public int DasaNo;
        /// <summary>
        /// TotalDays and the Years/Months/Days split are separate fields, so a writer must set both
        /// forms for them to agree.
        /// </summary>
        public int TotalDays;
        public int Years;
        public int Months;
        public int Days;
        public string DasaName;
    }

    // Dhasa KOOTA STRUCT
    public struct DasaMatch
    {
        public DasaPeriod[] FemaleDasaList;
        public DasaPeriod[] MaleDasaList;

        public Results EqualDasaResult;
        public string EqualDasaStr;

        public Results DasaOverlapResult;
        public string DasaOverlapStr;

    }

    // DASA PERIODS
    public struct DasaPeriod
    {
        public int DasaNo;
        public string DasaPrdIndxStr;
        public string DasaName;
        /// <summary>
        /// A period runs from StartDT to EndDT; nothing here makes EndDT come after StartDT.
        /// </summary>
        public DateTime StartDT;
        public DateTime EndDT;
        public string AgeString;
    }
}
