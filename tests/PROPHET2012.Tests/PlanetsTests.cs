// Direct tests of Astrology.Planets against almanac facts, and of the rules the jobs' searches rest on.
using System;
using Astrology;
using Xunit;

namespace PROPHET2012.Tests
{
    /// <summary>
    /// Checks Planets against fixed dates at two places, Greenwich on UT and Thiruvananthapuram on
    /// IST: Moon, node and Sun positions feed Panchanga for thithi and karana, and the ayanamsa,
    /// sunrise and sunset, and the Malayalam calendar are tested both ways. The static helpers for
    /// wrapping degrees, arcs, star boundaries and degree text are tested at their edges.
    /// </summary>
    public class PlanetsTests
    {
        /// <summary>
        /// Each instance carries its own zone, and the test times are that zone's clock times.
        /// </summary>
        static readonly Planets Greenwich = new Planets(new LatLonLoc("51:29 N", "0:00 E", "0:00", "", "Greenwich"), Ayanamsa.Lahari);
        static readonly Planets Tvm = new Planets(new LatLonLoc("8:29 N", "76:57 E", "5:30", "Kerala", "Thiruvananthapuram"), Ayanamsa.Lahari);

        static Panchaga At(Planets p, DateTime t)
        {
            double rahu, kethu, moon = p.MoonRahuKethu(t, out rahu, out kethu);
            // Kethu must sit exactly opposite Rahu; normalizing makes the check independent of
            // which node is larger.
            Assert.Equal(180, Planets.NormalizeDegree(kethu - rahu), 9);
            // Panchanga takes the Sun's longitude first, then the Moon's.
            return p.Panchanga(p.Sun(t), moon);
        }

        [Fact]
        public void TithiTurnsAtTheFullAndNewMoonsOfMarch2007()
        {
            // Full moon (total lunar eclipse) 3 March 2007 23:17 UT; new moon (solar eclipse) 19 March 2007 02:43 UT.
            Assert.Equal(29, At(Greenwich, new DateTime(2007, 3, 19, 2, 40, 0)).Thithi);
            // Thithi runs 0 to 29 and wraps from 29 to 0 within three minutes either side of the
            // new moon.
            Assert.Equal(0, At(Greenwich, new DateTime(2007, 3, 19, 2, 46, 0)).Thithi);
            Assert.Equal(14, At(Greenwich, new DateTime(2007, 3, 3, 23, 14, 0)).Thithi);
            Panchaga full = At(Greenwich, new DateTime(2007, 3, 3, 23, 20, 0));
            Assert.Equal(15, full.Thithi);
            // Just after the full moon the new thithi's first half gives karana 1.
            Assert.Equal(1, full.Karanam);
        }

        [Fact]
        public void LahiriAyanamsaAt2000AndSunriseAtThiruvananthapuram()
        {
            // 23°51' at the J2000 noon, checked to two decimals.
            Assert.Equal(23 + 51 / 60.0, Greenwich.Aynamsa(new DateTime(2000, 1, 1, 12, 0, 0)), 2);
            // Equinox 21 March 2008: sunrise 06:26, sunset 18:33 IST.
            Assert.InRange(Tvm.SunRise(new DateTime(2008, 3, 21, 15, 0, 0)), new DateTime(2008, 3, 21, 6, 25, 0), new DateTime(2008, 3, 21, 6, 27, 0));
            Assert.InRange(Tvm.SunSet(new DateTime(2008, 3, 21, 1, 0, 0)), new DateTime(2008, 3, 21, 18, 32, 0), new DateTime(2008, 3, 21, 18, 34, 0));
        }

        [Fact]
        public void MalayalamMonthBeginsByTheKeralaRule()
        {
            // Mesha sankranti 14 April 2007 about 12:28 IST, before 3/5 of the day: Medam 1 is that day.
            MalDateTime m = Tvm.EngDateToMalayalam(new DateTime(2007, 4, 14, 12, 0, 0));
            // Medam is month 9 here, and the year is still 1182, since the count turns at Chingam,
            // month 1.
            Assert.Equal(new[] { 1182, 9, 1 }, new[] { m.Year, m.Month, m.Date });
            // Simha sankranti 16 August 2008 in the evening: Chingam 1 of the year 1184 is Sunday 17 August.
            m = Tvm.EngDateToMalayalam(new DateTime(2008, 8, 16, 12, 0, 0));
            // Before Chingam starts, the old month runs to day 32.
            Assert.Equal(new[] { 1183, 12, 32 }, new[] { m.Year, m.Month, m.Date });
            m = Tvm.EngDateToMalayalam(new DateTime(2008, 8, 17, 12, 0, 0));
            // Week 0 is Sunday.
            Assert.Equal(new[] { 1184, 1, 1, 0 }, new[] { m.Year, m.Month, m.Date, m.Week });
            Assert.Equal(new DateTime(2008, 8, 17), Tvm.MalToEngDateTime(m).Date);
        }

        [Fact]
        public void DegreesWrapAndBoundariesFall()
        {
            Assert.Equal(0, Planets.NormalizeDegree(-1e-15));
            // -29320 + 82 × 360 = 200.
            Assert.Equal(200, Planets.NormalizeDegree(-29320), 9);
            Assert.Equal(20, Planets.Distance(350, 10), 9);
            // The range from -10 to 20 wraps through 0, so 355 is inside, while its upper end 20
            // is not.
            Assert.True(Planets.IsInnerPosition(355, -10, 20));
            Assert.False(Planets.IsInnerPosition(20, -10, 20));
            // A star spans 40/3 = 13°20', four padas of 3°20'; just under that end is still star
            // 0, pada 4.
            Panchaga p = Tvm.Panchanga(0, 40.0 / 3 - 1e-9);
            Assert.Equal(new[] { 0, 4 }, new[] { p.Star, p.StarPada });
            p = Tvm.Panchanga(0, 40.0 / 3);
            Assert.Equal(new[] { 1, 1 }, new[] { p.Star, p.StarPada });
            // The text truncates rather than rounding up to 10°.
            Assert.Equal("09°59'59\"", Planets.DegreeToString(10 - 1e-9, true));
        }
    }
}
