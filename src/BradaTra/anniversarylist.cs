/*
 * Lists address events whose month and day fall on Date, or in the eight days after it, across
 * years. The tab control picks the window, RefreshGrid turns it into an SQL filter on the list
 * control, and each list refresh raises an event that recounts both tabs. Date, Alarm and Diary
 * must be set before the form loads, since Load and each tab change read them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using CommonLib;
using MiscCtrl;
using BradaTra.Components;

namespace BradaTra
{
	//=================================================//
	//=================================================//
	public partial class AnniversaryList : Form
	{
		public DateTime Date = DateTime.MinValue;
		/// <summary>
		/// When true, only events with the Alarm column set to 1 are listed and counted.
		/// </summary>
		public bool Alarm = true;
		public bool Diary = true;
		string Title = "";
		bool Loading = true;
		//===========================================================//
		// Constructeurs

		public AnniversaryList()
		{
			InitializeComponent();
			// Adapte les controles au resize du screen.
			GfxLib.Screen.Scale.Factor.Controls.Set(Controls, components);
		}
		//==============================================================================//
		// Evenements du formulaire
		private void List_Load(object sender, EventArgs e)
		{
			// Pour reset le titre avec les modifications.
			Title = Text;
			// DataSet.
			AnniversaryListCtrl.CreateDataSet();

			RefreshGrid();

			Loading = false;

			ControlsState();
		}
		//==============================================================================//
		// Traite les contrôles du formulaire.
		private void ControlsState()
		{
		}
		//==============================================================================//
		private void Btn_Close_Click(object sender, EventArgs e)
		{
			Close();
		}
		//===============================================//
		// Rafraichi la liste
		void RefreshGrid()
		{
			DateTime From = Date;
			DateTime To = Date;
			
			// Tab 0 shows Date alone; any later tab shows the window from the day after Date to
			// eight days after.
			if (TabsCtrl.TabsIndex > 0) 
			{
				From = Date.AddDays(1);
				To = Date.AddDays(8);
			}

			// Periode a cheval sur la fin d'annee.
			bool Wrap = To.Month * 100 + To.Day < From.Month * 100 + From.Day;
			// Comparing month*100+day ignores the year. When the window crosses New Year, OR
			// replaces AND: Date = Dec 28 gives 1229 to 105, so the filter is ">= 1229 OR <= 105".
			// Mar 1 gives ">= 302 AND <= 309". The +0 makes SQLite compare the strftime text as a
			// number.
			AnniversaryListCtrl.SqlQuery = " AND (strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 >= " + From.Month.ToString("00") + From.Day.ToString("00")
				+ (Wrap ? " OR" : " AND") + " strftime('%m%d', [ADDRESSEVENTS].[EventDate])+0 <= " + To.Month.ToString("00") + To.Day.ToString("00") + ")";
			if (Alarm) AnniversaryListCtrl.SqlQuery += " AND [ADDRESSEVENTS].[Alarm]=1";
			if (Diary) AnniversaryListCtrl.SqlQuery += " AND [ADDRESSEVENTS].[Diary]=1";
			AnniversaryListCtrl.RefreshList(-1);
		}
		//================================================
		private void AnniversaryListCtrl_RefreshGrid(object sender, AnniversaryListCtrl.ListEventArgs e)
		{
			RefreshTabs();
		}
		//===========================================================//
		private void TabsCtrl_TabChanged(object sender, SmartTabsControls.TabsCtrl.TabEventArgs e)
		{
			RefreshGrid();
		}
		//================================================//
		// Refresh les Textes des Tabs.
		void RefreshTabs()
		{
			// Uses the same ranges and flags as RefreshGrid, so each tab's count matches what that
			// tab lists.
			TabsCtrl.Tabs[0].TabText2 = Anniversary.Count(Date, Date, Alarm, Diary).ToString();
			TabsCtrl.Tabs[1].TabText2 = Anniversary.Count(Date.AddDays(1), Date.AddDays(8), Alarm, Diary).ToString();
		}
		//================================================//
		// Menu Report
		private void Btn_Print_MouseClick(object sender, MouseEventArgs e)
		{
			WinForm.ShowMenu(0, -49, this, Menu_Report, e, PointToClient(MousePosition).X, PointToClient(MousePosition).Y);
		}
		//================================================//
		// Imprime
		private void Btn_Print_Click(object sender, EventArgs e)
		{
			// Strips the keywords so the report gets only the bodies of the list's current filter
			// and sort clauses.
			Anniversary.Reports.List(AnniversaryListCtrl.GetSqlWhereLine().Replace("WHERE", ""), AnniversaryListCtrl.GetSqlOrderByLine().Replace("ORDER BY", ""));
		}
	}// End Class
}// End Namesapce
