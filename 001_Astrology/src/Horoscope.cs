/*
 * Builds a complete horoscope from birth data. The constructors compute every position through one
 * Planets instance and localize each label with SqlData lookups against a database file attached
 * to a local SQL Server Express instance. From those positions they derive signs, stars,
 * strengths, direction markers, derived points, aspect lists, the divisional table SVargas and the
 * papa scores. The steps run in a fixed order because later ones read earlier results: the papa
 * scores and chart texts read SVargas, and SVargas reads Bhava. Instance methods turn the stored
 * state into chart string arrays and drawn bitmaps. Static methods format panchanga, balance dasa
 * and Malayalam date values and build the mahadasa, antardasa and sub-period lists from a birth
 * balance, each rebuilding the connection string itself.
 */
using System;
using System.Collections.Generic;
using System.Drawing;

namespace Astrology
{
	/// <summary>
	/// Build all horoscopic informations
	/// </summary>
	public class Horoscope
	{
		/// <summary>input persons name </summary>
		public string Name;
		/// <summary>Sex of the person</summary>
		public string Sex;
		/// <summary>To store input date and time</summary>
		public DateTime Time;
		/// <summary>Date and time for calculate planet position after 24 hours </summary>
		public DateTime Time2;
		/// <summary> Sun rise time of input date </summary>
		public DateTime SunRise;
		/// <summary>Sun set time of input date</summary>
		public DateTime SunSet;
		/// <summary>Input Location</summary>
		public LatLonLoc Location;
		/// <summary>Language used</summary>
		public string Language ;
		/// <summary>Malayalam date</summary>
		public MalDateTime MalDate;
		/// <summary>Panchanga ( abrige complete horojatakam)</summary>
		public Panchaga Panchanga;
		/// <summary>
		/// Balance dasa and date at the time life
		/// </summary>
		public BalanceDasa BalanceDasa;
		/// <summary>PapaValues in Rasi</summary>
		public PapaValues PapaValuesRasi;
		/// <summary>PapaValues in Bhava</summary>
		public PapaValues PapaValuesBhava;
		/// <summary>Planet informations</summary>
		public Planet[] ThePlanet = new Planet[23];
		/// <summary>Ashtakavaga</summary>
		public int[,] AshVarga;
		/// <summary>Ayana poject at the time of birthTime in string</summary>
		public string AyanaStr;
		/// <summary>to stor Sid time as string at the time of birthTime </summary>
		public string SidTimeStr;
		/// <summary>Bhava informations</summary>
		public double[,] Bhava = new double[13,3];
		/// <summary> planetary position in 16 sothras varga</summary>
		public int[,] SVargas = new int[23, 12];
		/// <summary>
		/// Comma-separated rasi chart text, built last in each constructor by
		/// BuildPlanetRasiStrBureau with chart 0 and style 0. It holds the localized heading, then
		/// twelve fields for signs 1 to 12, each with the short names of slots 0 to 10 placed in
		/// that sign.
		/// </summary>
		public string RasiChart;
		/// <summary>
		/// Connection string for every SqlData lookup made by the instance methods. Each
		/// constructor sets it before its first lookup. The static methods have no instance, so
		/// they build the same string locally.
		/// </summary>
		private string DataConnString ;

		#region "Constructors"
		/// <summary>
		/// Constructor verion 1.0
		/// </summary>
		/// <param name="HoroInData">Structure containes all input data</param>
		public Horoscope (HoroscopeInData HoroInData,string CDpath, PapaExceptions papaExceptions)
		{
			// The database file is expected in a folder under the user's Personal folder, named
			// after the last segment of the current working directory. For example, a working
			// directory ending in \Bin points to Personal\Bin. The string attaches that .mdf file
			// to a local SQL Server Express instance with Windows integrated security.
			string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
			string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
			DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

			Name = HoroInData.Name;
			// A true Sex flag is stored as "Male" and false as "Female"; only this text is kept on
			// the object.
			if (HoroInData.Sex)
				Sex = "Male";
			else
				Sex = "Female";
			Time = HoroInData.BirTime;
			// This applies only when CDpath is exactly "Evl". If the birth year falls outside the
			// range tested below, Time moves forward by a fixed number of years, and every later
			// calculation, including Time2, uses the shifted time.
			if (CDpath == "Evl")
			{
				if (Time.Year > 2011 || Time.Year < 2004)
					Time = Time.AddYears(225);

			}
			// Time2 is one day later. Only Mars, Mercury, Jupiter, Venus and Saturn are computed
			// at it, so that their Position2 can be compared with Position to set the direction
			// marker.
			Time2 = Time.AddHours(24);
			Location = new LatLonLoc (HoroInData.Location);
			Language = HoroInData.Language ;
			// All astronomical values come from this one Planets instance, built for the location
			// with Lahari ayanamsa. Slots of ThePlanet run 0 lagna, 1 Sun, 2 Moon, 3 Mars, 4
			// Mercury, 5 Jupiter, 6 Venus, 7 Saturn, 8 and 9 from MoonRahuKethu, 10 from
			// Satellites, 11 to 13 Uranus, Neptune and Pluto, and 14 to 22 derived points. Slot
			// numbers are later cast to PlanetsID, so this order has to match that enum.
			Planets p1 = new Planets (Location, Ayanamsa.Lahari);
			AyanaStr = Planets.DegreeToString(p1.Aynamsa(Time), false);
			ThePlanet[0].Position = p1.Lagnam(Time);
			ThePlanet[0].Position2 = ThePlanet[0].Position + 30;
			SidTimeStr = Planets.DegreeToString(p1.SidTime, false) ;
			ThePlanet[1].Position = p1.Sun(Time);
			ThePlanet[1].Position2 = ThePlanet[1].Position + 30;
			// MoonRahuKethu returns the Moon and fills slots 8 and 9 through its out parameters;
			// slot 8 is the one the derived-point code labels Rahu.
			ThePlanet[2].Position = p1.MoonRahuKethu(Time, out ThePlanet[8].Position , out ThePlanet[9].Position);
			ThePlanet[3].Position = p1.Mars(Time);
			ThePlanet[3].Position2 = p1.Mars(Time2); ;
			ThePlanet[4].Position = p1.Mercury(Time);
			ThePlanet[4].Position2 = p1.Mercury(Time2);
			ThePlanet[5].Position = p1.Jupiter(Time);
			ThePlanet[5].Position2 = p1.Jupiter(Time2);
			ThePlanet[6].Position = p1.Venus(Time);
			ThePlanet[6].Position2 = p1.Venus(Time2);
			ThePlanet[7].Position = p1.Saturn(Time);
			ThePlanet[7].Position2 = p1.Saturn(Time2);
			DateTime d1 = new DateTime();int i1;
			// Satellites is asked for index 0, and its date and integer outputs land in d1 and i1.
			// The same i1 later receives the lagna-sign output of the chart string built at the
			// end of the constructor.
			ThePlanet[10].Position = p1.Satellites(Time, 0, out d1, out i1);
			ThePlanet[11].Position = p1.Uranus(Time);
			ThePlanet[12].Position = p1.Neptune(Time);
			ThePlanet[13].Position = p1.Pluto(Time);
			// Slots 0 to 13 get localized short and long names keyed SPL<i> and PL<i>, then sign,
			// degree within sign, full degree string and star. Slots 11 to 13 receive these too,
			// although InitializeSVargas leaves their columns 0 to 8 at zero.
			for (int i = 0; i< 14; i ++ )
			{
				ThePlanet[i].ShortName = SqlData.GetSqlData(DataConnString , "HeadStrings", "HED"+ Language, "IdStr", "SPL" + i);
				ThePlanet[i].LongName = SqlData.GetSqlData(DataConnString , "HeadStrings", "HED"+ Language, "IdStr", "PL" + i);
				// A sign spans 30 degrees, so a position of 95.5 gives (int)3.18 + 1 = 4. The
				// degree within the sign is then 95.5 - 3 * 30 = 5.5.
				ThePlanet[i].RasiNumber = (int)(ThePlanet[i].Position / 30) + 1;
				ThePlanet[i].RasiName = SqlData.GetSqlData(DataConnString , "HeadStrings" ,"HED"+ Language, "IdStr", "RASI"+ ThePlanet[i].RasiNumber.ToString());
				ThePlanet[i].RasiDegree = Planets.DegreeToString(ThePlanet[i].Position - (ThePlanet[i].RasiNumber - 1) * 30, true);
				ThePlanet[i].DegreeString = Planets.DegreeToString(ThePlanet[i].Position, false);
				// A star spans 40/3 degrees and a quarter of it is one pada. For 95.5, 95.5 * 3 /
				// 40 = 7.1625, so the star key is S7 and the pada is (int)(0.1625 * 4) + 1 = 1,
				// giving the localized star name followed by ", 1".
				ThePlanet[i].RasiStar = SqlData.GetSqlData(DataConnString, "NAKSHATRA" , "NAK" + Language, "IdStr", "S" + (int)( ThePlanet[i].Position * 3 / 40 )) + ", " + ((int)(Planets.InternalFunction.fract(ThePlanet[i].Position * 3 / 40) * 4) + 1).ToString();
				// Positional strength is computed only for slots 1 to 9, with the slot number cast
				// to PlanetsID; its localized label is looked up by the enum value's name. The
				// lagna and slots 10 to 13 get PlnStrength.NA and "-".
				if (i != 0 && i < 10 )
				{
					ThePlanet[i].PosStreng = Planets.PositionalStrength(ThePlanet[i].Position, (PlanetsID)i);
					ThePlanet[i].StrPosStreng = SqlData.GetSqlData(DataConnString,"HeadStrings" , "HED" + Language, "IdStr", ThePlanet[i].PosStreng.ToString());
					// Only Mars, Mercury, Jupiter, Venus and Saturn get a direction. The
					// assignment inside the parentheses both stores Direction and appends the same
					// symbol to RasiDegree. A later position equal to or below the current one
					// counts as "<", which the papa code handles as its Ret case.
					if (i > 2 && i < 8 )
					{
						if (ThePlanet[i].Position2 > ThePlanet[i].Position)
							ThePlanet[i].RasiDegree = ThePlanet[i].RasiDegree + (ThePlanet[i].Direction = ">");
						else 
							ThePlanet[i].RasiDegree = ThePlanet[i].RasiDegree + (ThePlanet[i].Direction = "<");
					}
				}
				else
				{
					ThePlanet[i].PosStreng = PlnStrength.NA;
					ThePlanet[i].StrPosStreng = "-";
				}
			}
			//For asthangatha
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[2].Position) <= 12)
				ThePlanet[2].RasiDegree += "☺";
			// Each body has its own distance limit from the Sun for the "☺" marker: Moon 12 in the
			// check above, Mars 17, Mercury 13, Jupiter 11, Venus 9, Saturn 15. The marker is
			// appended after any direction symbol, so text such as "5°..>☺" can result.
			// GetKujaPapaAnalysis and GetPapaValueAt repeat the Mars and Saturn limits.
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[3].Position) <= 17)
				ThePlanet[3].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[4].Position) <= 13)
				ThePlanet[4].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[5].Position) <= 11)
				ThePlanet[5].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[6].Position) <=9)
				ThePlanet[6].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[7].Position) <= 15)
				ThePlanet[7].RasiDegree += "☺";

			//Create Prasna planet for array locetion 14 -->22
			ThePlanet[14].Position = ThePlanet[0].Position + ThePlanet[2].Position + ThePlanet[10].Position;
			// Slots 14 to 22 are sums and multiples of computed positions and can go well past
			// 360; for example, lagna 100, Moon 200 and slot 10 at 80 put slot 14 at 380. They are
			// normalized only in the loop below, so slots 15 and 16 are built from the raw slots
			// 14 and 15, and nothing else may read them before that loop.
			ThePlanet[15].Position = ThePlanet[14].Position + ThePlanet[1].Position;
			ThePlanet[16].Position = ThePlanet[15].Position + ThePlanet[8].Position; //(Rahu)
			ThePlanet[17].Position = (ThePlanet[0].Position * 5) + ThePlanet[10].Position;
			ThePlanet[18].Position = (ThePlanet[2].Position * 8) + ThePlanet[10].Position;
			ThePlanet[19].Position =  (ThePlanet[10].Position * 7) + ThePlanet[1].Position;
			ThePlanet[20].Position = ThePlanet[17].Position + ThePlanet[18].Position + ThePlanet[19].Position;
			ThePlanet[21].Position = ThePlanet[0].Position + ThePlanet[1].Position;
			ThePlanet[22].Position = (ThePlanet[0].Position + ThePlanet[2].Position + ThePlanet[7].Position) * 9;
			for (int i = 14; i < 23 ; i ++)
			{
				// Normalizing has to come first because the sign number is derived from Position /
				// 30. The short name "--" and the Prasna<i> long-name keys set these derived rows
				// apart from the real bodies.
				ThePlanet[i].Position = Planets.NormalizeDegree(ThePlanet[i].Position);
				ThePlanet[i].ShortName = "--" ;
				ThePlanet[i].LongName = SqlData.GetSqlData(DataConnString,"HeadStrings" , "HED"+ Language, "IdStr", "Prasna" + i);
				ThePlanet[i].RasiNumber = (int)(ThePlanet[i].Position / 30) + 1;
				ThePlanet[i].RasiName = SqlData.GetSqlData(DataConnString,"HeadStrings" , "HED"+ Language, "IdStr", "RASI"+ ThePlanet[i].RasiNumber.ToString());
				ThePlanet[i].RasiDegree = Planets.DegreeToString(ThePlanet[i].Position - (ThePlanet[i].RasiNumber - 1) * 30, true);
				ThePlanet[i].DegreeString = Planets.DegreeToString(ThePlanet[i].Position, false);
				ThePlanet[i].RasiStar = SqlData.GetSqlData(DataConnString, "NAKSHATRA" ,"NAK"+ Language, "IdStr", "S" + (int)( ThePlanet[i].Position * 3 / 40 )) + ", " + ((int)(Planets.InternalFunction.fract(ThePlanet[i].Position * 3 / 40) * 4) + 1).ToString();

			}

			// Find who are looking a rasi ;
			for (int i = 0; i < 23; i++)
				ThePlanet[i].StrDhristi = WhoAreLookingMe(ThePlanet[i].RasiNumber);

			// These calls depend on state filled above: sunrise, sunset and the Malayalam date use
			// Time, the panchanga takes the Sun and Moon, and the balance dasa takes the Moon.
			SunRise = p1.SunRise(Time);
			SunSet = p1.SunSet(Time);
			MalDate = p1.EngDateToMalayalam(Time);
			Panchanga = p1.Panchanga(ThePlanet[1].Position, ThePlanet[2].Position);
			BalanceDasa = GetBalanceDasaPeriod(ThePlanet[2].Position);
			Bhava = p1.Mid12Bhavas(Time);
			// InitializeSVargas reads Bhava, so Mid12Bhavas has to stay above it. The papa values
			// and RasiChart read SVargas together with the strength and direction fields, so they
			// come after both.
			SVargas = InitializeSVargas();
			// The papa values are built twice from the same data: true counts houses on column 0
			// of SVargas, false on columns 9 to 11. papaExceptions decides which conditions cancel
			// a point.
			PapaValuesRasi = BuildPapaValues(true, papaExceptions);
			PapaValuesBhava = BuildPapaValues(false, papaExceptions);
			AshVarga = p1.AshtaVargam(Time);
			// Chart 0 with style 0 gives the rasi chart in fixed sign order; the lagna sign it
			// reports goes to the throwaway i1.
			RasiChart = BuildPlanetRasiStrBureau(0, out i1, 0);
		}

        /// <summary>
        /// Lists the short names of slots 1 to 9 whose aspect from their own sign, per
        /// Planets.IsHaveAspect, falls on the given sign, joined with ", ". It returns an empty
        /// string when none does. While the text is still shorter than two characters, a name
        /// replaces it rather than being appended, so the first match has no leading separator. It
        /// reads ShortName and RasiNumber, so it can only run after those are filled.
        /// </summary>
        private string WhoAreLookingMe(int Rasi)
        {
            string strDhristi = "";
            for (int i = 1; i < 10; i++)
            {
                if (Planets.IsHaveAspect((PlanetsID)i, ThePlanet[i].RasiNumber, Rasi))
                {
                    if (strDhristi.Length < 2)
                        strDhristi = ThePlanet[i].ShortName;
                    else
                        strDhristi = strDhristi + ", " + ThePlanet[i].ShortName;
                }
            }
            return strDhristi;
        }

		/// <summary>
		/// Alternate Constructor withient struck
		/// </summary>
		/// <param name="HName">Name</param>
		/// <param name="HSex">Male/Female </param>
		/// <param name="HBirTime">Date time</param>
		/// <param name="HLocation">Location</param>
		/// <param name="HLanguage">Langauge to be used</param>
		public Horoscope (string HName, bool HSex, DateTime HBirTime, LatLonLoc HLocation, string HLanguage, string CDpath, PapaExceptions papaExceptions)
		{
			// Follows the same steps in the same order as the struct-based constructor, taking
			// each input as a separate argument. A change to either constructor is not carried
			// over to the other.
			Name = HName;
			string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
			string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
			DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

			if (HSex)
				Sex = "Male";
			else
				Sex = "Female";
			Time = HBirTime;
			// Same CDpath "Evl" year shift as in the other constructor, applied before Time2 and
			// every position are computed.
			if (CDpath == "Evl")
			{
				if (Time.Year > 2011 || Time.Year < 2004)
					Time = Time.AddYears(225);

			}
			Time2 = Time.AddHours(24);
			// The given LatLonLoc is stored as passed, whereas the other constructor builds a new
			// LatLonLoc from its input.
			Location = HLocation;
			Language = HLanguage;
			Planets p1 = new Planets (Location, Ayanamsa.Lahari);
			AyanaStr = Planets.DegreeToString(p1.Aynamsa(Time), false);
			ThePlanet[0].Position = p1.Lagnam(Time);
			ThePlanet[0].Position2 = ThePlanet[0].Position + 30;
			SidTimeStr = Planets.DegreeToString(p1.SidTime, false);
			ThePlanet[1].Position = p1.Sun(Time);
			ThePlanet[1].Position2 = ThePlanet[1].Position + 30;
			ThePlanet[2].Position = p1.MoonRahuKethu(Time, out ThePlanet[8].Position , out ThePlanet[9].Position);
			ThePlanet[3].Position = p1.Mars(Time);
			ThePlanet[3].Position2 = p1.Mars(Time2);
			ThePlanet[4].Position = p1.Mercury(Time);
			ThePlanet[4].Position2 = p1.Mercury(Time2);
			ThePlanet[5].Position = p1.Jupiter(Time);
			ThePlanet[5].Position2 = p1.Jupiter(Time2);
			ThePlanet[6].Position = p1.Venus(Time);
			ThePlanet[6].Position2 = p1.Venus(Time2);
			ThePlanet[7].Position = p1.Saturn(Time);
			ThePlanet[7].Position2 = p1.Saturn(Time2);
			DateTime d1 = new DateTime();int i1;
			ThePlanet[10].Position = p1.Satellites(Time, 0, out d1, out i1);
			ThePlanet[11].Position = p1.Uranus(Time);
			ThePlanet[12].Position = p1.Neptune(Time);
			ThePlanet[13].Position = p1.Pluto(Time);
			// Same per-slot derivation as in the other constructor: names, sign, degrees and star
			// for slots 0 to 13, strength for slots 1 to 9, and direction for slots 3 to 7.
			for (int i = 0; i < 14; i++)
			{
				ThePlanet[i].ShortName = SqlData.GetSqlData( DataConnString , "HeadStrings" ,"HED"+ Language, "IdStr", "SPL" + i);
				ThePlanet[i].LongName = SqlData.GetSqlData(DataConnString , "HeadStrings", "HED"+ Language, "IdStr", "PL" + i);
				ThePlanet[i].RasiNumber = (int)(ThePlanet[i].Position / 30) + 1;
				ThePlanet[i].RasiName = SqlData.GetSqlData(DataConnString , "HeadStrings" ,"HED"+ Language, "IdStr", "RASI" + ThePlanet[i].RasiNumber);
				ThePlanet[i].RasiDegree = Planets.DegreeToString(ThePlanet[i].Position - (ThePlanet[i].RasiNumber - 1) * 30, true);
				ThePlanet[i].DegreeString = Planets.DegreeToString(ThePlanet[i].Position, false);
				ThePlanet[i].RasiStar = SqlData.GetSqlData(DataConnString, "NAKSHATRA" , "NAK" + Language, "IdStr", "S" + (int)(ThePlanet[i].Position * 3 / 40)) + ", " + ((int)(Planets.InternalFunction.fract(ThePlanet[i].Position * 3 / 40) * 4) + 1).ToString();
				if (i != 0 && i < 10)
				{
					ThePlanet[i].PosStreng = Planets.PositionalStrength(ThePlanet[i].Position, (PlanetsID)i);
					ThePlanet[i].StrPosStreng =SqlData.GetSqlData(DataConnString, "HeadStrings" , "HED" + Language, "IdStr", ThePlanet[i].PosStreng.ToString());
					if (i > 2 && i < 8 )
					{
						if (ThePlanet[i].Position2 > ThePlanet[i].Position)
							ThePlanet[i].RasiDegree = ThePlanet[i].RasiDegree + (ThePlanet[i].Direction = ">");
						else 
							ThePlanet[i].RasiDegree = ThePlanet[i].RasiDegree + (ThePlanet[i].Direction = "<");
					}
				}
				else
				{
					ThePlanet[i].PosStreng = PlnStrength.NA;
					ThePlanet[i].StrPosStreng = "-";
				}
			}

			//asthahgatha
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[2].Position) <= 12)
				ThePlanet[2].RasiDegree += "☺";
			// Same Sun-distance limits as in the other constructor, with the Moon's check of 12
			// just above.
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[3].Position) <= 17)
				ThePlanet[3].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[4].Position) <= 13)
				ThePlanet[4].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[5].Position) <= 11)
				ThePlanet[5].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[6].Position) <= 9)
				ThePlanet[6].RasiDegree += "☺";
			if (Planets.Distance(ThePlanet[1].Position, ThePlanet[7].Position) <= 15)
				ThePlanet[7].RasiDegree += "☺";

			// Derived points 14 to 22 are raw sums here and get normalized in the loop below
			// before their signs are computed.
			ThePlanet[14].Position = ThePlanet[0].Position + ThePlanet[2].Position + ThePlanet[10].Position;
			ThePlanet[15].Position = ThePlanet[14].Position + ThePlanet[1].Position;
			ThePlanet[16].Position = ThePlanet[15].Position + ThePlanet[8].Position;
			ThePlanet[17].Position = (ThePlanet[0].Position * 5) + ThePlanet[10].Position;
			ThePlanet[18].Position = (ThePlanet[2].Position * 8) + ThePlanet[10].Position;
			ThePlanet[19].Position =  (ThePlanet[10].Position * 7) + ThePlanet[1].Position;
			ThePlanet[20].Position = ThePlanet[17].Position + ThePlanet[18].Position + ThePlanet[19].Position;
			ThePlanet[21].Position = ThePlanet[0].Position + ThePlanet[1].Position;
			ThePlanet[22].Position = (ThePlanet[0].Position + ThePlanet[2].Position + ThePlanet[7].Position) * 9;
			for (int i = 14; i < 23; i ++)
			{
				ThePlanet[i].Position = Planets.NormalizeDegree(ThePlanet[i].Position);
				ThePlanet[i].ShortName =  "--";
				ThePlanet[i].LongName = SqlData.GetSqlData(DataConnString , "HeadStrings" , "HED"+ Language, "IdStr", "Prasna" + i);
				ThePlanet[i].RasiNumber = (int)(ThePlanet[i].Position / 30) + 1;
				ThePlanet[i].RasiName = SqlData.GetSqlData(DataConnString,"HeadStrings" , "HED"+ Language, "IdStr", "RASI" + ThePlanet[i].RasiNumber.ToString());
				ThePlanet[i].RasiDegree = Planets.DegreeToString(ThePlanet[i].Position - (ThePlanet[i].RasiNumber - 1) * 30, true);
				ThePlanet[i].DegreeString = Planets.DegreeToString(ThePlanet[i].Position, false);
				ThePlanet[i].RasiStar = SqlData.GetSqlData(DataConnString, "NAKSHATRA" , "NAK" + Language, "IdStr", "S" + (int)(ThePlanet[i].Position * 3 / 40)) + ", " + ((int)(Planets.InternalFunction.fract(ThePlanet[i].Position* 3 / 40) * 4) + 1).ToString();
			}
			// Aspects are found for all 23 slots, including the derived points, but only slots 1
			// to 9 act as the aspecting bodies.
			for (int i = 0; i < 23; i ++)
				ThePlanet[i].StrDhristi = WhoAreLookingMe(ThePlanet[i].RasiNumber);
			// The remaining values follow the other constructor's order, with Mid12Bhavas before
			// InitializeSVargas and SVargas before the papa values and chart string.
			SunRise = p1.SunRise(Time);
			SunSet = p1.SunSet(Time);
			MalDate = p1.EngDateToMalayalam(Time);
			Panchanga = p1.Panchanga(ThePlanet[1].Position, ThePlanet[2].Position);
			BalanceDasa = GetBalanceDasaPeriod(ThePlanet[2].Position);
			Bhava = p1.Mid12Bhavas(Time);
			SVargas = InitializeSVargas();
			PapaValuesRasi = BuildPapaValues(true, papaExceptions);
			PapaValuesBhava = BuildPapaValues(false, papaExceptions);
			AshVarga = p1.AshtaVargam(Time);
			RasiChart = BuildPlanetRasiStrBureau(0, out i1, 0);
		}
		#endregion
		
		#region"Ashtakavarga Methods"

        /// <summary>
        /// Build Ashtakavarga String
        /// </summary>
        /// <param name="Ashtak"></param>
        /// <returns></returns>
		public string[] BuildAshtavargaString (int[,] Ashtak) 
		{
			// Returns nine '?'-separated rows. Row 0 is the localized heading AHTAK2. Rows 1 to 7
			// start with the long name of slots 1 to 7, followed by the 13 values of Ashtak rows 0
			// to 6. Row 8 takes its label from field 13 of the heading and its values from Ashtak
			// row 7. Ashtak needs at least 8 rows and 13 columns, and the heading at least 14
			// '?'-separated fields; otherwise an IndexOutOfRangeException is thrown.
			string[] A = new string[9];
			A[0] = SqlData.GetSqlData(DataConnString, "HeadStrings" , "HED" + Language, "IdStr", "AHTAK2");
			for (int i = 0; i < 7;i ++) 
			{
				A[i+1] = ThePlanet[i+1].LongName;
				for (int j = 0;j < 13;j ++)
					A[i + 1] += "?" + Ashtak[i, j] ;
			}
			A[8] = A[0].Split('?')[13];
			for (int i = 0;i < 13;i ++)
				A[8] += "?" + Ashtak[7, i];
			return A;
		}
        #endregion
        #region "Varga and all depending methods"

        /// <summary>
        /// 16 Varga Information
        /// </summary>
        /// <returns></returns>
        private int[,] InitializeSVargas()
        {
            // Each row is a slot of ThePlanet and each column a division. Columns 0 to 8 come from
            // Planets.SpthaVargaOfAPlanet for every slot except 11 to 13, which stay 0. Columns 9
            // to 11 are filled only for slots 0 to 13. They hold a sign counted from the bhava
            // ranges, from 30-degree windows around the Moon, and from windows around Venus.
            int[,] arry = new int[23, 12];
            int[] shthavarg = new int[9];
            double StartRange;
            double EndRange;
            for (int i = 0; i < 23; i++)
            {
                if (i != 11 && i != 12 && i != 13)
                {
                    shthavarg  = Planets.SpthaVargaOfAPlanet(ThePlanet[i].Position);
                    for (int j = 0; j < 9; j++)
                        arry[i, j] = shthavarg[j];
                }
            }
            //navatesam
            for (int i = 0; i < 14; i++)
            {
                // Column 9 uses the first bhava j whose range from Bhava[j, 0] to Bhava[j, 2]
                // holds the position, giving j plus the lagna's column-0 sign, less 12 when above
                // 12. For example, lagna sign 10 and bhava 4 give 14 - 12 = 2. This relies on row
                // 0 being filled by the loop above; a position found in no range keeps 0.
                for (int j = 0; j < 12; j++)
                {
                    StartRange = Bhava[j, 0];
                    EndRange = Bhava[j, 2];
                    if (Planets.IsInnerPosition(ThePlanet[i].Position, StartRange, EndRange))
                    {
                        arry[i, 9] = j + arry[0, 0]; ;
                        if (arry[i, 9] <= 12)
                            break;
                        else
                            arry[i, 9] -= 12; 
                        break;
                    }
                }
                // Column 10 tests thirteen 30-degree windows starting 15 degrees before the Moon,
                // and adds the index of the first window holding the position to the Moon's
                // column-0 sign. With the Moon at 100 degrees in sign 4, a body at 160 falls in
                // window 2 (145 to 175), giving 6. The thirteenth window is the first one shifted
                // by 360 degrees.
                for (int j = 0; j < 13; j++)
                {
                    StartRange = ThePlanet[2].Position + j * 30 - 15;
                    EndRange = StartRange + 30;
                    if (Planets.IsInnerPosition(ThePlanet[i].Position, StartRange, EndRange))
                    {
                        arry[i, 10] = j + arry[2, 0];
                        if (arry[i, 10] <= 12)
                            break;
                        else
                            arry[i, 10] -= 12; 
                        break;
                    }
                }
                // Column 11 repeats the same windows around Venus, slot 6, and adds Venus's
                // column-0 sign.
                for (int j = 0; j < 13; j++)
                {
                    StartRange = ThePlanet[6].Position + j * 30 - 15;
                    EndRange = StartRange + 30;
                    if (Planets.IsInnerPosition(ThePlanet[i].Position, StartRange, EndRange))
                    {
                        arry[i, 11] = j + arry[6, 0]; ;
                        if (arry[i, 11] <= 12)
                            break;
                        else
                            arry[i, 11] -= 12; 
                        break;
                    }
                }
            }
            return arry;
        }
		#endregion

		#region "Papavalue methods "
		/// <summary>
		/// Get Kuja Papa analysis basrd on Rasi (ture) or Bhava(false)
		/// </summary>
		/// <param name="Rasibased"></param>
		/// <returns></returns>
		private string GetKujaPapaAnalysis(bool Rasibased, out bool Kuja, out string ExceptionStr)
        {
            // Returns the localized Kuja text and reports through Kuja whether the Mars affliction
            // stands. A house value of 0 returns the KujaP0 text with Kuja false. Otherwise the
            // first matching cancelling condition appends its text and sets ExceptionStr, checked
            // in this order: Mars's own strength, Jupiter's aspect on Mars's sign, a lagna in sign
            // 4 or 5, Mars within 17 degrees of the Sun, and a "<" direction. Kuja becomes true
            // only when none applies. Unlike GetPapaValueAt, these checks do not consult the
            // PapaExceptions flags.
            Kuja = false;
            ExceptionStr = "";
            string Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaP0");
            int KujaVal = GetKujaPapaValue(Rasibased);
            if (KujaVal == 0)
                return Str;
            // Every xxx in the KujaP1 text becomes the house number; for example, Mars in the 7th
            // from the reference yields 7.
            Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaP1").Replace("xxx", KujaVal.ToString());
            switch (ThePlanet[3].PosStreng)
            {
                case PlnStrength.SwaShethram:
                    ExceptionStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "SwaShethramSh") ;
                    Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaSwsh");
                    return Str;
                case PlnStrength.Ucham:
                    ExceptionStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "UchamSh");
                    Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaUcha");
                    return Str;
                case PlnStrength.MoolaTrikana:
                    ExceptionStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "MoolaTrikanaSh");
                    Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaMoTrikana");
                    return Str;	
                case PlnStrength.Neecham:
                    ExceptionStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "NeechamSh");
                    Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaNeecha");
                    return Str;
                default:
                    // Jupiter's aspect is tested sign to sign on the rasi chart, with the same
                    // IsHaveAspect used for the aspect lists.
                    if (Planets.IsHaveAspect(PlanetsID.Jupiter, ThePlanet[5].RasiNumber, ThePlanet[3].RasiNumber))
                    {
                        ExceptionStr = SqlData.GetSqlData(DataConnString,"HeadStrings" ,"HED" + Language, "IdStr", "JupterEye");
                        Str += SqlData.GetSqlData(DataConnString, "HeadStrings" ,"HED" + Language, "IdStr", "KujaJupAspect") ;
                        return Str;
                    }
                    else if (ThePlanet[0].RasiNumber == 4)
                    {
                       // Both lagna cases use the localized lagna short name SPL0, in parentheses,
                       // as the exception marker.
                       ExceptionStr = "(" + SqlData.GetSqlData(DataConnString, "HeadStrings","HED" + Language, "IdStr", "SPL0") + ")";
                       Str += SqlData.GetSqlData(DataConnString, "HeadStrings","HED" + Language, "IdStr", "KujaKarkLeg");
                        return Str;
                    }
                    else if (ThePlanet[0].RasiNumber == 5)
                    {
                       ExceptionStr = "(" + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "SPL0")+ ")";
                       Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaSimhaLeg");
                        return Str;
                    }
                    else if (Planets.Distance(ThePlanet[1].Position, ThePlanet[3].Position) <= 17)
                    {
                       // The 17-degree limit and the "(☺)" marker match the marker the constructor
                       // appends to Mars's RasiDegree.
                       ExceptionStr = "(☺)";
                       Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaMowddyam");
                        return Str;
                    }
                    else if (ThePlanet[3].Direction == "<")
                    {
                        ExceptionStr = "(<)";
                        Str += SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KujaRet");
                        return Str;
                    }
                    else
                    {
                        Kuja = true;
                        return Str;
                    }
            }
        }
		
		/// <summary>
		/// Build Papa value
		/// </summary>
		/// <param name="RasiBased"></param>
		/// <returns></returns>
		private PapaValues BuildPapaValues(bool RasiBased, PapaExceptions papaExceptions)
        {
            // Builds four display rows. Rows 0 to 2 count from the lagna, the Moon and Venus with
            // weights 1, 0.75 and 0.5, and use columns 9, 10 and 11 when RasiBased is false; each
            // holds a localized heading, six '?'-separated house cells and a subtotal. Row 3 holds
            // the grand total to two decimals, then a comma, a line break and the Kuja analysis.
            // For example, one uncancelled malefic counted from the lagna and one from the Moon
            // give 1 + 0.75 = 1.75.
            PapaValues PV = new PapaValues();
            PV.PapaStr = new string[4];
            float TotalPapaPoints = 0;
            string ExceptionShortStr;
            PV.PapaStr[0] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Papa4") + "?";
            PV.PapaStr[0] += GetPapaValue(9, 1, ref TotalPapaPoints, RasiBased, papaExceptions);
            PV.PapaStr[1] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Papa5") + "?";
            PV.PapaStr[1] += GetPapaValue(10, (float)0.75, ref TotalPapaPoints, RasiBased, papaExceptions);
            PV.PapaStr[2] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Papa6") + "?";
            PV.PapaStr[2] += GetPapaValue(11, (float)0.5, ref TotalPapaPoints, RasiBased, papaExceptions);
            // KujaPosition is the Mars house from GetKujaPapaValue: 2, 4, 7, 8, 12 or 0.
            PV.KujaPosition = GetKujaPapaValue(RasiBased);
            PV.Total = TotalPapaPoints;
            PV.PapaStr[3] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Papa7") + " ? " +  PV.Total.ToString("0.00");
            // GetKujaPapaAnalysis writes PV.KujaPapam directly through its out parameter.
            PV.PapaStr[3] += ",\r\n" + GetKujaPapaAnalysis(RasiBased, out PV.KujaPapam, out ExceptionShortStr);
            return PV;
        }
		
		/// <summary>
		/// Find Kuja Parama Number  basrd on Rasi (True) or Bhava (false)
		/// </summary>
		/// <param name="Rasibased"></param>
		/// <returns></returns>
		private int GetKujaPapaValue(bool RasiBased)
		{
				int KujaHouse;
				int Column;
                if (RasiBased)
                    Column = 0;
                else
                    Column = 9;
                // Counts Kuja's sign from the lagna, inclusive and wrapping, so 1 is the same
                // sign. Column 0 is the rasi chart and column 9 is the bhava column filled in
                // InitializeSVargas.
                KujaHouse = SVargas[3, Column] - SVargas[0, Column] + 1;
				if (KujaHouse < 1)
					KujaHouse += 12;
					// Only houses 2, 4, 7, 8 and 12 count for Kuja; any other house returns 0,
					// which GetKujaPapaAnalysis treats as no affliction. Mars in sign 5 with the
					// lagna in sign 11 gives 5 - 11 + 1 = -5, then 7, which is kept. Mars in sign
					// 3 gives -7, then 5, which returns 0.
					switch (KujaHouse)
					{
						case 2:
						case 4:
						case 7:
						case 8:
						case 12:
							break;
						default:
							KujaHouse = 0;
							break;
					}
				return KujaHouse;
		}

		
		/// <summary>
		/// Get Papa value for a given Vargs SthanaPapam and point
		/// </summary>
		/// <param name="VargaNo">Varga number</param>
		/// <param name="PointValue">Point of the reference (Lagna = 1, Moon = .75, Venus = .5)</param>
		/// <param name="TotalValue">Total value</param>
		/// <param name="RasiBased">Based on Rasi (True) or Bhava (false)</param>
		/// <returns></returns>
		private string GetPapaValue(int VargaNo, float PointValue, ref float TotalValue, bool RasiBased, PapaExceptions papaExceptions)
        {
            // Builds one papa row for one reference point: the cells for houses 1, 2, 4, 7, 8 and
            // 12 from the reference, joined with '?', then the row subtotal V1 to two decimals. V1
            // starts at 0 for each row and is added to TotalValue once, after all six houses. For
            // example, the uncancelled Sun in the 4th and Saturn in the 8th from the lagna give V1
            // = 2, so the row ends in "?2.00".
            float V1 = 0;
            string strPapaVal = GetPapaValueAt(1, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?";
            strPapaVal += GetPapaValueAt(2, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?";
            strPapaVal += GetPapaValueAt(4, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?";
            strPapaVal += GetPapaValueAt(7, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?";
            strPapaVal += GetPapaValueAt(8, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?";
            strPapaVal += GetPapaValueAt(12, VargaNo, PointValue, ref V1, RasiBased, papaExceptions) + "?" + V1.ToString("0.00");
            TotalValue =  TotalValue + V1;
            return strPapaVal;
        }
		
		/// <summary>
		/// Get Papa value of a Sthana papam for the given point
		/// </summary>
		/// <param name="PapaPosition"></param>
		/// <param name="VargaNo"></param>
		/// <param name="PointValue"></param>
		/// <param name="TotalValue"></param>
		/// <param name="RasiBased"></param>
		/// <returns></returns>
		private string GetPapaValueAt(int PapaPosition, int VargaNo, float PointValue, ref float TotalValue, bool RasiBased, PapaExceptions papaExceptions)
        {
            // Checks the Sun, Mars, Saturn and slots 8 and 9 in that order, each counted as a
            // house from the reference row. For each one in PapaPosition it appends the short name
            // and any markers, and adds PointValue to TotalValue unless an enabled exception
            // cancels it. The four marker strings are fetched from the database on every call.
            string strShUcham, strShMooltrikana, strShSwasthan, strShNecham;
            strShUcham = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "UchamSh");
            strShMooltrikana = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "MoolaTrikanaSh");
            strShSwasthan = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "SwaShethramSh");
            strShNecham = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "NeechamSh");
			int ReferenceRow = 0;
            const int LagnaRow = 0, MoonRow = 2, VenusRow = 6;
            int ShathaNo;
            string ReturnStr = "";
            // PointValue picks the reference row: 1 for the lagna, 0.75 for the Moon, 0.5 for
            // Venus. The equality tests hold because GetPapaValue passes these same float
            // constants; any other value leaves the lagna row.
            if ( PointValue == 1)
                ReferenceRow = LagnaRow;
            else if ( PointValue == (float)0.75)
                ReferenceRow = MoonRow;
            else if (PointValue == (float)0.5 )
                ReferenceRow = VenusRow;
            // A rasi-based count always uses column 0, so VargaNo matters only for bhava-based
            // counts, where GetPapaValue passes 9, 10 or 11.
            if (RasiBased)
				VargaNo = 0;
            // House from the reference, wrapping at 12: the Sun in sign 2 with the reference in
            // sign 11 gives 2 - 11 + 1 = -8, then 4, which matches PapaPosition 4.
            ShathaNo = SVargas[1, VargaNo] - SVargas[ReferenceRow, VargaNo] + 1;
            if (ShathaNo < 1)
                ShathaNo += 12;
            if (ShathaNo == PapaPosition)
            {
				bool Add =true;
				ReturnStr =  ReturnStr + ThePlanet[1].ShortName;
                // Each strength case cancels the point and appends its marker only when the
                // matching PapaExceptions flag is on. Strength values without a case change
                // nothing.
                switch (ThePlanet[1].PosStreng)
                {
					case PlnStrength.Ucham:
						if ( papaExceptions.Ucham)
						{
							Add = false;
							ReturnStr = ReturnStr +  strShUcham;
						}
						break;
					case PlnStrength.MoolaTrikana:
						if (papaExceptions.MoolaTrikona)
						{
							Add = false;
							ReturnStr = ReturnStr  + strShMooltrikana;
						}
						break;
					case PlnStrength.SwaShethram:
						if (papaExceptions.SwaShethram)
						{
												Add = false;
												ReturnStr =  ReturnStr + strShSwasthan;
						}
						break;
					case PlnStrength.Neecham:

						if (papaExceptions.Neecham)
						{
							Add = false;
							ReturnStr = ReturnStr+strShNecham;

						}
						break;
                }
				// Jupiter's aspect is tested in the same column VargaNo, so a bhava-based count
				// checks it on those column signs. Several cancelling conditions can append
				// several markers, but the point is added at most once.
				if ((Planets.IsHaveAspect(PlanetsID.Jupiter, SVargas[5,VargaNo],SVargas[1,VargaNo]))  && (papaExceptions.JupiterAspect))
                {
					ReturnStr = ReturnStr + "(" + ThePlanet[5].ShortName + ")";
					Add = false;
                }
				if (Add)
                    TotalValue =TotalValue + PointValue;
            }
            // Mars has two further cancelling conditions: lying within 17 degrees of the Sun with
            // Mowddyam on, and having a "<" direction with Ret on. The distance uses full
            // positions, not the column value.
            ShathaNo = SVargas[3, VargaNo] - SVargas[ReferenceRow, VargaNo] + 1;
            if (ShathaNo < 1)
                ShathaNo += 12;
            if (ShathaNo == PapaPosition)
            {
				bool Add = true;
				ReturnStr = ReturnStr + ThePlanet[3].ShortName;
                switch (ThePlanet[3].PosStreng)
                {
					case PlnStrength.Ucham:
						if (papaExceptions.Ucham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShUcham;
						}
						break;
					case PlnStrength.MoolaTrikana:
						if (papaExceptions.MoolaTrikona)
						{
							Add = false;
							ReturnStr = ReturnStr + strShMooltrikana;
						}
						break;
					case PlnStrength.SwaShethram:
						if (papaExceptions.SwaShethram)
						{
							Add = false;
							ReturnStr = ReturnStr + strShSwasthan;
						}
						break;
					case PlnStrength.Neecham:
						if (papaExceptions.Neecham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShNecham;

						}
                        break;
                }
				if ((Planets.IsHaveAspect(PlanetsID.Jupiter, SVargas[5,VargaNo], SVargas[3,VargaNo]))  && (papaExceptions.JupiterAspect))
                {
					ReturnStr = ReturnStr + "(" + ThePlanet[5].ShortName + ")";
					Add = false;
                }
				if (Planets.Distance(ThePlanet[1].Position, ThePlanet[3].Position) <= 17 && (papaExceptions.Mowddyam))
                {
                       ReturnStr = ReturnStr + "(☺)";
                       Add = false;
                }
				if ((ThePlanet[3].Direction == "<") && (papaExceptions.Ret))
                {
                    ReturnStr = ReturnStr + "(<)";
                    Add = false;
                }
				if (Add)
                    TotalValue =TotalValue + PointValue;
            }
            // Saturn follows the same pattern as Mars, with a 15-degree Sun limit that matches the
            // constructor's marker.
            ShathaNo = SVargas[7, VargaNo] - SVargas[ReferenceRow, VargaNo] + 1;
            if (ShathaNo < 1)
                ShathaNo += 12;
            if (ShathaNo == PapaPosition)
            {
				bool Add = true;
				ReturnStr = ReturnStr + ThePlanet[7].ShortName;
                switch (ThePlanet[7].PosStreng)
                {
					case PlnStrength.Ucham:
						if (papaExceptions.Ucham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShUcham;
						}
						break;
					case PlnStrength.MoolaTrikana:
						if (papaExceptions.MoolaTrikona)
						{
							Add = false;
							ReturnStr = ReturnStr + strShMooltrikana;
						}
						break;
					case PlnStrength.SwaShethram:
						if (papaExceptions.SwaShethram)
						{
							Add = false;
							ReturnStr = ReturnStr + strShSwasthan;
						}
						break;
					case PlnStrength.Neecham:
						if (papaExceptions.Neecham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShNecham;

						}
                        break;
                }
				if ((Planets.IsHaveAspect(PlanetsID.Jupiter, SVargas[5,VargaNo], SVargas[7,VargaNo])) && (papaExceptions.JupiterAspect))
                {
					ReturnStr = ReturnStr + "(" + ThePlanet[5].ShortName + ")";
					Add = false;
                }
				if ((Planets.Distance(ThePlanet[1].Position, ThePlanet[7].Position) <= 15) && (papaExceptions.Mowddyam))
                {
                       ReturnStr = ReturnStr + "(☺)";
                       Add = false;
                }
				if ((ThePlanet[7].Direction == "<") && (papaExceptions.Ret))
                {
                    ReturnStr = ReturnStr + "(<)";
                    Add = false;
                }
				if (Add)
					TotalValue = TotalValue + PointValue;
            }
            // Slots 8 and 9 get only the strength and Jupiter checks. Their strength comes from
            // the constructor, which computes it for slots 1 to 9.
            ShathaNo = SVargas[8, VargaNo] - SVargas[ReferenceRow, VargaNo] + 1;
            if (ShathaNo < 1)
                ShathaNo += 12;
            if (ShathaNo == PapaPosition)
            {
				bool Add = true;
				ReturnStr = ReturnStr + ThePlanet[8].ShortName;
                switch (ThePlanet[8].PosStreng)
                {
					case PlnStrength.Ucham:
						if ( papaExceptions.Ucham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShUcham;
						}
						break;
					case PlnStrength.MoolaTrikana:
						if (papaExceptions.MoolaTrikona)
						{
							Add = false;
							ReturnStr = ReturnStr + strShMooltrikana;
						}
						break;
					case PlnStrength.SwaShethram:
						if (papaExceptions.SwaShethram)
						{
							Add = false;
												ReturnStr =  ReturnStr + strShSwasthan;
						}
						break;
					case PlnStrength.Neecham:
						if (papaExceptions.Neecham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShNecham;
						}
                        break;
                }
				if ((Planets.IsHaveAspect(PlanetsID.Jupiter, SVargas[5,VargaNo], SVargas[8,VargaNo])) && (papaExceptions.JupiterAspect))
                {
					ReturnStr = ReturnStr + "(" + ThePlanet[5].ShortName + ")";
					Add = false;
                }
                if (Add)
					TotalValue = TotalValue + PointValue;
            }
            ShathaNo = SVargas[9, VargaNo] - SVargas[ReferenceRow, VargaNo] + 1;
            if (ShathaNo < 1)
                ShathaNo += 12;
            if (ShathaNo == PapaPosition)
            {
				bool Add = true;
				ReturnStr = ReturnStr + ThePlanet[9].ShortName;
                switch (ThePlanet[9].PosStreng)
                {
					case PlnStrength.Ucham:
						if (papaExceptions.Ucham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShUcham;
						}
						break;
					case PlnStrength.MoolaTrikana:
						if (papaExceptions.MoolaTrikona)
						{
							Add = false;
							ReturnStr =ReturnStr + strShMooltrikana;
						}
						break;
					case PlnStrength.SwaShethram:
						if (papaExceptions.SwaShethram)
						{
							Add = false;
							ReturnStr =  ReturnStr + strShSwasthan;
						}
						break;
					case PlnStrength.Neecham:
						if (papaExceptions.Neecham)
						{
							Add = false;
							ReturnStr = ReturnStr + strShNecham;
						}
                        break;
                }
				if ((Planets.IsHaveAspect(PlanetsID.Jupiter, SVargas[5,VargaNo], SVargas[9,VargaNo])) && (papaExceptions.JupiterAspect))
                {
					ReturnStr = ReturnStr + "(" + ThePlanet[5].ShortName + ")";
					Add = false;
                }
                if (Add)
					TotalValue = TotalValue + PointValue;
            }
            // An empty cell shows "-", so each house keeps a visible entry in the '?'-separated
            // row.
            if (ReturnStr.Length > 0)
                return ReturnStr;
            else
                return "-";
        }
        #endregion

        #region Drawing Graph
        /// <summary>
        /// Draw Rasichart 
        /// </summary>
        /// <param name="SourceFile">Backgroud image with fill path</param>
        /// <param name="imgSize">Size of the image</param>
        /// <param name="ChartNo">Which chart? Rasi = 0, Navansam =9</param>
        /// <param name="ChartStyle"> 1: South Indian, 2: North Indian</param>
        /// <param name="drawFont">Font to use</param>
        /// <param name="RasiHD">Returns Varga name</param>
        /// <returns></returns>
        public Bitmap DrawRasiChart(string SourceFile, Size imgSize, int ChartNo, RasiCharStyle ChartStyle, Font drawFont, out string RasiHD)
        {
            // Loads the background image from SourceFile, draws each cell text in black centred in
            // its cell, and returns the bitmap for the caller to dispose; the Graphics,
            // StringFormat and brush are disposed here. An imgSize height of exactly 400 selects
            // the texts with degrees; any other height selects names only. RasiHD returns the
            // localized chart heading from element 0.
            int LagRasi;
            Bitmap RasiChartImg = new Bitmap(SourceFile);
            Graphics graphicObject = Graphics.FromImage(RasiChartImg);
            StringFormat cFormat = new StringFormat(StringFormatFlags.NoClip);
            cFormat.LineAlignment = StringAlignment.Center;
            cFormat.Alignment = StringAlignment.Center;
            Brush brush = new SolidBrush(Color.Black);
            if(ChartStyle == RasiCharStyle.South)
            {
                string[] arry = new string[13];
                if (imgSize.Height == 400)
                    arry = BuildPlanetRasiStrWithDegree(ChartNo, out LagRasi, RasiCharStyle.South);
                else
                    arry = BuildPlanetRasiStr(ChartNo, out LagRasi, RasiCharStyle.South);
                RasiHD = arry[0];
                // South style is a 4 by 4 grid of quarter-size cells with fixed sign positions.
                // Starting top left with sign 12, the walk goes right over signs 1 to 3, down over
                // 4 to 6, left over 7 and 8 to 9 at bottom left, then up over 10 and 11. The
                // centre four cells get no text.
                RectangleF drawRectF = new RectangleF(0, 0, RasiChartImg.Width / 4, RasiChartImg.Height / 4);
                float X = RasiChartImg.Width / 4;
                graphicObject.DrawString(arry[12], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[1], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[2], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[3], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[4], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[5], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[6], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X - X;
                graphicObject.DrawString(arry[7], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X - X;
                graphicObject.DrawString(arry[8], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = 0;
                graphicObject.DrawString(arry[9], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y - X;
                graphicObject.DrawString(arry[10], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y - X;
                graphicObject.DrawString(arry[11], drawFont, brush, drawRectF, cFormat);
            }
            else
            {
                string[] arry = new string[13];
                if(imgSize.Height == 400)
					arry = BuildPlanetRasiStrWithDegree(ChartNo, out LagRasi, RasiCharStyle.North);
                else
					arry = BuildPlanetRasiStr(ChartNo, out LagRasi, RasiCharStyle.North);
                RasiHD = arry[0];
                // North style draws the houses in lagna order, with element 1 holding the lagna's
                // sign. House 1 sits at the top centre, 7 at the bottom centre, 4 at the middle
                // left and 10 at the middle right. Each element starts with its sign number.
                Rectangle drawRect = new Rectangle(RasiChartImg.Width * 3 / 8, RasiChartImg.Height / 8, RasiChartImg.Width / 4, RasiChartImg.Height / 4);
                drawRect.Y = RasiChartImg.Height / 8;
                graphicObject.DrawString(arry[1], drawFont, brush, drawRect, cFormat);//Mid 1
                drawRect.Y = RasiChartImg.Height * 5 / 8;
                graphicObject.DrawString(arry[7], drawFont, brush, drawRect, cFormat);
                drawRect.Y = RasiChartImg.Height * 3 / 8;
                drawRect.X = RasiChartImg.Width / 8;
                graphicObject.DrawString(arry[4], drawFont, brush, drawRect, cFormat);//Mid1
                drawRect.X = RasiChartImg.Width * 5 / 8;
                graphicObject.DrawString(arry[10], drawFont, brush, drawRect, cFormat);//Mid1
                //Line4= TopLeft
                drawRect.Y = 0;
                // The remaining houses use a wider, shorter box, a third of the width by an eighth
                // of the height. Houses 2, 12, 8 and 6 go along the top and bottom edges, and
                // houses 3, 5, 9 and 11 along the sides.
                drawRect.X = RasiChartImg.Width / 16;
                drawRect.Size = new Size(RasiChartImg.Width / 3, RasiChartImg.Height / 8);
                graphicObject.DrawString(arry[2], drawFont, brush, drawRect, cFormat); ;//Top 1
                drawRect.X = RasiChartImg.Width * 9 / 16;
                graphicObject.DrawString(arry[12], drawFont, brush, drawRect, cFormat);//Top2
                drawRect.Y = RasiChartImg.Height * 14 / 16;
                graphicObject.DrawString(arry[8], drawFont, brush, drawRect, cFormat);//Bottom 1
                drawRect.X = RasiChartImg.Width / 16;
                graphicObject.DrawString(arry[6], drawFont, brush, drawRect, cFormat);//Bottom 1
                drawRect.X = RasiChartImg.Width * 3 / 4;
                drawRect.Y = RasiChartImg.Height * 3 / 4;
                graphicObject.DrawString(arry[9], drawFont, brush, drawRect, cFormat);//Left Bottom
                drawRect.Y = RasiChartImg.Height / 4;
                graphicObject.DrawString(arry[11], drawFont, brush, drawRect, cFormat); //Left Top
                drawRect.X = 0;
                drawRect.Y = RasiChartImg.Height / 4;
                graphicObject.DrawString(arry[3], drawFont, brush, drawRect, cFormat); //Right Top
                drawRect.Y = RasiChartImg.Height * 3 / 4;
                graphicObject.DrawString(arry[5], drawFont, brush, drawRect, cFormat); //Right Bottom
            }
            graphicObject.Dispose();
            cFormat.Dispose();
            brush.Dispose();
            return RasiChartImg;
        }

        /// <summary>
        /// Draw Asthakvarga chart
        /// </summary>
        /// <param name="source"> BackGround Image</param>
        /// <param name="rasiDrawingData"></param>
        /// <param name="AstakStr"></param>
        /// <param name="ChartStyle"></param>
        /// <param name="Font"></param>
        /// <returns></returns>
        public Bitmap DrawAshtakChart(string SourceFile, Size imgSize, string AstakStr, RasiCharStyle ChartStyle, Font drawFont)
        {
            //Astk
            SourceFile = SourceFile.Replace("Rasi", "Astk");
            // Replaces every "Rasi" in the background path with "Astk", so a rasi background file
            // name yields the matching ashtakavarga background. AstakStr is split on '?' and
            // fields 1 to 12 are drawn. With a row from BuildAshtavargaString, field 0 is the name
            // and field j + 1 is the value at Ashtak column j.
            Bitmap AShtakImg = new Bitmap(SourceFile);
            Graphics graphicObject = Graphics.FromImage(AShtakImg);
            StringFormat cFormat = new StringFormat(StringFormatFlags.NoClip);
            cFormat.LineAlignment = StringAlignment.Center;
            cFormat.Alignment = StringAlignment.Center;
            Brush brush = new SolidBrush(Color.Black);
            if (ChartStyle == RasiCharStyle.South)
            {
                // South style uses the same clockwise cell walk as DrawRasiChart, with field 12 at
                // the top left.
                string[] arry = AstakStr.Split('?');
                RectangleF drawRectF = new RectangleF(0, 0, AShtakImg.Width / 4, AShtakImg.Height / 4);
                float X = AShtakImg.Width / 4;
                graphicObject.DrawString(arry[12], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[1], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[2], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X + X;
                graphicObject.DrawString(arry[3], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[4], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[5], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y + X;
                graphicObject.DrawString(arry[6], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X - X;
                graphicObject.DrawString(arry[7], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = drawRectF.X - X;
                graphicObject.DrawString(arry[8], drawFont, brush, drawRectF, cFormat);
                drawRectF.X = 0;
                graphicObject.DrawString(arry[9], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y - X;
                graphicObject.DrawString(arry[10], drawFont, brush, drawRectF, cFormat);
                drawRectF.Y = drawRectF.Y - X;
                graphicObject.DrawString(arry[11], drawFont, brush, drawRectF, cFormat);
            }
            else
            {
                // North style draws at points rather than boxes; with centred alignment each text
                // is centred on its point, for example field 1 at half the width and a quarter of
                // the height.
                string[] arry = AstakStr.Split('?');
                graphicObject.DrawString(arry[1], drawFont, brush, AShtakImg.Width / 2, AShtakImg.Height / 4, cFormat);
                graphicObject.DrawString(arry[2], drawFont, brush, AShtakImg.Width / 4, AShtakImg.Height / 8, cFormat);
                graphicObject.DrawString(arry[3], drawFont, brush, AShtakImg.Width / 8, AShtakImg.Height / 4, cFormat);
                graphicObject.DrawString(arry[4], drawFont, brush, AShtakImg.Width / 4, AShtakImg.Height / 2, cFormat);
                graphicObject.DrawString(arry[5], drawFont, brush, AShtakImg.Width / 8, AShtakImg.Height * 3 / 4, cFormat);
                graphicObject.DrawString(arry[6], drawFont, brush, AShtakImg.Width / 4, AShtakImg.Height * 7 / 8, cFormat);
                graphicObject.DrawString(arry[7], drawFont, brush, AShtakImg.Width / 2, AShtakImg.Height * 3 / 4, cFormat);
                graphicObject.DrawString(arry[8], drawFont, brush, AShtakImg.Width * 3 / 4, AShtakImg.Height * 7 / 8, cFormat);
                graphicObject.DrawString(arry[9], drawFont, brush, AShtakImg.Width * 7 / 8, AShtakImg.Height * 3 / 4, cFormat);
                graphicObject.DrawString(arry[10], drawFont, brush, AShtakImg.Width * 3 / 4, AShtakImg.Height / 2, cFormat);
                graphicObject.DrawString(arry[11], drawFont, brush, AShtakImg.Width * 7 / 8, AShtakImg.Height / 4, cFormat);
                graphicObject.DrawString(arry[12], drawFont, brush, AShtakImg.Width * 3 / 4, AShtakImg.Height / 8, cFormat);
            }
            graphicObject.Dispose();
            cFormat.Dispose();
            brush.Dispose();
            return AShtakImg;
        }
        #endregion
        #region "Planets related methods "
        /// <summary>
        /// Planet , Rasi and at the words bhava based on the given rasi no (Varga no) 
        /// </summary>
        /// <param name="ChartNo">Varga: Rasi = 0, Navansam = 9</param>
        /// <returns></returns>
        public string[] BuildPlanetsBhavaRasiString(int ChartNo)
        {
            // Returns twelve entries in house order, starting from the lagna's sign in column
            // ChartNo. Each entry is the localized sign name, a '?', and the short names of slots
            // 0 to 10 in that sign. With the lagna in sign 11, the entries cover signs 11, 12, 1
            // and so on up to 10. Element 12 of the 13-slot array stays null.
            string[] arry = new string[13];
            int LagRasi = SVargas[0, ChartNo];
            for (int i = 0; i < 12; i++)
            {
                arry[i] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "RASI" + LagRasi) + "?";
                for (int j = 0; j < 11; j++)
                {
                    if (SVargas[j, ChartNo] == LagRasi)
                        arry[i] = arry[i] + ThePlanet[j].ShortName ;
                }
                LagRasi++;
                if (LagRasi > 12)
                    LagRasi = 1;
            }
            return arry;
        }


        /// <summary>
        /// Planet , Degree and Rasi based to string array for the given rasi no (Varga no) 
        /// </summary>
        /// <param name="ChartNo">Varga: Rasi = 0, Navansam = 9</param>
        /// <param name="LagnaRasi">returns the lagna rasi</param>
        /// <param name="Style">0 = South India, 1 = North India</param>
        /// <returns></returns>
        public string[] BuildPlanetRasiStrWithDegree(int ChartNo, out int LagnaRasi, RasiCharStyle Style)
        {
            // South style indexes elements 1 to 12 by sign number and includes slot 0. North style
            // indexes them by house from the lagna, prefixes each with its sign number and a
            // space, and lists only slots 1 to 10. Each name is followed by the first two
            // characters of RasiDegree and ", ", so RasiDegree needs at least two characters. That
            // degree is the rasi-chart degree even when ChartNo is another division.
            string[] arry = new string[13];
            LagnaRasi  = SVargas[0, ChartNo];
            if (Style == RasiCharStyle.South)
            {
                for (int i = 1; i < 13; i++)
                {
                    arry[i] = "";
                    for (int j = 0; j < 11; j++)
                    {
                        if (SVargas[j, ChartNo] == i)
                            arry[i] += ThePlanet[j].ShortName + ThePlanet[j].RasiDegree.Substring(0, 2) + ", ";
                    }
                }
            }
            else
            {
                for (int i = 1; i < 13; i++)
                {
                    arry[i] = LagnaRasi.ToString() + " ";
                    for (int j = 1; j < 11; j++)
                    {
                        if (SVargas[j, ChartNo] == LagnaRasi)
                            arry[i] += ThePlanet[j].ShortName + ThePlanet[j].RasiDegree.Substring(0, 2) + ", ";
                    }
                    LagnaRasi++;
                    if (LagnaRasi > 12)
                        LagnaRasi = 1;
                }
            }
            // Element 0 carries the heading looked up as DIV plus the chart number, which
            // DrawRasiChart returns as RasiHD.
            arry[0] =  SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "DIV" + ChartNo);
            return arry;
        }

        /// <summary>
        /// Planet and Rasi based to string array for the given rasi no (Varga no) 
        /// </summary>
        /// <param name="ChartNo">Varga: Rasi = 0, Navansam = 9</param>
        /// <param name="LagnaRasi">returns the lagna rasi</param>
        /// <param name="Style">0 = South India, 1 = North India</param>
        /// <returns></returns>
        public string[] BuildPlanetRasiStr(int ChartNo, out int LagnaRasi, RasiCharStyle Style)
        {
            // Same layout as BuildPlanetRasiStrWithDegree but without degrees or separators, so
            // two bodies in one sign appear as their short names run together.
            string[] arry = new string[13];
            LagnaRasi = SVargas[0, ChartNo];
            if (Style == RasiCharStyle.South)
            {
                for (int i = 1; i < 13; i ++)
                {
                    arry[i] = "";
                    for (int j = 0; j < 11; j ++)
                    {
                        if (SVargas[j, ChartNo] == i)
                            arry[i] += ThePlanet[j].ShortName;
                    }
                }
            }
            else
            {
                for (int i = 1; i < 13; i++)
                {
                    arry[i] = LagnaRasi.ToString() + " ";
                    for (int j = 1; j < 11; j++)
                    {
                        if (SVargas[j, ChartNo] == LagnaRasi)
                            arry[i] += ThePlanet[j].ShortName;
                    }
                    LagnaRasi++;
                    if (LagnaRasi > 12)
                        LagnaRasi = 1;
                }
            }
            arry[0] =  SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "DIV"+ChartNo);
            return arry;
        }

        /// <summary>
        /// Flattens the chart into one comma-separated string: the heading, then twelve fields.
        /// Style 0 gives fixed sign order from 1 to 12 and includes slot 0. Any other style gives
        /// house order from the lagna, opens each field with its sign number and lists slots 1 to
        /// 10. Names within a field are concatenated with no separator.
        /// </summary>
        private string BuildPlanetRasiStrBureau(int ChartNo, out int LagnaRasi, int Style)
        {
            string arry = SqlData.GetSqlData( DataConnString, "HeadStrings", "HED" + Language, "IdStr", "DIV" + ChartNo) ;
            LagnaRasi = SVargas[0, ChartNo];
            if (Style == 0)
            {
                for (int i = 1; i < 13; i++)
                {
                    arry += ",";
                    for (int j = 0; j < 11; j++)
                    {
                        if (SVargas[j, ChartNo] == i)
                            arry += ThePlanet[j].ShortName;
                    }
                }
            }
            else
            {
                for (int i = 1; i < 13; i++)
                {
                    arry = arry + "," + LagnaRasi.ToString();
                    for (int j = 1; j < 11; j++)
                    {
                        if (SVargas[j, ChartNo] == LagnaRasi)
                            arry += ThePlanet[j].ShortName;
                    }
                    LagnaRasi ++;
                    if (LagnaRasi > 12)
                        LagnaRasi = 1;
                }
            }
            return arry;
        }
        #endregion
        #region "Panchanga Methods"
        /// <summary>
		/// 
		/// </summary>
		/// <param name="PAN"></param>
		/// <param name="Lang"></param>
		/// <returns></returns>
		public static PanchagaString PanchangaStr (Panchaga PAN, string Lang)
		{
			// Rebuilds the connection string the same way the constructors do. Each panchanga
			// element becomes a localized heading and value pair. T1 and T2 are the unit suffixes
			// placed after the nazika and vinazika counts, so counts 12 and 30 read as 12, T1, a
			// space, 30, T2.
			string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
			string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
			string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";


			PanchagaString PS = new PanchagaString ();
			string T1 = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "T1");
			string T2 = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "T2");
			PS.StarHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG17");
			PS.Star = SqlData.GetSqlData(DataConnString, "NAKSHATRA" , "NAK" +Lang, "IdStr", "S" + PAN.Star);
			PS.StarMis1HD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG18");	
			PS.StarMis1 = SqlData.GetSqlData(DataConnString, "NAKSHATRA" ,"Mis1" +Lang, "IdStr", "S" + PAN.Star);
			PS.StarMis2HD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG19");
			PS.StarMis2 = SqlData.GetSqlData(DataConnString, "NAKSHATRA" ,"Mis2" +Lang, "IdStr", "S" + PAN.Star);
			PS.StarPada =  SqlData.GetSqlData(DataConnString, "NAKSHATRA" , "NAK" +Lang, "IdStr", "PADA" + PAN.StarPada);
			PS.StarNazika = PAN.StarNazika  + T1 +" " + PAN.StarVnazika + T2;
			PS.ThithiHD =  SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG110");
			PS.Thithi = SqlData.GetSqlData(DataConnString, "TITHI", "TIT" + Lang, "IdStr", "T" + PAN.Thithi);
			PS.ThithiNazika =  PAN.ThithiNazika + T1 + " " + PAN.ThithiVnazika + T2;
			PS.KaranamHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG111");
			// The karanam comes from the TITHI table, under a column formed from KAR, the karanam
			// number and the language code, at the row of the current tithi.
			PS.Karanam = SqlData.GetSqlData(DataConnString, "TITHI", "KAR" + PAN.Karanam +  Lang, "IdStr", "T" + PAN.Thithi);
			PS.KaranamNazika = PAN.KaranamNazika + T1 + " " + PAN.KaranamVnazika + T2;
			PS.NithayYogaHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "PG112");
			PS.NithayYoga = SqlData.GetSqlData(DataConnString, "HeadStrings" , "HED" + Lang, "IdStr", "NitYog" + PAN.NithayYoga);
			PS.NithayYogaNazika = PAN.NithyaYogaNazika + T1 + " " + PAN.NithyaYogaVnazika + T2;
			return PS;
		}

		/// <summary>
		/// 
		/// </summary>
		/// <param name="BD"></param>
		/// <param name="Lang"></param>
		/// <returns></returns>
		public static string BalanceDasaStr (BalanceDasa BD, string Lang)
		{
		string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
		string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
		string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

		// Joins the localized name DP<DasaNo> with the YYMMDD template, then replaces YYY, MMM and
		// DDD across the whole joined text. A balance of 9 years, 4 months and 11 days fills those
		// three placeholders with 9, 4 and 11.
		return (SqlData.GetSqlData(DataConnString, "HeadStrings" , "HED" + Lang, "IdStr", "DP" + BD.DasaNo) +  " " + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Lang, "IdStr", "YYMMDD")).Replace("YYY", BD.Years.ToString()).Replace("MMM",BD.Months.ToString()).Replace("DDD",BD.Days.ToString()) ;
		}

		/// <summary>
		/// Baicly malayalam date to string
		/// </summary>
		/// <param name="MDT"></param>
		/// <param name="Lang"></param>
		/// <returns></returns>
		public static MalDateTimeString MalDateTimeStr (MalDateTime MDT, string Langu)
		{
		// Converts each numeric or flag field of the Malayalam date into localized text. Ayanam
		// true picks Ayn2 and AfterSunSet true picks S2. The time becomes that label followed by
		// the nazika and vinazika counts with their units.
		string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
		string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
		string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

		MalDateTimeString MalDate = new MalDateTimeString();
			MalDate.SakaDate = MDT.SakaDate;
			MalDate.Ayanam = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", MDT.Ayanam ? "Ayn2" : "Ayn1");
			MalDate.Rethu = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "R" + MDT.Rethu);
			MalDate.Date = MDT.Year + " " + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "M" + MDT.Month) + "  " + MDT.Date;
			MalDate.Week = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "D"+ MDT.Week);
			MalDate.Time = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", MDT.AfterSunSet ? "S2" : "S1");
			MalDate.Time += " " + MDT.Nazika + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "T1");
            MalDate.Time += " " + MDT.Vinazika + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "T2");
			MalDate.Kalidhinam = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "KD") + MDT.Kalidhinam.ToString();
			// SakaDate has to split on single spaces into at least three parts with a numeric
			// middle part, which selects the SakaYM<n> month name; otherwise Convert.ToInt32 or
			// the indexing throws. The first and third parts are kept as they are.
			string[] SM = MDT.SakaDate.Split(' ');
			MalDate.SakaDate = SM[0] + " " + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "SakaYM" + Convert.ToInt32(SM[1])) + " " + SM[2];
			return MalDate;
        }
        #endregion
        #region "Dasa related methods"

        #region " dasa, antardasa and pradhyandha pradhi calculation"

        /// <summary>
        /// Splits one antardasa into nine sub-periods, starting from the antardasa's own lord and
        /// cycling through the order of DasaYears. Each lasts maha years times antar years times
        /// sub years divided by 40 days; Venus within Venus within Venus gives 20 * 20 * 20 / 40 =
        /// 200 days. The nine sum to three times maha times antar days, so the last one is ended at
        /// the antardasa's own end instead.
        /// </summary>
        public static List<DasaPeriod> BuildPraAntardasaList(int mDasaNo, DasaPeriod antardasaPeriod, DateTime BirthTime, String Language)
        {
            string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
            string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
            string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

            // Dasa
            int[] DasaYears = new int[] { 7, 20, 6, 10, 7, 18, 16, 19, 17 };
			//Dasa[0 for i Ketu, 1 for Venus, 2 for Sun, 3 for Moon, 4 for mars, 5 for Rahu, 6 Jupiter, 7 Saturn, 8 Mercury
			List<string> DasaNames = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "DP", 0, 8);
			List<DasaPeriod> prList = new List<DasaPeriod>();
            // An antardasa that begins after birth is listed whole. Otherwise its start is rebuilt
            // from its end, and only sub-periods ending after birth are kept, with the first one
            // clipped to start at birth.
            if (antardasaPeriod.StartDT > BirthTime)
            {//incomming
                DasaPeriod tempDP = antardasaPeriod;
                int anCounter = antardasaPeriod.DasaNo;

                for (int i = 0; i < 9; i++)
                {
                    double days = DasaYears[mDasaNo] * DasaYears[antardasaPeriod.DasaNo] * DasaYears[anCounter] / 40.0;
                    if (i == 8)
                        tempDP.EndDT = antardasaPeriod.EndDT; //to fix time and date error
                    else
                        tempDP.EndDT = tempDP.StartDT.AddDays(days);
                    // No age text is computed at this level; AgeString is a single space.
                    tempDP.AgeString = " ";
                    tempDP.DasaName = DasaNames[anCounter];
                    tempDP.DasaNo = anCounter;
                    tempDP.DasaPrdIndxStr = DasaNames[mDasaNo] + " // " + DasaNames[antardasaPeriod.DasaNo] + " // " + tempDP.DasaName;
                    prList.Add(tempDP);
                    tempDP.StartDT = tempDP.EndDT;
                    anCounter++;
                    if (anCounter > 8)
                        anCounter = 0;
                }
            }
            else
            {//passed
                double days = 0;
                // The full antardasa length is maha years times antar years times 3.04375 days,
                // the same formula BuildAntardasaList uses, so the rebuilt start matches the start
                // that list would give.
                antardasaPeriod.StartDT = antardasaPeriod.EndDT.AddDays(DasaYears[antardasaPeriod.DasaNo] * DasaYears[mDasaNo] * 3.04375 * -1);
                DasaPeriod tempDP = antardasaPeriod;
                int anCounter = antardasaPeriod.DasaNo;

                for (int i = 0; i < 9; i++)
                {
                    days = DasaYears[mDasaNo] * DasaYears[antardasaPeriod.DasaNo] * DasaYears[anCounter] / 40.0;
                    if (i == 8)
                        tempDP.EndDT = antardasaPeriod.EndDT; //to fix time and date error
                    else
                        tempDP.EndDT =tempDP.StartDT.AddDays(days); ;
                    tempDP.AgeString = " ";
                    tempDP.DasaName = DasaNames[anCounter];
                    tempDP.DasaNo = anCounter;
                    tempDP.DasaPrdIndxStr = DasaNames[mDasaNo] + " // " + DasaNames[antardasaPeriod.DasaNo] + " // " + tempDP.DasaName;
                    // Sub-periods ending before birth are skipped but still advance the start and
                    // the lord counter, so the ones kept stay in their places in the cycle.
                    if (tempDP.EndDT > BirthTime)
                    {
                        if (tempDP.StartDT < BirthTime)
                            tempDP.StartDT = BirthTime;
                        prList.Add(tempDP);
                    }
                    tempDP.StartDT = tempDP.EndDT;
                    anCounter++;
                    if (anCounter > 8)
                        anCounter = 0;
                }
            }
            return prList;
        }

        /// <summary>
        /// Splits one mahadasa into nine antardasas, starting from the mahadasa's own lord. Each
        /// lasts maha years times antar years times 3.04375 days. The years in DasaYears sum to
        /// 120, and 120 * 3.04375 = 365.25, so the nine span the mahadasa's years at 365.25 days
        /// each. Venus within Venus lasts 20 * 20 * 3.04375 = 1217.5 days.
        /// </summary>
        public  static List<DasaPeriod> BuildAntardasaList(DasaPeriod dasaPeriod, DateTime BirthTime, String Language)
        {
            string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
            string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
            string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

            // Dasa
            int[] DasaYears = new int[] {7, 20, 6, 10, 7, 18, 16, 19, 17};
			//Dasa[0 for i Ketu, 1 for Venus, 2 for Sun, 3 for Moon, 4 for mars, 5 for Rahu, 6 Jupiter, 7 Saturn, 8 Mercury
			List<string> DasaNames = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "DP", 0, 8);
			string YYMMDD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "YYMMDD");
			List<DasaPeriod> daList = new List<DasaPeriod>();
            // A mahadasa starting after birth is listed whole. The first mahadasa from
            // BuildDasaList starts at birth but runs only for the balance, so here its full start
            // is rebuilt by going back its full years from its end. Only antardasas ending after
            // birth are kept, with the first clipped to birth.
            if (dasaPeriod.StartDT > BirthTime)
            {//incomming
                DasaPeriod tempDP = dasaPeriod;
                int anCounter = dasaPeriod.DasaNo;
                for (int i = 0; i < 9; i++)
                {
                    double days = DasaYears[dasaPeriod.DasaNo] * DasaYears[anCounter] * 3.04375;
                    tempDP.EndDT = tempDP.StartDT.AddDays(days);
                    // AgeString is the age at the end of each antardasa, measured from birth and
                    // formatted with the localized YYMMDD template.
                    tempDP.AgeString = new Age(tempDP.EndDT - BirthTime, YYMMDD ).AgeStringLong;
                    tempDP.DasaName = DasaNames[anCounter];
                    tempDP.DasaNo = anCounter;
                    // The index text is the mahadasa number, an underscore and the antardasa
                    // number, for example 1_2.
                    tempDP.DasaPrdIndxStr = dasaPeriod.DasaNo.ToString() + "_" + anCounter.ToString();
                    daList.Add(tempDP);
                    tempDP.StartDT = tempDP.EndDT;
                    anCounter++;
                    if (anCounter > 8)
                        anCounter = 0;
                }
            }
            else
            {//passed
                dasaPeriod.StartDT = dasaPeriod.EndDT.AddYears(DasaYears[dasaPeriod.DasaNo] * -1);
                DasaPeriod tempDP = dasaPeriod;
                int anCounter = dasaPeriod.DasaNo;
                for (int i = 0; i < 9; i++)
                {
                    double days = DasaYears[dasaPeriod.DasaNo] * DasaYears[anCounter] * 3.04375;
                    tempDP.EndDT = tempDP.StartDT.AddDays(days);
                    tempDP.AgeString = new Age(tempDP.EndDT - BirthTime, YYMMDD ).AgeStringLong;
                    tempDP.DasaName = DasaNames[anCounter];
                    tempDP.DasaNo = anCounter;
                    tempDP.DasaPrdIndxStr = dasaPeriod.DasaNo.ToString() + "_" + anCounter.ToString();
                    // Antardasas ending before birth are skipped but still advance the start and
                    // the counter, so the kept ones keep their lords and dates.
                    if (tempDP.EndDT > BirthTime)
                    {
                        if (tempDP.StartDT < BirthTime)
                            tempDP.StartDT = BirthTime;
                        daList.Add(tempDP);
                    }
                    tempDP.StartDT = tempDP.EndDT;
                    anCounter++;
                    if (anCounter > 8)
                        anCounter = 0;
                }
            }
            return daList;
        }

        /// <summary>
        /// Simple DOB to 9 Dasa List
        /// </summary>
        /// <param name="bDasa">Balancedasa at the time of birtth</param>
        /// <param name="StartTime"></param>
        /// <returns></returns>
        public static DasaPeriod[] BuildDasaList(BalanceDasa bDasa, DateTime StartTime, String Langu)
        {
			// Returns exactly nine mahadasas from StartTime, one per lord.
			string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
            string MyDocPath = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal) + "\\" + path[path.Length - 1];
            string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

            // Dasa
            int[] DasaYears = new int[] { 7, 20, 6, 10, 7, 18, 16, 19, 17 };
			//DasaNames[0 for i Ketu, 1 for Venus, 2 for Sun, 3 for Moon, 4 for mars, 5 for Rahu, 6 Jupiter, 7 Saturn, 8 Mercury
			List<string>  DasaNames = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "DP", 0, 8);
			string YYMMDD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Langu, "IdStr", "YYMMDD");
			DasaPeriod[] daList = new DasaPeriod[9];
			// The first mahadasa runs only for the birth balance. Each later one starts at the
			// previous end and lasts its lord's full years, in the cyclic order of DasaYears.
			daList[0].StartDT = StartTime;
            daList[0].DasaNo = bDasa.DasaNo;
            daList[0].DasaPrdIndxStr = bDasa.DasaNo.ToString() + "__0";
            daList[0].DasaName = DasaNames[bDasa.DasaNo];
            // The balance is added as calendar years, then months, then days; a balance of 5
            // years, 3 months and 12 days ends the first period that far after StartTime.
            daList[0].EndDT = daList[0].StartDT.AddYears(bDasa.Years);
            daList[0].EndDT = daList[0].EndDT.AddMonths(bDasa.Months);
            daList[0].EndDT = daList[0].EndDT.AddDays(bDasa.Days);
            daList[0].AgeString = new Age(daList[0].EndDT - StartTime, YYMMDD ).AgeStringLong;

            int MDcounter = daList[0].DasaNo;
            for (int i = 1; i < 9; i++)
            {
                MDcounter++;
                if (MDcounter > 8)
                    MDcounter = 0;
                daList[i].StartDT = daList[i - 1].EndDT;
                daList[i].DasaNo = MDcounter;
                // Index texts end in __0, for example 2__0 for the Sun, unlike the
                // single-underscore antardasa indexes.
                daList[i].DasaPrdIndxStr = MDcounter.ToString() + "__0";
                daList[i].DasaName = DasaNames[MDcounter];
                // Later periods use AddYears with whole years, so their lengths follow the
                // calendar rather than the 365.25-day year used to size antardasas.
                daList[i].EndDT = daList[i].StartDT.AddYears(DasaYears[MDcounter]);
                daList[i].AgeString = new Age(daList[i].EndDT - StartTime, YYMMDD ).AgeStringLong;
            }
            return daList;
        }


        #endregion

        #region " balance Dasa at the life time"
        /// <summary>	</summary>
        /// <param name="Moon">Moon positon</param>
        /// <returns></returns>
        public static  BalanceDasa GetBalanceDasaPeriod(double Moon)
        {
            // Each 120-degree third of the zodiac holds nine stars of 40/3 degrees, one per dasa
            // lord in the order of DasaYears. Nine times the fraction of the Moon's position
            // within its 120 degrees gives the lord index as the whole part and the elapsed share
            // of the star as the fraction. A Moon at 110 gives about 8.25: lord 8, Mercury, with a
            // quarter elapsed.
            BalanceDasa BD1 = new BalanceDasa();
			int[] DasaYears = new int[] { 7, 20, 6, 10, 7, 18, 16, 19, 17 };
			//Dasa[0 for i Ketu, 1 for Venus, 2 for Sun, 3 for Moon, 4 for mars, 5 for Rahu, 6 Jupiter, 7 Saturn, 8 Mercury
			string[] DasaLordNames = new string[] {"Ketu",  "Venus", "Sun", "Moon", "Mars", "Rahu", "Jupiter", "Saturn", "Mercury"};
			double NA = 9 * Planets.InternalFunction.fract(Moon / 120);
            double ElapsedFraction = Planets.InternalFunction.fract(NA);
            BD1.DasaNo = (int)NA;
            // The name here comes from the English array, while the list builders use localized
            // names from the database.
            BD1.DasaName = DasaLordNames[BD1.DasaNo];
            // The balance is the unelapsed share of the lord's years: 0.75 * 17 = 12.75, so
            // TotalDays is (int)(12.75 * 365.25) = 4656 and Years is 12. Months use 365 / 30.5, so
            // 0.75 * 365 / 30.5, about 8.98, gives 8 months. The remaining fraction times 30.5,
            // about 29.75, gives 29 days.
            double NA1 = (1d - ElapsedFraction) * DasaYears[BD1.DasaNo];
            //Birth Balamce Dasa 
            BD1.TotalDays = (int)(NA1 * 365.25);
            BD1.Years = (int)NA1;
            NA1 = Planets.InternalFunction.fract(NA1) * 365 / 30.5;
            BD1.Months = (int)NA1;
            BD1.Days = (int)(Planets.InternalFunction.fract(NA1) * 30.5);
            return BD1;
        }
        #endregion
        #endregion

        /// <summary>
        /// Maps the six listed language names to their three-letter codes and each code back to its
        /// name, so for those twelve values two calls return the input. Any other value is looked
        /// up in the Languages table as a language name, and its short name is returned. The code
        /// forms the HED&lt;code&gt; column used by the other lookups.
        /// </summary>
        public static string GetLanguageToggleForm (string Language)
        {
            switch(Language)
            {
                case "Malayalam": return "MAL";
                case "English": return "ENG";
                case "Hindi": return "HIN";
                case "Telugu": return "TLG";
                case "Kannada": return "KAN";
                case "Tamil": return "TML";
                case "MAL" : return "Malayalam";
                case "ENG": return "English";
                case "HIN": return "Hindi";
                case "TLG": return "Telugu";
                case "KAN": return "Kannada";
                case "TML": return "Tamil";
                default: 
					string[] path = System.IO.Path.GetFullPath(System.Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
					string MyDocPath=System.Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + path[path.Length-1];
					string DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + MyDocPath + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
				    return SqlData.GetSqlData(DataConnString, "Languages", "LanShortName", "LanName", Language) ;
            }
        }

		/// <summary>
		/// Finds the current mahadasa as the first one ending after DateTime.Now, falling back to
		/// index 0 when all nine have ended; 99 only marks "not found". Within it, the first
		/// antardasa ending after now is chosen, or else the first in the list. The result is the
		/// mahadasa name, "-&gt;", the antardasa name, its start and end as dd-MM-yyyy, and its age
		/// text.
		/// </summary>
		public static string NowDasaAntharDasa(BalanceDasa bDasa, DateTime StartTime, String Langu)
		{
			DasaPeriod[] daList = BuildDasaList(bDasa, StartTime, Langu);
			int MDasaNo = 99;
			for (int i = 0; i < daList.Length; i++)
			{
				if (daList[i].EndDT > DateTime.Now)
				{
					MDasaNo = i;break;
				}
			}
			if (MDasaNo == 99)
				MDasaNo = 0;
			List<DasaPeriod> anList = BuildAntardasaList(daList[MDasaNo], StartTime, Langu);
			DasaPeriod AnDasa = anList[0] ;
			foreach (DasaPeriod item in anList)
			{
				if (item.EndDT > DateTime.Now)
				{

					AnDasa = item ;
					break;
				}
			}
			return daList[MDasaNo].DasaName + " -> " + AnDasa.DasaName + ": " + AnDasa.StartDT.ToString("dd-MM-yyyy") + " ... " + AnDasa.EndDT.ToString("dd-MM-yyyy")
				+ ".  " + AnDasa.AgeString;
		}


		/// <summary>
		/// Find Ruled by planet for the given Bhava
		/// </summary>
		/// <param name="LagnaRasi">Bhava rasi</param>
		/// <param name="Bhava">Required Bhava </param>
		/// <returns></returns>
		public static PlanetsID BhavaAdhipan(int LagnaRasi, int Bhava)
		{
            // Returns the lord of the sign that is the given house from the lagna: LagnaRasi +
            // Bhava - 1, less 12 once when above 12. Lagna 10 and house 5 give 14, then 2, Idavam,
            // ruled by Venus. The sign is cast to RasiID, and any value outside the listed cases
            // falls to the default, Mars.
            int TempPlanet;
            TempPlanet = LagnaRasi + Bhava - 1;
            if (TempPlanet> 12)
                TempPlanet -= 12;
            RasiID RID = (RasiID)TempPlanet;
            PlanetsID RetValue;
            switch (RID)
            {
                case RasiID.Medam:
                    RetValue = PlanetsID.Mars;
                    break;
                case RasiID.Idavam:
                    RetValue = PlanetsID.Venus;
                    break;
                case RasiID.Midhunam :
                    RetValue = PlanetsID.Mercury ;
                    break;
                case RasiID.Karkkidakam :
                    RetValue = PlanetsID.Moon ;
                    break;
                case RasiID.Chingam :
                    RetValue = PlanetsID.Sun;
                    break;
                case RasiID.Kanni :
                    RetValue = PlanetsID.Mercury;
                    break;
                case RasiID.Thulam :
                    RetValue = PlanetsID.Venus;
                    break;
                case RasiID.Vrschikam:
                    RetValue = PlanetsID.Mars;
                    break;
                case RasiID.Dhanu :
                    RetValue = PlanetsID.Jupiter;
                    break;
                case RasiID.Makaram :
                    RetValue = PlanetsID.Saturn;
                    break;
                case RasiID.Kumbham :
                    RetValue = PlanetsID.Saturn;
                    break;
                case RasiID.Meenam :
                    RetValue = PlanetsID.Jupiter;
                    break;
                default :
                    RetValue = PlanetsID.Mars;
                    break;  
            }
            return RetValue;
		}
    }
}
