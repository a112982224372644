using System.Windows.Forms;
using Xunit;

namespace PairsGeneratorFree.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartShowsANewFileUnderTheWelcomeBox()
        {
            using (MainForm form = Forms.Start())
            {
                Assert.True(form.Visible);
                Assert.Equal("Default", form.FileName);
                Assert.True(form.FileSaved);
                Assert.Equal("Default", Forms.Item(form, "statusStrip", "fieldFileName").Text);
                Assert.Equal("New file", Forms.Item(form, "statusStrip", "fieldFileSaved").Text);
                Assert.Empty(Forms.Find<DataGridView>(form, "fieldData").Columns);
            }
        }
    }
}
