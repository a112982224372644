/*
 * Builds two tables from the variables: every combination of their values, and a smaller set of
 * those combinations that still covers each pairing of a value of one variable with a value of
 * another. Generate runs DataPrepare, GenerateAll, then GenerateOptimal. The Async methods are
 * BackgroundWorker work handlers for the same steps and need the same order, because each step
 * builds on the shared lists the previous one left. GenerateAll records each row's value positions
 * and pairs, plus a list of distinct pairs; GenerateOptimal sorts those rows and picks them
 * greedily, most new pairs first.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Drawing;

namespace PairsGeneratorFree
{
    public class TestCases
    {
        private SupportedFileTable all = new SupportedFileTable();
        private SupportedFileTable optimal = new SupportedFileTable();
        /// <summary>
        /// One entry per row built by GenerateAll, holding each column's variable index and value
        /// index as a Point, plus every pair of that row. After sorting, entries no longer follow
        /// the row order of all.
        /// </summary>
        private List<PairsInTestCase> allPairsInTestCases = new List<PairsInTestCase>();
        /// <summary>
        /// Distinct pairs seen across all rows; GenerateOptimal marks them Deleted once covered and
        /// removes them at the end of each pass.
        /// </summary>
        private List<PairControl> uniquePairs = new List<PairControl>();

        public TestCases()
        {
            Variables = new List<Variable>();
        }
        public List<Variable> Variables { set; get; }

        public SupportedFileTable Optimal { get { return optimal; } }
        public SupportedFileTable All { get { return all; } }

        public void Generate()
        {
            DataPrepare();

            // With no variables the tables stay cleared and without columns; GenerateOptimal reads
            // the first recorded row, so it must not run then.
            if (Variables.Count > 0)
            {
                GenerateAll();
                GenerateOptimal();
            }            
        }

        public void DataPrepare()
        {
            all.Clear();
            optimal.Clear();
            allPairsInTestCases.Clear();
            uniquePairs.Clear();
            foreach (Variable variable in Variables)
            {
                all.AddColumn(variable.Name);
                optimal.AddColumn(variable.Name);
            }
        }

        public void DataPrepareAsync(object sender, DoWorkEventArgs e)
        {
            BackgroundWorker worker = (BackgroundWorker)sender;

            all.Clear();
            optimal.Clear();
            allPairsInTestCases.Clear();
            uniquePairs.Clear();
            // Reports one step per variable, so the worker must have WorkerReportsProgress set or
            // ReportProgress throws. On cancel, the tables keep only the columns added so far.
            int counter = 0;
            foreach (Variable variable in Variables)
            {
                all.AddColumn(variable.Name);
                optimal.AddColumn(variable.Name);
                counter++;
                worker.ReportProgress(counter);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
            }            
        }

        #region AllPairs
        /// <summary>
        /// Linear search by Equals, so each lookup walks the distinct pairs; returns the index, or
        /// -1 when absent.
        /// </summary>
        private int FindUniquePair(Pair pair)
        {
            for (int i = 0; i < uniquePairs.Count; i++)
            {
                if (uniquePairs[i].Equals(pair))
                {
                    return i;
                }
            }
            return -1;
        }

        /// <summary>
        /// testCase holds, per column, the variable index in [c,0] and the value index in [c,1].
        /// Pairs are taken for each column pair in order, n(n-1)/2 of them: three columns give
        /// (0,1), (0,2), (1,2). A pair enters uniquePairs only the first time it appears.
        /// </summary>
        private void AddPairs(int rowIndex, int[,] testCase)
        {
            allPairsInTestCases.Add(new PairsInTestCase());
            for (int columnIndex = 0; columnIndex < all.ColumnCount; columnIndex++)
            {
                allPairsInTestCases[allPairsInTestCases.Count - 1].Points.Add(new Point(testCase[columnIndex, 0], testCase[columnIndex, 1]));
            }

            for (int column1 = 0; column1 < all.ColumnCount - 1; column1++)
            {
                for (int column2 = column1 + 1; column2 < all.ColumnCount; column2++)
                {
                    Pair newPair = new Pair(all.GetColumnName(column1), all[rowIndex, column1], all.GetColumnName(column2), all[rowIndex, column2]);
                    allPairsInTestCases[allPairsInTestCases.Count - 1].Pairs.Add(newPair);
                    if (FindUniquePair(newPair) < 0)
                    {
                        uniquePairs.Add(new PairControl(newPair));
                    }
                }
            }
        }

        public void GenerateAll()
        {
            // Works as an odometer over value positions: the last variable turns fastest and
            // carries into the one before. With A{a1,a2} and B{b1,b2,b3} the rows are a1b1, a1b2,
            // a1b3, a2b1, a2b2, a2b3, so the row count is the product of the value counts.
            int[] counters = new int[Variables.Count];
            for (int i = 0; i < counters.Length; i++)
            {
                counters[i] = 0;
            }

            bool notFinish = true;

            while (notFinish)
            {
                all.AddRow();
                int[,] newRow = new int[all.ColumnCount,2];
                for (int i = 0; i < counters.Length; i++)
                {
                    all[all.RowCount - 1, i] = Variables[i].Values[counters[i]];
                    newRow[i, 0] = i;
                    newRow[i, 1] = counters[i];
                }
                AddPairs(all.RowCount-1, newRow);

                // Carry step: a counter at its last value resets to 0 and the next one to the left
                // moves on. When the first variable wraps, every combination has been written.
                for (int i = counters.Length - 1; i >= 0; i--)
                {
                    if (counters[i] + 1 == Variables[i].Values.Count)
                    {
                        if (i == 0)
                        {
                            notFinish = false;
                        }
                        counters[i] = 0;
                    }
                    else
                    {
                        counters[i]++;
                        break;
                    }
                }
            }
        }

        public void GenerateAllAsync(object sender, DoWorkEventArgs e)
        {
            int[] counters = new int[Variables.Count];
            for (int i = 0; i < counters.Length; i++)
            {
                counters[i] = 0;
            }
           
            bool notFinish = true;
            
            BackgroundWorker worker = (BackgroundWorker)sender;

            int counterReportProgress = 0;
            while (notFinish)
            {
                all.AddRow();
                int[,] newRow = new int[all.ColumnCount, 2];
                for (int i = 0; i < counters.Length; i++)
                {
                    all[all.RowCount - 1, i] = Variables[i].Values[counters[i]];
                    newRow[i, 0] = i;
                    newRow[i, 1] = counters[i];
                }
                AddPairs(all.RowCount - 1, newRow);

                for (int i = counters.Length - 1; i >= 0; i--)
                {
                    if (counters[i] + 1 == Variables[i].Values.Count)
                    {
                        if (i == 0)
                        {
                            notFinish = false;
                        }
                        counters[i] = 0;
                    }
                    else
                    {
                        // Progress rises each time the first variable's counter moves on, so it
                        // reaches CountGenerateAllAsync minus one before the loop ends.
                        if (i == 0)
                        {
                            counterReportProgress++;
                            worker.ReportProgress(counterReportProgress);
                        }
                        counters[i]++;
                        break;
                    }
                }

                // Checked once per row; a cancelled run leaves all and the pair lists partly
                // filled.
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
            }
        }
        #endregion

        #region OptimalAllPairs
        /// <summary>
        /// Takes, in list order, each unused row whose still-uncovered pairs number exactly
        /// countUniquePair. It marks those pairs and the row as used and copies the row into
        /// optimal. Passes run from the largest count down and counts only fall, so no row has more
        /// uncovered pairs than the pass count and the pairs array never overflows.
        /// </summary>
        private void AddOptimalTestCases(int countUniquePair)
        {
            int cPair = 0;

            int[] pairs = new int[countUniquePair];
            for (int i = 0; i < allPairsInTestCases.Count; i++)
            {
                if (!allPairsInTestCases[i].Deleted)
                {
                    cPair = 0;
                    for (int j = 0; j < allPairsInTestCases[i].Pairs.Count; j++)
                    {
                        int index = FindUniquePair(allPairsInTestCases[i].Pairs[j]);
                        // Pairs removed in an earlier pass give -1; pairs covered earlier in this
                        // pass are still listed and are skipped by Deleted.
                        if ((index >= 0) && (!uniquePairs[index].Deleted))
                        {
                            pairs[cPair++] = index;
                        }
                    }

                    if (cPair == countUniquePair)
                    {
                        for (int j = 0; j < pairs.Length; j++)
                        {
                            uniquePairs[pairs[j]].Deleted = true;
                        }

                        allPairsInTestCases[i].Deleted = true;
                        optimal.AddRow();
                        for (int columnIndex = 0; columnIndex < optimal.ColumnCount; columnIndex++)
                        {
                            // Values come from Points (X is the variable, Y the value position)
                            // rather than from all, since sorting broke the link between entries
                            // and rows of all.
                            optimal[optimal.RowCount - 1, columnIndex] = Variables[allPairsInTestCases[i].Points[columnIndex].X].Values[allPairsInTestCases[i].Points[columnIndex].Y];
                        }
                    }
                }
            }
            
            // Runs backwards so that RemoveAt does not shift entries still to be checked.
            for (int i = uniquePairs.Count - 1; i >= 0; i--)
            {
                if (uniquePairs[i].Deleted)
                {
                    uniquePairs.RemoveAt(i);
                }
            }
        }

        /// <summary>
        /// True when any two columns use the same value position, whatever the values: positions
        /// [0,1,0] give true and [0,1,2] give false. A single column gives false.
        /// </summary>
        private bool IsTheSamePoints(PairsInTestCase p)
        {
            bool same = false;

            if (p.Points.Count > 1)
            {
                for (int i = 0; i < p.Points.Count-1; i++)
                {
                    for (int j = i + 1; j < p.Points.Count; j++)
                    {
                        if (p.Points[i].Y == p.Points[j].Y)
                        {
                            same = true;
                        }
                    }
                }
            }
           
            return same;
        }

        //Поставить впереди тесты взаимные к случаям когда одно возможный выбор одного параметра (тогда этот тест можно будет исключить и попарное покрытие протестировать тестом с множеством вариантов)
        private void SortAllPairsInTestCases()
        {
            // Swap-based and not stable: [S1, S2, D], where only D has distinct positions, becomes
            // [D, S2, S1].
            PairsInTestCase p;
            for (int i = 0; i < allPairsInTestCases.Count - 1; i++)
            {
                for (int j = i + 1; j < allPairsInTestCases.Count; j++)
                {
                    if (IsTheSamePoints(allPairsInTestCases[i]) && (!IsTheSamePoints(allPairsInTestCases[j])))
                    {
                        p = allPairsInTestCases[i];
                        allPairsInTestCases[i] = allPairsInTestCases[j];
                        allPairsInTestCases[j] = p;
                    }
                }
            }
        }

        public void GenerateOptimal()
        {
            SortAllPairsInTestCases();

            // Every row has the same pair count, n(n-1)/2 for n variables, so the first row gives
            // the most new pairs a row can bring; three variables start the passes at 3.
            int uniquePairsMax = allPairsInTestCases[0].Pairs.Count;
            for (int i = uniquePairsMax; i >= 0; i--)
            {
                // With a single variable there are no pairs, so the pass for 0 still runs once
                // and lists each value.
                if (uniquePairs.Count == 0 && optimal.RowCount > 0)
                {
                    //Все попарные тестовые случаи протестированны
                    return;
                }

                // After pass 1 every pair is covered, so with two or more variables the check
                // above returns before pass 0, which would otherwise add every leftover row.
                AddOptimalTestCases(i);
            }
        }

        public void GenerateOptimalAsync(object sender, DoWorkEventArgs e)
        {
            SortAllPairsInTestCases();

            BackgroundWorker worker = (BackgroundWorker)sender;

            int progress = 0;

            int uniquePairsMax = allPairsInTestCases[0].Pairs.Count;
            for (int i = uniquePairsMax; i >= 0; i--)
            {
                // With a single variable there are no pairs, so the pass for 0 still runs once
                // and lists each value.
                if (uniquePairs.Count == 0 && optimal.RowCount > 0)
                {
                    //Все попарные тестовые случаи протестированны
                    return;
                }

                AddOptimalTestCases(i);
                progress++;
                // The early return comes before pass 0 once pairs exist, so progress stays within
                // CountGenerateOptimalAsync.
                worker.ReportProgress(progress);
                if (worker.CancellationPending)
                {
                    e.Cancel = true;
                    break;
                }
            }
        }

        public int CountGenerateAllAsync
        {
            get
            {
                // Throws when there are no variables. The range matches GenerateAllAsync's
                // progress, which steps once per value of the first variable.
                return Variables[0].Values.Count;
            }
        }
        /// <summary>
        /// Range for GenerateOptimalAsync progress: one step per pass, starting from the per-row
        /// pair count; a single variable has no pairs and takes one pass.
        /// </summary>
        public int CountGenerateOptimalAsync
        {
            get
            {
                // Reads the first recorded row, so GenerateAll or GenerateAllAsync must already
                // have run on a non-empty variable list.
                return Math.Max(allPairsInTestCases[0].Pairs.Count, 1);
            }
        }
        #endregion
    }
}
