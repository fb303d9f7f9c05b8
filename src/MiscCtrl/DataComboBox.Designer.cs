using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl {
    partial class DataComboBox {
        /// <summary> 
        /// Variable nécessaire au concepteur.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Nettoyage des ressources utilisées.
        /// </summary>
        /// <param name="disposing">true si les ressources managées doivent être supprimées ; sinon, false.</param>
        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Code généré par le Concepteur de composants

        /// <summary> 
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas 
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent() {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(DataComboBox));
            this.Lab_Title = new System.Windows.Forms.Label();
            this.ToolTip_Std = new System.Windows.Forms.ToolTip(this.components);
            this.Cb_List = new MiscCtrl.ModComboBox();
            this.Btn_Setting = new MiscCtrl.ImageBtn();
            this.Ed_ReadOnly = new System.Windows.Forms.TextBox();
            this.Lab_NoSelection = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // Lab_Title
            // 
            this.Lab_Title.BackColor = System.Drawing.SystemColors.Control;
            this.Lab_Title.Dock = System.Windows.Forms.DockStyle.Top;
            this.Lab_Title.FlatStyle = System.Windows.Forms.FlatStyle.System;
            this.Lab_Title.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Lab_Title.Location = new System.Drawing.Point(0, 0);
            this.Lab_Title.Margin = new System.Windows.Forms.Padding(0);
            this.Lab_Title.Name = "Lab_Title";
            this.Lab_Title.Size = new System.Drawing.Size(300, 15);
            this.Lab_Title.TabIndex = 144;
            this.Lab_Title.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.Lab_Title.Visible = false;
            // 
            // Cb_List
            // 
            this.Cb_List.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.Cb_List.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.Cb_List.BackColor = System.Drawing.Color.White;
            this.Cb_List.DrawMode = System.Windows.Forms.DrawMode.OwnerDrawFixed;
            this.Cb_List.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Cb_List.FormattingEnabled = true;
            this.Cb_List.ImageList = null;
            this.Cb_List.ItemHeight = 14;
            this.Cb_List.Location = new System.Drawing.Point(0, 15);
            this.Cb_List.Margin = new System.Windows.Forms.Padding(0);
            this.Cb_List.Name = "Cb_List";
            this.Cb_List.NoSelectionText = "Sélectionnez ...";
            this.Cb_List.NoSelectionTextColor = System.Drawing.Color.FromArgb(((int)(((byte)(80)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Cb_List.NoSelectionTextIfEmpty = false;
            this.Cb_List.ReadOnly = false;
            this.Cb_List.Size = new System.Drawing.Size(300, 20);
            this.Cb_List.TabIndex = 146;
            this.Cb_List.Tag = "Misc10";
            this.ToolTip_Std.SetToolTip(this.Cb_List, "Double-cliquez pour modifier la liste");
            this.Cb_List.DropDown += new System.EventHandler(this.Cb_DropDown);
            this.Cb_List.TextChanged += new System.EventHandler(this.Cb_List_TextChanged);
            this.Cb_List.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.Cb_KeyPress);
            this.Cb_List.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Cb_MouseDown);
            // 
            // Btn_Setting
            // 
            this.Btn_Setting.BackColor = System.Drawing.Color.White;
            this.Btn_Setting.BlinkImage = null;
            this.Btn_Setting.Checked = false;
            this.Btn_Setting.CheckedImage = null;
            this.Btn_Setting.Cursor = System.Windows.Forms.Cursors.Hand;
            this.Btn_Setting.DisableImageAlpha = ((short)(-100));
            this.Btn_Setting.EnabledLeaveTimer = true;
            this.Btn_Setting.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Btn_Setting.Image = ((System.Drawing.Bitmap)(resources.GetObject("Btn_Setting.Image")));
            this.Btn_Setting.ImageAlpha = ((short)(-100));
            this.Btn_Setting.ImageBlink = false;
            this.Btn_Setting.ImageBlinkInterval = 700;
            this.Btn_Setting.ImageGrey = false;
            this.Btn_Setting.ImageGreyAlpha = ((short)(-80));
            this.Btn_Setting.ImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Setting.ImageShadowAlpha = 0;
            this.Btn_Setting.ImageShadowWidth = 0;
            this.Btn_Setting.ImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Setting.Location = new System.Drawing.Point(259, 18);
            this.Btn_Setting.Name = "Btn_Setting";
            this.Btn_Setting.OverImage = null;
            this.Btn_Setting.OverImageAlpha = 0;
            this.Btn_Setting.OverImageGrey = false;
            this.Btn_Setting.OverImageGreyAlpha = ((short)(-80));
            this.Btn_Setting.OverImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Setting.OverImageShadowAlpha = 0;
            this.Btn_Setting.OverImageShadowWidth = 0;
            this.Btn_Setting.OverImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Setting.PressImage = null;
            this.Btn_Setting.PressImageAlpha = 0;
            this.Btn_Setting.PressImageGrey = false;
            this.Btn_Setting.PressImageGreyAlpha = ((short)(-80));
            this.Btn_Setting.PressImageLocation = new System.Drawing.Point(0, 0);
            this.Btn_Setting.PressImageShadowAlpha = 0;
            this.Btn_Setting.PressImageShadowWidth = 0;
            this.Btn_Setting.PressImageSize = new System.Drawing.Size(-1, -1);
            this.Btn_Setting.SecondImage = null;
            this.Btn_Setting.SecondImageBlink = false;
            this.Btn_Setting.SecondImageBlinkInterval = 700;
            this.Btn_Setting.SecondImageRect = new System.Drawing.Rectangle(26, 3, 48, 48);
            this.Btn_Setting.SecondImageVisible = true;
            this.Btn_Setting.Size = new System.Drawing.Size(12, 12);
            this.Btn_Setting.StretchImage = true;
            this.Btn_Setting.TabIndex = 207;
            this.Btn_Setting.TabStop = false;
            this.Btn_Setting.TextAlignment = System.Drawing.ContentAlignment.MiddleLeft;
            this.Btn_Setting.TextBlink = false;
            this.Btn_Setting.TextBlinkInterval = 700;
            this.Btn_Setting.TextColor = System.Drawing.Color.Black;
            this.Btn_Setting.TextFont = new System.Drawing.Font("Arial", 8F, System.Drawing.FontStyle.Bold);
            this.Btn_Setting.TextRect = new System.Drawing.Rectangle(0, 0, 10, 10);
            this.Btn_Setting.TextRendering = System.Drawing.Text.TextRenderingHint.ClearTypeGridFit;
            this.Btn_Setting.TextShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Setting.TextShadowDepth = 1;
            this.Btn_Setting.TextShape = true;
            this.Btn_Setting.TextShapeColor = System.Drawing.Color.Red;
            this.Btn_Setting.TextShapeShadowColor = System.Drawing.Color.FromArgb(((int)(((byte)(40)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(0)))));
            this.Btn_Setting.TextShapeShadowDepth = 1;
            this.Btn_Setting.TextTrimming = System.Drawing.StringTrimming.EllipsisCharacter;
            this.ToolTip_Std.SetToolTip(this.Btn_Setting, "Cliquez pour \r\nmodifier la liste");
            this.Btn_Setting.Click += new System.EventHandler(this.Btn_Setting_Click);
            // 
            // Ed_ReadOnly
            // 
            this.Ed_ReadOnly.BackColor = System.Drawing.SystemColors.Control;
            this.Ed_ReadOnly.Dock = System.Windows.Forms.DockStyle.Top;
            this.Ed_ReadOnly.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Ed_ReadOnly.ForeColor = System.Drawing.Color.Black;
            this.Ed_ReadOnly.Location = new System.Drawing.Point(0, 15);
            this.Ed_ReadOnly.Margin = new System.Windows.Forms.Padding(0);
            this.Ed_ReadOnly.Name = "Ed_ReadOnly";
            this.Ed_ReadOnly.ReadOnly = true;
            this.Ed_ReadOnly.Size = new System.Drawing.Size(300, 20);
            this.Ed_ReadOnly.TabIndex = 148;
            this.Ed_ReadOnly.TabStop = false;
            this.Ed_ReadOnly.Tag = "ReadOnly";
            // 
            // Lab_NoSelection
            // 
            this.Lab_NoSelection.BackColor = System.Drawing.Color.White;
            this.Lab_NoSelection.Font = new System.Drawing.Font("Arial", 8.25F);
            this.Lab_NoSelection.ForeColor = System.Drawing.Color.Silver;
            this.Lab_NoSelection.Location = new System.Drawing.Point(114, 22);
            this.Lab_NoSelection.Name = "Lab_NoSelection";
            this.Lab_NoSelection.Size = new System.Drawing.Size(99, 13);
            this.Lab_NoSelection.TabIndex = 0;
            this.Lab_NoSelection.Text = "Sélectionnez ...";
            // 
            // DataComboBox
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.Lab_NoSelection);
            this.Controls.Add(this.Btn_Setting);
            this.Controls.Add(this.Cb_List);
            this.Controls.Add(this.Ed_ReadOnly);
            this.Controls.Add(this.Lab_Title);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F);
            this.Name = "DataComboBox";
            this.Size = new System.Drawing.Size(300, 77);
            this.Load += new System.EventHandler(this.DataComboBox_Load);
            this.Enter += new System.EventHandler(this.DataComboBox_Enter);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion


        public bool ReadOnly {
            get { return _ReadOnly; }
            set {
                _ReadOnly = value;
                if (value) {
                    Ed_ReadOnly.Visible = true;
                    Ed_ReadOnly.BringToFront();
                    Cb_List.Visible = false;
                    Btn_Setting.Visible = false;
                }
                else {
                    Cb_List.Visible = true;
                    Btn_Setting.Visible = true;
                    Ed_ReadOnly.Visible = false;
                }
            }
        }

        public bool UseFileId {
            get { return _UseFileId; }
            set {
                _UseFileId = value;
            }
        }

        public bool ActiveToolTip {
            get { return _ActiveToolTip; }
            set {
                _ActiveToolTip = value;
                ToolTip_Std.Active = value;
            }
        }

        public bool IsFlat {
            get { return _IsFlat; }
            set {
                _IsFlat = value;
                if (value) Cb_List.FlatStyle = FlatStyle.Flat;
            }
        }

        public string Title {
            get { return _Title; }
            set {
                _Title = value;
                Lab_Title.Text = _Title;
            }
        }

        public bool HideLabel {
            get { return _HideLabel; }
            set {
                _HideLabel = value;
                Lab_Title.Visible = !value;
            }
        }

        public string DataFieldName {
            get { return _DataFieldName; }
            set {
                _DataFieldName = value;
                Cb_List.Tag = _DataFieldName;
            }
        }

        public string DataBaseBuildListField {
            get { return _DataBaseBuildListField; }
            set { _DataBaseBuildListField = value; }
        }

        public bool CanEdit {
            get { return _CanEdit; }
            set {
                _CanEdit = value;
            }
        }

        public bool Sorted {
            get { return _Sorted; }
            set {
                _Sorted = value;
                Cb_List.Sorted = value;
            }
        }

        public override string Text {
            get { return Cb_List.Text; }
            set {
                _Text = value;
                Cb_List.Text = value;
                Ed_ReadOnly.Text = Cb_List.Text;
            }
        }

        public Font ComboBoxFont {
            get { return _ComboBoxFont; }
            set {
                _ComboBoxFont = value;
                Cb_List.Font = value;
                Ed_ReadOnly.Font = value;
                Lab_NoSelection.Font = value;
            }
        }

        public FlatStyle ComboBoxFlatStyle {
            get { return _ComboBoxFlatStyle; }
            set {
                _ComboBoxFlatStyle = value;
                Cb_List.FlatStyle = value;
            }
        }


        /// <summary>
        /// Méthode de dessin de la boite-liste
        /// </summary>
        [Description("Methode de dessin de la boite-liste")]
        public System.Windows.Forms.DrawMode ComboBoxDrawMode {
            get { return Cb_List.DrawMode; }
            set { Cb_List.DrawMode = value; }
        }

        /// <summary>
        /// Style de la boite-liste
        /// </summary>
        [Description("Style de la boite-liste")]
        public System.Windows.Forms.ComboBoxStyle ComboBoxDropDownStyle {
            get { return Cb_List.DropDownStyle; }
            set { Cb_List.DropDownStyle = value; }
        }

        /// <summary>
        /// Hauteur des lignes de la boite-liste
        /// </summary>
        [Description("Hauteur des lignes de la boite-liste")]
        public int ComboBoxItemHeight {
            get { return Cb_List.ItemHeight; }
            set { Cb_List.ItemHeight = value; }
        }

        /// <summary>
        /// Apparence du contrôle
        /// </summary>
        public Appearances Appearance {
            get {
                if (_Appearance == Appearances.OwnerDraw) {
                    ComboBoxDrawMode = DrawMode.OwnerDrawFixed;
                    ComboBoxItemHeight = 14;
                }

                return _Appearance;
            }
            set {
                _Appearance = value;
            }
        }

        /// <summary>
        /// Texte si aucune sélection
        /// </summary>
        [Description("Texte si aucune sélection")]
        public string NoSelectionText {
            get { return Lab_NoSelection.Text; }
            set { Lab_NoSelection.Text = value; }
        }

        /// <summary>
        /// Couleur du texte si aucune sélection
        /// </summary>
        [Description("Couleur du texte si aucune sélection")]
        public Color NoSelectionTextColor {
            get { return Lab_NoSelection.ForeColor; }
            set { Lab_NoSelection.ForeColor = value; }
        }

        public bool NoSelectionVisible {
            get { return _NoSelectionVisible; }
            set {
                _NoSelectionVisible = value;
            }
        }

        private ToolTip ToolTip_Std;
        private TextBox Ed_ReadOnly;
        public ModComboBox Cb_List;
        private ImageBtn Btn_Setting;
        public Label Lab_Title;
        private Label Lab_NoSelection;
    }
}
