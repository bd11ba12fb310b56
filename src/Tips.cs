/*
 * Holds the calculator's display text as public static strings: three application title variants,
 * plus help texts for calculator buttons that mostly name an operation and give a worked example.
 * The Pi entry is different: it holds the constant's digits rather than a description. No method
 * reads or combines these values here.
 */
using System.Windows.Forms;

namespace X_Calculator
{
    class Tips
    {
        /// <summary>
        /// The constructor does nothing; every member is static, so an instance carries no state of
        /// its own.
        /// </summary>
        public Tips()
        {
        }

        /// <summary>
        /// These fields are static but not readonly, so any code can reassign them at runtime, and
        /// the new value is seen everywhere afterwards.
        /// </summary>
        public static string m_strAppTitle = "Xmart Calculator";
        public static string m_strAppTitleSE = "Xmart Calculator SE";
        public static string m_strAppTitleOld = "Xmath Calculator";

        public static string m_strBnAdd = "Addition. e.g. 4 + 5 = 9";
        public static string m_strBnSub = "Subtraction. e.g. 9 - 5 = 4";
        public static string m_strBnMuti = "Mutiplication. e.g. 4 * 5 = 20";
        public static string m_strBnDivi = "Division. e.g. 20 / 4 = 5";
        /// <summary>
        /// The first example follows from 10 = 3*3 + 1, so the remainder is 1.
        /// </summary>
        public static string m_strBnMod = "Modulo (the remainder after division). e.g. 10 % 3 = 1, 10 % 2 = 0";

        public static string m_strBnC = "Clear the input formula";

        public static string m_strBnB = "Back place ";

        public static string m_strBnBracketL = "The left bracket";
        public static string m_strBnBracketR = "The right bracket";

        public static string m_strBnDou = "The ',' is used between two parameters of a user defined function ";

        /// <summary>
        /// The exponent gives a power of ten: 2.0E+8 is 2.0 × 10^8, and 5.0E-3 is 5 × 0.001.
        /// </summary>
        public static string m_strBnE = "'E' is used for large numbers, e.g. 2.0E+8 = 200000000, 5.0E-3 = 0.005 ";

        /// <summary>
        /// This is pi written as text to 14 decimal places, not as a double.
        /// </summary>
        public static string m_strBnPi = "3.14159265358979";

        
        public static string m_strBnSqrt = "sqrt Square root, e.g. sqrt(9) = 3 ";
        public static string m_strBnCurt = "curt Cube root, e.g. curt(27) = 3";
        
        /// <summary>
        /// From here on, several texts start with a space and then the operator symbol.
        /// </summary>
        public static string m_strBnPower2 = " ^2 Exponentiation, raise to a power of 2.e.g. 3^2 = 3*3 = 9";
        public static string m_strBnPower3 = " ^3 Exponentiation, raise to a power of 3.e.g. 3^3 = 3*3*3 = 27";
        public static string m_strBnExp = " exp Exponential function.  e.g. exp(3) = e^3";
        public static string m_strBnLn = " ln Logarithm base e. e.g. ln(23), ln(sum(44))";
        public static string m_strBnPowerN = " ^ Exponentiation, raise to a power of n.e.g. 2^4 = 2*2*2*2 = 16 (n=4)";

        /// <summary>
        /// The text says fractional arguments are truncated and a negative argument gives the
        /// negated factorial, so (9.13)! equals 9! = 362880.
        /// </summary>
        public static string m_strBnFac = " ! Factorial for integes. e.g. 9! = 1*2*3*4*5*6*7*8*9 , (9.13)! = 9!, (9.98)! = 9!, (-9)! = -(9)!.  ";

        /// <summary>
        /// Working through the stated rule, sum(99) is 99*100/2 = 4950.
        /// </summary>
        public static string m_strBnSum =" sum Summation. e.g. sum(99) = 1 + 2 + 3 + 4 +...+ 99, sum(9.13) = sum(9), sum(9.99) = sum(9), sum(-9) = -sum(9)";

        public static string m_strBnLog10 = " lg Logarithm base 10. e.g. lg(100) = 2";
        
        public static string m_strBnSin = "Trigonometric functions of sin (arguments in degrees by default)";
        public static string m_strBnCos = "Trigonometric functions of cos (arguments in degrees by default)";
        public static string m_strBnTan = "Trigonometric functions of tan (arguments in degrees by default)";
        public static string m_strBnSinA = "Trigonometric functions of arcsin (arguments in degrees by default)";
        public static string m_strBnCosA = "Trigonometric functions of arccos (arguments in degrees by default)";
        public static string m_strBnTanA = "Trigonometric functions of arctan (arguments in degrees by default)";

        public static string m_strBnSinH = "Trigonometric functions of sinh (arguments in degrees by default)";
        public static string m_strBnCosH = "Trigonometric functions of cosh (arguments in degrees by default)";
        public static string m_strBnTanH = "Trigonometric functions of tanh (arguments in degrees by default)";

        /// <summary>
        /// The base comes first in this text: log(2,16) = 4 because 2^4 = 16.
        /// </summary>
        public static string m_strBnLog2 = "Logarithm base 2. e.g. log(2,16) = 4, log(2, sum(44)) = (why not try this!)";

        /// <summary>
        /// The function-editor help text has no example, unlike most of the operator texts.
        /// </summary>
        public static string m_strBnFunEdit = "Here you can define your own functions.";

        public static string m_strBnGo = "Calculate the input expression.";

    }
}
