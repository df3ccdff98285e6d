/*
 * Input checks for Windows Forms text boxes and combo boxes. Most checks come in pairs: the
 * overload without a name only tests the control and returns a bool. The overload that takes a
 * display name calls it and, on failure, shows an "Entry Error" message box and moves focus to the
 * control. Numeric tests parse with Convert under the current culture and turn FormatException and
 * OverflowException into false. The range and comparison checks parse without catching, so callers
 * must first run a numeric test on the same boxes.
 */
using System;
using System.Windows.Forms;

namespace AFA_V5
{
    class Validation
    {
        public static bool IsComboItemSelected(System.Windows.Forms.ComboBox comboBox, string name)
        {
            if (!IsComboItemSelected(comboBox))
            {
                MessageBox.Show(name + " not selected", "Entry Error");
                comboBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsComboItemSelected(System.Windows.Forms.ComboBox comboBox)
        {
            // Index 0 counts as not selected in addition to -1 (no selection), so choosing the
            // first item never passes.
            if (comboBox.SelectedIndex == 0 || comboBox.SelectedIndex == -1)
                return false;
            
            return true;
        }

        public static bool IsPresent(System.Windows.Forms.TextBox textBox, string name)
        {
            if (!IsPresent(textBox))
            {
                MessageBox.Show(name + " is empty", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsPresent(System.Windows.Forms.TextBox textBox)
        {
            // Only the exact empty string fails; text made only of spaces counts as present.
            if (textBox.Text == "")
                return false;
            return true;
        }

        public static bool IsDecimal(System.Windows.Forms.TextBox textBox, string name)
        {
            if (!IsDecimal(textBox))
            {
                MessageBox.Show(name + " must be numeric value", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsDecimal(System.Windows.Forms.TextBox textBox)
        {
            try
            {
                // An empty box throws FormatException here and so returns false.
                Convert.ToDecimal(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        public static bool IsDouble(System.Windows.Forms.TextBox textBox, string name)
        {
            if (!IsDouble(textBox))
            {
                MessageBox.Show(name + " must be numeric value", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsDouble(System.Windows.Forms.TextBox textBox)
        {
            try
            {
                // Accepts entries such as "1E30", which Convert.ToDecimal rejects, so IsDouble can
                // pass where IsDecimal fails.
                Convert.ToDouble(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        public static bool IsDecimalFormat(System.Windows.Forms.TextBox textBox)
        {
            return IsDecimalFormat(textBox.Text);
        }

        /// <summary>
        /// Checks characters without parsing: the text passes when it is non-empty, every character
        /// is a digit, '$', '%', ',', space or '.', and it has at most one '.'. Examples:
        /// "$1,200.50" passes, while "1.2.3" and "12a" fail.
        /// </summary>
        public static bool IsDecimalFormat(string txt)
        {
            int pointCount = 0;
            bool nonDecimalFound = false;

            foreach (Char c in txt)
            {
                if (c != '0' &&
                    c != '1' &&
                    c != '2' &&
                    c != '3' &&
                    c != '4' &&
                    c != '5' &&
                    c != '6' &&
                    c != '7' &&
                    c != '8' &&
                    c != '9' &&
                    c != '$' &&
                    c != '%' &&
                    c != ',' &&
                    c != ' ' &&
                    c != '.')
                {

                    // The first disallowed character ends the scan, so points after it are never
                    // counted.
                    nonDecimalFound = true;
                    break;
                }
                if (c == '.')
                {
                    pointCount++;
                }
            }

            if (nonDecimalFound == false && pointCount <= 1 && txt.Length > 0)
                return true;
            else
                return false;

        }

        public static bool IsInt32(System.Windows.Forms.TextBox textBox, string name)
        {
            if (!IsInt32(textBox))
            {
                MessageBox.Show(name + " must be integer value", "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsInt32(System.Windows.Forms.TextBox textBox)
        {
            try
            {
                // Also catches IndexOutOfRangeException along with the parse failures; a blank box
                // throws FormatException and returns false.
                Convert.ToInt32(textBox.Text);
                return true;
            }
            catch (FormatException)
            {
                return false;
            }
            catch (IndexOutOfRangeException)
            {
                return false;
            }
            catch (OverflowException)
            {
                return false;
            }
        }

        public static bool IsWithinRange(System.Windows.Forms.TextBox textBox, string name, decimal min, decimal max)
        {
            if (!IsWithinRange(textBox, min, max))
            {
                MessageBox.Show(name + " should be between " + min + " and " + max, "Entry Error");
                textBox.Focus();
                return false;
            }
            return true;
        }

        public static bool IsWithinRange(System.Windows.Forms.TextBox textBox, decimal min, decimal max)
        {
            // Bounds are inclusive, so min and max themselves pass. The text is parsed twice with
            // no guard, so a non-numeric box makes Convert.ToDecimal throw out of this method.
            if (Convert.ToDecimal(textBox.Text) < min ||
                Convert.ToDecimal(textBox.Text) > max)
                return false;
            return true;
        }

        public static bool IsBBiggerThanA(TextBox textBox1, TextBox textBox2, string name1, string name2)
        {
            // Strictly greater: equal values fail. Both boxes are parsed with no guard, so each
            // must already hold a valid decimal.
            if (Convert.ToDecimal(textBox2.Text) <= Convert.ToDecimal(textBox1.Text))
            {
                MessageBox.Show(name2 + " should be bigger then " + name1, "Entry Error");
                textBox2.Focus();
                return false;
            }
            return true;
        }

        public static bool IsBBiggerThanOrEqualA(TextBox textBox1, TextBox textBox2, string name1, string name2)
        {
            if (!IsBBiggerThanOrEqualA(textBox1, textBox2))
            {
                MessageBox.Show(name2 + " should be bigger then or equal to " + name1, "Entry Error");
                textBox2.Focus();
                return false;
            }
            return true;
        }

        public static bool IsBBiggerThanOrEqualA(TextBox textBox1, TextBox textBox2)
        {
            // Equal values pass here, unlike in IsBBiggerThanA.
            if (Convert.ToDecimal(textBox2.Text) < Convert.ToDecimal(textBox1.Text))
                    return false;
            return true;
        }

        /// <summary>
        /// Has no silent overload, and each exception type gets its own message. A negative entry
        /// such as "-1" and one above 4294967295 both raise OverflowException and get the "not
        /// unsigned integer" message. A blank or non-numeric entry gets the "must be integer"
        /// message.
        /// </summary>
        public static bool IsUInt32(System.Windows.Forms.TextBox textBox, string name)
        {
            try
            {
                Convert.ToUInt32(textBox.Text);
                return true;
            }
            catch (FormatException fEx)
            {
                MessageBox.Show(name + " must be integer value", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (IndexOutOfRangeException iorEx)
            {
                MessageBox.Show(name + " value is either too small or too big", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (OverflowException OverEx)
            {
                MessageBox.Show(name + " value is not unsigned integer", "Entry Error");
                textBox.Focus();
                return false;
            }
            catch (Exception ee)
            {
                // Any other exception shows its message, type and stack trace, and unlike the
                // other branches it leaves focus where it is.
                MessageBox.Show(ee.Message + "\n\n" + ee.GetType().ToString() + "\n" + ee.StackTrace, "Exception");
                return false;
            }
        }

        public static bool IsPresent(System.Windows.Forms.ComboBox comboBox, string name)
        {
            // Tests the combo box's text, not SelectedIndex, so typed text that matches no item
            // still passes.
            if (comboBox.Text == "")
            {
                MessageBox.Show(name + " is empty", "Entry Error");
                comboBox.Focus();
                return false;
            }
            return true;
        }
    }
}
