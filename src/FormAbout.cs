/*
 * Shows the program title from Tips and the assembly's product version in a fixed dialog that its
 * OK button closes.
 */
using System;
using System.Windows.Forms;

namespace X_Calculator
{
    public partial class FormAbout : Form
    {
        public FormAbout()
        {
            InitializeComponent();

            lbTitle.Text = Tips.m_strAppTitle;
            lbVersion.Text = "Version " + Application.ProductVersion;
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            this.Close();
        }
    }
}
