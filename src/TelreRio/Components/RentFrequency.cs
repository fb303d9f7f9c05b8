/*
 * Wraps a rent-frequency choice in a drop-down list and a read-only text box that shows the same
 * label. RefreshComboBox fills the list, and the Value setter and the TextChanged handler turn a
 * list index into an enum value and back. The ShowNone flag sets the offset between the two. The
 * ReadOnly flag picks which control is visible.
 */
using System;
using System.Windows.Forms;

namespace TelreRio.Components
{
    public partial class RentFrequency : UserControl
    {
        // Déclarations des contrôles
        private Label         Lab_ActivityList;
        private ComboBox        Cb_List;
        private TextBox      Ed_ReadOnly;

        // Déclarations des variables
        private bool        _ReadOnly = false;
        private bool        _ShowNone = false;
        /// <summary>
        /// Holds the current choice. The list and the read-only box only show it.
        /// </summary>
        private Rent.Frequency.Type.Item
                               _Value = Rent.Frequency.Type.Item.None;



        // Gestion des propriétés

        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }

            set
            {
                _ReadOnly = value;
                // Only one control is visible at a time. Both still hold the same text, so
                // switching modes shows no stale label.
                if (value)
                {
                    Cb_List      .Visible = false;
                    Ed_ReadOnly  .Visible = true;
                }
                else
                {
                    Cb_List      .Visible = true;
                    Ed_ReadOnly  .Visible = false;
                }
            }
        }

        public bool ShowNone
        {
            get
            {
                return _ShowNone;
            }

            set
            {
                _ShowNone = value;
                // Rebuilding the list changes the index offset but does not reselect the item, so
                // setting Value after ShowNone keeps the selection right.
                RefreshComboBox();
            }
        }

        public Rent.Frequency.Type.Item Value
        {
            get
            {
                return _Value;
            }

            set
            {
                _Value = value;
                // With ShowNone off, an enum value of 3 gives index 2. With ShowNone on, it gives
                // index 3, because index 0 is None.
                Cb_List.SelectedIndex = Convert.ToInt32(_Value) - (_ShowNone ? 0 : 1);
                Ed_ReadOnly.Text = Cb_List.Text;
            }
        }



        // Déclarations des évènements

        public delegate void ChangeHandler(object sender, EventArgs e);

        public event ChangeHandler Change;

        protected virtual void OnChange(EventArgs e)
        {
            if (Change != null)
                Change(this, e);
        }



        // Constructeur
        public RentFrequency()
        {
            this.InitializeComponent();

            SetStyle(ControlStyles.AllPaintingInWmPaint |
                ControlStyles.DoubleBuffer |
                ControlStyles.ResizeRedraw |
                ControlStyles.Selectable |
                ControlStyles.SupportsTransparentBackColor |
                ControlStyles.UserPaint, true);

            TabStop = true;

            // The list is filled here so that Value can be set as soon as the control exists.
            RefreshComboBox();
        }



        // Gestion des événements
        private void Cb_List_KeyPress(object sender, KeyPressEventArgs e)
        {
            // Swallows every key, so the text can only change by picking an item from the list.
            e.Handled = true;
        }

        private void Cb_List_TextChanged(Object sender, EventArgs e)
        {
            // SelectedItem is null when the text matches no item. Then _Value stays unchanged, but
            // Change is still raised.
            if (Cb_List.SelectedItem != null)
            {
                _Value = (Rent.Frequency.Type.Item)(Cb_List.SelectedIndex + (_ShowNone ? 0 : 1));
                Ed_ReadOnly.Text = Cb_List.Text;
            }
            OnChange(e);
        }



        // Fonction pour ajouter les valeurs de la liste déroulante

        private void RefreshComboBox()
        {
            Cb_List.Items.Clear();
            if (_ShowNone)
                Cb_List.Items.Add(Rent.Frequency.Type.ToString(Rent.Frequency.Type.Item.None));
            // Adds the enum's numeric values 1 to count-1, so the mapping from index to value
            // holds only while those values run without gaps.
            for (int i = 1; i < Enum.GetValues(typeof(Rent.Frequency.Type.Item)).Length; i++)
            {
                Cb_List.Items.Add(Rent.Frequency.Type.ToString((Rent.Frequency.Type.Item)i));
            }
        }
    }
}
