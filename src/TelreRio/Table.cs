using DataBaseLib;
using System.Windows.Forms;

namespace TelreRio
{
	/// <summary>
	/// Has no members beyond its constructor, so it holds no state.
	/// </summary>
	public class Table
	{
		public Table()
		{
		}
	}

	/// <summary>
	/// Noms des tables de la base ; ToString() donne le nom SQL.
	/// </summary>
	public enum TABLE
	{
		DEPOSIT,
		EXPENSES,
		EXPENSESADJUSTEMENT,
		EXPENSESTYPE,
		GUARANTEE,
		L_GUARANTEE,
		LEASE,
		OWNER,
		PAYMENT,
		PROPERTY,
		TENANT
	}

	/// <summary>
	/// Noms des champs, par table ; ToString() donne le nom SQL de la colonne.
	/// </summary>
	public class FIELD
	{
		public enum DEPOSIT { Id_File, Id_Lease, OperationDate, Title, Amount }
		public enum EXPENSES { Id_Lease, Id_ExpenseType, Id_ExpenseAdjustement, ExpenseDate, Title, Amount }
		public enum EXPENSESADJUSTEMENT { Id, Id_File, Id_Lease, Add_Date, Mod_Date, Code, AdjustementDate, CallDate, DueDate, BeginDate, Title, Amount, Comment }
		public enum EXPENSESTYPE { Code, Title }
		public enum GUARANTEE { Id_File, CompanyName, Civility, Name, ForeName, Email1 }
		public enum L_GUARANTEE { Id_File, Id_Guarantee, Id_Ref, Add_Date, Mod_Date }
		public enum LEASE { Id_Property, Id_Tenant }
		public enum PAYMENT { PaymentType, PaymentDate }
		public enum PROPERTY { Id_Owner }
	}
}
