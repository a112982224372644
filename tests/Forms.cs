using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

// Forms share one display and their thread's message loop, so the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace PairsGeneratorFree.Tests
{
    /// <summary>
    /// Drives the program's forms as a person would: through their controls, found by their
    /// designer names, and by answering the modal dialogs they open.
    /// </summary>
    static class Forms
    {
        /// <summary>
        /// Answers the next dialog of type T once it is open; the caller then opens it.
        /// </summary>
        public static void Answer<T>(Action<T> answer) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible);
                if (dialog != null)
                {
                    timer.Dispose();
                    answer(dialog);
                }
            };
            timer.Start();
        }

        /// <summary>
        /// Starts the main window and closes the Welcome box that it shows over itself.
        /// </summary>
        public static MainForm Start()
        {
            bool welcomed = false;
            Answer<WelcomeBox>(welcome =>
            {
                welcomed = true;
                Find<Button>(welcome, "buttonOK").PerformClick();
            });
            MainForm form = new MainForm();
            form.Show();
            DateTime end = DateTime.Now.AddSeconds(10);
            while (!welcomed && DateTime.Now < end)
                Application.DoEvents();
            Assert.True(welcomed, "the Welcome box was not shown");
            return form;
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        public static ToolStripItem Item(Form form, string strip, string name)
        {
            return Find<ToolStrip>(form, strip).Items.Find(name, true).Single();
        }
    }
}
