/*
 * Per-planet data for yoga checks and a yoga's stored definition with its condition and result
 * text.
 */
using System;

namespace Astrology
{
    public struct YogaPlanet
    {
        public PlanetsID Name;
        public double Position;
        public int RasiNumber;
        /// <summary>
        /// HouseNo is kept apart from RasiNumber.
        /// </summary>
        public int HouseNo;
        public PlnStrength Strength;
    }
    public struct YogaData
    {
        public string ID;
        public string Name;
        public string Type;
        public string Condition;
        public string Result;
    }



    
}
