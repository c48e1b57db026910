/*
 * Decides which yogas from a stored catalogue hold for one birth chart. The constructor first
 * loads the catalogue of YogaIdName rows for the chart's language from a local SQL Server Express
 * database file. It then computes the lagna and nine other longitudes for the birth time and place
 * with the Lahari ayanamsa, and fills a ten-slot YogaPlanet array with sign, house, name and
 * strength. A fixed sequence of rule methods follows; each tests one pattern of signs, houses,
 * lordships, aspects or strengths and, on a match, passes a string ID to MakeYogaApplicable, which
 * sets YogaExist on the catalogue rows carrying that ID. The three properties expose the catalogue
 * and the flagged rows, all settled once the constructor returns.
 */
using System;
using System.Collections;

namespace Astrology
{
    /// <summary>
    /// An instance is bound to the HoroscopeInData given to its constructor; the class has no
    /// method to recompute, so another chart needs a new instance.
    /// </summary>
    public class Yogas
    {
        #region Fields

        /// <summary>
        /// The catalogue of YogaIdName rows. The constructor replaces this empty initial list with
        /// the one loaded from the database before any rule runs, and MakeYogaApplicable flips
        /// YogaExist on those same row objects.
        /// </summary>
        ArrayList _AllYogaList = new ArrayList();

        #endregion Fields

        #region Properties

        /// <summary>
        /// Returns the field's own ArrayList, not a copy, so callers see the same row objects the
        /// rules flagged, and any change they make reaches this instance too.
        /// </summary>
        public ArrayList AllYogaList
        {
            get { return _AllYogaList; }
        }

        /// <summary>
        /// Builds a new list on every read by scanning the whole catalogue for YogaExist; the rows
        /// in it are the same objects as in AllYogaList, so each read costs a full pass.
        /// </summary>
        public ArrayList AllApplicableYogaList
        {
            get
            {
                ArrayList List = new ArrayList();
                foreach (YogaIdName item in _AllYogaList)
                {
                    if (item.YogaExist == true)
                        List.Add(item);
                }
                return List;
            }
        }

        /// <summary>
        /// Same filter as AllApplicableYogaList plus YogaType equal to "B". C# string == is an
        /// ordinal, case-sensitive comparison, so a type stored as "b" or with padding does not
        /// match.
        /// </summary>
        public ArrayList AllApplicableBenificialYogaList
        {
            get
            {
                ArrayList List = new ArrayList();
                foreach (YogaIdName item in _AllYogaList)
                {
                    // Both tests must hold; a row typed "B" that no rule flagged is left out.
                    if (item.YogaExist == true && item.YogaType == "B")
                        List.Add(item);
                }
                return List;
            }
        }

        #endregion Properties

        #region Constructor

        /// <summary>
        /// Order matters in three places. The catalogue must be loaded before any rule runs,
        /// because MakeYogaApplicable can only flag rows already in _AllYogaList. Every slot's
        /// position must be filled before the derivation loop. AnantKalsarpa212_1to212_12 rewrites
        /// RasiNumber for all ten slots in place, so only PlanetConjunctYoga, which compares signs
        /// with each other and with the lagna, is called after it. The other rule calls only read
        /// the array and add flags, so they can be reordered as long as they stay before that call.
        /// </summary>
        public Yogas(HoroscopeInData HoroInData)
        {
            #region Procedure

            // Get Data from SqlServer
            string[] _userPath = System.IO.Path.GetFullPath(Environment.CurrentDirectory).Split(
                (System.IO.Path.DirectorySeparatorChar));
            // The folder is the user's Personal folder plus the name of the last segment of the
            // current directory. Example: a current directory ending in "Charts" gives Personal +
            // "\Charts". If the full path ends with a separator, as a drive root does, the last
            // split element is empty and the folder becomes the Personal folder plus a trailing
            // backslash. The joining backslash is hard-coded, while the split uses the platform's
            // separator.
            string _applicationPath = Environment.GetFolderPath(Environment.SpecialFolder.Personal) +
                "\\" + _userPath[_userPath.Length - 1];
            // Attaches the .mdf file in that folder to the local SQLEXPRESS instance ("." is this
            // machine), using Windows integrated security and a user instance.
            string StrConString = @"Data Source=.\SQLEXPRESS;AttachDbFilename=" + _applicationPath + @"\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
            // Loaded before any rule because MakeYogaApplicable only flags rows already present.
            // Rule IDs are compared as exact strings, so catalogue IDs must carry the same leading
            // zeros, as in "001" or "035".
            _AllYogaList = SqlData.GetSqlAllYogaIdName(StrConString, HoroInData.Language);
            // Ten slots: 0 lagna, 1 Sun, 2 Moon, 3 Mars, 4 Mercury, 5 Jupiter, 6 Venus, 7 Saturn,
            // and 8 and 9 for the two out values of MoonRahuKethu. Every rule below indexes by
            // these numbers, so the slot order cannot change without updating them all.
            YogaPlanet[] Planet = new YogaPlanet[10];
            // One calculator serves every longitude below; it is built from the chart's location
            // and the Lahari ayanamsa.
            Planets CalPlanet = new Planets(new LatLonLoc(HoroInData.Location), Ayanamsa.Lahari);

            // The lagna longitude fills slot 0, which later serves as the reference for every
            // house number.
            Planet[0].Position = CalPlanet.Lagnam(HoroInData.BirTime);
            Planet[1].Position = CalPlanet.Sun(HoroInData.BirTime);
            // One call yields three longitudes: the return value goes to slot 2 and the two out
            // parameters fill slots 8 and 9.
            Planet[2].Position = CalPlanet.MoonRahuKethu(HoroInData.BirTime, out Planet[8].Position, out Planet[9].Position);
            Planet[3].Position = CalPlanet.Mars(HoroInData.BirTime);
            Planet[4].Position = CalPlanet.Mercury(HoroInData.BirTime);
            Planet[5].Position = CalPlanet.Jupiter(HoroInData.BirTime);
            Planet[6].Position = CalPlanet.Venus(HoroInData.BirTime);
            Planet[7].Position = CalPlanet.Saturn(HoroInData.BirTime);

            // Derives the remaining fields for all ten slots from the longitudes computed above.
            for (int i = 0; i < 10; i++)
            {
                // Ties each slot to the PlanetsID with the same integer value. Rule methods later
                // index the array with (int) of a PlanetsID returned by Horoscope.BhavaAdhipan,
                // which works only while enum values and slot numbers stay aligned.
                Planet[i].Name = (PlanetsID)i;
                // Each sign is 30 degrees. Example: 95.5 / 30 = 3.18, truncated to 3, plus 1 gives
                // sign 4. A longitude of 360 or more would give 13 or higher, so positions are
                // expected in [0, 360).
                Planet[i].RasiNumber = (int)(Planet[i].Position / 30) + 1;
                // At i = 0 the lagna's RasiNumber was set on the line above, so every later slot
                // counts from it and the lagna itself gets house 1. Example: lagna sign 10, planet
                // sign 3: 3 - 10 + 1 = -6, plus 12 gives house 6.
                Planet[i].HouseNo = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                Planet[i].Strength = Planets.PositionalStrength(Planet[i].Position, Planet[i].Name);
            }

            #region Aashraya Yoga

            //RejjuYoga ID = 001
            Aashraya_RejjuYoga1(Planet);

            //MusalYoga ID = 002
            Aashraya_MusalYoga2(Planet);

            //NalaYoga ID = 003
            Aashraya_NalaYoga3(Planet);

            #endregion

            #region Dala_Sarpa

            //Dala_Maala4 ID = 004
            Dala_Maala4(Planet);

            //Dala_Sarpa5 ID = 005
            Dala_Sarpa5(Planet);

            #endregion

            #region Aakriti
            //Aakriti_Shakata7 ID = 007
            Aakriti_Shakata7(Planet);  

            //Aakriti_Pakshi_Vihaga8 ID=008
            Aakriti_Pakshi_Vihaga8(Planet);

            //Aakriti_Shringataka9 ID=009
            Aakriti_Shringataka9(Planet);

            //Aakriti_Hala10 ID=010
            Aakriti_Hala10(Planet);

            //Aakriti_Hala11 ID=011
            Aakriti_Hala11(Planet);

            //Aakriti_Hala12 ID=012
            Aakriti_Hala12(Planet);

            //Aakriti_Vajra13 ID=013
            Aakriti_Vajra13(Planet);

            //Aakriti_Yava14 ID=014
            Aakriti_Yava14(Planet);

            //Aakriti_Kamala15 ID=015
            Aakriti_Kamala15(Planet);

            //Aakriti_Vaapi16 ID=016
            Aakriti_Vaapi16(Planet);

            //Aakriti_Yoopa17 ID=017
            Aakriti_Yoopa17(Planet);

            //Aakriti_Shara18 ID=018
            Aakriti_Shara18(Planet);

            //Aakriti_Shakti19 ID=019
            Aakriti_Shakti19(Planet);

            //Aakriti_Danda20 ID=020
            Aakriti_Danda20(Planet);

            //Aakriti_Koota22 ID=022
            Aakriti_Koota22(Planet);

            //Aakriti_Chhatra23 ID=023
            Aakriti_Chhatra23(Planet);

            //Aakriti_Dhanush24 ID=024
            Aakriti_Dhanush24(Planet);

            //Aakriti_Chakra26 ID=026
            Aakriti_Chakra26(Planet);

            //Aakriti_Samudra27 ID=027
            Aakriti_Samudra27(Planet);

            //Aakriti_Nauka2130 ID=2130
            Aakriti_Nauka2130(Planet);

            #endregion

            #region Sankhya Yoga

            //Sankhya_Yoga28to34 ID=028,029,030,031,032,033,034
            Sankhya_Yoga28to34(Planet);
           
            #endregion

            #region Others Exception Handled  1

            // MahaPurusha Yoga 035,036,037,038,039
            PanchaMahaPurusha(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[3].Position, PlanetsID.Mars, "035");
            // Each call passes the lagna and Moon signs with one planet's raw longitude and its
            // PlanetsID; IDs 035 to 039 follow the slots Mars, Mercury, Jupiter, Venus, Saturn.
            // The helper recomputes the sign from that longitude.
            PanchaMahaPurusha(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[4].Position, PlanetsID.Mercury, "036");
            PanchaMahaPurusha(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[5].Position, PlanetsID.Jupiter, "037");
            PanchaMahaPurusha(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[6].Position, PlanetsID.Venus, "038");
            PanchaMahaPurusha(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[7].Position, PlanetsID.Saturn, "039");

            //GajaKesari_Guru_Chandra 040 041 042 043 044 045 046 047
            GagaKesari40_47(Planet[0].RasiNumber, Planet[2].RasiNumber, Planet[5].RasiNumber);
            #endregion

            #region Chandra Yoga

            // 048 Chandra_Adhi_yoga
            Chandra_Adhi48(Planet);

            // 049 - 054 Chandra_Yoga_Durudhara
            ChandraYoga49to54_Durudhara5234to5267(Planet);

            // Kalpadruma
            ChandraKalpadruma63_64(Planet, PlanetsID.Lagna);
            // The same helper counted from the Moon; the PlanetsID argument selects whether 063 or
            // 064 is set.
            ChandraKalpadruma63_64(Planet, PlanetsID.Moon);
            // Moon or Venus in a kendra from the lagna and aspected by Jupiter.
            ChandraKalpadruma66(Planet);

            // 073 - vasumna_vasumati_yoga
            Vasumna_Vasumati73(Planet);

            // Uttadi_Yoga 74,75,76,206,207,208
            UttamadiYogaMadhya74to76_206to208(Planet);

            // Shakata Yoga 79
            ShakataYoga79(Planet);

            // Ravi,Veshi, Ubhaychari 80,81,83
           RaviVeshi_UbhayChariYoga80_81_83(Planet);

            // Amal and Kirti Yoga 84
            // Kartari_Shubha_Yoga YogaId=85;Planet 2 benifit with benific planets.
            // KartariYoga YogaId=87; As in above Malefic planets in 12th and 2nd of the reference planet

            AmalaKirti_KartariShubha84_85_87(Planet);

            // KartariYogaPaapa 086
            KartariYogaPaapa86(Planet);
            // Parvata_Yoga 088 089
            ParvataYoga88_89(Planet);

            // Kaahala Yoga 090 091
            KaahalaYoga90_91(Planet);

            // Chamara_Shankh_Adi 092 093 094 095
            Chamara_ShankhaYogam92to95(Planet);


            // Bheri & Khadga 096 097
            //Khadga_Yoga 098
            BheriYoga96_97(Planet);
            // Ninth lord in house 2 exchanged with the second lord in house 9.
            Khadga_Yoga98(Planet);


            // 116 Chaturasaraya, 117 Chaturasarya
            ChatussagaraYoga116_117(Planet);

            // 118 Saraswati 
            SaraswatiYoga118(Planet);

            // 119 if Moon in 11th House from Lagnam , Pragya_Yoga
            if (BhavaNumber(Planet[0].RasiNumber ,Planet[2].RasiNumber) == 11)
            {
                // House 11 from the lagna, counted with BhavaNumber, e.g. lagna sign 4, Moon sign
                // 2: 2 - 4 + 1 = -1, plus 12 = 11.
                this.MakeYogaApplicable("119");
            }

            // 120 Shri_instah Yoga
            // 121,122,123 HariHaraBrahma_Yoga
            ShrinathaYoga120(Planet);
            // Three checks counted from the 2nd, 1st and 7th lords' signs.
            HariHaraBrahmaYoga121_123(Planet);

            // 124 Indra_Yoga
            // 125 Buddha_Yoga
            // 126 Simhasana_Yoga
            IndraYoga124(Planet);
            BuddhaYoga125(Planet);
            // Every distinct house of the Sun through Saturn must be 2, 6, 8 or 12.
            SimhasanaYoga126(Planet);

            // 127 Dhwaja_Yoga
            // 128 Hansa_Yoga
            // 129 Karika_Yoga
            DhwajaYoga127(Planet);
            // Every distinct house of the Sun through Saturn must be 1, 5, 7 or 9.
            HamsaYoga128(Planet);
            KarikaYoga129(Planet);

            // 130 Amara_Yoga
            // 131 Amara_Yoga_Godhuli
            AmaraYoga130(Planet);
            // Jupiter, Mercury and Venus all in kendras from the lagna.
            AmaraYoga131(Planet);

            // 132 Mahapataka_Yoga
            MahapatakaYoga132(Planet);

            // 133...150, 201, 202 Raja Yogars
            RajaYoga133(Planet);

            // 151,152,153  ViparithaRaja
            ViparithaRaja151to153(Planet);

            // 154 - 171
            DhanaYoga154to171(Planet);
            
            // 173-179
            MahaParivartanaYoga173to179(Planet);

            // 212_2121...21212 AnantKalsarpa
            AnantKalsarpa212_1to212_12(Planet);

            // 7xx xxx
            PlanetConjunctYoga(Planet);

            #endregion

            #endregion
        }

        #endregion Constructor

        #region Methods

        //YogaID = 120 Shri_Inatha_Yoga
        void ShrinathaYoga120(YogaPlanet[] Planet)
        {
            // BhavaAdhipan gives the lord of a house counted from the lagna sign; its PlanetsID is
            // then cast to an int and used as the slot index, relying on the mapping set in the
            // constructor.
            PlanetsID LordOfSeventh = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 7);
            PlanetsID LordOfNineth = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            // Only the 7th lord's strength is tested; the 9th lord just has to share sign 10.
            PlnStrength SeventhLordStrength = Planets.PositionalStrength(Planet[(int)LordOfSeventh].Position, LordOfSeventh);
            
            // Both lords must sit in the 10th zodiac sign itself (RasiNumber 10), not in the 10th
            // house. The 7th lord must be at least SwaShethram.
            if (Planet[(int)LordOfSeventh].RasiNumber == 10 &&
                Planet[(int)LordOfNineth].RasiNumber == 10 &&
                (SeventhLordStrength >= PlnStrength.SwaShethram))
            {
                this.MakeYogaApplicable("120");
            }
        }

        /// <summary>
        /// Exchange of house lords: the lord of house i sits in house j while the lord of house j
        /// sits in house i. Only houses 1, 2, 4, 5, 7, 9, 10 and 11 take part, so exchanges that
        /// involve 3, 6, 8 or 12 set nothing. House numbers come from the HouseNo stored in the
        /// constructor.
        /// </summary>
        void MahaParivartanaYoga173to179(YogaPlanet[] Planet)
        {
            // Sized 13 so house numbers 1 to 12 index directly; element 0 keeps its default value
            // and is not read.
            PlanetsID[] LordOf = new PlanetsID[13];
            for (int i = 1; i < 13; i++)
            {
                LordOf[i] = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, i);
            }
            // Any exchange between the lagna lord and one of the listed houses sets 173. Example:
            // the lagna lord in house 9 and the 9th lord in house 1 satisfies the fifth line.
            if ((Planet[(int)LordOf[1]].HouseNo == 2 && Planet[(int)LordOf[2]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 4 && Planet[(int)LordOf[4]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 5 && Planet[(int)LordOf[5]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 7 && Planet[(int)LordOf[7]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 9 && Planet[(int)LordOf[9]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 1) ||
            (Planet[(int)LordOf[1]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 1))
            {
                this.MakeYogaApplicable("173");
            }

            // Each following block fixes the lower house of the pair and pairs it with each higher
            // house of the set, so every pair of listed houses is tested exactly once.
            if ((Planet[(int)LordOf[2]].HouseNo == 4 && Planet[(int)LordOf[4]].HouseNo == 2) ||
            (Planet[(int)LordOf[2]].HouseNo == 5 && Planet[(int)LordOf[5]].HouseNo == 2) ||
            (Planet[(int)LordOf[2]].HouseNo == 7 && Planet[(int)LordOf[7]].HouseNo == 2) ||
            (Planet[(int)LordOf[2]].HouseNo == 9 && Planet[(int)LordOf[9]].HouseNo == 2) ||
            (Planet[(int)LordOf[2]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 2) ||
            (Planet[(int)LordOf[2]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 2))
            {
                this.MakeYogaApplicable("174");
            }

            if ((Planet[(int)LordOf[4]].HouseNo == 5 && Planet[(int)LordOf[5]].HouseNo == 4) ||
            (Planet[(int)LordOf[4]].HouseNo == 7 && Planet[(int)LordOf[7]].HouseNo == 4) ||
            (Planet[(int)LordOf[4]].HouseNo == 9 && Planet[(int)LordOf[9]].HouseNo == 4) ||
            (Planet[(int)LordOf[4]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 4) ||
            (Planet[(int)LordOf[4]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 4))
            {
                this.MakeYogaApplicable("175");
            }

            if ((Planet[(int)LordOf[5]].HouseNo == 7 && Planet[(int)LordOf[7]].HouseNo == 5) ||
            (Planet[(int)LordOf[5]].HouseNo == 9 && Planet[(int)LordOf[9]].HouseNo == 5) ||
            (Planet[(int)LordOf[5]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 5) ||
            (Planet[(int)LordOf[5]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 5))
            {
                this.MakeYogaApplicable("176");
            }

            if ((Planet[(int)LordOf[7]].HouseNo == 9 && Planet[(int)LordOf[9]].HouseNo == 7) ||
            (Planet[(int)LordOf[7]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 7) ||
            (Planet[(int)LordOf[7]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 7))
            {
                this.MakeYogaApplicable("177");
            }

            if ((Planet[(int)LordOf[9]].HouseNo == 10 && Planet[(int)LordOf[10]].HouseNo == 9) ||
            (Planet[(int)LordOf[9]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 9))
            {
                this.MakeYogaApplicable("178");
            }

            // Only one pair remains for the highest house: 10 with 11.
            if ((Planet[(int)LordOf[10]].HouseNo == 11 && Planet[(int)LordOf[11]].HouseNo == 10))
            {
                this.MakeYogaApplicable("179");
            }
        }            


        /// <summary>
        /// Two groups. IDs 154 to 157 look for two of the 1st, 2nd, 5th, 9th and 11th lords in one
        /// sign. IDs 158 to 171 ask for a given planet in specific signs plus a house from the
        /// lagna, which together pin down the lagna sign, followed by further placements, aspects
        /// or conjunctions.
        /// </summary>
        void DhanaYoga154to171(YogaPlanet[] Planet)
        {
            PlanetsID Lord1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            PlanetsID Lord2 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 2);
            PlanetsID Lord5 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 5);
            PlanetsID Lord9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            PlanetsID Lord11 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 11);

            // The lagna lord sharing a sign with any of the other four lords sets 154; later
            // blocks cover the remaining pairs without the lagna lord.
            if (Planet[(int)Lord1].RasiNumber == Planet[(int)Lord2].RasiNumber ||
                Planet[(int)Lord1].RasiNumber == Planet[(int)Lord5].RasiNumber ||
                Planet[(int)Lord1].RasiNumber == Planet[(int)Lord9].RasiNumber ||
                Planet[(int)Lord1].RasiNumber == Planet[(int)Lord11].RasiNumber)
            {
                MakeYogaApplicable("154");
                //Labha
            }
            if ((Planet[(int)Lord2].RasiNumber == Planet[(int)Lord5].RasiNumber) ||
                (Planet[(int)Lord2].RasiNumber == Planet[(int)Lord9].RasiNumber) ||
                (Planet[(int)Lord2].RasiNumber == Planet[(int)Lord11].RasiNumber))
            {
                //labha
                MakeYogaApplicable("155");
            }
            if ((Planet[(int)Lord5].RasiNumber == Planet[(int)Lord9].RasiNumber) ||
                (Planet[(int)Lord5].RasiNumber == Planet[(int)Lord11].RasiNumber))
            {
                //labha
                MakeYogaApplicable("156");
            }
            if (Planet[(int)Lord9].RasiNumber == Planet[(int)Lord11].RasiNumber)
            {
                //labha
                MakeYogaApplicable("157");
            }
            // Sun in sign 5 and in house 5 forces the lagna into sign 1, since 5 - 1 + 1 = 5.
            // Moon, Jupiter and Saturn must then all be in house 11, that is sign 11.
            if (Planet[1].RasiNumber == 5)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber) == 11)
                    {
                        if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 11)
                        {
                            if (BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber) == 11)
                            {   //Paathi karma	
                                MakeYogaApplicable("158");
                            }
                        }
                    }
                }
            }

            // Moon in sign 4 and house 5 means lagna sign 12 (4 - 12 + 1 = -7, plus 12 = 5);
            // Saturn must then be in house 11.
            if (Planet[2].RasiNumber == 4)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber) == 11)
                    {   //Shubha
                        MakeYogaApplicable("159");
                    }
                }
            }

            // Mars in sign 1 or 8 and house 5 means lagna sign 9 or 4; Venus must be in house 11.
            if (Planet[3].RasiNumber == 1 || Planet[3].RasiNumber == 8)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 11)
                    {   //Paathi vruthi-kara
                        MakeYogaApplicable("160");
                    }
                }
            }

            // Mercury in sign 3 with house 5 means lagna sign 11; in sign 6, lagna sign 2. Jupiter
            // must be in house 11.
            if (Planet[4].RasiNumber == 3 || Planet[4].RasiNumber == 6)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 11)
                    {  //Mitra or sneha kara
                        MakeYogaApplicable("161");
                    }
                }
            }

            // Jupiter in sign 9 with house 5 means lagna sign 5; in sign 12, lagna sign 8. Mercury
            // must be in house 11.
            if (Planet[5].RasiNumber == 9 || Planet[5].RasiNumber == 12)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 11)
                    {  //Mitra or sneha kara
                        MakeYogaApplicable("162");
                    }
                }
            }

            // Venus in sign 2 with house 5 means lagna sign 10; in sign 7, lagna sign 3. Here the
            // second test is Mars in house 1, not house 11.
            if (Planet[6].RasiNumber == 2 || Planet[6].RasiNumber == 7)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber) == 1)
                    {  // FAME 
                        MakeYogaApplicable("163");
                    }
                }
            }
         
            // Saturn in sign 10 with house 5 means lagna sign 6; in sign 11, lagna sign 7. Sun and
            // Moon must both be in house 11.
            if (Planet[7].RasiNumber == 10 || Planet[7].RasiNumber == 11)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber) == 5)
                {
                    if (BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber) == 11)
                    {
                        if (BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber) == 11)
                        {   //Tamasi Satkarma
                            MakeYogaApplicable("164");
                        }
                    }
                }
            }
            
            // && binds tighter than ||, so this reads as (Jupiter aspects the Sun and Mars aspects
            // the Sun) or (the Sun shares its sign with both Jupiter and Mars). No house test
            // applies in 165 and 166.
            if (Planet[1].RasiNumber == 5)
            {
                if (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[1].RasiNumber) == true &&
                    Planets.IsHaveAspect(PlanetsID.Mars, Planet[3].RasiNumber, Planet[1].RasiNumber) == true ||
                    (Planet[1].RasiNumber == Planet[5].RasiNumber && Planet[1].RasiNumber == Planet[3].RasiNumber))
                {	// Fame
                    MakeYogaApplicable("165");
                }
            }
            // Same shape as 165, with the Moon in sign 4 as the target.
            if (Planet[2].RasiNumber == 4)
            {
                if (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[2].RasiNumber) == true &&
                    Planets.IsHaveAspect(PlanetsID.Mars, Planet[3].RasiNumber, Planet[2].RasiNumber) == true ||
                    (Planet[2].RasiNumber == Planet[5].RasiNumber &&
                        Planet[2].RasiNumber == Planet[3].RasiNumber))
                {  //Mahatmya-kara
                    MakeYogaApplicable("166");
                }
            }
            // Mars in sign 1 or 8 and in house 1 means the lagna shares Mars's sign. Then Mercury,
            // Venus and Saturn must all aspect Mars, or all three must share its sign.
            if (Planet[3].RasiNumber == 1 ||
                Planet[3].RasiNumber == 8)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber) == 1)
                {

                    if (Planets.IsHaveAspect(PlanetsID.Mercury, Planet[4].RasiNumber, Planet[3].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Venus, Planet[6].RasiNumber, Planet[3].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Saturn, Planet[7].RasiNumber, Planet[3].RasiNumber) == true ||
                       (Planet[3].RasiNumber == Planet[4].RasiNumber &&
                        Planet[3].RasiNumber == Planet[6].RasiNumber &&
                        Planet[3].RasiNumber == Planet[7].RasiNumber))
                    {   //Uubhaya-kara
                        MakeYogaApplicable("167");
                    }
                }
            }
            // Mercury in sign 3 or 6 and in house 1, then both Jupiter and Saturn aspecting
            // Mercury or both sharing its sign.
            if (Planet[4].RasiNumber == 3 ||
                Planet[4].RasiNumber == 6)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 1)
                {
                    if (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[4].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Saturn, Planet[7].RasiNumber, Planet[4].RasiNumber) == true ||
                       (Planet[4].RasiNumber == Planet[5].RasiNumber &&
                        Planet[4].RasiNumber == Planet[7].RasiNumber))
                    {   //Uubhaya-kara
                        MakeYogaApplicable("168");
                    }
                }
            }
            // Jupiter in sign 9 or 12 in the lagna, with Mars and Mercury both aspecting it or
            // both sharing its sign.
            if (Planet[5].RasiNumber == 9 || Planet[5].RasiNumber == 12)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 1)
                {
                    if (Planets.IsHaveAspect(PlanetsID.Mars, Planet[3].RasiNumber, Planet[5].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Mercury, Planet[4].RasiNumber, Planet[5].RasiNumber) == true ||
                       (Planet[4].RasiNumber == Planet[5].RasiNumber &&
                        Planet[3].RasiNumber == Planet[5].RasiNumber))
                    {    //Uubhaya-kara
                        MakeYogaApplicable("169");
                    }
                }
            }
            // Venus in sign 2 or 7 in the lagna, with Mercury and Saturn both aspecting it or both
            // sharing its sign.
            if (Planet[6].RasiNumber == 2 || Planet[6].RasiNumber == 7)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 1)
                {
                    if (Planets.IsHaveAspect(PlanetsID.Mercury, Planet[4].RasiNumber, Planet[6].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Saturn, Planet[7].RasiNumber, Planet[6].RasiNumber) == true ||
                       (Planet[6].RasiNumber == Planet[4].RasiNumber &&
                        Planet[6].RasiNumber == Planet[7].RasiNumber))
                    {	 //Vruthi-kara
                        MakeYogaApplicable("170");
                    }
                }
            }
            // Saturn in sign 10 or 11 in the lagna, with Mars and Jupiter both aspecting it or
            // both sharing its sign.
            if (Planet[7].RasiNumber == 10 || Planet[7].RasiNumber == 11)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber) == 1)
                {
                    if (Planets.IsHaveAspect(PlanetsID.Mars, Planet[3].RasiNumber, Planet[7].RasiNumber) == true &&
                        Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[7].RasiNumber) == true ||
                       (Planet[7].RasiNumber == Planet[3].RasiNumber &&
                        Planet[7].RasiNumber == Planet[5].RasiNumber))
                    {                //Mangala_yoga	
                        MakeYogaApplicable("171");
                    }
                }
            }
        }
        /// <summary>
        /// All four tests are nested, so each runs only when the previous one held. Lagna and
        /// Jupiter in one sign, the Moon passing IsKendhra from Jupiter's sign, slot 8 in house 2
        /// from the Moon, and the Sun and Mars both in house 3 from the lagna. The out value H1 is
        /// not read afterwards.
        /// </summary>
        void BuddhaYoga125(YogaPlanet[] Planet)
        {
            int H1 = 0;
            int HN;
            if (Planet[0].RasiNumber ==Planet[5].RasiNumber)
            {
                if (RasiType.IsKendhra(Planet[5].RasiNumber, Planet[2].RasiNumber, out H1) == true)
                {
                    HN = BhavaNumber(Planet[2].RasiNumber, Planet[8].RasiNumber);
                    if (HN == 2)
                    {
                        HN = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                        if (HN == 3)
                        {
                            HN = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
                            if (HN == 3)
                            {
                                MakeYogaApplicable("125");
                            }
                        }
                    }
                }
            }

        }

        /// <summary>
        /// Raja yogas from the lords of houses 1, 4, 5, 7, 9 and 10, plus several placement
        /// patterns. The checks are independent, so one chart can set many IDs, and a repeated ID
        /// has no further effect.
        /// </summary>
        void RajaYoga133(YogaPlanet[] Planet)
        {
            PlanetsID LOF1, LOF4, LOF5, LOF7, LOF9, LOF10;
            LOF1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            LOF4 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 4);
            LOF5 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 5);
            LOF7 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 7);
            LOF9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            LOF10 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 10);

            // The lagna lord sharing a sign with any of the other five lords sets 133.
            if (Planet[(int)LOF1].RasiNumber == Planet[(int)LOF4].RasiNumber ||
                Planet[(int)LOF1].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                Planet[(int)LOF1].RasiNumber == Planet[(int)LOF7].RasiNumber ||
                Planet[(int)LOF1].RasiNumber == Planet[(int)LOF9].RasiNumber ||
                Planet[(int)LOF1].RasiNumber == Planet[(int)LOF10].RasiNumber)
            {
                MakeYogaApplicable("133");
            }

            if (Planet[(int)LOF4].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                Planet[(int)LOF4].RasiNumber == Planet[(int)LOF9].RasiNumber)
            {
                MakeYogaApplicable("134");
            }

            if (Planet[(int)LOF5].RasiNumber == Planet[(int)LOF7].RasiNumber ||
                Planet[(int)LOF5].RasiNumber == Planet[(int)LOF10].RasiNumber)
            {
                MakeYogaApplicable("135");
            }

            if (Planet[(int)LOF7].RasiNumber == Planet[(int)LOF9].RasiNumber)
            {
                MakeYogaApplicable("136");
            }

            if (Planet[(int)LOF9].RasiNumber == Planet[(int)LOF10].RasiNumber)
            {
                MakeYogaApplicable("137");
            }

            if (Planet[(int)LOF5].RasiNumber == Planet[(int)LOF9].RasiNumber)
            {
                MakeYogaApplicable("138");
            }

            // Counts from the 5th lord's sign to the 9th lord's sign; 7 means they are opposite.
            // Example: signs 2 and 8 give 8 - 2 + 1 = 7.
            if (BhavaNumber(Planet[(int)LOF5].RasiNumber, Planet[(int)LOF9].RasiNumber) == 7)
            {
                MakeYogaApplicable("138");
            }

            // Requires the 4th lord in house 10 and the 10th lord in house 4, then each of them
            // sharing a sign with the 5th or 9th lord.
            if (BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF4].RasiNumber) == 10 &&
                BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF10].RasiNumber) == 4)
            {

                if (Planet[(int)LOF4].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                    Planet[(int)LOF4].RasiNumber == Planet[(int)LOF9].RasiNumber)
                {
                    if (Planet[(int)LOF10].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                        Planet[(int)LOF10].RasiNumber == Planet[(int)LOF9].RasiNumber)
                    {                      
                        MakeYogaApplicable("139");
                       
                    }
                }
            }

            // Same 4th and 10th placement as 139, with aspects from the 5th or 9th lord instead of
            // shared signs; each lord is passed as the aspecting planet with its own sign.
            if (BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF4].RasiNumber) == 10 &&
                    BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF10].RasiNumber) == 4)
            {
                if (Planets.IsHaveAspect(LOF5, Planet[(int)LOF5].RasiNumber, Planet[(int)LOF4].RasiNumber) == true ||
                    Planets.IsHaveAspect(LOF9, Planet[(int)LOF9].RasiNumber, Planet[(int)LOF4].RasiNumber) == true)
                {
                    if (Planets.IsHaveAspect(LOF5, Planet[(int)LOF5].RasiNumber, Planet[(int)LOF10].RasiNumber) == true ||
                        Planets.IsHaveAspect(LOF9, Planet[(int)LOF9].RasiNumber, Planet[(int)LOF10].RasiNumber) == true)
                    {
                        MakeYogaApplicable("140");
                    }
                }
            }

            // The conjunction part of 139 without the placement condition, so every chart that
            // sets 139 also sets 141.
            if (Planet[(int)LOF4].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                Planet[(int)LOF4].RasiNumber == Planet[(int)LOF9].RasiNumber)
            {
                if (Planet[(int)LOF10].RasiNumber == Planet[(int)LOF5].RasiNumber ||
                    Planet[(int)LOF10].RasiNumber == Planet[(int)LOF9].RasiNumber)
                {
                    MakeYogaApplicable("141");
                }
            }


            // The 5th lord sharing a sign with the lagna lord or the 9th lord, while the 4th lord
            // is in house 1, 4 or 10.
            if (Planet[(int)LOF5].RasiNumber == Planet[(int)LOF1].RasiNumber ||
                Planet[(int)LOF5].RasiNumber == Planet[(int)LOF9].RasiNumber)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF4].RasiNumber) == 1 ||
                    BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF4].RasiNumber) == 4 ||
                    BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF4].RasiNumber) == 10)
                {
                    MakeYogaApplicable("142");
                }
            }

            int iBHindex_LOF9th = BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF9].RasiNumber);
            int iBHindex_Sun = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            if ((iBHindex_LOF9th == 1 && iBHindex_Sun == 1) ||
                        (iBHindex_LOF9th == 5 && iBHindex_Sun == 5) ||
                        (iBHindex_LOF9th == 7 && iBHindex_Sun == 7) &&
                        (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[1].RasiNumber) == true ||
                        Planets.IsHaveAspect(PlanetsID.Mercury, Planet[4].RasiNumber, Planet[1].RasiNumber) == true ||
                        Planets.IsHaveAspect(PlanetsID.Venus, Planet[6].RasiNumber, Planet[1].RasiNumber) == true))
            {
                MakeYogaApplicable("143");
            }

            int iH;
            // Mercury, Jupiter and Venus must pass IsKendhra from the lagna while the Sun, Mars
            // and Saturn pass IsThrishdaya; the shared out variable iH is overwritten each time
            // and not read.
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[4].RasiNumber, out iH) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out iH) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out iH) == true &&
                RasiType.IsThrishdaya(Planet[0].RasiNumber, Planet[1].RasiNumber, out iH) == true &&
                RasiType.IsThrishdaya(Planet[0].RasiNumber, Planet[3].RasiNumber, out iH) == true &&
                RasiType.IsThrishdaya(Planet[0].RasiNumber, Planet[7].RasiNumber, out iH) == true)
            {
                MakeYogaApplicable("145");
            }


            // House numbers are taken both from the lagna and from the Sun's sign. The outer test
            // asks for Mercury, Jupiter and Venus all in houses 2, 4 or 5 from either reference.
            int mercuryHouse = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
            int jupiterHouse = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
            int venusHouse = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
            int mercuryFromSun = BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber);
            int jupiterFromSun = BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber);
            int venusFromSun = BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber);
            int sunHouse = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int marsHouse = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int saturnHouse = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);
            int marsFromSun = BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber);
            int saturnFromSun = BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber);
            if (((mercuryHouse == 2 || mercuryHouse == 4 || mercuryHouse == 5) &&
                (jupiterHouse == 2 || jupiterHouse == 4 || jupiterHouse == 5) &&
                (venusHouse == 2 || venusHouse == 4 || venusHouse == 5))
                ||
                ((mercuryFromSun == 2 || mercuryFromSun == 4 || mercuryFromSun == 5) &&
                (jupiterFromSun == 2 || jupiterFromSun == 4 || jupiterFromSun == 5) &&
                (venusFromSun == 2 || venusFromSun == 4 || venusFromSun == 5)))
            {
                // Counted from the lagna, the Sun, Mars and Saturn must all be in houses 3 or 6;
                // counted from the Sun, only Mars and Saturn are tested, since the Sun is always
                // house 1 from itself.
                if (((sunHouse == 3 || sunHouse == 6) &&
                    (marsHouse == 3 || marsHouse == 6) &&
                    (saturnHouse == 3 || saturnHouse == 6))
                    ||
                    ((marsFromSun == 3 || marsFromSun == 6) &&
                    (saturnFromSun == 3 || saturnFromSun == 6)))
                {
                    MakeYogaApplicable("144");
                }
            }

            //Ganges
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 9)
                if (Planet[5].RasiNumber == Planet[6].RasiNumber || Planet[5].RasiNumber == Planet[(int)LOF5].RasiNumber)
                {
                    // Reached only with Jupiter in house 9 and sharing a sign with Venus or with
                    // the 5th lord.
                    MakeYogaApplicable("148");
                }

            // nabhasa
            if (Planet[0].RasiNumber == Planet[6].RasiNumber)
                if (Planet[0].RasiNumber == Planet[5].RasiNumber || Planet[0].RasiNumber == Planet[2].RasiNumber ||
                    Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[6].RasiNumber) == true ||
                    Planets.IsHaveAspect(PlanetsID.Moon, Planet[2].RasiNumber, Planet[6].RasiNumber) == true)
                {
                    // Reached only with Venus in the lagna sign, joined there by Jupiter or the
                    // Moon, or aspected by either of them.
                    MakeYogaApplicable("149");
                }

            //Simhaasanaarudha_Yoga
            if (Planets.PositionalStrength(Planet[(int)LOF10].Position, LOF10) >= PlnStrength.SwaShethram &&
                    Planets.IsHaveAspect(LOF10, Planet[(int)LOF10].RasiNumber, Planet[0].RasiNumber) == true)
            {
                // The 10th lord is at least SwaShethram and aspects the ascendant sign.
                MakeYogaApplicable("150");
            }


            // 202 ParijataYoga
            int Hx;
            // The out value Hx is the house number that IsKendhra reports for slot 8 from the
            // lagna; the lord of that house must occupy slot 8's sign. Slots 8 and 9 are each
            // tested and either can set 202.
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[8].RasiNumber, out Hx) == true)
            {
                if (Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, Hx)].RasiNumber == Planet[8].RasiNumber)
                {
                    MakeYogaApplicable("202");
                }
            }
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[9].RasiNumber, out Hx) == true)
            {
                if (Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, Hx)].RasiNumber == Planet[9].RasiNumber)
                {
                    MakeYogaApplicable("202");
                }
            }

            // 201 ParvataYoga
            if (RasiType.IsTrikona(Planet[0].RasiNumber, Planet[8].RasiNumber, out Hx) == true)
            {
                // Same lord test as 202, using IsTrikona to find the house of slot 8 and then of
                // slot 9; either one sets 201.
                if (Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, Hx)].RasiNumber == Planet[8].RasiNumber)
                {
                    MakeYogaApplicable("201");
                }
            }
            if (RasiType.IsTrikona(Planet[0].RasiNumber, Planet[9].RasiNumber, out Hx) == true)
            {
                if (Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, Hx)].RasiNumber == Planet[9].RasiNumber)
                {
                    MakeYogaApplicable("201");
                }
            }
        }
       
        /// <summary>
        /// Either route sets 066: Moon in a kendra from the lagna and aspected by Jupiter, or Venus
        /// in a kendra from the lagna and aspected by Jupiter.
        /// </summary>
        void ChandraKalpadruma66(YogaPlanet[] Planet)
        {
            int H;
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[2].RasiNumber, out H) == true)
            {
                if (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[2].RasiNumber) == true)
                {
                    MakeYogaApplicable("066");
                }
            }
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out H) == true)
            {
                if (Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[6].RasiNumber) == true)
                {
                    MakeYogaApplicable("066");
                }
            }
        }

        /// <summary>
        /// 091 requires a 4th lord of at least SwaShethram, plus the 10th lord aspecting it or
        /// sharing its sign. Strength comparisons follow the declared order of the PlnStrength
        /// values.
        /// </summary>
        void KaahalaYoga90_91(YogaPlanet[] Planet)
        {
            PlanetsID LOF4 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 4);
            // At least SwaShethram is required here.
            if (Planets.PositionalStrength(Planet[(int)LOF4].Position, LOF4) >= PlnStrength.SwaShethram)
            {
                PlanetsID LOF10 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 10);
                // The aspect call passes the 10th lord as the aspecting planet, its own sign, and
                // the 4th lord's sign as the target.
                if (Planets.IsHaveAspect(LOF10, Planet[(int)LOF10].RasiNumber, Planet[(int)LOF4].RasiNumber) == true ||
                    Planet[(int)LOF10].RasiNumber == Planet[(int)LOF4].RasiNumber)
                {
                    MakeYogaApplicable("091");
                }
            }

            PlanetsID LOF9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            int iH;
            // 090 does not depend on the 091 strength gate above: the 9th lord must pass IsKendhra
            // counted from the 4th lord's sign, and the lagna lord must be at least Bandhu.
            if (RasiType.IsKendhra(Planet[(int)LOF4].RasiNumber, Planet[(int)LOF9].RasiNumber, out iH) == true)
            {
                PlanetsID LOF1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
                // A lower bar, Bandhu, is used for the lagna lord.
                if (Planets.PositionalStrength(Planet[(int)LOF1].Position, LOF1) >= PlnStrength.Bandhu)
                {
                    MakeYogaApplicable("090");
                }
            }
        }

        /// <summary>
        /// Parvata yoga.
        /// </summary>
        void ParvataYoga88_89(YogaPlanet[] Planet)
        {
            // Houses are counted from the lagna for the three benefics and for the Sun, Mars and
            // Saturn.
            int jupiterHouse = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
            int mercuryHouse = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
            int venusHouse = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
            int sunHouse = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int marsHouse = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int saturnHouse = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);

            // Jupiter, Mercury and Venus each in house 1, 4, 6, 7, 8 or 10, while none of the Sun,
            // Mars or Saturn is in house 6 or 8.
            if ((jupiterHouse == 1 || jupiterHouse == 4 || jupiterHouse == 6 || jupiterHouse == 7 || jupiterHouse == 8 || jupiterHouse == 10) &&
                    (mercuryHouse == 1 || mercuryHouse == 4 || mercuryHouse == 6 || mercuryHouse == 7 || mercuryHouse == 8 || mercuryHouse == 10) &&
                    (venusHouse == 1 || venusHouse == 4 || venusHouse == 6 || venusHouse == 7 || venusHouse == 8 || venusHouse == 10) &&
                    (sunHouse != 6 && sunHouse != 8 &&
                marsHouse != 6 && marsHouse != 8 &&
                saturnHouse != 6 && saturnHouse != 8))
            {
                MakeYogaApplicable("088");
            }
            int iH;
            PlanetsID LOF1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            PlanetsID LOF12 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 12);
            // 089: the 12th lord must pass IsKendhra counted from the lagna lord's sign.
            if (RasiType.IsKendhra(Planet[(int)LOF1].RasiNumber, Planet[(int)LOF12].RasiNumber, out iH) == true)
            {
                MakeYogaApplicable("089");
            }
        }

        /// <summary>
        /// Returns early unless the Moon and slot 8 share a sign. Then Jupiter must share a sign
        /// with the Sun, Mars or Saturn and also aspect the Moon's sign.
        /// </summary>
        void MahapatakaYoga132(YogaPlanet[] Planet)
        {
            if (Planet[2].RasiNumber != Planet[8].RasiNumber)
            {
                return;   
            } 
            bool JupiterAspectsMoon = Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[2].RasiNumber);
            int JupiterRasi = Planet[5].RasiNumber;
            // The single & evaluates both sides; the aspect value was already computed above, so
            // that has no further effect.
            if (
                (JupiterRasi == Planet[1].RasiNumber ||
                JupiterRasi == Planet[3].RasiNumber ||
                JupiterRasi == Planet[7].RasiNumber) 
                & JupiterAspectsMoon == true)
            {
                MakeYogaApplicable("132");
            }
        }

        /// <summary>
        /// Two independent checks over the Sun through Saturn (slots 1 to 7), each stopping at the
        /// first failing slot: all must pass IsKendhra from the lagna for 116, and all must be in
        /// chara signs for 117.
        /// </summary>
        void ChatussagaraYoga116_117(YogaPlanet[] Planet)
        {
            int iH;
            bool AllInKendhra = true;
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[i].RasiNumber, out iH) == false)
                {
                    AllInKendhra = false;
                    break;
                }
            }
            if (AllInKendhra == true)
            {
                MakeYogaApplicable("116");
            }

            // Sign type only, with no reference to the lagna.
            bool AllInChara = true;
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsCharaRasi(Planet[i].RasiNumber) == false)
                {
                    AllInChara = false;
                    break;
                }
            }
            if (AllInChara == true)
            {
                MakeYogaApplicable("117");
            }

        }

        /// <summary>
        /// A Jupiter weaker than Bandhu ends the method before any test. Otherwise three
        /// independent placements each set 118, so the ID is set once any of them holds.
        /// </summary>
        void SaraswatiYoga118(YogaPlanet[] Planet)
        {
            int iH;
            // In graha should be in good (Sehatmand)
            if (Planets.PositionalStrength(Planet[5].Position, PlanetsID.Jupiter) < PlnStrength.Bandhu)
            { // is graha namely lord
                return;
            }
            // Jupiter, Mercury and Venus together in kendras from the lagna.
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out iH) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[4].RasiNumber, out iH) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out iH) == true)
            {
                MakeYogaApplicable("118");
            }
            if (RasiType.IsTrikona(Planet[0].RasiNumber, Planet[5].RasiNumber, out iH) == true &&
                RasiType.IsTrikona(Planet[0].RasiNumber, Planet[4].RasiNumber, out iH) == true &&
                RasiType.IsTrikona(Planet[0].RasiNumber, Planet[6].RasiNumber, out iH) == true)
            {
                MakeYogaApplicable("118");
            }
            // All three in house 2 from the lagna, i.e. the sign right after the lagna sign.
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 2 &&
                BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 2 &&
                BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 2)
            {
                MakeYogaApplicable("118");
            }
        }

        /// <summary>
        /// Hari, Hara and Brahma. Each rule counts the houses of Mercury, Jupiter and Venus from
        /// one lord's sign: the 2nd lord for 121, the lagna lord for 122, the 7th lord for 123.
        /// </summary>
        void HariHaraBrahmaYoga121_123(YogaPlanet[] Planet)
        {
            // Houses are counted from the lord's sign, not from the lagna. Example: 2nd lord in
            // sign 5 and Mercury in sign 12 gives 12 - 5 + 1 = 8, one of the allowed houses for
            // 121.
            PlanetsID LOF = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 2);
            int mercuryHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[4].RasiNumber);
            int jupiterHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[5].RasiNumber);
            int venusHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[6].RasiNumber);
            if ((mercuryHouse == 2 || mercuryHouse == 8 || mercuryHouse == 12) &&
                (jupiterHouse == 2 || jupiterHouse == 8 || jupiterHouse == 12) &&
                (venusHouse == 2 || venusHouse == 8 || venusHouse == 12))
            {
                MakeYogaApplicable("121");
            }

            // LOF and the three house variables are reused for the lagna lord.
            LOF = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            mercuryHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[4].RasiNumber);
            jupiterHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[5].RasiNumber);
            venusHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[6].RasiNumber);
            if ((mercuryHouse == 4 || mercuryHouse == 10 || mercuryHouse == 11) &&
                (jupiterHouse == 4 || jupiterHouse == 10 || jupiterHouse == 11) &&
                (venusHouse == 4 || venusHouse == 10 || venusHouse == 11))
            {
                MakeYogaApplicable("122");
            }

            // Reused again for the 7th lord; allowed houses 4, 8 or 9.
            LOF = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 7);
            mercuryHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[4].RasiNumber);
            jupiterHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[5].RasiNumber);
            venusHouse = BhavaNumber(Planet[(int)LOF].RasiNumber, Planet[6].RasiNumber);
            if ((mercuryHouse == 4 || mercuryHouse == 8 || mercuryHouse == 9) &&
                (jupiterHouse == 4 || jupiterHouse == 8 || jupiterHouse == 9) &&
                (venusHouse == 4 || venusHouse == 8 || venusHouse == 9))
            {
                MakeYogaApplicable("123");
            }

        }

        /// <summary>
        /// A chain, each step counted from the previous planet's sign: Mars in house 3 from the
        /// Moon, Saturn in house 7 from Mars, Venus in house 7 from Saturn, Jupiter in house 7 from
        /// Venus. Example: Moon sign 1 gives Mars 3, Saturn 9, Venus 3, Jupiter 9.
        /// </summary>
        void IndraYoga124(YogaPlanet[] Planet)
        {
            int h1 = BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber);
            int h2 = BhavaNumber(Planet[3].RasiNumber, Planet[7].RasiNumber);
            int h3 = BhavaNumber(Planet[7].RasiNumber, Planet[6].RasiNumber);
            int h4 = BhavaNumber(Planet[6].RasiNumber, Planet[5].RasiNumber);
            if (h1 == 3 && h2 == 7 && h3 == 7 && h4 == 7)
            {
                MakeYogaApplicable("124");
            }
        }

        /// <summary>
        /// HousesListofPlanets gives the distinct houses of the Sun through Saturn; the first house
        /// outside 2, 6, 8 and 12 returns without setting 126.
        /// </summary>
        void SimhasanaYoga126(YogaPlanet[] Planet)
        {
            ArrayList Houses = HousesListofPlanets(Planet);
            for (int i = 0; i < Houses.Count; i++)
            {
                // Unboxes the stored int; the list holds only HouseNo values, so the cast cannot
                // fail here.
                if ((int)Houses[i] != 2 && (int)Houses[i] != 6 && (int)Houses[i] != 8 && (int)Houses[i] != 12)
                {
                    return;
                }
            }
            MakeYogaApplicable("126");
        }

        /// <summary>
        /// Jupiter, Mercury and Venus all in house 1, with the Sun, Mars and Saturn all in house 8;
        /// variables h1 to h6 are just labels, not house numbers.
        /// </summary>
        void DhwajaYoga127(YogaPlanet[] Planet)
        {
            int h1 = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
            int h2 = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
            int h3 = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
            int h4 = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int h5 = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int h6 = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);

            if (h4 == 8 && h5 == 8 && h6 == 8 && h1 == 1 && h2 == 1 && h3 == 1)
            {
                MakeYogaApplicable("127");
            }
        }

        /// <summary>
        /// Every distinct house of the Sun through Saturn must be 1, 5, 7 or 9.
        /// </summary>
        void HamsaYoga128(YogaPlanet[] Planet)
        {
            ArrayList Houses = HousesListofPlanets(Planet);
            for (int i = 0; i < Houses.Count; i++)
            {
                if ((int)Houses[i] != 1 && (int)Houses[i] != 5 && (int)Houses[i] != 7 && (int)Houses[i] != 9)
                {
                    return;
                }
            }
            MakeYogaApplicable("128");
        }
        /// <summary>
        /// Every distinct house of the Sun through Saturn must be 7, 10 or 11.
        /// </summary>
        void KarikaYoga129(YogaPlanet[] Planet)
        {
            ArrayList Houses = HousesListofPlanets(Planet);
            for (int i = 0; i < Houses.Count; i++)
            {
                if ((int)Houses[i] != 7 && (int)Houses[i] != 10 && (int)Houses[i] != 11)
                {
                    return;
                }
            }
            MakeYogaApplicable("129");
        }

        /// <summary>
        /// The 9th lord's strength gates both 096 and 097. A value below Bandhu returns before either
        /// test.
        /// </summary>
        void BheriYoga96_97(YogaPlanet[] Planet)
        {
            PlanetsID LOF9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            // Strength is compared as its integer value; this matches the enum comparisons
            // elsewhere as long as the cast keeps the declared order.
            int LordStrength = (int)Planets.PositionalStrength(Planet[(int)LOF9].Position, LOF9);
            if (LordStrength < (int)PlnStrength.Bandhu)
            {
                return;
            }
            // All distinct houses of the Sun through Saturn must fall in 1, 2, 7 or 12 for 096.
            ArrayList Houses = HousesListofPlanets(Planet);
            bool AllInHouses = true;
            for (int i = 0; i < Houses.Count; i++)
            {
                if ((int)Houses[i] != 1 && (int)Houses[i] != 2 && (int)Houses[i] != 7 && (int)Houses[i] != 12)
                {
                    AllInHouses = false;
                    break;
                }
            }
            if (AllInHouses == true)
            {
                MakeYogaApplicable("096");
            }

            // 097 adds its own gate on the lagna lord, then needs Jupiter and Venus in kendras
            // from the lagna.
            PlanetsID LOF1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            LordStrength = (int)Planets.PositionalStrength(Planet[(int)LOF1].Position, LOF1);
            if (LordStrength >= (int)PlnStrength.Bandhu)
            {
                int H;
                if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out H) == true &&
                    RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out H) == true)
                {
                    MakeYogaApplicable("097");
                }
            }
        }
        /// <summary>
        /// An exchange between the 2nd and 9th lords, read from houses counted from the lagna
        /// rather than the stored HouseNo.
        /// </summary>
        void Khadga_Yoga98(YogaPlanet[] Planet)
        {
            PlanetsID LOF9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
            PlanetsID LOF2 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 2);
            int h9 = BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF9].RasiNumber);
            int h2 = BhavaNumber(Planet[0].RasiNumber, Planet[(int)LOF2].RasiNumber);

            if (h9 == 2 && h2 == 9)
            {
                MakeYogaApplicable("098");
            }
        }

        void Chamara_ShankhaYogam92to95(YogaPlanet[] Planet)
        {
            // YogaID=92
            PlanetsID LOF1 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 1);
            // LordStrength holds the lagna lord's strength here and is reused by 094 further down.
            PlnStrength LordStrength = Planets.PositionalStrength(Planet[(int)LOF1].Position, LOF1);
            bool HaveAsp = Planets.IsHaveAspect(PlanetsID.Jupiter, Planet[5].RasiNumber, Planet[(int)LOF1].RasiNumber);
            if (LordStrength >= PlnStrength.SwaShethram && HaveAsp == true)
            {
                MakeYogaApplicable("092");
            }

            //YogaID=93
            int H;
            // 093 is set when Jupiter shares house 1, 7, 9 or 10 with Mercury or Venus; the four
            // blocks differ only in the house number, and a second match sets the same ID again.
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 1)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 1 ||
                BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 1)
                {
                    MakeYogaApplicable("093");
                }
            }
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 7)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 7 ||
                    BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 7)
                {
                    MakeYogaApplicable("093");
                }
            }
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 9)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 9 ||
                    BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 9)
                {
                    MakeYogaApplicable("093");
                }
            }
            if (BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber) == 10)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber) == 10 ||
                    BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber) == 10)
                {
                    MakeYogaApplicable("093");
                }
            }

            //YogaID=94
            PlanetsID LOF5 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 5);
            PlanetsID LOF6 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 6);
            // The 6th lord must pass IsKendhra counted from the 5th lord's sign. This test also
            // reuses LordStrength, which still holds the lagna lord's value, so the 095 block that
            // overwrites it must stay below.
            bool IsIn = RasiType.IsKendhra(Planet[(int)LOF5].RasiNumber, Planet[(int)LOF6].RasiNumber, out H);
            if (LordStrength >= PlnStrength.SwaShethram && IsIn == true)
            {
                MakeYogaApplicable("094");
            }

            //YogaId=95
            // Lords of 1st and 10th are in Chara Rasi and 9th Lord must be in strong position 


            if (RasiType.IsCharaRasi(Planet[(int)LOF1].RasiNumber) == true)
            {
                // Reached only when the lagna lord's sign is chara; the 10th lord's sign must be
                // chara too.
                PlanetsID LOF10 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 10);
                if (RasiType.IsCharaRasi(Planet[(int)LOF10].RasiNumber) == true)
                {
                    PlanetsID LOF9 = Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 9);
                    // LordStrength is overwritten with the 9th lord's strength.
                    LordStrength = Planets.PositionalStrength(Planet[(int)LOF9].Position, LOF9);
                    if (LordStrength >= PlnStrength.SwaShethram)
                    {
                        MakeYogaApplicable("095");
                    }
                }
            }
        }
        /// <summary>
        /// Reads the sign number of each lord directly, not its house from the lagna. Example: a
        /// 6th lord in sign 8 sets 151 whatever the lagna sign.
        /// </summary>
        void ViparithaRaja151to153(YogaPlanet[] Planet)
        {
            int LordRasi = Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 6)].RasiNumber;
            if (LordRasi == 6 ||
                LordRasi == 8 ||
                LordRasi == 12)
            {
                MakeYogaApplicable("151");
            }
            LordRasi = Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 8)].RasiNumber;
            if (LordRasi == 6 ||
                LordRasi == 8 ||
                LordRasi == 12)
            {
                MakeYogaApplicable("152");
            }
            LordRasi = Planet[(int)Horoscope.BhavaAdhipan(Planet[0].RasiNumber, 12)].RasiNumber;
            if (LordRasi == 6 ||
                LordRasi == 8 ||
                LordRasi == 12)
            {
                MakeYogaApplicable("153");
            }
        }



        /// <summary>
        /// Uses the HouseNo stored in the constructor; the first slot from 1 to 7 above house 7
        /// ends the check, so all seven must lie in houses 1 to 7.
        /// </summary>
        void Aakriti_Nauka2130(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (Planet[i].HouseNo > 7)
                {
                    return;
                }
            }
            MakeYogaApplicable("2130");
        }

        /// <summary>
        /// Shifts all ten sign numbers so that slot 8 becomes sign 1, then tests whether the other
        /// bodies fall on one side of the slot 8/slot 9 axis. The shift writes into the caller's
        /// array, so later code sees the shifted numbers. A constant shift keeps sign equality and
        /// house counts between any two slots, which PlanetConjunctYoga depends on, but it changes
        /// any test of an absolute sign number.
        /// </summary>
        void AnantKalsarpa212_1to212_12(YogaPlanet[] Planet)
        {
            // Taken from the unshifted numbers. Example: lagna sign 2 and slot 8 in sign 5 give
            // house 4, which picks 2124 below.
            int MyBhava = BhavaNumber(Planet[0].RasiNumber, Planet[8].RasiNumber);
            int Rw8RoLag = Planet[8].RasiNumber;
            // Example with slot 8 in sign 5: a body in sign 3 becomes 3 - 5 + 1 = -1, plus 12 =
            // 11, and slot 8 itself becomes 1. The lagna is shifted too.
            for (int i = 0; i < 10; i++)
            {
                Planet[i].RasiNumber = Planet[i].RasiNumber - Rw8RoLag + 1;
                if (Planet[i].RasiNumber < 1)
                {
                    Planet[i].RasiNumber = Planet[i].RasiNumber + 12;
                }
            }
            bool OneSt8House = false, OneSiginHouse = false;
            // True only if slots 1 to 9 all land in shifted signs 1 to 7. The flag is set true on
            // each passing slot and the first slot above 7 resets it and stops the loop.
            for (int i = 1; i < 10; i++)
            {
                if (Planet[i].RasiNumber > 7)
                {
                    OneSt8House = false;
                    break;
                }
                else
                    OneSt8House = true;
            }
          
            // Runs only when the first arrangement fails. It accepts every slot from 1 to 9 being
            // in shifted sign 1 or 7 to 12, i.e. none in 2 to 6.
            if (OneSt8House == false)
            {
                for (int i = 1; i < 10; i++)
                {
                    if (Planet[i].RasiNumber > 1 && Planet[i].RasiNumber < 7)
                    {
                        OneSiginHouse = false;
                        break;
                    }
                    else OneSiginHouse = true;
                }
            }
            // Either arrangement sets exactly one ID, chosen by slot 8's house from the lagna.
            if (OneSt8House == true || OneSiginHouse == true)
            {
                switch (MyBhava)
                {
                    case 1:
                        MakeYogaApplicable("2121");
                        break;
                    case 2:
                        MakeYogaApplicable("2122");
                        break;
                    case 3:
                        MakeYogaApplicable("2123");
                        break;
                    case 4:
                        MakeYogaApplicable("2124");
                        break;
                    case 5:
                        MakeYogaApplicable("2125");
                        break;
                    case 6:
                        MakeYogaApplicable("2126");
                        break;
                    case 7:
                        MakeYogaApplicable("2127");
                        break;
                    case 8:
                        MakeYogaApplicable("2128");
                        break;
                    case 9:
                        MakeYogaApplicable("2129");
                        break;
                    case 10:
                        MakeYogaApplicable("21210");
                        break;
                    case 11:
                        MakeYogaApplicable("21211");
                        break;
                    // Reached for house 12, since BhavaNumber only gives 1 to 12 for valid signs.
                    default:
                        MakeYogaApplicable("21212");
                        break;
                }
            }
        }

        /// <summary>
        /// The Sun, Mars and Saturn must all pass IsKendhra from the lagna; the names AL, AI and AS
        /// hold the three results.
        /// </summary>
        void AmaraYoga130(YogaPlanet[] Planet)
        {
            int Hx;
            bool AL = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[1].RasiNumber, out Hx);
            bool AI = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[3].RasiNumber, out Hx);
            bool AS = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[7].RasiNumber, out Hx);
            if (AL == true && AI == true && AS == true)
            {
                MakeYogaApplicable("130");
            }
        }
        /// <summary>
        /// Same test for Jupiter, Mercury and Venus.
        /// </summary>
        void AmaraYoga131(YogaPlanet[] Planet)
        {
            int Hx;
            bool AL = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out Hx);
            bool AI = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[4].RasiNumber, out Hx);
            bool AS = RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out Hx);
            if (AL == true && AI == true && AS == true)
            {
                MakeYogaApplicable("131");
            }
        }
        
        /// <summary>
        /// The Sun, Mars and Saturn must each be in house 2 or 12 from the lagna, in any mix.
        /// </summary>
        void KartariYogaPaapa86(YogaPlanet[] Planet)
        {
            int sunHouse = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int marsHouse = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int saturnHouse = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);

            if ((sunHouse == 2 || sunHouse == 12) &&
                    (marsHouse == 2 || marsHouse == 12) &&
                    (saturnHouse == 2 || saturnHouse == 12))
            {
                MakeYogaApplicable("086");
            }
        }

        /// <summary>
        /// A single planet from the Sun to Saturn in a kendra from the reference is enough to set
        /// HaveYoga.
        /// </summary>
        void ChandraKalpadruma63_64(YogaPlanet[] Planet, PlanetsID planetsID)
        {
            // The loop does not stop at the first match, but one match is enough. Slots 1 to 7 are
            // counted from the reference slot's sign, so with the Moon as reference, the Moon is
            // tested against itself.
            bool HaveYoga = false;
            int tempH = 0;
            for (int slot = 1; slot < 8; slot++)
            {
                if (RasiType.IsKendhra(Planet[(int)planetsID].RasiNumber, Planet[slot].RasiNumber, out tempH) == true)
                {
                    HaveYoga = true;
                }
            }
            if (HaveYoga == true)
            {
                // Only the Lagna and Moon references set an ID; any other PlanetsID runs the loop
                // and sets nothing.
                if (planetsID == PlanetsID.Lagna)
                {
                    MakeYogaApplicable("063");
                }
                if (planetsID == PlanetsID.Moon)
                {
                    MakeYogaApplicable("064");
                }
            }
        }

        /// <summary>
        /// Jupiter, Mercury and Venus must each pass IsUpachayaNotApachaya counted from the Moon;
        /// the first failure returns without setting 073.
        /// </summary>
        void Vasumna_Vasumati73(YogaPlanet[] Planet)
        {
            int iH = 0;
            if (RasiType.IsUpachayaNotApachaya(Planet[2].RasiNumber, Planet[5].RasiNumber, out iH) == false)
            {
                return;
            }
            if (RasiType.IsUpachayaNotApachaya(Planet[2].RasiNumber, Planet[4].RasiNumber, out iH) == false)
            {
                return;
            }
            if (RasiType.IsUpachayaNotApachaya(Planet[2].RasiNumber, Planet[6].RasiNumber, out iH) == false)
            {
                return;
            }
            MakeYogaApplicable("073");
        }

        /// <summary>
        /// The Moon is placed relative to the Sun. The three tests run independently, so each sets
        /// its own ID on a match.
        /// </summary>
        void UttamadiYogaMadhya74to76_206to208(YogaPlanet[] Planet)
        {
            int iH = 0;
            bool IK = RasiType.IsKendhra(Planet[1].RasiNumber, Planet[2].RasiNumber, out iH);
            if (IK == true)
                MakeYogaApplicable("074");
            
            bool IP = RasiType.IsPanaPara(Planet[1].RasiNumber, Planet[2].RasiNumber, out iH);
            if (IP == true)
                MakeYogaApplicable("075");
            
            bool IA = RasiType.IsApaklema(Planet[1].RasiNumber, Planet[2].RasiNumber, out iH);
            if (IA == true)
            {
                MakeYogaApplicable("076");
               
                // The out value from IsApaklema picks the extra ID: house 6 sets 206, 9 sets 207,
                // 12 sets 208, and any other value adds nothing.
                switch (iH)
                {
                    case 6:
                        MakeYogaApplicable("206");
                        break;
                    case 9:
                        MakeYogaApplicable("207");
                        break;
                    case 12:
                        MakeYogaApplicable("208");
                        break;
                }
            }
        }

        /// <summary>
        /// Jupiter in a kendra from the lagna blocks the yoga; otherwise Jupiter must be in house
        /// 6, 8 or 12 from the Moon.
        /// </summary>
        void ShakataYoga79(YogaPlanet[] Planet)
        {
            int iH = 0;
            //In Kendra ?? or in 6,8,12
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out iH) == true)
            {
                return;
            }
         
            // iH is reused: the out value above is discarded and replaced by Jupiter's house from
            // the Moon.
            iH = BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber);
            if (iH == 6 || iH == 8 || iH == 12)
            {
                MakeYogaApplicable("079");
            }
        }

        /// <summary>
        /// Mars through Saturn (slots 3 to 7) are counted from the Sun: any of them in house 2 sets
        /// 080, any in house 12 sets 081, and both at once also sets 083. The Moon is not part of
        /// this loop.
        /// </summary>
        void RaviVeshi_UbhayChariYoga80_81_83(YogaPlanet[] Planet)
        {
            bool anyIn2nd = false;
            bool anyIn12th = false;
            for (int i = 3; i < 8; i++)
            {
               int iH = BhavaNumber(Planet[1].RasiNumber,Planet[i].RasiNumber);
                if (iH == 12)
                {
                    anyIn12th = true;
                }

                if (iH == 2)
                {
                    anyIn2nd = true;
                }
            }
            if (anyIn2nd == true)
            {
                MakeYogaApplicable("080");
            }
            if (anyIn12th == true)
            {
                MakeYogaApplicable("081");
            }
            if (anyIn12th == true && anyIn2nd == true)
            {
                MakeYogaApplicable("083");
            }

            // Each of the five planets in house 2 from the Sun gets its own ID; these are
            // independent of the 12th-house blocks below.
            if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 2)
                MakeYogaApplicable("806");

            if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 2)
                MakeYogaApplicable("805");

            if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 2)
                MakeYogaApplicable("804");

            if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 2)
                MakeYogaApplicable("803");

            if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 2)
                MakeYogaApplicable("807");

            //827
            if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 12)
            {
                // For each planet in house 12 from the Sun, every other planet in house 2 adds a
                // pair ID. The pair ID is the same whichever planet is on which side: Saturn in 12
                // with Jupiter in 2, and Jupiter in 12 with Saturn in 2, both set 9467.
                MakeYogaApplicable("827");
                if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("9467");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("9447");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("9457");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("9437");
            }

            //823
            if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 12)
            {
                // Mercury in house 12 from the Sun, with the same symmetric pair IDs for planets
                // in house 2.
                MakeYogaApplicable("823");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("9435");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("9434");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("9436");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("9437");
            }

            //824
            if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 12)
            {
                MakeYogaApplicable("824");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("9445");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("9446");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("9447");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("9434");
            }

            //825
            if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 12)
            {
                MakeYogaApplicable("825");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("9445");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("9435");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("9457");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("9456");
            }

            //826
            if (BhavaNumber(Planet[1].RasiNumber, Planet[5].RasiNumber) == 12)
            {
                MakeYogaApplicable("826");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("9467");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("9446");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("9436");

                if (BhavaNumber(Planet[1].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("9456");
            }
        }

        /// <summary>
        /// Amala and kartari, counted from the Lagna and from the Moon.
        /// </summary>
        void AmalaKirti_KartariShubha84_85_87(YogaPlanet[] Planet)
        {
            // Planet 10 from Lang or Mo
            // Amal Kirti
            int jupiterHouse = BhavaNumber(Planet[0].RasiNumber,Planet[5].RasiNumber);
            int mercuryHouse = BhavaNumber(Planet[0].RasiNumber,Planet[4].RasiNumber);
            int venusHouse = BhavaNumber(Planet[0].RasiNumber,Planet[6].RasiNumber);
            int jupiterFromMoon = BhavaNumber(Planet[2].RasiNumber,Planet[5].RasiNumber);
            int mercuryFromMoon = BhavaNumber(Planet[2].RasiNumber,Planet[4].RasiNumber);
            int venusFromMoon = BhavaNumber(Planet[2].RasiNumber,Planet[6].RasiNumber);
            // Any one of Jupiter, Mercury or Venus in house 10 from the lagna or from the Moon
            // sets 084.
            if (jupiterHouse == 10 || mercuryHouse== 10 || venusHouse == 10
                || jupiterFromMoon ==10 || mercuryFromMoon == 10 || venusFromMoon == 10)
            {
                MakeYogaApplicable("084");
            }
            
            // Kartari_Shubha & Kartari_Yoga  is betwin 1,2
            // Kartari_Shubha_Yoga YogaId=85;Plane 2 benifit with benific planets.
            // KartariYoga YogaId=87; As in above Malefic planets in 12th and 2nd of the reference planet

            if ((jupiterHouse == 2 || jupiterHouse == 12) &&
                (venusHouse == 2 || venusHouse == 12) &&
                (mercuryHouse == 2 || mercuryHouse == 12))
            {
                MakeYogaApplicable("085");
            }

            // 087 uses the same three planets, each in house 7 or 8 from the lagna, in any mix.
            if ((jupiterHouse == 7 || jupiterHouse == 8) &&
                (venusHouse == 7 || venusHouse == 8) &&
                (mercuryHouse == 7 || mercuryHouse == 8))
            {
                MakeYogaApplicable("087");
            }
        }


        /// <summary>
        /// The Sun through Saturn must all be in chara signs; the lagna and slots 8 and 9 are not
        /// checked.
        /// </summary>
        void Aashraya_RejjuYoga1(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsCharaRasi(Planet[i].RasiNumber) == false)
                {
                    return;
                }
            }
            MakeYogaApplicable("001");
        }

        /// <summary>
        /// All seven in sthira signs.
        /// </summary>
        void Aashraya_MusalYoga2(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsSthiraRasi(Planet[i].RasiNumber) == false)
                {
                    return;
                }
            }
            MakeYogaApplicable("002");
        }

        /// <summary>
        /// All seven in ubhaya signs.
        /// </summary>
        void Aashraya_NalaYoga3(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsUbhayaRasi(Planet[i].RasiNumber) == false)
                {
                    return;
                }
            }
            MakeYogaApplicable("003");
        }

        /// <summary>
        /// Mercury, Jupiter and Venus must pass IsKendhra from the lagna while the Sun, Mars and
        /// Saturn all fail it; the Moon does not count either way.
        /// </summary>
        void Dala_Maala4(YogaPlanet[] Planet)
        {
            int Hx;
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[4].RasiNumber, out Hx) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out Hx) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out Hx) == true &&

                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[1].RasiNumber, out Hx) == false &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[3].RasiNumber, out Hx) == false &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[7].RasiNumber, out Hx) == false)
            {
                MakeYogaApplicable("004");
            }
        }

        /// <summary>
        /// The reverse of 004: Sun, Mars and Saturn in kendras, Mercury, Jupiter and Venus outside
        /// them.
        /// </summary>
        void Dala_Sarpa5(YogaPlanet[] Planet)
        {
            int Hx;
            if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[4].RasiNumber, out Hx) == false &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[5].RasiNumber, out Hx) == false &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[6].RasiNumber, out Hx) == false &&

                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[1].RasiNumber, out Hx) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[3].RasiNumber, out Hx) == true &&
                RasiType.IsKendhra(Planet[0].RasiNumber, Planet[7].RasiNumber, out Hx) == true)
            {
                MakeYogaApplicable("005");
            }
        }

        /// <summary>
        /// Computes the house inline with the same arithmetic as BhavaNumber; the first slot
        /// outside houses 1 and 7 returns. Example: lagna 3, planet 9: 9 - 3 + 1 = 7, which passes.
        /// </summary>
        void Aakriti_Shakata7(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }

                switch (house)
                {
                    case 1:
                    case 7:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("007");

        }

        /// <summary>
        /// All seven in houses 4 or 10.
        /// </summary>
        void Aakriti_Pakshi_Vihaga8(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }
 
                switch (house)
                {
                    case 4:
                    case 10:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("008");

        }

        /// <summary>
        /// All seven in houses 1, 5 or 9.
        /// </summary>
        void Aakriti_Shringataka9(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }
                
                switch (house)
                {
                    case 1:
                    case 5:
                    case 9:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("009");
        }

        /// <summary>
        /// All seven in houses 2, 6 or 10.
        /// </summary>
        void Aakriti_Hala10(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }
                
                switch (house)
                {
                    case 2:
                    case 6:
                    case 10:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("010");

        }

        /// <summary>
        /// All seven in houses 3, 7 or 11.
        /// </summary>
        void Aakriti_Hala11(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }
                
                switch (house)
                {
                    case 3:
                    case 7:
                    case 11:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("011");

        }

        /// <summary>
        /// All seven in houses 4, 8 or 12.
        /// </summary>
        void Aakriti_Hala12(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int house = (Planet[i].RasiNumber - Planet[0].RasiNumber) + 1;
                if (house < 1)
                {
                    house = house + 12;
                }
                switch (house)
                {
                    case 4:
                    case 8:
                    case 12:
                        break;
                    default:
                        return;
                }
            }
            MakeYogaApplicable("012");

        }

        /// <summary>
        /// Variable names follow slot numbers, not houses: h4 is Mercury, h5 Jupiter, h6 Venus, h1
        /// Sun, h3 Mars, h7 Saturn. The benefics must be in houses 1 or 7 and the others in 4 or
        /// 10.
        /// </summary>
        void Aakriti_Vajra13(YogaPlanet[] Planet)
        {
            int h4 = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
            int h5 = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
            int h6 = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
            int h1 = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int h3 = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int h7 = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);

            if ((h4 == 1 || h4 == 7) &&
                (h5 == 1 || h5 == 7) &&
                (h6 == 1 || h6 == 7) &&
                (h1 == 4 || h1 == 10) &&
                (h3 == 4 || h3 == 10) &&
                (h7 == 4 || h7 == 10))
            {
                MakeYogaApplicable("013");
            }
        }

        /// <summary>
        /// Same slot naming as 013, with the roles swapped.
        /// </summary>
        void Aakriti_Yava14(YogaPlanet[] Planet)
        {
            int h4 = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
            int h5 = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
            int h6 = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
            int h1 = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
            int h3 = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
            int h7 = BhavaNumber(Planet[0].RasiNumber, Planet[7].RasiNumber);

            if ((h1 == 1 || h1 == 7) &&
                (h3 == 1 || h3 == 7) &&
                (h7 == 1 || h7 == 7) &&
                (h4 == 4 || h4 == 10) &&
                (h5 == 4 || h5 == 10) &&
                (h6 == 4 || h6 == 10))
            {
                MakeYogaApplicable("014");
            }
        }

        /// <summary>
        /// All seven must pass IsKendhra from the lagna.
        /// </summary>
        void Aakriti_Kamala15(YogaPlanet[] Planet)
        {
            int Hx;
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[i].RasiNumber, out Hx) == false)
                {
                    return;
                }
            }
            MakeYogaApplicable("015");
        }

        /// <summary>
        /// None of the seven may pass IsKendhra from the lagna.
        /// </summary>
        void Aakriti_Vaapi16(YogaPlanet[] Planet)
        {
            int Hx;
            for (int i = 1; i < 8; i++)
            {
                if (RasiType.IsKendhra(Planet[0].RasiNumber, Planet[i].RasiNumber, out Hx) == true)
                {
                    return;
                }
            }
            MakeYogaApplicable("016");
        }

        /// <summary>
        /// All seven within houses 1 to 4.
        /// </summary>
        void Aakriti_Yoopa17(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber) > 4)
                {
                    return;
                }
            }
            MakeYogaApplicable("017");
        }

        /// <summary>
        /// All seven within houses 4 to 7.
        /// </summary>
        void Aakriti_Shara18(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 4 || h > 7)
                {
                    return;
                }
            }
            MakeYogaApplicable("018");
        }

        /// <summary>
        /// All seven within houses 7 to 10.
        /// </summary>
        void Aakriti_Shakti19(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 7 || h > 10)
                {
                    return;
                }
            }
            MakeYogaApplicable("019");
        }
        /// <summary>
        /// The return fires for houses 2 to 9, so the allowed houses are 1, 10, 11 and 12.
        /// </summary>
        void Aakriti_Danda20(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 10 && h != 1)
                {
                    return;
                }
            }
            MakeYogaApplicable("020");
        }

        /// <summary>
        /// All seven within houses 4 to 10.
        /// </summary>
        void Aakriti_Koota22(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 4 || h > 10)
                {
                    return;
                }
            }
            MakeYogaApplicable("022");
        }

        /// <summary>
        /// The return fires for houses 2 to 6, so the allowed houses are 1 and 7 to 12.
        /// </summary>
        void Aakriti_Chhatra23(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 7 && h != 1)
                {
                    return;
                }
            }

            MakeYogaApplicable("023");
        }
        /// <summary>
        /// The return fires for houses 5 to 9, so the allowed houses are 1 to 4 and 10 to 12.
        /// </summary>
        void Aakriti_Dhanush24(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                int h = BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber);
                if (h < 10 && h > 4)
                {
                    return;
                }
            }
            MakeYogaApplicable("024");
        }

        /// <summary>
        /// Any slot in an even house returns, so all seven must be in houses 1, 3, 5, 7, 9 or 11.
        /// </summary>
        void Aakriti_Chakra26(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber) % 2 == 0)
                {
                    return;
                }
            }
            MakeYogaApplicable("026");
        }

        /// <summary>
        /// All seven must be in even houses.
        /// </summary>
        void Aakriti_Samudra27(YogaPlanet[] Planet)
        {
            for (int i = 1; i < 8; i++)
            {
                if (BhavaNumber(Planet[0].RasiNumber, Planet[i].RasiNumber) % 2 == 1)
                {
                    return;
                }
            }
            MakeYogaApplicable("027");
        }

        /// <summary>
        /// Counts the distinct signs occupied by the Sun through Saturn, seeded with the Sun's
        /// sign. Example: Sun and Moon in 4, Mars and Mercury in 5, Jupiter 6, Venus 7, Saturn 8
        /// gives five signs and sets 032.
        /// </summary>
        void Sankhya_Yoga28to34(YogaPlanet[] Planet)
        {
            ArrayList SignList = new ArrayList();
            SignList.Add(Planet[1].RasiNumber);

            for (int planet = 2; planet < 8; planet++)
            {
                bool AlreadyListed = false;
                for (int sign = 0; sign < SignList.Count; sign++)
                {
                    if ((int)SignList[sign] == Planet[planet].RasiNumber)
                    {
                        AlreadyListed = true;
                        break;
                    }
                }
                if (AlreadyListed == false)
                {
                    SignList.Add(Planet[planet].RasiNumber);
                }
            }
            // Seven slots give between one and seven distinct signs, so each chart sets exactly
            // one of 028 to 034.
            switch (SignList.Count)
            {
                case 1:
                    MakeYogaApplicable("028");
                    break;
                case 2:
                    MakeYogaApplicable("029");
                    break;
                case 3:
                    MakeYogaApplicable("030");
                    break;
                case 4:
                    MakeYogaApplicable("031");
                    break;
                case 5:
                    MakeYogaApplicable("032");
                    break;
                case 6:
                    MakeYogaApplicable("033");
                    break;
                case 7:
                    MakeYogaApplicable("034");
                    break;
                default:
                    return;
            }
        }

        /// <summary>
        /// Works from sign numbers alone, using the same wrap-around count as BhavaNumber. At most
        /// one ID is set, because every match returns at once.
        /// </summary>
        void GagaKesari40_47(int LagnaRasi, int MoonRasi, int JupiterRasi)
        {
            int JupiterFromMoon = JupiterRasi - MoonRasi + 1;
            if (JupiterFromMoon < 1)
            {
                JupiterFromMoon = (JupiterFromMoon + 12);
            }


            // Jupiter with the Moon picks an ID by Jupiter's house from the lagna: 1, 4, 7, 10 and
            // 9 give 040 to 044. Example: lagna 2, Moon and Jupiter in 5: 5 - 2 + 1 = 4 gives 041.
            if (JupiterFromMoon == 1)
            {
                int JupiterFromLagna = JupiterRasi - LagnaRasi + 1;
                if (JupiterFromLagna < 1)
                {
                    JupiterFromLagna = (JupiterFromLagna + 12);
                }
                // The Gaja_Kesari_Yoga. YogaID = 040
                if (JupiterFromLagna == 1)
                {
                    MakeYogaApplicable("040");
                    return;
                }

                if (JupiterFromLagna == 4)
                {
                    MakeYogaApplicable("041");
                    return;
                }
                if (JupiterFromLagna == 7)
                {
                    MakeYogaApplicable("042");
                    return;
                }
                if (JupiterFromLagna == 10)
                {
                    MakeYogaApplicable("043");
                    return;
                }
                if (JupiterFromLagna == 9)
                {
                    MakeYogaApplicable("044");
                    return;
                }
            }
            else
            {
                // When Jupiter is not with the Moon, houses 4, 7 and 10 from the Moon give 045,
                // 046 and 047 with no lagna test.
                if (JupiterFromMoon == 4)
                {
                    MakeYogaApplicable("045");
                    return;
                }
                if (JupiterFromMoon == 7)
                {
                    MakeYogaApplicable("046");
                    return;
                }
                if (JupiterFromMoon == 10)
                {
                    MakeYogaApplicable("047");
                    return;
                }
            }
        }

        /// <summary>
        /// Adhi yoga: Mercury, Jupiter and Venus may each be in any of houses 6, 7 or 8 from the Moon.
        /// </summary>
        void Chandra_Adhi48(YogaPlanet[] Planet)
        {
            /*Planet Mercury,Jupiter,Venus is in 6,7,8th of Moon*/
            int mercuryFromMoon = BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber);
            int jupiterFromMoon = BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber);
            int venusFromMoon = BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber);
            // Each planet is checked in turn; the first one outside houses 6 to 8 from the Moon
            // returns.
            if (mercuryFromMoon < 6 || mercuryFromMoon > 8)
            {
                return;
            }

            if (jupiterFromMoon < 6 || jupiterFromMoon > 8)
            {
                return;
            }

            if (venusFromMoon < 6 || venusFromMoon > 8)
            {
                return;
            }
            MakeYogaApplicable("048");
            return;
        }

        /// <summary>
        /// Mirrors the Sun-based method but counts from the Moon, with its own ID ranges. Mars
        /// through Saturn (slots 3 to 7) in house 2 or 12 from the Moon set 049, 050 and 051.
        /// </summary>
        void ChandraYoga49to54_Durudhara5234to5267(YogaPlanet[] Planet)
        {
            /*Planet Mars,Mercury,Jupiter,Venus,Saturn is in 2 or 12 of Moon*/
            bool anyIn2nd = false;
            bool anyIn12th = false;
            for (int i = 3; i < 8; i++)
            {
                int h2 = BhavaNumber(Planet[2].RasiNumber, Planet[i].RasiNumber);
                if (h2 == 12)
                {
                    anyIn12th = true;
                }

                if (h2 == 2)
                {
                    anyIn2nd = true;
                }
            }
            if (anyIn2nd == true)
            {
                MakeYogaApplicable("049");
            }
            if (anyIn12th == true)
            {
                MakeYogaApplicable("050");
            }
            if (anyIn12th == true && anyIn2nd == true)
            {
                MakeYogaApplicable("051");
            }
            // With none of the five in house 2 or 12 from the Moon, 053 is set, and 054 as well
            // when the Moon shares the lagna sign.
            if (anyIn12th == false && anyIn2nd == false)
            {
                MakeYogaApplicable("053");

                if (Planet[0].RasiNumber == Planet[2].RasiNumber)
                {
                    MakeYogaApplicable("054");
                }
            }

            // Each of the five planets in house 2 from the Moon gets its own ID, independent of
            // the blocks below.
            if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 2)
                MakeYogaApplicable("496");

            if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 2)
                MakeYogaApplicable("495");

            if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 2)
                MakeYogaApplicable("494");

            if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 2)
                MakeYogaApplicable("493");

            if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 2)
                MakeYogaApplicable("497");

            //Is in 12th
            //507
            if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 12)
            {
                // Pair IDs are symmetric as in the Sun-based method: Saturn in 12 with Jupiter in
                // 2, and Jupiter in 12 with Saturn in 2, both set 5267.
                MakeYogaApplicable("507");
                if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("5267");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("5247");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("5257");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("5237");
            }

            //503
            if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 12)
            {
                MakeYogaApplicable("503");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("5235");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("5234");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("5236");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("5237");
            }

            //504
            if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 12)
            {
                MakeYogaApplicable("504");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("5245");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("5246");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("5247");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("5234");
            }

            //505
            if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 12)
            {
                MakeYogaApplicable("505");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("5245");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("5235");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("5257");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 2)
                    MakeYogaApplicable("5256");
            }

            //505
            if (BhavaNumber(Planet[2].RasiNumber, Planet[5].RasiNumber) == 12)
            {
                // ID 506, Jupiter in the 12th from the Moon.
                MakeYogaApplicable("506");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[7].RasiNumber) == 2)
                    MakeYogaApplicable("5267");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[6].RasiNumber) == 2)
                    MakeYogaApplicable("5246");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[4].RasiNumber) == 2)
                    MakeYogaApplicable("5236");

                if (BhavaNumber(Planet[2].RasiNumber, Planet[3].RasiNumber) == 2)
                    MakeYogaApplicable("5256");
            }

        }

        /// <summary>
        /// House of a sign counted from a reference sign, with the reference itself as house 1.
        /// Example: reference 10, sign 3: 3 - 10 + 1 = -6, plus 12 = 6. Inputs must be 1 to 12;
        /// then the result is 1 to 12.
        /// </summary>
        static int BhavaNumber(int Lrasi, int Prasi)
        {
            int hn = (Prasi - Lrasi) + 1;
            if (hn < 1)
            {
                hn = (hn + 12);
            }
            return hn;
        }

        /// <summary>
        /// The planet qualifies when its sign passes IsKendhra from the lagna or from the Moon and
        /// its strength's integer value is above 30. When both hold, the ID is simply set twice.
        /// </summary>
        void PanchaMahaPurusha(int LagnaRasi, int MoonRasi, double Position, PlanetsID planetsID, string YogaID)
        {
            int MinStrength = 30;
            PlnStrength stf;
            stf = Planets.PositionalStrength(Position, planetsID);
            // The sign comes from the raw longitude with the same formula as the constructor.
            int RasiNumber = (int)(Position / 30) + 1;
            int H;
            bool IL = RasiType.IsKendhra(LagnaRasi, RasiNumber, out H);
            bool IM = RasiType.IsKendhra(MoonRasi, RasiNumber, out H);
            // The threshold is on the enum's underlying integer, so it depends on the numbers
            // assigned inside PlnStrength rather than on its names.
            if (IM == true && (int)stf > MinStrength)
            {
                MakeYogaApplicable(YogaID);
            }

            if (IL == true && (int)stf > MinStrength)
            {
                MakeYogaApplicable(YogaID);
            }
        }

        /// <summary>
        /// Conjunctions among the Sun through Saturn; the lagna and slots 8 and 9 take no part. For
        /// each pair sharing a sign, a switch picks one ID by the pair's house from the lagna, and
        /// nested tests add IDs for larger groups. Because the groups are reached from several pair
        /// blocks, one sign holding many planets sets many overlapping IDs. This runs after
        /// AnantKalsarpa212_1to212_12, whose uniform shift leaves these equalities and house counts
        /// unchanged.
        /// </summary>
        void PlanetConjunctYoga(YogaPlanet[] Planet)
        {
            if (Planet[1].RasiNumber == Planet[2].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                // Houses 1, 4, 7, 9 and 10 each have their own ID and any other house falls to the
                // default. Example: Sun and Moon in sign 6 with the lagna in sign 3 gives house 4
                // and sets 8124.
                switch (_Hno)
                {
                    case 1:
                        MakeYogaApplicable("8121");
                        break;
                    case 4:
                        MakeYogaApplicable("8124");
                        break;
                    case 7:
                        MakeYogaApplicable("8127");
                        break;
                    case 9:
                        MakeYogaApplicable("8129");
                        break;
                    case 10:
                        MakeYogaApplicable("81210");
                        break;
                    default:
                        MakeYogaApplicable("712");
                        break;
                }

                // Nested tests keep adding IDs as more planets share the Sun's sign. The branches
                // overlap: Sun, Moon, Mercury and Jupiter together set 7123 and 1236 here, and
                // 7126 again from the Jupiter branch below.
                if (Planet[1].RasiNumber == Planet[4].RasiNumber)
                {
                    MakeYogaApplicable("7123");
                    if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                    {
                        MakeYogaApplicable("1236");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12367");
                        }
                        if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                        {
                            MakeYogaApplicable("12346");
                            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("123467");
                            }
                        }
                    }
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1237");
                    }
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1234");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12347");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7126");
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1267");
                    }
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1246");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12467");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[3].RasiNumber)
                {
                    MakeYogaApplicable("7125");
                    if (Planet[1].RasiNumber == Planet[4].RasiNumber)
                    {
                        MakeYogaApplicable("1235");
                        if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                        {
                            MakeYogaApplicable("12356");
                            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("123567");
                            }
                            if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                            {
                                MakeYogaApplicable("123456");
                                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                                {
                                    MakeYogaApplicable("1234567");
                                }
                            }
                        }
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12357");
                        }
                        if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                        {
                            MakeYogaApplicable("12345");
                            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("123457");
                            }
                        }
                    }
                    if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                    {
                        MakeYogaApplicable("1256");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12567");
                        }
                        if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                        {
                            MakeYogaApplicable("12456");
                            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("124567");
                            }
                        }
                    }
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1257");
                    }
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1245");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("12457");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7127");
                }
                if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                {
                    MakeYogaApplicable("7124");
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1247");
                    }
                }

            }
            // The same pattern for each other pair, keyed by the first slot's house from the
            // lagna; the IDs differ per pair, and a group of three or more sets IDs from every
            // pair block it matches.
            if (Planet[1].RasiNumber == Planet[5].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8161"); break;
                    case 4: MakeYogaApplicable("8164"); break;
                    case 7: MakeYogaApplicable("8167"); break;
                    case 9: MakeYogaApplicable("8169"); break;
                    case 10: MakeYogaApplicable("81610"); break;
                    default: MakeYogaApplicable("716"); break;
                }
                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7167");
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1467");
                    }
                }
            }
            // The Sun and Mars pair, with its own nested group IDs.
            if (Planet[1].RasiNumber == Planet[3].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8151"); break;
                    case 4: MakeYogaApplicable("8154"); break;
                    case 7: MakeYogaApplicable("8157"); break;
                    case 9: MakeYogaApplicable("8159"); break;
                    case 10: MakeYogaApplicable("81510"); break;
                    default: MakeYogaApplicable("715"); break;
                }
                if (Planet[1].RasiNumber == Planet[4].RasiNumber)
                {
                    if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                    {
                        MakeYogaApplicable("1356");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("13567");
                        }
                        if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                        {
                            MakeYogaApplicable("13456");
                            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("134567");
                            }
                        }
                    }
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1357");
                    }

                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1345");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("13457");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7156");
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1567");
                    }
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1456");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("14567");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7157");
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1457");
                    }
                }

            }
            if (Planet[1].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8171"); break;
                    case 4: MakeYogaApplicable("8174"); break;
                    case 7: MakeYogaApplicable("8177"); break;
                    case 9: MakeYogaApplicable("8179"); break;
                    case 10: MakeYogaApplicable("81710"); break;
                    default: MakeYogaApplicable("717"); break;
                }
            }
            if (Planet[1].RasiNumber == Planet[6].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8141"); break;
                    case 4: MakeYogaApplicable("8144"); break;
                    case 7: MakeYogaApplicable("8147"); break;
                    case 9: MakeYogaApplicable("8149"); break;
                    case 10: MakeYogaApplicable("81410"); break;
                    default: MakeYogaApplicable("714"); break;
                }
                if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7146");
                }

                if (Planet[1].RasiNumber == Planet[3].RasiNumber)
                {
                    MakeYogaApplicable("7145");
                }
                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7147");
                }
            }
            if (Planet[1].RasiNumber == Planet[4].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[1].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8131"); break;
                    case 4: MakeYogaApplicable("8134"); break;
                    case 7: MakeYogaApplicable("8137"); break;
                    case 9: MakeYogaApplicable("8139"); break;
                    case 10: MakeYogaApplicable("81310"); break;
                    default: MakeYogaApplicable("713"); break;
                }
                if (Planet[1].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7136");
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1367");
                    }
                    if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("1346");
                        if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("13467");
                        }
                    }
                }
                if (Planet[1].RasiNumber == Planet[3].RasiNumber)
                {
                    MakeYogaApplicable("7135");
                }
                if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7137");
                }
                if (Planet[1].RasiNumber == Planet[6].RasiNumber)
                {
                    MakeYogaApplicable("7134");
                    if (Planet[1].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("1347");
                    }
                }
            }
            // Pairs that start from Mercury; the Sun-based pairs above have already covered
            // Mercury with the Sun.
            if (Planet[4].RasiNumber == Planet[5].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8361"); break;
                    case 4: MakeYogaApplicable("8364"); break;
                    case 7: MakeYogaApplicable("8367"); break;
                    case 9: MakeYogaApplicable("8369"); break;
                    case 10: MakeYogaApplicable("83610"); break;
                    default: MakeYogaApplicable("736"); break;
                }
                if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7367");
                }
            }
            if (Planet[4].RasiNumber == Planet[3].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8351"); break;
                    case 4: MakeYogaApplicable("8354"); break;
                    case 7: MakeYogaApplicable("8357"); break;
                    case 9: MakeYogaApplicable("8359"); break;
                    case 10: MakeYogaApplicable("83510"); break;
                    default: MakeYogaApplicable("735"); break;
                }
                if (Planet[4].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7356");
                    if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("3567");
                    }
                    if (Planet[4].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("3456");
                        if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("34567");
                        }
                    }
                }
                if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7357");
                    if (Planet[4].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("3457");
                    }
                }
            }
            if (Planet[4].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8371"); break;
                    case 4: MakeYogaApplicable("8374"); break;
                    case 7: MakeYogaApplicable("8377"); break;
                    case 9: MakeYogaApplicable("8379"); break;
                    case 10: MakeYogaApplicable("83710"); break;
                    default: MakeYogaApplicable("737"); break;
                }
            }
            if (Planet[4].RasiNumber == Planet[6].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[4].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8341"); break;
                    case 4: MakeYogaApplicable("8344"); break;
                    case 7: MakeYogaApplicable("8347"); break;
                    case 9: MakeYogaApplicable("8349"); break;
                    case 10: MakeYogaApplicable("83410"); break;
                    default: MakeYogaApplicable("734"); break;
                }
                if (Planet[4].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7346");
                    if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("3467");
                    }
                }
                if (Planet[4].RasiNumber == Planet[3].RasiNumber)
                {
                    MakeYogaApplicable("7345");
                }
                if (Planet[4].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7347");
                }
            }
            // Pairs that start from the Moon, keyed by the Moon's house from the lagna.
            if (Planet[2].RasiNumber == Planet[4].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8231"); break;
                    case 4: MakeYogaApplicable("8234"); break;
                    case 7: MakeYogaApplicable("8237"); break;
                    case 9: MakeYogaApplicable("8239"); break;
                    case 10: MakeYogaApplicable("82310"); break;
                    default: MakeYogaApplicable("723"); break;
                }
                if (Planet[2].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7236");
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2367");
                    }
                    if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("2346");
                        if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("23467");
                        }
                    }
                }
                if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7237");
                }
                if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                {
                    MakeYogaApplicable("7234");
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2347");
                    }
                }
            }
            if (Planet[2].RasiNumber == Planet[5].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8261"); break;
                    case 4: MakeYogaApplicable("8264"); break;
                    case 7: MakeYogaApplicable("8267"); break;
                    case 9: MakeYogaApplicable("8269"); break;
                    case 10: MakeYogaApplicable("82610"); break;
                    default: MakeYogaApplicable("726"); break;
                }
                if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7267");
                }
                if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                {
                    MakeYogaApplicable("7246");
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2467");
                    }
                }
            }
            if (Planet[2].RasiNumber == Planet[3].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8251"); break;
                    case 4: MakeYogaApplicable("8254"); break;
                    case 7: MakeYogaApplicable("8257"); break;
                    case 9: MakeYogaApplicable("8259"); break;
                    case 10: MakeYogaApplicable("82510"); break;
                    default: MakeYogaApplicable("725"); break;
                }
                if (Planet[2].RasiNumber == Planet[4].RasiNumber)
                {
                    MakeYogaApplicable("7235");
                    if (Planet[2].RasiNumber == Planet[5].RasiNumber)
                    {
                        MakeYogaApplicable("2356");
                        if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("23567");
                        }
                        if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                        {
                            MakeYogaApplicable("23456");
                            if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                            {
                                MakeYogaApplicable("234567");
                            }
                        }
                    }
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2357");
                    }
                    if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("2345");
                        if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("23457");
                        }
                    }
                }
                if (Planet[2].RasiNumber == Planet[5].RasiNumber)
                {
                    MakeYogaApplicable("7256");
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2567");
                    }
                    if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("2456");
                        if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                        {
                            MakeYogaApplicable("24567");
                        }
                    }
                }
                if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7257");
                }

                if (Planet[2].RasiNumber == Planet[6].RasiNumber)
                {
                    MakeYogaApplicable("7245");
                    if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                    {
                        MakeYogaApplicable("2457");
                    }
                }
            }
            if (Planet[2].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8271"); break;
                    case 4: MakeYogaApplicable("8274"); break;
                    case 7: MakeYogaApplicable("8277"); break;
                    case 9: MakeYogaApplicable("8279"); break;
                    case 10: MakeYogaApplicable("82710"); break;
                    default: MakeYogaApplicable("727"); break;
                }
            }

            if (Planet[2].RasiNumber == Planet[6].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[2].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8241"); break;
                    case 4: MakeYogaApplicable("8244"); break;
                    case 7: MakeYogaApplicable("8247"); break;
                    case 9: MakeYogaApplicable("8249"); break;
                    case 10: MakeYogaApplicable("82410"); break;
                    default: MakeYogaApplicable("724"); break;
                }
                if (Planet[2].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7247");
                }
            }
            // The remaining pairs among Mars, Jupiter, Venus and Saturn, each keyed by the house
            // of its first slot.
            if (Planet[5].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8671"); break;
                    case 4: MakeYogaApplicable("8674"); break;
                    case 7: MakeYogaApplicable("8677"); break;
                    case 9: MakeYogaApplicable("8679"); break;
                    case 10: MakeYogaApplicable("86710"); break;
                    default: MakeYogaApplicable("767"); break;
                }
            }
            // Jupiter and Venus.
            if (Planet[5].RasiNumber == Planet[6].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[5].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8461"); break;
                    case 4: MakeYogaApplicable("8464"); break;
                    case 7: MakeYogaApplicable("8467"); break;
                    case 9: MakeYogaApplicable("8469"); break;
                    case 10: MakeYogaApplicable("84610"); break;
                    default: MakeYogaApplicable("746"); break;
                }
            }
            // Mars and Jupiter.
            if (Planet[3].RasiNumber == Planet[5].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8561"); break;
                    case 4: MakeYogaApplicable("8564"); break;
                    case 7: MakeYogaApplicable("8567"); break;
                    case 9: MakeYogaApplicable("8569"); break;
                    case 10: MakeYogaApplicable("85610"); break;
                    default: MakeYogaApplicable("756"); break;
                }
                if (Planet[3].RasiNumber == Planet[7].RasiNumber)
                {
                    MakeYogaApplicable("7567");
                    if (Planet[3].RasiNumber == Planet[6].RasiNumber)
                    {
                        MakeYogaApplicable("4567");
                    }
                }
            }
            if (Planet[3].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[3].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8571"); break;
                    case 4: MakeYogaApplicable("8574"); break;
                    case 7: MakeYogaApplicable("8577"); break;
                    case 9: MakeYogaApplicable("8579"); break;
                    case 10: MakeYogaApplicable("85710"); break;
                    default: MakeYogaApplicable("757"); break;
                }
            }
            if (Planet[6].RasiNumber == Planet[3].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8451"); break;
                    case 4: MakeYogaApplicable("8454"); break;
                    case 7: MakeYogaApplicable("8457"); break;
                    case 9: MakeYogaApplicable("8459"); break;
                    case 10: MakeYogaApplicable("84510"); break;
                    default: MakeYogaApplicable("745"); break;
                }
            }
            if (Planet[6].RasiNumber == Planet[7].RasiNumber)
            {
                int _Hno = BhavaNumber(Planet[0].RasiNumber, Planet[6].RasiNumber);
                switch (_Hno)
                {
                    case 1: MakeYogaApplicable("8471"); break;
                    case 4: MakeYogaApplicable("8474"); break;
                    case 7: MakeYogaApplicable("8477"); break;
                    case 9: MakeYogaApplicable("8479"); break;
                    case 10: MakeYogaApplicable("84710"); break;
                    default: MakeYogaApplicable("747"); break;
                }
            }
        }

        #endregion Methods

        #region Methods

        /// <summary>
        /// Linear scan of the catalogue; rows whose YogaID equals the string get YogaExist set to
        /// true. An ID with no row changes nothing, and flags are only ever set, never cleared, so
        /// repeated calls are harmless.
        /// </summary>
        void MakeYogaApplicable(string YogaID)
        {
            // Each element is cast to YogaIdName by the foreach; the loop does not stop at the
            // first match, so duplicate rows with the same ID are all flagged.
            foreach (YogaIdName item in _AllYogaList)
            {
                if (item.YogaID == YogaID)
                {
                    item.YogaExist = true;
                }
            }
        }

        /// <summary>
        /// Returns the distinct HouseNo values of slots 1 to 7, as boxed ints, in order of first
        /// appearance. Example: Sun and Moon in house 1 and the rest in house 7 give [1, 7].
        /// Callers test whether every listed house is in an allowed set.
        /// </summary>
        public static ArrayList HousesListofPlanets(YogaPlanet[] Planet)
        {
            ArrayList HouseList = new ArrayList();
            HouseList.Add(Planet[1].HouseNo);

            // Slot 1 seeded the list, so the loop starts at the Moon and skips any house already
            // listed.
            for (int planet = 2; planet < 8; planet++)
            {
                bool AlreadyListed = false;
                for (int house = 0; house < HouseList.Count; house++)
                {
                    if ((int)HouseList[house] == Planet[planet].HouseNo)
                    {
                        AlreadyListed = true;
                        break;
                    }
                }
                if (AlreadyListed == false)
                {
                    HouseList.Add(Planet[planet].HouseNo);
                }
            }
            return HouseList;
        }
        #endregion Methods
    }
}
