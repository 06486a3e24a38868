/*
 * Copies each ccDefault setting into its control in the constructor, and copies all of them back
 * only in the OK handler, so Cancel leaves ccDefault as it was. One click handler serves both
 * color buttons, and colors are kept in ccDefault as HTML color strings.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace cc
{
    /// <summary>
    /// Edits the ccDefault settings. It opens showing the current values; OK writes them back.
    /// </summary>
    public partial class config : Form
    {
        public config()
        {
            InitializeComponent();
            // Any stored split type other than 1 falls back to index 0, so a stored 5 opens in the
            // first mode.
            cbType.SelectedIndex = ccDefault.cbType == 1 ? 1 : 0;
            // NumericUpDown.Value throws if the stored number lies outside the control's Minimum
            // and Maximum, for example a width of 0.
            nudWidth.Value = ccDefault.nudWidth;
            nudHeight.Value = ccDefault.nudHeight;
            imgSavePath.Text = ccDefault.imgSavePath;
            rtbHtmlTems.Text = ccDefault.rtbHtmlTems;
            nudThreads.Value = ccDefault.nudThreads;
            nudThreadSleep.Value = ccDefault.nudThreadSleep;
            cbIsDefault.Checked = ccDefault.cbIsDefault;
            nudListHeight.Value = ccDefault.nudListHeight;
            btnColor1.BackColor = ColorTranslator.FromHtml(ccDefault.btnColor1);
            btnColor2.BackColor = ColorTranslator.FromHtml(ccDefault.btnColor2);
            cbIsMax.Checked = ccDefault.cbIsMax;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            ccDefault.cbType = cbType.SelectedIndex;
            ccDefault.nudWidth = (int)nudWidth.Value;
            ccDefault.nudHeight = (int)nudHeight.Value;
            ccDefault.imgSavePath = imgSavePath.Text;
            ccDefault.rtbHtmlTems = rtbHtmlTems.Text;
            ccDefault.nudThreads = (int)nudThreads.Value;
            ccDefault.nudThreadSleep = (int)nudThreadSleep.Value;
            ccDefault.cbIsDefault = cbIsDefault.Checked;
            ccDefault.nudListHeight = (int)nudListHeight.Value;
            // Rebuilding the color from its ARGB value drops any known-color name, so ToHtml
            // writes a hex string such as #FF0000 rather than a name; alpha is not kept.
            ccDefault.btnColor1 = ColorTranslator.ToHtml(Color.FromArgb(btnColor1.BackColor.ToArgb()));
            ccDefault.btnColor2 = ColorTranslator.ToHtml(Color.FromArgb(btnColor2.BackColor.ToArgb()));
            ccDefault.cbIsMax = cbIsMax.Checked;
            // btnOK has no DialogResult of its own, so setting it here is what closes the dialog
            // with OK.
            DialogResult = DialogResult.OK;
        }

        private void btnColor_Click(object sender, EventArgs e)
        {
            // The handler works on whichever button raised the click, and the dialog opens on that
            // button's current color.
            Button button = (Button)sender;
            ColorDialog colorDialog = new ColorDialog();
            colorDialog.Color = button.BackColor;
            if (colorDialog.ShowDialog() == DialogResult.OK)
                button.BackColor = colorDialog.Color;
        }
    }
}
