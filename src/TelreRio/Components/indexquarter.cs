/*
 * A user control for picking a reference quarter from a drop-down of quarter labels, newest first,
 * running from Date back to FirstDate. Labels can carry the IRL index value. RefreshComboBox fills
 * the list and selects the entry for Quarter and Year. Each text change parses the shown label
 * back into Quarter and Year, then raises Change. ReadOnly swaps the list for a read-only text box
 * that mirrors its text.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;

using CommonLib;

namespace TelreRio.Components
{
    public partial class IndexQuarter : UserControl
    {
        public IndexQuarter()
        {
            InitializeComponent();
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            TabStop = true;
            RefreshComboBox();
        }
        
        #region Variables

        private bool _ReadOnly = false;
        /// <summary>
        /// Only toggles which of the two controls is visible; Ed_ReadOnly's text is updated by
        /// SelectedIndex.
        /// </summary>
        public bool ReadOnly
        {
            get { return _ReadOnly; }
            set
            {
                _ReadOnly = value;
                if (value)
                {
                    Cb_List.Visible = false;
                    Ed_ReadOnly.Visible = true;
                }
                else
                {
                    Cb_List.Visible = true;
                    Ed_ReadOnly.Visible = false;
                }

            }
        }

        private bool _ShowIndex = false;
        /// <summary>
        /// Changing this does not rebuild the list: it affects labels at the next RefreshComboBox
        /// and how GetData cuts the year out of a label.
        /// </summary>
        public bool ShowIndex
        {
            get { return _ShowIndex; }
            set
            {
                _ShowIndex = value;
            }
        }

        private bool _IndexValidOnly = false;
        public bool IndexValidOnly
        {
            get { return _IndexValidOnly; }
            set
            {
                _IndexValidOnly = value;
            }
        }

        /// <summary>
        /// Both date setters rebuild the list, whereas Quarter and Year setters do not, so after
        /// setting those call SelectedIndex to show them.
        /// </summary>
        private DateTime _FirstDate = DateTime.Now;
        public DateTime FirstDate
        {
            get { return _FirstDate; }
            set
            {
                _FirstDate = value;
                RefreshComboBox();
            }
        }

        private DateTime _Date = DateTime.Now;
        public DateTime Date
        {
            get { return _Date; }
            set
            {
                _Date = value;
                RefreshComboBox();
            }
        }

        private int _Quarter = 1;
        public int Quarter
        {
            get { return _Quarter; }
            set { _Quarter = value; }
        }

        private int _Year = 2010;
        public int Year
        {
            get { return _Year; }
            set { _Year = value; }
        }

        #endregion

        #region Evénements

        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every keystroke, so a value can only come from choosing a listed item,
            // never from typing.
            e.Handled = true;
        }

        private void GetData()
        {
            if (!DesignMode)
            {
                var sItem = Cb_List.Text;
                if (sItem != string.Empty)
                {
                    // The quarter is the first character; the year is the text after "trimestre ",
                    // up to " (" when the index is shown. For example "2e trimestre 2015" gives
                    // index 3, start 13, substring "2015", so Quarter 2 and Year 2015. Non-numeric
                    // pieces leave the previous values.
                    var S1 = sItem[0].ToString();
                    if (Strings.IsNumeric(S1)) _Quarter = Convert.ToInt32(S1);

                    var S2 = "";
                    if (ShowIndex && sItem.IndexOf(" (") >= 0) S2 = sItem.Substring(sItem.IndexOf("trimestre ") + 10, (sItem.IndexOf(" (") - (sItem.IndexOf("trimestre ") + 10)));
                    else           S2 = sItem.Substring(sItem.IndexOf("trimestre ") + 10, (sItem.Length - (sItem.IndexOf("trimestre ") + 10)));
                    if (Strings.IsNumeric(S2)) _Year = Convert.ToInt32(S2);
                }
            }
        }

        private void Cb_List_TextChanged(object sender, EventArgs e)
        {
            GetData();
            // Parsing comes first so Change handlers read the new Quarter and Year.
            OnChange(e);
        }

        private string ItemString(int AQuarter, int AYear)
        {
            var R = "";
            // With the database closed or in design mode every label is an empty string.
            if (!DesignMode && (DataBaseLib.DB.Connection.DBIsOpen()))
            {
                R = Index.GetQuarterString(AQuarter) + " " + AYear.ToString();
                if (ShowIndex) R += " (Indice " + Index.GetStringValue(AQuarter, AYear, Index.Type.Item.IRL) + ")";
            }
            return R;
        }

        public void SelectedIndex(bool ASetData)
        {
            // Matches on the exact label rebuilt from Quarter and Year; if none matches, the
            // newest entry at index 0 is selected.
            var I = Cb_List.Items.IndexOf(ItemString(Quarter, Year));
            if (Cb_List.Items.Count > 0)
            {
                if (I != -1) Cb_List.SelectedIndex = I; else Cb_List.SelectedIndex = 0;
            }
            Ed_ReadOnly.Text = Cb_List.Text;
            if (ASetData)
            {
                GetData();
            }
        }

        public void RefreshComboBox()
        {
            Cb_List.Items.Clear();
            var FQuarter = DatesTimes.GetQuarter(Date);
            var FYear = Date.Year;
            // Example: Date in Q3 2012 and FirstDate in Q2 2011 give Q3 2012, Q2 2012, Q1 2012, Q4
            // 2011, Q3 2011, Q2 2011. The loop stops once FYear is 2011 and FQuarter is 2.
            if (Date > FirstDate)
            {
                if ((FYear != FirstDate.Year) || (FQuarter >= DatesTimes.GetQuarter(FirstDate)))
                {
                    // With IndexValidOnly set, a quarter is listed only if its IRL value is above
                    // zero.
                    if ((IndexValidOnly == false) || ((IndexValidOnly == true) && (Index.GetValue(FQuarter, FYear, Index.Type.Item.IRL) > 0)))
                        Cb_List.Items.Add(ItemString(FQuarter, FYear));
                }
                do
                {
                    FQuarter -= 1;
                    if (FQuarter == 0)
                    {
                        FYear -= 1;
                        FQuarter = 4;
                    }
                    if ((IndexValidOnly == false) || ((IndexValidOnly == true) && (Index.GetValue(FQuarter, FYear, Index.Type.Item.IRL) > 0)))
                        Cb_List.Items.Add(ItemString(FQuarter, FYear));

                } while ((FYear > FirstDate.Year) || (FQuarter > DatesTimes.GetQuarter(FirstDate)));
            }
            // Selects without parsing here; any text change the selection causes still goes
            // through Cb_List_TextChanged.
            SelectedIndex(false);
        }

        public decimal GetIndex()
        {
            // Uses the stored Quarter and Year, which track the list only through GetData.
            return Index.GetValue(Quarter, Year, Index.Type.Item.IRL);
        }

        public string GetStringIndex()
        {
            return Index.GetStringValue(Quarter, Year, Index.Type.Item.IRL);
        }

        #endregion
        #region Events

        public delegate void ChangeHandler(object sender, EventArgs e);
        /// <summary>
        /// Raised on every text change of the list, including programmatic selections.
        /// </summary>
        public event ChangeHandler Change;
        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null) Change(this, e);
        }

        #endregion
    }
}
