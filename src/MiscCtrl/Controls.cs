/*
 * Provides four owner-drawn Windows Forms controls. WaitAnimCtrl is a busy indicator: a timer
 * moves five dots from left to right, slows them in a central band and repaints on every tick.
 * ColorComboBox and ColoredItemComboBox draw each row as a small colored swatch followed by text.
 * Both place the swatch and text through GfxLib.Screen.Scale.Factor.ToInt and write the text with
 * GfxLib.Draw.TextRectWithShadow. ColorComboBox rebuilds its list from KnownColor each time it
 * drops down and keeps the picked color in its Color property rather than in the selection, while
 * ComboBoxEx draws an ImageList image before the text of ComboBoxExItem entries.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Reflection;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Wait animation: five filled ellipses cross the control from left to right. They move fast
    /// outside a centered slow zone and slowly inside it, and all start again from the left once
    /// the last-started dot has passed the right edge.
    /// </summary>
    [ToolboxBitmap(typeof(ProgressBar))]
    public class WaitAnimCtrl : UserControl
    {
        /// <summary>
        /// Runs from the constructor after field initializers, so x, AnimTimer and
        /// _StartShapesSpace (50) already exist here. SupportsTransparentBackColor must be set
        /// before BackColor becomes Transparent, because Control rejects a transparent back color
        /// without that style. The loop puts dot i at -(i*50), giving 0, -50, -100, -150 and -200,
        /// so only dot 0 is visible at first and the others enter one after another.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, true);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);
            this.SuspendLayout();
            // 
            // Gauge
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 6.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Gauge";
            this.Size = new System.Drawing.Size(200, 50);
            this.ResumeLayout(false);
            TabStop = false;
            for (int i = 0; i < 5; i++)
                x[i] = -(i * StartShapesSpace);
            AnimTimer.Interval = 1;
            AnimTimer.Tick += new EventHandler(AnimTimer_Tick);
        }

        /// <summary>
        /// A Windows Forms timer, so Tick runs on the UI thread and can change x and call
        /// Invalidate directly. The constructor starts it and Dispose stops and releases it.
        /// </summary>
        Timer AnimTimer = new Timer();

        /// <summary>
        /// Left edge of each dot in pixels, where negative values lie off the left side.
        /// AnimTimer_Tick advances it and InitializeComponent and AnimTimer_Tick reset it, while
        /// OnPaint reads it. The index also sets each dot's extra speed past the slow zone.
        /// </summary>
        int[] x = new int[5];

        [Description("Taille des forme")]
        private Size _ShapeSize = new Size(5, 5);
        [Description("Couleur des formes")]
        private Color _ShapeColor = Color.Gold;
        [Description("Espace entre les formes au départ")]
        private int _StartShapesSpace = 50;
        /// <summary>
        /// The slow zone is centered on the control. With Width 200 and SlowZoneWidth 100 it spans
        /// x 50 to 150, where dots move SlowSpeed pixels per tick instead of FastSpeed.
        /// </summary>
        [Description("Taille de la zone lente")]
        private int _SlowZoneWidth = 100;
        [Description("Vitesse de la zone lente")]
        private int _SlowSpeed = 1;
        [Description("Vitesse de la zone rapide")]
        private int _FastSpeed = 3;

        public WaitAnimCtrl()
        {
            InitializeComponent();
            AnimTimer.Start();
        }

        /// <summary>
        /// When disposing, the timer is stopped first so no further Tick reaches the control, then
        /// its handler is removed and it is released; base.Dispose runs in both cases.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                AnimTimer.Stop();
                AnimTimer.Tick -= new EventHandler(AnimTimer_Tick);
                AnimTimer.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each setter repaints at once, but moving dots keep their positions. Speed and zone
        /// values take effect on the next tick, and StartShapesSpace only at the next reset.
        /// </summary>
        public Size ShapeSize { get { return _ShapeSize; } set { _ShapeSize = value; Invalidate(); } }
        public Color ShapeColor { get { return _ShapeColor; } set { _ShapeColor = value; Invalidate(); } }
        public int StartShapesSpace { get { return _StartShapesSpace; } set { _StartShapesSpace = value; Invalidate(); } }
        public int SlowZoneWidth { get { return _SlowZoneWidth; } set { _SlowZoneWidth = value; Invalidate(); } }
        public int SlowSpeed { get { return _SlowSpeed; } set { _SlowSpeed = value; Invalidate(); } }
        public int FastSpeed { get { return _FastSpeed; } set { _FastSpeed = value; Invalidate(); } }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize(e);
            // A new Width also moves the slow zone and the reset point from the next tick on.
            Invalidate();
        }

        /// <summary>
        /// Each dot is centered vertically: its top is (Height - ShapeSize.Height) / 2, which for
        /// the default 50 and 5 is 22 with integer division. Dots with negative x or x beyond Width
        /// fall outside the control and are clipped.
        /// </summary>
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            for (int i = 0; i < 5; i++)
                e.Graphics.FillEllipse(new SolidBrush(ShapeColor), new Rectangle(x[i], (Height - ShapeSize.Height) / 2, ShapeSize.Width, ShapeSize.Height));
            ResumeLayout(true);
        }

        private void DrawItem(Graphics e, int x)
        {
        }
        /// <summary>
        /// Picks one of three steps from where each dot's left edge lies. With Width 200,
        /// SlowZoneWidth 100, FastSpeed 3 and SlowSpeed 1, a dot below 50 steps 3 and one from 50
        /// to 150 steps 1. Past 150, dot 0 steps 3+5=8 and dot 4 steps 3+1=4, so the leading dots
        /// pull away after the zone.
        /// </summary>
        private void AnimTimer_Tick(object sender, EventArgs e)
        {
            for (int i = 0; i < 5; i++)
            {
                if (x[i] < Width / 2 - SlowZoneWidth / 2)
                    x[i] = x[i] + FastSpeed;
                else if (x[i] > Width / 2 + SlowZoneWidth / 2)
                    x[i] = x[i] + FastSpeed + (5 - i);
                else
                    x[i] = x[i] + SlowSpeed;
            }
            // The reset waits for dot 4, the one that starts farthest left; once its left edge
            // passes Width, all five go back to the starting spacing together.
            if (x[4] > Width)
            {
                for (int i = 0; i < 5; i++)
                    x[i] = -(i * StartShapesSpace);
            }
            // Repaints on every tick so OnPaint shows the updated x.
            Invalidate();
        }
    }

    /// <summary>
    /// Color picker listing named known colors as swatches, with names taken from
    /// GfxLib.Colors.Name.Get in French; the chosen color is exposed through Color.
    /// </summary>
    public class ColorComboBox : ComboBox
    {
        private Color _Color = Color.Black;
        /// <summary>
        /// Setting Color clears the list selection and raises ColorChanged. The closed box then
        /// shows Color through the index -1 branch of OnDrawItem. The event fires on every set,
        /// even when the value is unchanged.
        /// </summary>
        public Color Color { get { return _Color; } set { _Color = value; SelectedIndex = -1; Invalidate(); OnColorChanged(new EventArgs()); } }
        private Color _BorderColor = Color.Black;
        /// <summary>
        /// Read only while drawing; the setter does not repaint, so a new border shows at the next
        /// redraw. CanSelectTransparentColor likewise applies at the next drop-down.
        /// </summary>
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; } }
        private bool _CanSelectTransparentColor = true;
        public bool CanSelectTransparentColor { get { return _CanSelectTransparentColor; } set { _CanSelectTransparentColor = value; } }

        public delegate void ColorChangedEventHandler(object sender, EventArgs e);
        public event ColorChangedEventHandler ColorChanged;
        protected virtual void OnColorChanged(EventArgs e)
        {
            // Raise the event in a thread-safe manner using the ?. operator.
            ColorChanged?.Invoke(this, e);
        }
        /// <summary>
        /// OwnerDrawFixed is what makes OnDrawItem run for each row, and DropDownList stops the
        /// user typing a value. Unsorted items keep the KnownColor enum order.
        /// </summary>
        public ColorComboBox()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ColorComboBox";
            this.ResumeLayout(false);
            Sorted = false;
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }

        /// <summary>
        /// Each row's background fills the bounds, using highlight colors when selected. The swatch
        /// sits at offset 2,2 with width 20 and the row height minus 4, and the text rectangle
        /// starts at offset 25. All these offsets pass through Scale.Factor.ToInt. With the
        /// constructor's 8.25 pt font, the size expression gives 8.25, truncated to 8 before ToInt.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color backgroundColor = this.BackColor;
            Color itemTextColor = this.ForeColor;
            if ((e.State & DrawItemState.Selected) != 0)
            {
                backgroundColor = SystemColors.Highlight;
                itemTextColor = SystemColors.HighlightText;
            }
            e.Graphics.FillRectangle(new SolidBrush(backgroundColor), e.Bounds);
            Rectangle NameRect = new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(25), e.Bounds.Top, e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt(25), e.Bounds.Height);
            // List rows cast their item to KnownColor, so Items may only hold KnownColor values
            // such as those OnDropDown adds.
            if (e.Index != -1)
            {
                e.Graphics.FillRectangle(new SolidBrush(Color.FromKnownColor((KnownColor)Items[e.Index])), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));
                e.Graphics.DrawRectangle(new Pen(BorderColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));

                GfxLib.Draw.TextRectWithShadow(e.Graphics, GfxLib.Colors.Name.Get(CommonType.Language.Item.French, this.Items[e.Index].ToString().ToLower()), new System.Drawing.Font(e.Font.Name, GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8f ? 0.5f : 0f))), e.Font.Style), itemTextColor, Color.FromArgb(0, 0, 0, 0), 0, NameRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            else
            {
                // The closed box, with no selection, draws the Color property; the name looked up
                // is that of a Color rebuilt from its OLE value, in lower case.
                Color selectedColor = System.Drawing.ColorTranslator.FromWin32(Convert.ToInt32(System.Drawing.ColorTranslator.ToOle(Color).ToString()));
                e.Graphics.FillRectangle(new SolidBrush(Color), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));
                e.Graphics.DrawRectangle(new Pen(BorderColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));

                GfxLib.Draw.TextRectWithShadow(e.Graphics, GfxLib.Colors.Name.Get(CommonType.Language.Item.French, selectedColor.Name.ToLower()), new System.Drawing.Font(e.Font.Name, GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8f ? 0.5f : 0f))), e.Font.Style), itemTextColor, Color.FromArgb(0, 0, 0, 0), 0, NameRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
            }
            base.OnDrawItem(e);
        }

        /// <summary>
        /// Rebuilds Items on every opening, so Items stays empty until the first drop-down and the
        /// closed box then shows only Color. A known color is listed only if its name matches no
        /// SystemColors property, it is not Transparent unless CanSelectTransparentColor allows it,
        /// and the French name lookup returns a non-empty name.
        /// </summary>
        protected override void OnDropDown(EventArgs e)
        {
            // SystemColors property names such as Control or Window are the same as the KnownColor
            // names of system colors, which lets the loop below skip them.
            string[] systemColorNames = new string[typeof(SystemColors).GetProperties().Length];
            int i = 0;
            foreach (MemberInfo mi in typeof(SystemColors).GetProperties())
            {
                systemColorNames[i++] = mi.Name;
            }
            Items.Clear();
            foreach (KnownColor kc in Enum.GetValues(typeof(KnownColor)))
            {
                if (!StringIsInArray(systemColorNames, kc.ToString()))
                    if (kc.ToString() != "Transparent" || CanSelectTransparentColor)
                        if (GfxLib.Colors.Name.Get(CommonType.Language.Item.French, kc.ToString().ToLower()) != "")
                            Items.Add(kc);
            }
            base.OnDropDown(e);
        }

        protected override void OnSelectedValueChanged(EventArgs e)
        {
            // Moves the chosen item into Color, whose setter sets SelectedIndex back to -1. If
            // that raises this handler again, the -1 guard ends the chain.
            if (SelectedIndex != -1)
                Color = Color.FromKnownColor((KnownColor)Items[SelectedIndex]);
            base.OnSelectedValueChanged(e);
        }

        /// <summary>
        /// Linear search with ordinal, case-sensitive comparison; returns false for an empty array.
        /// </summary>
        private bool StringIsInArray(string[] aStringArray, string aString)
        {
            bool Result = false;
            foreach (string s in aStringArray)
            {
                if (s == aString)
                {
                    Result = true;
                    break;
                }
            }
            return Result;
        }
    }

    /// <summary>
    /// Combo box of ItemObject entries, each drawn as a BackgroundColor swatch and its Text, with
    /// lookup by Id.
    /// </summary>
    public class ColoredItemComboBox : ComboBox
    {
        public class ItemObject
        {
            private int _Id = -1;
            public int Id { get { return _Id; } set { _Id = value; } }
            private string _Text = "";
            public string Text { get { return _Text; } set { _Text = value; } }
            private Color _TextColor = Color.Black;
            public Color TextColor { get { return _TextColor; } set { _TextColor = value; } }
            private Color _BackgroundColor = Color.White;
            public Color BackgroundColor { get { return _BackgroundColor; } set { _BackgroundColor = value; } }

            public ItemObject(int aId, string aText, Color aTextColor, Color aBackgroundColor)
            {
                this._Id = aId;
                this._Text = aText;
                this._TextColor = aTextColor;
                this._BackgroundColor = aBackgroundColor;
            }
            /// <summary>
            /// ComboBox uses this as the item's displayed text.
            /// </summary>
            public override string ToString()
            {
                return _Text;
            }
        }

        private Color _BorderColor = Color.Black;
        public Color BorderColor { get { return _BorderColor; } set { _BorderColor = value; } }
        private bool _ShowTextColor = false;
        public bool ShowTextColor { get { return _ShowTextColor; } set { _ShowTextColor = value; } }
        /// <summary>
        /// Rows whose Id equals this value get only the row background, with no swatch or text; the
        /// default is -99.
        /// </summary>
        private int _NotDrawId = -99;
        public int NotDrawId { get { return _NotDrawId; } set { _NotDrawId = value; } }

        public ColoredItemComboBox()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ColoredItemComboBox";
            this.ResumeLayout(false);
            Sorted = false;
            DrawMode = DrawMode.OwnerDrawFixed;
            DropDownStyle = ComboBoxStyle.DropDownList;
        }
        /// <summary>
        /// Items should be added this way or as ItemObject, because IndexOfId, SelectedItemObject
        /// and OnDrawItem cast every item to ItemObject.
        /// </summary>
        public void Add(int aId, string aText, Color aTextColor, Color aBackgroundColor)
        {
            Items.Add(new ItemObject(aId, aText, aTextColor, aBackgroundColor));
        }
        /// <summary>
        /// Returns the index of the first item with a matching Id, so the earliest wins among
        /// duplicates, or -1 when none matches or the list is empty.
        /// </summary>
        public int IndexOfId(int aId)
        {
            int Result = -1;
            if (Items.Count > 0)
            {
                for (int i = 0; i < Items.Count; i++)
                    if (((ItemObject)Items[i]).Id == aId)
                    {
                        Result = i;
                        break;
                    }
            }
            return Result;
        }
        /// <summary>
        /// Returns null when nothing is selected.
        /// </summary>
        public ItemObject SelectedItemObject()
        {
            ItemObject Result = null;
            if (this.SelectedIndex > -1)
                Result = (ItemObject)Items[SelectedIndex];
            return Result;
        }
        /// <summary>
        /// Uses the same row layout as ColorComboBox. When ShowTextColor is set, an "A" in the
        /// item's TextColor is centered on the swatch over a faint shadow of alpha 20.
        /// </summary>
        protected override void OnDrawItem(DrawItemEventArgs e)
        {
            Color backgroundColor = this.BackColor;
            Color itemTextColor = this.ForeColor;
            if ((e.State & DrawItemState.Selected) != 0)
            {
                backgroundColor = SystemColors.Highlight;
                itemTextColor = SystemColors.HighlightText;
            }
            e.Graphics.FillRectangle(new SolidBrush(backgroundColor), e.Bounds);
            Rectangle NameRect = new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(25), e.Bounds.Top, e.Bounds.Width - GfxLib.Screen.Scale.Factor.ToInt(25), e.Bounds.Height);
            if (e.Index != -1)
            {
                if (((ItemObject)Items[e.Index]).Id != NotDrawId)
                {
                    e.Graphics.FillRectangle(new SolidBrush(((ItemObject)Items[e.Index]).BackgroundColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));
                    e.Graphics.DrawRectangle(new Pen(BorderColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));

                    GfxLib.Draw.TextRectWithShadow(e.Graphics, ((ItemObject)Items[e.Index]).Text, new System.Drawing.Font(e.Font.Name, GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8f ? 0.5f : 0f))), e.Font.Style), itemTextColor, Color.FromArgb(0, 0, 0, 0), 0, NameRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                    if (ShowTextColor)
                        GfxLib.Draw.TextRectWithShadow(e.Graphics, "A", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font("Arial", 7f, FontStyle.Regular)), ((ItemObject)Items[e.Index]).TextColor, Color.FromArgb(20, 0, 0, 0), 0, new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, StringTrimming.EllipsisCharacter);
                }
            }
            else
            {
                // The closed box draws the selected item, or only the background when nothing is
                // selected.
                if (SelectedIndex != -1)
                {
                    if (((ItemObject)Items[SelectedIndex]).Id != NotDrawId)
                    {
                        e.Graphics.FillRectangle(new SolidBrush(((ItemObject)Items[SelectedIndex]).BackgroundColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));
                        e.Graphics.DrawRectangle(new Pen(BorderColor), new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)));

                        GfxLib.Draw.TextRectWithShadow(e.Graphics, ((ItemObject)Items[SelectedIndex]).Text, new System.Drawing.Font(e.Font.Name, GfxLib.Screen.Scale.Factor.ToInt((int)(e.Font.Size + (e.Font.Size == 8f ? 0.5f : 0f))), e.Font.Style), itemTextColor, Color.FromArgb(0, 0, 0, 0), 0, NameRect, ContentAlignment.TopLeft, System.Drawing.Text.TextRenderingHint.ClearTypeGridFit, StringTrimming.EllipsisCharacter);
                        if (ShowTextColor)
                            GfxLib.Draw.TextRectWithShadow(e.Graphics, "A", GfxLib.Screen.Scale.Factor.ToFont(new System.Drawing.Font("Arial", 7f, FontStyle.Regular)), ((ItemObject)Items[SelectedIndex]).TextColor, Color.FromArgb(20, 0, 0, 0), 0, new Rectangle(e.Bounds.Left + GfxLib.Screen.Scale.Factor.ToInt(2), e.Bounds.Top + GfxLib.Screen.Scale.Factor.ToInt(2), GfxLib.Screen.Scale.Factor.ToInt(20), e.Bounds.Height - GfxLib.Screen.Scale.Factor.ToInt(4)), ContentAlignment.MiddleCenter, System.Drawing.Text.TextRenderingHint.AntiAliasGridFit, StringTrimming.EllipsisCharacter);
                    }
                }
            }
            base.OnDrawItem(e);
        }
        protected override void OnDropDown(EventArgs e)
        {
            base.OnDropDown(e);
        }
        protected override void OnSelectedValueChanged(EventArgs e)
        {
            base.OnSelectedValueChanged(e);
        }
    }

    /// <summary>
    /// Combo box whose rows show an ImageList image at the left, followed by text.
    /// </summary>
    class ComboBoxEx : System.Windows.Forms.ComboBox
    {
        System.Windows.Forms.ImageList imageList;
        public System.Windows.Forms.ImageList ImageList
        {
            get { return imageList; }
            set { imageList = value; }
        }

        /// <summary>
        /// OnDrawItem draws only in OwnerDrawVariable mode; in any other mode it just hands the
        /// event to the base class.
        /// </summary>
        public ComboBoxEx()
        {
            this.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawVariable;
            this.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
        }

        protected override void OnDrawItem(System.Windows.Forms.DrawItemEventArgs ea)
        {
            if (DrawMode == System.Windows.Forms.DrawMode.OwnerDrawVariable)
            {
                ea.Graphics.CompositingQuality = System.Drawing.Drawing2D.CompositingQuality.HighQuality;
                ea.Graphics.SmoothingMode = System.Drawing.Drawing2D.SmoothingMode.AntiAlias;
                ea.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                System.Drawing.Rectangle rc = new System.Drawing.Rectangle(
                            ea.Bounds.Left, ea.Bounds.Top,
                            ea.Bounds.Width, ea.Bounds.Height);
                ea.Graphics.FillRectangle(new System.Drawing.SolidBrush(ea.BackColor), rc);
                ea.Graphics.DrawRectangle(new System.Drawing.Pen(ea.BackColor), rc);

                ComboBoxExItem item = new ComboBoxExItem("", -1);
                // ImageList must be assigned before any row is drawn, since ImageSize is read here
                // outside the try block.
                System.Drawing.Size size = imageList.ImageSize;
                System.Drawing.Rectangle rec = ea.Bounds;
                // Vertical margin shared by image and text: a 20 pixel row with 16 pixel images
                // gives 2.
                int imgYMargin = (ea.Bounds.Height - imageList.ImageSize.Height) / 2;


                try
                {
                    // Only exact strings get this treatment; the new item keeps ImageIndex -1, so
                    // strings are drawn without an image.
                    if (this.Items[ea.Index].GetType() == System.Type.GetType("System.String"))
                        item.Text = this.Items[ea.Index].ToString();
                    else
                        item = (ComboBoxExItem)this.Items[ea.Index];

                    // Image at Left+3, text at Left + image width + 5; with 16 pixel images the
                    // image covers 3 to 19 and the text starts at 21.
                    if (item.ImageIndex != -1)
                    {
                        imageList.Draw(
                              ea.Graphics,
                              rec.Left + 3,
                              rec.Top + imgYMargin,
                              item.ImageIndex
                              );

                        ea.Graphics.DrawString(
                              item.Text,
                              GfxLib.Text.AdjustToNormalFontSize(ea.Graphics, ea.Font),
                              new System.Drawing.SolidBrush(ea.ForeColor),
                              rec.Left + size.Width + 5,
                              rec.Top + imgYMargin
                              );
                    }
                    else
                    {
                        ea.Graphics.DrawString(
                              item.Text,
                              GfxLib.Text.AdjustToNormalFontSize(ea.Graphics, ea.Font),
                              new System.Drawing.SolidBrush(ea.ForeColor),
                              rec.Left,
                              rec.Top + imgYMargin
                              );
                    }
                }
                catch
                {
                    // Reached when Items[-1] throws for the closed box with no selection, or when
                    // an item is neither a string nor a ComboBoxExItem. The first case draws the
                    // control's Text and the second the item's ToString.
                    if (ea.Index != -1)
                    {
                        ea.Graphics.DrawString(
                              this.Items[ea.Index].ToString(),
                              GfxLib.Text.AdjustToNormalFontSize(ea.Graphics, ea.Font),
                              new System.Drawing.SolidBrush(ea.ForeColor),
                              rec.Left,
                              rec.Top + imgYMargin
                              );
                    }
                    else
                    {
                        ea.Graphics.DrawString(
                              this.Text,
                              GfxLib.Text.AdjustToNormalFontSize(ea.Graphics, ea.Font),
                              new System.Drawing.SolidBrush(ea.ForeColor),
                              rec.Left,
                              rec.Top + imgYMargin
                              );
                    }
                }
            }
            base.OnDrawItem(ea);
        }
    }

    /// <summary>
    /// Item of a ComboBoxEx: its text, drawn after the image of ImageIndex (-1 for none).
    /// </summary>
    class ComboBoxExItem
    {
        private string _Text;
        private int _ImageIndex;

        public ComboBoxExItem(string AText, int AImageIndex)
        {
            _Text = AText;
            _ImageIndex = AImageIndex;
        }

        public string Text
        {
            get { return _Text; }
            set { _Text = value; }
        }

        public int ImageIndex
        {
            get { return _ImageIndex; }
            set { _ImageIndex = value; }
        }

        /// <summary>
        /// Returns Text, so the combo box shows the item's text as its own text.
        /// </summary>
        public override string ToString()
        {
            return _Text;
        }
    }
}
