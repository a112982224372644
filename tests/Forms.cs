using System;
using System.Collections.Generic;
using System.IO;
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
        /// Answers the next dialog of type T once it is open; the caller then opens it. Mono's own
        /// dialogs, whose classes are not public, are told apart by their class name.
        /// </summary>
        public static void Answer<T>(Action<T> answer, string className = null) where T : Form
        {
            Timer timer = new Timer();
            timer.Interval = 50;
            timer.Tick += (sender, e) =>
            {
                T dialog = Application.OpenForms.OfType<T>().FirstOrDefault(form => form.Visible &&
                    (className == null || form.GetType().Name == className));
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

        /// <summary>
        /// Adds a column as Add column does, naming it in the dialog that it opens.
        /// </summary>
        public static void AddColumn(MainForm form, string name)
        {
            AnswerColumnName(name);
            Item(form, "toolStrip", "buttonAddColumn").PerformClick();
        }

        /// <summary>
        /// Answers the next column name dialog by typing the name and pressing OK.
        /// </summary>
        public static void AnswerColumnName(string name)
        {
            Answer<ColumnNameForm>(dialog =>
            {
                Find<TextBox>(dialog, "fieldColumnName").Text = name;
                Find<Button>(dialog, "buttonOK").PerformClick();
            });
        }

        /// <summary>
        /// Answers the next message box by pressing the button with the given text.
        /// </summary>
        public static void AnswerMessage(string button)
        {
            Answer<Form>(box => box.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick(), "MessageBoxForm");
        }

        /// <summary>
        /// Answers the next Open or Save As dialog by typing the path and pressing the button with
        /// the given text, or closes it when path is null.
        /// </summary>
        public static void AnswerFileDialog(string path, string button = null)
        {
            Answer<Form>(dialog =>
            {
                if (path == null)
                {
                    dialog.Close();
                    return;
                }
                dialog.Controls.OfType<ComboBox>().Single(box => box.GetType() == typeof(ComboBox) &&
                    box.DropDownStyle == ComboBoxStyle.DropDown).Text = path;
                dialog.Controls.OfType<Button>().Single(b => b.Text == button).PerformClick();
            }, "DialogForm");
        }

        /// <summary>
        /// Adds one column per array, named by its first entry, and types the rest below it.
        /// </summary>
        public static DataGridView Fill(MainForm form, params string[][] columns)
        {
            DataGridView grid = Find<DataGridView>(form, "fieldData");
            foreach (string[] column in columns)
            {
                AddColumn(form, column[0]);
                for (int row = 1; row < column.Length; row++)
                    Type(grid, row - 1, grid.Columns.Count - 1, column[row]);
            }
            return grid;
        }

        /// <summary>
        /// Types a cell's text in its editing box and leaves the cell, as Enter does.
        /// </summary>
        public static void Type(DataGridView grid, int row, int column, string text)
        {
            grid.CurrentCell = grid.Rows[row].Cells[column];
            grid.BeginEdit(true);
            grid.EditingControl.Text = text;
            grid.EndEdit();
        }

        public static string[] Column(DataGridView grid, int column)
        {
            return grid.Rows.Cast<DataGridViewRow>().Select(row => (string)row.Cells[column].Value).ToArray();
        }

        public static string TempFile(string extension)
        {
            return Path.Combine(Path.GetTempPath(), Guid.NewGuid() + extension);
        }

        public static T Find<T>(Control parent, string name) where T : Control
        {
            return (T)parent.Controls.Find(name, true).Single();
        }

        /// <summary>
        /// An item of a tool strip or menu strip, searched through the drop-down menus too.
        /// </summary>
        public static ToolStripItem Item(Form form, string strip, string name)
        {
            return Items(Find<ToolStrip>(form, strip).Items).Single(item => item.Name == name);
        }

        private static IEnumerable<ToolStripItem> Items(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                if (item is ToolStripMenuItem)
                    foreach (ToolStripItem child in Items(((ToolStripMenuItem)item).DropDownItems))
                        yield return child;
            }
        }
    }
}
