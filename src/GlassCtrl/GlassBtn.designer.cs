using System.ComponentModel;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;

namespace GlassCtrl
{
    partial class GlassBtn
    {
        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>  
        private void InitializeComponent()
        {
            this.SetStyle(System.Windows.Forms.ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.OptimizedDoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.DoubleBuffer, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.ResizeRedraw, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.Selectable, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(System.Windows.Forms.ControlStyles.UserPaint, true);

            FadeIn.Tick += new System.EventHandler(this.FadeIn_Tick);
            FadeOut.Tick += new System.EventHandler(this.FadeOut_Tick);

            ImageBlinkTimer.Tick += new System.EventHandler(this.ImageBlinkTimer_Tick);
            TextBlinkTimer.Tick += new System.EventHandler(this.TextBlinkTimer_Tick);

            this.SuspendLayout();

            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 14F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.Transparent;
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "GlassBtn";
            this.Size = new System.Drawing.Size(90, 22);

            this.ResumeLayout(false);

            this.TabStop = false;
        }

        #endregion

        public int CornerAngle
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_CornerAngle); }

            set { _CornerAngle = value; this.Refresh(); }
        }
        public Color TopColor1
        {
            get { return _TopColor1; }
            set { _TopColor1 = value; this.Refresh(); }
        }
        public Color TopColor2
        {
            get { return _TopColor2; }
            set { _TopColor2 = value; this.Refresh(); }
        }
        public Color BottomColor1
        {
            get { return _BottomColor1; }
            set { _BottomColor1 = value; this.Refresh(); }
        }
        public Color BottomColor2
        {
            get { return _BottomColor2; }
            set { _BottomColor2 = value; this.Refresh(); }
        }
        public Color BorderInnerColor1
        {
            get { return _BorderInnerColor1; }
            set { _BorderInnerColor1 = value; this.Refresh(); }
        }
        public Color BorderInnerColor2
        {
            get { return _BorderInnerColor2; }
            set { _BorderInnerColor2 = value; this.Refresh(); }
        }
        public Color BorderOuterColor1
        {
            get { return _BorderOuterColor1; }
            set { _BorderOuterColor1 = value; this.Refresh(); }
        }
        public Color BorderOuterColor2
        {
            get { return _BorderOuterColor2; }
            set { _BorderOuterColor2 = value; this.Refresh(); }
        }
        public Color GlowColor
        {
            get { return _GlowColor; }
            set { _GlowColor = value; this.Refresh(); }
        }
        public int BorderOuterWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_BorderOuterWidth); }
            set { _BorderOuterWidth = value; this.Refresh(); }
        }
        public int BorderInnerWidth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_BorderInnerWidth); }
            set { _BorderInnerWidth = value; this.Refresh(); }
        }

        [Browsable(true)]
        [DesignerSerializationVisibility(DesignerSerializationVisibility.Visible)]
        public override string Text
        {
            get { return base.Text; }
            set { base.Text = value; this.Refresh(); }
        }
        public int BorderMargin
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_BorderMargin); }
            set { _BorderMargin = value; this.Refresh(); }
        }
        public int Image2TextSpacing
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_Image2TextSpacing); }
            set { _Image2TextSpacing = value; this.Refresh(); }
        }
        public TStyle Style
        {
            get { return _Style; }
            set { _Style = value; this.Refresh(); }
        }

        public TextImageRelation TextImageRelation
        {
            get { return _TextImageRelation; }
            set { _TextImageRelation = value; this.Refresh(); }
        }
        public TAlignment Alignment
        {
            get { return _Alignment; }
            set { _Alignment = value; this.Refresh(); }
        }
        public Bitmap Image
        {
            get { return _Image; }
            set { _Image = value; this.Refresh(); }
        }
        public Bitmap DisableImage
        {
            get { return _DisableImage; }
            set { _DisableImage = value; this.Refresh(); }
        }
        public Bitmap UnChekedImage
        {
            get { return _UnChekedImage; }
            set { _UnChekedImage = value; this.Refresh(); }
        }
        public TOrientation Orientation
        {
            get { return _Orientation; }
            set { _Orientation = value; this.Refresh(); }
        }

        public TDefaultRendering DefaultRendering
        {
            get { return _DefaultRendering; }
            set { _DefaultRendering = value; this.Refresh(); }
        }
        public TOverRendering OverRendering
        {
            get { return _OverRendering; }
            set { _OverRendering = value; this.Refresh(); }
        }

        public System.Drawing.Drawing2D.CompositingQuality CompositingQuality
        {
            get { return _CompositingQuality; }
            set { _CompositingQuality = value; this.Refresh(); }
        }
        public System.Drawing.Drawing2D.SmoothingMode SmoothingMode
        {
            get { return _SmoothingMode; }
            set { _SmoothingMode = value; this.Refresh(); }
        }

        public TextRenderingHint TextRendering
        {
            get { return _TextRendering; }
            set { _TextRendering = value; this.Refresh(); }
        }


        public string SubText
        {
            get { return _SubText; }
            set { _SubText = value; this.Refresh(); }
        }
        public Font SubTextFont
        {
            get { return _SubTextFont; }
            set { _SubTextFont = value; this.Refresh(); }
        }
        public Color SubTextColor
        {
            get { return _SubTextColor; }
            set { _SubTextColor = value; this.Refresh(); }
        }
        public Color SubTextShadowColor
        {
            get { return _SubTextShadowColor; }
            set { _SubTextShadowColor = value; this.Refresh(); }
        }
        public int SubTextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_SubTextShadowDepth); }
            set { _SubTextShadowDepth = value; this.Refresh(); }
        }
        public int Text2SubTextSpacing
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_Text2SubTextSpacing); }
            set { _Text2SubTextSpacing = value; this.Refresh(); }
        }

        public bool TextBlink
        {
            get { return _TextBlink; }
            set
            {
                _TextBlink = value;
                TextBlinkTimer.Enabled = value;
                this.Refresh();
            }
        }
        public int TextBlinkInterval
        {
            get { return _TextBlinkInterval; }
            set
            {
                _TextBlinkInterval = value;
                TextBlinkTimer.Interval = value;
                this.Refresh();
            }
        }
        public bool ImageBlink
        {
            get { return _ImageBlink; }
            set
            {
                _ImageBlink = value;
                ImageBlinkTimer.Enabled = value;
                this.Refresh();
            }
        }
        public int ImageBlinkInterval
        {
            get { return _ImageBlinkInterval; }
            set
            {
                _ImageBlinkInterval = value;
                ImageBlinkTimer.Interval = value;
                this.Refresh();
            }
        }

        public Color TextShadowColor
        {
            get { return _TextShadowColor; }
            set { _TextShadowColor = value; this.Refresh(); }
        }
        public int TextShadowDepth
        {
            get { return GfxLib.Screen.Scale.Factor.ToInt(_TextShadowDepth); }
            set { _TextShadowDepth = value; this.Refresh(); }
        }
        public bool TopRound
        {
            get { return _TopRound; }
            set { _TopRound = value; this.Refresh(); }
        }
        public bool BottomRound
        {
            get { return _BottomRound; }
            set { _BottomRound = value; this.Refresh(); }
        }
        public bool Checked
        {
            get { return _Checked; }
            set { _Checked = value; this.Refresh(); }
        }

        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string CheckedToolTip
        {
            get { return _CheckedToolTip; }
            set
            {
                _CheckedToolTip = value;
                SetToolTip();
            }
        }
        [System.ComponentModel.Editor(typeof(System.ComponentModel.Design.MultilineStringEditor), typeof(System.Drawing.Design.UITypeEditor))]
        public string UnCheckedToolTip
        {
            get { return _UnCheckedToolTip; }
            set
            {
                _UnCheckedToolTip = value;
                SetToolTip();
            }
        }
    }
}
