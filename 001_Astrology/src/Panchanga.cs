/*
 * Holds panchanga results in two parallel forms: Panchaga with integer indexes and nazika/vinazika
 * times, and PanchagaString with the matching display text and heading fields. MalDateTime and
 * MalDateTimeString pair a Malayalam calendar date and time with its text form in the same way.
 */
namespace Astrology
{
    //PANCHAGA

    public struct Panchaga
    {
        /// <summary>
        /// Each element (star, thithi, karanam, nithya yoga) is an index plus its nazika and
        /// vinazika time, kept as three separate ints.
        /// </summary>
        public int Star;
        public int StarPada;
        public int StarNazika;
        public int StarVnazika;

        public int Thithi;
        public int ThithiNazika;
        public int ThithiVnazika;

        public int Karanam;
        public int KaranamNazika;
        public int KaranamVnazika;

        public int NithayYoga;
        public int NithyaYogaNazika;
        public int NithyaYogaVnazika;

        public int Day;
        public int Ganam;
        public int Yoni;
    }

    public struct PanchagaString
    {
        /// <summary>
        /// Fields ending in HD are headings shown beside the value field with the same stem.
        /// </summary>
        public string Star;
        public string StarHD;
        public string StarMis1;
        public string StarMis1HD;
        public string StarMis2;
        public string StarMis2HD;
        public string StarPada;
        public string StarNazika;

        public string Thithi;
        public string ThithiHD;
        public string ThithiNazika;

        public string Karanam;
        public string KaranamHD;
        public string KaranamNazika;

        public string NithayYoga;
        public string NithayYogaHD;
        public string NithayYogaNazika;
    }

    //Malayalam Time
    public struct MalDateTime
    {
        public int Date;
        public int Month;
        public int Year;
        public string SakaDate;

        /// <summary>
        /// Ayanam is a bool, while Rethu is an int index.
        /// </summary>
        public bool Ayanam;
        public int Rethu;
        public int Nazika;
        public int Vinazika;
        public int Week;
        public int Kalidhinam;

        /// <summary>
        /// These four sun flags are independent bools; nothing here stops more than one of them
        /// from being true together.
        /// </summary>
        public bool AfterSunSet;
        public bool BeforeSunSet;
        public bool AfterSunrise;
        public bool BeforeSunrise;
    }

    // STRING LIST
    public struct MalDateTimeString
    {
        public string SakaDate;
        public string Date;
        public string Ayanam;
        public string Rethu;
        public string Time;
        public string Week;
        public string Kalidhinam;
    }
}
