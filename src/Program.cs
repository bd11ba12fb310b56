/*
 * Starts the application by checking registration before the main form opens. A registered install
 * goes straight to FormMain. Otherwise the licensing dialog runs first, and FormMain follows only
 * if the dialog leaves m_bOver30Day false.
 */
using System;
using System.Windows.Forms;

namespace X_Calculator
{
    static class Program
    {
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);

             CheckProductKey();
        }
        
        public static void RunFormMain()
        {
           FormMain fMain = new FormMain();
           fMain.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
           Application.Run(fMain);
        }

        public static void CheckProductKey()
        {
            FileRegData fRegData = new FileRegData();
            try
            {
                if (fRegData.IsRegister())
                {
                    fRegData.Close();
                    Program.RunFormMain();
                }
                else
                {
                    if (fRegData.m_bFirtStart)
                    {
                        // On first start, writes an unregistered "N" record with placeholder key
                        // parts.
                        string bRTemp = "NOTRE";
                        fRegData.DataSave("N", bRTemp, bRTemp, bRTemp, bRTemp, bRTemp);
                    }
                    // The record is closed before FormRegister creates and reads its own
                    // FileRegData instance.
                    fRegData.Close();
                    FormRegister fRegister = new FormRegister();
                    fRegister.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
                    // Application.Run blocks until the dialog closes; FormMain then runs in a
                    // second message loop.
                    Application.Run(fRegister);
                    if (fRegister.m_bOver30Day)
                    {
                        return;
                    }
                    Program.RunFormMain();
                }
            }
            catch (Exception)
            {
                // Any exception from the check, including a bad stored date in FormRegister, falls
                // back to running the main form.
                Program.RunFormMain();
            }
        }
    }
}
