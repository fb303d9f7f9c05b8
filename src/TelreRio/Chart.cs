/*
 * Declares the chart kinds and the measure a chart shows, volume or amount, as enums, with a
 * static ChartViewerDlg that takes a chart kind and has an empty body.
 */
using System;
using System.Windows.Forms;

namespace TelreRio
{
	public class Chart
	{
		public enum Type
		{
			None,
			PurchasesEvolution,
			SalesEvolution,
			ResultEvolution,
			PurchasesDistribution,
			PurchasesExpensesTypeDistribution,
			PurchasesGoodsDistribution,
			PurchasesCostsDistribution,
			SalesDistribution,
			SalesActivitiesDistribution,
			SalesProductsDistribution,
			SalesServicesDistribution
		}

		public enum TChartValue
		{
			Volume,
			Amount
		}

		public static void ChartViewerDlg(TelreRio.Chart.Type AType)
		{
		}
	}
}
