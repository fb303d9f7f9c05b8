/*
 * Edits a time as text laid out as HourSize hour characters, a colon and two minute characters,
 * with hour and minute treated as two selectable segments. Typed characters are never inserted by
 * the TextBox itself: OnKeyPress rebuilds Text digit by digit, Up and Down go through Add, Delete
 * zeroes a segment, and Left and Right switch segments. SelStart records where the last segment
 * selection began and tells Add, Delete and ChangeSelection which segment to act on. Hour and
 * Minute are re-read from Text on every get, and each key edit raises Change with the new pair.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    [ToolboxBitmap(typeof(TextBox))]
    public class TimeTextBox : TextBox
    {
        /// <summary>
        /// Start of the last segment selection, 0 for the hour and HourSize + 1 for the minute; it
        /// is -1 until a segment is first selected, which Add and Delete treat as the minute
        /// segment.
        /// </summary>
        private int SelStart = -1;
        /// <summary>
        /// When true, hours are kept within 0..23; otherwise they can reach HourSize nines.
        /// </summary>
        private bool _DayTime = true;
        private int _HourSize = 2;
        private int _Hour = 0;
        private int _Minute = 0;
        
        
        public bool DayTime
        {
            get { return _DayTime; }
            set { _DayTime = value; }
        }
        public int HourSize
        {
            get { return _HourSize; }
            set { _HourSize = value; }
        }
        public int Hour
        {
            get
            {
                int returnValue = 0;
                // Without exactly one colon the getter gives 0. Spaces left by partial typing
                // count as zeros, so " 7:30" reads as hour 7.
                string[] aTime = Text.Split(':');
                if (aTime.Length == 2)
                {
                    returnValue = System.Convert.ToInt32(Text.Replace(" ", "0").Substring(0, aTime[0].Length));
                }
                return returnValue; 
            }
            set {
                _Hour = value;
                // Rebuilds the whole text with the hour zero-padded to HourSize digits and the
                // Minute read from the current text, so 7 with minute 30 gives "07:30".
                Text = value.ToString(RepeatString("0", HourSize)) + ":" + Minute.ToString("00");
            }
        }
        public int Minute
        {
            get
            {
                int returnValue = 0;
                string[] aTime = Text.Split(':');
                if (aTime.Length == 2)
                {
                    returnValue = System.Convert.ToInt32(Text.Replace(" ", "0").Substring(aTime[0].Length + 1, 2));
                }
                return returnValue;                
            }
            set {
                _Minute = value;
                Text = Hour.ToString(RepeatString("0", HourSize)) + ":" + value.ToString("00");
            }
        }
        public int Value
        {
            // Minutes since 00:00, so 01:30 gives 90.
            get { return Hour * 60 + Minute; }
            set
            {
                // Hour is set before Minute, so the Minute setter writes the new hour: 135 gives
                // 02:15. Without DayTime, values past 1439 are kept, so 1500 gives 25:00.
                if (value > 1439 && DayTime)
                {
                    Hour = 23;
                    Minute = 59;
                }
                else if (value < 0)
                {
                    Hour = 0;
                    Minute = 0;
                }
                else
                {
                    Hour = System.Convert.ToInt32(value / 60);
                    Minute = value - (Hour * 60);
                }
            }
        }
        

        public TimeTextBox()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "TimeTextBox";
            // Initial text has HourSize zero hour digits, for example "00:00" when HourSize is 2,
            // so later substring offsets match the text.
            Text = RepeatString("0", HourSize) + ":00";
            this.ResumeLayout(false);
        }
        
        
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            // Entering selects the hour segment so typing starts there.
            SelectionHour();
        }

        protected override void OnLeave(EventArgs e)
        {
            // Pads any half-typed segment with zeros before focus moves on.
            FormatText();
            base.OnLeave(e);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            // Left and Right toggle between the two segments instead of moving the caret.
            if (e.KeyCode == Keys.Right || e.KeyCode == Keys.Left)
            {
                ChangeSelection();
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Delete && !ReadOnly)
            {
                Delete();
                OnChange(new CtrlEventArgs(Hour, Minute) );
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Up && !ReadOnly)
            {
                Add(1);
                OnChange(new CtrlEventArgs(Hour, Minute));
                e.SuppressKeyPress = true;
            }
            else if (e.KeyCode == Keys.Down && !ReadOnly)
            {
                Add(-1);
                OnChange(new CtrlEventArgs(Hour, Minute));
                e.SuppressKeyPress = true;
            }
            else if (!(((int)e.KeyCode >= 96 && (int)e.KeyCode <= 105) ||
                       ((int)e.KeyCode >= 48 && (int)e.KeyCode <= 57)))
            {
                // Keys other than the top-row and keypad digits (Keys.D0..D9 and NumPad0..9) are
                // suppressed, including Backspace and letters; digits go on to OnKeyPress.
                e.SuppressKeyPress = true;
            }
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {

            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down)
            {
                // After an arrow key, reselects the segment the caret lies in.
                if (SelectionStart < HourSize + 1)
                    SelectionHour();
                else
                    SelectionMinute();
            }
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            // Handled is set at once so the TextBox never inserts the character; all edits rebuild
            // Text below.
            e.Handled = true;
            
            if (!ReadOnly)
            {
                if (char.IsNumber(e.KeyChar))
                {

                    if (SelectionStart == 0)
                    {
                        // An hour segment without a leading space counts as complete, so the digit
                        // starts a new right-aligned entry: with HourSize 2, "08:30" and key 1
                        // give " 1:30".
                        if (Text[0] != ' ')
                        {
                            Text = RepeatString(" ", HourSize - 1) + e.KeyChar.ToString() + ":" + Text.Substring(HourSize + 1, 2);
                        }
                        else
                        {
                            // With DayTime, a second digit that would make an hour past 23 starts
                            // over instead: " 2:30" and key 5 give " 5:30".
                            if (DayTime && (System.Convert.ToInt32(Text[HourSize - 1].ToString()) > 2 || (System.Convert.ToInt32(Text[HourSize - 1].ToString()) == 2 && System.Convert.ToInt32(e.KeyChar.ToString()) > 3)))
                                Text = RepeatString(" ", HourSize - 1) + e.KeyChar.ToString() + ":" + Text.Substring(HourSize + 1, 2);
                            else
                            {
                                string aHour = "";
                                // Otherwise the hour digits shift left and the new one is
                                // appended: " 1:30" and key 5 give "15:30".
                                for (int C = 1; C < HourSize; C++) aHour += Text[C].ToString();
                                if (aHour.Length + 1 < HourSize)
                                {
                                    aHour = RepeatString(" ", HourSize - (aHour.Length + 1)) + aHour;
                                }
                                Text = aHour + e.KeyChar.ToString() + ":" + Text.Substring(HourSize + 1, 2);
                            }
                        }
                        SelectionHour();
                    }
                    else if (SelectionStart == HourSize + 1)
                    {
                        // Minutes work the same way without the 23 rule: "15:30" and key 4 give
                        // "15: 4", then key 5 gives "15:45", while a first digit above 5 is
                        // replaced, so "15: 7" and key 2 give "15: 2".
                        if (Text[HourSize + 1] != ' ')
                            Text = Text.Substring(0, HourSize) + ": " + e.KeyChar.ToString();
                        else
                        {
                            if (System.Convert.ToInt32(Text[HourSize + 2].ToString()) > 5)
                                Text = Text.Substring(0, HourSize) + ": " + e.KeyChar.ToString();
                            else
                                Text = Text.Substring(0, HourSize) + ":" + Text[HourSize + 2].ToString() + e.KeyChar.ToString();
                        }
                        SelectionMinute();
                    }
                    OnChange(new CtrlEventArgs(Hour, Minute));
                    e.Handled = true;
                }
                else
                {
                    e.Handled = true;
                }
            }
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
            if (SelectionStart < HourSize + 1)
                SelectionHour();
            else
                SelectionMinute();
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
            if (SelectionStart < HourSize + 1)
                SelectionHour();
            else
                SelectionMinute();
        }
        
        
        private void ChangeSelection()
        {
            // Toggles from the segment recorded in SelStart, not from the caret.
            if (SelStart >= 0 && SelStart <= HourSize)
                SelectionMinute();
            else
                SelectionHour();
        }

        private void Add(int aValue)
        {
            if (SelStart >= 0 && SelStart <= HourSize)
            {
                // Hour segment: stepping below 0 wraps to 23, or to HourSize nines without
                // DayTime, and stepping past the limit wraps to 0, so 23:15 plus one gives 00:15.
                if (CommonLib.Strings.IsNumeric(Text.Substring(0, HourSize)) )
                {
                    int aHour = System.Convert.ToInt32(Text.Substring(0, HourSize)) + aValue;
                    int aMinute = System.Convert.ToInt32(Text.Substring(HourSize + 1, 2));
                    if (aHour < 0)
                    {
                        if (DayTime)
                            aHour = 23;
                        else
                            aHour = System.Convert.ToInt32(RepeatString("9", HourSize));
                    }
                    else if(aHour > 23 && DayTime || aHour > System.Convert.ToInt32(RepeatString("9", HourSize)) )
                    {
                        aHour = 0;
                    }
                    Text = aHour.ToString(RepeatString("0", HourSize)) + ":" + aMinute.ToString("00");                
                    SelectionHour();
                }
            }
            else
            {
                if (CommonLib.Strings.IsNumeric(Text.Substring(HourSize + 1, 2)) )
                {
                    int aHour = System.Convert.ToInt32(Text.Substring(0, HourSize));
                    int aMinute = System.Convert.ToInt32(Text.Substring(HourSize + 1, 2)) + aValue;
                    // Minute segment: crossing 0 or 59 borrows from or carries into the hour,
                    // which wraps the same way, so 05:00 minus one gives 04:59 and 23:59 plus one
                    // gives 00:00.
                    if (aMinute < 0)
                    {
                        aHour--;
                        if (aHour < 0)
                        {
                            if (DayTime)
                                aHour = 23;
                            else
                                aHour = System.Convert.ToInt32(RepeatString("9", HourSize));
                        }
                        aMinute = 59;
                    }
                    else if (aMinute > 59)
                    {
                        aHour++;
                        if (aHour > 23 && DayTime || aHour > System.Convert.ToInt32( RepeatString("9", HourSize)) )
                            aHour = 0;
                        aMinute = 0;
                    }
                    Text = aHour.ToString(RepeatString("0", HourSize)) + ":" + aMinute.ToString("00");                
                    SelectionMinute();
                }
            }
        }

        private void Delete()
        {
            // Zeroes only the selected segment, so "14:35" with the hour selected becomes "00:35".
            if (SelStart >= 0 && SelStart <= HourSize)
            {
                int aHour = 0;
                int aMinute = System.Convert.ToInt32(Text.Substring(HourSize + 1, 2));
                Text = aHour.ToString(RepeatString("0", HourSize)) + ":" + aMinute.ToString("00");
                SelectionHour();
            }
            else
            {
                int aHour = System.Convert.ToInt32(Text.Substring(0, HourSize));
                int aMinute = 0;
                Text = aHour.ToString(RepeatString("0", HourSize)) + ":" + aMinute.ToString("00");                
                SelectionMinute();
            }
        }

        private void FormatText()
        {
            Text = Text.Replace(" ", "0");
        }

        private void SelectionHour()
        {
            // Leaving the minute segment first turns its spaces into zeros, so "15: 4" becomes
            // "15:04".
            if (SelStart >= HourSize + 1 && SelStart <= HourSize + 2)
                FormatText();
            SelectionStart = 0;
            SelectionLength = HourSize;
            SelStart = SelectionStart;
        }
        private void SelectionMinute()
        {
            // Leaving the hour segment does the same, so " 5:30" becomes "05:30".
            if (SelStart >= 0 && SelStart <= 2)
                FormatText();
            SelectionStart = HourSize + 1;
            SelectionLength = 2;
            SelStart = SelectionStart;
        }

        public decimal ToDecimal()
        {
            // Hours as a decimal, so 01:30 gives 1.5.
            return Hour + (System.Convert.ToDecimal(Minute) / 60);
        }
        
        public void FromDecimal(decimal aValue)
        {
            // The whole part becomes the hour and the fraction is rounded to minutes: 2.25 gives
            // 02:15. Hour is set first so the minute is computed against it.
            Hour = System.Convert.ToInt32(Math.Truncate(aValue));
            Minute = System.Convert.ToInt32(Math.Round((aValue - Hour) * 60));            
        }

        public static string RepeatString(string _Str, int _Count)
        {
            string RetVal = string.Empty;
            try
            {
                // Concatenates _Str _Count times, so ("9", 2) gives "99"; callers use it for
                // zero-padding formats, blank padding and the largest hour.
                for (int I = 1; I <= _Count; I++)
                {
                    RetVal += _Str;
                }
            }
            catch (System.Exception)
            {
                RetVal = string.Empty;
            }
            return RetVal;
        }

        #region Evento de Alteración de Minuto Hora.

        /// <summary>
        /// Snapshot of Hour and Minute taken when Change is raised.
        /// </summary>
        public class CtrlEventArgs : EventArgs
        {
            private int _Hour;
            private int _Minute;

            public CtrlEventArgs(int aHour, int aMinute)
            {
                _Hour = aHour;
                _Minute = aMinute;
            }
            public int Hour
            {
                get { return _Hour; }
            }
            public int Minute
            {
                get { return _Minute; }
            }
        }

        public delegate void ChangeEventHandler(object sender, CtrlEventArgs e);

        public event ChangeEventHandler Change;

        /// <summary>
        /// Raised after typing and after Delete, Up or Down edits, but not when Hour, Minute or
        /// Value is set in code.
        /// </summary>
        protected virtual void OnChange(CtrlEventArgs e)
        {
            if (Change != null)
            {
                Change(this, e);
            }
        }
        #endregion
    }
}
