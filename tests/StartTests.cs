/*
 * Checks how the main window starts and how its config and about dialogs behave, against the
 * static values held on ccDefault. Each test opens the window through Ui.Open in a fresh
 * directory, sometimes with a cc.ini. It then reads private window fields by reflection and
 * asserts on ccDefault. Those values are static and carry over, so the third test expects a value
 * its OK step wrote to survive its cancel step.
 */
using System.Drawing;
using System.IO;
using System.Windows.Forms;
using Xunit;

namespace cc.Tests
{
    public class StartTests
    {
        [Fact]
        public void StartReadsCcIniIntoTheSettingsAndStripesTheList()
        {
            // nudHeight is left out of this ini, so the check on it expects the value used without
            // that key.
            ccMain main = Ui.Open(Ui.NewDir(), "[cc]\ncbType=1\nnudWidth=64\nnudThreads=3\ncbIsDefault=True\nimgSavePath=/tmp/out\nnudListHeight=30\nbtnColor1=#112233\nbtnColor2=#445566\n");
            Assert.Equal(1, ccDefault.cbType);
            Assert.Equal(64, ccDefault.nudWidth);
            Assert.Equal(3, ccDefault.nudThreads);
            Assert.True(ccDefault.cbIsDefault);
            Assert.Equal("/tmp/out", ccDefault.imgSavePath);
            Assert.Equal(10, ccDefault.nudHeight);
            TreeView tree = Ui.Get<TreeView>(main, "treeView1");
            Assert.Equal("spliting", tree.SelectedNode.Name);
            Assert.True(tree.Nodes[0].IsExpanded);
            Bitmap stripes = (Bitmap)Ui.Get<ListViewCc>(main, "lv_images").BackgroundImage;
            // With a list height of 30 the stripe image is 62 rows tall, and the pixel checks pin
            // the boundary: row 30 still has btnColor1 and row 31 already has btnColor2.
            Assert.Equal(62, stripes.Height);
            Assert.Equal(Color.FromArgb(0x11, 0x22, 0x33).ToArgb(), stripes.GetPixel(0, 30).ToArgb());
            Assert.Equal(Color.FromArgb(0x44, 0x55, 0x66).ToArgb(), stripes.GetPixel(0, 31).ToArgb());
            main.Hide();
        }

        [Fact]
        public void StartWithoutCcIniTakesTheDefaults()
        {
            string dir = Ui.NewDir();
            Ui.Open(dir).Hide();
            Assert.Equal(0, ccDefault.cbType);
            Assert.Equal(5, ccDefault.nudThreads);
            Assert.Equal(1000, ccDefault.nudThreadSleep);
            Assert.False(ccDefault.cbIsDefault);
            // The default save path sits under the working directory, which Ui.Open has just set
            // to the fresh directory.
            Assert.Equal(Path.Combine(dir, "imgSplit"), ccDefault.imgSavePath);
            Assert.Equal("#DFFFD7", ccDefault.btnColor2);
            Assert.Contains("[tr]", ccDefault.rtbHtmlTems);
        }

        [Fact]
        public void ConfigOkWritesTheEditsAndCancelLeavesThem()
        {
            Ui.Open(Ui.NewDir()).Hide();
            config edit = new config();
            edit.Show();
            Ui.Get<ComboBox>(edit, "cbType").SelectedIndex = 1;
            Ui.Get<NumericUpDown>(edit, "nudThreads").Value = 7;
            Ui.Get<TextBox>(edit, "imgSavePath").Text = "/tmp/tiles";
            Ui.Get<CheckBox>(edit, "cbIsMax").Checked = true;
            Ui.Get<Button>(edit, "btnColor1").BackColor = Color.FromArgb(1, 2, 3);
            Ui.Get<Button>(edit, "btnOK").PerformClick();
            Assert.Equal(DialogResult.OK, edit.DialogResult);
            Assert.Equal(1, ccDefault.cbType);
            Assert.Equal(7, ccDefault.nudThreads);
            Assert.Equal("/tmp/tiles", ccDefault.imgSavePath);
            Assert.True(ccDefault.cbIsMax);
            Assert.Equal("#010203", ccDefault.btnColor1);
            // nudWidth was never edited, so it keeps the value from the fresh start.
            Assert.Equal(10, ccDefault.nudWidth);

            // configRun is used through a config variable, and its Cancel must leave untouched the
            // 7 that the OK above wrote.
            config cancel = new configRun();
            cancel.Show();
            Ui.Get<NumericUpDown>(cancel, "nudThreads").Value = 2;
            Ui.Get<Button>(cancel, "btnCancel").PerformClick();
            Assert.Equal(DialogResult.Cancel, cancel.DialogResult);
            Assert.Equal(7, ccDefault.nudThreads);
        }

        [Fact]
        public void AboutShowsTheMainWindowsTitle()
        {
            ccMain main = Ui.Open(Ui.NewDir());
            about about = new about();
            about.Show();
            // The about box is expected to copy the main window's title into its label.
            Assert.Equal(main.Text, Ui.Get<Label>(about, "lblName").Text);
            about.Close();
            main.Hide();
        }
    }
}
