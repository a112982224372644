/*
 * Drives the main window through its menus, tool strip and status strip, starting each test with
 * Forms.Start, which closes the Welcome box. The tests cover the new-file state, how typed values
 * fill and compact a column, removing columns, New, Save and Open with each file type, and the
 * About box. Dialogs and message boxes that the window opens modally are answered in advance
 * through Forms, since each click blocks until they close. The status strip's fieldFileSaved text
 * reports states such as New file, New not saved file and File is saved.
 */
using System.IO;
using System.Linq;
using System.Windows.Forms;
using System.Xml;
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class MainFormTests
    {
        [Fact]
        public void StartShowsANewFileUnderTheWelcomeBox()
        {
            using (MainForm form = Forms.Start())
            {
                Assert.True(form.Visible);
                // A new, untouched table is named Default and counts as saved.
                Assert.Equal("Default", form.FileName);
                Assert.True(form.FileSaved);
                Assert.Equal("Default", Forms.Item(form, "statusStrip", "fieldFileName").Text);
                Assert.Equal("New file", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
                Assert.Empty(Forms.Find<DataGridView>(form, "fieldData").Columns);
            }
        }

        [Fact]
        public void ValuesFillTheSpareRowAndAClearedValueMovesTheOnesBelowUp()
        {
            using (MainForm form = Forms.Start())
            {
                DataGridView grid = Forms.Fill(form, new[] { "Browser", "Chrome", "Firefox", "Safari" });
                // The grid keeps a spare row at the end, whose cell value is null.
                Assert.Equal(new[] { "Chrome", "Firefox", "Safari", null }, Forms.Column(grid, 0));

                // Clearing Firefox moves Safari up to row 1; the row left at the end then holds an
                // empty string rather than null.
                Forms.Type(grid, 1, 0, "");

                Assert.Equal(new[] { "Chrome", "Safari", "" }, Forms.Column(grid, 0));
                Assert.False(form.FileSaved);
                Assert.Equal("New not saved file", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
            }
        }

        [Fact]
        public void RemoveColumnRemovesTheSelectedOneAndDisablesGenerateNewAndSaveAsWhenNoneIsLeft()
        {
            using (MainForm form = Forms.Start())
            {
                DataGridView grid = Forms.Fill(form, new[] { "Browser" }, new[] { "OS" });
                ToolStripItem remove = Forms.Item(form, "menuStrip", "menuRemoveColumn");

                // Remove column acts on the selected column, so each removal selects column 0
                // first.
                grid.Columns[0].Selected = true;
                remove.PerformClick();
                Assert.Equal("OS", grid.Columns.Cast<DataGridViewColumn>().Single().HeaderText);
                Assert.True(Forms.Item(form, "menuStrip", "menuGenerate").Enabled);

                grid.Columns[0].Selected = true;
                remove.PerformClick();
                Assert.Empty(grid.Columns);
                // With no columns left there is nothing to generate or save, and Generate, New and
                // Save As are disabled.
                Assert.False(Forms.Item(form, "menuStrip", "menuGenerate").Enabled);
                Assert.False(Forms.Item(form, "toolStrip", "buttonGenerate").Enabled);
                Assert.False(Forms.Item(form, "menuStrip", "menuNew").Enabled);
                Assert.False(Forms.Item(form, "menuStrip", "menuSaveAs").Enabled);
            }
        }

        [Fact]
        public void NewClearsASavedFile()
        {
            using (MainForm form = Forms.Start())
            {
                DataGridView grid = Forms.Fill(form, new[] { "Browser", "Chrome" });
                // Saved first, so New has no unsaved changes to ask about.
                form.SaveFile(Forms.TempFile(".csv"));

                Forms.Item(form, "menuStrip", "menuNew").PerformClick();

                Assert.Empty(grid.Columns);
                Assert.Empty(grid.Rows);
                Assert.Equal("Default", Forms.Item(form, "statusStrip", "fieldFileName").Text);
                Assert.Equal("New file", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
                Assert.False(Forms.Item(form, "menuStrip", "menuGenerate").Enabled);
                Assert.False(Forms.Item(form, "toolStrip", "buttonGenerate").Enabled);
            }
        }

        [Fact]
        public void SaveWritesTheGridWithoutItsSpareRowAsCsvOrTxt()
        {
            using (MainForm form = Forms.Start())
            {
                Forms.Fill(form, new[] { "Browser", "Chrome", "Firefox" }, new[] { "OS", "Linux", "Windows" });
                string csv = Forms.TempFile(".csv"), txt = Forms.TempFile(".txt");

                form.SaveFile(csv);
                // The extension picks the format: semicolons for .csv, tabs for .txt, the header
                // line first and no line for the spare row.
                Assert.Equal(new[] { "Browser;OS", "Chrome;Linux", "Firefox;Windows" }, File.ReadAllLines(csv));
                form.SaveFile(txt);
                Assert.Equal(new[] { "Browser\tOS", "Chrome\tLinux", "Firefox\tWindows" }, File.ReadAllLines(txt));

                // FileName follows the last successful save.
                Assert.Equal(txt, form.FileName);
                Assert.Equal("File is saved", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);

                string upper = Forms.TempFile(".CSV"), unlisted = Forms.TempFile(".dat");
                // The extension matches whatever its case.
                form.SaveFile(upper);
                Assert.Equal(new[] { "Browser;OS", "Chrome;Linux", "Firefox;Windows" }, File.ReadAllLines(upper));
                // An unlisted extension brings up a message box instead of a file, and FileName
                // stays on the last saved file.
                Forms.AnswerMessage("OK");
                form.SaveFile(unlisted);
                Assert.False(File.Exists(unlisted));
                Assert.Equal(upper, form.FileName);
            }
        }

        [Fact]
        public void OpenReadsTheChosenFileWhateverTheCaseOfItsExtension()
        {
            using (MainForm form = Forms.Start())
            {
                string csv = Forms.TempFile(".CSV");
                File.WriteAllLines(csv, new[] { "Browser;OS", "Chrome;Linux", "Firefox;" });
                // Both answers wait at once; each matches only its own dialog class, so their
                // order does not matter.
                Forms.AnswerFileDialog(csv, "Open");
                // Yes answers the message box that Open shows; with it, the first line becomes the
                // column headers, as asserted below.
                Forms.AnswerMessage("Yes");

                Forms.Item(form, "menuStrip", "menuOpen").PerformClick();

                DataGridView grid = Forms.Find<DataGridView>(form, "fieldData");
                Assert.Equal(new[] { "Browser", "OS" }, grid.Columns.Cast<DataGridViewColumn>().Select(column => column.HeaderText));
                Assert.Equal(new[] { "Chrome", "Firefox", null }, Forms.Column(grid, 0));
                // The empty value after the last semicolon comes back as an empty string, unlike
                // the spare row's null.
                Assert.Equal(new[] { "Linux", "", null }, Forms.Column(grid, 1));
                Assert.Equal(csv, form.FileName);
                Assert.Equal("File is saved", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
            }
        }

        [Fact]
        public void NewKeepsTheTableWhenItsSaveIsCancelled()
        {
            using (MainForm form = Forms.Start())
            {
                DataGridView grid = Forms.Fill(form, new[] { "Browser", "Chrome" });
                // Yes to saving the unsaved table, then the file dialog is closed without a path,
                // which cancels the save.
                Forms.AnswerMessage("Yes");
                Forms.AnswerFileDialog(null);

                Forms.Item(form, "menuStrip", "menuNew").PerformClick();

                // The cancelled save leaves the table and its unsaved state as they were.
                Assert.Equal("Browser", grid.Columns.Cast<DataGridViewColumn>().Single().HeaderText);
                Assert.False(form.FileSaved);
            }
        }

        [Fact]
        public void SaveAsXmlWritesTheColumnNamesAndValuesInOrder()
        {
            using (MainForm form = Forms.Start())
            {
                // The second value holds characters that XML must escape; reading its InnerText
                // back checks that they survive.
                Forms.Fill(form, new[] { "Browser", "Chrome", "<Firefox & co;>" }, new[] { "OS", "Linux", "Windows" });
                string xml = Forms.TempFile(".xml");

                form.SaveFile(xml);

                XmlDocument document = new XmlDocument();
                document.Load(xml);
                // Collects the inner text of each node the XPath selects, in document order.
                string[] Texts(string path) => document.SelectNodes(path).Cast<XmlNode>().Select(node => node.InnerText).ToArray();
                Assert.Equal(new[] { "Browser", "OS" }, Texts("/Table/Column"));
                Assert.Equal(new[] { "Chrome", "Linux" }, Texts("/Table/Row[1]/Cell"));
                Assert.Equal(new[] { "<Firefox & co;>", "Windows" }, Texts("/Table/Row[2]/Cell"));
                // Only the two value rows are written, not the spare row.
                Assert.Equal(2, document.SelectNodes("/Table/Row").Count);
                Assert.Equal("File is saved", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
            }
        }

        [Fact]
        public void AboutShowsTheRunningAssemblysNameAndVersion()
        {
            using (MainForm form = Forms.Start())
            {
                string name = null, version = null;
                Forms.Answer<AboutBox>(about =>
                {
                    name = Forms.Find<Label>(about, "labelProductName").Text;
                    version = Forms.Find<Label>(about, "labelVersion").Text;
                    Forms.Find<Button>(about, "buttonOK").PerformClick();
                });

                Forms.Item(form, "menuStrip", "menuAbout").PerformClick();

                // The product name comes from the assembly attribute, and the version label holds
                // the assembly version after its prefix.
                Assert.Equal("PairsGeneratorFree", name);
                Assert.Contains(typeof(AboutBox).Assembly.GetName().Version.ToString(), version);
            }
        }
    }
}
