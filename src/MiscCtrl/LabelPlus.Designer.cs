using System.Windows.Forms;

namespace MiscCtrl
{
    partial class LabelPlus
    {
        private void InitializeComponent()
        {
            this.SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            this.SetStyle(ControlStyles.DoubleBuffer, true);
            this.SetStyle(ControlStyles.ResizeRedraw, true);
            this.SetStyle(ControlStyles.Selectable, false);
            this.SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            this.SetStyle(ControlStyles.UserPaint, true);
            ImageBlinkTimer.Tick += new System.EventHandler(this.ImageBlinkTimer_Tick);
            Blink.Tick += new System.EventHandler(this.Blink_Tick);
            SlideLatentTimer.Tick += new System.EventHandler(this.SlideLatentTimer_Tick);
            SlideTimer.Tick += new System.EventHandler(this.SlideTimer_Tick);
            InitializeToolTipTimer.Tick += new System.EventHandler(this.InitializeToolTipTimer_Tick);
            this.SuspendLayout();
            // 
            // LabelPlus
            // 
            this.BackColor = System.Drawing.Color.Transparent;
            Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "LabelPlus";
            this.Size = new System.Drawing.Size(100, 20);
            InitializeToolTipTimer.Start();
            this.ResumeLayout(false);
        }
    }
}
