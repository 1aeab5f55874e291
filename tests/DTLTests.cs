using System.Collections.Generic;
using System.Linq;
using GrapeCity.ActiveReports;
using GrapeCity.ActiveReports.SectionReportModel;
using Xunit;

namespace ARDemo.Tests
{
	public class DTLTests
	{
		// Records shaped like MainWindow.GetDataSource's.
		private static List<object> Records() => new List<object>
		{
			new { 序号 = "西药费", 西药费 = 36557.95, 病人记账 = 17841.85, 药补助 = 328.5, 药品中心 = 0.00 },
			new { 序号 = "中成药费", 西药费 = 43019.10, 病人记账 = 4009.19, 药补助 = 195.55, 药品中心 = 0.00 },
		};

		/// <summary>
		/// Here mc and datafield hold the same names, so the header row reads the same as the
		/// record members it prints.
		/// </summary>
		private static List<object> Columns() => new List<object>
		{
			new { mc = "序号", datafield = "序号" },
			new { mc = "病人记账", datafield = "病人记账" },
		};

		[Fact]
		public void DetailReportPrintsHeaderAndOneRowPerRecord()
		{
			var report = new DTL(Records(), Columns());
			report.Run();

			var rows = report.Document.Rows;
			// The header is found by its content because page header rows come before it.
			var header = rows.FindIndex(r => r.SequenceEqual(new[] { "序号", "病人记账" }));
			Assert.True(header >= 0);
			Assert.Equal(new[] { "西药费", 17841.85.ToString() }, rows[header + 1]);
			Assert.Equal(new[] { "中成药费", 4009.19.ToString() }, rows[header + 2]);
			Assert.Equal(new[] { "应缴现金：123522.00元" }, rows[header + 3]);
		}

		[Fact]
		public void ColumnsSplitPrintWidthAndOnlyTheLastHasARightBorder_NoColumnsPrintNoGrid()
		{
			var report = new DTL(Records(), Columns());
			report.Run();
			foreach (var section in report.Sections.Where(s => s is GroupHeader || s is Detail))
			{
				var cells = section.Controls.Cast<TextBox>().ToList();
				// Two columns split PrintWidth evenly; the width comparison allows for float
				// rounding to four decimal places.
				Assert.All(cells, c => Assert.Equal(report.PrintWidth / 2, c.Width, 4));
				Assert.Equal(new[] { 0F, report.PrintWidth / 2 }, cells.Select(c => c.Left));
				Assert.Equal(new[] { BorderLineStyle.None, BorderLineStyle.Solid }, cells.Select(c => c.Border.RightStyle));
			}

			var empty = new DTL(Records(), new List<object>());
			empty.Run();
			var rows = empty.Document.Rows;
			// Three page header rows, then the six group footer rows; the page footer is empty.
			Assert.Equal(9, rows.Count);
			Assert.Equal(new[] { "门急诊收费结算报表" }, rows[0]);
			Assert.Equal(new[] { "应缴现金：123522.00元" }, rows[3]);
		}
	}
}
