using System;
using System.IO;
using System.Text;
using System.Windows.Forms;

namespace X_Calculator
{
    /// <summary>
    /// Keeps the licence record in one line of a small text file beside the program:
    /// Flag;Key1;Key2;Key3;Key4;Key5;Year;Month;Day. The flag is "Y" for registered and "N" for
    /// not, and the date is the day the trial started, written once with the first record.
    /// </summary>
    public class FileRegData
    {
        public static string m_strPath = Application.StartupPath + "/xRegData.txt";   // the name of this file

        public bool m_bFirtStart;                               // there was no record yet
        public string m_strFlag;                                // "Y" registered, "N" not
        public string m_strKey1;                                // the five parts of the product key
        public string m_strKey2;
        public string m_strKey3;
        public string m_strKey4;
        public string m_strKey5;
        public string m_strYear;                                // the start date of the trial
        public string m_strMonth;
        public string m_strDay;

        public FileStream m_fStream;                            // the record file, open until Close

        // constructor
        public FileRegData()
        {
            m_strFlag = m_strKey1 = m_strKey2 = m_strKey3 = m_strKey4 = m_strKey5 = "";
            m_strYear = m_strMonth = m_strDay = "";
            m_fStream = new FileStream(m_strPath, FileMode.OpenOrCreate, FileAccess.ReadWrite, FileShare.ReadWrite);
            m_bFirtStart = (m_fStream.Length == 0);
        }

        public void DataGet()                                   // read the record into the fields
        {
            byte[] bData = new byte[m_fStream.Length];
            m_fStream.Seek(0, SeekOrigin.Begin);
            m_fStream.Read(bData, 0, bData.Length);
            string[] strFields = Encoding.ASCII.GetString(bData).Trim().Split(';');
            if (strFields.Length < 9)
                return;

            m_strFlag = strFields[0];
            m_strKey1 = strFields[1];
            m_strKey2 = strFields[2];
            m_strKey3 = strFields[3];
            m_strKey4 = strFields[4];
            m_strKey5 = strFields[5];
            m_strYear = strFields[6];
            m_strMonth = strFields[7];
            m_strDay = strFields[8];
        }

        /// <summary>
        /// Writes the flag and the key parts. The start date already in the record is kept; a
        /// first record gets today's date.
        /// </summary>
        public bool DataSave(string strFlag, string strKey1, string strKey2, string strKey3, string strKey4, string strKey5)
        {
            try
            {
                DataGet();
                if (m_strYear == "")
                {
                    DateTime today = DateTime.Now;
                    m_strYear = today.Year.ToString();
                    m_strMonth = today.Month.ToString();
                    m_strDay = today.Day.ToString();
                }
                string strLine = strFlag + ";" + strKey1 + ";" + strKey2 + ";" + strKey3 + ";" + strKey4 + ";" + strKey5 + ";" +
                                 m_strYear + ";" + m_strMonth + ";" + m_strDay;
                byte[] bData = Encoding.ASCII.GetBytes(strLine);
                m_fStream.SetLength(0);
                m_fStream.Write(bData, 0, bData.Length);
                m_fStream.Flush();
                DataGet();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// True only when the stored flag is "Y" and the stored key passes ProductKey.KeysAreOK.
        /// </summary>
        public bool IsRegister()
        {
            DataGet();
            return m_strFlag == "Y" && ProductKey.KeysAreOK(m_strKey1, m_strKey2, m_strKey3, m_strKey4, m_strKey5);
        }

        public void Close()
        {
            m_fStream.Close();
        }
    }
}
