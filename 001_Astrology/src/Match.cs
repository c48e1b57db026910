/*
 * Scores the compatibility of a female and a male horoscope, gathering per-check results and a
 * combined verdict into FinalResult. The constructor builds a database connection string, then
 * runs the star, papa samya and dasa checks that the flags select. Each Build method stores its
 * details in its own field and appends MatchArray entries to FinalResult.ResultList, while a
 * skipped check only has its result fields set to Good. The combined verdict is read from those
 * fields, so every selected Build method must finish first. All display text comes from SqlData
 * lookups keyed by the female horoscope's language, and GetNeededMatchFlags reads the flags from
 * the current user's registry.
 */
using System;
using System.Collections.Generic;
using Microsoft.Win32;
using System.IO;

namespace Astrology
{
    public class Match
    {
        /// <summary>
        /// Holds both names, one ResultList entry per check that actually ran, the overall verdict
        /// and its display text.
        /// </summary>
        public MatchFinalResult FinalResult = new MatchFinalResult();
        /// <summary>
        /// StarMatch, PapaSamya and DasaMatch keep each check's details for callers. Each is
        /// written only by its Build method or, when that check is skipped, by the matching else
        /// branch in the constructor.
        /// </summary>
        public StarMatch StarMatch;
        public PapaSamya PapaSamya;
        public DasaMatch DasaMatch;
        /// <summary>
        /// Set first thing in the constructor and read by every SqlData lookup, so it must be built
        /// before any Build method runs.
        /// </summary>
        private string DataConnString;
        public Match(Horoscope HoroF, Horoscope HoroM, MatchNeedFlags mFlags)
        {
            // Only the last segment of the current directory is kept, and the database file is
            // looked for in a folder of that name under the user's personal folder.
            string[] CurrentDir = Path.GetFullPath(Environment.CurrentDirectory).Split(new char[]{Path.DirectorySeparatorChar});
            string CurrentFolder =  Environment.GetFolderPath(Environment.SpecialFolder.Personal) + "\\" + CurrentDir[CurrentDir.Length-1];
            DataConnString = "Data Source=.\\SQLEXPRESS;AttachDbFilename=" + CurrentFolder + "\\Prophet2014SQL.mdf;Integrated Security=True;User Instance=True";

            FinalResult.mName = HoroM.Name;
            FinalResult.fName = HoroF.Name;
            if (mFlags.StarMatch)
            {
                BuildStarMatch(HoroF, HoroM);
            }
            else
            {
                // A skipped check counts as Good so it cannot lower the verdict, and nothing is
                // added to ResultList for it.
                StarMatch.Result = Results.Good;
            }

            if (mFlags.Papasamya)
            {
                BuildPapasamya(HoroF, HoroM, mFlags);
            }
            else
            {
                PapaSamya.ResultPapa = Results.Good;
                PapaSamya.ResultKuja = Results.Good;
            }

            if (mFlags.DasaMatch)
            {
                BuildDasaMatch(HoroF, HoroM);
            }
            else
            {
                DasaMatch.EqualDasaResult = Results.Good;
                DasaMatch.DasaOverlapResult = Results.Good;
            }


            // The verdict starts at Good. The Average test runs before the Bad test, so a Bad
            // condition always overrides an Average one. Only the listed fields are read: a
            // VeryGood star result, or an Average or Neutral papa result, leaves Good in place.
            FinalResult.FinalResult = Results.Good;
            if ((StarMatch.Result == Results.Average) || (PapaSamya.ResultKuja == Results.Average) ||
                (DasaMatch.EqualDasaResult == Results.Bad) || (DasaMatch.DasaOverlapResult == Results.Bad))
            {
                FinalResult.FinalResult = Results.Average;
                
            }
            if ((StarMatch.Result == Results.Bad) || (PapaSamya.ResultPapa == Results.Bad) ||(PapaSamya.ResultKuja == Results.Bad))
            {
                FinalResult.FinalResult = Results.Bad;
            }
            // Picks one of three head strings: Good, Bad, or the remaining case, which here can
            // only be Average.
            if (FinalResult.FinalResult == Results.Good)
            {
                 FinalResult.FinalResultStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa28");
            }
            else if (FinalResult.FinalResult == Results.Bad)
            {
                FinalResult.FinalResultStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa29");
            }
            else
            {
                FinalResult.FinalResultStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa30");
            }
        }
        private void BuildDasaMatch(Horoscope HoroF, Horoscope HoroM)
        {
            // Words in Result are picked by the int value of a Results member, so the list must
            // hold an entry at every index used below.
            List<string> Result = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "Result", 0, 4);
            // Each partner's period list is built from that horoscope's own balance, time and
            // language, so the two lists are computed independently.
            DasaMatch.FemaleDasaList = Horoscope.BuildDasaList(HoroF.BalanceDasa, HoroF.Time, HoroF.Language);
            DasaMatch.MaleDasaList = Horoscope.BuildDasaList(HoroM.BalanceDasa, HoroM.Time, HoroM.Language);
            DasaMatch.DasaOverlapResult = Results.Good;
            DasaMatch.DasaOverlapStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa26");
            // Overlap test: for the first eight female and male periods that have not ended by
            // today, any pair whose start dates lie fewer than 180 days apart makes the result
            // Bad. For example, starts 92 days apart are flagged but 200 days apart are not. Both
            // lists must hold at least eight entries.
            for (int f = 0; f < 8; f++)
            {
                if (DasaMatch.FemaleDasaList[f].EndDT >= DateTime.Today)
                {
                    for (int m = 0; m < 8; m++)
                    {
                        if (DasaMatch.MaleDasaList[m].EndDT >= DateTime.Today)
                        {
                            if (Math.Abs(DasaMatch.FemaleDasaList[f].StartDT.Subtract(DasaMatch.MaleDasaList[m].StartDT).Days) < 180)
                            {
                                // The Bad word is appended only on the first hit; after that,
                                // every flagged pair is simply listed.
                                if (DasaMatch.DasaOverlapResult == Results.Good)
                                {
                                    DasaMatch.DasaOverlapResult = Results.Bad;
                                    DasaMatch.DasaOverlapStr += " " + Result[(int)Results.Bad] + ". ";
                                }
                                // Each flagged pair is written as the female name and start date,
                                // then the male name and start date, followed by a comma.
                                DasaMatch.DasaOverlapStr += DasaMatch.FemaleDasaList[f].DasaName + ":" + DasaMatch.FemaleDasaList[f].StartDT.ToString("dd-MM-yyyy") + ".." +
                                                            DasaMatch.MaleDasaList[m].DasaName + ":" + DasaMatch.MaleDasaList[m].StartDT.ToString("dd-MM-yyyy") + ", ";
                            }
                        }
                    }
                }
            }
            // Still Good only when no pair was flagged, so the Good word then closes the text.
            if (DasaMatch.DasaOverlapResult == Results.Good)
            {
                DasaMatch.DasaOverlapStr += " " + Result[(int)Results.Good] + ".";
            }
            DasaMatch.EqualDasaResult = Results.Good;
            DasaMatch.EqualDasaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa27");
            // Equal-period test: a female period not yet ended clashes with a male period of the
            // same DasaNo when the male period starts or ends inside it. Male periods are not
            // filtered by today here.
            for (int f = 0; f < 8; f++)
            {
                if (DasaMatch.FemaleDasaList[f].EndDT >= DateTime.Today)
                {
                    for (int m = 0; m < 8; m++)
                    {
                        // Periods are paired by DasaNo, not by list position.
                        if (DasaMatch.FemaleDasaList[f].DasaNo == DasaMatch.MaleDasaList[m].DasaNo)
                        {
                            // When the male start falls inside the female period, the listed span
                            // runs from the male start to the female end.
                            if ((DasaMatch.MaleDasaList[m].StartDT >= DasaMatch.FemaleDasaList[f].StartDT) &&
                                 (DasaMatch.MaleDasaList[m].StartDT <= DasaMatch.FemaleDasaList[f].EndDT))
                            {
                                if (DasaMatch.EqualDasaResult == Results.Good)
                                {
                                    DasaMatch.EqualDasaResult = Results.Bad;
                                    DasaMatch.EqualDasaStr += " " + Result[(int)Results.Bad] + ". ";
                                }
                                DasaMatch.EqualDasaStr += DasaMatch.MaleDasaList[m].DasaName + ": " + DasaMatch.MaleDasaList[m].StartDT.ToString("dd-MM-yyyy") + "..." +
                                                          DasaMatch.FemaleDasaList[f].EndDT.ToString("dd-MM-yyyy") + ", ";
                            }
                            else if ((DasaMatch.MaleDasaList[m].EndDT >= DasaMatch.FemaleDasaList[f].StartDT) &&
                                     (DasaMatch.MaleDasaList[m].EndDT <= DasaMatch.FemaleDasaList[f].EndDT))
                            {
                                if (DasaMatch.EqualDasaResult == Results.Good)
                                {
                                    DasaMatch.EqualDasaResult = Results.Bad;
                                    DasaMatch.EqualDasaStr += " " + Result[(int)Results.Bad] + ". ";
                                }
                                DasaMatch.EqualDasaStr += DasaMatch.MaleDasaList[m].DasaName + ": " + DasaMatch.FemaleDasaList[f].StartDT.ToString("dd-MM-yyyy") + "..." +
                                                          DasaMatch.MaleDasaList[m].EndDT.ToString("dd-MM-yyyy") + ", ";
                            }
                        }
                    }
                }
            }
            if (DasaMatch.EqualDasaResult == Results.Good)
            {
                DasaMatch.EqualDasaStr += " " + Result[(int)Results.Good] + ".";

            }
            // Each MatchArray local has every field set before it is added, as a struct local
            // requires. The overlap entry is added before the equal-period entry, which fixes
            // their order in ResultList.
            MatchArray m_DasaOverlap;
            m_DasaOverlap.MatchType = MatchType.DasaOverlap;
            m_DasaOverlap.MatchResult = DasaMatch.DasaOverlapResult;
            m_DasaOverlap.MatchResultString = DasaMatch.DasaOverlapStr;
            FinalResult.ResultList.Add(m_DasaOverlap);

            MatchArray m_EqualDasa;
            m_EqualDasa.MatchType =MatchType.EqualDasa;
            m_EqualDasa.MatchResult = DasaMatch.EqualDasaResult;
            m_EqualDasa.MatchResultString =DasaMatch.EqualDasaStr;
            FinalResult.ResultList.Add(m_EqualDasa);
        }
        private void BuildPapasamya(Horoscope HoroF, Horoscope HoroM, MatchNeedFlags mFlags)
        {
            List<string> Result = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "Result", 0, 4);

            // Difference is the male total minus the female total, using the rasi values when
            // RasiBased is set and the bhava values otherwise.
            if (mFlags.RasiBased)
            {
                PapaSamya.Difference = HoroM.PapaValuesRasi.Total - HoroF.PapaValuesRasi.Total;
            }
            else
            {
                PapaSamya.Difference = HoroM.PapaValuesBhava.Total - HoroF.PapaValuesBhava.Total;
            }
            PapaSamya.DifferenceStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa21");
            if (mFlags.RasiBased)
            {
                // The appended text repeats the same subtraction with two decimals, for example
                // "5.50 - 3.00 = 2.50".
                PapaSamya.DifferenceStr += HoroM.PapaValuesRasi.Total.ToString("0.00") + " - " + HoroF.PapaValuesRasi.Total.ToString("0.00") + " = " + PapaSamya.Difference.ToString("0.00");
            }
            else
            {
                PapaSamya.DifferenceStr += HoroM.PapaValuesBhava.Total.ToString("0.00") + " - " + HoroF.PapaValuesBhava.Total.ToString("0.00") + " = " + PapaSamya.Difference.ToString("0.00");
            }
            // A negative difference is Bad, 0 to 2 is Good, above 2 up to 4 is Average, and above
            // 4 is Neutral. For example, 2.5 gives Average and -1.25 gives Bad.
            if (PapaSamya.Difference < 0)
            {
                PapaSamya.ResultPapa = Results.Bad;
            }
            else if (PapaSamya.Difference <= 2)
            {
                PapaSamya.ResultPapa = Results.Good;
            }
            else if (PapaSamya.Difference <= 4)
            {

                PapaSamya.ResultPapa = Results.Average;
            }
            else
            {
                PapaSamya.ResultPapa = Results.Neutral;
            }

            // Good and Average share one text, while Neutral falls through to the last branch.
            if (PapaSamya.ResultPapa == Results.Bad)
            {
                PapaSamya.ResultPapaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa23");
            }
            else if (PapaSamya.ResultPapa == Results.Good || PapaSamya.ResultPapa == Results.Average)
            {
                PapaSamya.ResultPapaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa22");
            }
            else
            {
                PapaSamya.ResultPapaStr = SqlData.GetSqlData(DataConnString,"HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa24");
            }
            MatchArray m_Papasamya;
            m_Papasamya.MatchType = MatchType.PapaSamya;
            m_Papasamya.MatchResult = PapaSamya.ResultPapa;
            m_Papasamya.MatchResultString = PapaSamya.ResultPapaStr;
            FinalResult.ResultList.Add(m_Papasamya);

            // The kuja values always come from the rasi set, whatever RasiBased says.
            bool kujaF = HoroF.PapaValuesRasi.KujaPapam;
            bool kujaM = HoroM.PapaValuesRasi.KujaPapam;
            int kujaPosF = HoroF.PapaValuesRasi.KujaPosition;
            int kujaPosM = HoroM.PapaValuesRasi.KujaPosition;

            // no kuja at all
            if (!kujaF && !kujaM)
            {
                PapaSamya.ResultKuja = Results.VeryGood;
            }      
            // no kuja in either partner since kuja position is zero for both
            else if (kujaPosF == 0 && kujaPosM == 0)
            {
                PapaSamya.ResultKuja = Results.VeryGood;
            }
            // kuja in the same position for both
            else if (kujaPosF == kujaPosM)
            {
                // Reached only when at least one side has kuja and the two positions are not both
                // zero; equal positions then count as Good.
                PapaSamya.ResultKuja = Results.Good;
            }
            // kuja in female but not in male
            else if (kujaPosM == 0)
            {
                // A one-sided kuja at position 7 or 8 is Bad, and any other one-sided position is
                // Average.
                if (kujaPosF == 7 || kujaPosF == 8)
                {
                    PapaSamya.ResultKuja = Results.Bad;
                }
                else
                {
                    PapaSamya.ResultKuja = Results.Average;
                }
            }
            // kuja in male but not in female
            else if (kujaPosF == 0)
            {
                if (kujaPosM == 7 || kujaPosM == 8)
                {
                    PapaSamya.ResultKuja = Results.Bad;
                }
                else
                {
                    PapaSamya.ResultKuja = Results.Average;
                }
            }
            // kuja in both partners at different positions
            else
            {
                // Here both positions are non-zero and different, which is always Average, even at
                // 7 or 8.
                PapaSamya.ResultKuja = Results.Average;
            }

            // VeryGood uses its own text alone. Every other result appends its Result word to a
            // shared text, and the final else can only be Average here.
            if (PapaSamya.ResultKuja == Results.VeryGood)
            {
                PapaSamya.ResultKujaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa19");
            }
            else if (PapaSamya.ResultKuja == Results.Good)
            {
                PapaSamya.ResultKujaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa20") + Result[(int)Results.Good];
            }
            else if (PapaSamya.ResultKuja == Results.Bad)
            {
                PapaSamya.ResultKujaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa20") + Result[(int)Results.Bad];
            }
            else
            {
                PapaSamya.ResultKujaStr = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "MatPapa20") + Result[(int)Results.Average];
            }
            
            // The kuja entry is added after the papa samya entry in ResultList.
            MatchArray mKujaPapa;
            mKujaPapa.MatchType = MatchType.KujaPapa;
            mKujaPapa.MatchResult = PapaSamya.ResultKuja;
            mKujaPapa.MatchResultString = PapaSamya.ResultKujaStr;
            FinalResult.ResultList.Add(mKujaPapa);
        }
        private void BuildStarMatch(Horoscope HoroF, Horoscope HoroM)
        {
            // Ten entries are filled in a fixed order, each with a heading, a result and the
            // Result word for that result. The summing loop below expects exactly these ten.
            StarMatch.StarMatchList = new StarMatchEntries[10];
            List<string> Result = SqlData.GetSqlDataGroup(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "Result", 0, 4);

            StarMatch.StarMatchList[0].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch1");
            // Index 2 of ThePlanet supplies the position and rasi number for the first three
            // checks, while Panchanga supplies the gana, yoni and star values for the rest.
            StarMatch.StarMatchList[0].MatchResult = GetRasiPorutham(HoroF.ThePlanet[2].Position, HoroM.ThePlanet[2].Position);
            StarMatch.StarMatchList[0].MatchValueStr = Result[(int)StarMatch.StarMatchList[0].MatchResult];

            StarMatch.StarMatchList[1].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch8");
            StarMatch.StarMatchList[1].MatchResult = RasiAdhipaPorutham(Planets.GetKingPlanetofRasi(HoroF.ThePlanet[2].RasiNumber), Planets.GetKingPlanetofRasi(HoroM.ThePlanet[2].RasiNumber));
            StarMatch.StarMatchList[1].MatchValueStr = Result[(int)StarMatch.StarMatchList[1].MatchResult];

            StarMatch.StarMatchList[2].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch9");
            StarMatch.StarMatchList[2].MatchResult = VasyaPorutham(HoroF.ThePlanet[2].RasiNumber, HoroM.ThePlanet[2].RasiNumber);
            StarMatch.StarMatchList[2].MatchValueStr = Result[(int)StarMatch.StarMatchList[2].MatchResult];

            StarMatch.StarMatchList[3].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch10");
            StarMatch.StarMatchList[3].MatchResult = GanaPorutham(HoroF.Panchanga.Ganam, HoroM.Panchanga.Ganam);
            StarMatch.StarMatchList[3].MatchValueStr = Result[(int)StarMatch.StarMatchList[3].MatchResult];

            StarMatch.StarMatchList[4].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch11");
            StarMatch.StarMatchList[4].MatchResult = YoniPorutham(HoroF.Panchanga.Yoni, HoroM.Panchanga.Yoni);
            StarMatch.StarMatchList[4].MatchValueStr = Result[(int)StarMatch.StarMatchList[4].MatchResult];

            StarMatch.StarMatchList[5].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch12");
            StarMatch.StarMatchList[5].MatchResult = DhinaPorutham(HoroF.Panchanga, HoroM.Panchanga);
            StarMatch.StarMatchList[5].MatchValueStr = Result[(int)StarMatch.StarMatchList[5].MatchResult];

            StarMatch.StarMatchList[6].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch13");
            StarMatch.StarMatchList[6].MatchResult = MahendhraPorutham(HoroF.Panchanga.Star, HoroM.Panchanga.Star);
            StarMatch.StarMatchList[6].MatchValueStr = Result[(int)StarMatch.StarMatchList[6].MatchResult];

            StarMatch.StarMatchList[7].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch14");
            StarMatch.StarMatchList[7].MatchResult = SthreeDheerghaPorutham(HoroF.Panchanga.Star, HoroM.Panchanga.Star);
            StarMatch.StarMatchList[7].MatchValueStr = Result[(int)StarMatch.StarMatchList[7].MatchResult];
            
            StarMatch.StarMatchList[8].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch15");
            StarMatch.StarMatchList[8].MatchResult = RejjuPorutham(HoroF.Panchanga.Star, HoroM.Panchanga.Star);
            StarMatch.StarMatchList[8].MatchValueStr = Result[(int)StarMatch.StarMatchList[8].MatchResult];

            StarMatch.StarMatchList[9].MatchName = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch16");
            StarMatch.StarMatchList[9].MatchResult = VedhaPorutham(HoroF.Panchanga.Star, HoroM.Panchanga.Star);
            StarMatch.StarMatchList[9].MatchValueStr = Result[(int)StarMatch.StarMatchList[9].MatchResult];

            MatchArray mSmatch;
            // Total adds the int value of each entry's result, so it depends on the Results
            // numbering and on Total being zero before the loop.
            for (int s = 0; s < 10; s++)
            {
                StarMatch.Total += (int)StarMatch.StarMatchList[s].MatchResult;

            }
            StarMatch.TotalHeading = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch17");
            // Halving the sum gives the score: below 4 is Bad, 4 to 5 Average, above 5 and below 7
            // Good, and 7 or more VeryGood. For example, a sum of 11 becomes 5.5, which is Good.
            StarMatch.Total = StarMatch.Total / 2f;
            if (StarMatch.Total < 4)
            {
                StarMatch.Result = Results.Bad;
            }
            else if (StarMatch.Total >= 4 && StarMatch.Total <= 5)
            {
                StarMatch.Result = Results.Average;
            }
            else if (StarMatch.Total > 5 && StarMatch.Total < 7)
            {
                StarMatch.Result = Results.Good;
            }
            else if (StarMatch.Total >= 7)
            {
                StarMatch.Result = Results.VeryGood;
            }

            StarMatch.ResultHeading = SqlData.GetSqlData(DataConnString, "HeadStrings", "HED" + HoroF.Language, "IdStr", "SMatch18");
            // ResultString indexes Result by the overall result, so a VeryGood result needs its
            // own entry in that list.
            StarMatch.ResultString = Result[(int)StarMatch.Result];
            mSmatch.MatchType = MatchType.Star;
            mSmatch.MatchResult = StarMatch.Result;
            // The entry text joins the total heading, the halved score, the result heading and the
            // result word.
            mSmatch.MatchResultString = StarMatch.TotalHeading + StarMatch.Total + ", " + StarMatch.ResultHeading + StarMatch.ResultString;
            FinalResult.ResultList.Add(mSmatch);
        }
        private Results VedhaPorutham(int fStar, int mStar)
        {
            // Each female star maps through VedhaStars to one male star that makes the pair Bad;
            // for example, female star 0 with male star 17 is Bad. fStar must lie from 0 to 26 for
            // the lookup.
            int[] VedhaStars = new int[] { 17,16,15,14,13,21,20,19,18,26,25,24,23,22,3,2,1,0,8,7,6,5,4,12,11,10,9 };
            if (VedhaStars[fStar] == mStar)
            {
                return Results.Bad;
            }
            // Stars 4, 13 and 22 form a group in which any two different members are Bad together,
            // checked on top of the single table pair.
            if (fStar == 4)
            {
                if (mStar == 13 || mStar == 22)
                {
                    return Results.Bad;
                }
            }
            if (fStar == 13)
            {
                if (mStar == 4 || mStar == 22)
                {
                    return Results.Bad;
                }
            }
            if (fStar == 22)
            {
                if (mStar == 4 || mStar == 13)
                {
                    return Results.Bad;
                }
            }
            return Results.Good;
        }
        private Results RejjuPorutham(int fStar, int mStar)
        {
            int[] RaajjuTable = new int[] { 10, 20, 30, 31, 21, 11, 10, 20, 30, 31, 21, 11, 10, 20, 30, 31, 21, 11, 10, 20, 30, 31, 21, 11, 10, 20, 30 };
            // Both stars are looked up in RaajjuTable. An absolute difference above 1 is Good, 0
            // is Bad, and exactly 1 depends on the male value. For example, stars 0 and 5 give 10
            // and 11 with male value 11, so Average; stars 1 and 4 give 20 and 21 with male value
            // 21, so Bad; stars 0 and 6 both give 10, so Bad.
            int diff = RaajjuTable[mStar] - RaajjuTable[fStar];
            if (diff < 0)
            {
                diff *= -1;
            }
            if (diff > 1)
            {
                return Results.Good;
            }
            else if (diff == 1)
            {
                if ((RaajjuTable[mStar] == 20) || (RaajjuTable[mStar] == 21))
                {
                    return Results.Bad;
                }
                else
                {
                    return Results.Average;
                }
            }
            else
            {
                return Results.Bad;
            }
        }
        private Results SthreeDheerghaPorutham(int fStar, int mStar)
        {
            // num counts from the female star to the male star inclusive, wrapped into 1 to 27.
            // Above 13 is Good, below 8 Bad, and 8 to 13 Average. For example, female 10 and male
            // 20 give 11 (Average), and female 20 and male 5 give -14 + 27 = 13 (Average).
            int num = (mStar - fStar) + 1;
            if (num <= 0)
            {
                num += 27;
            }
            if (num > 13)
            {
                return Results.Good;
            }
            if (num < 8)
            {
                return Results.Bad;
            }
            return Results.Average;
        }
        private Results MahendhraPorutham(int fStar, int mStar)
        {
            // Uses the same inclusive count; for example, female 5 and male 2 give -2, which wraps
            // to 25 and is Good.
            int num = (mStar - fStar) + 1;
            if (num <= 0)
            {
                num += 27;
            }
            // Only these counts, every third from 4, are Good. Every count not listed is Bad.
            switch (num)
            {
                case 4:
                case 7:
                case 10:
                case 13:
                case 16:
                case 19:
                case 22:
                case 25:
                    return Results.Good;
            }
            return Results.Bad;
        }
        private Results DhinaPorutham(Panchaga fPanchaga, Panchaga mPanchaga)
        {
            Results dhinaMatch= Results.Good;
            // Star count from female to male, 1 to 27. Counts 3, 5 and 7 are Bad; 12 and 21 are
            // Bad only for male pada 1, 14 and 23 only for pada 4, and 16 and 25 only for pada 3.
            // Every other count, including the listed 4, 6, 13, 15, 22 and 24, keeps Good.
            int num = (mPanchaga.Star - fPanchaga.Star) + 1;
            if (num <= 0)
            {
                num += 27;
            }
            switch (num)
            {
                case 3:
                case 5:
                case 7:
                    dhinaMatch = Results.Bad;
                    break;
                case 12:
                    if (mPanchaga.StarPada == 1)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                case 14:
                    if (mPanchaga.StarPada == 4)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                case 16:
                    if (mPanchaga.StarPada == 3)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                case 21:
                    if (mPanchaga.StarPada == 1)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                case 23:
                    if (mPanchaga.StarPada == 4)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                case 25:
                    if (mPanchaga.StarPada == 3)
                        dhinaMatch = Results.Bad;
                    else
                        dhinaMatch = Results.Good;
                    break;
                    case 4:
                    case 6:
                    case 13:
                    case 15:
                    case 22:
                    case 24:
                    break;
            }
            // The second test counts in padas: (star + 1) * 4 + pada gives each star four pada
            // slots, and male minus female is wrapped into 1 to 108. A result of 88 or 108 is Bad
            // whatever the first test said. 108 comes from the same star and pada, and female star
            // 0 pada 1 (5) against male star 22 pada 1 (93) gives 88.
            num = ((mPanchaga.Star + 1) * 4) + (mPanchaga.StarPada) - (((fPanchaga.Star + 1) * 4) + (fPanchaga.StarPada));
            if (num <= 0)
            {
                num += 108;
            }
            if ((num == 88) || (num == 108))
            {
                dhinaMatch = Results.Bad;
            }
            return dhinaMatch;
        }
        private Results YoniPorutham(int FYoni, int MYoni)
        {
            // Only a female value of 0 avoids Bad: male 1 gives Good and male 0 gives Average,
            // while every other pair is Bad.
            if (FYoni == 0 && MYoni == 1)
            {
                return Results.Good;
            }
            else if (FYoni == 0 && MYoni == 0)
            {
                return Results.Average;
            }
            else
            {
                return Results.Bad;
            }
        }
        private Results GanaPorutham(int FGanam, int MGanam)
        {
            // Equal values are Good; otherwise only a female value of 1 avoids Bad, giving Good
            // with male 2 and Average with male 0.
            if (FGanam == MGanam)
            {
                return Results.Good;
            }
            else if (MGanam == 2 && FGanam == 1)
            {
                return Results.Good;
            }
            else if (MGanam == 0 && FGanam == 1)
            {
                return Results.Average;
            }
            else
            {
                return Results.Bad;
            }

        }
        private Results VasyaPorutham(int Vrasi1, int Vrasi2)
        {
            // Vrasi1 is the female rasi number and Vrasi2 the male one, and the order matters:
            // female 1 with male 5 is Good, but female 5 with male 1 is Bad. Any female value
            // outside 1 to 12 keeps the initial Bad.
            Results ResVasya = Results.Bad;

            switch (Vrasi1)
            {
                case 1:
                    {
                        if (Vrasi2 == 5 || Vrasi2 == 8)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 2:
                    {
                        if (Vrasi2 == 4 || Vrasi2 == 7)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 3:
                    {
                        if (Vrasi2 == 6)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 4:
                    {
                        if (Vrasi2 == 9 || Vrasi2 == 8)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 5:
                    {
                        if (Vrasi2 == 7)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 6:
                    {
                        if (Vrasi2 == 3 || Vrasi2 == 12)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 7:
                    {
                        if (Vrasi2 == 6 || Vrasi2 == 10)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 8:
                    {
                        if (Vrasi2 == 4)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 9:
                    {
                        if (Vrasi2 == 12)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 10:
                    {
                        if (Vrasi2 == 11 || Vrasi2 == 1)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 11:
                    {
                        if (Vrasi2 == 1)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
                case 12:
                    {
                        if (Vrasi2 == 10)
                        {
                            ResVasya = Results.Good;
                        }
                        else
                        {
                            ResVasya = Results.Bad;
                        }
                        break;
                    }
            }
            return ResVasya;
        }
        private Results RasiAdhipaPorutham(int KingPlanetF, int KingPlanetM)
        {
            // Equal lords are Good; otherwise the female lord picks a row and the male lord picks
            // the result in it. Pairs not listed, and lords outside 1 to 7, keep the initial Bad.
            // The table is not symmetric: female 1 with male 4 is Average, but female 4 with male
            // 1 is Good.
            Results ResRasiAdhipa = Results.Bad;
            if (KingPlanetF == KingPlanetM)
            {
                ResRasiAdhipa = Results.Good;
            }
            else
            {
                switch (KingPlanetF)
                {
                    case 1:
                        {
                            switch (KingPlanetM)
                            {
                                case 2:
                                case 3:
                                case 5: { ResRasiAdhipa = Results.Good; break; }
                                case 6:
                                case 7: { ResRasiAdhipa = Results.Bad; break; }
                                case 4: { ResRasiAdhipa = Results.Average; break; }

                            }
                            break;
                        }
                    case 2:
                        {
                            switch (KingPlanetM)
                            {
                                case 1:
                                case 4: { ResRasiAdhipa = Results.Good; break; }
                                case 3:
                                case 5:
                                case 6:
                                case 7: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }
                    case 3:
                        {
                            switch (KingPlanetM)
                            {
                                case 1:
                                case 2:
                                case 5: { ResRasiAdhipa = Results.Good; break; }
                                case 4: { ResRasiAdhipa = Results.Bad; break; }
                                case 6:
                                case 7: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }
                    case 4:
                        {
                            switch (KingPlanetM)
                            {
                                case 1:
                                case 6: { ResRasiAdhipa = Results.Good; break; }
                                case 2: { ResRasiAdhipa = Results.Bad; break; }
                                case 3:
                                case 5:
                                case 7: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }
                    case 5:
                        {
                            switch (KingPlanetM)
                            {
                                case 1:
                                case 2:
                                case 3: { ResRasiAdhipa = Results.Good; break; }
                                case 4:
                                case 6: { ResRasiAdhipa = Results.Bad; break; }
                                case 7: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }
                    case 6:
                        {
                            switch (KingPlanetM)
                            {
                                case 4:
                                case 7: { ResRasiAdhipa = Results.Good; break; }
                                case 1:
                                case 2: { ResRasiAdhipa = Results.Bad; break; }
                                case 3:
                                case 5: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }
                    case 7:
                        {
                            switch (KingPlanetM)
                            {
                                case 4:
                                case 6: { ResRasiAdhipa = Results.Good; break; }
                                case 1:
                                case 2:
                                case 3: { ResRasiAdhipa = Results.Bad; break; }
                                case 5: { ResRasiAdhipa = Results.Average; break; }
                            }
                            break;
                        }

                }

            }
            return ResRasiAdhipa;
        }
        private Results GetRasiPorutham(double PosMoonF, double PosMoonM)
        {
            Results RasiCheck;
            // Each longitude divided by 30 and truncated gives a sign index, and male index minus
            // female index plus 1 is wrapped into 1 to 12. For example, female 350 (index 11) and
            // male 15 (index 0) give -10, which wraps to 2 and is Bad.
            int MoonDiff = (int)(PosMoonM / 30) - (int)(PosMoonF / 30) + 1;
            if (MoonDiff < 1)
            {
                MoonDiff += 12;
            }
            switch (MoonDiff)
            {
                case 1:
                case 7:
                case 9:
                case 10:
                case 11:
                case 12: { RasiCheck = Results.Good; break; }
                case 4:
                case 8: { RasiCheck = Results.Average; break; }
                default:
                    { RasiCheck = Results.Bad; break; }
            }
            return RasiCheck;
        }
        /// <summary>
        /// Builds the flags the constructor uses. The RasiOrBava value picks between rasi and bhava
        /// totals in BuildPapasamya.
        /// </summary>
        public static MatchNeedFlags GetNeededMatchFlags()
        {
            MatchNeedFlags mFlags;

            RegistryKey currentUser = Registry.CurrentUser;
            // A missing options key is created, so each value falls back to its default. Each value
            // must be stored as a string for the cast and Boolean.Parse to work.
            RegistryKey optionsKey = currentUser.CreateSubKey("Software\\SoldavoPROPHET2015\\MatchOptions");
            mFlags.FacePage = Boolean.Parse((String)optionsKey.GetValue("FacePage", "true"));

            // The two chart flags are always true and are not read from the registry.
            mFlags.RasiChart = true;
            mFlags.NavamsaChart = true;

            mFlags.StarMatch = Boolean.Parse((String)optionsKey.GetValue("StarMatch", "true"));
            mFlags.Papasamya = Boolean.Parse((String)optionsKey.GetValue("PapaSamya", "true"));
            mFlags.RasiBased = Boolean.Parse((String)optionsKey.GetValue("RasiOrBava", "true"));
            mFlags.DasaMatch = Boolean.Parse((String)optionsKey.GetValue("DasaMatch", "true"));
            mFlags.FinalResult = Boolean.Parse((String)optionsKey.GetValue("FinalResult", "true"));
            // The key is closed before the flags are returned.
            optionsKey.Close();
            return mFlags;
        }

    }
}
