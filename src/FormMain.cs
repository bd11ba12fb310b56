/*
 * Drives the calculator's main window: buttons and keys build a formula in tBoxFormula by
 * inserting text at the caret through AddExpression, and button inserts and key releases rerun
 * CheckSyntax, which colours the tips box pink or green from a fresh XCalculator. Go, the =
 * button, the Calculate menu and Enter strip spaces and line breaks, evaluate the formula and, on
 * success, add a checkable row to lvLog while the calculation details go into m_alDetails at the
 * same index. Clicking a row shows its details, and double-clicking reinserts its expression or
 * result. Checked rows are saved through FileLog or deleted, and m_bLogSaved decides whether
 * clearing or closing must ask first. Custom function names come from a CSV file through
 * FileFunctions, and the Degrees and Radians buttons set a static flag on XCalculator.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Diagnostics;
using System.Drawing;

namespace X_Calculator
{
    public partial class FormMain : Form
    {
        public FormMain()
        {

            // InitializeComponent must run first, since every line below uses the controls it
            // creates.
            InitializeComponent();
            // Checking this radio button raises m_raDegrees_CheckedChanged, which already sets the
            // static degree flag; the next line sets it directly as well, so degrees are the
            // starting mode.
            m_raDegrees.Checked = true;
            XCalculator.m_bIsDegree = true;
            tBoxFormula.Focus();
            m_bWebFinish = false;
            m_bInitial = true;
            m_bHasNetwork = false;
            // Holds one details string per lvLog row, in the same order; bnGo_Click adds to both
            // lists, lvLog_Delete removes from both, and lvLog_MouseDown relies on the indexes
            // matching.
            m_alDetails = new ArrayList();
            m_bLogSaved = false;
            lvLog.Width = 485;
            
            lvLog.GridLines = true;
            lvLog.View = View.Details;
            lvLog.FullRowSelect = true;
            lvLog.CheckBoxes = true;

            // Width -2 sizes the first column to its header, leaving a narrow column for the row
            // checkbox; rows put their expression and result in sub-items 1 and 2 to match the
            // next two columns.
            lvLog.Columns.Add(" ",    -2, HorizontalAlignment.Center);
            lvLog.Columns.Add("Expression",  290,  HorizontalAlignment.Left);
            lvLog.Columns.Add("Result",  160,  HorizontalAlignment.Left);
            bnTest.Visible = false;

            // The default function file sits next to the executable;
            // loadFunctionsToolStripMenuItem_Click can point this static path elsewhere for the
            // rest of the session.
            FileFunctions.m_strPath = Application.StartupPath + "/xFunction.csv";
            ShowSDFunctions();
            ShowOtherTrigFuns();
            m_tbDetails.Text = "Please click an equation from the list of calculation history";
            // Runs the connection check and shows either the web ad or the picture ad before the
            // window appears.
            ShowAd();
            
            // This new timer replaces the one InitializeComponent assigned to the field, with the
            // same 2000 ms interval; bnFunctionEdit_Click stops and restarts whichever timer the
            // field holds.
            TimerMain = new System.Windows.Forms.Timer();
            TimerMain.Interval = 2000;
            TimerMain.Start();
            
            TimerMain.Tick += new EventHandler(TimerMain_Tick);
        }

        /// <summary>
        /// Imports the Windows Internet API call that reports whether the machine has a connection;
        /// the description flags it fills in are not read by the caller.
        /// </summary>
        [System.Runtime.InteropServices.DllImport("wininet.dll", EntryPoint = "InternetGetConnectedState")]
        private static extern bool InternetGetConnectedState(out int connectionDescription, int reservedValue);

        /// <summary>
        /// Asks the system for its connection state, stores the answer in m_bHasNetwork and returns
        /// it; ShowAd uses this overload.
        /// </summary>
        private bool HasNetwork()
        {
            int nDescription;
            bool bRst = InternetGetConnectedState(out nDescription, 0);
            m_bHasNetwork = bRst;
            
            return bRst;
        }

        /// <summary>
        /// Fills cbFunctions with one entry per function in the file at FileFunctions.m_strPath,
        /// each written as name, colon, parameter count, so a two-parameter function named area
        /// shows as "area:2". cbFunctions_SelectedIndexChanged later splits on that colon.
        /// </summary>
        public void ShowSDFunctions()
        {
            // A file that fails the format check stops the load with an error box and leaves the
            // combo as it was.
            if (!FileFunctions.IsFunctionFile(FileFunctions.m_strPath))
            {
                MessageBox.Show("The Format of the Function file is not correct!", Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            FileFunctions fun = new FileFunctions();
            if (fun.HasThisFile(FileFunctions.m_strPath))
            {
                fun.LoadFile();
                // With zero entries the combo is not cleared, so any earlier list stays in place.
                if (fun.GetEntry() > 0)
                {
                    if (cbFunctions.Items.Count > 0)
                    {
                        cbFunctions.Items.Clear();
                    }

                    // Entries are added in file order, but the combo is sorted, so they appear
                    // alphabetically.
                    for (int nC = 0; nC < fun.iEntries; nC++)
                    {
                        cbFunctions.Items.Add(fun.sEachFunction[nC].strFName + ":" + fun.sEachFunction[nC].iParameter.ToString());
                    }

                }
            }

        }

        /// <summary>
        /// On an empty list it adds the six inverse and hyperbolic names; when the list already has
        /// items it only empties it and returns, so successive calls alternate between a filled and
        /// an empty list. The constructor calls it once, on an empty list.
        /// </summary>
        public void ShowOtherTrigFuns()
        {
            if (cbOthers.Items.Count > 0)
            {
                cbOthers.Items.Clear();
                return;
            }
            // These are the same names the Asin to tanh buttons insert, and
            // cbOthers_SelectedIndexChanged appends an opening bracket to them.
            cbOthers.Items.Add("arcsin");
            cbOthers.Items.Add("arccos");
            cbOthers.Items.Add("arctan");
            cbOthers.Items.Add("sinh");
            cbOthers.Items.Add("cosh");
            cbOthers.Items.Add("tanh");
        }

        /// <summary>
        /// Checks reachability of a host by piping a ping command into a hidden cmd.exe and
        /// searching the output for "(0% loss)". A name Uri.CheckHostName cannot classify returns
        /// false without starting a process. The result is also stored in m_bHasNetwork.
        /// </summary>
        public bool HasNetwork(string strUrl)
        {
            if (Uri.CheckHostName(strUrl) == UriHostNameType.Unknown)
            {
                m_bHasNetwork = false;
                return false;
            }

            Process p = new Process();
            p.StartInfo.FileName = "cmd.exe";
            p.StartInfo.UseShellExecute = false;
            p.StartInfo.RedirectStandardInput = true;
            p.StartInfo.RedirectStandardOutput = true;
            p.StartInfo.RedirectStandardError = true;
            p.StartInfo.CreateNoWindow = true;

            p.Start();
            // The trailing exit makes cmd.exe end, which lets ReadToEnd return; the calling thread
            // waits until the ping finishes.
            p.StandardInput.WriteLine("ping " + strUrl + "\r");
            p.StandardInput.WriteLine("exit\r");

            string result = p.StandardOutput.ReadToEnd();
            // Any other output, including partial loss such as "(25% loss)", counts as no network.
            if (result.IndexOf("(0% loss)") >= 0) 
            { 
                p.Close();
                m_bHasNetwork = true; 
                return true;
            }
            p.Close();
            m_bHasNetwork = false;
            return false;
        }

        
        /// <summary>
        /// Any exception from the check or the navigation blanks the browser and keeps the message
        /// in m_strError instead of reaching the caller.
        /// </summary>
        public void ShowAd()
        {
            try
            {
                // The ad browser is shown only when a connection is reported. Otherwise it is
                // blanked and hidden, and the ad picture is shown in its place.
                if (HasNetwork())
                {
                    pbAd.Visible = false;
                    wbAd.Navigate(m_strWebAd);
                }
                else
                {
                    pbAd.Visible = true;
                    // The picture takes the browser's top-left position, so the two ads occupy the
                    // same spot.
                    pbAd.Location = new System.Drawing.Point(wbAd.Location.X, wbAd.Location.Y);
                    wbAd.Navigate("");
                    wbAd.Visible = false;
                }
            }
            catch (System.ObjectDisposedException exp)
            {
                // All three catch blocks do the same thing: blank the browser, record the message
                // and return.
                wbAd.Navigate("");
                m_strError = exp.Message;
                return;
            }
            catch (System.InvalidOperationException exp)
            {
                wbAd.Navigate("");
                m_strError = exp.Message;
                return;
            }
            catch (Exception exp)
            {
                wbAd.Navigate("");
                m_strError = exp.Message;
                return;
            }
            
        }

        /// <summary>
        /// Decides whether the text before the caret ends with a complete operand; this is the gate
        /// for the binary operator, power, factorial and closing-bracket buttons. The text is cut
        /// at tBoxFormula.SelectionStart, so the caller must pass the box's current text.
        /// </summary>
        public bool LeftIsNumber(string strText)
        {
            // Only the text left of the caret counts, where AddExpression inserts. On empty text
            // this returns false, so binary operators cannot start a formula. Minus skips this
            // check so a leading negative sign is still allowed.
            strText = strText.Substring(0, tBoxFormula.SelectionStart);
            if (strText == "")
            {
                return false;            
            }
            // The character before the caret is checked. 'i' catches the end of "Pi", 'E' the
            // constant, and ')' and '!' close a complete operand.
            char chRight = strText[strText.Length - 1];
            // For "2*sin(" with the caret at the end, the last character is '(' and the answer is
            // false, so pressing + there does nothing.
            switch(chRight)
            {
                case '0':
                case '1':
                case '2':
                case '3':
                case '4':
                case '5':
                case '6':
                case '7':
                case '8':
                case '9':
                case ')':
                case '!':
                case 'i':
                case 'E':
                    {
                        return true;
                    }
                default:
                    {
                        return false;
                    }
            
            }
        }

        /// <summary>
        /// Inserts strInput at the caret and moves the caret just past it, then reruns CheckSyntax
        /// so the tips box matches the new formula. For "12+3" with the caret at 2, inserting
        /// "sin(" gives "12sin(+3" and places the caret at 6. A selected range is not replaced; the
        /// text goes in at its start.
        /// </summary>
        public void AddExpression(string strInput)
        {
            int nInSelection = tBoxFormula.SelectionStart;
            string strForm = tBoxFormula.Text;
            
            // insert at the end of the string
            if (nInSelection == strForm.Length && strForm.Length > 0)
            {
                tBoxFormula.Text = strForm.Insert(nInSelection, strInput);
                tBoxFormula.SelectionStart = tBoxFormula.Text.Length;
            }
            else
            {
                tBoxFormula.Text = strForm.Insert(nInSelection, strInput);
                // Empty text also lands in this branch: the caret starts at 0 and ends right after
                // the inserted text, the same place the end-of-text branch would choose.
                if (strInput.Length == 1)
                {
                    tBoxFormula.SelectionStart = nInSelection + 1;
                }
                else if (strInput.Length > 1)
                {
                    tBoxFormula.SelectionStart = nInSelection + strInput.Length;
                }
            }
            CheckSyntax();
        }

        #region bn0 ~ bn9
        /// <summary>
        /// Digits, the dot and the comma are inserted without the operand check, so they can start
        /// a formula or follow any character.
        /// </summary>
        private void bn0_Click(object sender, EventArgs e)
        {
            AddExpression("0");
        }

        private void bnDot_Click(object sender, EventArgs e)
        {
            AddExpression(".");
        }

        private void bn1_Click(object sender, EventArgs e)
        {
            AddExpression("1");
        }

        private void bn2_Click(object sender, EventArgs e)
        {
            AddExpression("2");
        }

        private void bn3_Click(object sender, EventArgs e)
        {
            AddExpression("3");
        }

        private void bn4_Click(object sender, EventArgs e)
        {
            AddExpression("4");
        }

        private void bn5_Click(object sender, EventArgs e)
        {
            AddExpression("5");
        }

        private void bn6_Click(object sender, EventArgs e)
        {
            AddExpression("6");
        }

        private void bn7_Click(object sender, EventArgs e)
        {
            AddExpression("7");
        }

        private void bn8_Click(object sender, EventArgs e)
        {
            AddExpression("8");
        }

        private void bn9_Click(object sender, EventArgs e)
        {
            AddExpression("9");
        }

        #endregion


        /// <summary>
        /// Deletes the character before the caret and leaves the caret where that character was.
        /// With "abc" and the caret at 2, strBefore is "ab" and strAfter is "c", so the result is
        /// "ac" and the caret moves to 1.
        /// </summary>
        private void bnBack_Click(object sender, EventArgs e)
        {
            // An empty box returns before SelectionStart is read.
            if (tBoxFormula.Text == "") { return; }

            string strForm = tBoxFormula.Text;
            int nInSelection = tBoxFormula.SelectionStart;
            try
            {
                if (nInSelection == strForm.Length)
                {
                    // At the end of the text the last character is dropped, so "12+" becomes "12"
                    // with the caret at 2.
                    tBoxFormula.Text = strForm.Remove(strForm.Length - 1);
                    tBoxFormula.SelectionStart = nInSelection - 1;
                }
                else if (nInSelection == 0) { return; }
                else if (nInSelection > 0 && nInSelection < strForm.Length)
                {
                    string strAfter = strForm.Substring(nInSelection);
                    string strBefore = strForm.Remove(nInSelection);
                    tBoxFormula.Text = strBefore.Remove(strBefore.Length - 1) + strAfter;
                    tBoxFormula.SelectionStart = nInSelection - 1;

                }
                // CheckSyntax runs after either deletion; if the box is now empty it returns and
                // leaves the previous tip text.
                CheckSyntax();
            }
            catch (System.ArgumentOutOfRangeException)
            {
                // An out-of-range index from Remove or SelectionStart is shown with the formula
                // instead of propagating.
                MessageBox.Show("Error! Please Check: " + strForm);
            }
        }

        /// <summary>
        /// Empties the formula without calling CheckSyntax, so the tips box keeps its last message
        /// and colour.
        /// </summary>
        private void bnClear_Click(object sender, EventArgs e)
        {
            if (tBoxFormula.Text == "") {return;}
            tBoxFormula.Text = "";
        }

        /// <summary>
        /// +, *, /, %, ! and the power buttons insert only after a complete operand as judged by
        /// LeftIsNumber; otherwise the click does nothing.
        /// </summary>
        private void bnAdd_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("+");
        }

        private void bnSub_Click(object sender, EventArgs e)
        {
            AddExpression("-");
        }

        private void bnMult_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("*");
        }

        private void bnDivi_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("/");
        }

        private void bnMod_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("%");
        }

        private void bnFactorial_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("!");
        }

        private void bnPowerN_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("^");
        }

        private void bnPower2_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            // The caret and the exponent go in together, so "5" becomes "5^2" with the caret after
            // the 2.
            AddExpression("^2");
        }

        private void bnPower3_Click(object sender, EventArgs e)
        {
            if (!LeftIsNumber(tBoxFormula.Text)) { return; }
            AddExpression("^3");
        }

        /// <summary>
        /// Function buttons insert the name with an opening bracket and no operand check; the user
        /// types the argument and the closing bracket.
        /// </summary>
        private void bnSqrt_Click(object sender, EventArgs e)
        {
            AddExpression("sqrt(");
        }

        private void bnCurt_Click(object sender, EventArgs e)
        {
            AddExpression("curt(");
        }

        private void bnLn_Click(object sender, EventArgs e)
        {
            AddExpression("ln(");
        }

        private void bnExp_Click(object sender, EventArgs e)
        {
            AddExpression("exp(");
        }

        private void bnLog10_Click(object sender, EventArgs e)
        {
            AddExpression("lg(");
        }

        private void bnSum_Click(object sender, EventArgs e)
        {
            AddExpression("sum(");
        }

        private void bnLog2_Click(object sender, EventArgs e)
        {
            // Inserts log with 2 already given as its first argument and the comma typed, so the
            // caret lands where the second argument goes.
            AddExpression("log(2,");
        }

        private void bnSin_Click(object sender, EventArgs e)
        {
            AddExpression("sin(");
        }

        private void bnCos_Click(object sender, EventArgs e)
        {
            AddExpression("cos(");
        }

        private void bnTan_Click(object sender, EventArgs e)
        {
            AddExpression("tan(");
        }

        private void bnPi_Click(object sender, EventArgs e)
        {
            // Inserts the two letters Pi; LeftIsNumber accepts the final 'i' as a complete
            // operand, so operators may follow it.
            AddExpression("Pi");
        }

        private void bnBracketL_Click(object sender, EventArgs e)
        {
            AddExpression("(");
        }

        private void bnBracketR_Click(object sender, EventArgs e)
        {
            // A closing bracket needs a complete operand before it: after "sin(" it is refused,
            // after "sin(30" it is accepted.
            if (!LeftIsNumber(tBoxFormula.Text)) 
            {
                return; 
            }

            AddExpression(")");

        }

        private void bnE_Click(object sender, EventArgs e)
        {
            // Inserts the constant as a capital E, which LeftIsNumber also accepts as an operand.
            AddExpression("E");
        }

        /// <summary>
        /// Shared by the Go button, the = button, the Calculate menu item and the Enter key. It
        /// evaluates the stripped formula and, on success, logs the formula as typed with its
        /// result and then replaces the formula with the result. For "2 + 3" the row reads "2 + 3"
        /// and "= 5", and the box then holds "5".
        /// </summary>
        private void bnGo_Click(object sender, EventArgs e)
        {
            string strUserInput = GetUserInputFormula(tBoxFormula.Text);
            // An entry of only spaces and line breaks strips to empty and is refused here as well.
            if (strUserInput == "")
            {
                MessageBox.Show("Text box can not be empty!", Tips.m_strAppTitle);
                return;
            }

            XCalculator cal = new XCalculator(strUserInput);

            // A syntax error updates the tips box and also shows the parser's message in a box;
            // nothing is logged.
            if (!cal.NoSyntaxError(strUserInput))
            {
                CheckSyntax();
                MessageBox.Show(cal.m_strErrorSyn, Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            else
            {
                cal.CalculateAll(strUserInput);

                if (cal.m_eResult == XCalculator.ErrorCode.NoError)
                {
                    // The item has no text of its own, so sub-item 0 is the checkbox column and
                    // the two added sub-items sit at indexes 1 and 2, which lvLog_MouseDown and
                    // lvLog_MouseDoubleClick read.
                    ListViewItem itemL = new ListViewItem();
                    itemL.Checked = false;
                    itemL.SubItems.Add(tBoxFormula.Text);
              
                    itemL.SubItems.Add("= " + cal.m_dbResult.ToString());

                    lvLog.Items.Add(itemL);
                    // A new row marks the log unsaved, so clearing or closing asks before
                    // discarding it.
                    m_bLogSaved = false;
                    tBoxFormula.Text = cal.m_dbResult.ToString();
                    // Row and details are added together so that index n in lvLog and in
                    // m_alDetails describes the same calculation.
                    m_alDetails.Add(cal.m_strDetails);

                }
                else
                {
                    // On a calculation error the details box shows the message, the expression and
                    // the partial details; the formula stays in the box and no row is added.
                    m_tbDetails.Text = "Error! " + cal.m_strErrorCalc + "\r\n\r\nExpression: " + tBoxFormula.Text + "\r\n\r\nDetails: ";
                    m_tbDetails.Text += "\r\n" + cal.m_strDetails;
                    return;
                }
            }


        }

        /// <summary>
        /// Deletes checked rows, offering to save first when the log is not marked saved. A saved
        /// log loses its checked rows without a prompt. Cancel leaves everything; Yes saves and
        /// deletes the checked rows only if the save succeeds; No deletes them without saving.
        /// </summary>
        private void bnLogClear_Click(object sender, EventArgs e)
        {
            if (lvLog.Items.Count == 0) { return; }
            
            if (m_bLogSaved)
            {
                lvLog_Delete();
                m_bLogSaved = false;
                return;
            }

            DialogResult dlg  = MessageBox.Show("Do You Want to Save Log Information?", "Saving Log?", 
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            if (dlg == DialogResult.Cancel) { return; }

            // Save Log
            if (dlg == DialogResult.Yes)
            {
                FileLog fLog = new FileLog();
                // A failed save returns before any deletion, so no rows are lost.
                if (fLog.SaveLog(lvLog, m_alDetails))
                {
                    m_bLogSaved = true;
                }
                else
                {
                    m_bLogSaved = false;
                    return;
                }
            }
            else
            {
                // lvLog_Delete shows a message and deletes nothing when no row is checked.
                lvLog_Delete();
                return;
            }

            // Reached only on Yes after a successful save; the flag is cleared and the checked
            // rows deleted.
            if (m_bLogSaved)
            {
                m_bLogSaved = false;
                lvLog_Delete();
            }
        }

        private void bnTest_Click(object sender, EventArgs e)
        {
        }

        private void lvLog_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Pressing on a row shows its stored details beside the list. The row index goes straight
        /// into m_alDetails, which depends on both lists staying in step.
        /// </summary>
        private void lvLog_MouseDown(object sender, MouseEventArgs e)
        {
            ListViewItem item = lvLog.GetItemAt(e.X, e.Y);

            if(item != null) 
            {
                string strDetail = (string)m_alDetails[item.Index];
                // An empty details string leaves the details box as it was.
                if (strDetail != "")
                {
                    m_tbDetails.Text = "";
                    // The box was just emptied, so appending its own text adds nothing and this
                    // acts as an assignment; expression and result are joined directly, so "2 + 3"
                    // and "= 5" give "2 + 3= 5".
                    m_tbDetails.Text += m_tbDetails.Text + 
                                        "   Details of Calculation: \r\n\r\n   " + 
                        item.SubItems[1].Text + item.SubItems[2].Text + "\r\n\r\n";
                    m_tbDetails.Text += strDetail;
                }
            }
        }

        /// <summary>
        /// Saves through FileLog only when at least one row is checked. The log is marked saved
        /// only when every row was checked, so after a partial save clearing and closing still
        /// prompt; a failed save clears the flag.
        /// </summary>
        private void BnLogSave_Click(object sender, EventArgs e)
        {
            int nCount = lvLog.Items.Count;
            if (nCount == 0) { return; }

            // check if there is selected items
            if (!lvLog_HasSelected())
            {
                MessageBox.Show("Please select items from the list.", "Nortezo Calculator");
                return;
            }

            FileLog fLog = new FileLog();
            if (fLog.SaveLog(lvLog, m_alDetails))
            {
                if (lvLog_HasSelectedAll())
                {
                    m_bLogSaved = true;
                }
            }
            else
            {
                m_bLogSaved = false;
            }
        }

        /// <summary>
        /// An item named "New/Edit" opens the function editor and, when it closes with Cancel,
        /// reloads the list from the file with a "New/Edit" item in it; any other item inserts its
        /// name with an opening bracket.
        /// </summary>
        private void cbFunctions_SelectedIndexChanged(object sender, EventArgs e)
        {
            if ((string)cbFunctions.SelectedItem == "New/Edit")
            {
                FormFunction frmFun = new FormFunction();
                DialogResult dlgResult = frmFun.ShowDialog(this);
                if (dlgResult == DialogResult.Cancel)
                {
                    FileFunctions fun = new FileFunctions();
                    fun.LoadFile();
                    cbFunctions.Items.Clear();
                    cbFunctions.Text = "Functions";
                    // The combo is sorted, so this entry takes its alphabetical place among the
                    // function names.
                    cbFunctions.Items.Add("New/Edit");
                    for (int nC = 0; nC < fun.GetEntry(); nC++)
                    {
                        cbFunctions.Items.Add(fun.sEachFunction[nC].strFName + ":" + fun.sEachFunction[nC].iParameter.ToString());
                    }
                }
            }
            else
            {
                try
                {
                    string strFunName = (string)cbFunctions.SelectedItem;
                    // Drops the colon and parameter count, so "area:2" becomes "area(". An item
                    // without a colon makes Remove throw, and a cleared selection gives a null
                    // item; both exceptions land in the catch below, which keeps only the message.
                    string strInput = strFunName.Remove(strFunName.IndexOf(":")) + "(";
                    AddExpression(strInput);     
                }
                catch (Exception exp)
                {
                    m_strError = exp.Message;
                }

            }
        }

        /// <summary>
        /// Prompts to save a non-empty, unsaved log before the window closes; an empty log or one
        /// marked saved closes at once.
        /// </summary>
        private void FormMain_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (lvLog.Items.Count == 0) { return; }
            if (m_bLogSaved) { return; }

            DialogResult dlg  = MessageBox.Show("Do You Want to Save Log Information?", "Saving Log?",
                MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning);

            // Save Log
            if (dlg == DialogResult.Yes)
            {
                int nItemCount = lvLog.Items.Count;
                if (nItemCount == 0) {return;}
                // Every row is checked before saving, the same mark BnLogSave requires, so SaveLog
                // gets a list with all rows marked.
                for (int nC = 0; nC < nItemCount; nC++)
                {
                    lvLog.Items[nC].Checked = true;
                }

                FileLog fLog = new FileLog();
                if (fLog.SaveLog(lvLog, m_alDetails))
                {
                    m_bLogSaved = true;
                }
                else
                {
                    m_bLogSaved = false;
                    e.Cancel = true;
                }
            }
            
            // Cancel Closing
            if (dlg == DialogResult.Cancel)
            {
                // Cancel keeps the form open, as does Yes when the save failed. No lets it close.
                e.Cancel = true;
            }
        }

        private void bnDou_Click(object sender, EventArgs e)
        {
            AddExpression(",");
        }

        /// <summary>
        /// Enter runs the same handler as the Go button; the KeyUp that follows also runs
        /// CheckSyntax on the new text.
        /// </summary>
        private void tBoxFormula_KeyPress(object sender, KeyPressEventArgs e)
        {
            // ASCII code of "\r" for "Return" is 13
            if (e.KeyChar == '\r')
            {
                bnGo_Click(sender, e);
            }
        }

        /// <summary>
        /// Opens the function editor modally with the timer stopped and restarts it afterwards.
        /// Cancel reloads the combo from the file, without the "New/Edit" item that
        /// cbFunctions_SelectedIndexChanged adds; any other result leaves the combo as it was.
        /// </summary>
        private void bnFunctionEdit_Click(object sender, EventArgs e)
        {
            TimerMain.Stop();
            FormFunction formFunction = new FormFunction();
            formFunction.StartPosition = FormStartPosition.CenterParent;
            DialogResult dlgResult = formFunction.ShowDialog(this);
            if (dlgResult == DialogResult.Cancel)
            {
                FileFunctions fun = new FileFunctions();
                fun.LoadFile();
                cbFunctions.Items.Clear();
                cbFunctions.Text = "Functions";
                for (int nC = 0; nC < fun.GetEntry(); nC++)
                {
                    cbFunctions.Items.Add(fun.sEachFunction[nC].strFName + ":" + fun.sEachFunction[nC].iParameter.ToString());
                }
            }
            TimerMain.Start();
        }

        private void exitToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, so an unsaved log still gets the save prompt, which can
            // cancel the exit.
            Close();
        }


        private void pbAd_Click(object sender, EventArgs e)
        {
            // Opens the ad address in Internet Explorer; the picture ad is shown only when ShowAd
            // found no connection.
            Process.Start("IExplore.exe", m_strWebAd);
        }

        private void TimerMain_Tick(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Lets the user pick another function file. The dialog result is not read, but a cancel
        /// leaves FileName empty and the length test skips it. A valid file becomes the static path
        /// and the combo is reloaded from it; an invalid one keeps the old path.
        /// </summary>
        private void loadFunctionsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            OpenFileDialog dlgOpenFunction = new OpenFileDialog();
            dlgOpenFunction.Filter = "Excel file|*.csv";
            dlgOpenFunction.Title = Tips.m_strAppTitle + ": Openning file for user-defined function";
            dlgOpenFunction.ShowDialog();

            if (dlgOpenFunction.FileName.Length > 0)
            {
                if (FileFunctions.IsFunctionFile(dlgOpenFunction.FileName))
                {
                    FileFunctions.m_strPath = dlgOpenFunction.FileName;
                    // ShowSDFunctions checks the format again before loading.
                    ShowSDFunctions();
                }
                else
                {
                    MessageBox.Show("The format of the function file is not correct.", Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Information);
                }
            }

            return;
        }

        private void aboutToolStripMenuItem_Click(object sender, EventArgs e)
        {
            FormAbout frmAbout = new FormAbout();
            frmAbout.StartPosition = FormStartPosition.CenterParent;
            frmAbout.ShowDialog();
        }

        /// <summary>
        /// Returns the formula with every space, carriage return and line feed removed and other
        /// characters, tabs included, kept, so "2 + 3\r\n" gives "2+3". The calculation and
        /// CheckSyntax use this stripped copy, while the log records the text as typed.
        /// </summary>
        public string GetUserInputFormula(string strUserInput)
        {
            if (strUserInput == "") { return ""; }
            string strResult = "";
            for (int nC = 0; nC < strUserInput.Length; nC++)
            {
                if (strUserInput[nC] == ' ' || strUserInput[nC] == '\r' || strUserInput[nC] == '\n')
                {
                    strResult += "";
                }
                else
                {
                    strResult += strUserInput[nC].ToString();
                }
            }
            return strResult;
        }

        private void bnClear_MouseEnter(object sender, EventArgs e)
        {
            // Each MouseEnter handler shows that control's help text from Tips through ShowTips.
            ShowTips(Tips.m_strBnC);
        }

        private void bnBack_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnB);
        }

        private void bnBracketL_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnBracketL);
        }

        private void bnAdd_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnAdd);
        }

        private void bnBracketR_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnBracketR);
        }

        private void bnDou_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnDou);
        }

        private void bnSub_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSub);
        }

        private void bnMult_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnMuti);
        }

        private void bnDivi_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnDivi);
        }

        private void bnMod_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnMod);
        }

        private void bnE_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnE);
        }

        private void bnPi_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnPi);
        }

        private void bnSqrt_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSqrt);
        }

        private void bnCurt_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnCurt);
        }

        private void bnPower2_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnPower2);
        }

        private void bnPower3_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnPower3);
        }

        private void bnExp_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnExp);
        }

        private void bnLn_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnLn);
        }

        private void bnPowerN_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnPowerN);
        }

        private void bnFactorial_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnFac);
        }

        private void bnSum_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSum);
        }

        private void bnLog10_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnLog10);
        }

        private void bnSin_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSin);
        }

        private void bnCos_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnCos);
        }

        private void bnTan_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnTan);
        }

        private void bnLog2_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnLog2);
        }

        private void bnFunctionEdit_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnFunEdit);
        }

        private void bnGo_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnGo);
        }
        /// <summary>
        /// Shows help on a gray background, replacing the pink or green that CheckSyntax sets; the
        /// next key release or button insert brings the syntax colour back.
        /// </summary>
        public void ShowTips(string strTip)
        {
            m_tbTips.BackColor = Color.LightGray;
            m_tbTips.Text = strTip;
        }

        private void hideTipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The two Tips menu items work as a pair: one is checked, the other cleared, and the
            // tips box is hidden or shown to match.
            hideTipsToolStripMenuItem.Checked = true;
            showTipsToolStripMenuItem.Checked = false;
            if (m_tbTips.Visible)
           {
                m_tbTips.Visible = false;
            }
        }
        private void showTipsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            hideTipsToolStripMenuItem.Checked = false;
            showTipsToolStripMenuItem.Checked = true;

            if (!m_tbTips.Visible)
            {
                m_tbTips.Visible = true;
            }
        }
        private void FormMain_Deactivate(object sender, EventArgs e)
        {
        }


        private void cbOthers_SelectedIndexChanged(object sender, EventArgs e)
        {
            string strInput = (string)cbOthers.SelectedItem;
            // Inserts the chosen name with an opening bracket, so "arcsin" becomes "arcsin("; a
            // null selection concatenates to "(" alone.
            AddExpression(strInput + "(");

        }

        private void tutorialToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The tutorial, how-to, report-error and contact items open fixed web pages in
            // Internet Explorer; Report Error and Contact use the same address field.
            Process.Start("IExplore.exe", m_strWebTutorial);

        }

        private void howToToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("IExplore.exe", m_strWebHowto);

        }

        private void reportErrorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("IExplore.exe", m_strWebContect);
        }

        private void contactToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Process.Start("IExplore.exe", m_strWebContect);
        }

        private void tBoxFormula_MouseClick(object sender, MouseEventArgs e)
        {
            // Clicking the formula box gives it focus so typed keys reach the formula.
            tBoxFormula.Focus();
        }

        private void tBoxFormula_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void hideDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early when the box is already hidden, so neither the checkmarks nor the list
            // width change.
            if (!m_tbDetails.Visible)
                return;
            hideDetailsToolStripMenuItem.Checked = true;
            showDetailsToolStripMenuItem.Checked = false;
            m_tbDetails.Visible = false;
            // Widens the list to the details box's right edge; with the designer positions that is
            // 509 + 247 - 12 = 744.
            lvLog.Size = new Size(m_tbDetails.Location.X + m_tbDetails.Size.Width - lvLog.Location.X, lvLog.Size.Height);
        }

        private void showDetailsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Returns early when the box is already visible.
            if (m_tbDetails.Visible)
                return;

            hideDetailsToolStripMenuItem.Checked = false;
            showDetailsToolStripMenuItem.Checked = true;
            // Shrinks the list to end 14 pixels left of the details box, 509 - 12 - 14 = 483, then
            // shows the box.
            lvLog.Size = new Size(m_tbDetails.Location.X - lvLog.Location.X - 14, lvLog.Size.Height);
            m_tbDetails.Visible = true;
        }

        private void tBoxFormula_KeyUp(object sender, KeyEventArgs e)
        {
            // Rechecks after every key release, including Enter and the arrow keys, so the tips
            // box follows the text as typed.
            CheckSyntax();
        }

        /// <summary>
        /// Parses the stripped formula with a new XCalculator and shows its syntax message on pink
        /// or "Syntax OK." on green. An empty formula returns without touching the tips box, which
        /// keeps its last message. It runs on each key release and each button insert, building a
        /// new parser every time.
        /// </summary>
        public void CheckSyntax()
        {
            string strUserInput = GetUserInputFormula(tBoxFormula.Text);
            if (strUserInput == "") { return; }

            XCalculator cal = new XCalculator(strUserInput);
            if (!cal.NoSyntaxError(strUserInput))
            {
                m_tbTips.BackColor = Color.LightPink;
                m_tbTips.Text = cal.m_strErrorSyn;
            }
            else
            {
                m_tbTips.BackColor = Color.LightGreen;
                m_tbTips.Text = "Syntax OK.";
            }
        }


        private void m_raDegrees_CheckedChanged(object sender, EventArgs e)
        {
            // Both radio handlers write the same static flag, shared by all XCalculator instances;
            // a switch fires both handlers and they agree, with degrees on exactly when
            // m_raDegrees is checked.
            if (m_raDegrees.Checked)
            {
                XCalculator.m_bIsDegree = true;
            }
            else
            {
                XCalculator.m_bIsDegree = false;
            }
        }

        private void m_raRadians_CheckedChanged(object sender, EventArgs e)
        {
            if (m_raRadians.Checked)
            {
                XCalculator.m_bIsDegree = false;
            }
            else
            {
                XCalculator.m_bIsDegree = true;
            }
        }

        private void bnSinh_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSinH);
        }

        private void bnCosh_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnCosH);
        }

        private void bnTanh_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnTanH);
        }

        private void bnAsin_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnSinA);
        }

        private void bnAcos_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnCosA);
        }

        private void bnAtan_MouseEnter(object sender, EventArgs e)
        {
            ShowTips(Tips.m_strBnTanA);
        }

        private void bnSinh_Click(object sender, EventArgs e)
        {
            // These buttons insert the same names cbOthers offers, each followed by an opening
            // bracket.
            AddExpression("sinh(");
        }

        private void bnCosh_Click(object sender, EventArgs e)
        {
            AddExpression("cosh(");
        }

        private void bnTanh_Click(object sender, EventArgs e)
        {
            AddExpression("tanh(");
        }

        private void bnAsin_Click(object sender, EventArgs e)
        {
            AddExpression("arcsin(");
        }

        private void bnAcos_Click(object sender, EventArgs e)
        {
            AddExpression("arccos(");
        }

        private void bnAtan_Click(object sender, EventArgs e)
        {
            AddExpression("arctan(");
        }

        private void viewSimpleToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Shrinks the window around the keypad; with the designer layout the width is 452 + 65
            // = 517 and the height 279 + 230 = 509, cutting off the area right of the factorial
            // button where the details and custom function boxes sit.
            this.Width = bnFactorial.Location.X + 65;
            this.Height = bnCosh.Location.Y + 230;
            viewSimpleToolStripMenuItem.Checked = true;
            viewStandardToolStripMenuItem.Checked = false;
        }

        private void viewStandardToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Restores fixed outer dimensions of 778 by 560 rather than computing them from
            // control positions.
            this.Width = 778;
            this.Height = 560;
            viewSimpleToolStripMenuItem.Checked = false;
            viewStandardToolStripMenuItem.Checked = true;
        }

        private void wbAd_NewWindow(object sender, System.ComponentModel.CancelEventArgs e)
        {
            // m_bWebFinish is cleared. When m_bInitial is false, the browser's current address
            // opens in Internet Explorer and the browser is hidden; either way m_bInitial ends
            // true.
            m_bWebFinish = false;
            if (!m_bInitial) 
            {
                Process.Start("IExplore.exe", wbAd.Url.ToString());            
                wbAd.Visible = false;
                m_bInitial = true;
                return;
            }
            m_bInitial = true;
        }

        /// <summary>
        /// Checked here means the row checkbox, not the list selection. The loop stops at the first
        /// checked row; an empty list gives false.
        /// </summary>
        public bool lvLog_HasSelected()
        {
            bool bSelected = false;
            for (int nC = 0; nC < lvLog.Items.Count; nC++)
            {
                if (lvLog.Items[nC].Checked)
                {
                    bSelected = true;
                    break;
                }
            }
            return bSelected;
        }

        /// <summary>
        /// Returns false at the first unchecked row; an empty list gives true, though each caller
        /// has already returned when no row is checked.
        /// </summary>
        public bool lvLog_HasSelectedAll()
        {
            bool bSelectedAll = true;
            for (int nC = 0; nC < lvLog.Items.Count; nC++)
            {
                if (!lvLog.Items[nC].Checked)
                {
                    bSelectedAll = false;
                    break;
                }
            }
            return bSelectedAll;
        }
        /// <summary>
        /// Removes checked rows together with their details. With no row checked it shows a message
        /// and deletes nothing; with every row checked it clears both lists at once.
        /// </summary>
        public void lvLog_Delete()
        {
            // check if there is selected items
            if (!lvLog_HasSelected())
            {
                MessageBox.Show("Please select items from the list.", "Nortezo Calculator");
                return;
            }

            // delete all items in the list if it has all selected.
            if (lvLog_HasSelectedAll())
            {
                lvLog.Items.Clear();
                m_alDetails.Clear();
                return;
            }

            // otherwise, delete selected items

            for (int nC = lvLog.Items.Count - 1; nC >= 0; nC--)
            {
                // The loop runs from the last index down so RemoveAt does not shift rows still to
                // be visited: with rows 1 and 3 checked out of 0 to 3, row 3 goes first, then row
                // 1. The same index is removed from m_alDetails to keep both lists aligned.
                ListViewItem item = lvLog.Items[nC];
                if (item.Checked)
                {
                    lvLog.Items.RemoveAt(nC);
                    m_alDetails.RemoveAt(nC);
                }
            }
        }
        /// <summary>
        /// Double-clicking a row inserts part of it at the caret: the result column inserts the
        /// number, anywhere else inserts the expression as typed.
        /// </summary>
        private void lvLog_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            ListViewItem item = lvLog.GetItemAt(e.X, e.Y);
            int nWidthExp = lvLog.Columns[0].Width + lvLog.Columns[1].Width;

            string strDetail;
            if (item != null)
            {
                strDetail = "";
                // A click counts as on the Result column when X, which is relative to the list,
                // lies past the checkbox and Expression column widths. Anything left of that is
                // the Expression column.
                if (e.X > nWidthExp)
                {
                    strDetail = item.SubItems[2].Text;
                    // Skips the "= " prefix that bnGo_Click wrote, so "= -1.5" inserts "-1.5".
                    AddExpression(strDetail.Substring(strDetail.IndexOf('=')+2));
                    // A NaN result is inserted like any other and gets a short explanation in the
                    // tips box.
                    if (strDetail.IndexOf("NaN") >= 0)
                    {
                        m_tbTips.Text = "NaN = Not a Number. ";
                    }
                }
                else
                {
                    strDetail = item.SubItems[1].Text;
                    AddExpression(strDetail);
                }
            }
        }

        private void registerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            
        }

        private void bnCheckAll_Click(object sender, EventArgs e)
        {
            int nCount = lvLog.Items.Count;
            if (nCount <= 0) { return; }

        }

        /// <summary>
        /// Sets every row's checkbox to the Select All state; rows added later start unchecked. On
        /// an empty list nothing changes and the checkbox keeps its new state.
        /// </summary>
        private void cbCheckAll_CheckedChanged(object sender, EventArgs e)
        {
            int nCount = lvLog.Items.Count;
            if (nCount == 0) { return; }
            if (nCount > 0)
            {
                for (int nC = 0; nC < nCount; nC++)
                {
                    if (cbCheckAll.Checked)
                    {
                        lvLog.Items[nC].Checked = true;
                    }
                    else
                    {
                        lvLog.Items[nC].Checked = false;
                    }
                }
            }
        }

        private void convertToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the converter without blocking this window; each click creates another
            // instance.
            FormConvert frmConv = new FormConvert();
            frmConv.Show();
        }

        private void menuMain_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }
    }


}
