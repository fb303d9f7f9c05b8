/*
 * A TextBox holding a decimal number that is shown with DigitsCount decimals and a Symbol suffix,
 * by default the UI culture's currency symbol. Parsing goes through TryParseCurrency and display
 * through DoubleToStringCurrency. On entry the suffix is stripped and a zero value blanked for
 * typing; on leave the value is clamped to Minimum and Maximum when MinMaxEnabled, then
 * reformatted. Key handlers filter input, step the value with the arrow keys and compare Text with
 * the last recorded _Text to raise ValueChanged, while CheckMaxMin flags out-of-range values
 * through BackColor and OverMinMax.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Globalization;

namespace MiscCtrl
{
    [ToolboxBitmap(typeof(TextBox))]
    public class NumericTextBox : TextBox
    {
        private bool FirstClick = false;
        /// <summary>
        /// True from OnEnter to OnLeave; while true, the Text setter leaves blank text blank
        /// instead of writing zero.
        /// </summary>
        private bool Enter = false;

        /// <summary>
        /// Text as last seen by the key handlers; a difference from Text raises ValueChanged.
        /// </summary>
        private string _Text = "";
        private int SelStart = 0;
        private int SelLength = 0;
        private string separator;

        //**************************************** Variables de Propiedades ***********************************
        private string _Symbol = CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol;
        private int _DigitsCount = 2;
        private bool _AcceptNegativeValue = true;
        private bool _ForceNegativeValue = false;
        private decimal _Maximum = 0;
        private decimal _Minimum = 0;
        private bool _MinMaxEnabled = false;
        private bool _UpDownKeyIncrement = false;
        private decimal _Increment = decimal.One;
        /// <summary>
        /// Set by CheckMaxMin when the value lies outside Minimum..Maximum; reset on every check.
        /// </summary>
        public bool OverMinMax = false;
        //*****************************************************************************************************

        public string Symbol 
        {
            get { return _Symbol; }
            set
            {
                _Symbol = value;
                // Reformats the current value so the new suffix shows at once; the value is read
                // by parsing the text, which drops the old symbol's characters unless they are
                // digits, signs or separators.
                base.Text = DoubleToStringCurrency(TryParseCurrency(Value.ToString()));
                SelectionStart = 0;
            }
        }
        public int DigitsCount
        {
            get { return _DigitsCount; }
            set { _DigitsCount = value; }
        }
        public bool AcceptNegativeValue
        {
            get { return _AcceptNegativeValue; }
            set { _AcceptNegativeValue = value; }
        }
        public bool ForceNegativeValue
        {
            get { return _ForceNegativeValue; }
            set
            {
                _ForceNegativeValue = value;
                // Prefixes a minus sign when the property is set to true and the text has none.
                if (value && Text.IndexOf('-') == -1)
                    Text = "-" + Text;
            }
        }
        public decimal Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; }
        }
        public decimal Minimum
        {
            get { return _Minimum; }
            set { _Minimum = value; }
        }
        public bool MinMaxEnabled
        {
            get { return _MinMaxEnabled; }
            set { _MinMaxEnabled = value; }
        }
        public bool UpDownKeyIncrement
        {
            get { return _UpDownKeyIncrement; }
            set { _UpDownKeyIncrement = value; }
        }
        public decimal Increment
        {
            get { return _Increment; }
            set { _Increment = value; }
        }
        public new string Text
        {
            get { return base.Text; }
            set
            {
                // Blank text becomes an empty string while Enter is true and zero with two
                // decimals otherwise; the caret goes to 0.
                base.Text = value.Trim().Length > 0 ? value : 
                                                      Enter ? "" : 
                                                              0.ToString("0.00");
                SelectionStart = 0;
            }
        }
        public decimal Value
        {
            get { return TryParseCurrency(Text); }
            set
            {
                // The text round trip cuts extra decimals rather than rounding them; CheckMaxMin
                // then recolours the box for the new value.
                base.Text = DoubleToStringCurrency(TryParseCurrency(value.ToString()));
                SelectionStart = 0;
                CheckMaxMin();
            }
        }

        public NumericTextBox()
        {
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NumericTextBox";
            Text = 0.ToString("0.00");
            this.ResumeLayout(false);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {

            int iSearchPos = base.Text.IndexOf(separator);
            decimal d_value = TryParseCurrency(Text);
            int iDigitsCount = CountDigits();

            if ((char.IsNumber(e.KeyChar) || (Char.IsControl(e.KeyChar)) ) )
            {
                // With DigitsCount 2, CountDigits gives 1 for "12.34", so a digit typed after the
                // separator is refused once two decimals are present.
                if ((Char.IsNumber(e.KeyChar)) && ((this.SelectionStart) > (iSearchPos)) && (iDigitsCount >= (DigitsCount - 1)) && (Text.IndexOf(separator) != -1))
                {
                    e.Handled = true;
                }
                if (Char.IsNumber(e.KeyChar) && Text.Length > 15)
                {
                    e.Handled = true;
                }
                // Refuses a digit in front of the minus sign; Handled set by the earlier checks
                // still holds when base.OnKeyPress runs, so the character is not inserted.
                if (Char.IsNumber(e.KeyChar) && SelectionStart == 0 && SelectionLength == 0 && Text.IndexOf('-') != -1)
                {
                    e.Handled = true;
                }
                else
                {                    
                    base.OnKeyPress(e);
                }
            }
            else 
            {
                // The separator key is accepted whatever DigitsCount is: '.' or ',' inserts the
                // culture separator at the caret if it is missing and moves the caret past it.
                if (".".StartsWith(e.KeyChar.ToString()) || ",".StartsWith(e.KeyChar.ToString()))
                {
                    if (Text.IndexOf(separator) == -1)
                    {
                        Text = Text.Insert(SelectionStart, separator);
                    }
                    SelectionStart = Text.IndexOf(separator) + 1;
                }
                else if (e.KeyChar == '-' && AcceptNegativeValue && Text.IndexOf('-') == - 1)
                {
                    Text = "-" + Text;
                    SelectionStart = 1;
                }
                e.Handled = true;
            }

            // Re-adds a missing minus sign on each key press while ForceNegativeValue is true.
            if (ForceNegativeValue)
            {
                if (Text.IndexOf('-') == -1)
                {
                    Text = "-" + Text;
                    SelectionStart = 1;
                }
            }

            // A typed character is inserted only after OnKeyPress returns, so this sees just the
            // edits made here, such as an inserted separator or minus sign; OnKeyUp catches typed
            // digits.
            if (_Text != Text) OnValueChanged(e);
            SetSelPos();
            _Text = Text;
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            // ValueChanged fires only when Text differs from the last recorded _Text, while
            // AfterValueChanged fires after every key release, changed or not.
            if (_Text != Text) OnValueChanged(e);
            _Text = Text;
            CheckMaxMin();
            base.OnKeyUp(e);
            OnAfterValueChanged(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (UpDownKeyIncrement)
            {
                if (e.KeyCode == Keys.Up)
                {
                    // Steps up by Increment, landing on Maximum when the step would reach or pass
                    // it: with Maximum 10 and Increment 1, 9.5 becomes 10, not 10.5.
                    if (!MinMaxEnabled || 
                        (MinMaxEnabled && (Value + Increment) < Maximum))
                        Value += Increment;
                    else
                        Value = Maximum;
                    // Marks the arrow key handled so the TextBox does not also move the caret.
                    e.SuppressKeyPress = true;
                }
                if (e.KeyCode == Keys.Down)
                {
                    // Steps down when there are no limits and negatives are allowed, when without
                    // limits the result stays above 0, or when with limits it stays above Minimum;
                    // otherwise it lands on Minimum or 0, so 0.5 with Increment 1 and no negatives
                    // becomes 0.
                    if (((!MinMaxEnabled) && AcceptNegativeValue) || ((!MinMaxEnabled && (!AcceptNegativeValue)) && ((Value - Increment) > 0)) || (MinMaxEnabled && (Value - Increment) > Minimum))
                        Value -= Increment;
                    else
                    {
                        if (MinMaxEnabled)
                            Value = Minimum;
                        else
                            Value = 0;
                    }
                    e.SuppressKeyPress = true;
                }
            }

            base.OnKeyDown(e);
        }

        protected override void OnEnter(EventArgs e)
        {
            FirstClick = true;
            base.OnEnter(e);
            // Set before the Text assignments below so the setter keeps an empty result empty
            // instead of writing zero.
            Enter = true;
            // Removes the space-and-Symbol suffix; backslashes are dropped first because in the
            // format string they only escape the next character and do not appear in the displayed
            // text.
            Text = Text.Replace(" " + Symbol.Replace("\\", string.Empty), string.Empty);
            // A zero value is blanked so typing starts on an empty field, for example "0.00 €"
            // becomes empty.
            if (TryParseCurrency(Text) == 0)
            {
                Text = "";
            }
            SetSelPos();
        }

        protected override void OnGotFocus(EventArgs e)
        {
            base.OnGotFocus(e);
            SelectAll();
        }

        protected override void OnVisibleChanged(EventArgs e)
        {
            base.OnVisibleChanged(e);
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
        }

        protected override void OnLeave(EventArgs e)
        {
            int iLocation = SelectionStart;
            if (iLocation < 0)
                return;
            if (MinMaxEnabled && TryParseCurrency(Text) > Maximum)
                base.Text = DoubleToStringCurrency(Maximum);
            else if (MinMaxEnabled && TryParseCurrency(Text) < Minimum)
                base.Text = DoubleToStringCurrency(Minimum);
            else
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));

            CheckMaxMin();
            SelectionStart = iLocation;
            SetSelPos();
            Enter = false;
            base.OnLeave(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            FirstClick = false;
            SetSelPos();
        }

        private void SetSelPos()
        {
            SelStart = SelectionStart;
            SelLength = SelectionLength;
        }

        private int CountDigits()
        {
            int iSepPos = Text.IndexOf(separator) + 1;
            return Text.Trim().Length - 1 - iSepPos;
        }

        private string DoubleToStringCurrency(decimal d)
        {            
            // Builds a custom format such as "0.00 €" for DigitsCount 2 and Symbol "€"; an empty
            // Symbol adds no suffix.
            return d.ToString("0." + RepeatZero(DigitsCount) + (Symbol != "" ? " " + Symbol : ""));
        }

        private decimal TryParseCurrency(string text)
        {
            string newText = string.Empty;
            int iDigitsCount = 0;
            bool bSeparator = false;

            for (int c = 0; c < text.Length; c++)
            {
                // Keeps digits, signs and separators; characters after the first separator are
                // counted and dropped beyond DigitsCount, so "1.239 €" gives "1.23" and the suffix
                // vanishes.
                if (char.IsNumber(text[c]) || (text[c] == '-') || (text[c] == ',') || (text[c] == '.'))
                {
                    if (bSeparator)
                        iDigitsCount++;
                    if ((text[c] == ',') || (text[c] == '.'))
                        bSeparator = true;
                    if (iDigitsCount <= DigitsCount)
                        newText += text[c].ToString();
                }
            }
            // Rejected text falls back to zero with two decimals, then the separators are mapped
            // to the culture's one for Convert.ToDecimal.
            if (!CommonLib.Strings.IsNumeric(newText))
                newText = "0.00";

            newText = newText.Replace(",", separator).Replace(".", separator);
            return System.Convert.ToDecimal(newText);
        }
        
        private void CheckMaxMin()
        {
            OverMinMax = false;
            if (MinMaxEnabled)
            {
                // Colouring applies only when MinMaxEnabled; otherwise BackColor is left as it is.
                if (TryParseCurrency(Text) > Maximum ||
                    TryParseCurrency(Text) < Minimum)
                {
                    BackColor = System.Drawing.Color.Red;
                    OverMinMax = true;
                }
                else
                {
                    BackColor = System.Drawing.Color.White;
                }
            }
        }

        public static string RepeatZero(int aCount)
        {
            string RetVal = string.Empty;
            try
            {
                // Returns aCount zeros, so 3 gives "000"; a count of zero or less gives an empty
                // string.
                for (int I = 1; I <= aCount; I++)
                {
                    RetVal += "0";
                }
            }
            catch (System.Exception)
            {
                RetVal = string.Empty;
            }
            return RetVal;
        }

        public event EventHandler ValueChanged;
        public event EventHandler AfterValueChanged;

        /// <summary>
        /// Within this class only the key handlers call this, passing their key event arguments;
        /// setting Value does not call it.
        /// </summary>
        protected virtual void OnValueChanged(EventArgs e)
        {
            if (ValueChanged != null)
            {
                ValueChanged(this, e);
            }
        }

        protected virtual void OnAfterValueChanged(EventArgs e)
        {
            if (AfterValueChanged != null)
            {
                AfterValueChanged(this, e);
            }
        }
    }
}
