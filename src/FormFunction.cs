using System;
using System.Windows.Forms;

namespace X_Calculator
{
    /// <summary>
    /// The editor of the user-defined functions. FileFunctions holds every rule; this form only
    /// shows its records and hands the fields to its checks and writers. Closing it returns
    /// DialogResult.Cancel, which makes FormMain reload its list.
    /// </summary>
    public partial class FormFunction : Form
    {
        FileFunctions m_fFunctions;

        public FormFunction()
        {
            InitializeComponent();

            m_fFunctions = new FileFunctions();
            ShowFunctions();
        }

        public void ShowFunctions()                             // list the functions of the file
        {
            lbFunctions.Items.Clear();
            if (!m_fFunctions.LoadFile())
                return;
            for (int i = 0; i < m_fFunctions.iEntries; i++)
            {
                lbFunctions.Items.Add(m_fFunctions.sEachFunction[i].iID.ToString() + ": " + m_fFunctions.sEachFunction[i].strFName);
            }
        }

        private void lbFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = lbFunctions.SelectedIndex;
            if (i < 0)
                return;
            tbID.Text = m_fFunctions.sEachFunction[i].iID.ToString();
            tbName.Text = m_fFunctions.sEachFunction[i].strFName;
            tbNuOfPa.Text = m_fFunctions.sEachFunction[i].iParameter.ToString();
            tbPaNames.Text = m_fFunctions.sEachFunction[i].strParaNames.Trim();
            tbFormula.Text = m_fFunctions.sEachFunction[i].strFFormula;
            tbComment.Text = m_fFunctions.sEachFunction[i].strComment;
        }

        /// <summary>
        /// Shows the reason of a failed check and puts the focus on the field that it names.
        /// </summary>
        public void ShowError()
        {
            MessageBox.Show(m_fFunctions.m_strError, Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
            switch (m_fFunctions.m_eSynErLocation)
            {
                case FileFunctions.eSynErLocation.FunctionID: tbID.Focus(); break;
                case FileFunctions.eSynErLocation.FunctionName: tbName.Focus(); break;
                case FileFunctions.eSynErLocation.NumberOfPa: tbNuOfPa.Focus(); break;
                case FileFunctions.eSynErLocation.PaNames: tbPaNames.Focus(); break;
                case FileFunctions.eSynErLocation.FFormula: tbFormula.Focus(); break;
                case FileFunctions.eSynErLocation.Comment: tbComment.Focus(); break;
            }
        }

        private void bnAdd_Click(object sender, EventArgs e)
        {
            SaveFunction(false);
        }

        private void bnUpdate_Click(object sender, EventArgs e)
        {
            SaveFunction(true);
        }

        /// <summary>
        /// Checks the fields, then adds them as a new function or updates the function with their ID.
        /// </summary>
        public void SaveFunction(bool isUpdate)
        {
            if (!m_fFunctions.CheckInput(tbID.Text, tbName.Text, tbNuOfPa.Text, tbPaNames.Text, tbFormula.Text, tbComment.Text, isUpdate))
            {
                ShowError();
                return;
            }
            int iID = m_fFunctions.StringToInt(tbID.Text);
            int iPara = m_fFunctions.StringToInt(tbNuOfPa.Text);
            bool bSaved = isUpdate ? m_fFunctions.UpdateFunction(iID, tbName.Text, iPara, tbPaNames.Text, tbFormula.Text, tbComment.Text)
                                   : m_fFunctions.AddNewFunction(iID, tbName.Text, iPara, tbPaNames.Text, tbFormula.Text, tbComment.Text);
            if (!bSaved)
                MessageBox.Show(m_fFunctions.m_strError, Tips.m_strAppTitle);
            ShowFunctions();
        }

        private void bnDelete_Click(object sender, EventArgs e)
        {
            if (!m_fFunctions.DeleteFunction(m_fFunctions.StringToInt(tbID.Text)))
                MessageBox.Show(m_fFunctions.m_strError, Tips.m_strAppTitle);
            ShowFunctions();
        }
    }
}
