/*
 * Shows one image at natural size inside a scrolling white panel, with a status-strip drop-down
 * that offers save and print. The caller must set FileName, FullName and Img_Full.Image, because
 * the form never loads the image itself. Saving copies the file named by FileName, not the
 * displayed bitmap. Printing renders whatever image Img_Full currently holds.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

using CommonLib;
using GfxLib;

namespace CommonForm
{
    public class ViewImageFullSize : System.Windows.Forms.Form
    {
        /// <summary>
        /// Source path that File.Copy reads when saving, so it must point to an existing file.
        /// </summary>
        public string FileName;
        /// <summary>
        /// Used both as the suggested path in the save dialog and as the print job's document name.
        /// </summary>
        public string FullName;
        private System.Windows.Forms.StatusStrip ContextMenu_Img;
        private System.Windows.Forms.ToolStripStatusLabel toolStripStatusLabel1;
        private System.Windows.Forms.Panel panel1;
        /// <summary>
        /// Public so the caller can assign Image. AutoSize mode lets the box grow to the bitmap,
        /// which makes the AutoScroll panel show scroll bars.
        /// </summary>
        public System.Windows.Forms.PictureBox Img_Full;
        private System.Windows.Forms.ToolStripDropDownButton toolStripDropDownButton1;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_Img_Save;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem2;
        private System.Windows.Forms.ToolStripMenuItem ContextMenu_Img_Print;
        private System.Drawing.Printing.PrintDocument Prt_Image;
        private System.Windows.Forms.PrintPreviewDialog printPreviewDialog1;
        private System.ComponentModel.IContainer components = null;
        public ViewImageFullSize()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();
        }

        #region Enregistrement image
        private void ContextMenu_Img_Save_Click(object sender, System.EventArgs e)
        {
            string FilePath = this.FullName;
            // Returns the chosen target path, seeded with FullName.
            FilePath = CommonLib.Dialog.SaveImage(FilePath);
            // An empty result skips the copy. Otherwise an existing target is overwritten because
            // the overwrite flag is true.
            if (FilePath != "")
                File.Copy(this.FileName, FilePath, true);
        }
        #endregion

        #region Impression image
        private void ContextMenu_Img_Print_Click(object sender, System.EventArgs e)
        {
            Prt_Image.DocumentName = this.FullName;
            // Print raises PrintPage, which hands the page to Prt_Image_PrintPage.
            Prt_Image.Print();
        }
        /// <summary>
        /// Draws the in-memory image shown in Img_Full rather than re-reading FileName, so the
        /// printout always matches the screen.
        /// </summary>
        private void Prt_Image_PrintPage(object sender, System.Drawing.Printing.PrintPageEventArgs e) => Images.Print(e, Img_Full.Image);
        #endregion

        private void panel1_Paint(object sender, System.Windows.Forms.PaintEventArgs e)
        {

        }

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ViewImageFullSize));
            this.ContextMenu_Img = new System.Windows.Forms.StatusStrip();
            this.toolStripStatusLabel1 = new System.Windows.Forms.ToolStripStatusLabel();
            this.toolStripDropDownButton1 = new System.Windows.Forms.ToolStripDropDownButton();
            this.ContextMenu_Img_Save = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.ContextMenu_Img_Print = new System.Windows.Forms.ToolStripMenuItem();
            this.panel1 = new System.Windows.Forms.Panel();
            this.Img_Full = new System.Windows.Forms.PictureBox();
            this.Prt_Image = new System.Drawing.Printing.PrintDocument();
            this.printPreviewDialog1 = new System.Windows.Forms.PrintPreviewDialog();
            this.ContextMenu_Img.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Full)).BeginInit();
            this.SuspendLayout();
            // 
            // ContextMenu_Img
            // 
            this.ContextMenu_Img.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripStatusLabel1,
            this.toolStripDropDownButton1,
});
            this.ContextMenu_Img.Location = new System.Drawing.Point(0, 524);
            this.ContextMenu_Img.Name = "ContextMenu_Img";
            this.ContextMenu_Img.Size = new System.Drawing.Size(859, 22);
            this.ContextMenu_Img.TabIndex = 4;
            // 
            // toolStripStatusLabel1
            // 
            this.toolStripStatusLabel1.Name = "toolStripStatusLabel1";
            this.toolStripStatusLabel1.Size = new System.Drawing.Size(0, 17);
            // 
            // toolStripDropDownButton1
            // 
            this.toolStripDropDownButton1.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.toolStripDropDownButton1.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ContextMenu_Img_Save,
            this.toolStripMenuItem2,
            this.ContextMenu_Img_Print});
            this.toolStripDropDownButton1.Image = ((System.Drawing.Image)(resources.GetObject("toolStripDropDownButton1.Image")));
            this.toolStripDropDownButton1.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.toolStripDropDownButton1.Name = "toolStripDropDownButton1";
            this.toolStripDropDownButton1.Size = new System.Drawing.Size(29, 20);
            this.toolStripDropDownButton1.Text = "toolStripDropDownButton1";
            // 
            // ContextMenu_Img_Save
            // 
            this.ContextMenu_Img_Save.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenu_Img_Save.Image")));
            this.ContextMenu_Img_Save.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.ContextMenu_Img_Save.Name = "ContextMenu_Img_Save";
            this.ContextMenu_Img_Save.Size = new System.Drawing.Size(157, 22);
            this.ContextMenu_Img_Save.Text = "&Enregistrer sous";
            this.ContextMenu_Img_Save.Click += new System.EventHandler(this.ContextMenu_Img_Save_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(154, 6);
            // 
            // ContextMenu_Img_Print
            // 
            this.ContextMenu_Img_Print.Image = ((System.Drawing.Image)(resources.GetObject("ContextMenu_Img_Print.Image")));
            this.ContextMenu_Img_Print.ImageTransparentColor = System.Drawing.Color.Fuchsia;
            this.ContextMenu_Img_Print.Name = "ContextMenu_Img_Print";
            this.ContextMenu_Img_Print.Size = new System.Drawing.Size(157, 22);
            this.ContextMenu_Img_Print.Text = "&Impression";
            this.ContextMenu_Img_Print.Click += new System.EventHandler(this.ContextMenu_Img_Print_Click);
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.White;
            this.panel1.Controls.Add(this.Img_Full);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(859, 524);
            this.panel1.TabIndex = 6;
            this.panel1.Paint += new System.Windows.Forms.PaintEventHandler(this.panel1_Paint);
            // 
            // Img_Full
            // 
            this.Img_Full.Location = new System.Drawing.Point(0, 0);
            this.Img_Full.Name = "Img_Full";
            this.Img_Full.Size = new System.Drawing.Size(424, 219);
            this.Img_Full.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.Img_Full.TabIndex = 6;
            this.Img_Full.TabStop = false;
            // 
            // Prt_Image
            // 
            this.Prt_Image.PrintPage += new System.Drawing.Printing.PrintPageEventHandler(this.Prt_Image_PrintPage);
            // 
            // printPreviewDialog1
            // 
            this.printPreviewDialog1.AutoScrollMargin = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.AutoScrollMinSize = new System.Drawing.Size(0, 0);
            this.printPreviewDialog1.ClientSize = new System.Drawing.Size(400, 300);
            this.printPreviewDialog1.Enabled = true;
            this.printPreviewDialog1.Icon = ((System.Drawing.Icon)(resources.GetObject("printPreviewDialog1.Icon")));
            this.printPreviewDialog1.Name = "printPreviewDialog1";
            this.printPreviewDialog1.Visible = false;
            // 
            // ViewImageFullSize
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(859, 546);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ContextMenu_Img);
            this.Name = "ViewImageFullSize";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Visualisation d\'une image";
            this.ContextMenu_Img.ResumeLayout(false);
            this.ContextMenu_Img.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Img_Full)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
        #endregion
    }
}
