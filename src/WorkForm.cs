/*
 * Runs three phases on one BackgroundWorker in order: data preparation, generation of all test
 * cases, then all-pairs generation. Each phase is started from the completion handler of the
 * previous one. The step field records which phase has just finished. The handler field keeps the
 * current DoWork delegate so it can be detached before the next one is attached. The progress bar
 * maximum is reset for each phase from counts exposed by TestCases. An error or a cancellation
 * closes the form with Abort, and the end of the last phase closes it with OK.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;

namespace PairsGeneratorFree
{
    public partial class WorkForm : Form
    {
        private TestCases testCases;
        private DoWorkEventHandler handler;
        /// <summary>
        /// 0 while data preparation runs, 1 during generation of all test cases, 2 during all-pairs
        /// generation.
        /// </summary>
        private int step;

        public WorkForm(TestCases testCases)
            : base()
        {
            InitializeComponent();

            this.testCases = testCases;
        }

        #region Code

        private void worker_ProgressChanged(object sender, ProgressChangedEventArgs e)
        {
            // The reported number is used directly as the bar value, so it has to stay within the
            // Maximum set for the current phase.
            workProgress.Value = e.ProgressPercentage;
        }

        private void worker_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (e.Error != null)
            {
                MessageBox.Show("An error occurred while performing a task.", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                DialogResult = DialogResult.Abort;
                return;
            }

            if (e.Cancelled)
            {
                DialogResult = DialogResult.Abort;
                return;
            }

            switch (step)
            {
                case 0:
                    step = 1;

                    labelInfo.Text = "Generate all test cases";
                    // DoWork invokes every subscribed delegate, so without removing the previous
                    // one the finished phase would run again alongside the new one.
                    worker.DoWork -= this.handler;
                    workProgress.Value = 0;
                    workProgress.Maximum = testCases.CountGenerateAllAsync;

                    handler = new DoWorkEventHandler(testCases.GenerateAllAsync);
                    worker.DoWork += this.handler;
                    worker.RunWorkerAsync();
                    break;

                case 1:
                    step = 2;

                    labelInfo.Text = "Generate all-pairs testing";
                    worker.DoWork -= this.handler;
                    workProgress.Value = 0;
                    workProgress.Maximum = testCases.CountGenerateOptimalAsync;

                    handler = new DoWorkEventHandler(testCases.GenerateOptimalAsync);
                    worker.DoWork += this.handler;
                    worker.RunWorkerAsync();

                    break;

                case 2:
                    // Setting DialogResult closes the form when it is shown modally.
                    DialogResult = DialogResult.OK;
                    break;
            }
        }

        /// <summary>
        /// The first phase starts only once the form is visible, so its progress can be seen.
        /// </summary>
        private void WorkForm_Shown(object sender, EventArgs e)
        {
            step = 0;

            labelInfo.Text = "Data prepare";
            workProgress.Maximum = testCases.Variables.Count;
            workProgress.Value = 0;
            handler = new DoWorkEventHandler(testCases.DataPrepareAsync);
            worker.DoWork += this.handler;
            worker.RunWorkerAsync();
        }
        
        #endregion

        private void buttonAbort_Click(object sender, EventArgs e)
        {
            // CancelAsync only sets CancellationPending, and the Cancelled path above is taken
            // only if the running method checks it. The button also carries DialogResult.Abort,
            // which closes a modal form on the click itself.
            worker.CancelAsync();
        }
    }
}
