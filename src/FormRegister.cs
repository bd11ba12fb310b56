/*
 * Shows the licensing dialog. The constructor loads stored registration data, then either shows
 * the saved key read-only or works out the trial days from the stored start date and words the
 * message. OK checks the five key parts with ProductKey.KeysAreOK; when they pass, it saves them
 * flagged "Y" and locks the controls. m_bOver30Day is set here and read both by Continue and by
 * the caller after the form closes, and it decides whether the user may go on without a key.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.Diagnostics;

namespace X_Calculator
{
    public partial class FormRegister : Form
    {
        public static int m_iDayTry = 30;
        FileRegData m_fRegData;
        public int m_iDayRun;
        public bool m_bOver30Day;
        public static string m_strWebBuy = "http://www.calcvendor.example/sales/index.php";

        public FormRegister()
        {
            InitializeComponent();

            m_bOver30Day = false;
            m_fRegData = new FileRegData();
            m_fRegData.DataGet();
            if (m_fRegData.IsRegister())
            {
                DisableControlers();
                lbMsg.Text = "Your product key is:";
                tbKey1.Text = m_fRegData.m_strKey1;
                tbKey2.Text = m_fRegData.m_strKey2;
                tbKey3.Text = m_fRegData.m_strKey3;
                tbKey4.Text = m_fRegData.m_strKey4;
                tbKey5.Text = m_fRegData.m_strKey5;
                return;
            }
            DateTime today = DateTime.Now;
            // The start date is built from the stored year, month and day strings. Convert.ToInt16
            // throws on text that is not a number, and when the form is built from
            // CheckProductKey, that caller's catch then opens the main form.
            DateTime dateStart = new DateTime(Convert.ToInt16(m_fRegData.m_strYear), Convert.ToInt16(m_fRegData.m_strMonth), Convert.ToInt16(m_fRegData.m_strDay));
            TimeSpan elapsedSpan = today.Subtract(dateStart);
            m_iDayRun = elapsedSpan.Days;
            
            // Example: 40 elapsed days gives 40 > 30, so the label shows 10 days over due. At
            // exactly 30 days the trial still counts as running, with 0 days left.
            if (m_iDayRun > 30)
            {
                m_bOver30Day = true;
                lbMsg.Text = "Your 30 days trial is finish now (" + (m_iDayRun - m_iDayTry).ToString() + 
                                " days over due). Please enter product key: ";
                return;
            }
            // Example: 12 elapsed days shows 18 days left.
            lbMsg.Text = "This is a trial version, you have " + (m_iDayTry - m_iDayRun).ToString() + " days left. Please enter product key: ";
         } 
        /// <summary>
        /// bnContinue stays enabled, so the user can still leave the form once a key is shown or
        /// accepted.
        /// </summary>
        public void DisableControlers()
        {
            bnOK.Enabled = false;
            bnReset.Enabled = false;
            bnBuyNow.Enabled = false;
            tbKey1.ReadOnly = true;          
            tbKey2.ReadOnly = true;
            tbKey3.ReadOnly = true;
            tbKey4.ReadOnly = true;
            tbKey5.ReadOnly = true;

        }

        private void bnReset_Click(object sender, EventArgs e)
        {
            tbKey1.Text = "";
            tbKey2.Text = "";
            tbKey3.Text = "";
            tbKey4.Text = "";
            tbKey5.Text = "";
        }

        private void bnOK_Click(object sender, EventArgs e)
        {
            string sKey1 = tbKey1.Text;
            string sKey2 = tbKey2.Text;
            string sKey3 = tbKey3.Text;
            string sKey4 = tbKey4.Text;
            string sKey5 = tbKey5.Text;
            // All five parts must be non-empty before the key is validated.
            if (sKey1.Length == 0 || sKey2.Length == 0 || sKey3.Length == 0 ||
                sKey4.Length == 0 || sKey5.Length == 0)
            {
                MessageBox.Show("Please input the product key.");
                return;
            }
            if (ProductKey.KeysAreOK(sKey1, sKey2, sKey3, sKey4, sKey5))
            {
                // The controls are locked only when the save reports success. m_bOver30Day is
                // cleared either way, so Continue and the caller let the user through.
                if (m_fRegData.DataSave("Y", sKey1, sKey2, sKey3, sKey4, sKey5))
                {
                    DisableControlers();
                    MessageBox.Show("Product key is OK.");
                }
                m_bOver30Day = false;
                return;
            }
            MessageBox.Show("Invalid product key! Please try again.");
        }

        private void bnContinue_Click(object sender, EventArgs e)
        {
            // Keeps this button from closing the form while the trial is expired and no valid key
            // has been accepted in this session.
            if (m_bOver30Day)
            {
                MessageBox.Show("Please enter product key to continue.", "Nortezo Calculator", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                return;
           }
            this.Close();
        }

        private void bnBuyNow_Click(object sender, EventArgs e)
        {
            // Opens Internet Explorer at the m_strWebBuy address.
            Process.Start("IExplore.exe", m_strWebBuy);
       }
    }
}
