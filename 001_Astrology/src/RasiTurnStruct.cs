/*
 * Records one planet moving from one rasi to another at a time.
 */
using System;

namespace Astrology
{
    public struct rasiTurn
    {
        public string PlanetName;
        public string rasiNameFrom;
        public string rasiNameTo;
        public DateTime turnTime;

    }
}
