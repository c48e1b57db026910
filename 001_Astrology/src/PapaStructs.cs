/*
 * Structs for papa samya: exception flags for a planet, the compared totals and kuja result, and
 * one chart's papa values.
 */
namespace Astrology
{
    public struct PapaExceptions
    {
        //Exceptions
        public bool Ucham;
        public bool MoolaTrikona;
        public bool SwaShethram;
        public bool Neecham;
        public bool JupiterAspect;
        public bool Mowddyam;
        public bool Ret;
    }

    //Calc PapaSamya
    public struct PapaSamya
    {
        public string DifferenceStr;
        /// <summary>
        /// Difference is the number and DifferenceStr its display text.
        /// </summary>
        public float Difference;

        public Results ResultPapa;
        public string ResultPapaStr;

        public Results ResultKuja;
        public string ResultKujaStr;
    }
    public struct PapaValues
    {
        public string[] PapaStr;
        public float Total;
        public int KujaPosition;
        public bool KujaPapam;
    }
}
