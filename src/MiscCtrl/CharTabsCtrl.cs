/*
 * A horizontal strip of 27 character tabs (index 0 shown as "#", the others as characters from
 * CommonLib.Strings) that slides between a narrow collapsed width and a wide expanded width as the
 * mouse enters and leaves. Clicks and mouse moves are mapped to a tab index through PointToIndex,
 * and the index is accepted only through the CharTabIndex setter. That setter raises the before,
 * changed and after events unless EventEnabled has been switched off by SetTabIndex or
 * SetTabIndexFromLetter. Two timers change Width step by step. OnPaint chooses between the
 * collapsed look (a single character) and the tab row by comparing Width with CollapseWidth.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using System.Drawing.Design;
using System.ComponentModel;
using System.Drawing.Drawing2D;
using GfxLib;
using Screen = GfxLib.Screen;

namespace MiscCtrl
{
    [global::System.Drawing.ToolboxBitmapAttribute(typeof(TabControl))]
    public class CharTabsCtrl:UserControl
    {
        #region "Variables"
        [Description("Index de l'onglet sélectionnée")]
        private int _CharTabIndex=0;
        private int _CharTabTopMargin=2;
        [Description("Largeur du controle déplié")]
        private int _ExpandWidth=290;
        [Description("Vitesse de l'annimation de dépliage" )]
        private int _ExpandSpeed=10;
        [Description("Couleur du fond du controle déplié" )]
        private Color _ExpandBackColor=Color.White;
        [Description("Permet au controle de ce plier" )]
        private bool _CanCollapse=true;
        [Description("Largeur du controle plié" )]
        private int _CollapseWidth=20;
        [Description("Vitesse de l'annimation de pliage" )]
        private int _CollapseSpeed=10;
        [Description("Couleur du fond du controle plié" )]
        private Color _CollapseBackColor=Color.Gray;
        [Description("Police du texte de l'onglet" )]
        private Font _TabTextFont=new Font("Arial",7f);
        [Description("Couleur du texte de l'onglet" )]
        private Color _TabTextColor=Color.Black;
        [Description("Couleur de la ligne de l'onglet sélectionné" )]
        private Color _SelectedTabLineColor=Color.Gold;
        [Description("Epaisseur de la ligne de l'onglet sélectionné" )]
        private int _SelectedTabColorLineWidth=2;
        [Description("Police du texte de l'onglet sélectionné" )]
        private Font _SelectedTabTextFont=new Font("Arial",8f,FontStyle.Bold);
        [Description("Couleur du texte de l'onglet sélectionné" )]
        private Color _SelectedTabTextColor=Color.Black;
        [Description("Couleur de la ligne de l'onglet survolé" )]
        private Color _OverTabLineColor=Color.LightSteelBlue;
        [Description("Epaisseur de la ligne de l'onglet survolé" )]
        private int _OverTabColorLineWidth=1;
        [Description("Police du texte de l'onglet survolé" )]
        private Font _OverTabTextFont=new Font("Arial",7f);
        [Description("Couleur du texte de l'onglet survolé" )]
        private Color _OverTabTextColor=Color.SteelBlue;

        /// <summary>
        /// MouseIndex holds the hovered tab, or -1 when no tab is hovered; OnPaint uses it to pick
        /// the hover font, color and lines.
        /// </summary>
        private Point MousePosition=new Point(0,0);
        private int MouseIndex=-1;
        private bool MouseOver=false;

        /// <summary>
        /// While false, the CharTabIndex setter still stores the index but raises none of its three
        /// events; SetTabIndex and SetTabIndexFromLetter set it to true again after their
        /// assignment.
        /// </summary>
        private bool EventEnabled=true;

        /// <summary>
        /// Only one of the two timers runs at a time: OnMouseEnter and OnMouseLeave stop the
        /// opposite timer before starting their own, so a slide reverses from the current width
        /// rather than jumping.
        /// </summary>
        private Timer SlideEnterTimer = new Timer();
        private Timer SlideLeaveTimer = new Timer();
        private ToolTip toolTip = new ToolTip();
        #endregion

        #region "Propriétés"
        /// <summary>
        /// The selected tab, always within 0 to 26, because the field starts at 0 and the setter
        /// ignores any other value.
        /// </summary>
        public int CharTabIndex
        {
            get
            {
                return this._CharTabIndex;
            }
            set
            {
                #region "Init - Code"
                int aOldIndex;
                int aNewIndex;
                string aOldChar;
                string aNewChar;

                // Out-of-range values, such as -1 from PointToIndex while the control is not fully
                // expanded, or 27 from a click past the last tab, are ignored without an exception
                // and without events.
                if (value>=0 && value <=26)
                {
                    aOldIndex=this._CharTabIndex;
                    aNewIndex=value;

                    aOldChar="";
                    if (aOldIndex>=0 && aOldIndex <=26)
                        aOldChar=CommonLib.Strings.GetAlphaCharFromIndex(aOldIndex).ToUpper();

                    aNewChar="";
                    if (aNewIndex>=0 && aNewIndex <=26)
                        aNewChar=CommonLib.Strings.GetAlphaCharFromIndex(aNewIndex).ToUpper();

                    // BeforeCharTabChange runs before the field is written, so its handlers still
                    // read the old index from CharTabIndex; it has no cancel flag, so it cannot
                    // stop the change.
                    if (aOldIndex!=aNewIndex && this.EventEnabled==true)
                        this.OnBeforeCharTabChange(new CharTabEventArgs(aOldIndex,aNewIndex,aOldChar,aNewChar));

                    // Assigning the index that is already selected stores it again but raises no
                    // event, since all three event calls require old and new to differ.
                    this._CharTabIndex=value;
                    if (aOldIndex!=aNewIndex && this.EventEnabled==true)
                        this.OnCharTabChanged(new CharTabEventArgs(aOldIndex,aNewIndex,aOldChar,aNewChar));

                    // At run time the setter does not repaint; OnMouseDown, SetTabIndex and
                    // SetTabIndexFromLetter call Invalidate themselves after assigning.
                    if (this.DesignMode)
                        this.Invalidate();

                    if (aOldIndex!=aNewIndex && this.EventEnabled==true)
                        this.OnAfterCharTabChange(new CharTabEventArgs(aOldIndex,aNewIndex,aOldChar,aNewChar));

                    if (this.DesignMode)
                        this.Invalidate();
                }
                #endregion
            }
        }
        public int CharTabTopMargin
        {
            get
            {
                // The getter passes the stored value through Screen.Scale.Factor.ToInt while the
                // setter stores the raw value. Reading a value back after setting it can therefore
                // differ from what was assigned. ExpandWidth, CollapseWidth and both line widths
                // follow the same pattern.
                return Screen.Scale.Factor.ToInt(this._CharTabTopMargin);
            }
            set
            {
                // Like every other setter here, this one invalidates only in design mode, so a
                // change at run time shows on the next repaint from some other cause.
                this._CharTabTopMargin=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        public int ExpandWidth
        {
            get
            {
                return Screen.Scale.Factor.ToInt(this._ExpandWidth);
            }
            set
            {
                this._ExpandWidth=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public int ExpandSpeed
        {
            get
            {
                return this._ExpandSpeed;
            }
            set
            {
                this._ExpandSpeed=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color ExpandBackColor
        {
            get
            {
                return this._ExpandBackColor;
            }
            set
            {
                this._ExpandBackColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public bool CanCollapse
        {
            get
            {
                return this._CanCollapse;
            }
            set
            {
                this._CanCollapse=value;
                if (this.DesignMode)
                    this.Invalidate();
            }

        }
        public int CollapseWidth
        {
            get
            {
                return Screen.Scale.Factor.ToInt(this._CollapseWidth);
            }
            set
            {
                this._CollapseWidth=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public int CollapseSpeed
        {
            get
            {
                return this._CollapseSpeed;
            }
            set
            {
                this._CollapseSpeed=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        public Color CollapseBackColor
        {
            get
            {
                return this._CollapseBackColor;
            }
            set
            {
                this._CollapseBackColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Font TabTextFont
        {
            get
            {
                return this._TabTextFont;
            }
            set
            {
                this._TabTextFont=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color TabTextColor
        {
            get
            {
                return this._TabTextColor;
            }
            set
            {
                this._TabTextColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color SelectedTabLineColor
        {
            get
            {
                return this._SelectedTabLineColor;
            }
            set
            {
                this._SelectedTabLineColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public int SelectedTabColorLineWidth
        {
            get
            {
                return Screen.Scale.Factor.ToInt(this._SelectedTabColorLineWidth);
            }
            set
            {
                this._SelectedTabColorLineWidth=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Font SelectedTabTextFont
        {
            get
            {
                return this._SelectedTabTextFont;
            }
            set
            {
                this._SelectedTabTextFont=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color SelectedTabTextColor
        {
            get
            {
                return this._SelectedTabTextColor;
            }
            set
            {
                this._SelectedTabTextColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color OverTabLineColor
        {
            get
            {
                return this._OverTabLineColor;
            }
            set
            {
                this._OverTabLineColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public int OverTabColorLineWidth
        {
            get
            {
                return Screen.Scale.Factor.ToInt(this._OverTabColorLineWidth);
            }
            set
            {
                this._OverTabColorLineWidth=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Font OverTabTextFont
        {
            get
            {
                return this._OverTabTextFont;
            }
            set
            {
                this._OverTabTextFont=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }
        public Color OverTabTextColor
        {
            get
            {
                return this._OverTabTextColor;
            }
            set
            {
                this._OverTabTextColor=value;
                if (this.DesignMode)
                    this.Invalidate();
            }
        }

        [Browsable(false),Description("Taille d'un onglet")]
        public Size TabSize
        {
            get
            {
                // The integer division happens before the decimal cast, so Math.Floor gets a whole
                // number. With an unchanged scale and the defaults, (290 - 20) / 27 = 10 pixels
                // per tab, and the height is the control's full height.
                return new Size((int)Math.Floor((decimal)((this.ExpandWidth-CollapseWidth)/27)),this.Height);
            }
        }
        [Browsable(false),Description("Taille de tous le système d'onglet")]
        public Size TabsSize
        {
            get
            {
                // Because of the rounding down in TabSize, this width can be a few pixels less
                // than ExpandWidth - CollapseWidth; with the defaults it is 27 * 10 = 270.
                return new Size(this.TabSize.Width*27,this.TabSize.Height);
            }
        }
        [Browsable(false),Description("Position du premier onglet")]
        public int FirstTabLeft
        {
            get
            {
                // The left edge of tab 0 when fully expanded, leaving a cap of Height / 2 on the
                // right. With ExpandWidth 290, Height 40 and TabsSize width 270, this gives 290 -
                // 20 - 270 = 0. PointToIndex relies on it, while OnPaint computes the same offset
                // from the current Width instead.
                return this.ExpandWidth-this.Height/2-this.TabsSize.Width;
            }
        }
        [Browsable(false),Description("Retour le caractère sélectionné")]
        public string Char
        {
            get
            {
                // Returns the helper's character even for index 0, whereas OnPaint draws "#" for
                // that index.
                string aChar="";

                if (CharTabIndex>=0 && CharTabIndex <=26)
                    aChar=CommonLib.Strings.GetAlphaCharFromIndex(CharTabIndex).ToUpper();

                return aChar;
            }
        }
        #endregion
        #region "Events"
        /// <summary>
        /// The three events share CharTabEventArgs and fire in the order before, changed, after,
        /// from the CharTabIndex setter only.
        /// </summary>
        public delegate void CharTabEventHandler(object sender, CharTabEventArgs e);
        public event CharTabEventHandler CharTabChanged;
        protected virtual void OnCharTabChanged(CharTabEventArgs e)
        {
            if (CharTabChanged != null)
            {
                CharTabChanged(this, e);
            }
        }
        public delegate void BeforeCharTabChangeHandler(object sender, CharTabEventArgs e);
        public event BeforeCharTabChangeHandler BeforeCharTabChange;
        protected virtual void OnBeforeCharTabChange(CharTabEventArgs e)
        {
            if (BeforeCharTabChange != null)
            {
                BeforeCharTabChange(this, e);
            }
        }
        public delegate void AfterCharTabChangeHandler(object sender, CharTabEventArgs e);
        public event AfterCharTabChangeHandler AfterCharTabChange;
        protected virtual void OnAfterCharTabChange(CharTabEventArgs e)
        {
            if (AfterCharTabChange != null)
            {
                AfterCharTabChange(this, e);
            }
        }
        /// <summary>
        /// An immutable snapshot of one index change: both indices, and the upper-cased characters
        /// the setter looked up for them.
        /// </summary>
        public class CharTabEventArgs : EventArgs
        {
            private int _OldIndex;
            private string _OldChar;
            private int _NewIndex;
            private string _NewChar;

            public CharTabEventArgs(int aOldIndex,int aNewIndex,string aOldChar,string aNewChar)
            {
                this._OldIndex=aOldIndex;
                this._NewIndex=aNewIndex;
                this._OldChar=aOldChar;
                this._NewChar=aNewChar;
            }
            public int OldIndex
            {
                get
                {
                    return _OldIndex;
                }
            }
            public string OldChar
            {
                get
                {
                    return _OldChar;
                }
            }
            public int NewIndex
            {
                get
                {
                    return _NewIndex;
                }
            }
            public string NewChar
            {
                get
                {
                    return _NewChar;
                }
            }
        }
        #endregion

        #region "Constructeurs"
        /// <summary>
        /// Double buffering with user painting lets OnPaint redraw the whole strip on every
        /// Invalidate, which mouse moves and timer steps trigger often, without flicker;
        /// ResizeRedraw repaints on each width step of the slide.
        /// </summary>
        public CharTabsCtrl()
        {
            //Double Buffering
            this.SetStyle(ControlStyles.DoubleBuffer,true);
            this.SetStyle(ControlStyles.OptimizedDoubleBuffer,true);
            this.SetStyle(ControlStyles.AllPaintingInWmPaint,true);
            this.SetStyle(ControlStyles.ResizeRedraw,true);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor,true);
            this.SetStyle(ControlStyles.UserPaint,true);
            // Selectable is set, but TabStop is false, so the Tab key does not move focus onto the
            // control.
            this.SetStyle(ControlStyles.Selectable,true);

            this.SlideEnterTimer.Tick+=new EventHandler(this.SlideEnterTimer_Tick);
            // Each tick of either timer moves the width by one speed step, so the slide length
            // depends on how often ticks arrive.
            this.SlideEnterTimer.Interval=1;

            this.SlideLeaveTimer.Tick+=new EventHandler(this.SlideLeaveTimer_Tick);
            this.SlideLeaveTimer.Interval=1;

            this.TabStop=false;

        }
        #endregion
        #region "Méthodes privées"
        private void InitializeComponent()
        {
            this.SuspendLayout();

            this.ResumeLayout(false);
        }
        #endregion

        #region "Functions"
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad (e);
            // At run time the control starts expanded whatever width the designer gave it; in
            // design mode the designer width is kept.
            if (!this.DesignMode)
                this.Width=this.ExpandWidth;

            this.OnResize(e);
        }

        protected override void OnResize(EventArgs e)
        {
            base.OnResize (e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            //Rendu
            e.Graphics.CompositingQuality=CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode=SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint=System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode=InterpolationMode.HighQualityBicubic;

            // The background below uses CollapseBackColor only when Width equals CollapseWidth
            // exactly, so ExpandBackColor shows during the whole slide in both directions.
            this.SuspendLayout();

            //Backcolor
            //Main
            Draw.FillRoundRectangle(e.Graphics,new System.Drawing.Rectangle(0,0,this.Width,this.Height),Screen.Scale.Factor.ToInt(8),new SolidBrush(this.Width==CollapseWidth ? this.CollapseBackColor : this.ExpandBackColor),TPosition.All);
            //Lignes
            Color aColor=System.Drawing.Color.Gray;
            // A gray border is drawn over the full bounds; aColor is reused later for the two end
            // caps.
            GfxLib.Draw.RoundRectangle(e.Graphics,new System.Drawing.Rectangle(0,0,this.Width,this.Height),Screen.Scale.Factor.ToInt(8),new Pen(aColor),TPosition.All);

            // Collapsed view: only the selected character is drawn, centred, with "#" for index 0
            // as in the tab row.
            if (this.Width==this.CollapseWidth)
                GfxLib.Draw.Text(e.Graphics,(this.CharTabIndex>0 ? CommonLib.Strings.GetAlphaCharFromIndex(this.CharTabIndex).ToUpper() : "#"),Screen.Scale.Factor.ToFont(new Font("Arial",10f,FontStyle.Bold)),Color.White,Color.FromArgb(20,0,0,0),1,new System.Drawing.Point(this.Width / 2,this.Height / 2),System.Drawing.ContentAlignment.MiddleCenter,System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,System.Drawing.StringTrimming.None);

            //Char text
            int aTabLeft=0;
            if (this.Width!=this.CollapseWidth)
            {
                // The row is anchored to the current right edge minus a cap of Height / 2, so
                // while Width changes the tabs slide with it and the leftmost ones may start at a
                // negative x and be clipped.
                aTabLeft=this.Width - this.Height / 2 - this.TabsSize.Width;
                for (int i=0;i<=26;i++)
                {
                    // Selection takes priority over hover: when the hovered tab is the selected
                    // one, it gets the selected font and color and no hover lines.
                    Font aFont=this.TabTextFont;
                    if (this.CharTabIndex==i)
                        aFont=this.SelectedTabTextFont;
                    else if (this.MouseIndex==i)
                        aFont=this.OverTabTextFont;

                    Color aForeColor=this.TabTextColor;
                    if (this.CharTabIndex==i)
                        aForeColor=this.SelectedTabTextColor;
                    else if (this.MouseIndex==i)
                        aForeColor=this.OverTabTextColor;

                    int aLineLen=0;
                    int aFontHeight=0;
                    // Width and height are measured on "X" in the unselected TabTextFont, so every
                    // tab's text is centred vertically at the same y whatever font it is drawn in.
                    aLineLen=Misc.GetTextWidth("X",this.TabTextFont);
                    aFontHeight=Misc.GetTextHeight("X",this.TabTextFont);

                    // Index 0 is shown as "#"; every other index uses the character helper, as the
                    // Char property does.
                    string aStrChar=(i>0 ? CommonLib.Strings.GetAlphaCharFromIndex(i).ToUpper() : "#");
                    Draw.Text(e.Graphics,aStrChar,Screen.Scale.Factor.ToFont(aFont),aForeColor,Color.FromArgb(20,0,0,0),1,new System.Drawing.Point(aTabLeft + TabSize.Width / 2,this.CharTabTopMargin + aFontHeight / 2),System.Drawing.ContentAlignment.MiddleCenter,System.Drawing.Text.TextRenderingHint.ClearTypeGridFit,System.Drawing.StringTrimming.None);

                    //Selected / Over Line
                    e.Graphics.SmoothingMode=SmoothingMode.None;
                    // Marks the selected tab with two lines of SelectedTabColorLineWidth, one just
                    // above the text top and one at the text bottom.
                    if (this.CharTabIndex==i)
                    {
                        aLineLen=Misc.GetTextWidth(aStrChar,this.SelectedTabTextFont);
                        // Pulling the top line up by its own width, plus one scaled pixel, keeps a
                        // thick line from overlapping the text.
                        int aY1=this.CharTabTopMargin - SelectedTabColorLineWidth + Screen.Scale.Factor.ToInt(1);
                        int aY2=this.CharTabTopMargin + aFontHeight;
                        // The line is centred in the tab. With a tab width of 10 and a measured
                        // text width of 6, aMarge is 2 and the line runs from aTabLeft + 2 to
                        // aTabLeft + 8.
                        int aMarge=(this.TabSize.Width - aLineLen) / 2;
                        e.Graphics.DrawLine(new Pen(this.SelectedTabLineColor,(float)this.SelectedTabColorLineWidth),
                                            new Point(aTabLeft + aMarge,aY1),
                                            new Point(aTabLeft + aMarge + aLineLen,aY1));
                        e.Graphics.DrawLine(new Pen(this.SelectedTabLineColor,(float)this.SelectedTabColorLineWidth),
                                            new Point(aTabLeft + aMarge,aY2),
                                            new Point(aTabLeft + aMarge + aLineLen,aY2));
                    }
                    else if (this.MouseIndex==i)
                    {
                        // The hover lines are sized with the selected font rather than the hover
                        // font, so both markers have the same length for the same character.
                        aLineLen=Misc.GetTextWidth(aStrChar,this.SelectedTabTextFont);
                        // The same placement as the selected lines, but with an unscaled 1 pixel.
                        int aY1=this.CharTabTopMargin - OverTabColorLineWidth + 1;
                        int aY2=this.CharTabTopMargin + aFontHeight;
                        int aMarge=(this.TabSize.Width - aLineLen) / 2;
                        e.Graphics.DrawLine(new Pen(this.OverTabLineColor,(float)this.OverTabColorLineWidth),
                                            new Point(aTabLeft + aMarge,aY1),
                                            new Point(aTabLeft + aMarge + aLineLen,aY1));
                        e.Graphics.DrawLine(new Pen(this.OverTabLineColor,(float)this.OverTabColorLineWidth),
                                            new Point(aTabLeft + aMarge,aY2),
                                            new Point(aTabLeft + aMarge + aLineLen,aY2));
                    }
                    // SmoothingMode was set to None just before the lines so they stay one crisp
                    // pixel wide; high quality is restored for the next tab's text.
                    e.Graphics.SmoothingMode=SmoothingMode.HighQuality;

                    aTabLeft+=this.TabSize.Width;
                }
            }

            // The end caps are drawn last, over the tab text, and only when not collapsed.
            if (this.Width!=this.CollapseWidth)
            {
                // The left strip is first cleared with the control's BackColor, starting one
                // scaled pixel left of the bounds, before the left cap is drawn over it.
                e.Graphics.FillRectangle(new SolidBrush(this.BackColor),new Rectangle(Screen.Scale.Factor.ToInt(-1),0,this.Height / 2,this.Height));
                Draw.FillRoundRectangle(e.Graphics,new System.Drawing.Rectangle(0,0,this.Height / 2,this.Height),Screen.Scale.Factor.ToInt(8),new SolidBrush(aColor),TPosition.Left);
                Draw.FillRoundRectangle(e.Graphics,new System.Drawing.Rectangle(this.Width - this.Height / 2,0,this.Height / 2,this.Height),Screen.Scale.Factor.ToInt(8),new SolidBrush(aColor),TPosition.Right);
            }
            this.ResumeLayout(true);
        }
        #endregion

        #region "Fonctions publiques"
        /// <summary>
        /// Uses the same 0 to 26 range that the CharTabIndex setter accepts.
        /// </summary>
        public bool IsValidTabIndex(int _Index)
        {
            bool aCtrl=false;

            if (_Index>=0 && _Index<=26)
                aCtrl=true;

            return aCtrl;
        }
        /// <summary>
        /// Lets callers change the tab without raising events when _Event is false; the flag is
        /// reset to true afterwards, and the control is always repainted, even for an invalid
        /// index.
        /// </summary>
        public void SetTabIndex(int _Index,bool _Event)
        {
            this.EventEnabled=_Event;

            if (_Index>=0 && _Index<=26)
                this.CharTabIndex=_Index;

            this.EventEnabled=true;
            this.Invalidate();
        }
        /// <summary>
        /// Converts a character to an index with CommonLib.Strings.GetIndexFromAlphaChar; the index
        /// is assigned only when it differs from the current one and lies within 0 to 26.
        /// </summary>
        public void SetTabIndexFromLetter(string aChar,bool aEvent)
        {
            this.EventEnabled=aEvent;
            int aIndex=CommonLib.Strings.GetIndexFromAlphaChar(aChar);

            if ((this.CharTabIndex!=aIndex))
                if (aIndex>=0 && aIndex<=26)
                    this.CharTabIndex=aIndex;

            this.EventEnabled=true;
            this.Invalidate();
        }

        /// <summary>
        /// No range check is needed here, because CharTabIndex is always within 0 to 26.
        /// </summary>
        public string GetAlphaCharFromIndex()
        {
            string aChar="";

            aChar=CommonLib.Strings.GetAlphaCharFromIndex(this.CharTabIndex).ToUpper();

            return aChar;
        }
        #endregion

        #region "From Mouse"
        /// <summary>
        /// Returns a tab index only when the control is fully expanded (Width equals ExpandWidth);
        /// at any other width it returns -1, so clicks and hovers during a slide or while collapsed
        /// select nothing.
        /// </summary>
        private int PointToIndex(System.Drawing.Point _Point)
        {
            int aIndex=-1;

            // Makes x relative to the first tab, using the same offset FirstTabLeft gives. With
            // 10-pixel tabs starting at 0, a click at x = 35 gives 35 / 10 = 3.
            int aX=_Point.X - this.FirstTabLeft;

            if (this.Width==this.ExpandWidth)
                aIndex=aX / this.TabSize.Width;

            return aIndex;
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown (e);

            // The raw result goes through the setter, which drops -1 or any index above 26, so
            // such a click leaves the selection unchanged.
            this.CharTabIndex=this.PointToIndex(new System.Drawing.Point(e.X,e.Y));

            this.Invalidate();
        }
        protected override void OnMouseMove(MouseEventArgs e)
        {
            base.OnMouseMove (e);
            // Every mouse move repaints the control, even when the hovered tab is the same as
            // before.
            int aIndex=PointToIndex(new System.Drawing.Point(e.X,e.Y));

            if (aIndex>=0 && aIndex<=26)
                this.MouseIndex=aIndex;
            else
                this.MouseIndex=-1;

            this.Invalidate();
        }
        protected override void OnMouseEnter(EventArgs e)
        {
            this.MousePosition=new System.Drawing.Point(0,0);
            this.MouseIndex=-1;
            this.MouseOver=true;
            // With CanCollapse false, the timers never start, and the control stays at whatever
            // width it has.
            if (this.CanCollapse==true)
            {
                this.SlideLeaveTimer.Stop();
                this.SlideEnterTimer.Start();
            }
            this.Invalidate();
        }
        /// <summary>
        /// The hover state is cleared on leave so that no hover lines remain drawn while the
        /// control collapses.
        /// </summary>
        protected override void OnMouseLeave(EventArgs e)
        {
            this.MousePosition=new System.Drawing.Point(0,0);
            this.MouseIndex=-1;
            this.MouseOver=false;
            if (this.CanCollapse==true)
            {
                this.SlideEnterTimer.Stop();
                this.SlideLeaveTimer.Start();
            }
            this.Invalidate();
        }
        #endregion

        private void SlideEnterTimer_Tick(object sender,EventArgs e)
        {
            // Adds one step per tick and clamps on the last step. From 20 to 290 at speed 10 this
            // takes 27 ticks; at speed 100 the widths go 120, 220, 320, and the last is clamped to
            // 290. A speed of 0 never reaches the target, so the timer keeps running.
            this.Width+=this.ExpandSpeed;
            if (this.Width>=this.ExpandWidth)
            {
                this.SlideEnterTimer.Stop();
                this.Width=this.ExpandWidth;
            }
        }
        private void SlideLeaveTimer_Tick(object sender,EventArgs e)
        {
            // Shrinks by CollapseSpeed per tick and clamps to CollapseWidth. Only at exactly that
            // width does OnPaint switch to the single-character view and the collapsed background.
            this.Width-=this.CollapseSpeed;
            if (this.Width<=this.CollapseWidth)
            {
                this.SlideLeaveTimer.Stop();
                this.Width=this.CollapseWidth;
            }
        }
    }
}
