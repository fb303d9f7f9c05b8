/*
 * A TextBox that shows placeholder text in its own colour while it is empty and unfocused. The
 * focus handlers hooked in the constructor drive it: gaining focus calls RemoveWatermak and losing
 * focus calls ApplyWatermark. The WatermarkActive flag records whether the current Text is the
 * placeholder, so the two calls undo each other. Entering and leaving also flip MouseOver and
 * force a repaint.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Text;
using System.Windows.Forms;

namespace MiscCtrl
{
    [ToolboxBitmap(typeof(TextBox))]
    public class ModTextBox : TextBox
    {
        /// <summary>
        /// Set true in OnEnter and false in OnLeave, so it follows keyboard focus rather than the
        /// pointer.
        /// </summary>
        bool MouseOver = false;
        string _WatermarkText = "Type here";
        bool _WatermarkActive = false;
        Color _WatermarkColor = Color.LightGray;
        /// <summary>
        /// Colour that RemoveWatermak restores when it takes the placeholder away.
        /// </summary>
        Color _TextColor = Color.Black;
        
        
        public string WatermarkText
        {
            get { return _WatermarkText; }
            set { _WatermarkText = value; }
        }
        public bool WatermarkActive
        {
            get { return _WatermarkActive; }
            set { _WatermarkActive = value; }
        }
        public Color WatermarkColor
        {
            get { return _WatermarkColor; }
            set { _WatermarkColor = value; }
        }
        public Color TextColor
        {
            get { return _TextColor; }
            set { _TextColor = value; }
        }

        public ModTextBox()
        {
            this.SuspendLayout();
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "ModTextBox";
            this.ResumeLayout(false);

            // WatermarkActive still holds its field default of false here, so no placeholder is
            // shown at construction; it first appears when focus is lost with empty text.
            if (WatermarkActive)
            {
                Text = WatermarkText;
                ForeColor = WatermarkColor;
            }

            GotFocus += (source, e) =>
            {
                RemoveWatermak();
            };
            LostFocus += (source, e) =>
            {
                ApplyWatermark();
            }; 
        }

        
        protected override void OnEnter(EventArgs e)
        {
            base.OnEnter(e);
            MouseOver = true;
            Invalidate();
        }

        protected override void OnLeave(EventArgs e)
        {
            base.OnLeave(e);
            MouseOver = false;
            Invalidate();
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            base.OnKeyDown(e);
        }

        protected override void OnKeyUp(KeyEventArgs e)
        {
            base.OnKeyUp(e);
        }

        protected override void OnKeyPress(KeyPressEventArgs e)
        {
            base.OnKeyPress(e);
        }

        protected override void OnMouseDown(MouseEventArgs e)
        {
            base.OnMouseDown(e);
        }

        protected override void OnMouseUp(MouseEventArgs e)
        {
            base.OnMouseUp(e);
        }

        protected override void OnPaint(PaintEventArgs e)
        {
            e.Graphics.CompositingQuality = CompositingQuality.HighQuality;
            e.Graphics.SmoothingMode = SmoothingMode.HighQuality;
            e.Graphics.TextRenderingHint = TextRenderingHint.ClearTypeGridFit;
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            SuspendLayout();
            ResumeLayout(true);
            base.OnPaint(e);
        }

        public void RemoveWatermak()
        {
            // Runs only while the placeholder is showing. Text is cleared only if it still equals
            // WatermarkText, so text set in code meanwhile is kept, but the colour is reset either
            // way.
            if (WatermarkActive)
            {
                WatermarkActive = false;
                if (Text == WatermarkText)
                    Text = "";
                ForeColor = TextColor;
            }
        }

        public void ApplyWatermark()
        {
            // Shows the placeholder when none is active and Text is empty, or whenever ForeColor
            // already equals WatermarkColor; in that second case any current Text is replaced, so
            // "abc" drawn in LightGray becomes "Type here".
            if ((!WatermarkActive && string.IsNullOrEmpty(Text)) || ForeColor == WatermarkColor)
            {
                WatermarkActive = true;
                Text = WatermarkText;
                ForeColor = WatermarkColor;
            }
        }

        public void ApplyWatermark(string newText)
        {
            WatermarkText = newText;
            ApplyWatermark();
        }
    }
}
