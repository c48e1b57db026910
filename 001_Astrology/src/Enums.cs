/*
 * Defines the enumerations for planets, rasis, strengths, chart styles, match kinds, ayanamsa,
 * report kinds and result grades used across the astrology structs.
 */
namespace Astrology
{
    public enum PlanetsID { Lagna, Sun, Moon, Mars, Mercury, Jupiter, Venus, Saturn, Rahu, Kethu }

    public enum RasiCharStyle { South = 1, North =2 }

    /// <summary>
    /// Values climb from Neecham at 0 to Ucham at 64, with NA at -1, so strengths can be compared
    /// numerically; the gaps mean not every integer is a named member.
    /// </summary>
    public enum PlnStrength { NA = - 1, Neecham = 0, AthiSathru = 2, Satru = 4, Sama = 8, Bandhu = 16, AthiBhandhu = 24, SwaShethram = 32, MoolaTrikana = 48, Ucham = 64 }

    public enum RasiTypeID
    {
        Trikona, Kendhra, Panapara, Apaklama, Chatura, Ubhaya, Apchaya, OjaUgma,
        Charam, Sthiram, Upachaya, Sheershodaya, Prishtodaya, Ubhayodhaya, Rathri,
        Pakal, Sthala, OorthaMugha, AdhoMugha, ThryangMugha, Hrswa, Dheergha, Sama,
        Nara, Jala, Jalashraya, Chatushpadasraya
    }

    /// <summary>
    /// Numbering starts at 1, so Medam is 1 and Meenam is 12, not 0 to 11.
    /// </summary>
    public enum RasiID { Medam = 1, Idavam, Midhunam, Karkkidakam, Chingam, Kanni, Thulam, Vrschikam, Dhanu, Makaram, Kumbham, Meenam}

    public enum RasiChartFooter { NoHed, SsHed, CustHed}
    public enum MatchType { Star = 1, PapaSamya, KujaPapa, EqualDasa, DasaOverlap}
    public enum Ayanamsa {Lahari = 1, Raman }
    public enum ReportType { Horoscope = 1, Match, Ephemeris }
    public enum Results { Bad, Average, Good, Neutral, VeryGood, NotTested, NotNeeded }
}
