/*
 * Classifies zodiac signs numbered 1 to 12, either by a sign's own number or by how far a second
 * sign lies from a first. Each relation test computes the inclusive distance through the private
 * RasiPosition helper, hands it back through the out parameter whatever the answer, and checks it
 * against a fixed set of distances. The sets overlap, so one distance can satisfy several tests: 5
 * is both Trikona and PanaPara, and 9 is both Trikona and Apaklema.
 */
namespace Astrology
{
    public class RasiType
    {
        public static bool IsTrikona(int Pos1,int Pos2,out int Position)
        {
            // The same sign on both sides gives 1, not 0, so every set below counts the starting
            // sign as 1.
            Position = RasiPosition(Pos1, Pos2);
            if (Position == 1 || Position == 5 || Position == 9)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsKendhra(int Pos1, int Pos2, out int Position)
        {
            Position = RasiPosition(Pos1, Pos2);
            if (Position == 1 || Position == 4 || Position == 7 || Position == 10)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsPanaPara(int Pos1, int Pos2, out int Position)
        {
            Position = RasiPosition(Pos1, Pos2);
            if ( Position == 2 || Position == 5 || Position == 8 || Position == 11)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsApaklema(int Pos1, int Pos2, out int Position)
        {
            Position = RasiPosition(Pos1, Pos2);
            if (Position == 3 || Position == 6 || Position == 9 || Position == 12)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsChathurasraya(int Pos1, int Pos2, out int Position)
        {
            Position = RasiPosition(Pos1, Pos2);
            if (Position == 4 || Position == 8)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

        public static bool IsUpachayaNotApachaya(int Pos1, int Pos2, out int Position)
        {
            Position = RasiPosition(Pos1, Pos2); 
            if (Position == 3 || Position == 6 || Position == 10 || Position == 11)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

         /// <summary>
         /// Accepts the same distances as IsUpachayaNotApachaya except 10.
         /// </summary>
         public static bool IsThrishdaya(int Pos1, int Pos2,out int Position)
        {
            Position = RasiPosition(Pos1, Pos2);
            if (Position == 3 || Position == 6 || Position == 11)
            {
                return true;
            }
            else
            {
                return false;
            }
        }

         /// <summary>
         /// Takes a sign number itself rather than a distance; across the three sign tests each of
         /// 1 to 12 falls in exactly one set.
         /// </summary>
         public static bool IsCharaRasi(int Rasi)
         {
             if (Rasi == 1 || Rasi == 4 || Rasi == 7 || Rasi == 10)
             {
                 return true;
             }
             return false;
         }

         public static bool IsSthiraRasi(int Rasi)
         {
             if (Rasi == 2 || Rasi == 5 || Rasi == 8 || Rasi == 11)
             {
                 return true;
             }
             return false;
         }

         public static bool IsUbhayaRasi(int Rasi)
         {
             if (Rasi == 3 || Rasi == 6 || Rasi == 9 || Rasi == 12)
             {
                 return true;
             }
             return false;
         }

         /// <summary>
         /// Counts from Pos1 to Pos2 inclusively and wraps once by adding 12. Example: Pos1 10 and
         /// Pos2 3 give 3 - 10 + 1 = -6, then 6. Because only one wrap is applied, the result lies
         /// within 1 to 12 only when both inputs do.
         /// </summary>
         private static int RasiPosition(int Pos1,int Pos2)
         {
             int retVal;
             retVal = Pos2 - Pos1 + 1;
             if (retVal < 1)
                 retVal = retVal + 12;
             return retVal;
         }
    }
}
