/*
 * Turns a place's latitude, longitude and time zone, given as text, into signed decimal numbers,
 * and keeps the original strings and the place and state names beside them. Both constructors
 * parse the same shapes. Each coordinate is "deg:min H", and a hemisphere letter S or W makes the
 * value negative. The zone is "hours:minutes, name", the layout that GetLatLonTZ in SqlData joins
 * with '|'. Once built, the object exposes its values only through read-only properties.
 */
using System;
using System.Windows.Forms;
using System.Data.SqlClient;



namespace Astrology
{
    #region ...... LATLON class ......
    public class LatLonLoc
    {
        String DistName;
        String StateName;
        double Latitude;
        double Longitude;
        /// <summary>
        /// Zone offset in hours plus 12, so a zone of -12:00 is stored as 0 and +5:30 as 17.5.
        /// </summary>
        double TimeZone;
        String TimeZoneStr;
        String LatStr;
        String LonStr;

        /// <summary>
        /// Every piece is parsed with Convert.ToInt16, so a non-numeric piece throws
        /// FormatException. A coordinate with fewer than three pieces, or a zone with fewer than
        /// two, throws IndexOutOfRangeException.
        /// </summary>
        public LatLonLoc(String Lat, String Lon, String TZone, String StName, String DisName)
        {
            String[] Substrings;
            LatStr = Lat;
            Substrings = Lat.Split(new Char[] { ' ', ':' });
            // Minutes are added before the sign is applied, so "10:30 S" gives -(10 + 30/60) =
            // -10.5, not -9.5.
            Latitude = Convert.ToInt16(Substrings[0]) + Convert.ToInt16(Substrings[1]) / 60.0;
            if (Char.ToUpper(Substrings[2][0]) == 'S') Latitude *= -1;

            LonStr = Lon;
            Substrings = Lon.Split(new Char[] { ' ', ':' });
            Longitude = Convert.ToInt16(Substrings[0]) + Convert.ToInt16(Substrings[1]) / 60.0;
            if (Char.ToUpper(Substrings[2][0]) == 'W') Longitude *= -1;

            Substrings = TZone.Split(new Char[] { ',', ':' });
            int h = Convert.ToInt16(Substrings[0]);
            int m = Convert.ToInt16(Substrings[1]);
            // The sign comes from the hour alone: "-3:30" gives h = -3, |h| + 0.5 = 3.5, negated
            // to -3.5, then shifted by 12 to 8.5.
            TimeZone = Math.Abs(h) + m / 60.0;
            if (h < 0) TimeZone *= -1;
            TimeZone += 12;
            TimeZoneStr = TZone;
            DistName = DisName;
            StateName = StName;
        }
        /// <summary>
        /// Parses exactly as the string constructor does, reading the pieces from a LatLonStr whose
        /// Place becomes the district name.
        /// </summary>
        public LatLonLoc(LatLonStr LatLonString)
        {
            String[] Substrings;
            LatStr = LatLonString.Latitude;
            Substrings = LatLonString.Latitude.Split(new Char[] { ' ', ':' });
            Latitude = Convert.ToInt16(Substrings[0]) + Convert.ToInt16(Substrings[1]) / 60.0;
            if (Char.ToUpper(Substrings[2][0]) == 'S') Latitude *= -1;

            LonStr = LatLonString.Longitude;
            Substrings = LatLonString.Longitude.Split(new Char[] { ' ', ':' });
            Longitude = Convert.ToInt16(Substrings[0]) + Convert.ToInt16(Substrings[1]) / 60.0;
            if (Char.ToUpper(Substrings[2][0]) == 'W') Longitude *= -1;

            Substrings = LatLonString.TimeZone.Split(new Char[] { ',', ':' });
            int h = Convert.ToInt16(Substrings[0]);
            int m = Convert.ToInt16(Substrings[1]);
            TimeZone = Math.Abs(h) + m / 60.0;
            if (h < 0) TimeZone *= -1;
            TimeZone += 12;
            TimeZoneStr = LatLonString.TimeZone;
            DistName = LatLonString.Place;
            StateName = LatLonString.State;
        }

        public String District
        {
            get { return DistName; }
        }

        public String State
        {
            get { return StateName; }
        }

        public double LatValue
        {
            get { return Latitude; }
        }

        public double LonValue
        {
            get { return Longitude; }
        }

        public double TimeZoneValue
        {
            get { return TimeZone; }
        }

        public String TimeZoneString
        {
            get { return TimeZoneStr; }
        }

        public String LatString
        {
            get { return LatStr; }
        }

        public String LonString
        {
            get { return LonStr; }
        }

    }

    #endregion
}
