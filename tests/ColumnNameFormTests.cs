/*
 * Checks the column name dialog both through the main window's menus and on its own against a bare
 * grid's columns. The menu tests queue an answer with Forms.Answer before clicking the item,
 * because the dialog opens modally and the click returns only after it closes.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class ColumnNameFormTests
    {
        [Fact]
        public void AddColumnTakesTheTypedName()
        {
            using (MainForm form = Forms.Start())
            {
                bool confirmable = false;
                // Queued before the click below; the timer finds the modal dialog once the click
                // opens it.
                Forms.Answer<ColumnNameForm>(dialog =>
                {
                    Forms.Find<TextBox>(dialog, "fieldColumnName").Text = "Browser";
                    confirmable = Forms.Find<Button>(dialog, "buttonOK").Enabled;
                    Forms.Find<Button>(dialog, "buttonOK").PerformClick();
                });

                Forms.Item(form, "menuStrip", "menuAddColumn").PerformClick();

                Assert.True(confirmable);
                DataGridView grid = Forms.Find<DataGridView>(form, "fieldData");
                Assert.Equal("Browser", grid.Columns.Cast<DataGridViewColumn>().Single().HeaderText);
                // Adding a column counts as an unsaved change.
                Assert.False(form.FileSaved);
            }
        }

        [Fact]
        public void RefusesAnEmptyNameAndAnotherColumnsNameButKeepsTheRenamedColumnsOwn()
        {
            using (DataGridView grid = new DataGridView())
            {
                grid.Columns.Add("Column0", "Browser");
                grid.Columns.Add("Column1", "OS");
                // One dialog with no current name, as Add column opens it, and one renaming the
                // Browser column.
                using (ColumnNameForm adding = new ColumnNameForm(grid.Columns))
                using (ColumnNameForm renaming = new ColumnNameForm(grid.Columns, "Browser"))
                {
                    TextBox name = Forms.Find<TextBox>(adding, "fieldColumnName");
                    Button ok = Forms.Find<Button>(adding, "buttonOK");
                    // An empty start leaves OK disabled; OS is another column's header; Lang is
                    // new; empty text disables OK again.
                    Assert.False(ok.Enabled);
                    name.Text = "OS";
                    Assert.False(ok.Enabled);
                    name.Text = "Lang";
                    Assert.True(ok.Enabled);
                    name.Text = "";
                    Assert.False(ok.Enabled);

                    // The renaming dialog starts with the column's own name and accepts it, but
                    // refuses OS, which the other column holds.
                    Assert.Equal("Browser", renaming.ColumnName);
                    Assert.True(Forms.Find<Button>(renaming, "buttonOK").Enabled);
                    Forms.Find<TextBox>(renaming, "fieldColumnName").Text = "OS";
                    Assert.False(Forms.Find<Button>(renaming, "buttonOK").Enabled);
                }
            }
        }

        [Fact]
        public void EditColumnNameRenamesTheSelectedColumnAndMarksTheFileNotSaved()
        {
            using (MainForm form = Forms.Start())
            {
                DataGridView grid = Forms.Fill(form, new[] { "Browser", "Chrome" }, new[] { "OS" });
                // Saving first makes FileSaved true, so the false below comes from the rename
                // alone.
                form.SaveFile(Forms.TempFile(".csv"));
                Forms.AnswerColumnName("Web browser");

                grid.Columns[0].Selected = true;
                Forms.Item(form, "menuStrip", "menuEditColumnName").PerformClick();

                Assert.Equal("Web browser", grid.Columns[0].HeaderText);
                Assert.False(form.FileSaved);
            }
        }
    }
}
