/*
 * Checks that Save_Options shows MainForm.strFileName and overwrite_save when it opens, writes
 * them back only on OK with the file name trimmed, and leaves them unchanged on Cancel. The second
 * dialog starts from what the first one saved, so the two blocks must run in this order.
 */
namespace PacketViewer.Tests {
    using System.Windows.Forms;
    using Xunit;

    public class DialogTests : FormTest {
        [Fact]
        public void SaveOptionsOkStoresFileAndModeAndCancelLeavesThem() {
            using(Save_Options form = new Save_Options()) {
                form.Show();
                TextBox file = Get<TextBox>(form, "textBox_SavedFile");
                Assert.Equal(MainForm.strFileName, file.Text);
                Assert.True(Get<RadioButton>(form, "radioButton_Overwrite").Checked);
                file.Text = " other.txt ";
                Get<RadioButton>(form, "radioButton_Append").Checked = true;
                Click(form, "button_OK");
                Assert.Equal("other.txt", MainForm.strFileName);
                Assert.False(MainForm.overwrite_save);
            }
            // A new dialog opens with Append checked because it reads overwrite_save, which the
            // first OK left false.
            using(Save_Options form = new Save_Options()) {
                form.Show();
                Assert.True(Get<RadioButton>(form, "radioButton_Append").Checked);
                Get<TextBox>(form, "textBox_SavedFile").Text = "third.txt";
                Get<RadioButton>(form, "radioButton_Overwrite").Checked = true;
                Click(form, "button_Cancel");
                Assert.Equal("other.txt", MainForm.strFileName);
                Assert.False(MainForm.overwrite_save);
            }
        }
    }
}
