/*
 * These tests drive the calculator's windows by setting their private controls and invoking their
 * private event handlers through reflection, then reading the controls back. Each test gets a
 * fresh temporary folder in its constructor. It also gets the shipped function file placed where
 * FormMain looks for it. Static paths such as FileFunctions.m_strPath, FileLog.m_strPath and
 * FileRegData.m_strPath must be set before the form or file object that reads them is constructed.
 * Dispose puts the degree mode and the function path back to their defaults and removes the
 * folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using X_Calculator;

/// <summary>
/// The jobs of the windows, run through their own handlers. No path here may reach a MessageBox
/// or a modal dialog.
/// </summary>
public class FormTests : IDisposable
{
    /// <summary>
    /// A folder of its own per test instance, so files written by one test never meet another's.
    /// </summary>
    string m_strDir = TestFiles.NewDir();
    /// <summary>
    /// Held until Dispose, which removes the copied function file again if this instance put it
    /// there.
    /// </summary>
    IDisposable m_shipped = TestFiles.ShippedFunctionFile();

    public void Dispose()
    {
        m_shipped.Dispose();
        // The main-window test switches to radians through the radio button, so degree mode is
        // restored here for the tests that follow.
        XCalculator.m_bIsDegree = true;
        FileFunctions.m_strPath = "xFunction.csv";
        Directory.Delete(m_strDir, true);
    }

    /// <summary>
    /// Reads an instance field by name, public or not; a misspelt name makes GetField return null,
    /// and the test fails with a NullReferenceException.
    /// </summary>
    static T Get<T>(object o, string strName)
    {
        return (T)o.GetType().GetField(strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).GetValue(o);
    }

    /// <summary>
    /// With no args, the handler is called with the object itself as sender and EventArgs.Empty,
    /// which fits the usual (sender, e) click handler shape.
    /// </summary>
    static void Call(object o, string strName, params object[] args)
    {
        o.GetType().GetMethod(strName, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic)
         .Invoke(o, args.Length > 0 ? args : new object[] { o, EventArgs.Empty });
    }

    /// <summary>
    /// Types the formula and presses Go, the same path a user takes.
    /// </summary>
    static void Go(FormMain form, string strFormula)
    {
        Get<TextBox>(form, "tBoxFormula").Text = strFormula;
        Call(form, "bnGo_Click");
    }

    [Fact]
    public void MainWindowCalculatesAndShowsTheSteps()
    {
        FormMain form = new FormMain();
        ListView lvLog = Get<ListView>(form, "lvLog");
        TextBox tbDetails = Get<TextBox>(form, "m_tbDetails");

        // sqrt(9) + 2^3 is 3 + 8 = 11; column 1 of the row holds the formula, column 2 holds "= "
        // and the result, and the formula box is replaced by the bare result.
        Go(form, "sqrt(9) + 2^3");
        Assert.Equal("sqrt(9) + 2^3", lvLog.Items[0].SubItems[1].Text);
        Assert.Equal("= 11", lvLog.Items[0].SubItems[2].Text);
        Assert.Equal("11", Get<TextBox>(form, "tBoxFormula").Text);

        Get<RadioButton>(form, "m_raRadians").Checked = true;
        // sin(Pi/2) gives 1 only in radians.
        Go(form, "sin(Pi/2)");
        Assert.Equal("= 1", lvLog.Items[1].SubItems[2].Text);

        // an error adds no row and shows its steps
        Go(form, "2+1/0");
        // Still the two rows from the successful formulas.
        Assert.Equal(2, lvLog.Items.Count);
        Assert.StartsWith("Error! Division by zero", tbDetails.Text);
        Assert.Contains("1 / 0: Division by zero.", tbDetails.Text);

        // clicking a row shows its steps
        form.Show();
        Rectangle rcRow = lvLog.Items[0].Bounds;
        // The click point is 100 pixels into the first row and halfway down it, so it lands on
        // that row rather than on the header.
        Call(form, "lvLog_MouseDown", lvLog, new MouseEventArgs(MouseButtons.Left, 1, rcRow.X + 100, rcRow.Y + rcRow.Height / 2, 0));
        Assert.Contains("sqrt(9) = 3\r\n2 ^ 3 = 8\r\n3 + 8 = 11", tbDetails.Text);

        // Marks the rows as saved, the state in which, per the save test, the form clears its log
        // without asking.
        form.m_bLogSaved = true;
        form.Dispose();
    }

    [Fact]
    public void TipLineShowsTheSyntax()
    {
        FormMain form = new FormMain();
        TextBox tbTips = Get<TextBox>(form, "m_tbTips");

        TextBox tBoxFormula = Get<TextBox>(form, "tBoxFormula");
        tBoxFormula.Text = "(3";
        // "(3" opens one bracket and closes none, so the tip line turns pink and counts one
        // missing ')'.
        form.CheckSyntax();
        Assert.Equal(Color.LightPink, tbTips.BackColor);
        Assert.Equal("Missing 1 ')'.", tbTips.Text);

        // The caret sits after "3", so the bracket button makes the formula "(3)".
        tBoxFormula.SelectionStart = 2;
        Call(form, "bnBracketR_Click");
        Assert.Equal(Color.LightGreen, tbTips.BackColor);
        Assert.Equal("Syntax OK.", tbTips.Text);
        form.Dispose();
    }

    [Fact]
    public void SaveWritesTheCheckedRowsToTheLog()
    {
        // Set before the form is built, so the log goes to this test's folder.
        FileLog.m_strPath = Path.Combine(m_strDir, "xLog.txt");
        FormMain form = new FormMain();
        ListView lvLog = Get<ListView>(form, "lvLog");
        Go(form, "2+3");
        Go(form, "4*5");

        lvLog.Items[0].Checked = true;
        Call(form, "BnLogSave_Click");
        // Only the checked first row is written: a "formula = result" line, its steps, and a blank
        // line; the carriage returns are stripped so the check does not depend on line endings.
        Assert.Equal("2+3 = 5\n2 + 3 = 5\n\n", File.ReadAllText(FileLog.m_strPath).Replace("\r", ""));
        // One row is still unsaved.
        Assert.False(form.m_bLogSaved);

        // with every row saved, Delete empties the list without asking
        Get<CheckBox>(form, "cbCheckAll").Checked = true;
        Call(form, "BnLogSave_Click");
        Assert.True(form.m_bLogSaved);
        // Contains rather than Equal, so the check holds whether or not the 2+3 record is written
        // again.
        Assert.Contains("4*5 = 20\n4 * 5 = 20", File.ReadAllText(FileLog.m_strPath).Replace("\r", ""));
        Call(form, "bnLogClear_Click");
        Assert.Empty(lvLog.Items);
        Assert.Empty(form.m_alDetails);
        form.Dispose();
    }

    [Fact]
    public void FunctionEditorAddsUpdatesAndDeletes()
    {
        // One record in the field order ID;name;parameter count;parameter names;formula;comment.
        FileFunctions.m_strPath = TestFiles.FunctionFile(m_strDir, "1;mid;2;x,y;(x+y)/2;No Comment");
        FormFunction form = new FormFunction();
        ListBox lbFunctions = Get<ListBox>(form, "lbFunctions");
        Get<TextBox>(form, "tbID").Text = "7";
        Get<TextBox>(form, "tbName").Text = "hyp";
        Get<TextBox>(form, "tbNuOfPa").Text = "2";
        Get<TextBox>(form, "tbPaNames").Text = "x,y";
        Get<TextBox>(form, "tbFormula").Text = "sqrt(x^2+y^2)";
        Call(form, "bnAdd_Click");
        // The list shows each function as "ID: name", in ID order here.
        Assert.Equal(new object[] { "1: mid", "7: hyp" }, new object[] { lbFunctions.Items[0], lbFunctions.Items[1] });
        XCalculator cal = new XCalculator("hyp(3,4)");
        cal.CalculateAll("hyp(3,4)");
        // A new calculator sees the added function at once: sqrt(3^2+4^2) = sqrt(25) = 5.
        Assert.Equal(5, cal.m_dbResult);

        // y stands in the name hyp now, so an update takes other parameter names
        lbFunctions.SelectedIndex = 1;
        // Selecting the row fills the edit fields from the stored function.
        Assert.Equal("sqrt(x^2+y^2)", Get<TextBox>(form, "tbFormula").Text);
        Get<TextBox>(form, "tbPaNames").Text = "u,v";
        Get<TextBox>(form, "tbFormula").Text = "u+v";
        Call(form, "bnUpdate_Click");
        cal = new XCalculator("hyp(3,4)");
        cal.CalculateAll("hyp(3,4)");
        // After the update, hyp(3,4) is 3 + 4 = 7.
        Assert.Equal(7, cal.m_dbResult);

        // The first delete removes the selected hyp; mid is then selected and deleted.
        Call(form, "bnDelete_Click");
        lbFunctions.SelectedIndex = 0;
        Call(form, "bnDelete_Click");
        Assert.Empty(lbFunctions.Items);
        // a file with no functions still loads
        Assert.True(FileFunctions.IsFunctionFile(FileFunctions.m_strPath));
        form.Dispose();
    }

    [Fact]
    public void FunctionChecksNameTheField()
    {
        FileFunctions.m_strPath = TestFiles.FunctionFile(m_strDir, "1;mid;2;x,y;(x+y)/2;No Comment");
        FileFunctions fun = new FileFunctions();
        fun.LoadFile();
        // The arguments follow the order ID, name, parameter count, parameter names, formula and
        // comment; m_eSynErLocation names the field that failed.
        Assert.False(fun.CheckInput("8", "", "1", "z", "z", "", false));
        Assert.Equal("The name of function can not be empty.", fun.m_strError);
        Assert.False(fun.CheckInput("8", "sin", "1", "z", "z", "", false));
        Assert.Equal("The name of function is reserved.", fun.m_strError);
        Assert.Equal(FileFunctions.eSynErLocation.FunctionName, fun.m_eSynErLocation);
        // "z+" ends in an operator, so the formula field is blamed.
        Assert.False(fun.CheckInput("9", "half", "1", "z", "z+", "", false));
        Assert.Equal(FileFunctions.eSynErLocation.FFormula, fun.m_eSynErLocation);

        // the file keeps only IDs above zero, and an Int16 overflow is refused, not thrown
        Assert.False(fun.CheckInput("0", "half", "1", "z", "z/2", "", false));
        Assert.Equal(FileFunctions.eSynErLocation.FunctionID, fun.m_eSynErLocation);
        // 40000 is above Int16.MaxValue (32767).
        Assert.False(fun.CheckInput("40000", "half", "1", "z", "z/2", "", false));
        Assert.Equal(FileFunctions.eSynErLocation.FunctionID, fun.m_eSynErLocation);
        Assert.False(fun.CheckInput("9", "half", "40000", "z", "z/2", "", false));
        Assert.Equal(FileFunctions.eSynErLocation.NumberOfPa, fun.m_eSynErLocation);
    }

    [Fact]
    public void MainWindowListsTheFunctionsOfAValidFile()
    {
        FormMain form = new FormMain();
        ComboBox cbFunctions = Get<ComboBox>(form, "cbFunctions");
        // With no path set, the form reads the shipped file, whose first function mid takes two
        // parameters; entries read "name:count".
        Assert.Equal("mid:2", cbFunctions.Items[0]);

        FileFunctions.m_strPath = TestFiles.FunctionFile(m_strDir, "7;hyp;2;x,y;sqrt(x^2+y^2);No Comment");
        // Reloads the combo box from the file now pointed to, replacing the shipped entries.
        form.ShowSDFunctions();
        Assert.Equal(new object[] { "hyp:2" }, new object[] { cbFunctions.Items[0] });

        string strOther = Path.Combine(m_strDir, "other.csv");
        File.WriteAllText(strOther, "a,b,c\n1,2,3\n");
        // A CSV without the function file's title lines is not taken as a function file.
        Assert.False(FileFunctions.IsFunctionFile(strOther));
        form.Dispose();
    }

    [Fact]
    public void LicenceRecordKeepsTheTrialAndTheKey()
    {
        FileRegData.m_strPath = Path.Combine(m_strDir, "xRegData.txt");
        FileRegData reg = new FileRegData();
        // The record file does not exist yet in the new folder.
        Assert.True(reg.m_bFirtStart);
        reg.DataSave("N", "NOTRE", "NOTRE", "NOTRE", "NOTRE", "NOTRE");
        // Each FileRegData is closed before a form opens the same file.
        reg.Close();
        FormRegister form = new FormRegister();
        // A trial started today has all 30 days left.
        Assert.StartsWith("This is a trial version, you have 30 days left", Get<Label>(form, "lbMsg").Text);
        Assert.False(form.m_bOver30Day);
        form.Dispose();

        DateTime dtStart = DateTime.Now.AddDays(-35);
        // A record written by hand: flag, five key groups, then the trial's start date as
        // year;month;day.
        File.WriteAllText(FileRegData.m_strPath, "Y;NOTRE;NOTRE;NOTRE;NOTRE;NOTRE;" + dtStart.Year + ";" + dtStart.Month + ";" + dtStart.Day);
        reg = new FileRegData();
        Assert.False(reg.m_bFirtStart);
        Assert.False(reg.IsRegister());             // "Y" by hand, with no valid key
        reg.Close();
        form = new FormRegister();
        // Started 35 days ago: 35 - 30 = 5 days over.
        Assert.Contains("(5 days over due)", Get<Label>(form, "lbMsg").Text);
        Assert.True(form.m_bOver30Day);
        form.Dispose();

        reg = new FileRegData();
        // A key built from entries of the five ProductKey groups is accepted, and the saved start
        // date is kept.
        Assert.True(reg.DataSave("Y", ProductKey.m_Group1[2], ProductKey.m_Group2[4], ProductKey.m_Group3[6], ProductKey.m_Group4[8], ProductKey.m_Group5[10]));
        Assert.True(reg.IsRegister());
        Assert.Equal(dtStart.Day.ToString(), reg.m_strDay);
        reg.Close();
        form = new FormRegister();
        // Once registered, OK is disabled and the stored key is shown.
        Assert.False(Get<Button>(form, "bnOK").Enabled);
        Assert.Equal(ProductKey.m_Group1[2], Get<TextBox>(form, "tbKey1").Text);
        form.Dispose();
    }

    [Fact]
    public void ConverterConvertsLengthAndWeight()
    {
        FormConvert form = new FormConvert();
        Label lbResult = Get<Label>(form, "lbResult");
        Get<TextBox>(form, "tbValue").Text = "1";
        Get<ComboBox>(form, "cbFrom").SelectedItem = "mile";
        Get<ComboBox>(form, "cbTo").SelectedItem = "kilometre";
        Call(form, "bnConvert_Click");
        // 1 mile is 1.609344 km by definition.
        Assert.Equal("1 mile = 1.609344 kilometre", lbResult.Text);

        // Changing the category reloads the unit lists, so the target becomes kilogram without
        // being chosen.
        Get<ComboBox>(form, "cbCategory").SelectedItem = "Weight";
        Get<ComboBox>(form, "cbFrom").SelectedItem = "pound";
        Call(form, "bnConvert_Click");
        // 1 pound is 0.45359237 kg by definition.
        Assert.Equal("1 pound = 0.45359237 kilogram", lbResult.Text);

        Get<TextBox>(form, "tbValue").Text = "one";
        Call(form, "bnConvert_Click");
        // Text that does not parse as a number gives a message instead of a result.
        Assert.Equal("Please input a number.", lbResult.Text);
        form.Dispose();
    }

    [Fact]
    public void AboutShowsTitleAndVersion()
    {
        FormAbout form = new FormAbout();
        Assert.Equal("Xmart Calculator", Get<Label>(form, "lbTitle").Text);
        Assert.Equal("Version 1.0.0", Get<Label>(form, "lbVersion").Text);
        form.Dispose();
    }
}
