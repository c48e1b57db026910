using System;
using System.Collections.Generic;

namespace Astrology
{
    /// <summary>
    /// Ephemeris engine. Every DateTime in or out is local civil time of the LatLonLoc's zone
    /// (TimeZoneValue keeps the zone plus 12); longitudes are sidereal degrees in [0,360).
    /// Sun, Mars .. Neptune: truncated VSOP87 (Meeus, Astronomical Algorithms, app. III); Moon:
    /// truncated ELP-2000/82 (Meeus ch. 47); Mercury, Venus, Pluto: Keplerian elements of
    /// Standish (JPL), precessed to the ecliptic of date; light-time and aberration applied.
    /// Sidereal = tropical longitude of the mean equinox minus the mean ayanamsa, so nutation
    /// cancels; the ayanamsa is the general precession from its zero epoch (Lahiri: 23°15'00.66"
    /// true at 1956 March 21; Raman: 21°00'52" at 1900).
    /// </summary>
    public class Planets
    {
        LatLonLoc Loc;
        Ayanamsa Ayan;
        double sidTime;
        const double D2R = Math.PI / 180;
        static readonly long J2000 = new DateTime(2000, 1, 1, 12, 0, 0).Ticks;

        public Planets(LatLonLoc location, Ayanamsa ayanamsa)
        {
            Loc = location;
            Ayan = ayanamsa;
        }

        public static class InternalFunction
        {
            public static double fract(double x) { return x - (long)x; }
        }

        #region Time, nutation, ayanamsa
        // Days of UT from J2000 for a local civil time.
        double DaysUT(DateTime t) { return (t.Ticks - J2000) / 864e9 - (Loc.TimeZoneValue - 12) / 24; }
        // Julian centuries of TT from J2000.
        double Cent(DateTime t) { double d = DaysUT(t); return (d + DeltaT(d) / 86400) / 36525; }

        static readonly double[] DT = { 13.7, 12.5, 12.0, 7.5, 5.7, 7.1, 7.9, 1.6, -5.4, -5.9, -2.7, 10.5, 21.2, 24.0, 24.3, 29.1, 33.2, 40.2, 50.5, 56.9, 63.8 };
        // TT - UT in seconds: observed values every 10 years 1800-2000, then the Espenak-Meeus
        // extrapolations; joined without jumps so that every result is continuous in time.
        static double DeltaT(double d)
        {
            double y = 2000 + d / 365.25, u = (y - 1820) / 100, t = y - 2000;
            if (y < 1800) return 32 * u * u + 12.42;
            if (y < 2000) { double i = (y - 1800) / 10; int k = (int)i; return DT[k] + (DT[k + 1] - DT[k]) * (i - k); }
            if (y < 2005) return 63.8 + 0.174 * t;
            if (y < 2050) return 62.92 + 0.32217 * t + 0.005589 * t * t;
            return -20 + 32 * u * u - (y < 2150 ? 0.5628 * (2150 - y) : 0);
        }

        // Nutation in longitude and true obliquity, degrees (Meeus ch. 22, 0.5").
        static void Nutation(double T, out double dpsi, out double eps)
        {
            double om = (125.04452 - 1934.136261 * T) * D2R, l = (280.4665 + 36000.7698 * T) * 2 * D2R, m = (218.3165 + 481267.8813 * T) * 2 * D2R;
            dpsi = (-17.20 * Math.Sin(om) - 1.32 * Math.Sin(l) - 0.23 * Math.Sin(m) + 0.21 * Math.Sin(2 * om)) / 3600;
            eps = 23.4392911 + ((-46.8150 - 0.00059 * T + 0.001813 * T * T) * T + 9.20 * Math.Cos(om) + 0.57 * Math.Cos(l) + 0.10 * Math.Cos(m) - 0.09 * Math.Cos(2 * om)) / 3600;
        }

        // General precession in longitude from J2000, arc seconds.
        static double Prec(double T) { return (5029.0966 + (1.11113 - 0.000006 * T) * T) * T; }

        double MeanAyan(double T)
        {
            return Ayan == Ayanamsa.Raman ? 21.01444 + (Prec(T) - Prec(-1)) / 3600 : 23.245524743 + (Prec(T) - Prec(-0.4378234086)) / 3600;
        }

        /// <summary>True ayanamsa (with nutation), as the almanacs print it.</summary>
        public double Aynamsa(DateTime t)
        {
            double T = Cent(t), dpsi, eps;
            Nutation(T, out dpsi, out eps);
            return MeanAyan(T) + dpsi;
        }
        #endregion

        #region Lagna, houses
        // Apparent local sidereal time in degrees; eps is the true obliquity.
        double Lst(DateTime t, out double T, out double dpsi, out double eps)
        {
            double d = DaysUT(t), Tu = d / 36525;
            T = Cent(t);
            Nutation(T, out dpsi, out eps);
            return NormalizeDegree(280.46061837 + 360.98564736629 * d + 0.000387933 * Tu * Tu + dpsi * Math.Cos(eps * D2R) + Loc.LonValue);
        }

        /// <summary>SidTime is the local sidereal time of the last call, in hours.</summary>
        public double Lagnam(DateTime t)
        {
            double T, dpsi, eps, th = Lst(t, out T, out dpsi, out eps);
            sidTime = th / 15;
            th *= D2R; eps *= D2R;
            double asc = Math.Atan2(Math.Cos(th), -(Math.Sin(th) * Math.Cos(eps) + Math.Tan(Loc.LatValue * D2R) * Math.Sin(eps))) / D2R;
            return NormalizeDegree(asc - MeanAyan(T) - dpsi);
        }

        public double SidTime
        {
            get { return sidTime; }
        }

        /// <summary>
        /// Sripati bhavas (the Kerala madhya-sandhi scheme): the lagna and the MC are the middles
        /// of houses 1 and 10, each quadrant is trisected for the other middles, and a house runs
        /// from the sandhi halfway to the previous middle to the sandhi halfway to the next.
        /// </summary>
        public double[,] Mid12Bhavas(DateTime t)
        {
            double T, dpsi, eps, th = Lst(t, out T, out dpsi, out eps) * D2R;
            double asc = Lagnam(t), mc = NormalizeDegree(Math.Atan2(Math.Sin(th), Math.Cos(th) * Math.Cos(eps * D2R)) / D2R - MeanAyan(T) - dpsi);
            double[] mid = new double[12], c = { asc, mc + 180, asc + 180, mc, asc };
            for (int q = 0; q < 4; q++)
                for (int k = 0; k < 3; k++) mid[q * 3 + k] = NormalizeDegree(c[q] + NormalizeDegree(c[q + 1] - c[q]) * k / 3);
            double[,] bh = new double[13, 3];
            for (int j = 0; j < 12; j++)
            {
                bh[j, 1] = mid[j];
                bh[j, 0] = NormalizeDegree(mid[(j + 11) % 12] + NormalizeDegree(mid[j] - mid[(j + 11) % 12]) / 2);
                bh[j, 2] = NormalizeDegree(mid[j] + NormalizeDegree(mid[(j + 1) % 12] - mid[j]) / 2);
            }
            return bh;
        }
        #endregion

        #region Sun and Moon
        // Truncated VSOP87D of the Earth, 1e-8 rad or AU: per power of the millennium rows of
        // amplitude, phase, frequency.
        static readonly double[][] EL = {
            new double[] { 175347046, 0, 0, 3341656, 4.6692568, 6283.07585, 34894, 4.6261, 12566.1517, 3497, 2.7441, 5753.3849, 3418, 2.8289, 3.5231,
                3136, 3.6277, 77713.7715, 2676, 4.4181, 7860.4194, 2343, 6.1352, 3930.2097, 1324, 0.7425, 11506.7698, 1273, 2.0371, 529.691,
                1199, 1.1096, 1577.3435, 990, 5.233, 5884.927, 902, 2.045, 26.298, 857, 3.508, 398.149, 780, 1.179, 5223.694, 753, 2.533, 5507.553,
                505, 4.583, 18849.228, 492, 4.205, 775.523, 357, 2.92, 0.067, 317, 5.849, 11790.629, 284, 1.899, 796.298, 271, 0.315, 10977.079,
                243, 0.345, 5486.778, 206, 4.806, 2544.314, 205, 1.869, 5573.143, 202, 2.458, 6069.777, 156, 0.833, 213.299, 132, 3.411, 2942.463,
                126, 1.083, 20.775, 115, 0.645, 0.98, 103, 0.636, 4694.003, 102, 0.976, 15720.839, 102, 4.267, 7.114, 99, 6.21, 2146.17,
                98, 0.68, 155.42, 86, 5.98, 161000.69, 85, 1.3, 6275.96, 85, 3.67, 71430.7, 80, 1.81, 17260.15, 79, 3.04, 12036.46,
                75, 1.76, 5088.63, 74, 3.5, 3154.69, 74, 4.68, 801.82, 70, 0.83, 9437.76, 62, 3.98, 8827.39, 61, 1.82, 7084.9,
                57, 2.78, 6286.6, 56, 4.39, 14143.5, 56, 3.47, 6279.55, 52, 0.19, 12139.55, 52, 1.33, 1748.02, 51, 0.28, 5856.48, 49, 0.49, 1194.45 },
            new double[] { 628331966747, 0, 0, 206059, 2.678235, 6283.07585, 4303, 2.6351, 12566.1517, 425, 1.59, 3.523, 119, 5.796, 26.298,
                109, 2.966, 1577.344, 93, 2.59, 18849.23, 72, 1.14, 529.69, 68, 1.87, 398.15, 67, 4.41, 5507.55, 59, 2.89, 5223.69, 56, 2.17, 155.42,
                45, 0.4, 796.3, 36, 0.47, 775.52 },
            new double[] { 52919, 0, 0, 8720, 1.0721, 6283.0758, 309, 0.867, 12566.152, 27, 0.05, 3.52, 16, 5.19, 26.3, 16, 3.68, 155.42 },
            new double[] { 289, 5.844, 6283.076, 35, 0, 0, 17, 5.49, 12566.15 },
            new double[] { 114, 3.142, 0, 8, 4.13, 6283.08 } };
        static readonly double[][] ER = {
            new double[] { 100013989, 0, 0, 1670700, 3.0984635, 6283.07585, 13956, 3.05525, 12566.1517, 3084, 5.1985, 77713.7715, 1628, 1.1739, 5753.3849,
                1576, 2.8469, 7860.4194, 925, 5.453, 11506.77, 542, 4.564, 3930.21, 472, 3.661, 5884.927, 346, 0.964, 5507.553, 329, 5.9, 5223.694,
                307, 0.299, 5573.143, 243, 4.273, 11790.629, 212, 5.847, 1577.344, 186, 5.022, 10977.079, 175, 3.012, 18849.228, 110, 5.055, 5486.778 },
            new double[] { 103019, 1.10749, 6283.07585, 1721, 1.0644, 12566.1517, 702, 3.142, 0, 32, 1.02, 18849.23, 31, 2.84, 5507.55 },
            new double[] { 4359, 5.7846, 6283.0758, 124, 5.579, 12566.152 } };

        static double Vsop(double[][] s, double tau)
        {
            double sum = 0, p = 1;
            foreach (double[] a in s)
            {
                double x = 0;
                for (int i = 0; i < a.Length; i += 3) x += a[i] * Math.Cos(a[i + 1] + a[i + 2] * tau);
                sum += x * p;
                p *= tau;
            }
            return sum * 1e-8;
        }

        // Heliocentric longitude of the Earth (degrees, mean equinox of date) and distance (AU).
        static double Earth(double T, out double r)
        {
            r = Vsop(ER, T / 10);
            return Vsop(EL, T / 10) / D2R;
        }

        // Apparent geocentric Sun, mean equinox of date (aberration 20.49").
        static double SunTrop(double T)
        {
            return Vsop(EL, T / 10) / D2R + 180 - 0.005691611;
        }

        public double Sun(DateTime t)
        {
            double T = Cent(t);
            return NormalizeDegree(SunTrop(T) - MeanAyan(T));
        }

        // Meeus table 47.A: multiples of D, M, M', F and the sine coefficient (1e-6 degree).
        static readonly int[] ML = {
            0,0,1,0,6288774, 2,0,-1,0,1274027, 2,0,0,0,658314, 0,0,2,0,213618, 0,1,0,0,-185116, 0,0,0,2,-114332, 2,0,-2,0,58793, 2,-1,-1,0,57066,
            2,0,1,0,53322, 2,-1,0,0,45758, 0,1,-1,0,-40923, 1,0,0,0,-34720, 0,1,1,0,-30383, 2,0,0,-2,15327, 0,0,1,2,-12528, 0,0,1,-2,10980,
            4,0,-1,0,10675, 0,0,3,0,10034, 4,0,-2,0,8548, 2,1,-1,0,-7888, 2,1,0,0,-6766, 1,0,-1,0,-5163, 1,1,0,0,4987, 2,-1,1,0,4036,
            2,0,2,0,3994, 4,0,0,0,3861, 2,0,-3,0,3665, 0,1,-2,0,-2689, 2,0,-1,2,-2602, 2,-1,-2,0,2390, 1,0,1,0,-2348, 2,-2,0,0,2236,
            0,1,2,0,-2120, 0,2,0,0,-2069, 2,-2,-1,0,2048, 2,0,1,-2,-1773, 2,0,0,2,-1595, 4,-1,-1,0,1215, 0,0,2,2,-1110, 3,0,-1,0,-892,
            2,1,1,0,-810, 4,-1,-2,0,759, 0,2,-1,0,-713, 2,2,-1,0,-700, 2,1,-2,0,691, 2,-1,0,-2,596, 4,0,1,0,549, 0,0,4,0,537, 4,-1,0,0,520,
            1,0,-2,0,-487, 2,1,0,-2,-399, 0,0,2,-2,-381, 1,1,1,0,351, 3,0,-2,0,-340, 4,0,-3,0,330, 2,-1,2,0,327, 0,2,1,0,-323, 1,1,-1,0,299, 2,0,3,0,294 };

        // Geocentric Moon, mean equinox of date (Meeus ch. 47, about 10").
        static double MoonTrop(double T)
        {
            double Lp = NormalizeDegree(218.3164477 + (481267.88123421 - 0.0015786 * T) * T), D = NormalizeDegree(297.8501921 + (445267.1114034 - 0.0018819 * T) * T) * D2R,
                M = NormalizeDegree(357.5291092 + (35999.0502909 - 0.0001536 * T) * T) * D2R, Mp = NormalizeDegree(134.9633964 + (477198.8675055 + 0.0087414 * T) * T) * D2R,
                F = NormalizeDegree(93.272095 + (483202.0175233 - 0.0036539 * T) * T) * D2R, E = 1 - (0.002516 + 0.0000074 * T) * T, s = 0;
            for (int i = 0; i < ML.Length; i += 5)
            {
                double a = ML[i + 4] * Math.Sin(ML[i] * D + ML[i + 1] * M + ML[i + 2] * Mp + ML[i + 3] * F);
                s += ML[i + 1] == 0 ? a : ML[i + 1] == 1 || ML[i + 1] == -1 ? a * E : a * E * E;
            }
            s += 3958 * Math.Sin((119.75 + 131.849 * T) * D2R) + 1962 * Math.Sin(Lp * D2R - F) + 318 * Math.Sin((53.09 + 479264.29 * T) * D2R);
            return Lp + s / 1e6;
        }

        /// <summary>
        /// Returns the Moon. Rahu is the mean node (Meeus 47.7): it moves steadily backwards, as the
        /// step searches of Ephemeris and RasiTurn assume; Kethu is Rahu + 180.
        /// </summary>
        public double MoonRahuKethu(DateTime t, out double rahu, out double kethu)
        {
            double T = Cent(t), ay = MeanAyan(T);
            rahu = NormalizeDegree(125.0445479 - (1934.1362891 - 0.0020754 * T) * T - ay);
            kethu = NormalizeDegree(rahu + 180);
            return NormalizeDegree(MoonTrop(T) - ay);
        }
        #endregion

        #region Planets
        // Mars, Jupiter, Saturn, Uranus, Neptune: truncated VSOP87D (Meeus app. III, terms above
        // about 2"), series L, B, R as for the Earth: heliocentric, ecliptic and equinox of date.
        static readonly double[][][][] VS = {
            // Mars
            new[] {
                new[] {
                    new double[] { 620347712, 0, 0, 18656368, 5.050371, 3340.6124267, 1108217, 5.4009984, 6681.2248534, 91798, 5.75479, 10021.83728,
                        27745, 5.9705, 3.52312, 12316, 0.84956, 2810.92146, 10610, 2.93959, 2281.2305, 8927, 4.157, 0.0173, 8716, 6.1101, 13362.4497,
                        7775, 3.3397, 5621.8429, 6798, 0.3646, 398.149, 4161, 0.2281, 2942.4634, 3575, 1.6619, 2544.3144, 3075, 0.857, 191.4483,
                        2938, 6.0789, 0.0673, 2628, 0.6481, 3337.0893, 2580, 0.03, 3344.1355, 2389, 5.039, 796.298, 1799, 0.6563, 529.691,
                        1546, 2.9158, 1751.5395, 1528, 1.1498, 6151.5339, 1286, 3.068, 2146.1654, 1264, 3.6228, 5092.152, 1025, 3.6933, 8962.4553,
                        892, 0.183, 16703.062, 859, 2.401, 2914.014, 833, 4.495, 3340.63, 833, 2.464, 3340.595, 749, 3.822, 155.42,
                        724, 0.675, 3738.761, 713, 3.663, 1059.382, 655, 0.489, 3127.313, 636, 2.922, 8432.764, 553, 4.475, 1748.016, 550, 3.81, 0.98 },
                    new double[] { 334085627474, 0, 0, 1458227, 3.6042605, 3340.6124267, 164901, 3.926313, 6681.224853, 19963, 4.26594, 10021.83728,
                        3452, 4.7321, 3.5231, 2485, 4.6128, 13362.4497 },
                    new double[] { 58016, 2.04979, 3340.61243, 54188, 0, 0, 13908, 2.45742, 6681.22485 } },
                new[] {
                    new double[] { 3197135, 3.7683204, 3340.6124267, 298033, 4.10617, 6681.224853, 289105, 0, 0, 31366, 4.44651, 10021.83728,
                        3484, 4.7881, 13362.4497 },
                    new double[] { 350069, 5.368478, 3340.612427, 14116, 3.14159, 0, 9671, 5.4788, 6681.2249 },
                    new double[] { 16727, 0.60221, 3340.61243 } },
                new[] {
                    new double[] { 153033488, 0, 0, 14184953, 3.47971284, 3340.6124267, 660776, 3.817834, 6681.224853, 46179, 4.15595, 10021.83728,
                        8110, 5.5596, 2810.9215, 7485, 1.7724, 5621.8429, 5523, 1.3644, 2281.2305, 3825, 4.4941, 13362.4497, 2484, 4.9255, 2942.4634,
                        2307, 0.0908, 2544.3144, 1999, 5.3606, 3337.0893, 1960, 4.7425, 3344.1355, 1167, 2.1126, 5092.152, 1103, 5.0091, 398.149,
                        992, 5.839, 6151.534, 899, 4.408, 529.691, 807, 2.102, 1059.382, 798, 3.448, 796.298 },
                    new double[] { 1107433, 2.0325052, 3340.6124267, 103176, 2.370718, 6681.224853, 12877, 0, 0, 10816, 2.70888, 10021.83728 },
                    new double[] { 44242, 0.47931, 3340.61243 } } },
            // Jupiter
            new[] {
                new[] {
                    new double[] { 59954691, 0, 0, 9695899, 5.0619179, 529.6909651, 573610, 1.444062, 7.113547, 306389, 5.417347, 1059.38193,
                        97178, 4.14265, 632.78374, 72903, 3.64043, 522.57742, 64264, 3.41145, 103.09277, 39806, 2.29377, 419.48464,
                        38858, 1.27232, 316.39187, 27965, 1.78455, 536.80451, 13590, 5.77481, 1589.0729, 8769, 3.63, 949.1756, 8246, 3.5823, 206.1855,
                        7368, 5.081, 735.8765, 6263, 0.025, 213.2991, 6114, 4.5132, 1162.4747, 5305, 4.1863, 1052.2684, 5305, 1.3067, 14.2271,
                        4905, 1.3208, 110.2063, 4647, 4.6996, 3.9322, 3045, 4.3168, 426.5982, 2610, 1.5667, 846.0828, 2028, 1.0638, 3.1814,
                        1921, 0.9717, 639.8973, 1765, 2.1415, 1066.4955, 1723, 3.8804, 1265.5675, 1633, 3.582, 515.4639, 1432, 4.2968, 625.6702 },
                    new double[] { 52993480757, 0, 0, 489741, 4.220667, 529.690965, 228919, 6.026475, 7.113547, 27655, 4.57266, 1059.38193,
                        20721, 5.45939, 522.57742, 12106, 0.16986, 536.80451, 6068, 4.4242, 103.0928, 5434, 3.9848, 419.4846, 4238, 5.8901, 14.2271 },
                    new double[] { 47234, 4.32148, 7.11355, 38966, 0, 0, 30629, 2.93021, 529.69097 } },
                new[] {
                    new double[] { 2268616, 3.5585261, 529.6909651, 110090, 0, 0, 109972, 3.908093, 1059.38193, 8101, 3.6051, 522.5774,
                        6438, 0.3063, 536.8045, 6044, 4.2588, 1589.0729 },
                    new double[] { 177352, 5.701665, 529.690965 } },
                new[] {
                    new double[] { 520887429, 0, 0, 25209327, 3.4910864, 529.69096509, 610600, 3.841154, 1059.38193, 282029, 2.574199, 632.783739,
                        187647, 2.075904, 522.577418, 86793, 0.71001, 419.48464, 72063, 0.21466, 536.80451, 65517, 5.97996, 316.39187,
                        30135, 2.16132, 949.17561, 29135, 1.67759, 103.09277, 23947, 0.27458, 7.11355, 23453, 3.54023, 735.87651,
                        22284, 4.19363, 1589.0729, 13033, 2.96043, 1162.4747, 12749, 2.7155, 1052.26838, 9703, 1.9067, 206.1855,
                        9161, 4.4135, 213.2991, 7895, 2.4791, 426.5982, 7058, 2.1818, 1265.5675, 6138, 6.2642, 846.0828, 5477, 5.6573, 639.8973 },
                    new double[] { 1271802, 2.6493751, 529.6909651, 61662, 3.00076, 1059.38193, 53444, 3.89718, 522.57742, 41390, 0, 0,
                        31185, 4.88277, 536.80451 },
                    new double[] { 79645, 1.35866, 529.69097 } } },
            // Saturn
            new[] {
                new[] {
                    new double[] { 87401354, 0, 0, 11107660, 3.9620509, 213.29909544, 1414151, 4.5858152, 7.113547, 398379, 0.52112, 206.185548,
                        350769, 3.303299, 426.598191, 206816, 0.246584, 103.092774, 79271, 3.84007, 220.41264, 23990, 4.66977, 110.20632,
                        16574, 0.43719, 419.48464, 15820, 0.93809, 632.78374, 15054, 2.7167, 639.89729, 14907, 5.76903, 316.39187,
                        14610, 1.56519, 3.93215, 13160, 4.44891, 14.22709, 13005, 5.98119, 11.0457, 10725, 3.1294, 202.2534, 6126, 1.7633, 277.035,
                        5863, 0.2366, 529.691, 5228, 4.2078, 3.1814, 5020, 3.1779, 433.7117, 4593, 0.6198, 199.072, 4006, 2.2448, 63.7359,
                        3874, 3.2228, 138.5175, 3269, 0.7749, 949.1756, 2954, 0.9828, 95.9792, 2461, 2.0316, 735.8765, 1758, 3.2658, 522.5774,
                        1640, 5.505, 846.0828, 1581, 4.3727, 309.2783, 1391, 4.0233, 323.5054, 1124, 2.8373, 415.5525, 1087, 4.1834, 2.4477,
                        1017, 3.717, 227.5262 },
                    new double[] { 21354295596, 0, 0, 1296855, 1.8282054, 213.2990954, 564348, 2.885001, 7.113547, 107679, 2.277699, 206.185548,
                        98323, 1.0807, 426.59819, 40255, 2.04128, 220.41264, 19942, 1.27955, 103.09277, 10512, 2.7488, 14.22709,
                        6939, 0.4049, 639.8973, 4803, 2.4419, 419.4846, 4056, 2.9217, 110.2063, 3769, 3.6497, 3.9322, 3385, 2.4169, 3.1814 },
                    new double[] { 116441, 1.179879, 7.113547, 91921, 0.07425, 213.2991, 90592, 0, 0, 15277, 4.06492, 206.18555 } },
                new[] {
                    new double[] { 4330678, 3.6028443, 213.2990954, 240348, 2.852385, 426.598191, 84746, 0, 0, 34116, 0.57297, 206.18555,
                        30863, 3.48442, 220.41264, 14734, 2.11847, 639.89729 },
                    new double[] { 397555, 5.3329, 213.299095, 49479, 3.14159, 0, 18572, 6.09919, 426.59819, 14801, 2.30586, 206.18555 } },
                new[] {
                    new double[] { 955758136, 0, 0, 52921382, 2.3922622, 213.29909544, 1873680, 5.2354961, 206.1855484,
                        1464664, 1.6476305, 426.5981909, 821891, 5.9352, 316.39187, 547507, 5.015326, 103.092774, 371684, 2.271148, 220.412642,
                        361778, 3.139043, 7.113547, 140618, 5.704067, 632.783739, 108975, 3.293136, 110.206321, 69007, 5.941, 419.48464,
                        61053, 0.94038, 639.89729, 48913, 1.55733, 202.2534, 34144, 0.19519, 277.03499, 32402, 5.47085, 949.17561,
                        20937, 0.46349, 735.87651, 20839, 1.52103, 433.71174, 20747, 5.33256, 199.072, 15298, 3.05944, 529.69097,
                        14296, 2.60434, 323.50542, 12884, 1.64892, 138.5175, 11993, 5.98051, 846.08283, 11380, 1.73106, 522.57742,
                        9796, 5.2048, 1265.5675 },
                    new double[] { 6182981, 0.2584352, 213.2990954, 506578, 0.711147, 206.185548, 341394, 5.796358, 426.598191,
                        188491, 0.472157, 220.412642, 186262, 3.141593, 0, 143891, 1.407449, 7.113547, 49621, 6.01744, 103.09277 },
                    new double[] { 436902, 4.786717, 213.299095 } } },
            // Uranus
            new[] {
                new[] {
                    new double[] { 548129294, 0, 0, 9260408, 0.8910642, 74.7815986, 1504248, 3.6271926, 1.4844727, 365982, 1.899622, 73.297126,
                        272328, 3.358237, 149.563197, 70328, 5.39254, 63.7359, 68893, 6.09292, 76.26607, 61999, 2.26952, 2.96895,
                        61951, 2.85099, 11.0457, 26469, 3.14152, 71.81265, 25711, 6.1138, 454.90937, 21079, 4.36059, 148.07872,
                        17819, 1.74437, 36.64856, 14613, 4.73732, 3.93215, 11163, 5.82682, 224.3448, 10998, 0.48865, 138.5175, 9527, 2.9552, 35.1641,
                        7546, 5.2363, 109.9457, 4220, 3.2333, 70.8494, 4052, 2.2775, 151.0477, 3490, 5.4831, 146.5943, 3355, 1.0655, 4.4534,
                        3144, 4.752, 77.7505, 2927, 4.629, 9.5612, 2922, 5.3524, 85.8273, 2273, 4.366, 70.3282, 2149, 0.6075, 38.133,
                        2051, 1.5177, 0.1119, 1992, 4.9244, 277.035, 1667, 3.6274, 380.1278, 1533, 2.5859, 52.6902, 1376, 2.0428, 65.2204,
                        1372, 4.1964, 111.4302, 1284, 3.1135, 202.2534, 1282, 0.5427, 222.8603, 1244, 0.9161, 2.4477, 1221, 0.199, 108.4612,
                        1151, 4.179, 33.6796, 1150, 0.9334, 3.1814, 1090, 1.775, 12.5302, 1072, 0.2356, 62.2514 },
                    new double[] { 7502543122, 0, 0, 154458, 5.242017, 74.781599, 24456, 1.71256, 1.48447, 9258, 0.4284, 11.0457,
                        8266, 1.5022, 63.7359, 7842, 1.3198, 149.5632, 3899, 0.4648, 3.9322 },
                    new double[] { 53033, 0, 0 } },
                new[] {
                    new double[] { 1346278, 2.6187781, 74.7815986, 62341, 5.08111, 149.5632, 61601, 3.14159, 0, 9964, 1.616, 76.2661,
                        9926, 0.5763, 73.2971 },
                    new double[] { 206366, 4.123943, 74.781599 } },
                new[] {
                    new double[] { 1921264848, 0, 0, 88784984, 5.60377527, 74.78159857, 3440836, 0.328361, 73.2971259,
                        2055653, 1.7829517, 149.5631971, 649322, 4.522473, 76.266071, 602248, 3.860038, 63.735898, 496404, 1.401399, 454.909367,
                        338526, 1.580027, 138.517497, 243508, 1.570866, 71.812653, 190522, 1.998094, 1.484473, 161858, 2.791379, 148.078724,
                        143706, 1.383686, 11.0457, 93192, 0.17437, 36.64856, 89806, 3.66105, 109.94569, 71424, 4.24509, 224.3448,
                        46677, 1.39977, 35.16409, 39026, 3.36235, 277.03499, 39010, 1.66971, 70.84945, 36755, 3.88649, 146.59425,
                        30349, 0.701, 151.04767, 29156, 3.18056, 77.75054, 25786, 3.78538, 85.8273, 25620, 5.25656, 380.12777,
                        22637, 0.72519, 529.69097, 20473, 2.7964, 70.32818, 20472, 1.55589, 202.2534 },
                    new double[] { 1479896, 3.6720571, 74.7815986, 71212, 6.22601, 63.7359, 68627, 6.13411, 149.5632 } } },
            // Neptune
            new[] {
                new[] {
                    new double[] { 531188633, 0, 0, 1798476, 2.9010127, 38.1330356, 1019728, 0.4858092, 1.4844727, 124532, 4.830081, 36.648563,
                        42064, 5.41055, 2.96895, 37715, 6.09222, 35.16409, 33785, 1.24489, 76.26607, 16483, 0.00008, 491.55793, 9199, 4.9375, 39.6175,
                        8994, 0.2746, 175.1661, 4216, 1.9871, 73.2971, 3365, 1.0359, 33.6796, 2285, 4.2061, 4.4534, 1434, 2.7834, 74.7816 },
                    new double[] { 3837687717, 0, 0, 16604, 4.86319, 1.48447, 15807, 2.27923, 38.13304, 3335, 3.682, 76.2661 },
                    new double[] { 53893, 0, 0 } },
                new[] {
                    new double[] { 3088623, 1.4410437, 38.1330356, 27780, 5.91272, 76.26607, 27624, 0, 0, 15448, 3.50877, 39.61751,
                        15355, 2.52124, 36.64856 },
                    new double[] { 227279, 3.807931, 38.133036 } },
                new[] {
                    new double[] { 3007013206, 0, 0, 27062259, 1.32999459, 38.13303564, 1691764, 3.2518614, 36.6485629, 807831, 5.185928, 1.484473,
                        537761, 4.521139, 35.16409, 495726, 1.571057, 491.557929, 274572, 1.845523, 175.16606, 135134, 3.372206, 39.617508,
                        121802, 5.797544, 76.266071, 100895, 0.377027, 73.297126, 69792, 3.79617, 2.96895, 46688, 5.74938, 33.67962 },
                    new double[] { 236339, 0.70498, 38.133036 } } } };

        // Mercury, Venus, Pluto: Standish's elements (J2000 ecliptic; 3000 BC - 3000 AD table): a,
        // e, I, L, longitude of perihelion, node, their rates per century, and b of M = L - peri + bT².
        // Pluto so stays within about 4' over 1800-2300 (Meeus ch. 37 holds only 1885-2099).
        static readonly double[] KE = {
            0.38709843, 0.20563661, 7.00559432, 252.25166724, 77.45771895, 48.33961819, 0, 0.00002123, -0.00590158, 149472.67486623, 0.15940013, -0.12214182, 0,
            0.72332102, 0.00676399, 3.39777545, 181.9797085, 131.76755713, 76.67261496, -0.00000026, -0.00005107, 0.00043494, 58517.8156026, 0.05679648, -0.27274174, 0,
            39.48686035, 0.24885238, 17.1410426, 238.96535011, 224.09702598, 110.30167986, 0.00449751, 0.00006016, 0.00000501, 145.18042903, -0.00968827, -0.00809981, -0.01262724 };

        // Heliocentric position of planet p (0 Mercury .. 7 Pluto), ecliptic and mean equinox of
        // date, AU.
        static void Helio(int p, double T, out double x, out double y, out double z)
        {
            double lon, b, r;
            if (p >= 2 && p <= 6)
            {
                double[][][] v = VS[p - 2];
                lon = Vsop(v[0], T / 10); b = Vsop(v[1], T / 10); r = Vsop(v[2], T / 10);
            }
            else
            {
                int o = (p == 7 ? 2 : p) * 13;
                double a = KE[o] + KE[o + 6] * T, e = KE[o + 1] + KE[o + 7] * T, I = (KE[o + 2] + KE[o + 8] * T) * D2R, pe = KE[o + 4] + KE[o + 10] * T,
                    om = (KE[o + 5] + KE[o + 11] * T) * D2R, M = NormalizeDegree(KE[o + 3] + KE[o + 9] * T - pe + KE[o + 12] * T * T) * D2R, E = M + e * Math.Sin(M);
                for (int i = 0; i < 5; i++) E -= (E - e * Math.Sin(E) - M) / (1 - e * Math.Cos(E));
                double xv = a * (Math.Cos(E) - e), yv = a * Math.Sqrt(1 - e * e) * Math.Sin(E), u = Math.Atan2(yv, xv) + pe * D2R - om;
                r = Math.Sqrt(xv * xv + yv * yv);
                // From the orbit plane (argument of latitude u) to the J2000 ecliptic, then the
                // precession of the ecliptic to date (Meeus 21.5).
                double l0 = om + Math.Atan2(Math.Sin(u) * Math.Cos(I), Math.Cos(u)), b0 = Math.Asin(Math.Sin(u) * Math.Sin(I));
                double eta = (47.0029 - 0.03302 * T) * T / 3600 * D2R, Pi = (174.876384 - (869.8089 + 0.03536 * T) * T / 3600) * D2R;
                b = Math.Asin(Math.Cos(eta) * Math.Sin(b0) + Math.Sin(eta) * Math.Cos(b0) * Math.Sin(Pi - l0));
                lon = Prec(T) / 3600 * D2R + Pi - Math.Atan2(Math.Cos(eta) * Math.Cos(b0) * Math.Sin(Pi - l0) - Math.Sin(eta) * Math.Sin(b0), Math.Cos(b0) * Math.Cos(Pi - l0));
            }
            x = r * Math.Cos(b) * Math.Cos(lon); y = r * Math.Cos(b) * Math.Sin(lon); z = r * Math.Sin(b);
        }

        // Geocentric apparent sidereal longitude (Uranus, Neptune, Pluto sidereal like the rest):
        // planet and Earth both taken at t - light-time, which applies the light-time and the
        // annual aberration together.
        double Geo(DateTime t, int p)
        {
            double T = Cent(t), tau = 0, x = 0, y = 0, z, r;
            for (int i = 0; i < 2; i++)
            {
                double le = Earth(T - tau, out r) * D2R;
                Helio(p, T - tau, out x, out y, out z);
                x -= r * Math.Cos(le); y -= r * Math.Sin(le);
                tau = Math.Sqrt(x * x + y * y + z * z) * 0.0057755183 / 36525;
            }
            return NormalizeDegree(Math.Atan2(y, x) / D2R - MeanAyan(T));
        }

        public double Mercury(DateTime t) { return Geo(t, 0); }
        public double Venus(DateTime t) { return Geo(t, 1); }
        public double Mars(DateTime t) { return Geo(t, 2); }
        public double Jupiter(DateTime t) { return Geo(t, 3); }
        public double Saturn(DateTime t) { return Geo(t, 4); }
        public double Uranus(DateTime t) { return Geo(t, 5); }
        public double Neptune(DateTime t) { return Geo(t, 6); }
        public double Pluto(DateTime t) { return Geo(t, 7); }
        #endregion

        #region Sunrise, sunset, day parts
        // Rise (dir -1) or set (dir 1) of the Sun's upper limb with 34' refraction (altitude
        // -0°50'), on the civil date of t.
        DateTime RiseSet(DateTime t, int dir)
        {
            DateTime x = t.Date.AddHours(12);
            for (int i = 0; i < 3; i++)
            {
                double T, dpsi, eps, lst = Lst(x, out T, out dpsi, out eps), l = (SunTrop(T) + dpsi) * D2R;
                eps *= D2R;
                double ra = Math.Atan2(Math.Cos(eps) * Math.Sin(l), Math.Cos(l)) / D2R, dec = Math.Asin(Math.Sin(eps) * Math.Sin(l)), ph = Loc.LatValue * D2R;
                double c = (Math.Sin(-0.8333 * D2R) - Math.Sin(ph) * Math.Sin(dec)) / (Math.Cos(ph) * Math.Cos(dec));
                double h0 = Math.Acos(Math.Max(-1, Math.Min(1, c))) / D2R;
                x = x.AddHours((NormalizeDegree(dir * h0 - (lst - ra) + 180) - 180) / 15);
            }
            return x;
        }

        public DateTime SunRise(DateTime t) { return RiseSet(t, -1); }
        public DateTime SunSet(DateTime t) { return RiseSet(t, 1); }

        /// <summary>
        /// Upagraha index 0..6 (Gulikan .. Kalan), ruled by weekday 6 - index. As Ephemeris'
        /// day parts: the day or night is split into 8; the first part of the day is the weekday
        /// lord's, of the night the 5th lord's; a time before sunrise belongs to the previous
        /// day's night. The upagraha is the Lagna at the start of its part; n is the nazika from
        /// sunrise or sunset to that start.
        /// </summary>
        public double Satellites(DateTime t, int index, out DateTime when, out int n)
        {
            DateTime rise = SunRise(t), set = SunSet(t), start = rise, end = set;
            int w = (int)t.DayOfWeek;
            if (t < rise) { start = SunSet(t.AddDays(-1)); end = rise; w += 6 + 4; }
            else if (t >= set) { start = set; end = SunRise(t.AddDays(1)); w += 4; }
            int k = ((6 - index - w) % 7 + 7) % 7;
            double part = (end - start).TotalSeconds / 8, s = sidTime;
            when = start.AddSeconds(k * part);
            n = (int)(k * part / 1440);
            double lg = Lagnam(when);
            sidTime = s;
            return lg;
        }
        #endregion

        #region Panchanga and Malayalam calendar
        const string GANA = "012101002211020202211022110", YONI = "110100011101001101111000100";

        /// <summary>
        /// Conventions of Ephemeris/YearlyPanchanga: star, tithi, yoga 0-based, pada 1..4, karanam
        /// 1/2 for the first/second half of the tithi. Each nazika pair is the time already passed
        /// in that element, from the arc passed at the mean daily motion (nazika 1/60 day,
        /// vinazika 1/60 nazika). Ganam 0 Deva, 1 Manushya, 2 Asura; Yoni 1 male, 0 female star.
        /// </summary>
        public Panchaga Panchanga(double sun, double moon)
        {
            Panchaga p = new Panchaga();
            double s = moon * 3 / 40, el = NormalizeDegree(moon - sun), y = NormalizeDegree(moon + sun) * 3 / 40;
            p.Star = (int)s;
            p.StarPada = (int)(InternalFunction.fract(s) * 4) + 1;
            p.Thithi = (int)el / 12;
            p.Karanam = InternalFunction.fract(el / 12) < 0.5 ? 1 : 2;
            p.NithayYoga = (int)y;
            Nazika(InternalFunction.fract(s) * 40 / 3 / 13.176358, out p.StarNazika, out p.StarVnazika);
            Nazika(el % 12 / 12.190711, out p.ThithiNazika, out p.ThithiVnazika);
            Nazika(el % 6 / 12.190711, out p.KaranamNazika, out p.KaranamVnazika);
            Nazika(InternalFunction.fract(y) * 40 / 3 / 14.162005, out p.NithyaYogaNazika, out p.NithyaYogaVnazika);
            p.Ganam = GANA[p.Star] - '0';
            p.Yoni = YONI[p.Star] - '0';
            return p;
        }

        static void Nazika(double days, out int n, out int v)
        {
            n = (int)(days * 60);
            v = (int)((days * 60 - n) * 60);
        }

        // Instant of the Sun's sidereal ingress into longitude lon nearest to t.
        DateTime Sankranti(DateTime t, double lon)
        {
            for (int i = 0; i < 4; i++) t = t.AddDays(-(NormalizeDegree(Sun(t) - lon + 180) - 180) / 0.9856);
            return t;
        }

        // Kerala rule: a solar month begins on the civil day on which the sankranti falls before
        // 3/5 of the daytime has passed (sunrise + 3/5 of sunrise to sunset); a later sankranti
        // starts it the next day. So a day's month is the Sun's sign at that moment of the day.
        DateTime Crit(DateTime day)
        {
            DateTime r = SunRise(day);
            return r.AddTicks((SunSet(day) - r).Ticks * 3 / 5);
        }

        // First civil day of the solar month (sign 0..11) whose ingress is near t.
        DateTime MonthStart(DateTime t, int sign)
        {
            DateTime ing = Sankranti(t, sign * 30), d = ing.Date;
            return ing > Crit(d) ? d.AddDays(1) : d;
        }

        /// <summary>
        /// The day runs from sunrise to sunrise: before sunrise, date, weekday (0 Sunday) and
        /// Kali day are the previous civil day's, and the time counts from the previous sunset.
        /// Month 1 Chingam .. 12 Karkidakam, the Kollam year turning at Chingam 1. Saka date: the
        /// national calendar as "year month day". Ayanam true = uttarayanam (Sun in Makaram ..
        /// Mithunam), Rethu 1..6 from Vasantha (Meenam-Medam) by solar months.
        /// </summary>
        public MalDateTime EngDateToMalayalam(DateTime t)
        {
            MalDateTime m = new MalDateTime();
            DateTime day = t.Date, rise = SunRise(t);
            if (t < rise) { day = day.AddDays(-1); rise = SunRise(day); }
            DateTime set = SunSet(day);
            m.AfterSunSet = t >= set;
            m.BeforeSunSet = !m.AfterSunSet;
            m.AfterSunrise = true;
            double s = (t - (m.AfterSunSet ? set : rise)).TotalSeconds;
            m.Nazika = (int)(s / 1440);
            m.Vinazika = (int)((s - m.Nazika * 1440) / 24);
            m.Week = (int)day.DayOfWeek;
            m.Kalidhinam = (int)((day.Ticks - new DateTime(2000, 1, 1).Ticks) / 864000000000L) + 1863079;
            int sign = (int)(Sun(Crit(day)) / 30);
            m.Month = (sign + 8) % 12 + 1;
            m.Date = (int)(day - MonthStart(day, sign)).TotalDays + 1;
            m.Year = day.Year - 825 + (m.Month <= 5 && day.Month >= 7 ? 1 : 0);
            double sun = Sun(t);
            m.Ayanam = sun < 90 || sun >= 270;
            m.Rethu = (int)NormalizeDegree(sun + 30) / 60 + 1;
            int y = day.Year, leap = DateTime.IsLeapYear(y) ? 1 : 0;
            DateTime c1 = new DateTime(y, 3, 22 - leap);
            if (day < c1) { y--; leap = DateTime.IsLeapYear(y) ? 1 : 0; c1 = new DateTime(y, 3, 22 - leap); }
            int dd = (int)(day - c1).TotalDays, mo = 1, len = 30 + leap;
            while (dd >= len) { dd -= len; mo++; len = mo <= 6 ? 31 : 30; }
            m.SakaDate = (y - 78) + " " + mo + " " + (dd + 1);
            return m;
        }

        /// <summary>
        /// Inverse of EngDateToMalayalam from Year, Month, Date, and the Nazika and Vinazika after
        /// sunrise (after sunset when AfterSunSet).
        /// </summary>
        public DateTime MalToEngDateTime(MalDateTime m)
        {
            int sign = (m.Month + 3) % 12;
            DateTime guess = new DateTime(m.Year + 824, 8, 17).AddDays((m.Month - 1) * 30.44);
            DateTime day = MonthStart(guess, sign).AddDays(m.Date - 1);
            return (m.AfterSunSet ? SunSet(day) : SunRise(day)).AddSeconds(m.Nazika * 1440 + m.Vinazika * 24);
        }
        #endregion

        #region Static helpers
        public static string DegreeToString(double deg, bool inSign)
        {
            long s = (long)Math.Floor(Math.Abs(deg) * 3600 + 1e-6);
            return (deg < 0 ? "-" : "") + (s / 3600).ToString(inSign ? "00" : "0") + "°" + (s / 60 % 60).ToString("00") + "'" + (s % 60).ToString("00") + "\"";
        }

        public static double NormalizeDegree(double x)
        {
            x %= 360;
            if (x < 0) x += 360;
            return x >= 360 ? 0 : x;
        }

        public static double Distance(double a, double b)
        {
            double d = NormalizeDegree(a - b);
            return d > 180 ? 360 - d : d;
        }

        /// <summary>Start inclusive, end exclusive, the arc taken from start to end modulo 360.</summary>
        public static bool IsInnerPosition(double pos, double start, double end)
        {
            return NormalizeDegree(pos - start) < NormalizeDegree(end - start);
        }

        public static int GetKingPlanetofRasi(int rasi)
        {
            return (int)Horoscope.BhavaAdhipan(rasi, 1);
        }

        /// <summary>
        /// Whole-sign graha drishti, houses counted inclusively: all aspect the 7th; Mars also the
        /// 4th and 8th, Jupiter and (by Parasara) Rahu and Kethu the 5th and 9th, Saturn the 3rd
        /// and 10th. The own sign is no aspect.
        /// </summary>
        public static bool IsHaveAspect(PlanetsID planet, int fromRasi, int toRasi)
        {
            if (fromRasi < 1 || fromRasi > 12 || toRasi < 1 || toRasi > 12 || planet == PlanetsID.Lagna) return false;
            int h = (toRasi - fromRasi + 12) % 12 + 1;
            return h == 7 || (planet == PlanetsID.Mars && (h == 4 || h == 8)) || (planet == PlanetsID.Saturn && (h == 3 || h == 10))
                || ((planet == PlanetsID.Jupiter || planet == PlanetsID.Rahu || planet == PlanetsID.Kethu) && (h == 5 || h == 9));
        }

        // Per planet Sun..Kethu: exaltation sign and its end degree, moolatrikona sign and its
        // degree range, own signs.
        static readonly int[] EXALT = { 1, 2, 10, 6, 4, 12, 7, 2, 8 }, MOOLA = { 5, 2, 1, 6, 9, 7, 11, 3, 9 }, OWN1 = { 5, 4, 1, 3, 9, 2, 10, 6, 12 }, OWN2 = { 5, 4, 8, 6, 12, 7, 11, 6, 12 };
        static readonly double[] EXALT1 = { 30, 3, 30, 15, 30, 30, 30, 30, 30 }, MOOLA0 = { 0, 3, 0, 15, 0, 0, 0, 0, 0 }, MOOLA1 = { 20, 30, 12, 20, 10, 15, 20, 30, 30 };
        // Natural relation to the lords Sun..Saturn: F friend, N neutral, E enemy.
        static readonly string[] REL = { "FFFNFEE", "FFNFNNN", "FFFEFNN", "FENFNFN", "FFFEFEN", "EENFNFF", "EEEFNFF", "EEEFNFF", "EEEFNFF" };

        /// <summary>
        /// Dignity by sign (Parasara): exaltation (Moon only to 3°, Mercury to 15°, then their
        /// moolatrikona), debilitation, moolatrikona range, own sign, else the natural relation to
        /// the sign's lord. Rahu: exalted Idavam, moolatrikona Midhunam, own Kanni; Kethu: exalted
        /// Vrischikam, moolatrikona Dhanu, own Meenam. The Lagna has none.
        /// </summary>
        public static PlnStrength PositionalStrength(double pos, PlanetsID planet)
        {
            int p = (int)planet - 1;
            if (p < 0 || p > 8) return PlnStrength.NA;
            int r = (int)(NormalizeDegree(pos) / 30) + 1;
            double d = NormalizeDegree(pos) - (r - 1) * 30;
            if (r == MOOLA[p] && d >= MOOLA0[p] && d < MOOLA1[p]) return PlnStrength.MoolaTrikana;
            if (r == EXALT[p] && d < EXALT1[p]) return PlnStrength.Ucham;
            if (r == (EXALT[p] + 5) % 12 + 1) return PlnStrength.Neecham;
            if (r == OWN1[p] || r == OWN2[p]) return PlnStrength.SwaShethram;
            char c = REL[p][GetKingPlanetofRasi(r) - 1];
            return c == 'F' ? PlnStrength.Bandhu : c == 'N' ? PlnStrength.Sama : PlnStrength.Satru;
        }

        /// <summary>
        /// D1 sign, D2 hora lord (1 Sun, 2 Moon), D3, D7, D9, D10, D12, D16 signs, D30 trimsamsa
        /// lord (PlanetsID number), by the Parasara rules.
        /// </summary>
        public static int[] SpthaVargaOfAPlanet(double pos)
        {
            pos = NormalizeDegree(pos);
            int s = (int)(pos / 30), odd = s % 2 == 0 ? 1 : 0;
            double d = pos - s * 30;
            int[] v = new int[9];
            v[0] = s + 1;
            v[1] = (d < 15) == (odd == 1) ? 1 : 2;
            v[2] = (s + 4 * Math.Min(2, (int)(d / 10))) % 12 + 1;
            v[3] = (s + (odd == 1 ? 0 : 6) + Math.Min(6, (int)(d * 7 / 30))) % 12 + 1;
            v[4] = (int)(pos * 3 / 10) % 12 + 1;
            v[5] = (s + (odd == 1 ? 0 : 8) + Math.Min(9, (int)(d / 3))) % 12 + 1;
            v[6] = (s + Math.Min(11, (int)(d / 2.5))) % 12 + 1;
            v[7] = (s % 3 * 4 + Math.Min(15, (int)(d * 16 / 30))) % 12 + 1;
            int[] lord = odd == 1 ? new int[] { 3, 7, 5, 4, 6 } : new int[] { 6, 4, 5, 7, 3 };
            double[] lim = odd == 1 ? new double[] { 5, 10, 18, 25 } : new double[] { 5, 12, 20, 25 };
            int k = 0;
            while (k < 4 && d >= lim[k]) k++;
            v[8] = lord[k];
            return v;
        }

        // Benefic houses of the ashtakavarga of Sun..Saturn, counted from Sun, Moon, Mars, Mercury,
        // Jupiter, Venus, Saturn, Lagna (Parasara; totals 48 49 39 54 56 52 39).
        static readonly string[] ASHTA = {
            "1,2,4,7,8,9,10,11|3,6,10,11|1,2,4,7,8,9,10,11|3,5,6,9,10,11,12|5,6,9,11|6,7,12|1,2,4,7,8,9,10,11|3,4,6,10,11,12",
            "3,6,7,8,10,11|1,3,6,7,10,11|2,3,5,6,9,10,11|1,3,4,5,7,8,10,11|1,4,7,8,10,11,12|3,4,5,7,9,10,11|3,5,6,11|3,6,10,11",
            "3,5,6,10,11|3,6,11|1,2,4,7,8,10,11|3,5,6,11|6,10,11,12|6,8,11,12|1,4,7,8,9,10,11|1,3,6,10,11",
            "5,6,9,11,12|2,4,6,8,10,11|1,2,4,7,8,9,10,11|1,3,5,6,9,10,11,12|6,8,11,12|1,2,3,4,5,8,9,11|1,2,4,7,8,9,10,11|1,2,4,6,8,10,11",
            "1,2,3,4,7,8,9,10,11|2,5,7,9,11|1,2,4,7,8,10,11|1,2,4,5,6,9,10,11|1,2,3,4,7,8,10,11|2,5,6,9,10,11|3,5,6,12|1,2,4,5,6,7,9,10,11",
            "8,11,12|1,2,3,4,5,8,9,11,12|3,5,6,9,11,12|3,5,6,9,11|5,8,9,10,11|1,2,3,4,5,8,9,10,11|3,4,5,8,9,10,11|1,2,3,4,5,8,9,11",
            "1,2,4,7,8,10,11|3,6,11|3,5,6,10,11,12|6,8,9,10,11,12|5,6,11,12|6,11,12|3,5,6,11|1,3,4,6,10,11" };

        /// <summary>Rows Sun..Saturn and 7 the total; columns Medam..Meenam and 12 the row total.</summary>
        public int[,] AshtaVargam(DateTime t)
        {
            double ra, ke;
            double[] pos = { Sun(t), MoonRahuKethu(t, out ra, out ke), Mars(t), Mercury(t), Jupiter(t), Venus(t), Saturn(t), Lagnam(t) };
            int[,] a = new int[8, 13];
            for (int i = 0; i < 7; i++)
            {
                string[] from = ASHTA[i].Split('|');
                for (int j = 0; j < 8; j++)
                    foreach (string h in from[j].Split(','))
                    {
                        int c = ((int)(pos[j] / 30) + int.Parse(h) - 1) % 12;
                        a[i, c]++; a[i, 12]++; a[7, c]++; a[7, 12]++;
                    }
            }
            return a;
        }

        /// <summary>
        /// Akam naal: the Moon's star within the 14 stars from the Sun's star (counted inclusively).
        /// </summary>
        public static bool IsAkamNaal(int moonStar, int sunStar)
        {
            return (moonStar - sunStar + 27) % 27 < 14;
        }

        // Start of day part k (0..7) of the eight parts of daytime.
        static DateTime DayPart(DateTime rise, DateTime set, int k)
        {
            return rise.AddTicks((set - rise).Ticks * k / 8);
        }

        static readonly int[] RAHUPART = { 7, 1, 6, 4, 5, 3, 2 };

        /// <summary>Rahu kalam: the 8th, 2nd, 7th, 5th, 6th, 4th, 3rd eighth of daytime, Sunday..Saturday.</summary>
        public static string GetRahuKalam(DateTime t, DateTime rise, DateTime set)
        {
            int k = RAHUPART[(int)rise.DayOfWeek];
            DateTime a = DayPart(rise, set, k), b = DayPart(rise, set, k + 1);
            return "?" + a.ToString("hh:mm:ss tt") + " To " + b.ToString("hh:mm:ss tt") + (t >= a && t < b ? "   <<<- " + t.ToString("dd-MM-yyyy hh:mm:ss tt") : "");
        }

        public static string GetRahuKalamYearly(DateTime t, DateTime rise, DateTime set)
        {
            int k = RAHUPART[(int)rise.DayOfWeek];
            return DayPart(rise, set, k).ToString("hh:mm tt") + " - " + DayPart(rise, set, k + 1).ToString("hh:mm tt");
        }

        /// <summary>
        /// Daytime parts of Gulikan (Saturn's) and Yamakandan (Jupiter's), the first part being the
        /// weekday lord's; names from the PLNPOS56 and PLNPOS54 headings.
        /// </summary>
        public static string GetPlanetDayRiseTime(DateTime t, DateTime rise, DateTime set, string dataConnString, string language)
        {
            List<string> names = SqlData.GetSqlDataGroup(dataConnString, "HeadStrings", "HED" + language, "IdStr", "PLNPOS", 50, 56);
            string s = "";
            for (int lord = 6; lord >= 4; lord -= 2)
            {
                int k = (lord - (int)rise.DayOfWeek + 7) % 7;
                s += (s == "" ? "" : ", ") + names[lord] + " " + DayPart(rise, set, k).ToString("hh:mm tt") + " - " + DayPart(rise, set, k + 1).ToString("hh:mm tt");
            }
            return s;
        }

        /// <summary>
        /// Palangu is the Moon's sign counted from the Sun's (1..12); the heading index is that
        /// count in five near-equal groups (1-3, 4-5, 6-8, 9-10, 11-12 give 1..5).
        /// </summary>
        public static int Agadithya(double sun, double moon, out int palangu)
        {
            palangu = ((int)(NormalizeDegree(moon) / 30) - (int)(NormalizeDegree(sun) / 30) + 12) % 12 + 1;
            return (palangu - 1) * 5 / 12 + 1;
        }
        #endregion
    }
}
