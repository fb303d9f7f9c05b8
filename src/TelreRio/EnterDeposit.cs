/*
 * Edits a single deposit record in a modal dialog, creating an empty database row first when no id
 * is given. Enter_Load opens a query on that row, seeds defaults for a new record, then decides
 * which parts of the form are shown or locked from payments and balance. LoadData copies fields
 * into the controls, and ControlsState enables Ok only when the required values are present. Ok
 * writes the controls back through SaveData and posts the row; any other close deletes a row this
 * dialog created.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DataBaseLib;
using CommonLib;
using AppLib;
using GlassCtrl;
using MiscCtrl;

namespace TelreRio {
	public partial class EnterDeposit : Form {
		/// <summary>
		/// -1 on entry means add mode: Enter_Load replaces it with the id of a newly inserted row.
		/// </summary>
		public int Id_Deposit = -1;
		/// <summary>
		/// Set by the caller to show the refund section even when no refund amount is stored yet.
		/// </summary>
		public bool Refund = false;
		private bool Add = false;
		/// <summary>
		/// Keeps SelectLease_SelectionChanged from prefilling fields until Enter_Load has finished
		/// its setup.
		/// </summary>
		private bool Loading = true;
		private DataBaseLib.DB.QueryDataSet Query_Deposit = new DataBaseLib.DB.QueryDataSet();

		public EnterDeposit() {
			InitializeComponent();
		}

		private void Enter_Load( object sender, EventArgs e ) {
			Ed_Amount.Symbol = Culture.CurrencySymbolString;
			if ( Id_Deposit == -1 ) {
				Add = true;
				// The row is inserted up front so the query below can open it by id like an
				// existing one.
				Id_Deposit = DataBaseLib.DB.Tools.AddNewEmptyRecord( "[DEPOSIT]" );
			}
			// Init Data request
			Query_Deposit.Sql.Lines.Add( "SELECT [DEPOSIT].[Id], [DEPOSIT].[Id_File], [DEPOSIT].[Id_Lease], [DEPOSIT].[OperationDate], [DEPOSIT].[Amount], [DEPOSIT].[Title], [DEPOSIT].[RefundDate], [DEPOSIT].[RefundAmount], [DEPOSIT].[RefundComment], [DEPOSIT].[Comment], [DEPOSIT].[Add_Date], [DEPOSIT].[Mod_Date]" );
			Query_Deposit.Sql.Lines.Add( "FROM [DEPOSIT]" );
			Query_Deposit.Sql.Lines.Add( "WHERE [DEPOSIT].[Id]=" + Id_Deposit.ToString() );
			Query_Deposit.Open();
			if ( Add ) {
				Query_Deposit.SetField( "Id_File", AppData.Id_File );
				Query_Deposit.SetField( "Id_Lease", -1 );
				Query_Deposit.SetField( "OperationDate", DateTime.Now );
				Query_Deposit.SetField( "Amount", 0 );
				Query_Deposit.SetField( "RefundDate", DateTime.Now );
				Query_Deposit.SetField( "RefundAmount", 0 );
				Query_Deposit.SetField( "Add_Date", DateTime.Now );
				Query_Deposit.Post();
			}
			// && binds tighter than ||, so this reads Refund or (a non-null refund amount above
			// zero); when hidden, the form shrinks by the group height plus a 10-pixel gap.
			if ( Refund || Query_Deposit.GetField( "RefundAmount" ) != DBNull.Value && Convert.ToDecimal( Query_Deposit.GetField( "RefundAmount" ) ) > 0 ) {
				GroupBox_Refund.Visible = true;
			}
			else { Height = Height - GroupBox_Refund.Height - 10; }
			// Once any guarantee payment exists for this deposit, lease, date, amount and title
			// are locked, and the read-only date box at the same location is shown over the
			// picker.
			if ( Payment.GetTotalAmount( Id_Deposit, Operation.Type.Item.Guarantee ) != 0 ) {
				SelectLease.ReadOnly = true;
				DateTime_OperationDate.Enabled = false;
				Ed_OperationDate.Visible = true;
				Ed_Amount.Enabled = false;
				Ed_Title.Enabled = false;
			}
			// Refund fields become editable only when the deposit balance is exactly zero;
			// otherwise the blinking warning stays visible.
			if ( Deposit.GetBalanceAmount( Id_Deposit ) == 0 ) {
				DateTime_RefundDate.Enabled = true;
				Ed_RefundDate.Visible = false;
				Ed_RefundAmount.Enabled = true;
				Ed_RefundComment.Enabled = true;
				Lab_RefundInfo.Visible = false;
			}
			else Lab_RefundInfo.Visible = true;
			Loading = false;
			LoadData();
			ControlsState();
		}

		private void Enter_Activated( object sender, EventArgs e ) {
			DateTime_OperationDate.Focus();
		}

		private void Enter_FormClosing( object sender, FormClosingEventArgs e ) {
			// A row inserted by this dialog is removed on any close other than Ok, so cancelled
			// adds leave nothing behind.
			if ( DialogResult != DialogResult.OK && Add ) {
				// Delete new deposit
				Deposit.Delete( Id_Deposit );
			}
			Query_Deposit.Dispose();
		}

		private void Btn_Cancel_Click( object sender, EventArgs e ) {
			DialogResult = DialogResult.Cancel;
		}

		private void Btn_Ok_Click( object sender, EventArgs e ) {
			( (GlassBtn)sender ).Focus();
			SaveData();
			Query_Deposit.Post();
			DialogResult = DialogResult.OK;
		}

		private void ControlsState() {
			// Ok stays disabled for an empty title, an unselected lease while the selector is
			// editable, a zero refund amount while refunds are shown, or a zero amount.
			if ( Ed_Title.Text == "" || !SelectLease.ReadOnly && SelectLease.Id == -1 || ( GroupBox_Refund.Visible && Ed_RefundAmount.Value == 0 ) || Ed_Amount.Value == 0 ) {
				Btn_Ok.Enabled = false;
			}
			else {
				Btn_Ok.Enabled = true;
			}
		}

		private void Ed_TextChanged( object sender, EventArgs e ) {
			ControlsState();
		}

		private void LoadData() {
			SelectLease.Id = Convert.ToInt32( Query_Deposit.GetField( "Id_Lease" ) );
			// Null dates fall back to now, and the text copies mirror the pickers for the locked
			// display.
			if ( Query_Deposit.GetField( "OperationDate" ) != DBNull.Value ) DateTime_OperationDate.Value = Convert.ToDateTime( Query_Deposit.GetField( "OperationDate" ) );
			else DateTime_OperationDate.Value = DateTime.Now;
			Ed_OperationDate.Text = DateTime_OperationDate.Value.ToString( "d MMM yyyy" );
			Ed_Title.Text = Query_Deposit.GetField( "Title" ).ToString();
			Ed_Amount.Value = Convert.ToDecimal( Query_Deposit.GetField( "Amount" ) );
			if ( Query_Deposit.GetField( "RefundDate" ) != DBNull.Value ) DateTime_RefundDate.Value = Convert.ToDateTime( Query_Deposit.GetField( "RefundDate" ) );
			else DateTime_RefundDate.Value = DateTime.Now;
			Ed_RefundDate.Text = DateTime_RefundDate.Value.ToString( "d MMM yyyy" );
			if ( Query_Deposit.GetField( "RefundAmount" ) != DBNull.Value ) Ed_RefundAmount.Value = Convert.ToDecimal( Query_Deposit.GetField( "RefundAmount" ) );
			Ed_RefundComment.Text = Query_Deposit.GetField( "RefundComment" ).ToString();
		}

		private void SaveData() {
			// The lease is only written while selectable, so a locked record keeps its stored
			// lease.
			if ( !SelectLease.ReadOnly ) Query_Deposit.SetField( "Id_Lease", SelectLease.Id );
			Query_Deposit.SetField( "OperationDate", DateTime_OperationDate.Value );
			Query_Deposit.SetField( "Title", Ed_Title.Text );
			Query_Deposit.SetField( "Amount", Ed_Amount.Value );
			Query_Deposit.SetField( "RefundDate", DateTime_RefundDate.Value );
			Query_Deposit.SetField( "RefundAmount", Ed_RefundAmount.Value );
			Query_Deposit.SetField( "RefundComment", Ed_RefundComment.Text );
			Query_Deposit.SetField( "Mod_Date", DateTime.Now );
		}

		private void SelectLease_SelectionChanged( object sender, Components.SelectLease.SelectionChangedEventArgs e ) {
			// Only new deposits are prefilled: picking a lease copies its deposit amount and
			// builds a title from its code, and clearing it resets both.
			if ( !Loading && Add ) {
				if ( e.Id == -1 ) {
					Ed_Amount.Value = 0; Ed_Title.Text = "";
				}
				else {
					Ed_Amount.Value = Lease.GetDepositAmount( e.Id );
					Ed_Title.Text = "Dépôt de garantie (Contrat de bail n°" + Lease.GetCode( e.Id ) + ")";
				}
				ControlsState();
			}
		}
	}
}
