/*
 * Tests XCalculator and FileFunctions: most cases go through Calc, which checks the syntax with
 * NoSyntaxError, runs CalculateAll and then reads the result, the steps text or the error code.
 * The tests change static state, XCalculator.m_bIsDegree and FileFunctions.m_strPath, so parallel
 * runs are turned off and Dispose puts both back after every test and deletes that test's
 * temporary directory. User functions come from rows handed to TestFiles.FunctionFile, whose
 * returned path becomes FileFunctions.m_strPath; with no such file, no user function name is
 * known.
 */
using System;
using System.IO;
using Xunit;
using X_Calculator;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

public class CalculatorTests : IDisposable
{
    /// <summary>
    /// xUnit makes a new instance for each test, so every test gets its own directory.
    /// </summary>
    string m_strDir = TestFiles.NewDir();

    public void Dispose()
    {
        // Resets the shared statics to degrees and the file name xFunction.csv, so a test that
        // changes them does not carry over into the next one, even when an assertion has failed.
        XCalculator.m_bIsDegree = true;
        FileFunctions.m_strPath = "xFunction.csv";
        Directory.Delete(m_strDir, true);
    }

    /// <summary>
    /// Fails with the syntax reason as the message when the formula does not parse, and fails again
    /// unless the calculation ends with NoError; the returned object holds m_dbResult and
    /// m_strDetails.
    /// </summary>
    static XCalculator Calc(string strFormula)
    {
        XCalculator cal = new XCalculator(strFormula);
        Assert.True(cal.NoSyntaxError(strFormula), cal.m_strErrorSyn);
        cal.CalculateAll(strFormula);
        Assert.Equal(XCalculator.ErrorCode.NoError, cal.m_eResult);
        return cal;
    }

    // each row is one rule of the formula language
    [Theory]
    [InlineData("2+3*4", 14)]                 // * before +
    [InlineData("(2+3)*4", 20)]               // brackets
    [InlineData("10-4-3", 3)]                 // - from the left
    [InlineData("sqrt(9)+2^3", 11)]
    [InlineData("2^3^2", 512)]                // ^ from the right
    [InlineData("-2^2", -4)]                  // ^ before a leading minus
    [InlineData("2^-1", 0.5)]
    [InlineData("2*(-3)", -6)]
    [InlineData("10%3", 1)]
    [InlineData("2.0E+8/4", 50000000)]
    [InlineData("5.0E-3*2", 0.01)]
    [InlineData("1E+20", 1E+20)]              // what the box holds after a large result
    [InlineData("Pi", Math.PI)]
    [InlineData("3!", 6)]
    [InlineData("2*3!", 12)]                  // ! before *
    [InlineData("(9.98)!", 362880)]
    [InlineData("(-9)!", -362880)]
    [InlineData("0!", 1)]
    [InlineData("sum(99)", 4950)]
    [InlineData("sum(9.99)", 45)]
    [InlineData("sum(-9)", -45)]
    [InlineData("curt(27)", 3)]
    [InlineData("curt(-27)", -3)]
    [InlineData("log(2,16)", 4)]
    [InlineData("lg(100)", 2)]
    [InlineData("ln(exp(2))", 2)]
    public void CalculatesTheFormulaLanguage(string strFormula, double dbExpected)
    {
        // The third argument compares to 9 decimal places, so binary rounding in rows such as
        // 5.0E-3*2 or ln(exp(2)) does not fail them.
        Assert.Equal(dbExpected, Calc(strFormula).m_dbResult, 9);
    }

    [Fact]
    public void AnglesFollowDegreesOrRadians()
    {
        XCalculator.m_bIsDegree = true;
        // Compared as text, so sin(30) in degrees must print as exactly 0.5, not merely come
        // close.
        Assert.Equal("0.5", Calc("sin(30)").m_dbResult.ToString());
        Assert.Equal("30", Calc("arcsin(0.5)").m_dbResult.ToString());
        // sinh also takes degrees here: 90 becomes Pi/2 before the hyperbolic sine, as the
        // expected value shows.
        Assert.Equal(Math.Sinh(Math.PI / 2), Calc("sinh(90)").m_dbResult, 12);
        // From here on angles are radians.
        XCalculator.m_bIsDegree = false;
        Assert.Equal("1", Calc("sin(Pi/2)").m_dbResult.ToString());
        Assert.Equal(Math.PI / 4, Calc("arctan(1)").m_dbResult, 12);
    }

    [Fact]
    public void StepsAreListedInTheOrderComputed()
    {
        // The steps follow the evaluation order: sqrt first, then 3! before the power because !
        // binds tighter than ^, then the sum, joined by CR LF.
        Assert.Equal("sqrt(9) = 3\r\n3! = 6\r\n2 ^ 6 = 64\r\n3 + 64 = 67", Calc("sqrt(9)+2^3!").m_strDetails);
    }

    [Fact]
    public void NaNIsAResult()
    {
        // sqrt(-1) is not an error: Calc's NoError check passes and the result is NaN.
        Assert.True(double.IsNaN(Calc("sqrt(-1)").m_dbResult));
    }

    [Theory]
    [InlineData("1/0", "Division by zero")]
    [InlineData("2+10%(3-3)", "Remainder by zero")]
    public void DivisionByZeroIsAnErrorWithItsSteps(string strFormula, string strError)
    {
        // Calc is not used here because it would fail on the error code; DivideByZero is expected,
        // and both the error text and the steps carry the reason.
        XCalculator cal = new XCalculator(strFormula);
        Assert.True(cal.NoSyntaxError(strFormula));
        cal.CalculateAll(strFormula);
        Assert.Equal(XCalculator.ErrorCode.DivideByZero, cal.m_eResult);
        Assert.Contains(strError, cal.m_strErrorCalc);
        Assert.Contains(strError, cal.m_strDetails);
    }

    // each row is one kind of syntax error, with its own reason
    [Theory]
    [InlineData("(3", "Missing 1 ')'")]
    [InlineData("3)", "no matching '('")]
    [InlineData("*3", "missing the operand on its left")]
    [InlineData("2+", "can not end with '+'")]
    [InlineData("2+*3", "Two operators in a row")]
    [InlineData("!3", "'!' must follow")]
    [InlineData("1.2.3", "Malformed number '1.2.3'")]
    [InlineData("2E", "Malformed number '2E'")]
    [InlineData("foo(2)", "Unknown name 'foo'")]
    [InlineData("sqrt9", "must be followed by '('")]
    [InlineData("sqrt(1,2)", "takes 1 parameter(s), not 2")]
    [InlineData("log(2)", "takes 2 parameter(s), not 1")]
    [InlineData("2,3", "',' can only separate")]
    [InlineData("2Pi", "Missing an operator before 'Pi'")]
    [InlineData("3(4)", "Missing an operator before '(4)'")]
    [InlineData("()", "Missing an operand before ')'")]
    [InlineData("", "The formula is empty")]
    [InlineData("2#3", "Unknown character '#'")]
    public void SyntaxErrorsGiveAReason(string strFormula, string strReason)
    {
        // The reason only has to contain the given text, so each row fixes the key words of its
        // message, not the full wording.
        XCalculator cal = new XCalculator(strFormula);
        Assert.False(cal.NoSyntaxError(strFormula));
        Assert.Contains(strReason, cal.m_strErrorSyn);
    }

    [Fact]
    public void IgnoreSpaceEnterDropsSpacesAndEnters()
    {
        // Spaces, CR and LF are removed wherever they stand; only the helper is tested, so the
        // formula given to the constructor is empty.
        Assert.Equal("1+2*3", new XCalculator("").IgnoreSpaceEnter(" 1 +\r\n2 * 3\n"));
    }

    [Fact]
    public void ReservedNamesAreRefusedAsUserFunctions()
    {
        // IsReservedFun separates a built-in name such as sin or log from a free one such as hyp,
        // which a user function may take.
        FileFunctions fun = new FileFunctions();
        Assert.True(fun.IsReservedFun("sin"));
        Assert.True(fun.IsReservedFun("log"));
        Assert.False(fun.IsReservedFun("hyp"));
    }

    [Fact]
    public void UserFunctionsAreCalculatedFromTheFunctionFile()
    {
        // Each row is ID;name;parameter count;parameter names;formula;comment, and the third row
        // has a blank name list for its zero parameters.
        FileFunctions.m_strPath = TestFiles.FunctionFile(m_strDir,
            "7;hyp;2;x,y;sqrt(x^2+y^2);No Comment",
            "8;dbl;1;u;hyp(u,0)*2;calls another user function",
            "9;ten;0; ;10;no parameters");

        // hyp(3,4) = 5, dbl(2) = hyp(2,0)*2 = 4 and ten() = 10, so the sum is 19.
        XCalculator cal = Calc("hyp(3,4)+dbl(2)+ten()");
        Assert.Equal(19, cal.m_dbResult, 9);
        Assert.Contains("hyp(3,4) = 5", cal.m_strDetails);
        Assert.Contains("dbl(2) = 4", cal.m_strDetails);

        cal = new XCalculator("hyp(3)");
        Assert.False(cal.NoSyntaxError("hyp(3)"));
        Assert.Contains("takes 2 parameter(s), not 1", cal.m_strErrorSyn);
        // A function without parameters still needs its brackets: ten() passes, ten alone fails.
        Assert.False(cal.NoSyntaxError("ten"));
        Assert.Contains("must be followed by '('", cal.m_strErrorSyn);

        // a user formula is checked with its parameters replaced by 1, so x*y and calls pass
        FileFunctions fun = new FileFunctions();
        fun.LoadFile();
        // The third argument is the parameter count as text, and dbl may be called because
        // LoadFile has read it from the file above.
        Assert.True(fun.CheckInputFormula("x,y", "x*y+dbl(x)", "2"), fun.m_strError);
        Assert.False(fun.CheckInputFormula("x", "x+", "1"));
    }

    [Fact]
    public void AFunctionThatCallsItselfStops()
    {
        // loop calls itself with no end, so the calculation must stop and report FunctionError.
        FileFunctions.m_strPath = TestFiles.FunctionFile(m_strDir, "1;loop;1;u;loop(u)+1;No Comment");
        XCalculator cal = new XCalculator("loop(1)");
        Assert.True(cal.NoSyntaxError("loop(1)"));
        cal.CalculateAll("loop(1)");
        Assert.Equal(XCalculator.ErrorCode.FunctionError, cal.m_eResult);
    }

    [Fact]
    public void AMissingFunctionFileMeansNoUserFunctions()
    {
        // The path names a file that does not exist.
        FileFunctions.m_strPath = Path.Combine(m_strDir, "none.csv");
        XCalculator cal = new XCalculator("hyp(3,4)");
        Assert.False(cal.NoSyntaxError("hyp(3,4)"));
        Assert.Contains("Unknown name 'hyp'", cal.m_strErrorSyn);
        // Looking up names does not create the function file.
        Assert.False(File.Exists(FileFunctions.m_strPath));
    }
}
