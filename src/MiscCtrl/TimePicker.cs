/*
 * A time-entry control made of three parts: a title label, an editable time box, and a read-only
 * text box that takes the time box's place when ReadOnly is set. A small button opens a separate
 * picker form just below the time box. Hour, Minute and Value pass straight through to the time
 * box. Each text change in the time box raises ValueChanged and copies the text into the read-only
 * box, so the two stay in step.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl {
	public partial class TimePicker : UserControl{
		private bool _ReadOnly = false;
		private String _Title = "";
		private bool _HideTitle = false;
		private System.Drawing.Font _TimeFont = new System.Drawing.Font("Arial", 8.25f);

		public TimePicker(){
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.TabStop = true;
		}

		public bool ReadOnly{
			get{
				return _ReadOnly;
			}
			// The two boxes' visibility is reset on every assignment, but ReadOnlyChanged fires
			// only when the value actually changes.
			set{
				bool _Resize = false;
				if (_ReadOnly != value)
					_Resize = true;
				_ReadOnly = value;
				if (value){
					Time_Value.Visible = false;
					Ed_Value.Visible = true;
				}
				else{
					Time_Value.Visible = true;
					Ed_Value.Visible = false;
				}
				if (_Resize)
					OnReadOnlyChanged(new EventArgs());
			}
		}

		public String Title{
			get{
				return _Title;
			}
			set{
				_Title = value;
				Lab_Title.Text = value;
			}
		}

		public bool HideTitle{
			get{
				return _HideTitle;
			}
			set{
				_HideTitle = value;
				Lab_Title.Visible = !value;
			}
		}
		public System.Drawing.Font TimeFont{
			get{
				return _TimeFont;
			}
			set{
				_TimeFont = value;
				Time_Value.Font = value;
				Ed_Value.Font = value;
			}
		}

		public int Hour{
			get{
				return Time_Value.Hour;
			}
			set{
				Time_Value.Hour = value;
			}
		}
		public int Minute{
			get{
				return Time_Value.Minute;
			}
			set{
				Time_Value.Minute = value;
			}
		}
		/// <summary>
		/// The designer's starting values (Hour 8, Minute 30, Value 510) fit 8 × 60 + 30.
		/// </summary>
		public int Value{
			get{
				return Time_Value.Value;
			}
			set{
				Time_Value.Value = value;
			}
		}

		protected override void OnLoad(EventArgs e){
			base.OnLoad(e);
			// The label is reset to 15 first, so the scaled height always comes from the same base
			// and does not grow on repeated loads.
			Lab_Title.Height = 15;
			Lab_Title.BackColor = this.BackColor;
			Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
			// The control's height becomes the label plus the time box, or only the time box when
			// the title is hidden.
			this.Height = (HideTitle ? 0 : Lab_Title.Height) + Time_Value.Height;
		}
		
		private void TimePicker_Resize(object sender, EventArgs e){
			int ButtonWidth = 14;
			int ButtonHeight = 14;
			// The button sits 20 scaled pixels in from the time box's right edge and is centred
			// vertically. For example, with factor 1 and a box height of 20, Y = Top + (20 − 14) /
			// 2 = Top + 3.
			int X = Time_Value.Width - GfxLib.Screen.Scale.Factor.ToInt(20);
			int Y = Time_Value.Top + (Time_Value.Height - GfxLib.Screen.Scale.Factor.ToInt(ButtonHeight)) / 2;
			Btn_Time.Location = new Point(X, Y);
			Btn_Time.Size = GfxLib.Screen.Scale.Factor.ToSize(new Size(ButtonWidth, ButtonHeight));
		}

		private void DisplayValue(){
			Ed_Value.Text = Time_Value.Text;
		}

		private void Time_Value_TextChanged(object sender, EventArgs e){
			OnValueChanged(new TimeTextBox.CtrlEventArgs(Hour, Minute));
			DisplayValue();
		}

		private void Time_Value_Change(object sender, TimeTextBox.CtrlEventArgs e){
		}

		private void Btn_Time_Click(object sender, EventArgs e){
			CommonForm.TimePicker _Form = new CommonForm.TimePicker();
			// The screen point is the form's outer corner, plus its border widths, plus this
			// control's position in the form's client area, offset to the time box's bottom-left
			// corner.
			int AbsoluteX = ParentForm.Left + CommonLib.WinForm.GetLeftBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).X + Time_Value.Left;
			int AbsoluteY = ParentForm.Top + CommonLib.WinForm.GetTopBorderWidth(ParentForm) + FindForm().PointToClient(Parent.PointToScreen(Location)).Y + Time_Value.Top + Time_Value.Height;
			_Form.Location = CommonLib.WinForm.ReplaceInWorkingArea(new Point(AbsoluteX, AbsoluteY), new Size(_Form.Width, _Form.Height));
			// The form keeps a reference back to this control.
			_Form.TimeControl = this;
			_Form.Hour = Hour;
			_Form.Minute = Minute;
			_Form.Show();
		}

		public event ValueChangedHandler ValueChanged;
		public delegate void ValueChangedHandler(object sender, TimeTextBox.CtrlEventArgs e);
		protected virtual void OnValueChanged(TimeTextBox.CtrlEventArgs e){
			if (ValueChanged != null){
				ValueChanged(this, e);
			}
		}

		public event ReadOnlyChangedHandler ReadOnlyChanged;
		public delegate void ReadOnlyChangedHandler(object sender, EventArgs e);
		protected virtual void OnReadOnlyChanged(EventArgs e){
			if (ReadOnlyChanged != null){
				ReadOnlyChanged(this, e);
			}
		}

	}
}
