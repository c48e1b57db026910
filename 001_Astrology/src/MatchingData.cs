using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Astrology
{
    /// <summary>
    /// One named entry in a match result, with two score columns.
    /// </summary>
    public struct MatchArray
    {
        public String Name;
        public String Correction;        
        public int ScoreK1;
        public int ScoreK2;
    }

    /// <summary>
    /// Holds the marriage-match factors, each as text beside its integer marks; the k1 and Remedy
    /// fields carry other score variants.
    /// </summary>
    public struct Results
    {
        public String Muhurtharaksha;
        public int MuhurtharakshaMarks;
        public int NamesScore;
        public int NamesScorek1;
        public int  NamesScoreRemedy;
        public String Rakshajjyu;
        public int RakshajjyuMarks;
        public String Mahendra;
        public int MahendraMarks;
        public String Sthreedheerga;
        public int SthreedheergaMarks;
        public String Yonipoola;
        public int YonipoolaMarks;
        public String Vasyam;
        public int VasyamMarks;
        public String Rasyadhipathi;
        public String NakshatraAdhipathi;
        public int YonyadhipathyKooti;
        public int RasiLordMarks;
        public int NakshatraLordMarks;
        public int ManglikaDoshaMarks;    
        public int RuDoshaMarks;    
        public String YonyaVairam;
        public int  YonyaMarks;    
        public int BoodhaMarks;    
        public int ChovvaMarks;    
        public String Bootham;
        public int  GanaMarks;
        public String Paksham;
        public int  PakshaMarks;
        public String Raasi;
        public int  RasiMarks;
        public String Thithi;
        public int  ThithiMarks;
        public int  ThithiMarksk1;
        public int  ThithiMarksRemedy;
        public String Vaaram;        
        public int  VaaramMarks;
        public String Nakshathram;
        public int  NakshathramMarks;
        public int  NakshathramMarksk1;    
        public int  NakshatraMarksRemedy;    
        public int  NoSumMarks;
        public int  TotalNirnayaMarks;
        public int  TotalNirnayaMarksk1;
        public int  TotalNirnayaMarksRemedy;
    }

    

    /// <summary>
    /// Pairs two names with the summary result and the per-item list; ResultList starts empty, not
    /// null.
    /// </summary>
    public class MatchFinalResult
    {
        public String fName;
        public String mName;
        public Results FinalResult;
        public String FinalResultStr;
        public List<MatchArray> ResultList = new List<MatchArray>();


    }

}
