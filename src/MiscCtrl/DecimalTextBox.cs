/*
 * Keeps a TextBox holding a decimal amount. While it has focus the text is a bare number. When it
 * loses focus or its visibility changes, the text is parsed and rewritten with DigitsCount
 * decimals, then a space, then Symbol. OnEnter strips that suffix, OnKeyPress filters each key so
 * that only digits, one separator, an optional leading minus and control keys get through, and
 * OnLeave reformats. TryParseCurrency and DoubleToStringCurrency form the parse-and-format round
 * trip used by Value and by the DigitsCount and Symbol setters.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace MiscCtrl {
    [ToolboxBitmap(typeof(TextBox))]
    public class DecimalTextBox : TextBox {

        /// <summary>
        /// Decimal separator of the current culture, read once in the constructor; key handling
        /// inserts it, and TryParseCurrency maps both ',' and '.' to it before conversion.
        /// </summary>
        private string separator;
        private bool FirstClick = false;
        /// <summary>
        /// Caret position and selection length, recorded by SetSelPos after each key press, entry,
        /// leave and mouse release.
        /// </summary>
        private int SelStart = 0;
        private int SelLength = 0;

        private int _DigitsCount = 2;
        private string _Symbol = System.Globalization.CultureInfo.CurrentUICulture.NumberFormat.CurrencySymbol;
        private bool _AcceptNegativeValue = true;
        private decimal _Maximum = 0;

        public int DigitsCount {
            get { return _DigitsCount; }
            set {
                // Removes the displayed suffix before the digit count changes. It matches on the
                // symbol without backslashes because DoubleToStringCurrency puts the symbol into a
                // numeric format string, where a backslash escapes the next character and is not
                // displayed.
                this.Text = this.Text.Replace(" " + this.Symbol.Replace("\\", string.Empty), string.Empty);
                this._DigitsCount = value;
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
                this.SelectionStart = 0;
            }
        }
        public string Symbol {
            get { return _Symbol; }
            set {
                // The suffix is stripped using the old Symbol before the new one is stored; in the
                // other order the old symbol would stay in the text.
                this.Text = this.Text.Replace(" " + this.Symbol.Replace("\\", string.Empty), string.Empty);
                _Symbol = value;
                base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
                this.SelectionStart = 0;
            }
        }
        public bool AcceptNegativeValue {
            get { return _AcceptNegativeValue; }
            set { _AcceptNegativeValue = value; }
        }
        public decimal Maximum {
            get { return _Maximum; }
            set { _Maximum = value; }
        }
        /// <summary>
        /// Hides TextBox.Text, so only code holding a DecimalTextBox reference gets the rule that
        /// blank or whitespace input becomes zero formatted to DigitsCount.
        /// </summary>
        public new string Text {
            get { return base.Text; }
            set {
                base.Text = value.Trim().Length > 0 ? value : 0.ToString(CommonLib.Strings.DecimalFormat(this.DigitsCount));
                this.SelectionStart = 0;
            }
        }
        public decimal Value {
            get { return TryParseCurrency(Text); }
            set {
                // Passes the value through TryParseCurrency, which truncates instead of rounding:
                // with DigitsCount 2, 1.239 becomes 1.23 before formatting.
                base.Text = DoubleToStringCurrency(TryParseCurrency(value.ToString()));
                this.SelectionStart = 0;
            }
        }


        public DecimalTextBox() {
            separator = System.Globalization.NumberFormatInfo.CurrentInfo.NumberDecimalSeparator;
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "NumericTextBox";
            this.Text = 0.ToString(CommonLib.Strings.DecimalFormat(this.DigitsCount));
            this.ResumeLayout(false);
        }

        #region TextBox events.
        protected override void OnKeyPress(KeyPressEventArgs e) {
            int p = Text.IndexOf(separator);
            decimal v = TryParseCurrency(Text);
            int n = CountDigits();
            if (Char.IsNumber(e.KeyChar) || Char.IsControl(e.KeyChar)) // ^SI (LE CARACTÈRE TAPÉ EST UN CHIFFRE OU UN CARACTÈRE DE CONTRÔLE)...
            {
                // Blocks a digit typed after the separator once the decimals are full: for "12,34"
                // CountDigits gives 1, which meets DigitsCount - 1 when DigitsCount is 2.
                if ((Char.IsNumber(e.KeyChar) == true) && ((this.SelectionStart > p) && (n >= this.DigitsCount - 1) && (!(this.Text.IndexOf(separator) == -1)))) {
                    e.Handled = true; // On Estk.
                } else if ((Char.IsNumber(e.KeyChar) == true) && (this.Text.Length > 15)) {
                    e.Handled = true; // On Estk (Val dépassée entier non signé).
                }
                // A digit at position 0 with no selection is refused when the text holds a minus
                // sign, so nothing can be typed ahead of it.
                if ((Char.IsNumber(e.KeyChar) == true) && ((this.SelectionStart == 0) && (this.SelectionLength == 0))) {
                    if (!(this.Text.IndexOf('-') == -1))
                        e.Handled = true; // On Estk.
                    else
                        base.OnKeyPress(e); // AUTORISE LA TAPE EN CŒUR DE TEXTE.
                } else {
                    base.OnKeyPress(e); // AUTORISE LA TAPE EN CŒUR DE TEXTE.
                }
            } else      // ^SINON (LE CARACTÈRE N'EST NI UN CHIFFRE NI UN CARACTÈRE DE CONTRÔLE (CHIFFRE FLÉCHÉ)...
            {
                // Either '.' or ',' moves the caret past the culture separator, inserting one at
                // the caret only if the text has none yet.
                if (".".StartsWith(e.KeyChar.ToString()) || ",".StartsWith(e.KeyChar.ToString())) {
                    if (this.Text.IndexOf(separator) == -1)
                        this.Text = this.Text.Insert(this.SelectionStart, separator); // JUSTE INSÈRE UNE VIRGULE.
                    this.SelectionStart = (this.Text.IndexOf(separator) + 1);
                } else if (e.KeyChar == '-' && this.AcceptNegativeValue && this.Text.IndexOf('-') == -1) {
                    this.Text = '-' + this.Text;
                    this.SelectionStart = 1;
                }
                // Every key that is neither a digit nor a control key, including those just
                // applied by hand, is kept from reaching the text box.
                e.Handled = true;
            }
            this.SetSelPos();
        }

        protected override void OnEnter(EventArgs e) {
            FirstClick = true;
            base.OnEnter(e);
            this.Text = this.Text.Replace(" " + this.Symbol.Replace("\\", string.Empty), string.Empty);
            this.SetSelPos();
        }

        protected override void OnGotFocus(EventArgs e) {
            base.OnGotFocus(e);
            this.SelectAll();
        }

        protected override void OnVisibleChanged(EventArgs e) {
            base.OnVisibleChanged(e);
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
        }

        protected override void OnLeave(EventArgs e) {
            base.OnLeave(e);
            // The caret is saved and put back around the rewrite, which replaces the whole text; a
            // negative position skips the reformat.
            int p = this.SelectionStart;
            if (p < 0) return;
            base.Text = DoubleToStringCurrency(TryParseCurrency(Text));
            this.SelectionStart = p;
            this.SetSelPos();
        }

        protected override void OnMouseDown(MouseEventArgs e) {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e) {
            base.OnMouseUp(e);
            FirstClick = false;
            this.SetSelPos();
        }
        #endregion

        private void SetSelPos() {
            this.SelStart = this.SelectionStart;
            this.SelLength = this.SelectionLength;
        }

        /// <summary>
        /// Returns the trimmed length minus the separator index minus 2, one less than the
        /// characters after the separator; with no separator it is the length minus 1.
        /// </summary>
        private int CountDigits() {
            int p = this.Text.IndexOf(separator) + 1;
            return this.Text.Trim().Length - (1 + p);
        }

        private string DoubleToStringCurrency(decimal d) {
            return d.ToString(CommonLib.Strings.DecimalFormat(this.DigitsCount) + " " + this.Symbol);
        }

        /// <summary>
        /// Drops the symbol and keeps only digits, '-', ',' and '.'. It stops copying once more
        /// than DigitsCount characters follow the first separator: "12.345 €" with Symbol "€" and
        /// DigitsCount 2 gives "12.34". Text that is still not numeric falls back to the string
        /// DecimalFormat returns for DigitsCount.
        /// </summary>
        private decimal TryParseCurrency(string AText) {
            string v = string.Empty;
            int n = 0;
            bool IsPast = false;
            string txt = AText;

            // SUPPRESSION DU SYMBOLE MONÉTAIRE EN SUPPLÉMENT.
            if (this.Symbol.Trim() != string.Empty) txt = txt.Replace(this.Symbol, string.Empty);

            for (int i = 0; i < txt.Length; i++) {
                if (((Char.IsNumber(txt[i]) || txt[i] == '-' || txt[i] == ',')) || txt[i] == '.') {
                    if (IsPast) n++;
                    if ((txt[i] == ',' || txt[i] == '.')) IsPast = true;
                    if (!(n > this.DigitsCount)) v += txt[i].ToString();
                }
            }
            if (!CommonLib.Strings.IsNumeric(v)) v = CommonLib.Strings.DecimalFormat(this.DigitsCount);
            v = v.Replace(",", separator).Replace(".", separator);
            return Convert.ToDecimal(v);
        }
    }
}
