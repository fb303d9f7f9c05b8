/*
 * Marks a mandatory input control as unfilled by showing a thin orange-red bar under it, with a
 * tooltip on both the bar and the control. A Windows Forms timer, started in the constructor,
 * ticks every 500 ms. After OnLoad sets the loaded flag, each tick compares the checked control's
 * current value with a configured "empty" value and assigns Check. The Check setter shows or hides
 * the bar, mirrors that visibility onto the optional info control, and sets or clears the
 * tooltips. While the linked OK button is enabled, every tick forces Check to true and hides the
 * bar.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MiscCtrl
{
    /// <summary>
    /// Barre visuelle d'erreur sur les champs obligatoires
    /// </summary>
    public class MandatoryFieldsCtrl : UserControl
    {
        /// <summary>
        /// Set by the first tick that reaches the comparison branch, so the bar is re-placed under
        /// the checked control only once; later moves or resizes of that control are not followed.
        /// </summary>
        bool SetLocationAndSize = false;
        /// <summary>
        /// Set at the end of OnLoad. Until then both the tick handler and the Check setter do
        /// nothing visible, even though the timer is already running.
        /// </summary>
        bool loaded = false;

        #region Declarations
        /// <summary>
        /// One ToolTip instance serves both this bar and ControlToCheck, so clearing the text in
        /// the Check setter removes it from both.
        /// </summary>
        ToolTip toolTip = new ToolTip();
        [Description("Texte de la bulle d'aide")]
        string _ToolTipText = "Champ obligatoire\r\nà renseigner";

        [Description("Validité")]
        bool _Check = false;

        [Description("Vérification d'une valeur logique")]
        bool _CheckBooleanValue = false;

        [Description("Vérification d'une valeur numérique entière")]
        int _CheckIntegerValue = 0;

        [Description("Vérification d'une valeur numérique décimale")]
        decimal _CheckDecimalValue = 0;

        [Description("Vérification d'une valeur texte")]
        string _CheckStringValue = "";

        [Description("Controle d'information lié")]
        Control _InfoControl;

        [Description("Controle à verifier")]
        Control _ControlToCheck;

        [Description("liaison avec le bouton OK")]
        Control _OkBtn;

        /// <summary>
        /// The timer polls rather than subscribing to change events, so the bar can lag a user's
        /// edit by up to one 500 ms interval.
        /// </summary>
        Timer CheckControlTimer = new Timer();
        #endregion Declarations

        #region Propriétés
        #region ToolTipText
        /// <summary>
        /// Texte de la bulle d'aide
        /// </summary>
        public string ToolTipText
        {
            get
            {
                return _ToolTipText;
            }
            set
            {
                _ToolTipText = value;
                // The tooltip is attached to the bar immediately, whatever the current Check
                // state; the Check setter re-applies or clears it later.
                toolTip.SetToolTip(this, ToolTipText);
            }
        }
        #endregion ToolTipText
        #region Check
        /// <summary>
        /// Validité
        /// </summary>
        public bool Check
        {
            get
            {
                return _Check;
            }
            set
            {
                _Check = value;
                // Outside design mode and only after load, the field is still stored, but the
                // bar's colour, visibility and tooltips are left unchanged.
                if (!this.DesignMode && loaded)
                {
                    if (!value) this.BackColor = Color.OrangeRed;
                    else this.BackColor = Color.Transparent;

                    // The bar is visible only when the value is invalid. The info control, if any,
                    // follows the same visibility.
                    this.Visible = !value;
                    if (InfoControl != null) InfoControl.Visible = this.Visible;

                    // On invalid input, the tooltip text goes on both the bar and the checked
                    // control. On valid input, passing null removes it from both.
                    if (!value)
                    {
                        toolTip.SetToolTip(this, ToolTipText);
                        if (ControlToCheck != null) toolTip.SetToolTip(ControlToCheck, ToolTipText);
                    }
                    else
                    {
                        toolTip.SetToolTip(this, null);
                        if (ControlToCheck != null) toolTip.SetToolTip(ControlToCheck, null);
                    }
                }
            }
        }
        #endregion Check
        #region CheckBooleanValue
        /// <summary>
        /// Vérification d'une valeur logique
        /// </summary>
        public bool CheckBooleanValue
        {
            get
            {
                return _CheckBooleanValue;
            }
            set
            {
                _CheckBooleanValue = value;
            }
        }
        #endregion CheckBooleanValue
        #region CheckIntegerValue
        /// <summary>
        /// Vérification d'une valeur numérique entière
        /// </summary>
        public int CheckIntegerValue
        {
            get
            {
                return _CheckIntegerValue;
            }
            set
            {
                _CheckIntegerValue = value;
            }
        }
        #endregion CheckIntegerValue
        #region CheckDecimalValue
        /// <summary>
        /// Vérification d'une valeur numérique décimale
        /// </summary>
        public decimal CheckDecimalValue
        {
            get
            {
                return _CheckDecimalValue;
            }
            set
            {
                _CheckDecimalValue = value;
            }
        }
        #endregion CheckDecimalValue
        #region CheckStringValue
        /// <summary>
        /// Vérification d'une valeur texte
        /// </summary>
        public string CheckStringValue
        {
            get
            {
                return _CheckStringValue;
            }
            set
            {
                _CheckStringValue = value;
            }
        }
        #endregion CheckStringValue
        #region InfoControl
        /// <summary>
        /// Controle d'information lié
        /// </summary>
        public Control InfoControl
        {
            get
            {
                return _InfoControl;
            }
            set
            {
                _InfoControl = value;
            }
        }
        #endregion InfoControl
        #region ControlToCheck
        /// <summary>
        /// Controle à verifier
        /// </summary>
        public Control ControlToCheck
        {
            get
            {
                return _ControlToCheck;
            }
            set
            {
                _ControlToCheck = value;
            }
        }
        #endregion ControlToCheck
        #region OkBtn
        /// <summary>
        /// liaison avec le bouton OK
        /// </summary>
        public Control OkBtn
        {
            get
            {
                return _OkBtn;
            }
            set
            {
                _OkBtn = value;
            }
        }
        #endregion OkBtn
        #endregion Propriétés

        /// <summary>
        /// Barre visuelle d'erreur sur les champs obligatoires
        /// Constructeur
        /// </summary>
        public MandatoryFieldsCtrl()
        {
            InitializeComponent();
            // Starting here is harmless because each tick returns early until loaded is true.
            CheckControlTimer.Start();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            // The bar starts hidden and first appears when a tick finds the value equal to the
            // configured empty value.
            this.Visible = false;
            if (!this.DesignMode && ControlToCheck != null)
            {
                // The bar is placed one pixel above the control's bottom edge, so it overlaps the
                // last pixel row. For example, Top 100 and Height 20 give a bar Top of 119. Left
                // is not set here.
                this.Top = ControlToCheck.Top + ControlToCheck.Height - 1;
                this.Width = ControlToCheck.Width;
            }
            loaded = true;
        }

        private void CheckControlTimer_Tick(object sender, EventArgs e)
        {
            if (!this.DesignMode)
            {
                if (loaded) 
                {
                    // An enabled OK button takes priority over the value test: Check becomes true
                    // and the checked control is not examined on that tick.
                    if (OkBtn != null && OkBtn.Enabled)
                    {
                        Check = true;
                    }
                    else if (ControlToCheck != null)
                    {
                        // This repeats OnLoad's positioning once, using the control's layout as it
                        // stands at the first such tick.
                        if (!SetLocationAndSize)
                        {
                            SetLocationAndSize = true;
                            this.Top = ControlToCheck.Top + ControlToCheck.Height - 1;
                            this.Width = ControlToCheck.Width;
                        }

                        // These are exact type matches, so a subclass of TextBox or NumericUpDown
                        // does not match its branch and falls through to the final comparison on
                        // Text.
                        if (ControlToCheck.GetType() == typeof(System.Windows.Forms.TextBox))
                        {
                            if (((System.Windows.Forms.TextBox)ControlToCheck).Text == CheckStringValue) Check = false;
                            else Check = true;
                        }
                        else if (ControlToCheck.GetType() == typeof(MiscCtrl.DataComboBox))
                        {
                            if (((MiscCtrl.DataComboBox)ControlToCheck).Text == CheckStringValue) Check = false;
                            else Check = true;
                        }
                        else if (ControlToCheck.GetType() == typeof(MiscCtrl.NumericTextBox))
                        {
                            // Numeric controls are tested against CheckDecimalValue. With the
                            // default of 0, a value of 0 shows the bar.
                            if (((MiscCtrl.NumericTextBox)ControlToCheck).Value == CheckDecimalValue) Check = false;
                            else Check = true;
                        }
                        else if (ControlToCheck.GetType() == typeof(System.Windows.Forms.NumericUpDown))
                        {
                            if (((System.Windows.Forms.NumericUpDown)ControlToCheck).Value == CheckDecimalValue) Check = false;
                            else Check = true;
                        }
                        else
                        {
                            // Any other control type is judged by its Text property against
                            // CheckStringValue.
                            if (ControlToCheck.Text == CheckStringValue) Check = false;
                            else Check = true;
                        }
                    }
                }
            }
        }

        #region Code généré par le Concepteur de composants
        /// <summary>
        /// Méthode requise pour la prise en charge du concepteur - ne modifiez pas
        /// le contenu de cette méthode avec l'éditeur de code.
        /// </summary>
        private void InitializeComponent()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint, true);
            SetStyle(ControlStyles.OptimizedDoubleBuffer, true);
            SetStyle(ControlStyles.DoubleBuffer, true);
            SetStyle(ControlStyles.ResizeRedraw, true);
            SetStyle(ControlStyles.Selectable, false);
            SetStyle(ControlStyles.SupportsTransparentBackColor, true);
            SetStyle(ControlStyles.UserPaint, true);

            this.SuspendLayout();
            //
            // CheckControlTimer
            //
            CheckControlTimer.Interval = 500;
            CheckControlTimer.Tick += new EventHandler(CheckControlTimer_Tick);
            //
            // MandatoryFieldsCtrl
            //
            this.Font = new System.Drawing.Font("Arial", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "MandatoryFieldsCtrl";
            this.Size = new System.Drawing.Size(50, 50);
            this.ResumeLayout(false);
            this.TabStop = false;
        }
        #endregion
    }
}
