/*
 * Converts a number between units of length or weight through the base unit of the chosen
 * category: the value times the factor of the source unit gives metres or kilograms, and dividing
 * by the factor of the target unit gives the answer.
 */
using System;
using System.Windows.Forms;

namespace X_Calculator
{
    public partial class FormConvert : Form
    {
        // the units of each category, and how many metres or kilograms one of them is
        public static string[][] m_strUnits = {
            new string[] { "metre", "kilometre", "centimetre", "millimetre", "mile", "yard", "foot", "inch" },
            new string[] { "kilogram", "gram", "tonne", "pound", "ounce" } };
        /// <summary>
        /// Each row must list its factors in the same order and count as the matching row of
        /// m_strUnits, because one combo index picks both the name and the factor.
        /// </summary>
        public static double[][] m_dbFactors = {
            new double[] { 1, 1000, 0.01, 0.001, 1609.344, 0.9144, 0.3048, 0.0254 },
            new double[] { 1, 0.001, 1000, 0.45359237, 0.028349523125 } };

        public FormConvert()
        {
            InitializeComponent();

            cbCategory.Items.Add("Length");
            cbCategory.Items.Add("Weight");
            // Setting the index raises cbCategory_SelectedIndexChanged, which fills both unit
            // lists before the form is shown.
            cbCategory.SelectedIndex = 0;
        }

        private void cbCategory_SelectedIndexChanged(object sender, EventArgs e)
        {
            cbFrom.Items.Clear();
            cbTo.Items.Clear();
            cbFrom.Items.AddRange(m_strUnits[cbCategory.SelectedIndex]);
            cbTo.Items.AddRange(m_strUnits[cbCategory.SelectedIndex]);
            cbFrom.SelectedIndex = 0;
            cbTo.SelectedIndex = 0;
            lbResult.Text = "";
        }

        private void bnConvert_Click(object sender, EventArgs e)
        {
            double dbValue;
            if (!double.TryParse(tbValue.Text, out dbValue))
            {
                lbResult.Text = "Please input a number.";
                return;
            }
            double[] dbFactors = m_dbFactors[cbCategory.SelectedIndex];
            // For 2 mile to kilometre: 2 * 1609.344 / 1000 = 3.218688.
            double dbResult = dbValue * dbFactors[cbFrom.SelectedIndex] / dbFactors[cbTo.SelectedIndex];
            lbResult.Text = dbValue.ToString() + " " + cbFrom.Text + " = " + dbResult.ToString() + " " + cbTo.Text;
        }
    }
}
