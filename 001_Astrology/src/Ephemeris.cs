/*
 * Builds display strings for the sky and calendar at one moment and place. They cover planet
 * positions with their sign and star, the times each sign, star or lunar-day value starts and ends
 * (found by stepped search), and day and night divisions with the moment marked. They also hold a
 * series of yes/no checks. All work happens in the constructor: it reads positions from a Planets
 * instance, fetches localized text from a SQL Server database through SqlData, and joins
 * everything into public string fields. Each string uses '?' between a label and its value and '|'
 * between entries. The private helpers share the Plan, RasiStr, Language and DataConnString
 * fields, so the constructor sets those before it calls any helper.
 */
using System;
using System.Collections.Generic;
using System.IO;

namespace Astrology
{
	/// <summary>
	/// Holds its results in public fields that are filled once by the constructor. Apart from the
	/// static fract helper there is no other public method, so each moment to be reported needs a
	/// new instance.
	/// </summary>
	public class Ephemeris
	{

		/// <summary>
		/// Each public string below holds one or more entries of the form label?value, joined by
		/// '|' and built by plain concatenation in the constructor. Some, such as KalanSat and
		/// Lagnam, begin with '|' and a section header, so a reader that splits on '|' sees a new
		/// group start there.
		/// </summary>
		public String Star;
		public String Thithi;
		public String Karanam;
		public String nYoga;
		public String Day;
		public String Lagnam;
		public String Sun0;
		public String Sun1;
		public String Moon;
		public String Moon1;
		public String Mars;
		public String Mercury;
		public String Jupiter;
		public String Venus;
		public String Saturn;
		public String sRahu;
		public String sKethu;
		public String PlanetRiseTimes;
		public String KalaHora;
		public String GulikanSat;
		public String YamaSukranSat;
		public String YamakandanSat;
		public String ArdhaPraharaSat;
		public String MrithuSat;
		public String PridhiSat;
		public String KalanSat;
		public String RahuKal;
		/// <summary>
		/// Collects five checks in a fixed order: PindaNool, VasuPanchakam, KariNall, BaliStar and
		/// then the AkaNalPuraNal entry. Each check adds label?text, then ". " with its details,
		/// then '|'. It is reset to empty just before the first check, so text from SnakeHead never
		/// leaks into it.
		/// </summary>
		public String DeathDefects;
		public String Dhuma;
		public String Vyathipataha;
		public String Pariveksha;
		public String Indhrachapa;
		public String Upakethu;

		public String ReportHead;
		public String BhaghyatharaSpudam;
		public String BheejaSpudam;
		public String ShethraSpudam;
		public String SanthanSpudam;
		public String KunnaSpudam;
		public String DayLengthStr;
		public String MidNoonStr;
		public String AbhigithMuhoortam;
		public String VishaTime;
		public String AmruthaTime;
		public String UshnaShikaTime;
		public String MuhoorthaTime;
		public String Agadithyan;
		public String BhodhodhayaTime;
		public String RithuKalodhyam;
		public String Ekargalam;
		public String TamilKarinalStr;
		public String VaastuGodStr;
		/// <summary>
		/// Set at the start of the constructor. Every SqlData lookup in this class passes it, so no
		/// helper may run before it is assigned.
		/// </summary>
		private String DataConnString;
		/// <summary>
		/// Appended to "HED" and "NAK" to pick the column read from the HeadStrings and NAKSHATRA
		/// tables. The same language code therefore selects both labels and star names.
		/// </summary>
		private String Language;
		/// <summary>
		/// Twelve sign names read from the RASI group, indexed as RasiNo - 1. RasiNo comes from
		/// (int)(degrees / 30) + 1, so a degree value must lie in [0, 360) for the index to stay
		/// within 0..11. For example, 100° gives RasiNo 4 and index 3.
		/// </summary>
		private List<String> RasiStr;
		/// <summary>
		/// Created with the Lahari ayanamsa. Every position and every sign, star or lunar-day
		/// boundary search in this class queries this one instance.
		/// </summary>
		private Planets Plan;

		/// <summary>
		/// These flags stay false unless a check in the constructor sets them. KariNall can be set
		/// by either the KariNall block or the BaliStar block.
		/// </summary>
		public bool SnakeHead = false;
		public bool KariNall = false;
		public bool PindaNool = false;
		public bool VasuPanchakam = false;

		//Main Calculation Function
		public Ephemeris(DateTime BirTime, LatLonLoc Location, String Lan)
		{
			// Splits the current directory path so that only its last folder name is used.
			String[] Path = System.IO.Path.GetFullPath(Environment.CurrentDirectory).Split(System.IO.Path.DirectorySeparatorChar);
			// The database folder is the user's Personal folder joined with that last folder name.
			// The same folder name must exist there for the .mdf file to be found.
			String FolderLocation = Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + Path[Path.Length - 1];
			// Attaches the Prophet2014SQL.mdf file from that folder to a local SQL Express
			// instance, using Windows integrated security and a user instance.
			DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + FolderLocation + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";
			Language = Lan;

			// All values are treated as longitudes in degrees. Signs come from (int)(deg / 30) +
			// 1, giving 1..12, and stars from (int)(deg * 3 / 40), giving 0..26 because each star
			// spans 13⅓°. For example, 100° gives sign 4 and star 7.
			double moon, rahu, kethu, sun, lagna, mars, jupiter, venus, nextDayPos;
			int RasiNo = 0;
			String StrX = "";

			// Positions at BirTime are computed once here and reused for the whole constructor.
			// Only the searches and the next-day checks query Plan at other times.
			Plan = new Planets(Location, Ayanamsa.Lahari);
			// The Moon's longitude is the return value, while the two node longitudes come back
			// through the out parameters.
			moon = Plan.MoonRahuKethu(BirTime, out rahu, out kethu);
			sun = Plan.Sun(BirTime);
			lagna = Plan.Lagnam(BirTime);
			mars = Plan.Mars(BirTime);
			jupiter = Plan.Jupiter(BirTime);
			venus = Plan.Venus(BirTime);

			// PanchngaTmp holds numeric indices (Star, StarPada, Thithi, NithayYoga and their
			// elapsed times), which the checks below compare. PStr holds the matching localized
			// names that are shown in the strings.
			Panchaga PanchngaTmp = Plan.Panchanga(sun, moon);
			PanchagaString PStr = Horoscope.PanchangaStr(PanchngaTmp, Language);

			// RasiStr must be loaded here, before any helper runs, because ThithiDagdhaSoonyaRasi
			// and GetSunRiseSet index into it.
			RasiStr = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "RASI", 1, 12);
			// Only entries 0 and 1 of this list are used. They are the section headers placed
			// before KalanSat and before Lagnam.
			List<String> HeadsTmp1 = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ephe", 11, 12);
			// This text is appended after every nazika:vinazika pair in the Star, Thithi, Karanam
			// and nYoga strings.
			String ZeroNazika = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "T1");

			// Sunrise and sunset for the birth date drive every day and night division below.
			// Daylight is set minus rise, and night is taken as 86400 seconds minus daylight.
			DateTime rise = Plan.SunRise(BirTime);
			DateTime set = Plan.SunSet(BirTime);


			//Snakehead
			String[] TmpHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "SnakeHead").Split('?');
			// All three conditions must hold at once: yoga 16, star 16 and a quarter above 2,
			// which means quarter 3 or 4.
			if ((PanchngaTmp.NithayYoga == 16) && (PanchngaTmp.Star == 16) && (PanchngaTmp.StarPada > 2))
			{
				SnakeHead = true;
				KalaHora = TmpHD[0] + "?" + TmpHD[1];
			}
			else
				KalaHora = TmpHD[0] + "?" + TmpHD[2];
			// KalaHora starts with the SnakeHead result and the yoga and star names. The table of
			// horas is appended much later, after the day divisions are known.
			KalaHora = KalaHora + ". " + PStr.NithayYoga + ". " + PStr.Star + "; " + PStr.StarPada + "|";


			//PindaNool
			DeathDefects = "";
			// Only element 0 is replaced with the new text. Elements 1 and 2 are still the match
			// and no-match texts from the SnakeHead split, and the next two blocks and the
			// KariNall and BaliStar blocks reuse them the same way.
			TmpHD[0] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PindaNool");
			// PindaNool is set when the Moon's star index is any of the nine listed values.
			if ((PanchngaTmp.Star == 1) || (PanchngaTmp.Star == 2) || (PanchngaTmp.Star == 5) || (PanchngaTmp.Star == 8)
				|| (PanchngaTmp.Star == 10) || (PanchngaTmp.Star == 17) || (PanchngaTmp.Star == 18) || (PanchngaTmp.Star == 19)
				|| (PanchngaTmp.Star == 24))
			{
				PindaNool = true;
				DeathDefects = TmpHD[0] + "?" + TmpHD[1];
			}
			else
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			DeathDefects = DeathDefects + ". " + PStr.Star + "|";


			//Dhanishtam, Sathayam => V.Panchakam
			TmpHD[0] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "VasuPanchakam");
			// The flag is set when the star is 22 in quarter 3 or 4, or when the star is anything
			// above 22. For example, star 22 quarter 3 sets it, star 22 quarter 2 does not, and
			// star 24 in any quarter does.
			if (PanchngaTmp.Star == 22)
			{
				if (PanchngaTmp.StarPada > 2)
				{
					VasuPanchakam = true;
					DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[1];
				}
				else
					DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			}
			else if (PanchngaTmp.Star > 22)
			{
				VasuPanchakam = true;
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[1];
			}
			else
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			// Unlike the other checks, this detail shows the numeric quarter, not a localized
			// name.
			DeathDefects = DeathDefects + ". " + PStr.Star + " - " + PanchngaTmp.StarPada + "|";


			//KariNall
			RasiNo = (int)(lagna / 30) + 1;
			TmpHD[0] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "KariNall");
			// Three conditions must all hold: the lagna sign passes IsSthiraRasi, the star is in
			// the list, and the lunar-day index is in the list. Failing any one of them appends
			// the no-match text.
			if (RasiType.IsSthiraRasi(RasiNo))
			{
				if ((PanchngaTmp.Star == 6) || (PanchngaTmp.Star == 15) || (PanchngaTmp.Star == 11)
					|| (PanchngaTmp.Star == 20) || (PanchngaTmp.Star == 25) || (PanchngaTmp.Star == 26)
					|| (PanchngaTmp.Star == 3))
				{
					if ((PanchngaTmp.Thithi == 3) || (PanchngaTmp.Thithi == 7) || (PanchngaTmp.Thithi == 8)
						|| (PanchngaTmp.Thithi == 13) || (PanchngaTmp.Thithi == 14) || (PanchngaTmp.Thithi == 18)
						|| (PanchngaTmp.Thithi == 22) || (PanchngaTmp.Thithi == 23) || (PanchngaTmp.Thithi == 28)
						|| (PanchngaTmp.Thithi == 29))
					{
						KariNall = true;
						DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[1];
					}
					else
						DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
				}
				else
					DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			}
			else
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			// The detail is the same whether or not the check matched: lagna sign name, star name
			// and lunar-day name.
			DeathDefects = DeathDefects + ". " + RasiStr[RasiNo - 1] + "," + PStr.Star + "," + PStr.Thithi + "|";



			//BaliStar (Nakshathram | Tithi | Rasi)
			RasiNo = (int)(lagna / 30) + 1;
			TmpHD[0] = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "BaliStar");
			if (RasiType.IsSthiraRasi(RasiNo))
			{
				if ((PanchngaTmp.Star == 3) || (PanchngaTmp.Star == 6) || (PanchngaTmp.Star == 11)
					|| (PanchngaTmp.Star == 13) || (PanchngaTmp.Star == 15) || (PanchngaTmp.Star == 17)
					|| (PanchngaTmp.Star == 21) || (PanchngaTmp.Star == 22) || (PanchngaTmp.Star == 26)
					|| (PanchngaTmp.Star == 26))
				{
					if ((PanchngaTmp.Thithi == 3) || (PanchngaTmp.Thithi == 7) || (PanchngaTmp.Thithi == 8)
						|| (PanchngaTmp.Thithi == 13) || (PanchngaTmp.Thithi == 18) || (PanchngaTmp.Thithi == 22)
						|| (PanchngaTmp.Thithi == 23) || (PanchngaTmp.Thithi == 23) || (PanchngaTmp.Thithi == 28)
						|| (PanchngaTmp.Thithi == 29))
					{
						KariNall = true;
						DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[1];
					}
					else
						DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
				}
				else
					DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			}
			else
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			DeathDefects = DeathDefects + ". " + RasiStr[RasiNo - 1] + "," + PStr.Star + "," + PStr.Thithi + "|";

			//AkamNaalPuraNaal
			TmpHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "AkaNalPuraNal").Split('?');
			// The Sun's star index is (int)(sun * 3 / 40). For example, a Sun at 100° gives 7.
			// That index and the Moon's star go to Planets.IsAkamNaal.
			if (Planets.IsAkamNaal(PanchngaTmp.Star, (int)(sun * 3 / 40)))
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[1];
			else
				DeathDefects = DeathDefects + TmpHD[0] + "?" + TmpHD[2];
			// The detail shows the Sun's star name, looked up by key "S" plus the index, next to
			// the Moon's star name.
			DeathDefects = DeathDefects + ". " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(sun * 3 / 40)) + " : " + PStr.Star + "|";



			Day = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PG16") + "?";
			// The converted date is reused by the Day string, by IsTamilKariNal and by
			// GetVaasthuGodStatusStr, so it is computed once here.
			MalDateTime MalDtTime = Plan.EngDateToMalayalam(BirTime);
			MalDateTimeString MDTTimStr = Horoscope.MalDateTimeStr(MalDtTime, Language);
			Day = Day + MDTTimStr.Week + ", " + MDTTimStr.Date + ", " + MDTTimStr.Time + ", " + MDTTimStr.Rethu + ", " + MDTTimStr.Ayanam + ", " + MDTTimStr.Kalidhinam;

			// Passing 1 searches backward for the moment the Moon entered its current star.
			// Passing -1 searches forward for the moment it leaves. GetVishaAmrthaUshnaTime later
			// depends on both values.
			DateTime starrise = GetStarRiseSet(BirTime, 1);
			DateTime starset = GetStarRiseSet(BirTime, -1);
			Star = PStr.StarHD + "?" + starrise.ToString("dd-MM-yyyy hh:mm:ss tt") + " To " + starset.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + PStr.Star + ", " + PStr.StarPada + ", " + PanchngaTmp.StarNazika + ":" + PanchngaTmp.StarVnazika + " " + ZeroNazika + ", ";

			TmpHD = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "TmlKariNal").Split('?');
			// The no-match branch adds a fourth part of the split text, so the TmlKariNal entry
			// must contain at least three '?' characters.
			if (IsTamilKariNal(MalDtTime))
			{
				TamilKarinalStr = TmpHD[0] + "?" + TmpHD[1] + "(" + MDTTimStr.Date + ")";
			}
			else
			{
				TamilKarinalStr = TmpHD[0] + "?" + TmpHD[2] + "(" + MDTTimStr.Date + ") - " + TmpHD[3];
			}



			VaastuGodStr = GetVaasthuGodStatusStr(rise, MalDtTime, MDTTimStr);

			// The Moon's angular distance ahead of the Sun. Its sign index assumes NormalizeDegree
			// returns a value in [0, 360), because RasiNo - 1 indexes the twelve-entry RasiStr.
			double MoonDeg = Planets.NormalizeDegree(moon - sun);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			// The start and end of the current lunar day are found by GetThithiRiseSet, which
			// tracks the 12° step of that distance.
			Thithi = PStr.ThithiHD + "?" + GetThithiRiseSet(BirTime, 1) + " To " + GetThithiRiseSet(BirTime, -1) + ", ";
			Thithi = Thithi + PStr.Thithi + ", " + PanchngaTmp.ThithiNazika + ":" + PanchngaTmp.ThithiVnazika + " " + ZeroNazika + ", ";
			Thithi = Thithi + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + ", ";
			Thithi = Thithi + "|" + SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Bhoo5") + "?";
			// The lunar-day index picks one to four sign names, and indices without a case show
			// "--".
			Thithi = Thithi + ThithiDagdhaSoonyaRasi(PanchngaTmp.Thithi);


			// The boundaries come from the half-lunar-day flag of GetThithiKaranamYogaNumber. As a
			// result, this range covers at most half of the Thithi range.
			Karanam = PStr.KaranamHD + "?" + GetKaranamRiseSet(BirTime, 1) + " To " + GetKaranamRiseSet(BirTime, -1) + ", ";
			Karanam = Karanam + PStr.Karanam + ", " + PanchngaTmp.KaranamNazika + ":" + PanchngaTmp.KaranamVnazika + " " + ZeroNazika + ", ";

			// MoonDeg is reused here for the sum moon + sun, whose sign and degree are shown in
			// the nYoga string.
			MoonDeg = Planets.NormalizeDegree(moon + sun);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			nYoga = PStr.NithayYogaHD + "?" + GetYogaRiseSet(BirTime, 1) + " To " + GetYogaRiseSet(BirTime, -1) + ", ";
			nYoga = nYoga + PStr.NithayYoga + ", " + PanchngaTmp.NithyaYogaNazika + ":" + PanchngaTmp.NithyaYogaVnazika + " " + ZeroNazika + ", ";
			nYoga = nYoga + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + ", ";

			// This list is read by index: [0] report head, [1] RahuKal label, [10] kala hora
			// header, [13] to [18] the labels for day length, noon, Abhigith and the three star
			// windows.
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ephe", 0, 18);
			ReportHead = Heads[0];
			// The text returned by Planets.GetRahuKalam is appended straight after the label. No
			// '?' is added here.
			RahuKal = Heads[1] + Planets.GetRahuKalam(BirTime, rise, set);

			// Each of these helpers builds its own table of spans from rise and set, and tags the
			// span that contains BirTime with the "<<<-" marker.
			PlanetRiseTimes = GetPlanetRiseTime(BirTime, rise, set);
			MuhoorthaTime = GetMuhoortaTime(BirTime, rise, set);
			Agadithyan = GetAgadithyan(sun, moon);
			BhodhodhayaTime = GetBhodhodhaya(BirTime, rise, set);
			RithuKalodhyam = RithuKalodhyaTime(BirTime, rise);

			// Daylight length, which all the derived times below start from.
			TimeSpan TSpan = set.Subtract(rise);
			// Noon lies halfway from rise to set, and midnight lies halfway through the night
			// measured from set. For example, rise 06:00 and set 18:30 give 45000 s of day, noon
			// 12:15, a 41400 s night and midnight 00:15.
			DateTime MidNoon = rise.AddSeconds(TSpan.TotalSeconds / 2);
			DateTime MidNight = set.AddSeconds((86400 - TSpan.TotalSeconds) / 2);
			// 864000000000 ticks is 24 hours, so the second value is the night length as 24 h
			// minus the day.
			DayLengthStr = Heads[13] + "?" + TSpan.ToString() + ", " + (new TimeSpan(864000000000 - TSpan.Ticks)).ToString();
			MidNoonStr = Heads[14] + "?" + rise.ToString("hh:mm:ss tt") + " - " + MidNoon.ToString("hh:mm:ss tt") + " - " + set.ToString("hh:mm:ss tt") + " - " + MidNight.ToString("hh:mm:ss tt");
			// This span runs from 7/15 to 8/15 of the daylight, with a 4-minute gap around noon.
			// For example, a 43200 s day gives 20160 s, which is 5 h 36 m after rise, then noon ±2
			// min, then 23040 s, which is 6 h 24 m after rise.
			AbhigithMuhoortam = Heads[15] + "?" + rise.AddSeconds(TSpan.TotalSeconds / 15 * 7).ToString("hh:mm:ss tt") + " To " + MidNoon.AddMinutes(-2).ToString("hh:mm:ss tt") + " and " + MidNoon.AddMinutes(2).ToString("hh:mm:ss tt") + " To " + rise.AddSeconds(TSpan.TotalSeconds / 15 * 8).ToString("hh:mm:ss tt");

			// The helper returns three '|'-terminated fields in the order Visha, Amrutha, Ushna.
			// Elements 0 to 2 are read, and the empty trailing element is ignored.
			String[] TimH = GetVishaAmrthaUshnaTime(BirTime, PanchngaTmp.Star, starrise, starset).Split('|');
			VishaTime = Heads[16] + TimH[0];
			AmruthaTime = Heads[17] + TimH[1];
			UshnaShikaTime = Heads[18] + TimH[2];

			KalaHora = KalaHora + "|" + Heads[10] + "|" + GetKalaHoraTimes(BirTime, rise, set);

			//For Satellites
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PLNPOS", 50, 56);
			DateTime TmpDate;
			TmpDate = new DateTime();
			int days = 0;
			// The return value is formatted as a sign and degree. The out date and day count are
			// written next to the label, and each call overwrites TmpDate and days before they are
			// read.
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 6, out TmpDate, out days));
			KalanSat = "|" + HeadsTmp1[0] + "|" + Heads[0] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 5, out TmpDate, out days));
			PridhiSat = Heads[1] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 4, out TmpDate, out days));
			MrithuSat = Heads[2] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 3, out TmpDate, out days));
			ArdhaPraharaSat = Heads[3] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 2, out TmpDate, out days));
			YamakandanSat = Heads[4] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 1, out TmpDate, out days));
			YamaSukranSat = Heads[5] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			StrX = GetRasiDegree(Plan.Satellites(BirTime, 0, out TmpDate, out days));
			GulikanSat = Heads[6] + "(" + days + ")?" + TmpDate.ToString("dd-MM-yyyy hh:mm:ss tt") + ", " + StrX;
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PLNPOS", 19, 23);
			// Each of the five points builds on the previous MoonDeg, so their order cannot
			// change. For example, with the Sun at 10°: 143.3333, then 216.6667, then 36.6667,
			// then 323.3333, then 340.
			MoonDeg = Planets.NormalizeDegree(sun + 133.3333);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Dhuma = "|" + Heads[0] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);
			// The second point mirrors the first: 360 minus the first point.
			MoonDeg = Planets.NormalizeDegree(360 - MoonDeg);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Vyathipataha = Heads[1] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);
			// The third point is the second plus 180°.
			MoonDeg = Planets.NormalizeDegree(MoonDeg + 180);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Pariveksha = Heads[2] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);
			// The fourth point mirrors the third: 360 minus the third point.
			MoonDeg = Planets.NormalizeDegree(360 - MoonDeg);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Indhrachapa = Heads[3] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);


			// The fifth point is the fourth plus 16.6667°.
			MoonDeg = Planets.NormalizeDegree(MoonDeg + 16.6667);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Upakethu = Heads[4] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);


			// PL group labels read by index: [0] lagna, [1] Sun, [2] Moon, then [3] to [9] for the
			// remaining bodies in the order used below.
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PL", 0, 9);
			// Star names are looked up as "S" plus the star index from 0 to 26.
			StrX = " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(lagna * 3 / 40));
			RasiNo = (int)(lagna / (double)30) + 1; //rasi idha ;
			// The lagna's sign start and end are found by GetLagnamRiseSet, which searches in
			// one-hour steps and never in days.
			Lagnam = "|" + HeadsTmp1[1] + "|" + Heads[0] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(lagna - (RasiNo - 1) * 30, true) + StrX + "?" + GetLagnamRiseSet(BirTime, 1) + " To " + GetLagnamRiseSet(BirTime, -1);

			StrX = " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(sun * 3 / 40));
			RasiNo = (int)(sun / (double)30) + 1; //rasi idha ;
			// Each sun boundary text also carries the elapsed time since sunrise and a group
			// label, both added by GetSunRiseSet.
			Sun0 = Heads[1] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(sun - (RasiNo - 1) * 30, true) + StrX + "?" + GetSunRiseSet(BirTime, 1) + ", " + GetSunRiseSet(BirTime, -1);
			// The leading spaces and "--" leave this line without a label. Its value lists the
			// moments the Sun changes star near BirTime.
			Sun1 = "          --?" + GetNjattuvela(BirTime);
			StrX = "";
			// A "☺" is added when the Sun and the Moon are within 12°. Each planet below uses its
			// own limit: Mars 17, Mercury 13, Jupiter 11, Venus 9, Saturn 15.
			if (Planets.Distance(sun, moon) <= 12)
				StrX = StrX + "☺";



			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(moon * 3 / 40));
			RasiNo = (int)(moon / (double)30) + 1; //rasi idha ;
			Moon = Heads[2] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(moon - (RasiNo - 1) * 30, true) + StrX + "?" + GetMoonRiseSet(BirTime, 1) + " To " + GetMoonRiseSet(BirTime, -1);
			Moon1 = ChandraVelaEtc(moon);

			// The marker is ">" when the longitude one day later is larger and "<" otherwise. It
			// is built before the "☺" test so the two markers combine.
			nextDayPos = Plan.Mars(BirTime.AddDays(1));
			if (mars < nextDayPos)
				StrX = ">";
			else
				StrX = "<";
			if (Planets.Distance(sun, mars) <= 17)
				StrX = StrX + "☺";
			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(mars * 3 / 40));
			RasiNo = (int)(mars / (double)30) + 1; //rasi idha ;
			Mars = Heads[3] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(mars - (RasiNo - 1) * 30, true) + StrX + "?" + GetMarsRiseSet(BirTime, 1) + " To " + GetMarsRiseSet(BirTime, -1);

			// Mercury and Saturn are first computed here, since nothing earlier in the constructor
			// needs them.
			double mercury = Plan.Mercury(BirTime);

			nextDayPos = Plan.Mercury(BirTime.AddDays(1));
			if (mercury < nextDayPos)
				StrX = ">";
			else
				StrX = "<";
			if (Planets.Distance(sun, mercury) <= 13)
				StrX = StrX + "☺";



			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(mercury * 3 / 40));
			RasiNo = (int)(mercury / (double)30) + 1; //rasi idha ;
			Mercury = Heads[4] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(mercury - (RasiNo - 1) * 30, true) + StrX + "?" + GetMercuryRiseSet(BirTime, 1) + " To " + GetMercuryRiseSet(BirTime, -1);

			nextDayPos = Plan.Jupiter(BirTime.AddDays(1));
			if (jupiter < nextDayPos)
				StrX = ">";
			else
				StrX = "<";
			if (Planets.Distance(sun, jupiter) <= 11)
				StrX = StrX + "☺";
			RasiNo = (int)(jupiter / (double)30) + 1; //rasi idha ;

			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(jupiter * 3 / 40));
			Jupiter = Heads[5] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(jupiter - (RasiNo - 1) * 30, true) + StrX + "?" + GetJupiterRiseSet(BirTime, 1) + " To " + GetJupiterRiseSet(BirTime, -1);

			nextDayPos = Plan.Venus(BirTime.AddDays(1));

			if (venus < nextDayPos)
				StrX = ">";
			else
				StrX = "<";
			if (Planets.Distance(sun, venus) <= 9)
				StrX = StrX + "☺";
			RasiNo = (int)(venus / (double)30) + 1; //rasi idha ;

			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(venus * 3 / 40));
			Venus = Heads[6] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(venus - (RasiNo - 1) * 30, true) + StrX + "?" + GetVenusRiseSet(BirTime, 1) + " To " + GetVenusRiseSet(BirTime, -1);

			double saturn = Plan.Saturn(BirTime);

			nextDayPos = Plan.Saturn(BirTime.AddDays(1));
			if (saturn < nextDayPos)
				StrX = ">";
			else
				StrX = "<";
			if (Planets.Distance(sun, saturn) <= 15)
				StrX = StrX + "☺";
			RasiNo = (int)(saturn / (double)30) + 1; //rasi idha ;

			StrX = StrX + " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(saturn * 3 / 40));
			Saturn = Heads[7] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(saturn - (RasiNo - 1) * 30, true) + StrX + "?" + GetSaturnRiseSet(BirTime, 1) + " To " + GetSaturnRiseSet(BirTime, -1);



			// One boundary range is computed from the Rahu longitude and shown for both Rahu and
			// Kethu.
			String RahuRiseSet = GetRahuRiseSet(BirTime, 1) + " To " + GetRahuRiseSet(BirTime, -1);

			RasiNo = (int)(rahu / (double)30) + 1; //rasi idha ;
			StrX = " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(rahu * 3 / 40));
			sRahu = Heads[8] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(rahu - (RasiNo - 1) * 30, true) + StrX + "?" + RahuRiseSet;

			StrX = " - " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + (int)(kethu * 3 / 40));
			RasiNo = (int)(kethu / (double)30) + 1; //rasi idha ;
			sKethu = Heads[9] + " - " + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(kethu - (RasiNo - 1) * 30, true) + StrX + "?" + RahuRiseSet;



			// Five labels from PLNPOS 24..28 for the five derived points that follow.
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PLNPOS", 24, 28);


			double SpPoint, Degrees;
			// Each point is a sum or multiple of longitudes, reduced by NormalizeDegree and then
			// split into sign and degree. For example, Moon 100, lagna 50 and Sun 30 give 120°,
			// which is sign 5 at 0°.
			SpPoint = Planets.NormalizeDegree(moon + lagna - sun);
			RasiNo = (int)(SpPoint / (double)30) + 1;
			Degrees = SpPoint - (RasiNo - 1) * 30;
			BhaghyatharaSpudam = Heads[0] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(Degrees, true);

			SpPoint = Planets.NormalizeDegree(sun + venus + jupiter);
			RasiNo = (int)(SpPoint / (double)30) + 1;
			Degrees = SpPoint - (RasiNo - 1) * 30;
			BheejaSpudam = Heads[1] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(Degrees, true);

			SpPoint = Planets.NormalizeDegree(moon + mars + jupiter);
			RasiNo = (int)(SpPoint / (double)30) + 1;
			Degrees = SpPoint - (RasiNo - 1) * 30;
			ShethraSpudam = Heads[2] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(Degrees, true);

			// The Moon-to-Sun distance is multiplied by 5, so the result can pass several full
			// circles before normalizing.
			SpPoint = Planets.NormalizeDegree((moon - sun) * 5);
			RasiNo = (int)(SpPoint / (double)30) + 1;
			Degrees = SpPoint - (RasiNo - 1) * 30;
			SanthanSpudam = Heads[3] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(Degrees, true);

			// The lagna is multiplied by 81, which can make the value many full turns, so
			// NormalizeDegree must bring it into [0, 360) for the sign index to hold.
			SpPoint = Planets.NormalizeDegree(lagna * 9 * 9);
			RasiNo = (int)(SpPoint / (double)30) + 1;
			Degrees = SpPoint - (RasiNo - 1) * 30;
			KunnaSpudam = Heads[4] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(Degrees, true);


			// RasiNo is reused here as a star index from 0 to 26 for the point just computed.
			RasiNo = (int)(SpPoint * 3 / 40);
			KunnaSpudam = KunnaSpudam + ", " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + RasiNo);
			// Adds 9 and 18 to the index, each wrapped past 26 by one subtraction of 27. For
			// example, star 20 gives 29, wrapped to 2, and then 11.
			RasiNo = RasiNo + 9;
			if (RasiNo > 26)
				RasiNo = RasiNo - 27;
			KunnaSpudam = KunnaSpudam + " (" + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + RasiNo);
			RasiNo = RasiNo + 9;
			if (RasiNo > 26)
				RasiNo = RasiNo - 27;
			KunnaSpudam = KunnaSpudam + ", " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + RasiNo) + ")";


			// Ekar group: [1] label, [2] the label for the star list, [3] a template whose '@' is
			// replaced below.
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ekar", 0, 3);
			MoonDeg = Planets.NormalizeDegree(360 - sun);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			// Star index of the mirrored Sun point, shared by the star name and by
			// GetEkargalaStars.
			int EkStar = (int)(MoonDeg * 3 / 40);
			Ekargalam = Heads[1] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true);
			Ekargalam = Ekargalam + ", " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + EkStar) + "  ";


			// The fraction of the way through the star, in 60 parts. For example, 350° gives
			// 26.25, whose fraction 0.25 gives 15.0. The integer part is written before the
			// template and the leftover fraction times 60 replaces '@'.
			Degrees = fract(((MoonDeg) * 3 / 40)) * 60;
			Heads[3] = ((int)Degrees).ToString() + Heads[3];
			Heads[3] = Heads[3].Replace("@", ((int)((Degrees - (int)Degrees) * 60)).ToString());
			Ekargalam = Ekargalam + Heads[3] + "|";


			//            '1 - Ashwathi, 6 - Thiruvadhira, 9 - Ayilyam, 10 - Magha, 13 - Chothi, 15 - Visagam, 17 - Theketu, 19 - Moolam
			Ekargalam = Ekargalam + Heads[2] + "?" + GetEkargalaStars(EkStar);

			// Bhoo group: [0] section header, [1] to [4] labels for four points.
			Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Bhoo", 0, 5);
			Ekargalam = Ekargalam + "||" + Heads[0] + "|";

			// The points accumulate, so the steps must stay in order. For example, with the Sun at
			// 0° they fall at 80, 120, 186.6667 and 266.6667.
			MoonDeg = Planets.NormalizeDegree(sun + 80);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Ekargalam = Ekargalam + Heads[1] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + "|";

			MoonDeg = Planets.NormalizeDegree(MoonDeg + 40);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Ekargalam = Ekargalam + Heads[2] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + "|";

			MoonDeg = Planets.NormalizeDegree(MoonDeg + 66.6667);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Ekargalam = Ekargalam + Heads[3] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + "|";

			MoonDeg = Planets.NormalizeDegree(MoonDeg + 80);
			RasiNo = (int)(MoonDeg / (double)30) + 1;
			Ekargalam = Ekargalam + Heads[4] + "?" + RasiStr[RasiNo - 1] + " " + Planets.DegreeToString(MoonDeg - (RasiNo - 1) * 30, true) + "||";



		} //End of Main Calculation of EPHE

		/// <summary>
		/// A Malayalam month number and day pick a count from the table, and any pair not listed
		/// gives 0. The count is in 24-minute units after sunrise, and the window lasts 3.75 units,
		/// which is 90 minutes. For example, count 21 gives 504 to 594 minutes after sunrise.
		/// </summary>
		private String GetVaasthuGodStatusStr(DateTime SunRise, MalDateTime MdDtTim, MalDateTimeString MdtStr)
		{
			int Days = 0;
			String Str = "";
			switch (MdDtTim.Month)
			{
				case 1:
					if (MdDtTim.Date == 6)
						Days = 21;
					break;
				case 3:
					if (MdDtTim.Date == 11)
						Days = 2;
					break;
				case 4:
					if (MdDtTim.Date == 8)
						Days = 10;
					break;
				case 6:
					if (MdDtTim.Date == 12)
						Days = 8;
					break;
				case 7:
					if (MdDtTim.Date == 20)
						Days = 16;
					break;
				case 9:
					if (MdDtTim.Date == 10)
						Days = 5;
					break;
				case 10:
					if (MdDtTim.Date == 21)
						Days = 8;
					break;
				case 12:
					if (MdDtTim.Date == 11)
						Days = 2;
					break;
				default:
					Days = 0;
					break;
			}
			// The split parts are [0] label, [1] matched text, [2] and [3] the no-match text and
			// its note, so the entry needs at least three '?' characters.
			String[] Head = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "VasthuPurushan").Split('?');
			if (Days == 0)
				Str = Head[0] + "?" + Head[2] + " (" + Head[3] + ")";
			else
			{
				Str = Head[0] + "?" + Head[1] + "(" + Days + ") ";
				Str = Str + SunRise.AddMinutes(Days * 24).ToString("hh:mm:ss tt") + " - " + SunRise.AddMinutes((Days + 3.75) * 24).ToString("hh:mm:ss tt");
			}
			return Str;
		}
		/// <summary>
		/// Returns true only for the listed day numbers in Malayalam months 1 to 12. Any other
		/// month or day returns false.
		/// </summary>
		private bool IsTamilKariNal(MalDateTime MdDtTim)
		{
			bool Yes = false;
			switch (MdDtTim.Month)
			{
				case 1:
					if ((MdDtTim.Date == 2) || (MdDtTim.Date == 9) || (MdDtTim.Date == 28))
						Yes = true;
					break;
				case 2:
					if ((MdDtTim.Date == 16) || (MdDtTim.Date == 29))
						Yes = true;
					break;
				case 3:
					if ((MdDtTim.Date == 6) || (MdDtTim.Date == 20))
						Yes = true;
					break;
				case 4:
					if ((MdDtTim.Date == 1) || (MdDtTim.Date == 10) || (MdDtTim.Date == 17))
						Yes = true;
					break;
				case 5:
					if ((MdDtTim.Date == 6) || (MdDtTim.Date == 9) || (MdDtTim.Date == 11))
						Yes = true;
					break;
				case 6:
					if ((MdDtTim.Date == 1) || (MdDtTim.Date == 2) || (MdDtTim.Date == 3)
					|| (MdDtTim.Date == 11) || (MdDtTim.Date == 17))
						Yes = true;
					break;
				case 7:
					if ((MdDtTim.Date == 15) || (MdDtTim.Date == 16) || (MdDtTim.Date == 17))
						Yes = true;
					break;
				case 8:
					if ((MdDtTim.Date == 6) || (MdDtTim.Date == 15) || (MdDtTim.Date == 19))
						Yes = true;
					break;
				case 9:
					if ((MdDtTim.Date == 6) || (MdDtTim.Date == 15))
						Yes = true;
					break;
				case 10:
					if ((MdDtTim.Date == 7) || (MdDtTim.Date == 16) || (MdDtTim.Date == 17))
						Yes = true;
					break;
				case 11:
					if ((MdDtTim.Date == 1) || (MdDtTim.Date == 6))
						Yes = true;
					break;
				case 12:
					if ((MdDtTim.Date == 2) || (MdDtTim.Date == 10) || (MdDtTim.Date == 20))
						Yes = true;
					break;
			}
			return Yes;
		}
		/// <summary>
		/// Maps a lunar-day index to one, two or four sign names from RasiStr. Each index shares
		/// its case with the index 15 higher (0 and 15, 1 and 16, and so on up to 13 and 28).
		/// Indices 14, 29 and any other value return "--".
		/// </summary>
		private String ThithiDagdhaSoonyaRasi(int Thithi)
		{
			String TDS = "";
			switch (Thithi)
			{
				case 0:
				case 15:
					TDS = RasiStr[6] + ", " + RasiStr[9];
					break;
				case 1:
				case 16:
					TDS = RasiStr[8] + ", " + RasiStr[11];
					break;
				case 2:
				case 17:
					TDS = RasiStr[4] + ", " + RasiStr[9];
					break;
				case 3:
				case 18:
					TDS = RasiStr[1] + ", " + RasiStr[10];
					break;
				case 4:
				case 19:
					TDS = RasiStr[5] + ", " + RasiStr[2];
					break;
				case 5:
				case 20:
					TDS = RasiStr[0] + ", " + RasiStr[4];
					break;
				case 6:
				case 21:
					TDS = RasiStr[8] + ", " + RasiStr[3];
					break;
				case 7:
				case 22:
					TDS = RasiStr[5] + ", " + RasiStr[2];
					break;
				case 8:
				case 23:
					TDS = RasiStr[7] + ", " + RasiStr[4];
					break;
				case 9:
				case 24:
					TDS = RasiStr[7] + ", " + RasiStr[4];
					break;
				case 10:
				case 25:
					TDS = RasiStr[8] + ", " + RasiStr[11];
					break;
				case 11:
				case 26:
					TDS = RasiStr[6] + ", " + RasiStr[9];
					break;
				case 12:
				case 27:
					TDS = RasiStr[1] + ", " + RasiStr[4];
					break;
				case 13:
				case 28:
					TDS = RasiStr[2] + ", " + RasiStr[5] + ", " + RasiStr[8] + ", " + RasiStr[11];
					break;
				default:
					TDS = "--";
					break;
			}
			return TDS;
		}
		/// <summary>
		/// Splits the Moon's position within its star into 60, 12, 36 and 30 equal slots, each
		/// numbered from 1, and looks up each slot's name. For example, Moon 100° gives 7.5,
		/// fraction 0.5, which yields slots 31, 7, 19 and 16.
		/// </summary>
		private String ChandraVelaEtc(double moon)
		{
			List<String> HeadStr = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Chan", 1, 4);
			int Indx = (int)(fract((moon * 3 / 40)) * 60 + 1);
			String Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Kriya" + Indx);
			HeadStr[0] = HeadStr[0] + ": (" + Indx + ") " + Str + ",  ";

			Indx = (int)(fract((moon * 3 / 40)) * 12 + 1);
			Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Avsta" + Indx);
			HeadStr[1] = HeadStr[1] + ": (" + Indx + ") " + Str + ",  ";

			Indx = (int)(fract((moon * 3 / 40)) * 36 + 1);
			Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "cVela" + Indx);
			HeadStr[2] = HeadStr[2] + ": (" + Indx + ") " + Str + ",  ";

			Indx = (int)(fract((moon * 3 / 40)) * 30 + 1);
			Str = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Avas" + Indx);
			HeadStr[3] = HeadStr[3] + ": (" + Indx + ") " + Str;

			return HeadStr[0] + HeadStr[1] + HeadStr[2] + HeadStr[3];
		}
		/// <summary>
		/// Scans one day at a time from 14 days before the given time, for 35 days. At each change
		/// of the Sun's star it appends the exact crossing time, so the result may hold several
		/// entries or be empty.
		/// </summary>
		private String GetNjattuvela(DateTime birTime)
		{
			String StarN = "";
			birTime = birTime.AddDays(-14);
			int POStar = (int)(Plan.Sun(birTime) * 3 / 40);
			int Star = POStar;

			for (int i = 0; i < 35; i++)
			{
				birTime = birTime.AddDays(1);
				Star = (int)(Plan.Sun(birTime) * 3 / 40);
				if (POStar != Star)
				{
					StarN = StarN + GetNjatuvelaString(birTime);
					// After a hit, the date jumps 12 more days and i does too, so the next daily
					// check lands 13 days after the hit and the loop still covers the same 35-day
					// window.
					birTime = birTime.AddDays(12);
					i = i + 12;
					POStar = Star;
				}
			}
			return StarN;
		}
		/// <summary>
		/// The given date is the first daily sample that is already in the new star, so the
		/// crossing lies within the previous day. The search starts one day back and refines in
		/// hours, then minutes, then seconds.
		/// </summary>
		private String GetNjatuvelaString(DateTime birTime)
		{
			String StarN = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Njattuvela");
			birTime = birTime.AddDays(-1);
			int POStar = (int)(Plan.Sun(birTime) * 3 / 40);
			int Star = POStar;

			do
			{
				birTime = birTime.AddHours(1);
				Star = (int)(Plan.Sun(birTime) * 3 / 40);
			} while (POStar == Star);
			// Steps back one hour to the last hour still in the old star, so the minute search
			// starts just before the crossing. The same step back happens after the minute search.
			birTime = birTime.AddHours(-1);
			Star = POStar;

			do
			{
				birTime = birTime.AddMinutes(1);
				Star = (int)(Plan.Sun(birTime) * 3 / 40);
			} while (POStar == Star);
			birTime = birTime.AddMinutes(-1);
			Star = POStar;

			do
			{
				birTime = birTime.AddSeconds(1);
				Star = (int)(Plan.Sun(birTime) * 3 / 40);
			} while (POStar == Star);

			// After the second-level loop, Star holds the new index, so the name shown is the star
			// being entered at the reported second.
			StarN = birTime.ToString("dd-MM-yyyy hh:mm:ss tt") + " " + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + StarN + ", ";
			return StarN;
		}
		/// <summary>
		/// Lists the stars at offsets 1, 6, 9, 10, 13, 15, 17 and 19 from EkStar, each ending in ",
		/// ". EkStar is at most 26 and the offset at most 19, so one subtraction of 27 is enough.
		/// For example, EkStar 20 plus 9 gives 29, which wraps to 2.
		/// </summary>
		private String GetEkargalaStars(int EkStar)
		{
			int Star = EkStar + 1;
			if (Star > 26)
				Star = Star - 27;
			String StarN = SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 6;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 9;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 10;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 13;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 15;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 17;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			Star = EkStar + 19;
			if (Star > 26)
				Star = Star - 27;
			StarN = StarN + SqlData.GetSqlData(DataConnString, "NAKSHATRA", "NAK" + Language, "IdStr", "S" + Star) + ", ";
			return StarN;
		}

		/// <summary>
		/// Lays six fixed four-hour spans from sunrise, covering exactly 24 hours whatever the
		/// length of the day, and marks the span that contains BirTime.
		/// </summary>
		private String RithuKalodhyaTime(DateTime BirTime, DateTime SunRise)
		{
			String M = "   <<<- " + BirTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Ritu", 0, 6);
			DateTime RtTime = SunRise;
			DateTime RtTim2;

			String RtKD = Heads[0] + "|";
			// A time before sunrise belongs to the cycle that began at the previous sunrise.
			// Moving it forward a day places it in the late spans that start at this date's
			// sunrise.
			if (BirTime < SunRise)
				BirTime = BirTime.AddDays(1);

			for (int i = 1; i < 7; i++)
			{
				RtTim2 = RtTime.AddHours(4);
				RtKD = RtKD + i + ")" + Heads[i] + "?" + RtTime.ToString("hh:mm:ss tt") + " To " + RtTim2.ToString("hh:mm:ss tt");
				if ((RtTime <= BirTime) && (RtTim2 > BirTime))
					RtKD = RtKD + M;
				else
					RtKD = RtKD + "|";
				RtTime = RtTim2;
			}



			return RtKD;
		}

		/// <summary>
		/// The index returned by Planets.Agadithya picks an entry of the Aga list directly. The out
		/// value is shown in brackets after it.
		/// </summary>
		private String GetAgadithyan(double sun, double moon)
		{
			List<String> HeadStr = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Aga", 0, 5);
			int palangu;
			int AgaRasi = Planets.Agadithya(sun, moon, out palangu);
			HeadStr[0] = HeadStr[0] + "?" + HeadStr[AgaRasi] + " (" + palangu + ")";
			return HeadStr[0];
		}
		/// <summary>
		/// Splits the day, or the night when BirTime is outside daylight, into eight parts. Each
		/// part is split into five sub-spans of 1 to 5 fifteenths of the part, and the sub-span
		/// holding BirTime is marked.
		/// </summary>
		private String GetBhodhodhaya(DateTime BirTime, DateTime SunRise, DateTime SunSet)
		{
			String M = "   <<<- " + BirTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Bhu", 0, 8);
			String BddTime = "|" + Heads[0] + "|";

			DateTime BdTime = SunRise;
			DateTime BdTime2;
			// One eighth of the daylight: for example, 43200 / 8 = 5400 s per part and 360 s per
			// fifteenth.
			double PartLength = SunSet.Subtract(SunRise).TotalSeconds / 8;
			double SubPartLength = PartLength / 15;
			// For night, the table starts at sunset and uses the night length of 86400 seconds
			// minus daylight, with the night header in place of the day header.
			if (BirTime < SunRise || BirTime >= SunSet)
			{
				BddTime = "|" + Heads[1] + "|";
				PartLength = (86400 - SunSet.Subtract(SunRise).TotalSeconds) / 8;
				SubPartLength = PartLength / 15;
				BdTime = SunSet;
			}
			// A time before sunrise belongs to the night that began at this date's sunset, so it
			// is moved forward one day to fall inside that span.
			if (BirTime < SunRise)
				BirTime = BirTime.AddDays(1);

			int pos;
			for (int i = 0; i < 8; i++)
			{
				// Part labels alternate between Heads[2] and Heads[3] by whether the part is even
				// or odd.
				BddTime = BddTime + (i + 1) + ")" + Heads[i % 2 + 2] + "?" + BdTime.ToString("hh:mm:ss tt") + " To " + (BdTime.AddSeconds(PartLength).ToString("hh:mm:ss tt")) + "|";
				DateTime SdTime = BdTime;
				for (int j = 0; j < 5; j++)
				{
					// Even parts grow their sub-spans from 1 to 5 fifteenths and odd parts shrink
					// them from 5 to 1. Both add up to 15 fifteenths. For example, 5400 s parts
					// give sub-spans of 360, 720, 1080, 1440 and 1800 s.
					if ((i % 2) == 1)
						pos = 5 - j;
					else
						pos = j + 1;
					DateTime PsDTime = SdTime.AddSeconds((SubPartLength * pos));
					BddTime = BddTime + (i + 1) + "." + (j + 1) + ")" + Heads[pos + 3] + "?" + SdTime.ToString("hh:mm:ss tt") + " To " + PsDTime.ToString("hh:mm:ss tt");
					if ((SdTime <= BirTime) && (PsDTime > BirTime))
						BddTime = BddTime + M;
					else
						BddTime = BddTime + "|";

					SdTime = PsDTime;
				}
				BdTime = BdTime.AddSeconds(PartLength);
			}

			return BddTime;
		}
		/// <summary>
		/// Splits the day or the night into 15 equal spans, each labelled from a 16-entry Muh group
		/// whose entry 0 is the title. It marks the span that contains BirTime.
		/// </summary>
		private String GetMuhoortaTime(DateTime BirTime, DateTime SunRise, DateTime SunSet)
		{
			String M = "   <<<- " + BirTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";
			List<String> Heads;
			String MuhoortaStr = "";

			double MHDuration;
			DateTime TmTime;

			if (BirTime < SunRise || BirTime >= SunSet)
			{
				// For night it uses the second label set (Muh 20..35), starting at sunset with
				// night length divided by 15.
				Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Muh", 20, 35);
				MHDuration = (86400 - SunSet.Subtract(SunRise).TotalSeconds) / 15;
				TmTime = SunSet;
			}
			else
			{
				Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Muh", 0, 15);
				MHDuration = SunSet.Subtract(SunRise).TotalSeconds / 15;
				TmTime = SunRise;
			}
			MuhoortaStr = MuhoortaStr + Heads[0] + "|";
			// Moves a time before sunrise into the night that started at this date's sunset, as in
			// the other tables.
			if (BirTime < SunRise)
				BirTime = BirTime.AddDays(1);

			DateTime PtTime;
			for (int i = 1; i < 16; i++)
			{
				PtTime = TmTime.AddSeconds(MHDuration);
				MuhoortaStr = MuhoortaStr + i + ")" + Heads[i] + "?" + TmTime.ToString("hh:mm:ss tt") + " To " + PtTime.ToString("hh:mm:ss tt");
				if ((TmTime <= BirTime) && (PtTime > BirTime))
					MuhoortaStr = MuhoortaStr + M;
				else
					MuhoortaStr = MuhoortaStr + "|";
				TmTime = PtTime;
			}

			return MuhoortaStr;
		}

		/// <summary>
		/// Splits the day or night into eight equal parts. Seven are labelled by a rotating
		/// weekday-based index and the eighth always uses Heads[7]. Each part also carries a second
		/// label rotating through three entries of the Vela list.
		/// </summary>
		private String GetPlanetRiseTime(DateTime birTime, DateTime SunRise, DateTime SunSet)
		{
			String M = "   <<<- " + birTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PLNPOS", 29, 36);
			List<String> HeadsTmp1 = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Vela", 0, 2);
			String STR = "";

			double DayLength = SunSet.Subtract(SunRise).TotalSeconds;
			double SDuration = DayLength / 8;



			DateTime TmTime = SunRise;
			DateTime PtTime;
			DayOfWeek DOW = birTime.DayOfWeek;
			// Before sunrise the previous weekday applies. Sunday (0) becomes Saturday (6), and
			// any other day steps back one.
			if (birTime < SunRise)
			{
				if (DOW == DayOfWeek.Sunday)
					DOW = DayOfWeek.Saturday;
				else
					DOW = DOW - 1;
			}
			int DOH = (int)DOW;
			int DOI = DOH;
			// At night the rotation starts 4 later for the main label and 2 later for the second
			// label. For example, a Wednesday night (3) gives 7, wrapped to 0, and 5, wrapped to
			// 2.
			if (birTime < SunRise || birTime >= SunSet)
			{
				DOI = DOI + 2;
				DOH = DOH + 4;
				DayLength = 86400 - DayLength;
				SDuration = DayLength / 8;
				TmTime = SunSet;
			}

			if (DOH > 6)
				DOH = DOH % 7;
			if (DOI > 2)
				DOI = DOI % 3;
			if (birTime < SunRise)
				birTime = birTime.AddDays(1);


			for (int i = 0; i < 7; i++)
			{
				PtTime = TmTime.AddSeconds(SDuration);
				STR = STR + Heads[DOH] + "?" + TmTime.ToString("hh:mm:ss tt") + " To " + PtTime.ToString("hh:mm:ss tt") + ", " + HeadsTmp1[DOI];
				// The part whose label index is 6 also shows the lagna's sign and degree at that
				// part's start time.
				if (DOH == 6)
					STR = STR + ", " + GetRasiDegree(Plan.Lagnam(TmTime));
				if ((TmTime <= birTime) && (PtTime > birTime))
					STR = STR + M;
				else
					STR = STR + "|";
				TmTime = PtTime;
				DOH = DOH + 1;
				if (DOH > 6)
					DOH = DOH % 7;
				DOI = DOI + 1;
				if (DOI > 2)
					DOI = DOI % 3;
			}
			// The eighth part is appended after the loop with the fixed label Heads[7] and the
			// current second-label index.
			PtTime = TmTime.AddSeconds(SDuration);
			STR = STR + Heads[7] + "?" + TmTime.ToString("hh:mm:ss tt") + " To " + PtTime.ToString("hh:mm:ss tt") + ", " + HeadsTmp1[DOI];
			if ((TmTime <= birTime) && (PtTime > birTime))
				STR = STR + M;
			else
				STR = STR + "|";
			return STR;
		}

		/// <summary>
		/// Three windows within the Moon's current star are measured in sixtieths of the star's
		/// full span from StarRise to StarSet. The Visha and Amrutha windows each last 4 units, and
		/// the Ushna window lasts USlent units. A star index outside 0 to 26 leaves all offsets at
		/// 0.
		/// </summary>
		private String GetVishaAmrthaUshnaTime(DateTime BirTime, int Star, DateTime StarRise, DateTime StarSet)
		{
			double Visha = 0, Amrtha = 0, Ushna = 0, USlent = 0;
			switch (Star)
			{ //Ashwathi
				case 0:
					Visha = 50;
					Amrtha = 42;
					Ushna = 7.5;
					USlent = 7.5;
					break;
				case 1:
					Visha = 24;
					Amrtha = 48;
					Ushna = 55;
					USlent = 5;
					break;
				case 2:
					Visha = 30;
					Amrtha = 54;
					Ushna = 21;
					USlent = 9;
					break;
				case 3:
					Visha = 40;
					Amrtha = 52;
					Ushna = 7.5;
					USlent = 7.5;
					break;
				case 4:
					Visha = 14;
					Amrtha = 38;
					Ushna = 55;
					USlent = 5;
					break;
				case 5:
					Visha = 11;
					Amrtha = 35;
					Ushna = 21;
					USlent = 9;
					break;
				case 6:
					Visha = 30;
					Amrtha = 54;
					Ushna = 7.5;
					USlent = 7.5;
					break;
				case 7:
					Visha = 20;
					Amrtha = 44;
					Ushna = 55;
					USlent = 5;
					break;
				case 8:
					Visha = 32;
					Amrtha = 56;
					Ushna = 21;
					USlent = 9;
					break;
				case 9:
					Visha = 30;
					Amrtha = 54;
					Ushna = 7.5;
					USlent = 7.5;
					break;
				case 10:
					Visha = 20;
					Amrtha = 44;
					Ushna = 55;
					USlent = 5;
					break;
				case 11:
					Visha = 18;
					Amrtha = 42;
					Ushna = 21;
					USlent = 9;
					break;
				case 12:
					Visha = 22;
					Amrtha = 45;
					Ushna = 7.5;
					USlent = 7.5;
					break;
				case 13:
					Visha = 20;
					Amrtha = 34;
					Ushna = 55;
					USlent = 5;
					break;
				case 14:
					Visha = 14;
					Amrtha = 48;
					Ushna = 21;
					USlent = 9;
					break;
				case 15:
					Visha = 14;
					Amrtha = 38;
					Ushna = 01;
					USlent = 7;
					break;
				case 16:
					Visha = 10;
					Amrtha = 34;
					Ushna = 52;
					USlent = 8;
					break;
				case 17:
					Visha = 14;
					Amrtha = 38;
					Ushna = 20;
					USlent = 10;
					break;
				case 18:
					Visha = 20;
					Amrtha = 44;
					Ushna = 01;
					USlent = 7;
					break;
				case 19:
					Visha = 24;
					Amrtha = 48;
					Ushna = 52;
					USlent = 8;
					break;
				case 20:
					Visha = 20;
					Amrtha = 44;
					Ushna = 20;
					USlent = 10;
					break;
				case 21:
					Visha = 10;
					Amrtha = 34;
					Ushna = 01;
					USlent = 7;
					break;
				case 22:
					Visha = 10;
					Amrtha = 34;
					Ushna = 52;
					USlent = 8;
					break;
				case 23:
					Visha = 18;
					Amrtha = 42;
					Ushna = 20;
					USlent = 10;
					break;
				case 24:
					Visha = 16;
					Amrtha = 40;
					Ushna = 01;
					USlent = 7;
					break;
				case 25:
					Visha = 24;
					Amrtha = 48;
					Ushna = 52;
					USlent = 8;
					break;
				case 26:
					Visha = 30;
					Amrtha = 54;
					Ushna = 20;
					USlent = 10;
					break;
			}
			String M;
			M = "   <<<- " + BirTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";
			// The star's length in seconds. Each table unit is 1/60 of it.
			double StarDuration = StarSet.Subtract(StarRise).TotalSeconds;

			DateTime TmpTime1, TmpTime2;
			// For example, a star span of 86400 s with Visha 50 gives a start 72000 s after
			// StarRise and an end at 54 units, 77760 s after StarRise.
			TmpTime1 = StarRise.AddSeconds(Visha * (StarDuration) / 60);
			TmpTime2 = StarRise.AddSeconds((Visha + 4) * (StarDuration) / 60);
			String Tmp = "(" + Visha + " - " + (Visha + 4) + ")?" + TmpTime1.ToString("dd-MM-yyyy hh:mm:ss tt") + " To " + TmpTime2.ToString("dd-MM-yyyy hh:mm:ss tt");
			if ((TmpTime1 <= BirTime) && (TmpTime2 > BirTime))
				Tmp = Tmp + M;
			else
				Tmp = Tmp + "|";
			TmpTime1 = StarRise.AddSeconds(Amrtha * (StarDuration) / 60);
			TmpTime2 = StarRise.AddSeconds((Amrtha + 4) * (StarDuration) / 60);
			Tmp = Tmp + "(" + Amrtha + " - " + (Amrtha + 4) + ")?" + TmpTime1.ToString("dd-MM-yyyy hh:mm:ss tt") + " To " + TmpTime2.ToString("dd-MM-yyyy hh:mm:ss tt");
			if ((TmpTime1 <= BirTime) && (TmpTime2 > BirTime))
				Tmp = Tmp + M;
			else
				Tmp = Tmp + "|";
			// Unlike the first two windows, the Ushna window's length comes from USlent rather
			// than a fixed 4.
			TmpTime1 = StarRise.AddSeconds(Ushna * (StarDuration) / 60);
			TmpTime2 = StarRise.AddSeconds((Ushna + USlent) * (StarDuration) / 60);
			Tmp = Tmp + "(" + Ushna + " - " + (Ushna + USlent) + ")?" + TmpTime1.ToString("dd-MM-yyyy hh:mm:ss tt") + " To " + TmpTime2.ToString("dd-MM-yyyy hh:mm:ss tt");


			if ((TmpTime1 <= BirTime) && (TmpTime2 > BirTime))
				Tmp = Tmp + M;
			else
				Tmp = Tmp + "|";




			return Tmp;
		}
		/// <summary>
		/// Reads the sign name by key "RASI" plus RaNo, not from RasiStr, and appends the degree
		/// within the sign. p must lie in [0, 360) for the key to be RASI1 to RASI12.
		/// </summary>
		private String GetRasiDegree(double p)
		{
			int RaNo = (int)(p / (double)30) + 1;
			return SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "RASI" + RaNo) + ", " + Planets.DegreeToString(p - (RaNo - 1) * 30, true);
		}

		/// <summary>
		/// Splits the day or night into 12 equal spans and labels each with a PL entry chosen from
		/// the Hours table. It marks the span that contains BirTime.
		/// </summary>
		private String GetKalaHoraTimes(DateTime BirTime, DateTime SunRise, DateTime SunSet)
		{
			String M = "   <<<- " + BirTime.ToString("dd-MM-yyyy hh:mm:ss tt") + "|";

			// 28 entries made of one seven-value cycle repeated four times. Because 28 is a
			// multiple of 7, wrapping the index at 28 keeps the cycle unbroken. Each value indexes
			// Heads from the PL group.
			int[] Hours = {
				1,
				6,
				4,
				2,
				7,
				5,
				3,
				1,
				6,
				4,
				2,
				7,
				5,
				3,
				1,
				6,
				4,
				2,
				7,
				5,
				3,
				1,
				6,
				4,
				2,
				7,
				5,
				3
			};

			String KaHoDT = "";
			double DayLength = SunSet.Subtract(SunRise).TotalSeconds;
			double HoraLength = DayLength / 12.0;
			DateTime HoTime = SunRise;
			DateTime TmpTime;

			DayOfWeek DOW = BirTime.DayOfWeek;
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "PL", 0, 9);
			// Before sunrise the previous weekday applies, as in GetPlanetRiseTime.
			if (BirTime < SunRise)
			{
				if (DOW == DayOfWeek.Sunday)
					DOW = DayOfWeek.Saturday;
				else
					DOW = DOW - 1;
			}
			int DOI = (int)DOW;
			// At night the table starts at sunset, each span is the night length divided by 12,
			// and the weekday offset grows by 4 before wrapping at 7.
			if (BirTime < SunRise || BirTime >= SunSet)
			{
				DayLength = 86400 - DayLength;
				HoraLength = DayLength / 12.0;
				HoTime = SunSet;
				DOI = DOI + 4;
			}
			if (DOI > 6)
				DOI = DOI % 7;
			if (BirTime < SunRise)
				BirTime = BirTime.AddDays(1);

			for (int i = 1; i < 13; i++)
			{
				// The starting position moves by 3 per weekday offset. For example, a Tuesday day
				// (2) with i = 1 gives position 6 and Hours[6] = 3. A night with offset 6 and i =
				// 12 gives 29, which wraps to 1.
				int pos = i + DOI * 3 - 1;
				if (pos > 27)
					pos = pos % 28;
				TmpTime = HoTime.AddSeconds(HoraLength);
				KaHoDT = KaHoDT + i + ")" + Heads[Hours[pos]] + "?" + HoTime.ToString("hh:mm:ss tt") + " To " + TmpTime.ToString("hh:mm:ss tt");
				if ((HoTime <= BirTime) && (TmpTime > BirTime))
					KaHoDT = KaHoDT + M;
				else
					KaHoDT = KaHoDT + "|";
				HoTime = TmpTime;
			}


			return KaHoDT;
		}
		/// <summary>
		/// Finds when Rahu entered (Dir 1) or will leave (Dir -1) its current sign. It steps in
		/// days, then hours, minutes and seconds, each time overshooting the change and backing one
		/// step. The result is the first second (Dir 1) or last second (Dir -1) still in the sign.
		/// </summary>
		private String GetRahuRiseSet(DateTime birTime, int Dir)
		{
			double Trahu, Tkethu, rahu, kethu;
			Plan.MoonRahuKethu(birTime, out Trahu, out Tkethu);

			int RasiNo = (int)(Trahu / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				// AddDays(-1 * Dir) moves backward for Dir 1 and forward for Dir -1. The loop
				// stops at the first step whose sign differs.
				birTime = birTime.AddDays(-1 * Dir);
				Plan.MoonRahuKethu(birTime, out rahu, out kethu);
				TmpRasiNo = (int)(rahu / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			// Undoes the overshoot so the next, finer stage starts from the last point still
			// inside the sign.
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				Plan.MoonRahuKethu(birTime, out rahu, out kethu);
				TmpRasiNo = (int)(rahu / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				Plan.MoonRahuKethu(birTime, out rahu, out kethu);
				TmpRasiNo = (int)(rahu / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				Plan.MoonRahuKethu(birTime, out rahu, out kethu);
				TmpRasiNo = (int)(rahu / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage day, hour, minute, second search as GetRahuRiseSet, applied to Saturn's
		/// sign.
		/// </summary>
		private String GetSaturnRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Saturn(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Saturn(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Saturn(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Saturn(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Saturn(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search, applied to Venus's sign.
		/// </summary>
		private String GetVenusRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Venus(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Venus(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Venus(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Venus(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Venus(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search, applied to Jupiter's sign.
		/// </summary>
		private String GetJupiterRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Jupiter(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Jupiter(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Jupiter(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Jupiter(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Jupiter(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search, applied to Mercury's sign.
		/// </summary>
		private String GetMercuryRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Mercury(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mercury(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mercury(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mercury(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mercury(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search, applied to Mars's sign.
		/// </summary>
		private String GetMarsRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Mars(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mars(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mars(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mars(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Mars(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search, applied to the Moon's sign. The node outputs are read and
		/// discarded.
		/// </summary>
		private String GetMoonRiseSet(DateTime birTime, int Dir)
		{
			double rahu, kethu;
			int RasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Same four-stage search on the Sun's sign. It then adds the time since that day's sunrise
		/// and a sign-group label.
		/// </summary>
		private String GetSunRiseSet(DateTime birTime, int Dir)
		{
			int RasiNo = (int)(Plan.Sun(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Day
				birTime = birTime.AddDays(-1 * Dir);
				TmpRasiNo = (int)(Plan.Sun(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddDays(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Sun(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Sun(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Sun(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			// Sunrise is taken for the boundary date, not the birth date. A negative difference
			// adds one day, so the count is always measured from the preceding sunrise.
			DateTime RiseTime = Plan.SunRise(birTime);
			double SecondsSinceRise = birTime.Subtract(RiseTime).TotalSeconds;


			//(0 = SunRise)
			if (SecondsSinceRise < 0)
				SecondsSinceRise = SecondsSinceRise + 86400;
			// Counted in 1440 s units with 24 s subunits. For example, 5000 s gives 3 units (4320
			// s) and 680 s left, which is 28 subunits.
			int Nazika = (int)(SecondsSinceRise / 1440);
			int Vinazika = (int)(SecondsSinceRise - Nazika * 1440) / 24;
			List<String> Heads = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + Language, "IdStr", "Turn", 0, 5);
			Heads[0] = Heads[0].Replace("@", "" + Nazika + ":" + Vinazika);
			// After the second-level loop, TmpRasiNo holds the sign one second past the boundary.
			// For Dir -1 the label therefore names the sign being entered, and for Dir 1 it names
			// the current sign.
			if (Dir != 1)
				RasiNo = TmpRasiNo;
			Heads[0] = Heads[0].Replace("#", RasiStr[RasiNo - 1]) + " (";
			// Sign numbers fall into five label groups: 1 and 7; 2, 5, 8 and 11; 3, 6, 9 and 12;
			// 4; and 10.
			switch (RasiNo)
			{
				case 1:
				case 7:
					Heads[0] = Heads[0] + Heads[1];
					break;
				case 5:
				case 11:
				case 2:
				case 8:
					Heads[0] = Heads[0] + Heads[2];
					break;
				case 3:
				case 6:
				case 12:
				case 9:
					Heads[0] = Heads[0] + Heads[3];
					break;
				case 4:
					Heads[0] = Heads[0] + Heads[4];
					break;
				case 10:
					Heads[0] = Heads[0] + Heads[5];
					break;
			}
			Heads[0] = Heads[0] + ")";
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt") + " " + Heads[0];

		}
		/// <summary>
		/// The same search as for the planets but starting with one-hour steps, without the day
		/// stage.
		/// </summary>
		private String GetLagnamRiseSet(DateTime birTime, int Dir)
		{

			int RasiNo = (int)(Plan.Lagnam(birTime) / (double)30) + 1;
			int TmpRasiNo = 0;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.Lagnam(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.Lagnam(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.Lagnam(birTime) / (double)30) + 1;
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;

			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Tracks the yoga index from GetThithiKaranamYogaNumber and runs the hour, minute and
		/// second stages only.
		/// </summary>
		private String GetYogaRiseSet(DateTime birTime, int Dir)
		{
			int Star1, Star2;
			GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			int TmpStar = Star2;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out Star1, out TmpStar);
			} while (Star2 == TmpStar);
			birTime = birTime.AddHours(Dir);
			TmpStar = Star2;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out Star1, out TmpStar);
			} while (Star2 == TmpStar);
			birTime = birTime.AddMinutes(Dir);
			TmpStar = Star2;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out Star1, out TmpStar);
			} while (Star2 == TmpStar);
			birTime = birTime.AddSeconds(Dir);
			TmpStar = Star2;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Tracks the half-lunar-day flag (1 or 2), so it finds the nearest half-lunar-day boundary
		/// in the chosen direction.
		/// </summary>
		private String GetKaranamRiseSet(DateTime birTime, int Dir)
		{
			int Star1, Star2;
			GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			int TmpStar = Star1;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out TmpStar, out Star2);
			} while (Star1 == TmpStar);
			birTime = birTime.AddHours(Dir);
			TmpStar = Star1;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out TmpStar, out Star2);
			} while (Star1 == TmpStar);
			birTime = birTime.AddMinutes(Dir);
			TmpStar = Star1;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				GetThithiKaranamYogaNumber(birTime, out TmpStar, out Star2);
			} while (Star1 == TmpStar);
			birTime = birTime.AddSeconds(Dir);
			TmpStar = Star1;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Tracks the lunar-day index returned by GetThithiKaranamYogaNumber, using hour, minute
		/// and second stages.
		/// </summary>
		private String GetThithiRiseSet(DateTime birTime, int Dir)
		{
			int Star1, Star2;
			int Star = GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			int TmpStar = Star;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpStar = GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			} while (Star == TmpStar);
			birTime = birTime.AddHours(Dir);
			TmpStar = Star;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpStar = GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			} while (Star == TmpStar);
			birTime = birTime.AddMinutes(Dir);
			TmpStar = Star;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpStar = GetThithiKaranamYogaNumber(birTime, out Star1, out Star2);
			} while (Star == TmpStar);
			birTime = birTime.AddSeconds(Dir);
			TmpStar = Star;
			return birTime.ToString("dd-MM-yyyy hh:mm:ss tt");
		}
		/// <summary>
		/// Returns the lunar-day index from the Moon's lead over the Sun. It also reports whether
		/// that lead is in the first half (1) or second half (2) of its 12° step, and the yoga
		/// index from moon + sun.
		/// </summary>
		private int GetThithiKaranamYogaNumber(DateTime birTime, out int KaranaNo, out int nYogaNo)
		{
			double rahu, kethu;
			double moon = Plan.MoonRahuKethu(birTime, out rahu, out kethu);
			double sun = Plan.Sun(birTime);
			double MoonDeg = moon - sun;
			if (MoonDeg < 0)
				MoonDeg = MoonDeg + 360;
			// The cast applies before the division, so the whole-degree lead is divided as an
			// integer. For example, 100.7° gives 100 / 12 = 8.
			int tithi = (int)MoonDeg / 12;
			if (fract(MoonDeg / (double)12) < 0.5)
				KaranaNo = 1;
			else
				KaranaNo = 2;

			// The sum times 3/40 gives units of 13⅓°. One subtraction of 27 is applied when the
			// value is above 27.
			MoonDeg = (moon + sun) * 3 / 40;
			if (MoonDeg > 27)
				MoonDeg = MoonDeg - 27;
			nYogaNo = (int)(MoonDeg);
			return tithi;
		}
		/// <summary>
		/// Returns the part after the decimal point by truncating toward zero. For a negative x the
		/// result is negative, for example -1.25 gives -0.25.
		/// </summary>
		public static double fract(double x)
		{
			return x - (long)x;
		}

		/// <summary>
		/// Finds when the Moon entered (Dir 1) or will leave (Dir -1) its current star, stepping in
		/// hours, minutes and seconds. It returns a DateTime rather than text because the star
		/// window times are computed from it.
		/// </summary>
		private DateTime GetStarRiseSet(DateTime birTime, int Dir)
		{
			double rahu, kethu;
			int RasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) * 3 / 40);
			int TmpRasiNo = 0;
			do
			{ // For 1 Hour
				birTime = birTime.AddHours(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) * 3 / 40);
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddHours(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Minute
				birTime = birTime.AddMinutes(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) * 3 / 40);
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddMinutes(Dir);
			TmpRasiNo = RasiNo;
			do
			{ // For 1 Second
				birTime = birTime.AddSeconds(-1 * Dir);
				TmpRasiNo = (int)(Plan.MoonRahuKethu(birTime, out rahu, out kethu) * 3 / 40);
			} while (RasiNo == TmpRasiNo);
			birTime = birTime.AddSeconds(Dir);
			TmpRasiNo = RasiNo;
			return birTime;
		}
	}
}
