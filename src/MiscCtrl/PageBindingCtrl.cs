/*
 * Draws a binding image repeated down the left edge of the control, stacked with a fixed gap and
 * aligned so the last slot ends at the bottom. OnPaint derives the image count and the starting
 * offset from Height, and each property setter repaints at once through Refresh.
 */
using GfxLib;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace MiscCtrl
{
    public class PageBindingCtrl : UserControl
    {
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
            this.BackColor = Color.Silver;
            this.Font = new Font("Arial", 8.25f, FontStyle.Regular, GraphicsUnit.Point, ((byte)(0)));
            this.Name = "PageBindingCtrl";
            this.Size = new System.Drawing.Size(90, 22);
            this.ResumeLayout(false);
            this.TabStop = false;
        }
        #region Reliure
        [System.ComponentModel.Description("Image de la reliure")] private Bitmap _BindingImage = null;
        [System.ComponentModel.Description("Espace etre 2 reliure")] private int _BindingSpace = 0;

        public Bitmap BindingImage { get { return _BindingImage; } set { _BindingImage = value; Refresh(); } }
        public int BindingSpace { get { return _BindingSpace; } set { _BindingSpace = value; Refresh(); } }
        #endregion
        #region Rendering
        private CompositingQuality _CompositingQuality = CompositingQuality.HighQuality;
        private SmoothingMode _SmoothingMode = SmoothingMode.AntiAlias;
        public CompositingQuality CompositingQuality { get { return _CompositingQuality; } set { _CompositingQuality = value; Refresh(); } }
        public SmoothingMode SmoothingMode { get { return _SmoothingMode; } set { _SmoothingMode = value; Refresh(); } }
        #endregion
        public PageBindingCtrl()
        {
            InitializeComponent();
        }
        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality;
            e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            //##########################################################################################
            //#### Reliure
            //##########################################################################################
            if (BindingImage != null)
            {
                // Counts the whole image-plus-gap slots that fit in Height. Image height plus
                // BindingSpace must be nonzero, or the integer division throws. Example: Height
                // 105, image 8 and space 2 give 10 slots.
                int NbBind = Height / (BindingImage.Height + BindingSpace);
                // Leftover pixels go above the first image, so the stack sits against the bottom.
                // With the numbers above, Y starts at 5 and the last image is drawn at 95.
                int Y = Height - (BindingImage.Height + BindingSpace) * NbBind;
                for (int i = 1; i <= NbBind; i++)
                {
                    e.Graphics.DrawImage(BindingImage, new Rectangle(0, Y, BindingImage.Width, BindingImage.Height));
                    Y = Y + BindingImage.Height + BindingSpace;
                }
            }
            ResumeLayout(true);
        }
    }
}
