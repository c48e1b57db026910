/*
 * Holds one match result: two names, a Results value with its text form, and a list of MatchArray
 * entries that starts empty.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Astrology
{
    public class MatchFinalResult
    {
        public String fName;
        public String mName;
        public Results FinalResult;
        public String FinalResultStr;
        public List<MatchArray> ResultList = new List<MatchArray>();


    }

}
