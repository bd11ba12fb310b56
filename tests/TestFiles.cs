using System;
using System.IO;
using System.Windows.Forms;
using X_Calculator;

/// <summary>
/// Temporary folders and function files for the tests. FormMain reads xFunction.csv from
/// Application.StartupPath, which under the test host is the test platform's folder, so
/// ShippedFunctionFile puts the shipped file there while a form test runs.
/// </summary>
static class TestFiles
{
    public static string NewDir()
    {
        string strDir = Path.Combine(Path.GetTempPath(), "xcalc-" + Guid.NewGuid().ToString("N"));
        Directory.CreateDirectory(strDir);
        return strDir;
    }

    public static string FunctionFile(string strDir, params string[] strRecords)
    {
        string strPath = Path.Combine(strDir, "xFunction.csv");
        File.WriteAllText(strPath, FileFunctions.m_strTitle + "\nEntries: " + strRecords.Length + "\n" +
                                   FileFunctions.m_strTableTitle + "\n" + string.Join("\n", strRecords) + "\n");
        return strPath;
    }

    public static IDisposable ShippedFunctionFile()
    {
        string strTarget = Path.Combine(Application.StartupPath, "xFunction.csv");
        if (File.Exists(strTarget))
            return new Nothing();
        File.Copy("xFunction.csv", strTarget);
        return new Deleter(strTarget);
    }

    class Nothing : IDisposable { public void Dispose() { } }

    class Deleter : IDisposable
    {
        string m_strPath;
        public Deleter(string strPath) { m_strPath = strPath; }
        public void Dispose() { File.Delete(m_strPath); }
    }
}
