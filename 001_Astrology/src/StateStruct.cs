/*
 * Input and settings structs: date ranges with a location and per-item flags for panchanga and
 * rasi-turn runs, one output row per panchanga turn, general options, a horoscope's birth data,
 * location text and panchanga power scores.
 */
using System;
using System.Windows.Forms;
using System.Management;


namespace Astrology
{
    //Driver Struct
    public struct PanchangaDataIn
    {
        public DateTime FromTime;
        public DateTime ToTime;
        /// <summary>
        /// LatLonStr holds latitude, longitude and time zone as strings, so any maths on them needs
        /// parsing first.
        /// </summary>
        public LatLonStr Location;
        public string Language;
        /// <summary>
        /// Each flag switches one panchanga item on or off for the run.
        /// </summary>
        public bool isStar;
        public bool isThithi;
        public bool isKarana;
        public bool isNithyaYoga;
        public bool isRahuKal;
        public bool isGulika;
    }
    public struct RasiTurnDataIn
    {
        public DateTime FromTime;
        public DateTime ToTime;
        public LatLonStr Location;
        public string Language;
        /// <summary>
        /// There are ten flags, one for each PlanetsID member and in the same order, from Lagna to
        /// Kethu.
        /// </summary>
        public bool isLagnam;
        public bool isSun;
        public bool isMoon;
        public bool isMars;
        public bool isMercury;
        public bool isJupiter;
        public bool isVenus;
        public bool isSaturn;
        public bool isRahu;
        public bool isKethu;

    }
    public struct PanchangaTurn
    {
        /// <summary>
        /// Engdate is a DateTime, while the Malayalam date and panchanga are stored as finished
        /// text.
        /// </summary>
        public DateTime Engdate;
        public string MalDate;
        public string Panchaga;
        public string Remarks;
    }
    // GENERAL OPTIONS
    public struct GenOptions
    {
        public string uiLanguage;
        public string ConLanguage;
        public string ConFontName;
        public float ConFontSize;
        public string RelSymbol;
        /// <summary>
        /// This option is a bool, while RasiCharStyle in Enums.cs models the same choice as an
        /// enum.
        /// </summary>
        public bool RasiCharSouth;
        public bool RasiChartBW;
        public string OwnAddress;
        public string Activation;
        public string USBKey;
        public string MACKey;
    }

    public struct HoroscopeInData
    {
        public string Name;
        /// <summary>
        /// Sex is a bool; the meaning of true is decided by whatever code reads it.
        /// </summary>
        public bool Sex;
        public string Language;
        public DateTime BirTime;
        public LatLonStr Location;
    }

    public struct LatLonStr
    {
        public string State;
        public string Place;
        public string Latitude;
        public string Longitude;
        public string TimeZone;
    }
    public struct PanchangaPower
    {
        /// <summary>
        /// Each panchanga element is an index paired with a power score.
        /// </summary>
        public int DayNo;
        public int DayPower;
        public int StarNo;
        public int StarPower;
        public int ThithiNo;
        public int ThithiPower;
        public int KaranaNo;
        public int KaranaPower;
        public int NithyaYogaNo;
        public int NithyaYogaPower;

    }
}
