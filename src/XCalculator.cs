/*
 * Evaluates arithmetic formulas that may call built-in and user-defined functions, keeps the
 * user-defined functions in a semicolon-separated text file, and checks a five-part key.
 * XCalculator reads a formula by recursive descent over one shared string and read position. A
 * name that is not built in is looked up in a FileFunctions buffer, which is loaded from the file
 * on first need; the stored formula of that function is then read by the same parser with its
 * parameters bound, and the caller's place is restored afterwards. FileFunctions mirrors the file
 * in its sEachFunction array: UpdateFunction, AddNewFunction and DeleteFunction rewrite the file
 * and then call BufferAllFunctions to read it back. Its CheckInput methods test a new or changed
 * function, running XCalculator.NoSyntaxError on the formula with each parameter replaced by 1.
 * ProductKey.KeysAreOK accepts five strings when each one appears in its own group array.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;              // for StreamReader;
using System.Text.RegularExpressions;
using Microsoft.Win32;

namespace X_Calculator
{
    /// <summary>
    /// Checks and calculates a formula. The formula is read left to right by one small parser:
    /// ! first, then ^, then a leading minus, then * / %, then + -. NoSyntaxError only checks it,
    /// CalculateAll also keeps every step in m_strDetails, one a line.
    /// </summary>
    public class XCalculator
    {
        /// <summary>
        /// SyntaxError comes from the parser in both modes; DivideByZero (from Step) and
        /// FunctionError (from UserFunction) are raised only while calculating. NoError means
        /// CalculateAll finished.
        /// </summary>
        public enum ErrorCode { NoError, DivideByZero, SyntaxError, FunctionError };

        /// <summary>
        /// Static, so one setting serves every instance; BuiltIn reads it on each call, so a change
        /// takes effect on the next function evaluated.
        /// </summary>
        public static bool m_bIsDegree = true;                  // angles in degrees, or in radians

        // every built-in name, which a user function can not take
        public static string[] m_strReserved = { "sqrt", "curt", "ln", "exp", "lg", "log", "sum",
                                                 "sin", "cos", "tan", "arcsin", "arccos", "arctan",
                                                 "sinh", "cosh", "tanh", "Pi" };

        /// <summary>
        /// Only stored here; NoSyntaxError and CalculateAll parse the string passed to them, not
        /// this field.
        /// </summary>
        public string m_strFormula;                             // the formula given
        /// <summary>
        /// Written by NoSyntaxError on failure and by CalculateAll when its error is a syntax
        /// error; it keeps the old text after a later success.
        /// </summary>
        public string m_strErrorSyn;                            // the reason of the last syntax error
        public string m_strErrorCalc;                           // the reason of the last calculation error
        public string m_strDetails;                             // the steps of the calculation, one a line
        public double m_dbResult;                               // the result
        /// <summary>
        /// CalculateAll resets it to NoError before each run and sets it from the thrown code on
        /// failure; NoSyntaxError never touches it.
        /// </summary>
        public ErrorCode m_eResult;                             // whether the calculation went well

        /// <summary>
        /// The parser works on this one string; UserFunction swaps in a function's formula and puts
        /// the caller's text back afterwards.
        /// </summary>
        private string m_strExpr;                               // the text being read
        /// <summary>
        /// Index of the next unread character; every read method advances it past what it takes, so
        /// the methods must run in the order the grammar calls them.
        /// </summary>
        private int m_iPos;                                     // the place being read in m_strExpr
        /// <summary>
        /// When false, AddStep records nothing, Step does not raise division by zero, and
        /// UserFunction returns 1 without reading the function's formula.
        /// </summary>
        private bool m_bCalc;                                   // calculate, or only check the syntax
        /// <summary>
        /// Empty at the top level. ReadName looks here after "Pi" but before built-in and user
        /// functions, so a parameter named like a built-in hides it.
        /// </summary>
        private Dictionary<string, double> m_dicParams;         // the parameters of the user function being calculated
        /// <summary>
        /// Replaced by a new list in each Evaluate, so steps from an earlier call never mix in.
        /// </summary>
        private List<string> m_lsSteps;                         // the steps, in the order computed
        /// <summary>
        /// Null until the first name that is not reserved is read; after that it is kept for the
        /// life of this instance, so the file is not reread by later calls.
        /// </summary>
        private FileFunctions m_fFunctions;                     // the user functions, loaded when a name needs them
        /// <summary>
        /// Reset by Evaluate; UserFunction raises it around each nested formula and refuses to go
        /// past 100.
        /// </summary>
        private int m_iDepth;                                   // how deep user functions call each other

        /// <summary>
        /// Thrown from any depth of the recursion and caught only in NoSyntaxError and
        /// CalculateAll, so the first error ends the whole read.
        /// </summary>
        private class CalcException : Exception                 // stops reading at the first error
        {
            public ErrorCode m_eCode;
            public CalcException(ErrorCode eCode, string strMsg) : base(strMsg) { m_eCode = eCode; }
        }

        // constructor
        public XCalculator(string strFormula)
        {
            // Nothing is parsed here; the result fields start out as for a successful run with
            // result 0.
            m_strFormula = strFormula;
            m_strErrorSyn = "No Error";
            m_strErrorCalc = "No Error";
            m_strDetails = "";
            m_dbResult = 0;
            m_eResult = ErrorCode.NoError;
        }

        /// <summary>
        /// The parser has no whitespace skipping, so callers strip first: "1 + 2\r\n" becomes
        /// "1+2". Tabs are kept and later give "Unknown character".
        /// </summary>
        public string IgnoreSpaceEnter(string strInput)         // drop spaces and enters
        {
            return strInput.Replace(" ", "").Replace("\r", "").Replace("\n", "");
        }

        /// <summary>
        /// Runs the parser with calculation off, so only SyntaxError can be thrown by it;
        /// user-defined names are still looked up and their argument counts checked.
        /// </summary>
        public bool NoSyntaxError(string strFormula)
        {
            try
            {
                // Only CalcException is caught here; any other exception passes on to the caller.
                Evaluate(strFormula, false);
                return true;
            }
            catch (CalcException exp)
            {
                m_strErrorSyn = exp.Message;
                return false;
            }
        }

        /// <summary>
        /// On failure m_dbResult keeps the value of the previous call; callers must look at
        /// m_eResult before using it.
        /// </summary>
        public void CalculateAll(string strFormula)
        {
            // Reset first so a failure from an earlier call does not stick to this one.
            m_eResult = ErrorCode.NoError;
            try
            {
                m_dbResult = Evaluate(strFormula, true);
            }
            catch (CalcException exp)
            {
                m_eResult = exp.m_eCode;
                m_strErrorCalc = exp.Message;
                // A syntax error is copied to both message fields, so either can be shown.
                if (exp.m_eCode == ErrorCode.SyntaxError)
                    m_strErrorSyn = exp.Message;
            }
            // Runs after success and failure alike, so the steps done before an error remain. For
            // "1/(2-2)" the lines are "2 - 2 = 0" and "1 / 0: Division by zero.".
            m_strDetails = string.Join("\r\n", m_lsSteps.ToArray());
        }

        /// <summary>
        /// Sets the mode before reading, since Step and AddStep consult m_bCalc during the read;
        /// the user-function buffer is deliberately not reset.
        /// </summary>
        private double Evaluate(string strFormula, bool bCalc)
        {
            m_bCalc = bCalc;
            m_lsSteps = new List<string>();
            m_dicParams = new Dictionary<string, double>();
            m_iDepth = 0;
            return ReadFormula(strFormula);
        }

        /// <summary>
        /// Used for the top-level formula and for each user function's formula. The bracket count
        /// runs first: "(1+2" gives "Missing 1 ')'." and ")(" gives "A ')' has no matching '('.".
        /// </summary>
        private double ReadFormula(string strFormula)           // read one whole formula
        {
            int iDepth = 0;                                     // brackets must pair before anything is read
            foreach (char c in strFormula)
            {
                if (c == '(') iDepth++;
                if (c == ')' && --iDepth < 0)
                    throw Syntax("A ')' has no matching '('.");
            }
            if (iDepth > 0)
                throw Syntax("Missing " + iDepth.ToString() + " ')'.");

            // Overwrites the shared reading state; UserFunction saves and restores it around a
            // nested call.
            m_strExpr = strFormula;
            m_iPos = 0;
            double dbResult = ReadSum();
            // Text left over means an operand was followed by something no level takes: in "2(3)"
            // ReadSum stops at '(' and the error is "Missing an operator before '(3)'.".
            if (m_iPos < m_strExpr.Length)
                throw Unexpected();
            return dbResult;
        }

        private char Peek()
        {
            // '\0' past the end matches no operator test, so every loop stops at the end of the
            // text.
            return m_iPos < m_strExpr.Length ? m_strExpr[m_iPos] : '\0';
        }

        private CalcException Syntax(string strMsg)
        {
            return new CalcException(ErrorCode.SyntaxError, strMsg);
        }

        /// <summary>
        /// Returns the exception rather than throwing it, so callers write "throw Unexpected()";
        /// the message depends on the character at m_iPos.
        /// </summary>
        private CalcException Unexpected()                      // what stands after a whole operand
        {
            char c = Peek();
            if (c == ',')
                return Syntax("',' can only separate the parameters of a function.");
            if (char.IsLetterOrDigit(c) || c == '.' || c == '(')
                return Syntax("Missing an operator before '" + m_strExpr.Substring(m_iPos) + "'.");
            // For example "2#" gives "Unknown character '#'.".
            return Syntax("Unknown character '" + c + "'.");
        }

        /// <summary>
        /// Left to right: "8-3-2" is Step(8,'-',3) = 5, then Step(5,'-',2) = 3, recording "8 - 3 =
        /// 5" and "5 - 2 = 3".
        /// </summary>
        private double ReadSum()                                // + -
        {
            double dbLeft = ReadProduct();
            while (Peek() == '+' || Peek() == '-')
            {
                char cOp = m_strExpr[m_iPos++];
                dbLeft = Step(dbLeft, cOp, ReadProduct());
            }
            return dbLeft;
        }

        /// <summary>
        /// Operands come through ReadMinus, so "2*-3" is -6, while "2*+3" reaches ReadOperand at
        /// '+' and fails with "Two operators in a row: '*+'.".
        /// </summary>
        private double ReadProduct()                            // * / %
        {
            double dbLeft = ReadMinus();
            while (Peek() == '*' || Peek() == '/' || Peek() == '%')
            {
                char cOp = m_strExpr[m_iPos++];
                dbLeft = Step(dbLeft, cOp, ReadMinus());
            }
            return dbLeft;
        }

        /// <summary>
        /// Sits below ^, so "-2^2" is -(2^2) = -4; "--3" is 3 and "2--3" is Step(2,'-',-3) = 5. The
        /// negation itself is not recorded as a step.
        /// </summary>
        private double ReadMinus()                              // a leading minus
        {
            if (Peek() != '-')
                return ReadPower();
            m_iPos++;
            return -ReadMinus();
        }

        /// <summary>
        /// The right side goes back through ReadMinus and so to ReadPower again, which gives right
        /// association and allows "2^-1" = 0.5; 2^3^2 is Step(2,'^',Step(3,'^',2)) = 2^9 = 512.
        /// </summary>
        private double ReadPower()                              // ^, from the right: 2^3^2 = 2^9
        {
            double dbBase = ReadFactorial();
            if (Peek() != '^')
                return dbBase;
            m_iPos++;
            return Step(dbBase, '^', ReadMinus());
        }

        /// <summary>
        /// Binds tightest and repeats: "3!!" is (3!)! = 720 with steps "3! = 6" and "6! = 720";
        /// "2^3!" is 2^6 = 64.
        /// </summary>
        private double ReadFactorial()                          // !
        {
            double dbValue = ReadOperand();
            while (Peek() == '!')
            {
                m_iPos++;
                double dbResult = Factorial(dbValue);
                AddStep(ToText(dbValue) + "! = " + ToText(dbResult));
                dbValue = dbResult;
            }
            return dbValue;
        }

        /// <summary>
        /// Only a digit or '.', a letter, or '(' starts an operand; every other character only
        /// chooses the wording of the syntax error.
        /// </summary>
        private double ReadOperand()                            // a number, Pi, a name, or a bracket
        {
            char c = Peek();
            if (char.IsDigit(c) || c == '.')
                return ReadNumber();
            if (FileFunctions.IsLetter(c))                      // names are made of A-Z and a-z
                return ReadName();
            if (c == '(')
            {
                m_iPos++;
                // A bracket holds a whole sum, and its closing ')' must come next or the error
                // depends on what stands there.
                double dbValue = ReadSum();
                if (Peek() != ')')
                    throw Unexpected();
                m_iPos++;
                return dbValue;
            }

            // The character before the operand, used only to word the messages below.
            char cLeft = m_iPos > 0 ? m_strExpr[m_iPos - 1] : '\0';
            if (c == '\0')
                throw Syntax(m_iPos == 0 ? "The formula is empty." : "The formula can not end with '" + cLeft + "'.");
            if (c == '!')
                throw Syntax("'!' must follow a number or a ')'.");
            // '-' is not in this list because ReadMinus has already taken a leading minus. "*2",
            // "(*2)" or "log(2,*3)" lack a left operand; "2+*3" has two operators in a row.
            if ("+*/%^".IndexOf(c) >= 0)
            {
                if (m_iPos == 0 || cLeft == '(' || cLeft == ',')
                    throw Syntax("Operator '" + c + "' is missing the operand on its left.");
                throw Syntax("Two operators in a row: '" + cLeft + c + "'.");
            }
            // "()" gives "Missing an operand before ')'." and "log(,2)" gives the same with ','.
            // Empty brackets after a function taking no parameters never reach this point.
            if (c == ')' || c == ',')
                throw Syntax("Missing an operand before '" + c + "'.");
            throw Unexpected();
        }

        /// <summary>
        /// Takes digits and dots, then an optional uppercase 'E' with sign and digits. The mantissa
        /// needs one digit or more and at most one '.', so "1.2.3", "." and "2E" are malformed. A
        /// lowercase 'e' is not taken: "2e3" stops after "2" and fails with "Missing an operator
        /// before 'e3'.".
        /// </summary>
        private double ReadNumber()                             // 12, 0.5, 2.0E+8, 5.0E-3
        {
            int iStart = m_iPos;
            while (char.IsDigit(Peek()) || Peek() == '.')
                m_iPos++;
            string strMantissa = m_strExpr.Substring(iStart, m_iPos - iStart);
            bool bOK = strMantissa.Replace(".", "").Length > 0 &&
                       strMantissa.IndexOf('.') == strMantissa.LastIndexOf('.');
            if (Peek() == 'E')
            {
                m_iPos++;
                if (Peek() == '+' || Peek() == '-')
                    m_iPos++;
                int iDigits = m_iPos;
                while (char.IsDigit(Peek()))
                    m_iPos++;
                bOK = bOK && m_iPos > iDigits;
            }
            string strNumber = m_strExpr.Substring(iStart, m_iPos - iStart);
            if (!bOK)
                throw Syntax("Malformed number '" + strNumber + "'.");
            // Invariant culture makes '.' the decimal point whatever the system locale; ".5" reads
            // as 0.5.
            return double.Parse(strNumber, System.Globalization.CultureInfo.InvariantCulture);
        }

        /// <summary>
        /// Reads the longest run of letters as one name, so "sinx" is a single unknown name, not
        /// sin of x. "Pi" wins first, then parameters, then built-in names, then user functions.
        /// </summary>
        private double ReadName()                               // Pi, a parameter, or a function
        {
            int iStart = m_iPos;
            while (FileFunctions.IsLetter(Peek()))
                m_iPos++;
            string strName = m_strExpr.Substring(iStart, m_iPos - iStart);

            if (strName == "Pi")
                return Math.PI;
            // A parameter is a plain value and takes no brackets.
            if (m_dicParams.ContainsKey(strName))
                return m_dicParams[strName];

            int iUser = -1;                                     // the index of a user function
            // Every built-in takes one argument except log, which takes the base first and then
            // the value.
            int iNeeded = strName == "log" ? 2 : 1;
            // Only names outside the reserved list are searched in the user functions, which may
            // load the file on the first search.
            if (Array.IndexOf(m_strReserved, strName) < 0)
            {
                iUser = FindUserFunction(strName);
                if (iUser < 0)
                    throw Syntax("Unknown name '" + strName + "'.");
                iNeeded = m_fFunctions.sEachFunction[iUser].iParameter;
            }
            // "sin30" reads the name "sin", finds '3' and fails here.
            if (Peek() != '(')
                throw Syntax("Function '" + strName + "' must be followed by '('.");
            m_iPos++;

            List<double> lsArgs = new List<double>();
            // Empty brackets count as no arguments only when none are needed; "sqrt()" instead
            // goes to ReadSum, which fails with "Missing an operand before ')'.".
            if (Peek() == ')' && iNeeded == 0)
                m_iPos++;
            else
            {
                // Each argument is a whole sum, separated by ',' and ended by ')'; anything else
                // after an argument is an error.
                while (true)
                {
                    lsArgs.Add(ReadSum());
                    if (Peek() == ',')
                    {
                        m_iPos++;
                        continue;
                    }
                    if (Peek() != ')')
                        throw Unexpected();
                    m_iPos++;
                    break;
                }
            }
            // Counted after all arguments are read: "log(8)" gives "Function 'log' takes 2
            // parameter(s), not 1.".
            if (lsArgs.Count != iNeeded)
                throw Syntax("Function '" + strName + "' takes " + iNeeded.ToString() + " parameter(s), not " + lsArgs.Count.ToString() + ".");

            // The call's step is added after its arguments' steps and any nested steps, so
            // "sqrt(2*8)" records "2 * 8 = 16" and then "sqrt(16) = 4".
            double dbResult = iUser < 0 ? BuiltIn(strName, lsArgs) : UserFunction(iUser, lsArgs);
            string[] strArgs = lsArgs.ConvertAll(ToText).ToArray();
            AddStep(strName + "(" + string.Join(",", strArgs) + ") = " + ToText(dbResult));
            return dbResult;
        }

        /// <summary>
        /// The file is loaded only when it exists and passes IsFunctionFile; otherwise m_fFunctions
        /// stays with iEntries at -1 and every search returns -1 without touching the disk again.
        /// </summary>
        private int FindUserFunction(string strName)            // -1 when there is no such user function
        {
            if (m_fFunctions == null)
            {
                m_fFunctions = new FileFunctions();
                // a missing file just means that there are no user functions
                if (m_fFunctions.HasThisFile(FileFunctions.m_strPath) && FileFunctions.IsFunctionFile(FileFunctions.m_strPath))
                    m_fFunctions.LoadFile();
            }
            // With iEntries at -1 or 0 the loop does not run, so the name is unknown.
            for (int i = 0; i < m_fFunctions.iEntries; i++)
            {
                if (m_fFunctions.sEachFunction[i].strFName == strName)
                    return i;
            }
            return -1;
        }

        /// <summary>
        /// In check mode returns 1 without reading the function's formula. When calculating, it
        /// binds the arguments to the parameter names, reads the stored formula with the same
        /// parser, and restores the caller's text, position and parameters.
        /// </summary>
        private double UserFunction(int iUser, List<double> lsArgs)
        {
            if (!m_bCalc)                                       // its own formula was checked when it was saved
                return 1;

            FileFunctions.OneFunction oneFun = m_fFunctions.sEachFunction[iUser];
            // Stops a chain of user function calls, direct or through other functions, at 100
            // nested levels with FunctionError.
            if (m_iDepth >= 100)
                throw new CalcException(ErrorCode.FunctionError, "Function '" + oneFun.strFName + "' calls itself too deeply.");

            // A CalcException from the nested formula skips the restore below and ends the whole
            // evaluation; Evaluate resets this state on its next call.
            string strExpr = m_strExpr;                         // keep the place in the calling formula
            int iPos = m_iPos;
            Dictionary<string, double> dicParams = m_dicParams;

            m_dicParams = new Dictionary<string, double>();
            // Names pair with arguments by position; the loop stops at the shorter list. A stored
            // list of " " trims to the name "".
            string[] strNames = oneFun.strParaNames.Split(',');
            for (int i = 0; i < lsArgs.Count && i < strNames.Length; i++)
                m_dicParams[strNames[i].Trim()] = lsArgs[i];

            m_iDepth++;
            // Stored formulas may hold spaces or line breaks, which the parser does not skip;
            // ReadFormula also checks their brackets again.
            double dbResult = ReadFormula(IgnoreSpaceEnter(oneFun.strFFormula));
            m_iDepth--;

            m_strExpr = strExpr;
            m_iPos = iPos;
            m_dicParams = dicParams;
            return dbResult;
        }

        /// <summary>
        /// x is the last argument, which for every function but log is the only one. "Pi" returns
        /// before this point, so the default case is reached only by "tanh".
        /// </summary>
        private double BuiltIn(string strName, List<double> lsArgs)
        {
            double x = lsArgs[lsArgs.Count - 1];
            // In degree mode sin(90) gets π/2 and gives 1; the hyperbolic functions are given the
            // converted value as well.
            double dbAngle = m_bIsDegree ? x * Math.PI / 180 : x;     // what sin, cos, tan and sinh, cosh, tanh take
            // In degree mode arcsin(1) is π/2 times 180/π = 90.
            double dbToAngle = m_bIsDegree ? 180 / Math.PI : 1;       // what arcsin, arccos and arctan give
            switch (strName)
            {
                case "sqrt": return Math.Sqrt(x);
                // Math.Pow gives NaN for a negative base with a fractional exponent, so the sign
                // is taken out: curt(-8) is -Pow(8, 1/3) = -2.
                case "curt": return x < 0 ? -Math.Pow(-x, 1.0 / 3) : Math.Pow(x, 1.0 / 3);
                case "ln": return Math.Log(x);
                case "exp": return Math.Exp(x);
                case "lg": return Math.Log10(x);
                // log(b, x) is ln x / ln b, so log(2,8) is 3.
                case "log": return Math.Log(x) / Math.Log(lsArgs[0]);
                case "sum":
                    // 1 + 2 + ... + n for the truncated magnitude n, with x's sign: sum(4.7) has n
                    // = 4 and gives 10, sum(-4) gives -10, sum(0) gives 0.
                    double n = Math.Abs(Math.Truncate(x));
                    return Math.Sign(x) * n * (n + 1) / 2;
                case "sin": return Math.Sin(dbAngle);
                case "cos": return Math.Cos(dbAngle);
                case "tan": return Math.Tan(dbAngle);
                case "arcsin": return Math.Asin(x) * dbToAngle;
                case "arccos": return Math.Acos(x) * dbToAngle;
                case "arctan": return Math.Atan(x) * dbToAngle;
                case "sinh": return Math.Sinh(dbAngle);
                case "cosh": return Math.Cosh(dbAngle);
                default: return Math.Tanh(dbAngle);
            }
        }

        /// <summary>
        /// Works on the truncated magnitude and stops multiplying once the product becomes
        /// infinite, which happens past 170.
        /// </summary>
        private double Factorial(double dbValue)                // (9.98)! = 9!, (-9)! = -(9!)
        {
            double n = Math.Abs(Math.Truncate(dbValue));
            double dbResult = 1;
            for (int i = 2; i <= n && !double.IsInfinity(dbResult); i++)
                dbResult *= i;
            // The sign comes back at the end: (-3)! = -6. Written "-3!", ReadMinus gives -(3!),
            // which is also -6.
            return dbValue < 0 ? -dbResult : dbResult;
        }

        /// <summary>
        /// The step text is built from the operands before the result is known, so a failed
        /// division can still be recorded.
        /// </summary>
        private double Step(double a, char cOp, double b)       // one binary operation, kept as a step
        {
            string strStep = ToText(a) + " " + cOp + " " + ToText(b);
            // Only / and % by zero are stopped, and only while calculating; in check mode "1/0"
            // passes and quietly gives Infinity.
            if ((cOp == '/' || cOp == '%') && b == 0 && m_bCalc)
            {
                string strError = (cOp == '/' ? "Division" : "Remainder") + " by zero";
                AddStep(strStep + ": " + strError + ".");
                throw new CalcException(ErrorCode.DivideByZero, strError + ": " + strStep);
            }
            double dbResult;
            switch (cOp)
            {
                case '+': dbResult = a + b; break;
                case '-': dbResult = a - b; break;
                case '*': dbResult = a * b; break;
                case '/': dbResult = a / b; break;
                case '%': dbResult = a % b; break;
                // Only ReadPower passes '^'; the other callers pass the five operators matched
                // above.
                default: dbResult = Math.Pow(a, b); break;
            }
            AddStep(strStep + " = " + ToText(dbResult));
            return dbResult;
        }

        /// <summary>
        /// In check mode nothing is kept, which is why NoSyntaxError leaves no details.
        /// </summary>
        private void AddStep(string strStep)
        {
            if (m_bCalc)
                m_lsSteps.Add(strStep);
        }

        /// <summary>
        /// Formats with the current culture, so step text may show a decimal comma even though
        /// ReadNumber only reads '.'.
        /// </summary>
        private static string ToText(double dbValue)
        {
            return dbValue.ToString();
        }
    }

    /// <summary>
    /// Reads, checks and rewrites the user function file: a title line, an "Entries: n" line, the
    /// table header, then one "ID;Name;NumberOfPara;Parameters;Function;Comment" line per function.
    /// The m_str... fields hold the last record parsed, and sEachFunction holds all records up to
    /// iEntries.
    /// </summary>
    public class FileFunctions
    {
        // property
        public static string m_strPath = "xFunction.csv";             // the name of this file

        /// <summary>
        /// IsFunctionFile accepts either title; every file written here uses m_strTitle.
        /// </summary>
        public static string m_strTitle = Tips.m_strAppTitle + ". User-define Functions";
        public static string m_strTitle2 = Tips.m_strAppTitleOld + ". User-define Functions";
        public static string m_strTableTitle = "ID;" + "Name;" + "NumberOfPara;" + "Parameters;" + "Function;" + "Comment";

        /// <summary>
        /// One data line of the file, kept in sEachFunction in file order.
        /// </summary>
        public struct OneFunction                               // a structure to hold 1 function
        {
            public string strFName;                             // the name of the function
            public string strFFormula;                          // the formula of this function
            public string strParaNames;                         // the names of each parameter
            public string strComment;                           // a simple comment for this function
            public int iParameter;                              // the number of parameters of this function
            public int iID;                                     // the ID of this function
        }

        /// <summary>
        /// These fields end up holding the last record parsed by BufferAllFunctions or ReadOneLine.
        /// </summary>
        public string m_strFName;                               // the name of the function
        public string m_strFFormula;                            // the formula of this function
        public string m_strParaNames;                           // the names of each parameter
        public string m_strComment;                             // a simple comment for this function
        public int m_iParameter;                                // the number of parameters of this function
        public int m_iID;                                       // the ID of this function

        public StreamReader fRead;                              // input file

        public StreamWriter fWrite;                             // output file

        /// <summary>
        /// Static, so the static checks (IsFunctionFile, ToInt) can report; the instance methods
        /// use m_strError instead.
        /// </summary>
        public static string strError = "No Error";                         // the last error

        /// <summary>
        /// The one open stream of this instance; OpenForRead and OpenForWrite close it before
        /// opening a new one, so it must be set first, as LoadFile does.
        /// </summary>
        public FileStream m_fStream;                            // the file stream to read/Write data file

        /// <summary>
        /// The loops over sEachFunction stop at this count, so it must not exceed the array's
        /// length.
        /// </summary>
        public int iEntries;                                    // the total entries in this file

        public enum eSynErLocation { NoError, FunctionName,
                                     FunctionID, NumberOfPa,
                                     PaNames, FFormula, Comment };

        /// <summary>
        /// Names the field CheckInput found wrong; it is not reset when a later check passes.
        /// </summary>
        public eSynErLocation m_eSynErLocation;                   // location of syntax error if user input data

        /// <summary>
        /// One element until BufferAllFunctions allocates one per counted entry.
        /// </summary>
        public OneFunction[] sEachFunction;                     // save each function

        public string m_strError;                               // the last file error


        // constructor
        public FileFunctions()
        {
            // -1 means the count has not been read; FindUserFunction then finds no user function.
            iEntries = -1;

            m_iParameter = 0;
            m_iID = -1;
            m_strFFormula = "";
            m_strFName = "";
            m_strParaNames = "";
            m_strError = "NoError";

            m_eSynErLocation = eSynErLocation.NoError;

            // Starts non-null so indexing code never meets a null array.
            sEachFunction = new OneFunction[1];
        }

        /// <summary>
        /// Returns File.Exists; the catch blocks keep the message of any exception in m_strError.
        /// </summary>
        public bool HasThisFile(string strFPath)                // determine whether this file existed on disk
        {
            try
            {
                if (System.IO.File.Exists(strFPath))            // found this file on disk
                    return true;

                return false;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// If the file at m_strPath exists it is opened and buffered. Otherwise a dialog asks for
        /// it, and failing that, the user is asked whether to create an empty one. True is returned
        /// in the found cases whether or not buffering succeeds.
        /// </summary>
        public bool LoadFile()                                  // try to load the self-define functions file
        {
            try
            {
                if (!System.IO.File.Exists(m_strPath))          // xFunction.csv not founded on disk, give a dialog to search
                {
                    OpenFileDialog dlg = new OpenFileDialog();

                    dlg.Filter = "Excel file|*.csv";            // only *.csv file
                    dlg.Title = Tips.m_strAppTitle + ": Openning file for self-defined function"; // title of this dialog
                    dlg.ShowDialog();
                    // The chosen path is taken only if it contains m_strPath, as a path ending in
                    // "\xFunction.csv" does; a cancelled dialog gives an empty name and falls to
                    // the create prompt.
                    if (dlg.FileName.IndexOf(m_strPath) >= 0)   // just the xFunction.csv
                    {
                        // m_strPath is static, so the chosen path is used by every FileFunctions
                        // instance afterwards.
                        m_strPath = dlg.FileName;
                        m_fStream = new FileStream(m_strPath, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);
                        BufferAllFunctions();
                        return true;
                    }

                    // not found the xFunction.csv as specied, create one, provided the data from Tips
                    DialogResult dlgResult = MessageBox.Show(m_strPath + " file not found. Do you wish to create it?", 
                        Tips.m_strAppTitle, MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk);

                    if (dlgResult == DialogResult.No)
                        return false;

                    // The new file has count 0 and no records; nothing is buffered, so iEntries
                    // keeps its previous value.
                    fWrite = System.IO.File.CreateText(m_strPath);

                    fWrite.WriteLine(m_strTitle);               // XmartCalculator. User-define Functions
                    fWrite.WriteLine("Entries: 0");             // Entries: 0

                    fWrite.WriteLine(m_strTableTitle);
                    fWrite.Close();

                    // Reopened so m_fStream is set before OpenForRead or OpenForWrite, which close
                    // it first.
                    m_fStream = new FileStream(m_strPath, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);

                    return true;
                }

                m_fStream = new FileStream(m_strPath, System.IO.FileMode.OpenOrCreate, FileAccess.ReadWrite);
                BufferAllFunctions();
                return true;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Gets the count from the header through GetEntry, allocates that many records, then
        /// parses each line whose text before the first ';' reads above zero. With a count of 0 or
        /// less it returns false and leaves the array as it was. If the file holds fewer records
        /// than counted, the rest keep default values: null strings and zeros.
        /// </summary>
        public bool BufferAllFunctions()            // load all function define into buffer
        {
            int iEntries = GetEntry();

            int i;
            string strTemp, line;
            bool bRtnTemp;

            if (iEntries > 0)
            {
                sEachFunction = new OneFunction[iEntries];          // how many functions

                i = 0;

                try
                {
                    OpenForRead();                                  // open file and read only

                    m_iID = -1;
                    strTemp = line = "";
                    while (fRead.Peek() >= 0)
                    {
                        line = fRead.ReadLine();

                        // Lines with no ';', or starting with ';', are skipped; this drops the
                        // title and the "Entries: n" line.
                        if (line.IndexOf(";") > 0)
                        {
                            strTemp = line.Remove(line.IndexOf(";"));

                            // The header row "ID;..." reads as -1 here and is skipped, leaving a
                            // "Format Error" text in m_strError.
                            m_iID = StringToInt(strTemp);            // the ID of this function
                            if (m_iID > 0)
                            {
                                sEachFunction[i].iID = m_iID;
                                // Each field is cut at the next ';' and the rest kept:
                                // "3;area;2;a,b;a*b;rectangle" gives ID 3, name "area", 2
                                // parameters, names "a,b", formula "a*b" and comment "rectangle".
                                line = line.Substring(line.IndexOf(";") + 1);

                                m_strFName = line.Remove(line.IndexOf(";"));
                                sEachFunction[i].strFName = m_strFName;         // the name of the function
                                line = line.Substring(line.IndexOf(";") + 1);

                                m_iParameter = StringToInt(line.Remove(line.IndexOf(";")));
                                sEachFunction[i].iParameter = m_iParameter;          // the number of parameters
                                line = line.Substring(line.IndexOf(";") + 1);

                                m_strParaNames = line.Remove(line.IndexOf(";"));
                                sEachFunction[i].strParaNames = m_strParaNames;      // the names of the each parameter
                                line = line.Substring(line.IndexOf(";") + 1);

                                m_strFFormula = line.Remove(line.IndexOf(";"));
                                sEachFunction[i].strFFormula = m_strFFormula;        // the formula of this function

                                // The comment is everything after the fifth ';', so it may itself
                                // contain ';'.
                                m_strComment = line.Substring(line.IndexOf(";") + 1);
                                sEachFunction[i].strComment = m_strComment;          // the comment of this function

                                // Stops after the counted number of records, so extra lines cannot
                                // index past the array.
                                if (i == iEntries - 1)       // read the end of function
                                    break;

                                i++;
                            }
                        }
                    }
                    fRead.Close();                                  // close the file
                    bRtnTemp = true;
                }
                catch (FileNotFoundException ex)
                {
                    m_strError = ex.Message;
                    bRtnTemp = false;
                }
                catch (IOException ex)
                {
                    m_strError = ex.Message;
                    bRtnTemp = false;
                }
                catch (Exception ex)
                {
                    m_strError = ex.Message;
                    bRtnTemp = false;
                }
            }
            else
                return false;
            
            return bRtnTemp;
        }

        /// <summary>
        /// Reads lines up to the first one containing "Entries:" and parses what follows the colon;
        /// " 3" reads as 3. A blank line first leaves "" to parse, which gives -1 and a warning
        /// box. If the file ends first, ReadLine gives null and the IndexOf call throws, which the
        /// last catch turns into -1.
        /// </summary>
        public int GetEntry()                       // get the entry number of the functions
        {
            int iEntries = -1;          

            try
            {
                OpenForRead();                       // just read this file

                string strLine = "";

                while ((strLine = fRead.ReadLine()) != "")
                {
                    if (strLine.IndexOf("Entries:") >= 0)
                        break;
                }

                string strEntries = strLine.Substring(strLine.IndexOf(":") + 1);
                                                            // first line, "Entries:", find the # entries
                iEntries = StringToInt(strEntries);
                fRead.Close();
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return -1;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return -1;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return -1;
            }

            // Exceptions have already returned -1 without a box; this branch covers a count that
            // does not parse, and shows StringToInt's message.
            if (iEntries == -1)
            {
                MessageBox.Show(m_strError, 
                    Tips.m_strAppTitle, MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return -1;
            }

            // The field changes only on success, so a failed read keeps the old count.
            this.iEntries = iEntries;
            return iEntries;
        }

        /// <summary>
        /// Returns -1 on a format error, which callers cannot tell apart from a real "-1".
        /// Convert.ToInt16 limits results to -32768..32767, so an out-of-range value also gives
        /// -1. A null string gives 0.
        /// </summary>
        public int StringToInt(string strInt)       // convert a string to int, trap the errors in string
        {
            int iRtn = 0;
            try
            {
                // "12" gives 12 and "1.5" raises FormatException, so -1 is returned.
                iRtn = Convert.ToInt16(strInt);
            }
            catch (InvalidCastException ex)
            {
                iRtn = -1;
                m_strError = "Format Error: '" + strInt + "'.\n" + ex.Message;
            }
            catch (FormatException ex)
            {
                iRtn = -1;
                m_strError = "Format Error: '" + strInt + "'.\n" + ex.Message;
            }
            catch (OverflowException ex)
            {
                iRtn = -1;
                m_strError = "Format Error: '" + strInt + "'.\n" + ex.Message;
            }
            return iRtn;
        }

        // data format for each function: ID;Name;NumberOfPara;Parameters;Function;Comment
        public bool ReadOneLine(bool bFirst)
        {
            // Needs fRead opened by OpenForRead. With bFirst it rewinds before reading, but at the
            // end of the stream it returns false before any rewind. It returns true after reading
            // any line, data or not, and fills the single-record fields only for a data line with
            // an ID above zero.
            if (fRead.EndOfStream)
                return false;

            if(bFirst)      // this is for check the length of items, set the seek ptr to the first line
            {
                // Seeking the base stream does not clear the StreamReader's buffered data, so
                // the buffer is discarded too and the line read next comes from the file start.
                fRead.BaseStream.Seek(0, SeekOrigin.Begin);
                fRead.DiscardBufferedData();
            }

            string line = "";
            string strTemp = "";
            string strID = "";

            try
            {
                line = fRead.ReadLine();

                // A blank line reads as success with the fields unchanged.
                if (line != "")
                {
                    if (line.IndexOf(";") > 0)
                    {
                        strID = line.Remove(line.IndexOf(";"));

                        m_iID = StringToInt(strID);                 // the ID of this function

                        fRead.Peek();
                        if (m_iID > 0)
                        {
                            strTemp = line.Substring(line.IndexOf(";") + 1);
                            m_strFName = strTemp.Remove(strTemp.IndexOf(";"));               // the name of the function
                            strTemp = strTemp.Substring(strTemp.IndexOf(";") + 1);

                            m_iParameter = StringToInt(strTemp.Remove(strTemp.IndexOf(";")));  // the number of parameters

                            strTemp = strTemp.Substring(strTemp.IndexOf(";") + 1);
                            m_strParaNames = strTemp.Remove(strTemp.IndexOf(";"));           // the names of the each parameter

                            strTemp = strTemp.Substring(strTemp.IndexOf(";") + 1);
                            m_strFFormula = strTemp.Remove(strTemp.IndexOf(";"));            // the function


                            // As in BufferAllFunctions, the comment is the rest of the line after
                            // the fifth ';'.
                            m_strComment = strTemp.Substring(strTemp.IndexOf(";") + 1);      // the comment of this function
                        }
                    }
                }
                return true;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Needs the buffer loaded. It changes the buffered record whose ID matches, keeps its ID,
        /// rewrites the whole file from the buffer and reads it back. If no ID matches, the file is
        /// still rewritten with the buffer unchanged.
        /// </summary>
        public bool UpdateFunction(int iFunctionID, string strFunctionName, int iPara, string strParaNames, string strFunFormula, string strComment)
        {
            if (iEntries <= 0)          // empty file
                return false;

            // Spaces and line breaks are removed so the record stays on one line of the file.
            strParaNames = DeleteChar(strParaNames);                // delete enter and space
            strFunFormula = DeleteChar(strFunFormula);

            if (strComment == "")
                strComment = "No Comment";

            int i, j;
            string line;
            bool bRtn;

            try
            {
                for (i = 0; i < iEntries; i++)
                {
                    if (sEachFunction[i].iID == iFunctionID)
                    {
                        sEachFunction[i].strFName = strFunctionName;
                        sEachFunction[i].iParameter = iPara;
                        sEachFunction[i].strParaNames = strParaNames;
                        sEachFunction[i].strFFormula = strFunFormula;
                        sEachFunction[i].strComment = strComment;

                        break;
                    }
                }

                // m_fStream is closed first so the delete is not blocked by this instance holding
                // the file open.
                if (HasThisFile(m_strPath))
                {
                    if (m_fStream.CanWrite || m_fStream.CanRead)
                        m_fStream.Close();
                    System.IO.File.Delete(m_strPath);
                }
                
                // The file was just deleted, so OpenOrCreate makes a new empty one to write into.
                OpenForWrite();

                // start write entries into this file                

                fWrite.WriteLine(m_strTitle);
                fWrite.WriteLine("Entries: " + iEntries.ToString());
                fWrite.WriteLine(m_strTableTitle);

                for (j = 0; j < iEntries; j++)
                {
                    line = sEachFunction[j].iID.ToString() + ";" +
                           sEachFunction[j].strFName + ";" +
                           sEachFunction[j].iParameter + ";" +
                           sEachFunction[j].strParaNames + ";" +
                           sEachFunction[j].strFFormula + ";" +
                           sEachFunction[j].strComment;
                    
                    fWrite.WriteLine(line);
                }
                fWrite.Close();
                
                // Reading back makes sEachFunction and iEntries match what was just written.
                if(BufferAllFunctions())
                    bRtn = true;
                else
                    bRtn = false;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                bRtn = false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                bRtn = false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                bRtn = false;
            }

            return bRtn;
        }

        /// <summary>
        /// Rewrites the file with the count one higher and the old data lines, but writes no new
        /// record; AddNewFunction appends that next. The copy goes to "xFunctionsTemp.csv" in the
        /// current directory. If that file already exists, File.Copy throws before anything is
        /// deleted and false is returned.
        /// </summary>
        public bool AddOneEntry()                   // add one entry to Entries, default is 1, got the name Functions
        {
            int iEntries = GetEntry();              // then add it by one

            // An unreadable count (-1) is treated as 0, so the new count is 1.
            if (iEntries < 0)
                iEntries = 0;

            iEntries++;

            try
            {
                if (m_fStream.CanRead || m_fStream.CanWrite)
                    m_fStream.Close();

                // m_fStream was closed above so the file can be copied and deleted.
                System.IO.File.Copy(m_strPath, "xFunctionsTemp.csv");       // copy the file first
                System.IO.File.Delete(m_strPath);
                OpenForWrite();                         // open writing with deletion

                // This local reader hides the fRead field, which is left as it was.
                StreamReader fRead = System.IO.File.OpenText("xFunctionsTemp.csv");
                
                fWrite.WriteLine(m_strTitle);
                fWrite.WriteLine("Entries: " + iEntries.ToString());

                fWrite.WriteLine(m_strTableTitle);

                // When the new count is 1, the old file is taken to have no records and none are
                // copied.
                if (iEntries > 1)
                {
                    string line = "";
                    // Only lines whose text before the first ';' reads above zero are copied, so
                    // the old title, count and header are dropped. The loop ends at a blank line
                    // or after the last line.
                    while ((line = fRead.ReadLine()) != "")
                    {
                        if (line.IndexOf(";") >= 0)
                        {
                            string strTemp = line.Remove(line.IndexOf(";"));
                            if (StringToInt(strTemp) > 0)
                                fWrite.WriteLine(line);
                        }
                        if (fRead.EndOfStream)
                            break;
                    }
                }
                fWrite.Close();
                fRead.Close();

                System.IO.File.Delete("xFunctionsTemp.csv");
                return true;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Does no checking of the fields, which is what CheckInput is for. AddOneEntry must
        /// succeed first, since it raises the count that BufferAllFunctions later uses to size the
        /// array.
        /// </summary>
        public bool AddNewFunction(int iFunctionID, string strFunctionName, int iPara, string strParaNames, string strFunFormula, string strComment)
        {
            if (!AddOneEntry())              // add or modify the "Entry:"
                return false;

            // An empty parameter list is stored as " ", which UserFunction trims to "".
            if (strParaNames.Length > 0)
                strParaNames = DeleteChar(strParaNames);         // delete enter and space
            if (strParaNames.Length == 0 || strParaNames == "")
                strParaNames = " ";

            strFunFormula = DeleteChar(strFunFormula);

            if (strComment == "")
                strComment = "No Comment";

            string strFunction;     

            strFunction = iFunctionID.ToString() + ";" +        // construct the function
                          strFunctionName + ";" +
                          iPara.ToString() + ";" +
                          strParaNames + ";" +
                          strFunFormula + ";" + 
                          strComment;


            bool bReturn = true;

            try
            {
                OpenForWrite();                                 // open
                // OpenForWrite opens without truncating and starts at the beginning; the seek
                // makes the write land after the lines AddOneEntry wrote instead of over them.
                fWrite.BaseStream.Seek(0, SeekOrigin.End);      // add new function at the end of file 
                fWrite.WriteLine(strFunction);
                fWrite.Close();

                // Reading back picks up the new count and record into sEachFunction.
                if(BufferAllFunctions())                        // read again to update the srtcuture data
                    bReturn = true;
                else
                    bReturn = false;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                bReturn = false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                bReturn = false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                bReturn = false;
            }

            return bReturn;
        }

        /// <summary>
        /// Expects iFunctionID to be in the buffer, since the count written is one less than the
        /// buffered count. The file is rewritten from the buffer, leaving out each record with that
        /// ID.
        /// </summary>
        public bool DeleteFunction(int iFunctionID)
        {
            if (iEntries <= 0)      // empty file
                return false;

            try
            {
                if (HasThisFile(m_strPath))
                {
                    if (m_fStream.CanWrite || m_fStream.CanRead)
                        m_fStream.Close();
                    System.IO.File.Delete(m_strPath);
                }
            
                int i;
                string line;
                OpenForWrite();
             
                fWrite.WriteLine(m_strTitle);
                fWrite.WriteLine("Entries: " + (iEntries - 1).ToString());
                fWrite.WriteLine(m_strTableTitle);
                for (i = 0; i < iEntries; i++)
                {
                    if (sEachFunction[i].iID != iFunctionID)
                    {
                        line = sEachFunction[i].iID.ToString() + ";" +
                               sEachFunction[i].strFName + ";" +
                               sEachFunction[i].iParameter + ";" +
                               sEachFunction[i].strParaNames + ";" +
                               sEachFunction[i].strFFormula + ";" +
                               sEachFunction[i].strComment;

                        fWrite.WriteLine(line);
                    }
                }
                fWrite.Close();

                // After the last function is deleted the count is 0, so BufferAllFunctions returns
                // false without reallocating; GetEntry has set iEntries to 0, so the old array is
                // no longer searched.
                BufferAllFunctions();

                return true;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Returns true only if a title line and the table header were both seen, and every other
        /// line before the first blank passed IsFunctionFileLine; the "Entries: n" line passes
        /// through IsFunctionFileEntry. The order of these lines is not checked.
        /// </summary>
        public static bool IsFunctionFile(string strFileName)
        {
            FileStream fStream = null;
            try
            {
                // FileMode.Open makes a missing file throw FileNotFoundException, which gives
                // false with the message in strError.
                fStream = new FileStream(strFileName, System.IO.FileMode.Open, FileAccess.Read);

                StreamReader fRead = new StreamReader(fStream);
                bool bTitle = false;
                bool bEntries = false;
                bool bFunction = true;

                string strLine = fRead.ReadLine();
                // An empty line or the end of the file ends the scan, so lines after it are never checked.
                while (!string.IsNullOrEmpty(strLine))
                {
                    if (strLine == m_strTitle ||
                        strLine == m_strTitle2)
                    {
                        bTitle = true;
                        strLine = fRead.ReadLine();
                        continue;
                    }
                    
                    if (strLine == m_strTableTitle)
                    {
                        bEntries = true;
                        strLine = fRead.ReadLine();
                        continue;
                    }

                    if (!IsFunctionFileLine(strLine))
                    {
                        bFunction = false;
                        break;
                    }

                    if (fRead.EndOfStream)
                        break;
                    else
                        strLine = fRead.ReadLine();
                }        
                fRead.Close();
                fStream.Close();

                if (bTitle)
                    if (bEntries)
                        if (bFunction)
                            return true;

                return false;
            }
            catch (FileNotFoundException ex)
            {
                strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                strError = ex.Message;
                return false;
            }
            finally
            {
                if (fStream != null)                    // the file is released on every path
                    fStream.Close();
            }
        }

        /// <summary>
        /// Static version of StringToInt that reports through strError. An OverflowException, as
        /// for "40000", is not caught here; inside IsFunctionFile it reaches that method's last
        /// catch and the file is rejected.
        /// </summary>
        public static int ToInt(string strInt)      // convert a string to int, catch the errors
        {
            int iRtn = 0;
            try
            {
                iRtn = Convert.ToInt16(strInt);
            }
            catch (InvalidCastException ex)
            {
                iRtn = -1;
                strError = "Format Error: '" + strInt + "'.\n" + ex.Message;
            }
            catch (FormatException ex)
            {
                iRtn = -1;
                strError = "Format Error: '" + strInt + "'.\n" + ex.Message;
            }
            return iRtn;
        }
        
        /// <summary>
        /// True for any line with ':' whose text after the first ':' reads as 0 or more: "Entries:
        /// 2" passes and "Entries: x" fails.
        /// </summary>
        public static bool IsFunctionFileEntry(string strLine)  // a line must be a function file entry
        {
            if (strLine.IndexOf(":") < 0)
                return false;

            //Entries: 2
            string strEntry = strLine.Substring(strLine.IndexOf(":") + 1);
            int iEntry = ToInt(strEntry);
            if (iEntry < 0)
                return false;

            return true;
        }

        /// <summary>
        /// Any line containing "Entries", even inside a data line, is judged as the count line.
        /// Other lines need exactly five ';' and an ID above zero; a comment holding a ';' makes
        /// six and fails here, although BufferAllFunctions would read it.
        /// </summary>
        public static bool IsFunctionFileLine(string strLine)       // check whether a line is a function file line
        {
            if (strLine.IndexOf("Entries") >= 0)        // for the title line "Entries"
                return IsFunctionFileEntry(strLine);

            if (strLine.IndexOf(";") < 0)               // check the ; numbers
               return false;

            int iSemi = 0;
            int i;
            for (i = 0; i < strLine.Length; i++)
            {
                if (strLine[i] == ';')
                    iSemi++;                            // get the ; count
            }
            if (iSemi != 5)
               return false;

            string strID = strLine.Substring(0, strLine.IndexOf(";"));
            int iID = ToInt(strID);                     // the format in this line
            if (iID <= 0)
               return false;

            return true;
        }

        /// <summary>
        /// m_fStream must already be set, or the first check throws and the last catch returns
        /// false. OpenOrCreate creates an empty file if it is missing.
        /// </summary>
        public bool OpenForRead()                   // open this file for read only
        {
            try
            {
                if (m_fStream.CanWrite || m_fStream.CanRead)
                    m_fStream.Close();
                m_fStream = new FileStream(m_strPath, System.IO.FileMode.OpenOrCreate, FileAccess.Read);
                fRead = new StreamReader(m_fStream);
                return true;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }

        /// <summary>
        /// Checks the fields in a fixed order and stops at the first failure, leaving the message
        /// in m_strError and the field in m_eSynErLocation. On update the ID is not checked, and
        /// the reserved-name and used-name checks are skipped.
        /// </summary>
        public bool CheckInput(string strID, string strName, string strNuOfPar, string strPaNames, string strFormu, string strComment, bool isUpdate)
        {
            if(!isUpdate)               // for new function, the ID is important
                if (!CheckInputID(strID))
                {
                    m_eSynErLocation = eSynErLocation.FunctionID;
                    return false;
                }

            if (!CheckInputName(strName, isUpdate))
            {
                m_eSynErLocation = eSynErLocation.FunctionName;
                return false;
            }

            if (!CheckInputNuOfPa(strNuOfPar))
            {
                m_eSynErLocation = eSynErLocation.NumberOfPa;
                return false;
            }

            if (!CheckInputPaNames(strNuOfPar, strPaNames))
            {
                m_eSynErLocation = eSynErLocation.PaNames;
                return false;
            }

            if (!CheckInputFormula(strPaNames, strFormu, strNuOfPar))
            {
                m_eSynErLocation = eSynErLocation.FFormula;
                return false;
            }

            if (!CheckInputComment(strComment))
            {
                m_eSynErLocation = eSynErLocation.Comment;
                return false;
            }

            return true;
        }

        /// <summary>
        /// An ID must parse above zero, as BufferAllFunctions keeps only such records, and must
        /// not be in the buffer. Only the buffered entries, up to iEntries, are searched.
        /// </summary>
        public bool CheckInputID(string strInput)
        {
            if (StringToInt(strInput) <= 0)
            {
                m_strError = "The function ID must be a positive integer.";
                return false;
            }

            if (HasThisFunctionID(strInput))
            {
                m_strError = "The function ID has been used.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// The letters-only rule matters because ReadName takes a name as the longest run of
        /// letters.
        /// </summary>
        public bool CheckInputName(string strInput, bool IsUpdate)
        {
            if (strInput == "")
            {
                m_strError = "The name of function can not be empty.";
                return false;
            }

            if (IsReservedFun(strInput) && !IsUpdate)
            {
                m_strError = "The name of function is reserved.";
                return false;
            }

            if (HasThisFunction(strInput) && !IsUpdate)
            {
                m_strError = "The name of function has been used.";
                return false;
            }

            if (HasNonLetter(strInput))
            {
                m_strError = "Only letters are allowed to be used for a function name.";
                return false;
            }

            // Case-sensitive and by substring: "Pixel" and "Even" are refused, while "pi" and "e"
            // are allowed.
            if (strInput.IndexOf("Pi") >= 0 ||
                strInput.IndexOf("E") >= 0)
            {
                m_strError = "Function name can not ccontain 'Pi' or 'E'. ";
                return false;
            }

            return true;
        }

        /// <summary>
        /// Any text StringToInt reads as -1, such as "abc" or "40000", is refused.
        /// </summary>
        public bool CheckInputNuOfPa(string strInput)
        {
            if (strInput == "")
            {
                m_strError = "The name of function can not be empty.";
                return false;
            }

            if (StringToInt(strInput) < 0)
            {
                m_strError = "The number of parameters must be an unnegative integer.";
                return false;
            }

            return true;
        }

        /// <summary>
        /// After removing spaces and line breaks, the names must have exactly n-1 commas, be
        /// letters only, non-empty, all different, and none may appear inside an existing function
        /// name. For n = 2, "a, b" becomes "a,b" and gives the names "a" and "b".
        /// </summary>
        public bool CheckInputPaNames(string strNuOfPa, string strNames)
        {
            strNames = DeleteChar(strNames);            // remove all enter and spaces

            // Spaces and line breaks were removed above, so in practice only ',' splits.
            char[] splitter = {',', ' ', '\n', '\r'};   // seperation is , enter or nothing

            int iNuOfPa = StringToInt(strNuOfPa);

            // An unreadable count returns false with StringToInt's message left in m_strError.
            if (iNuOfPa < 0)
                return false;
            else if (iNuOfPa == 0)                      // no parameter needed, but contain something
            {
                if (strNames.Length > 0)
                {
                    m_strError = "No parameter needed.";
                    return false;
                }
                return true;
            }

            int i;

            int iCount = 0;                             // count of ', '
            for (i = 0; i < strNames.Length; i++)
            {
                if (strNames[i] == ',')
                    iCount++;
            }
            if (iCount > (iNuOfPa - 1))
            {
                m_strError = "Too many ',' in the parameter names.";
                return false;
            }

            if (iCount < (iNuOfPa - 1))
            {
                m_strError = "Missing " + (iNuOfPa - 1 - iCount).ToString() + " parameter names.";
                return false;
            }

            int j;
            char cTemp;
            for (j = 0; j < strNames.Length; j++)
            {
                cTemp = strNames[j];
                if (!IsLetter(cTemp) && cTemp != ',' && cTemp != ' ' && cTemp != '\r' && cTemp != '\n')
                {
                    m_strError = "Illegal charactor found in the names of paremeters.";
                    return false;
                }
            }

            string[] strPNames = strNames.Split(splitter);

            int k;
            for (k = 0; k < strPNames.Length; k++)
            {
                // "a,,b" with n = 3 has the right number of commas but an empty middle name.
                if (strPNames[k] == "")
                {
                    m_strError = "Missing content for parameter names.";
                    return false;
                }
            }
     
            int l;
            // Each name is compared with every name after it.
            for (l = 0; l < strPNames.Length - 1; l++)      // check the same parameter names
            {
                // Each name is searched for after its own place, so "a,b,a" fails on "a".
                if (Array.IndexOf(strPNames, strPNames[l], l + 1) >= 0)
                {
                    m_strError = "Parameter name: '" + strPNames[l] + "' has been used.";
                    return false;
                }
            }

            int m, n;           // check the name of parameter, can not contain in the name of function
            string strPN;
            for (m = 0; m < strPNames.Length; m ++)    
            {
                strPN = strPNames[m];
                
                for (n = 0; n < iEntries; n++)            // the name of parameter can not in any of function name
                {
                    // Substring and case-sensitive: the parameter "a" clashes with a function
                    // named "area". On update the function's own buffered name is compared too.
                    if (sEachFunction[n].strFName.IndexOf(strPN) >= 0)
                    {
                        m_strError = "Parameter name: '" + strPN + 
                                     "' is found in the name of function: '" + 
                                     sEachFunction[n].strFName + 
                                     ". " + "\n" + 
                                     "Please use another word for this parameter.";
                        return false;
                    }
                }
            }

            if (strPNames.Length < iNuOfPa)
            {
                m_strError = "Not enough parameter names.";
                return false;
            }

            if (strPNames.Length > iNuOfPa)
            {
                m_strError = "Too many parameter names.";
                return false;
            }
            return true;
        }

        /// <summary>
        /// ASCII letters only; the parser uses this too, so other alphabets never start or continue
        /// a name.
        /// </summary>
        public static bool IsLetter(char cTemp)
        {
            if ((cTemp <= 'z' && cTemp >= 'a') || (cTemp <= 'Z' && cTemp >= 'A'))
                return true;
            return false;
        }

        /// <summary>
        /// With parameters, each name must occur in the formula; then its whole-name uses become
        /// "1" and the result is syntax-checked, so names "a,b" with "a*b+sqrt(a)" are checked as
        /// "1*1+sqrt(1)". Without parameters the formula is checked as written.
        /// </summary>
        public bool CheckInputFormula(string strNames, string strFormu, string strNuOfPa)
        {
            if (strFormu == "")
            {
                m_strError = "Formula can not be empty.";
                return false;
            }

            int iNuOfPa = StringToInt(strNuOfPa);
            if (iNuOfPa > 0)                               // there are several parameters
            {
                strNames = DeleteChar(strNames);           // remove all enter and spaces
                strFormu = DeleteChar(strFormu);            // as the note on data structure

                char[] splitter = { ',', ' ', '\n', '\r' };
                string[] strPNames = strNames.Split(splitter);
                string strTemp = strFormu;

                int i;
                for (i = 0; i < strPNames.Length; i++)
                {
                    if (strPNames[i] == "")
                        continue;

                    // A substring test: "x" counts as used in "exp(2)", though the replacement
                    // below leaves that x alone and the parameter stays unused in practice.
                    if (strFormu.IndexOf(strPNames[i]) < 0)
                    {
                        m_strError = "Error in Formula.\nParameter: '" + strPNames[i] + "' not in used.";
                        return false;
                    }

                    // Only whole names are replaced, as the calculator reads them: with "x,xy",
                    // "xy" stays whole, and the x in "exp" is left alone.
                    strTemp = Regex.Replace(strTemp, "(?<![A-Za-z])" + strPNames[i] + "(?![A-Za-z])", "1");
                }

                // Check mode: division by zero is not raised and user functions count as 1, but
                // user-defined names are still looked up and their argument counts checked; an
                // unreplaced name fails as unknown.
                XCalculator cal = new XCalculator(strTemp);
                strTemp = cal.IgnoreSpaceEnter(strTemp);

                if (!cal.NoSyntaxError(strTemp))
                {
                    m_strError = cal.m_strErrorSyn;
                    return false;
                }
                return true;
            }
            else                                            // the function that no parameters needed
            {
                try
                {
                    // Here any exception other than CalcException becomes false with a message;
                    // the branch with parameters has no such catch.
                    XCalculator cal = new XCalculator(strFormu);
                    strFormu = cal.IgnoreSpaceEnter(strFormu);

                    if (cal.NoSyntaxError(strFormu))
                        return true;
                    else 
                    {
                        m_strError = cal.m_strErrorSyn;
                        return false;
                    }
                }
                catch(Exception exception)
                {
                    m_strError = "Expression must be a static value. Error: " + exception.Message;
                    return false;
                }
            }
        }

        /// <summary>
        /// Accepts every comment, including one with ';', which IsFunctionFileLine would then count
        /// as a sixth ';' and reject the file.
        /// </summary>
        public bool CheckInputComment(string strInput)
        {
            return true;
        }

        /// <summary>
        /// True at the first character outside A-Z and a-z; an empty string gives false.
        /// </summary>
        public bool HasNonLetter(string strInput)
        {
            bool bRtn = false;
            for (int i = 0; i < strInput.Length; i++)
            {
                char cTemp = strInput[i];
                if (cTemp < 'A' || (cTemp > 'Z' && cTemp < 'a') || (cTemp > 'z'))
                {
                    bRtn = true;
                    break;
                }
            }
            return bRtn;
        }

        /// <summary>
        /// OpenOrCreate without truncation writes from the start over the old bytes, leaving any
        /// longer old tail in place. The callers either delete the file first or seek to the end.
        /// </summary>
        public bool OpenForWrite()                      // open this file for writing only
        {
            try
            {
                if (m_fStream.CanWrite || m_fStream.CanRead)
                    m_fStream.Close();
                m_fStream = new FileStream(m_strPath, System.IO.FileMode.OpenOrCreate, FileAccess.Write);
                
                fWrite = new StreamWriter(m_fStream);
                return true;
            }
            catch (FileNotFoundException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (IOException ex)
            {
                m_strError = ex.Message;
                return false;
            }
            catch (Exception ex)
            {
                m_strError = ex.Message;
                return false;
            }
        }
        /// <summary>
        /// Removes every '\r', '\n' and space, not only extra ones: "a, b\r\n" becomes "a,b". Tabs
        /// stay; a null argument throws.
        /// </summary>
        public string DeleteChar(string strTemp)        // delete extra enter and space
        {
            string str = "";
            if (strTemp.Length == 0 || strTemp == "")
                return str;

            for (int i = 0; i < strTemp.Length; i++)
            {
                if (strTemp[i] != '\r' &&               // enter key
                    strTemp[i] != '\n' &&
                    strTemp[i] != ' ')
                {
                    str += strTemp[i];
                }
            }
            return str;
        }

        /// <summary>
        /// Searches only the buffered records up to iEntries; before any load (iEntries -1) nothing
        /// is found.
        /// </summary>
        public bool HasThisFunctionID(string strID)      // check whether there is same ID in this file
        {
            bool bRtn = false;
            for (int i = 0; i < iEntries; i++)
            {
                if (sEachFunction[i].iID == StringToInt(strID))
                {
                    bRtn = true;
                    break;
                }
            }
            return bRtn;
        }

        /// <summary>
        /// Exact and case-sensitive: "Sin" is not reserved.
        /// </summary>
        public bool IsReservedFun(string strName)       // check whether this input function name is reserved
        {
            bool bRn = false;
            for (int i = 0; i < XCalculator.m_strReserved.Length; i++)
            {
                if (strName == XCalculator.m_strReserved[i])
                {
                    bRn = true;
                    break;
                }
            }
            return bRn;
        }

        /// <summary>
        /// Exact match over the buffered names; before any load iEntries is -1 and the result is
        /// false.
        /// </summary>
        public bool HasThisFunction(string strName)     // whether has this function
        {
            bool bRtn = false;
            for (int i = 0; i < iEntries; i++)
            {
                if (sEachFunction[i].strFName == strName)
                {
                    bRtn = true;
                    break;
                }
            }
            return bRtn;
        }
    }

    // software protector begain.
    public class ProductKey
    {
        // total keys
        public static int m_iLength = 39;

        /// <summary>
        /// Each group array lists the accepted values for one key position; KeysAreOK compares key
        /// k only with group k, over the first m_iLength entries.
        /// </summary>
        public static string[] m_Group1 = {"G1K01","G1K02","G1K03","G1K04","G1K05","G1K06","G1K07","G1K08","G1K09","G1K10","G1K11","G1K12","G1K13","G1K14",
                            "G1K15", "G1K16", "G1K17", "G1K18", "G1K19", "G1K20", "G1K21", "G1K22", "G1K23", "G1K24",
                            "G1K25", "G1K26", "G1K27", "G1K28", "G1K29", "G1K30", "G1K31", "G1K32", "G1K33", "G1K34",
                            "G1K35", "G1K36", "G1K37", "G1K38", "G1K39"};

        public static string[] m_Group2 = {"G2K01","G2K02","G2K03","G2K04","G2K05","G2K06","G2K07","G2K08","G2K09","G2K10",
                            "G2K11", "G2K12", "G2K13", "G2K14", "G2K15", "G2K16", "G2K17", "G2K18", "G2K19", "G2K20",
                            "G2K21", "G2K22", "G2K23", "G2K24", "G2K25", "G2K26", "G2K27", "G2K28", "G2K29", "G2K30",
                            "G2K31", "G2K32", "G2K33", "G2K34", "G2K35", "G2K36", "G2K37", "G2K38", "G2K39"};

        public static string[] m_Group3 = {"G3K01","G3K02","G3K03","G3K04","G3K05","G3K06","G3K07","G3K08","G3K09","G3K10",
                            "G3K11", "G3K12", "G3K13", "G3K14", "G3K15", "G3K16", "G3K17", "G3K18", "G3K19", "G3K20",
                            "G3K21", "G3K22", "G3K23", "G3K24", "G3K25", "G3K26", "G3K27", "G3K28", "G3K29", "G3K30",
                            "G3K31", "G3K32", "G3K33", "G3K34", "G3K35", "G3K36", "G3K37", "G3K38", "G3K39"};

        public static string[] m_Group4 = {"G4K01","G4K02","G4K03","G4K04","G4K05","G4K06","G4K07","G4K08","G4K09","G4K10",
                            "G4K11", "G4K12", "G4K13", "G4K14", "G4K15", "G4K16", "G4K17", "G4K18", "G4K19", "G4K20",
                            "G4K21", "G4K22", "G4K23", "G4K24", "G4K25", "G4K26", "G4K27", "G4K28", "G4K29", "G4K30",
                            "G4K31", "G4K32", "G4K33", "G4K34", "G4K35", "G4K36", "G4K37", "G4K38", "G4K39"};

        public static string[] m_Group5 = {"G5K01","G5K02","G5K03","G5K04","G5K05","G5K06","G5K07","G5K08","G5K09","G5K10",
                            "G5K11", "G5K12", "G5K13", "G5K14", "G5K15", "G5K16", "G5K17", "G5K18", "G5K19", "G5K20",
                            "G5K21", "G5K22", "G5K23", "G5K24", "G5K25", "G5K26", "G5K27", "G5K28", "G5K29", "G5K30",
                            "G5K31", "G5K32", "G5K33", "G5K34", "G5K35", "G5K36", "G5K37", "G5K38", "G5K39"};

        /// <summary>
        /// True only when each of the five keys equals some entry of its own group, by exact,
        /// case-sensitive comparison; a null key matches nothing.
        /// </summary>
        public static bool KeysAreOK(string Key1, string Key2, string Key3, string Key4, string Key5)
        {
            bool bOK1 = false;
            bool bOK2 = false;
            bool bOK3 = false;
            bool bOK4 = false;
            bool bOK5 = false;

            // The loop has no early exit: every key is compared with every entry, and a match at
            // any index sets its flag.
            for (int i = 0; i < m_iLength; i++)
            {
                if (Key1 == m_Group1[i]) { bOK1 = true; }
                if (Key2 == m_Group2[i]) { bOK2 = true; }
                if (Key3 == m_Group3[i]) { bOK3 = true; }
                if (Key4 == m_Group4[i]) { bOK4 = true; }
                if (Key5 == m_Group5[i]) { bOK5 = true; }
            }

            if (bOK1 == true)
                if (bOK2 == true)
                    if (bOK3 == true)
                        if (bOK4 == true)
                            if (bOK5 == true)
                                return true;

            return false;
        }
    }
}
