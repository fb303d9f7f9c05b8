/*
 * Lets the user pick one location level from an owner-drawn drop-down list, or shows a read-only
 * text box in its place. Callers fill Items with Id, text and image entries, then call
 * RefreshDropDownList to copy each Id as a string into the combo box, in the same order. Because
 * of that shared order, entry i of the combo box maps to Items[i] when each entry is drawn.
 * Picking an entry parses its string back into Id and raises SelectionChanged, and setting Id
 * selects the matching string.
 */
namespace MiscCtrl
{
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;
    using System.Windows.Forms;
    using GfxLib;

    public class SelectLocationLevelCtrl : UserControl
    {
        private bool _ReadOnly = false;
        private bool _ActiveToolTip = true;
        private bool _IsFlat = false;
        private string _Title = "";
        private bool _HideLabel = false;
        private Font _ComboBoxFont = new Font("Arial", 8.25f);
        private FlatStyle _ComboBoxFlatStyle = FlatStyle.Standard;
        private int _Id = -1;
        private SelectLocationLevelObject.ItemsCollection _Items;
        private System.Windows.Forms.Label Lab_Title;
        private System.Windows.Forms.ToolTip ToolTip_Std;
        private System.Windows.Forms.TextBox Ed_ReadOnly;
        public System.Windows.Forms.ComboBox Cb_List;

        private System.ComponentModel.IContainer components = null;

        public SelectLocationLevelCtrl()
        {
            // Selectable together with TabStop lets the control itself take focus.
            this.InitializeComponent();
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);
            this.TabStop = true;
            // The collection keeps a reference to this control so that adding an item can trigger
            // a repaint.
            _Items = new SelectLocationLevelObject.ItemsCollection(this);
        }

        private void SelectLocationLevelCtrl_Load(object sender, EventArgs e)
        {
            this.Lab_Title.Height = 15;
            // Gives the title label the control's background so it blends in.
            this.Lab_Title.BackColor = this.BackColor;
        }


        [
            System.ComponentModel.Browsable(true),
            System.ComponentModel.DesignerSerializationVisibilityAttribute(System.ComponentModel.DesignerSerializationVisibility.Content)
        ]
        public SelectLocationLevelObject.ItemsCollection Items
        {
            get
            {
                return _Items;
            }
            set
            {
                // Triggers a repaint only; the value passed in is not stored.
                this.Refresh();
            }
        }

        public bool ReadOnly
        {
            get
            {
                return _ReadOnly;
            }
            set
            {
                _ReadOnly = value;
                // Shows either the combo box or the read-only text box, never both. While ReadOnly
                // is true, RefreshDropDownList and the item painting do nothing.
                if (value)
                {
                    this.Cb_List.Visible = false;
                    this.Ed_ReadOnly.Visible = true;
                }
                else
                {
                    this.Cb_List.Visible = true;
                    this.Ed_ReadOnly.Visible = false;
                }
            }
        }

        public bool ActiveToolTip
        {
            get
            {
                return _ActiveToolTip;
            }
            set
            {
                _ActiveToolTip = value;
                this.ToolTip_Std.Active = value;
            }
        }

        public bool IsFlat
        {
            get
            {
                return _IsFlat;
            }
            set
            {
                _IsFlat = value;
                // Only true changes the combo box style. Setting false leaves the current style,
                // whatever it is.
                if (value)
                    this.Cb_List.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            }
        }

        public string Title
        {
            get
            {
                return _Title;
            }
            set
            {
                _Title = value;
                this.Lab_Title.Text = _Title;
            }
        }

        public bool HideLabel
        {
            get
            {
                return _HideLabel;
            }
            set
            {
                _HideLabel = value;
                this.Lab_Title.Visible = !value;
            }
        }

        public Font ComboBoxFont
        {
            get
            {
                return _ComboBoxFont;
            }
            set
            {
                _ComboBoxFont = value;
                this.Cb_List.Font = value;
                this.Ed_ReadOnly.Font = value;
            }
        }

        public FlatStyle ComboBoxFlatStyle
        {
            get
            {
                return _ComboBoxFlatStyle;
            }
            set
            {
                _ComboBoxFlatStyle = value;
                this.Cb_List.FlatStyle = value;
            }
        }

        public int Id
        {
            get
            {
                return _Id;
            }
            set
            {
                _Id = value;
                if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen())
                {
                    // Looks the Id up by its string form. For example, Items with Ids 5 and 8 give
                    // entries "5" and "8", and Id = 8 selects index 1. An Id that is not in the
                    // list gives -1, which clears the selection.
                    this.Cb_List.SelectedIndex = this.Cb_List.Items.IndexOf(_Id.ToString());
                }
            }
        }

        private void Cb_List_SelectedIndexChanged(object sender, EventArgs e)
        {
            // A cleared selection returns early, so it neither changes Id nor raises
            // SelectionChanged.
            if (this.Cb_List.SelectedIndex < 0)
                return;
            // Parses the stored string back to an integer. Going through the Id setter looks up
            // that same string, so the same index is selected again.
            this.Id = Convert.ToInt32(this.Cb_List.Items[this.Cb_List.SelectedIndex].ToString());
            this.OnSelectionChanged(e);
        }

        private void Cb_List_DrawItem(object sender, DrawItemEventArgs e)
        {
            // e.Index indexes Items directly, which relies on the combo entries being added in
            // Items order.
            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && !this.ReadOnly && this.Items.Count > 0 && e.Index > -1)
            {
                Color tmp1 = Color.Black;
                // Only these two exact states count as selected; any other combination of flags is
                // painted as a normal white entry.
                if (e.State == (DrawItemState.Selected | DrawItemState.Focus) || e.State == DrawItemState.Selected)
                {
                    // The highlight starts 20 pixels in, leaving the image column unfilled. For a
                    // 300-wide entry, the highlight is 279 wide.
                    e.Graphics.FillRectangle(new SolidBrush(SystemColors.HotTrack), e.Bounds.Left + 20, e.Bounds.Top + 1, e.Bounds.Width - 21, e.Bounds.Height - 1);
                    tmp1 = Color.White;
                }
                else
                    e.Graphics.FillRectangle(new SolidBrush(Color.White), e.Bounds.Left, e.Bounds.Top, e.Bounds.Width, e.Bounds.Height + 1);

                e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
                e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                if (this.Items[e.Index].Image != null)
                    e.Graphics.DrawImage(this.Items[e.Index].Image, e.Bounds.Left + 3, e.Bounds.Top + 1, 14, 14);

                // The text starts 25 pixels in, past the image, and is trimmed with an ellipsis
                // when it does not fit. It is white on the highlight and black otherwise.
                GfxLib.Draw.TextRectWithShadow(e.Graphics, this.Items[e.Index].Text, this.ComboBoxFont, tmp1, Color.FromArgb(30, 0, 0, 0), 1,
                                                       new Rectangle(e.Bounds.Left + 25, e.Bounds.Top + 1, e.Bounds.Width - 20, e.Bounds.Height - 2),
                                                       ContentAlignment.MiddleLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
        }

        public void RefreshDropDownList()
        {
            if (!this.DesignMode && DataBaseLib.DB.Connection.DBIsOpen() && !this.ReadOnly)
            {
                // Appends one string per item, after any entries the combo box already holds.
                for (int tmp1 = 0; !(tmp1 > this.Items.Count - 1); tmp1++)
                {
                    this.Cb_List.Items.Add(this.Items[tmp1].Id.ToString());
                }
            }
        }

        public event SelectionChangedHandler SelectionChanged;
        protected virtual void OnSelectionChanged(EventArgs e)
        {
            if (this.SelectionChanged != null)
            {
                this.SelectionChanged(this, e);
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (this.components != null))
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The combo box is a DropDownList, so users can only pick, not type. It uses
        /// OwnerDrawVariable, so its DrawItem handler paints every entry. All three children are
        /// docked to the top.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.Lab_Title = new System.Windows.Forms.Label();
            this.Cb_List = new System.Windows.Forms.ComboBox();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Ed_ReadOnly = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            this.Lab_Title.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(300, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.Cb_List.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.ItemHeight = 16;
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size(300, 22);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "Misc10";
            this.Cb_List.DrawItem += new System.Windows.Forms.DrawItemEventHandler(this.Cb_List_DrawItem);
            this.Cb_List.SelectedIndexChanged += new System.EventHandler(this.Cb_List_SelectedIndexChanged);
            this.Ed_ReadOnly.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Ed_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor = System.Drawing.Color.Black;
            this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 37);
            this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new System.Drawing.Size(300, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "SelectLocationLevelCtrl";
            this.Size = new System.Drawing.Size(300, 77);
            this.Load += new System.EventHandler(this.SelectLocationLevelCtrl_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
        public delegate void SelectionChangedHandler(object sender, EventArgs e);
    }
}
