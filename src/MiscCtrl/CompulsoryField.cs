/*
 * A 12 by 12 marker control that fills itself with one picture read from its resources and shows a
 * warning-icon tooltip titled "Important" while the pointer rests on that picture. Disposing the
 * control also disposes the components container, which owns the tooltip and the image list.
 */
using System.Windows.Forms;

namespace MiscCtrl
{
   public class CompulsoryField : UserControl
   {
      private ToolTip toolTip1;
      private PictureBox pictureBox1;
      private System.ComponentModel.IContainer components = null;
      private ImageList imageList1;

      public CompulsoryField()
      {
         this.InitializeComponent();
      }

      /// <summary>
      /// Nettoyage des ressources utilisées.
      /// </summary>
      protected override void Dispose(bool disposing)
      {
         if (disposing && (this.components != null))
         {
            this.components.Dispose();
         }
         base.Dispose(disposing);
      }

      #region Code généré par le Concepteur de composants

      /// <summary>
      /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
      /// le contenu de cette méthode avec l'éditeur de code.
      /// </summary>
      private void InitializeComponent()
      {
         this.components = new System.ComponentModel.Container();
         System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(CompulsoryField));
         this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
         this.pictureBox1 = new System.Windows.Forms.PictureBox();
         this.imageList1 = new System.Windows.Forms.ImageList(this.components);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
         this.SuspendLayout();
         // 
         // toolTip1
         // 
         this.toolTip1.ToolTipIcon = System.Windows.Forms.ToolTipIcon.Warning;
         this.toolTip1.ToolTipTitle = "Important";
         // 
         // pictureBox1
         // 
         this.pictureBox1.Dock = System.Windows.Forms.DockStyle.Fill;
         this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
         this.pictureBox1.Location = new System.Drawing.Point(0, 0);
         this.pictureBox1.Name = "pictureBox1";
         this.pictureBox1.Size = new System.Drawing.Size(12, 12);
         this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.CenterImage;
         this.pictureBox1.TabIndex = 0;
         this.pictureBox1.TabStop = false;
         this.toolTip1.SetToolTip(this.pictureBox1, "Champ Obligatoire");
         // 
         // imageList1
         // 
         this.imageList1.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList1.ImageStream")));
         this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
         this.imageList1.Images.SetKeyName(0, "CompulsoryField_10_1.png");
         this.imageList1.Images.SetKeyName(1, "CompulsoryField_10_2.png");
         // 
         // CompulsoryField
         // 
         this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
         this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
         this.Controls.Add(this.pictureBox1);
         this.Name = "CompulsoryField";
         this.Size = new System.Drawing.Size(12, 12);
         ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
         this.ResumeLayout(false);
      }

      #endregion
   }
}
