using System.ComponentModel;
using System.Windows.Forms;
using static TelreRio.Components.PropertyTypeCtrl;

namespace TelreRio.Components {
    partial class PropertyTypeCtrl : UserControl {
        #region WindowsFormDesigner
        private Label Lab_ComboBox;
        private ComboBox Cb_List;

        protected override void Dispose ( bool disposing ) {
            if ( disposing && (components != null) ) {
                components.Dispose ( );
            }
            base.Dispose ( disposing );
        }

        private IContainer components = null;

        private void InitializeComponent ( ) {
            this.Lab_ComboBox = new System.Windows.Forms.Label ( );
            this.Cb_List = new System.Windows.Forms.ComboBox ( );
            this.SuspendLayout ( );
            // 
            // Lab_ComboBox
            // 
            this.Lab_ComboBox.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_ComboBox.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_ComboBox.Font = new System.Drawing.Font ( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.Lab_ComboBox.Location = new System.Drawing.Point ( 0, 0 );
            this.Lab_ComboBox.Margin = new System.Windows.Forms.Padding ( 0 );
            this.Lab_ComboBox.Name = "Lab_ComboBox";
            this.Lab_ComboBox.Size = new System.Drawing.Size ( 300, 15 );
            this.Lab_ComboBox.TabIndex = 144;
            this.Lab_ComboBox.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // Cb_List
            // 
            this.Cb_List.Dock = System.Windows.Forms.DockStyle.Top;
            this.Cb_List.Font = new System.Drawing.Font ( "Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ( ( byte ) ( 0 ) ) );
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.Location = new System.Drawing.Point ( 0, 15 );
            this.Cb_List.Margin = new System.Windows.Forms.Padding ( 0 );
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.Size = new System.Drawing.Size ( 300, 22 );
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "Misc10";
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler ( this.Cb_List_KeyPress );
            this.Cb_List.TextChanged += new System.EventHandler ( this.Cb_List_TextChanged );
            // 
            // PropertyTypeCtrl
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF ( 6F, 13F );
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.Controls.Add ( this.Cb_List );
            this.Controls.Add ( this.Lab_ComboBox );
            this.Name = "PropertyTypeCtrl";
            this.Size = new System.Drawing.Size ( 300, 40 );
            this.ResumeLayout ( false );

        }
        #endregion
    }
}
