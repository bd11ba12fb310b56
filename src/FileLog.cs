using System;
using System.Collections;
using System.IO;
using System.Windows.Forms;

namespace X_Calculator
{
    /// <summary>
    /// Appends the checked rows of the calculation log to a plain text file beside the program:
    /// the expression with its result, then its steps, then an empty line.
    /// </summary>
    public class FileLog
    {
        public static string m_strPath = Application.StartupPath + "/xLog.txt";    // the name of this file

        public bool SaveLog(ListView lvLog, ArrayList alDetails)
        {
            try
            {
                StreamWriter fWrite = new StreamWriter(m_strPath, true);
                foreach (ListViewItem item in lvLog.Items)
                {
                    // only the checked rows; the details are kept at the row's index
                    if (!item.Checked)
                        continue;
                    fWrite.WriteLine(item.SubItems[1].Text + " " + item.SubItems[2].Text);
                    fWrite.WriteLine((string)alDetails[item.Index]);
                    fWrite.WriteLine();
                }
                fWrite.Close();
                return true;
            }
            catch (Exception ex)
            {
                MessageBox.Show("The log could not be saved: " + ex.Message, Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return false;
            }
        }
    }
}
