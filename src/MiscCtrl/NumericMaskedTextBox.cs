/*
 * Keeps a decimal number in a TextBox, filtering typed keys and reformatting the text with the
 * Mask format string. Parsing goes through TryParseCurrency, which strips everything but digits,
 * signs and separators and cuts the decimals to DigitsCount, the count the Mask setter derives;
 * display goes through DoubleToStringCurrency. Focus drives the cycle: OnEnter reduces Text with
 * CommonLib.Strings.ExtractNumber for editing, OnKeyPress vets each character, and OnLeave
 * reformats.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;
using System.Globalization;

namespace MiscCtrl
{
    /// <summary>
    /// Number box whose display format is the Mask format string. The decimals allowed follow the
    /// mask, and on leave the value is clamped between Minimun and Maximum once they are set.
    /// </summary>
    [ToolboxBitmap(typeof(TextBox))]
    public class NumericMaskedTextBox : TextBox
    {
        /// <summary>
        /// Decimal places accepted; the Mask setter keeps it in step with the mask, so it stays 2
        /// until Mask is assigned.
        /// </summary>
        private int DigitsCount = 2;
        private bool FirstClick = false;

        private int SelStart = 0;
        private int SelLength = 0;
        /// <summary>
        /// Decimal separator of the current culture, read once in the constructor; TryParseCurrency
        /// maps both '.' and ',' to it before converting.
        /// </summary>
        private string separator;

        //**************************************** Variables de Propiedades ***********************************
        private string _Mask = "0.00";
        private bool _AcceptNegativeValue = true;
        private decimal _Maximum = 0;
        private decimal _Minimun = 0;
        //*****************************************************************************************************

        public string Mask
        {
            get { return _Mask; }
            set
            {
                _Mask = value;
                // The mask is tested by formatting zero with it. If the result has no period or
                // comma, only whole numbers are accepted; otherwise DigitsCount follows the
                // decimals shown by the mask.
                base.Text = 0.ToString(value);
                SelectionStart = 0;
                if (base.Text.IndexOf('.') == -1 && base.Text.IndexOf(',') == -1)
                    DigitsCount = 0;
                else
                {
                    // Only the digits right after the separator count, so a suffix such as " €"
                    // is not taken for decimals.
                    int iSep = Math.Max(base.Text.IndexOf('.'), base.Text.IndexOf(','));
                    DigitsCount = 0;
                    // For example, mask "0.000" formats zero as "0.000" and the loop counts 3.
                    while (iSep + 1 + DigitsCount < base.Text.Length && char.IsDigit(base.Text[iSep + 1 + DigitsCount]))
                        DigitsCount++;
                }
            }
        }
        public bool AcceptNegativeValue
        {
            get { return _AcceptNegativeValue; }
            set { _AcceptNegativeValue = value; }
        }
        public decimal Maximum
        {
            get { return _Maximum; }
            set { _Maximum = value; }
        }
        public decimal Minimun
        {
            get { return _Minimun; }
            set { _Minimun = value; }
        }
        public new string Text
        {
            get { return base.Text; }
            set
            {
                // Blank or whitespace text is replaced by zero formatted with what ExtractNumber
                // returns for Mask; setting Text also puts the caret at position 0.
                base.Text = value.Trim().Length > 0 ? value : 0.ToString(CommonLib.Strings.ExtractNumber(Mask));
                SelectionStart = 0;
            }
        }
        public decimal Value
        {
            get { return TryParseCurrency(Text); }
            set
            {
                // The value passes through text and TryParseCurrency, so extra decimals are cut,
                // not rounded: 3.456 with mask "0.00" is kept as 3.45 and shown as "3.45".
                base.Text = DoubleToStringCurrency(TryParseCurrency(value.ToString()));
                SelectionStart = 0;
            }
        }

        public NumericMaskedTextBox()
        {
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NumericMaskedTextBox";
            Text = 0.ToString("0.00");
            this.ResumeLayout(false);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            int iSearchPos = base.Text.IndexOf(separator);
            decimal d_value = TryParseCurrency(Text);
            int iDigitsCount = CountDigits();

            if ((char.IsNumber(e.KeyChar) || (Char.IsControl(e.KeyChar))))
            {
                // Blocks a digit typed after the separator once the decimals are full. CountDigits
                // returns one less than the digits after the separator, so with DigitsCount 2,
                // "12.3" gives 0 and accepts a digit while "12.34" gives 1 and refuses it.
                if ((Char.IsNumber(e.KeyChar)) && ((this.SelectionStart) > (iSearchPos)) && (iDigitsCount >= (DigitsCount - 1)) && (base.Text.IndexOf(separator) != -1))
                {
                    e.Handled = true;
                }
                // No digit is accepted once Text has more than 15 characters.
                if (Char.IsNumber(e.KeyChar) && Text.Length > 15)
                {
                    e.Handled = true;
                }
                // Refuses a digit in front of an existing minus sign. Handled set by the two
                // checks above stays set when the else branch calls base.OnKeyPress, so the
                // character is still dropped.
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
                // Either '.' or ',' moves the caret just past the separator, first inserting the
                // culture separator at the caret if there is none; when the mask has no decimals
                // the key is ignored.
                if (DigitsCount > 0 && (".".StartsWith(e.KeyChar.ToString()) || ",".StartsWith(e.KeyChar.ToString())))
                {
                    if (Text.IndexOf(separator) == -1)
                    {
                        Text = Text.Insert(SelectionStart, separator);
                    }
                    SelectionStart = Text.IndexOf(separator) + 1;
                }
                else if (e.KeyChar == '-' && AcceptNegativeValue && Text.IndexOf('-') == -1)
                {
                    Text = "-" + Text;
                    SelectionStart = 1;
                }
                // Every non-digit, non-control key is marked handled, so the raw character is
                // never inserted; only the edits made above reach Text.
                e.Handled = true;
            }
            SetSelPos();
        }

        protected override void OnEnter(EventArgs e)
        {
            FirstClick = true;
            base.OnEnter(e);
            Text = CommonLib.Strings.ExtractNumber(Text);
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
            // Showing or hiding the control reformats the text through the mask.
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            // Writing base.Text moves the caret, so its position is saved here and restored after
            // reformatting.
            int iLocation = SelectionStart;
            if (iLocation < 0)
                return;
            // Clamping applies once the limits are set, Maximum above Minimun. With the defaults
            // of 0 the value is kept as entered.
            if (Maximum > Minimun && TryParseCurrency(Text) > Maximum)
                base.Text = DoubleToStringCurrency(Maximum);
            else if (Maximum > Minimun && TryParseCurrency(Text) < Minimun)
                base.Text = DoubleToStringCurrency(Minimun);
            else
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));

            SelectionStart = iLocation;
            SetSelPos();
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
            int iSepPos = base.Text.IndexOf(separator) + 1;
            return base.Text.Trim().Length - 1 - iSepPos;
        }

        private string DoubleToStringCurrency(decimal d)
        {
            return d.ToString(Mask);
        }
        
        private decimal TryParseCurrency(string text)
        {
            string newText = string.Empty;
            int iDigitsCount = 0;
            bool bSeparator = false;

            for (int c = 0; c < text.Length; c++)
            {
                // Keeps only digits, '-', ',' and '.'. After the first separator each kept
                // character is counted and dropped beyond DigitsCount: "12.345 €" with DigitsCount
                // 2 yields "12.34".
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
            // Text that IsNumeric rejects is replaced by what ExtractNumber returns for Mask
            // before conversion.
            if (!CommonLib.Strings.IsNumeric(newText))
                newText = CommonLib.Strings.ExtractNumber(Mask);

            // Both separator characters become the culture's separator, so Convert.ToDecimal,
            // which reads the current culture, accepts either form.
            newText = newText.Replace(",", separator).Replace(".", separator);
            return System.Convert.ToDecimal(newText);
        }
    }
}
