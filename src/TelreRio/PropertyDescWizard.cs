/*
 * Lets the user pick room types for one property and, after confirmation, copies template
 * locations and their items into that property's description. The caller sets Id_Property and the
 * three room counts before the form loads. List_Load writes those counts into the labels and
 * disables any type whose count is zero. Every checkbox change re-evaluates whether the execute
 * button is available. Btn_Execute_Click sets the starting position from the property's last
 * location, then calls CreatePropertyDesc once per checked type in a fixed order.
 * CreatePropertyDesc clones the matching template location and every item attached to it.
 */
using System;
using System.Windows.Forms;
using DataBaseLib;
using AppLib;
using static DataBaseLib.DB;
using Application = System.Windows.Forms.Application;

namespace TelreRio
{
    public partial class PropertyDescWizard : Form
    {
        /// <summary>
        /// Starts true and is set to false at the end of List_Load.
        /// </summary>
        private bool Loading = true;
        /// <summary>
        /// Set once the creation has run. From then on, ControlsState keeps Btn_Execute disabled
        /// and Btn_Close_Click returns DialogResult.OK.
        /// </summary>
        private bool Execute = false;
        /// <summary>
        /// Pos value for the next created location. Btn_Execute_Click resets it at the start of
        /// each run.
        /// </summary>
        private int LocationPos = 1;

        /// <summary>
        /// Must be set by the caller before the form loads. The template locations looked up in
        /// CreatePropertyDesc also carry Id_Property -1.
        /// </summary>
        public int Id_Property = -1;
        /// <summary>
        /// Each count is shown in its label and sets how many numbered copies of that room type are
        /// created.
        /// </summary>
        public int WCCount = 0;
		public int BathroomCount = 0;
		public int BedroomCount = 0;	
        
        public PropertyDescWizard()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The designer texts end in "(0)", so the counts are substituted there. For example,
        /// BathroomCount 2 gives "Salle de bain (2)".
        /// </summary>
        private void List_Load(object sender, System.EventArgs e)
        {
            // A negative bedroom count is treated as zero, so the label shows 0 and the type is
            // disabled below.
            if (BedroomCount < 0)
                BedroomCount = 0;

            Lab_Bathroom.Text = Lab_Bathroom.Text.Replace("0", BathroomCount.ToString());
            Lab_WaterCloset.Text = Lab_WaterCloset.Text.Replace("0", WCCount.ToString());
			Lab_Bedroom.Text = Lab_Bedroom.Text.Replace("0", BedroomCount.ToString());
           
            // With nothing to create, both the checkbox and its label are disabled, so the type
            // cannot be selected.
            if (WCCount == 0)
            {
                Check_WaterCloset.Checked = false;
                Check_WaterCloset.Enabled = false;
                Lab_WaterCloset.Enabled = false;
            }

            if (BathroomCount == 0)
            {
                Check_Bathroom.Checked = false;
                Check_Bathroom.Enabled = false;
                Lab_Bathroom.Enabled = false;
            }

            if (BedroomCount == 0)
            {
                Check_Bedroom.Checked = false;
                Check_Bedroom.Enabled = false;
                Lab_Bedroom.Enabled = false;
            }
            

            Loading = false;
            this.ControlsSize();
        }
        
        /// <summary>
        /// Btn_Execute is enabled only while at least one of the six boxes is checked and no run
        /// has happened yet.
        /// </summary>
        private void ControlsState()
        {
            if ((Check_Entrance.Checked || Check_Livingroom.Checked ||
                Check_Kitchen.Checked || Check_Bathroom.Checked || 
                Check_WaterCloset.Checked || Check_Bedroom.Checked) && 
                !this.Execute) 
                    this.Btn_Execute.Enabled = true;
            else
                    this.Btn_Execute.Enabled = false;
        }

        private void Form_Resize(object sender, EventArgs e)
        {
            this.ControlsSize();
        }

        private void ControlsSize()
        {
        }

        /// <summary>
        /// After a run, setting DialogResult to OK closes a modal dialog and reports success.
        /// Otherwise the form is simply closed without setting a result.
        /// </summary>
        private void Btn_Close_Click(object sender, EventArgs e)
        {
            if (this.Execute)
                this.DialogResult = DialogResult.OK;
            else
                this.Close();
        }

        /// <summary>
        /// Function to create property description
        /// </summary>
        /// <param name="APropertyId">Id_Property</param>
        /// <param name="ALocationTitle">Type of room to create</param>
        /// <param name="ACount">The room count</param>
        private void CreatePropertyDesc(int APropertyId, string ALocationTitle, int ACount)
        {
            // ACount copies are made of the same template. ACount 0 creates nothing.
            for (int i = 1; i <= ACount; i++)
            {
                // Find ModelId for PROPERTYDESCLOCATION table
                int id_PropertyLocation = DB.Command.GetId("PROPERTYDESCLOCATION", "Id_File=" + AppData.Id_File.ToString() +
                    " AND Id_Property=-1 AND Title='" + ALocationTitle.Replace("'", "''") + "'");

                // Duplicate the PROPERTYDESCLOCATION record
                int idLocation = DB.Tools.DuplicateRecord("PROPERTYDESCLOCATION", id_PropertyLocation);

                // The duplicate still holds the template's values, so it is reopened by its new
                // Id. Its file, owning property, dates and position are then overwritten.
                QueryDataSet location = new QueryDataSet();
                location.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_Property], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                location.Sql.Lines.Add("FROM [PROPERTYDESCLOCATION]");
                location.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATION].[Id]=" + idLocation.ToString());
                location.Open();
                location.SetField("Id_File", AppData.Id_File);
                location.SetField("Id_Property", APropertyId);
                location.SetField("Add_Date", DateTime.Now);
                location.SetField("Mod_Date", DateTime.Now);
                // LocationPos is shared across every call in one run, so positions continue in the
                // order of the room-type checks after the property's last room. For example, with
                // no room yet: entrance 1, living room 2, kitchen 3, then two bathrooms 4 and 5.
                location.SetField("Pos", LocationPos);

                // Copies are numbered only when there are several. ACount 2 gives "Chambre 1" and
                // "Chambre 2", while ACount 1 gives plain "Chambre".
                if (ACount > 1)
                    location.SetField("Title", ALocationTitle + " " + i.ToString());
                else
                    location.SetField("Title", ALocationTitle);

                location.Post();
                location.Dispose();

                // Select all items of a room type
                QueryDataSet items = new QueryDataSet();
                items.Sql.Lines.Add("SELECT [PROPERTYDESCLOCATIONITEM].[Id]");
                items.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                // Items are read from the template location, not from the new copy, so each copy
                // receives the template's full item list in Pos order.
                items.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id_PropertyLocation]=" + id_PropertyLocation.ToString());
                items.Sql.Lines.Add("ORDER BY [PROPERTYDESCLOCATIONITEM].[Pos]");
                items.Open();

                // The do/while loop reads a row before it tests Eof, so a template with no items
                // must skip it.
                if (!items.IsEmpty())
                {
                    do
                    {
                        // Allow Window system to update the window display. 
                        Application.DoEvents();

                        int id_Item = Convert.ToInt32(items.GetField("Id"));
                        // The duplicated item still points at the template location until
                        // Id_PropertyLocation is reassigned below.
                        int idNew = DB.Tools.DuplicateRecord("PROPERTYDESCLOCATIONITEM", id_Item);

                        QueryDataSet item = new QueryDataSet();
                        item.Sql.Lines.Add("SELECT [Id], [Id_File], [Id_PropertyLocation], [Add_Date], [Mod_Date], [Pos], [Title], [Comment]");
                        item.Sql.Lines.Add("FROM [PROPERTYDESCLOCATIONITEM]");
                        item.Sql.Lines.Add("WHERE [PROPERTYDESCLOCATIONITEM].[Id]=" + idNew.ToString());
                        item.Open();
                        item.SetField("Id_PropertyLocation", idLocation);
                        item.SetField("Add_Date", DateTime.Now);
                        item.SetField("Mod_Date", DateTime.Now);
                        item.Post();
                        item.Dispose();

                        items.Next();
                    }
                    while (!items.Eof);
                }

                items.Close();
                items.Dispose();
                    
                // Advances once per created location, so each copy, including numbered ones, gets
                // its own position.
                LocationPos = LocationPos + 1;
            }
        }

        private void Btn_Execute_Click(object sender, EventArgs e)
        {
            // Nothing is written unless the user answers Yes.
            if (MessageBox.Show("Confirmez-vous la création automatique de la decription de ce bien immobilier ?",
                "Confirmation", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
            {


                // Execute is set before any creation, so a checkbox change during the run cannot
                // re-enable the button.
                this.Execute = true;
                this.Btn_Execute.Enabled = false;
                // New locations follow the property's existing ones. For example, if the last Pos
                // is 3, the first new location gets 4.
                LocationPos = Property.Description.GetLocationLastPos(this.Id_Property) + 1;

                // Allow Window system to update the window display. 
                Application.DoEvents();

                // Types are processed in this order: entrance, living room, kitchen, bathrooms,
                // toilets, bedrooms. Each box is unchecked after its type is created.
                if (Check_Entrance.Checked)
                {
                    this.CreatePropertyDesc(this.Id_Property, "Entrée", 1);
                    Check_Entrance.Checked = false;
                }
                
                if (Check_Livingroom.Checked) 
                {
                    this.CreatePropertyDesc(this.Id_Property, "Séjour / Salon", 1);
                    Check_Livingroom.Checked = false;
                }

                if (Check_Kitchen.Checked)
                {
                    this.CreatePropertyDesc(this.Id_Property, "Cuisine / Kitchenette", 1);
                    Check_Kitchen.Checked = false;
                }
                
                if (Check_Bathroom.Checked)
                {
                    // The bathroom, toilet and bedroom types use the counts passed in by the
                    // caller. The first three types always create exactly one location.
                    this.CreatePropertyDesc(this.Id_Property, "Salle de bain", this.BathroomCount);
                    Check_Bathroom.Checked = false;
                }

                if (Check_WaterCloset.Checked)
                {
                    this.CreatePropertyDesc(this.Id_Property, "Toilettes", this.WCCount);
                    Check_WaterCloset.Checked = false;
                }
                
                if (Check_Bedroom.Checked)
                {
                    this.CreatePropertyDesc(this.Id_Property, "Chambre", this.BedroomCount);
                    Check_Bedroom.Checked = false;
                }
                                                                                               
                System.Windows.Forms.MessageBox.Show("Création de la description terminée.", "Information", 
                    MessageBoxButtons.OK, MessageBoxIcon.Information);
                // Because Execute is now true, this closes the form with DialogResult.OK.
                Btn_Close_Click(sender, e);
            }
        }

        /// <summary>
        /// Clicking a label toggles its room type just as the checkbox itself does.
        /// </summary>
        private void Lab_Entrance_Click(object sender, EventArgs e)
        {
            Check_Entrance.Checked = !Check_Entrance.Checked;
        }

        private void Lab_Livingroom_Click(object sender, EventArgs e)
        {
            Check_Livingroom.Checked = !Check_Livingroom.Checked;
        }

        private void Lab_Kitchen_Click(object sender, EventArgs e)
        {
            Check_Kitchen.Checked = !Check_Kitchen.Checked;
        }

        private void Lab_Bathroom_Click(object sender, EventArgs e)
        {
            Check_Bathroom.Checked = !Check_Bathroom.Checked;
        }

        private void Lab_WaterCloset_Click(object sender, EventArgs e)
        {
            Check_WaterCloset.Checked = !Check_WaterCloset.Checked;
        }

        private void Lab_Bedroom_Click(object sender, EventArgs e)
        {
            Check_Bedroom.Checked = !Check_Bedroom.Checked;
        }

        /// <summary>
        /// Shared by all six checkboxes through their Change event.
        /// </summary>
        private void Check_Change(object sender, EventArgs e)
        {
            this.ControlsState();
        }
    }
}
