/*
 * Shows a modal dialog with a title, a message and up to four radio-button choices, all set
 * through public fields before the form is shown. Loading copies the text in and resizes the form
 * to the number of choices. OK stores the 1-based index of the checked choice in SelectedChoice.
 */
using System;
using System.Windows.Forms;

namespace CommonForm
{
    public partial class MultiChoiceMsg : Form
    {
        public MultiChoiceMsg() : base()
        {
            InitializeComponent();

            // Scale
            GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
        }

        private void Enter_Load(object sender, EventArgs e)
        {
            Text = Title;
            Label_Message.Text = Message;

            // The height first drops by a scaled 80, then grows by a scaled 20 per choice; with
            // three choices the net change is -80 + 60 = -20, and with four it is 0.
            this.Height -= GfxLib.Screen.Scale.Factor.ToInt(80);
            int cpt = 1;
            // Choice N goes to the control named RadioButton_N, so ChoiceStringList can hold at
            // most four strings.
            foreach (string st in ChoiceStringList)
            {
                ((RadioButton)Controls.Find("RadioButton_" + cpt.ToString(), true)[0]).Visible = true;
                ((RadioButton)Controls.Find("RadioButton_" + cpt.ToString(), true)[0]).Text = st;
                cpt++;
                this.Height += GfxLib.Screen.Scale.Factor.ToInt(20);
            }
        }

        private void Btn_Ok_Click(object sender, EventArgs e)
        {
            // RadioButton_1 starts checked, so one of these branches sets SelectedChoice.
            if (RadioButton_1.Checked) SelectedChoice = 1;
            else if (RadioButton_2.Checked) SelectedChoice = 2;
            else if (RadioButton_3.Checked) SelectedChoice = 3;
            else if (RadioButton_4.Checked) SelectedChoice = 4;
            
            // Setting DialogResult closes the modal form and returns OK to the caller.
            DialogResult = DialogResult.OK;
        }

        private void Btn_Cancel_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }
    }
}
