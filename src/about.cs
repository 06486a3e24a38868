using System;
using System.Windows.Forms;

namespace cc
{
    public partial class about : Form
    {
        public about()
        {
            InitializeComponent();
        }

        private void about_Load(object sender, EventArgs e)
        {
            // The main window's title carries the program's name and version.
            lblName.Text = Application.OpenForms[0].Text;
        }
    }
}
