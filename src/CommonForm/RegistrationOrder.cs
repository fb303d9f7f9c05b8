/*
 * Displays a mail-order form for the software and builds its printable order report. On load, the
 * price from SharewareLib.Data replaces the "%1%" token in the three payment labels, and the
 * designer's sample values are wiped from the address fields. Printing gathers the typed fields,
 * the selected payment label and the software details as named parameters of a "SoftwareOrderForm"
 * report in a MemoryDataExchange. It then serializes that to XML and hands it to FastReportCtrl
 * for preview. The payment parameter is the label after substitution, so it carries the actual
 * price.
 */
using System;
using System.Windows.Forms;
using System.Security.Cryptography;
using Microsoft.Win32;

using ReportLib;

namespace CommonForm
{
    public partial class RegistrationOrder : Form
    {
        public RegistrationOrder()
        {
            InitializeComponent();
        }

        //------------------------------------------------------------------------
        // Form events
        //------------------------------------------------------------------------
        #region Form events
        private void RegistrationOrder_Load(object sender, System.EventArgs e)
        {
            // The token is gone after the first replacement, so a later call on the same instance
            // leaves the label unchanged.
            Check_MeansOfPayment1.Text = Check_MeansOfPayment1.Text.Replace("%1%", SharewareLib.Data.Price);
            Check_MeansOfPayment2.Text = Check_MeansOfPayment2.Text.Replace("%1%", SharewareLib.Data.Price);
            Check_MeansOfPayment3.Text = Check_MeansOfPayment3.Text.Replace("%1%", SharewareLib.Data.Price);
            // The designer fills these boxes with sample text for layout; clearing them here means
            // the user starts with empty fields.
            Ed_LastName.Text = "";
            Ed_ForeName.Text = "";
            Ed_Address1.Text = "";
            Ed_Address2.Text = "";
            Ed_PostCode.Text = "";
            Ed_City.Text = "";
            Ed_Country.Text = "";
            Ed_Email.Text = "";
        }

        private void RegistrationOrder_Activated(object sender, System.EventArgs e)
        {
            // Activated fires every time the form regains focus, not only on first show, so the
            // caret goes back to the last-name box each time.
            Ed_LastName.Focus();
        }
        #endregion // Form events
        #region ControlsState
        private void ControlsState()
        {
        }
        #endregion

        //------------------------------------------------------------------------
        // Button events
        //------------------------------------------------------------------------
        #region Button events
        //-----------------------------------------------
        // Btn_Close
        //-----------------------------------------------
        private void Btn_Close_Click(object sender, System.EventArgs e)
        {
            Close();
        }

        #region GetMeansOfPayment
        private string GetMeansOfPayment()
        {
            string r = string.Empty;

            // Any state other than option 1 or 2 checked, including none checked, falls through to
            // option 3. With a price of "30 €", option 1 yields "Je paye 30 € par chèque".
            if (Check_MeansOfPayment1.Checked) r = Check_MeansOfPayment1.Text;
            else
            if (Check_MeansOfPayment2.Checked) r = Check_MeansOfPayment2.Text;
            else
                r = Check_MeansOfPayment3.Text;

            return r;
        }
        #endregion

        //-----------------------------------------------
        // Btn_PrintOrder
        //-----------------------------------------------
        private void Btn_PrintOrder_Click(object sender, EventArgs e)
        {
            // Report title
            string reportName = "Bon de commande du logiciel";

            MemoryDataExchange mrr = new MemoryDataExchange();

            mrr.AddReport("SoftwareOrderForm");
            mrr.AddInReport("SoftwareOrderForm", "ReportName", reportName, "");
            // Field text is passed exactly as typed, with no check, so empty fields reach the
            // report as empty strings.
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "LastName", Ed_LastName.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "ForeName", Ed_ForeName.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "Address1", Ed_Address1.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "Address2", Ed_Address2.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "PostCode", Ed_PostCode.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "City", Ed_City.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "Country", Ed_Country.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "Email", Ed_Email.Text);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "MeansOfPayment", GetMeansOfPayment());
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "Price", SharewareLib.Data.Price);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "SoftwareName", SharewareLib.Data.SoftwareName);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "SoftwareVersion", SharewareLib.Data.SoftwareVersion);
            mrr.AddInReport("SoftwareOrderForm", "Parameter", "PageFooter", "Alain EXEMPLE - 1, RUE DE L'EXEMPLE - 00000 EXEMPLEVILLE - FRANCE - SIRET : 000 000 000 00000 - CODE APE 5829C");

            // The XML is taken before Dispose, so the preview works from this string and not from
            // the disposed exchange object.
            string xmlData = mrr.XmlToString();
            mrr.Dispose();

            // The report name given here matches the one every entry above was added under.
            FastReportCtrl.ShowPreview("SoftwareOrderForm", xmlData);
       }
        #endregion // Button events
    }
}
