/*
 * Checks test case generation both through the main window and by driving TestCases, WorkForm and
 * ResultsForm directly. Each test compares the full set with the cross product of the values and
 * requires the smaller set to be strictly shorter, yet to contain every pair that the full set
 * does.
 */
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class GenerateTests
    {
        private static string[][] Rows(DataGridView grid)
        {
            return grid.Rows.Cast<DataGridViewRow>()
                .Select(row => row.Cells.Cast<DataGridViewCell>().Select(cell => (string)cell.Value).ToArray()).ToArray();
        }

        private static IEnumerable<string[]> Rows(SupportedFileTable table)
        {
            return Enumerable.Range(0, table.RowCount).Select(table.GetRow);
        }

        /// <summary>
        /// Yields every pair of cells in a row, tagged with their column indexes, so equal values
        /// in different columns are not taken for the same pair; for example {Chrome, Linux, en}
        /// gives 0=Chrome,1=Linux, 0=Chrome,2=en and 1=Linux,2=en.
        /// </summary>
        private static IEnumerable<string> PairsOf(string[] row)
        {
            for (int first = 0; first < row.Length - 1; first++)
                for (int second = first + 1; second < row.Length; second++)
                    yield return first + "=" + row[first] + "," + second + "=" + row[second];
        }

        [Fact]
        public void GenerateShowsEveryCombinationAndFewerRowsHoldingEveryPair()
        {
            using (MainForm form = Forms.Start())
            {
                // The Empty column has a header but no values, and it must be missing from the
                // result headers asserted below.
                Forms.Fill(form, new[] { "Browser", "Chrome", "Firefox", "Safari" }, new[] { "Empty" },
                    new[] { "OS", "Linux", "Windows" }, new[] { "Lang", "en", "de" });
                string[] headers = null;
                string[][] all = null, optimal = null;
                Forms.Answer<ResultsForm>(results =>
                {
                    DataGridView allGrid = Forms.Find<DataGridView>(results, "fieldAll");
                    headers = allGrid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText).ToArray();
                    all = Rows(allGrid);
                    optimal = Rows(Forms.Find<DataGridView>(results, "fieldOptimal"));
                    results.Close();
                });

                Forms.Item(form, "toolStrip", "buttonGenerate").PerformClick();

                Assert.Equal(new[] { "Browser", "OS", "Lang" }, headers);
                var every = from browser in new[] { "Chrome", "Firefox", "Safari" }
                            from os in new[] { "Linux", "Windows" }
                            from lang in new[] { "en", "de" }
                            select new[] { browser, os, lang };
                Assert.Equal(every.ToArray(), all);
                // Six is the least possible: each of Browser's three values must meet each of OS's
                // two, and one row holds only one such pair.
                Assert.InRange(optimal.Length, 6, all.Length - 1);
                // Every pair found in the full set must also appear somewhere in the smaller set.
                Assert.Empty(all.SelectMany(PairsOf).Except(optimal.SelectMany(PairsOf)));
            }
        }

        [Fact]
        public void ResultsShowTheAllPairsSetFirstAndCountTheVisibleTab()
        {
            TestCases testCases = new TestCases();
            foreach (string[] values in new[] { new[] { "A", "a1", "a2", "a3" }, new[] { "B", "b1", "b2" }, new[] { "C", "c1", "c2" } })
            {
                Variable variable = new Variable(values[0]);
                variable.Values.AddRange(values.Skip(1));
                testCases.Variables.Add(variable);
            }
            // Showing WorkForm is what fills testCases.All and testCases.Optimal here, and it must
            // close with OK.
            using (WorkForm work = new WorkForm(testCases))
                Assert.Equal(DialogResult.OK, work.ShowDialog());

            using (ResultsForm results = new ResultsForm(testCases))
            {
                results.Show();
                TabControl tabs = Forms.Find<TabControl>(results, "fieldTab");
                ToolStripItem count = Forms.Item(results, "statusStrip", "fieldItemsCount");
                // 3 × 2 × 2 = 12 combinations; the smaller set needs at least the 3 × 2 = 6 pairs
                // of A and B.
                Assert.Equal(12, testCases.All.RowCount);
                Assert.InRange(testCases.Optimal.RowCount, 6, 11);
                Assert.Equal(testCases.Optimal.RowCount, Forms.Find<DataGridView>(tabs.TabPages[0], "fieldOptimal").Rows.Count);
                Assert.Equal(12, Forms.Find<DataGridView>(tabs.TabPages[1], "fieldAll").Rows.Count);
                // The status count follows the visible tab: the all-pairs tab is first, the full
                // list second.
                Assert.Equal("Items count: " + testCases.Optimal.RowCount, count.Text);

                tabs.SelectedIndex = 1;

                Assert.Equal("Items count: 12", count.Text);
            }

            Variable fourth = new Variable("D");
            fourth.Values.AddRange(new[] { "d1", "d2" });
            testCases.Variables.Add(fourth);
            // Generate runs again with a fourth variable: 12 × 2 = 24 combinations.
            testCases.Generate();
            Assert.Equal(24, testCases.All.RowCount);
            Assert.InRange(testCases.Optimal.RowCount, 6, 23);
            Assert.Empty(Rows(testCases.All).SelectMany(PairsOf).Except(Rows(testCases.Optimal).SelectMany(PairsOf)));
        }
    }
}
