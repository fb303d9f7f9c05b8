/*
 * Shows a titled date picker whose Value reads and writes database fields. The picker holds the
 * date and, when Nullable, its tick state, and Value reads both. DisplayValue copies the picker's
 * formatted text, or an empty string when there is no date, into the text box that replaces the
 * picker in ReadOnly mode. A change made in the picker goes through DisplayValue first and then
 * out through ValueChanged.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl {
	/// <summary>
	/// Date picker under a title. Value is an object so it takes and gives database fields: when
	/// Nullable, an unticked box means no date and Value is DBNull. In read-only mode a text box
	/// shows the date instead of the picker.
	/// </summary>
	public class ModDateTimePicker : UserControl {
		private System.Windows.Forms.Label Lab_Title;
		private System.Windows.Forms.DateTimePicker Date_Value;
		private System.Windows.Forms.TextBox Ed_Value;

		private bool _ReadOnly = false;
		private bool _HideTitle = false;
		private bool _Nullable = false;

		public ModDateTimePicker(){
			InitializeComponent();

			this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
			this.SetStyle(ControlStyles.DoubleBuffer, true);
			this.SetStyle(ControlStyles.ResizeRedraw, true);
			this.SetStyle(ControlStyles.Selectable, true);
			this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
			this.SetStyle(ControlStyles.UserPaint, true);
			this.TabStop = true;
		}

		/// <summary>
		/// Top docking stacks the controls from the last one added: the label sits on top, then the
		/// picker, then the text box, which shows only while the picker is hidden and so takes its
		/// place.
		/// </summary>
		private void InitializeComponent(){
			this.Lab_Title = new System.Windows.Forms.Label();
			this.Date_Value = new System.Windows.Forms.DateTimePicker();
			this.Ed_Value = new System.Windows.Forms.TextBox();
			this.SuspendLayout();
			// 
			// Lab_Title
			// 
			this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
			this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
			this.Lab_Title.Name = "Lab_Title";
			this.Lab_Title.Size = new System.Drawing.Size(150, 15);
			this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
			// 
			// Date_Value
			// 
			this.Date_Value.Dock = System.Windows.Forms.DockStyle.Top;
			this.Date_Value.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Date_Value.Format = System.Windows.Forms.DateTimePickerFormat.Short;
			this.Date_Value.Name = "Date_Value";
			this.Date_Value.Size = new System.Drawing.Size(150, 20);
			this.Date_Value.TabIndex = 0;
			this.Date_Value.ValueChanged += new System.EventHandler(this.Date_Value_ValueChanged);
			// 
			// Ed_Value
			// 
			this.Ed_Value.BackColor = System.Drawing.Color.WhiteSmoke;
			this.Ed_Value.Dock = System.Windows.Forms.DockStyle.Top;
			this.Ed_Value.Font = new System.Drawing.Font("Arial", 8.25F);
			this.Ed_Value.ForeColor = System.Drawing.Color.Black;
			this.Ed_Value.Name = "Ed_Value";
			this.Ed_Value.ReadOnly = true;
			this.Ed_Value.Size = new System.Drawing.Size(150, 20);
			this.Ed_Value.TabStop = false;
			this.Ed_Value.Visible = false;
			// 
			// ModDateTimePicker
			// 
			this.Controls.Add(this.Ed_Value);
			this.Controls.Add(this.Date_Value);
			this.Controls.Add(this.Lab_Title);
			this.Name = "ModDateTimePicker";
			this.Size = new System.Drawing.Size(150, 35);
			this.ResumeLayout(false);
			this.PerformLayout();
		}

		public bool ReadOnly{
			get{
				return _ReadOnly;
			}
			set{
				// Only one of the picker and the text box is visible at a time; the text box is
				// read-only and has no tab stop, so the user cannot edit the date in this mode.
				_ReadOnly = value;
				Date_Value.Visible = !value;
				Ed_Value.Visible = value;
			}
		}

		public String Title{
			get{
				return Lab_Title.Text;
			}
			set{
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

		/// <summary>
		/// A nullable picker shows a tick box; unticked means no date.
		/// </summary>
		public bool Nullable{
			get{
				return _Nullable;
			}
			set{
				_Nullable = value;
				Date_Value.ShowCheckBox = value;
			}
		}

		public DateTimePickerFormat Format{
			get{
				return Date_Value.Format;
			}
			set{
				Date_Value.Format = value;
				// The text box holds formatted text, so it has to follow a format change.
				DisplayValue();
			}
		}

		public String CustomFormat{
			get{
				return Date_Value.CustomFormat;
			}
			set{
				Date_Value.CustomFormat = value;
				DisplayValue();
			}
		}

		public System.Drawing.Font DateFont{
			get{
				return Date_Value.Font;
			}
			set{
				Date_Value.Font = value;
			}
		}

		public System.Drawing.Font ReadOnlyFont{
			get{
				return Ed_Value.Font;
			}
			set{
				Ed_Value.Font = value;
			}
		}

		public System.Drawing.Font ReadOnlyCtrlFont{
			get{
				return Ed_Value.Font;
			}
			set{
				Ed_Value.Font = value;
			}
		}

		public Color ReadOnlyCtrlBackColor{
			get{
				return Ed_Value.BackColor;
			}
			set{
				Ed_Value.BackColor = value;
			}
		}

		public Color ReadOnlyCtrlForeColor{
			get{
				return Ed_Value.ForeColor;
			}
			set{
				Ed_Value.ForeColor = value;
			}
		}

		/// <summary>
		/// Takes a DateTime, a date string or a database field; DBNull or null clears a nullable
		/// picker and leaves a non-nullable one on its date. Gives DBNull for a cleared picker, else
		/// the DateTime.
		/// </summary>
		[Browsable(false)]
		public object Value{
			get{
				if (Nullable && !Date_Value.Checked)
					return DBNull.Value;
				return Date_Value.Value;
			}
			set{
				if (value == null || value == DBNull.Value){
					if (Nullable)
						Date_Value.Checked = false;
				}
				else{
					// Convert.ToDateTime accepts a DateTime or a date string it can parse; any
					// other type or unreadable text throws.
					Date_Value.Value = Convert.ToDateTime(value);
					if (Nullable)
						Date_Value.Checked = true;
				}
				// Called directly so the text box is refreshed whether or not the picker raised
				// ValueChanged for this change.
				DisplayValue();
			}
		}

		[Browsable(false)]
		public DateTime Date{
			get{
				// Gives the picker's date even when Value is DBNull, because an unticked picker
				// still holds a date.
				return Date_Value.Value;
			}
		}

		protected override void OnLoad(EventArgs e){
			base.OnLoad(e);
			// Resetting to 15 before scaling makes the scale start from the base height rather
			// than from a height already scaled; for example, if ToInt turns 15 into 19 and the
			// picker is 20 high, the control becomes 39 high, or 20 with HideTitle.
			Lab_Title.Height = 15;
			Lab_Title.BackColor = this.BackColor;
			Lab_Title.Height = GfxLib.Screen.Scale.Factor.ToInt(Lab_Title.Height);
			this.Height = (HideTitle ? 0 : Lab_Title.Height) + Date_Value.Height;
		}

		private void DisplayValue(){
			// Value is DBNull only for an unticked Nullable picker, and that case shows as empty
			// text.
			Ed_Value.Text = Value == DBNull.Value ? "" : Date_Value.Text;
		}

		private void Date_Value_ValueChanged(object sender, EventArgs e){
			DisplayValue();
			OnValueChanged(new EventArgs());
		}

		public event ValueChangedHandler ValueChanged;
		public delegate void ValueChangedHandler(object sender, EventArgs e);
		protected virtual void OnValueChanged(EventArgs e){
			if (ValueChanged != null){
				ValueChanged(this, e);
			}
		}
	}
}
