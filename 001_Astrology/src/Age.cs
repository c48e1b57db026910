/*
 * Splits a span of days into whole years, months and days using average lengths of 365.25 and 30.5
 * days. The result is kept as a padded "YY:MM:DD" string, and also as the caller's template with
 * YYY, MMM and DDD replaced.
 */
using System;

namespace Astrology
{
    public class Age
    {
        private int _Years;
        private int _Months;
        private int _Days;
        private string _AgeString;
        private string _AgeStringLong;

        public Age(TimeSpan TimSpn, string AgeStringDDMMYY)
        {
            // For example, 800 days gives 2 years (730.5 days), and the 69.5 days left give 2
            // months (61 days); the remaining 8.5 truncates to 8 days, giving "02:02:08".
            _Years = (int)(TimSpn.Days / 365.25);
            _Months = (int)((TimSpn.Days - (_Years * 365.25)) / 30.5);
            _Days = (int)(TimSpn.Days - (_Years * 365.25) - (_Months * 30.5));
            _AgeString = _Years.ToString("0#:") + _Months.ToString("0#:") + _Days.ToString("0#");
            _AgeStringLong = AgeStringDDMMYY;
            _AgeStringLong = _AgeStringLong.Replace("YYY", _Years.ToString());
            _AgeStringLong = _AgeStringLong.Replace("MMM", _Months.ToString());
            _AgeStringLong = _AgeStringLong.Replace("DDD", _Days.ToString());

        }
        public int Years
        {
            get { return _Years; }
        }

        public int Months
        { 
            get {return _Months;}
        }
        
        public int Days 
        { 
            get {return _Days;}
        }
        
        public string AgeString 
        { 
            get {return _AgeString;}
        }

        public string AgeStringLong
        {
            get { return _AgeStringLong; }
        }
    }
}
