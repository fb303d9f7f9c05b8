/*
 * Wraps a labelled combo box for picking a Property.Type.Item value. The list is rebuilt from the
 * enum, with None listed first only when ShowNone is set, so list positions and enum values are
 * offset by one when it is hidden. Value and the TextChanged handler convert between them in
 * opposite directions, and each text change raises Change.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using static System.Convert;

namespace TelreRio.Components {
    public partial class PropertyTypeCtrl : UserControl {
        private bool _ReadOnly = false;
        private bool _ShowNone = false;
        private Property.Type.Item _Value = Property.Type.Item.None;

        public PropertyTypeCtrl () {
            InitializeComponent ( );

            SetStyle ( ControlStyles.AllPaintingInWmPaint, true );
            SetStyle ( ControlStyles.DoubleBuffer, true );
            SetStyle ( ControlStyles.ResizeRedraw, true );
            SetStyle ( ControlStyles.Selectable, true );
            SetStyle ( ControlStyles.SupportsTransparentBackColor, true );
            SetStyle ( ControlStyles.UserPaint, true );

            TabStop = true;

            // Fills the list so that setting Value afterwards has entries to select.
            RefreshComboBox ( );
        }

        [Browsable ( true )]
        [DesignerSerializationVisibilityAttribute ( DesignerSerializationVisibility.Visible )]
        public override string Text {
            get {
                return (base.Text);
            }
            set {
                base.Text = value;
                Lab_ComboBox.Text = value;
            }
        }

        public bool HideLabel { set { Lab_ComboBox.Visible = !value; } get { return !Lab_ComboBox.Visible; } }

        public bool ReadOnly {
            set {
                _ReadOnly = value;
                if ( ReadOnly ) {
                } else {
                }
            }
            get { return _ReadOnly; }
        }

        public bool ShowNone {
            set {
                _ShowNone = value;
                // Clearing the items drops the current selection but keeps _Value, so Value must
                // be set again to show it.
                RefreshComboBox ( );
            }
            get { return _ShowNone; }
        }

        public Property.Type.Item Value {
            get { return _Value; }
            set {
                _Value = value;
                // With ShowNone off, item 3 maps to index 2; None maps to -1, which leaves nothing
                // selected.
                Cb_List.SelectedIndex = ToInt32 ( _Value ) - (_ShowNone ? 0 : 1);
            }
        }

        private void Cb_List_KeyPress ( object sender, KeyPressEventArgs e ) {
            // Swallows typed characters so the text can only come from picking a list entry.
            e.Handled = true;
        }

        private void Cb_List_TextChanged ( object sender, EventArgs e ) {
            if ( Cb_List.SelectedItem != null ) {
                // Reverses the offset used by the Value setter: index 2 with ShowNone off gives
                // item 3.
                _Value = (Property.Type.Item) (Cb_List.SelectedIndex + (_ShowNone ? 0 : 1));
            }

            // Raised even when no item is selected, for example while the list is being cleared.
            OnChange ( e );
        }

        private void RefreshComboBox ( ) {
            Cb_List.Items.Clear ( );
            if ( _ShowNone ) Cb_List.Items.Add ( ( Property.Type.ToString ( Property.Type.Item.None ) ) );

            // Starts at 1 to skip None, then casts each integer up to the enum's value count to an
            // item.
            for ( int i = 1;i < Enum.GetValues ( typeof ( Property.Type.Item ) ).Length;i++ ) {
                Cb_List.Items.Add ( Property.Type.ToString ( (Property.Type.Item) i ) );
            }
        }

        public event ChangeHandler Change;

        public delegate void ChangeHandler ( object sender, EventArgs e );

        protected virtual void OnChange ( EventArgs e ) {
            Change?.Invoke ( this, e );
        }
    }
}
