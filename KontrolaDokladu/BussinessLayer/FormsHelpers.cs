using System.Windows.Forms;

namespace KontrolaDokladu.BussinessLayer {

    /// <summary>
    /// Helpers for the forms' controls.
    /// </summary>
    public static class FormsHelpers {

        /// <summary>
        /// Selects the whole text of the box, so that the next digit typed replaces the value.
        /// </summary>
        public static void NumericUpDownSelectAll(NumericUpDown numericUpDown) {
            numericUpDown.Select(0, numericUpDown.Text.Length);
        }
    }
}
