/*
 * Hosts a signature-drawing dialog. OK and Cancel set the dialog result, and each BrushChanged
 * event from the painter control updates the tooltip and icon of Btn_Brush, which the designer
 * links to the painter as its eraser control.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class DrawSign : Form
    {
        #region Constructor

        public DrawSign()
        {
            InitializeComponent();
        }

        #endregion Constructor

        #region method

        /// <summary>
        /// Setting DialogResult on a form shown with ShowDialog closes it and hands that value to
        /// the caller.
        /// </summary>
        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;
        }

        private void DrawSign_Load(object sender, EventArgs e)
        {
        }

        private void SignPainterCtrl_BrushChanged(object sender, EventArgs e)
        {
            // The button advertises the other mode: in eraser mode it offers the pen, otherwise
            // the eraser.
            if (SignPainterCtrl.Eraser == true)
            {
                ToolTip_Std.SetToolTip(Btn_Brush, "Dessiner avec le crayon");
                Btn_Brush.Image = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.edit_16_3.png");
            }
            else
            {
                ToolTip_Std.SetToolTip(Btn_Brush, "Effacer avec la gomme");
                Btn_Brush.Image = (Bitmap)CommonLib.Resources.GetImageResource("Resources.Images.eraser_16_1.png");
            }
        }

        #endregion method
    }
}
