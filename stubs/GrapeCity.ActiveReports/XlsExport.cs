// Stand-in for the reporting library's Excel export (no registry serves it): writes a run's rows
// into a real workbook through ClosedXML.
using ClosedXML.Excel;

namespace GrapeCity.ActiveReports.Export.Excel.Section
{
	public enum FileFormat
	{
		Xlsx
	}

	public class XlsExport
	{
		public FileFormat FileFormat { get; set; }
		/// <summary>Kept as set; the rows hold no widths, so every text gets a cell of its own.</summary>
		public bool UseCellMerging { get; set; }

		/// <summary>Writes one sheet row for each row of the document and saves the workbook at path.</summary>
		public void Export(ReportDocument document, string path)
		{
			using (var workbook = new XLWorkbook())
			{
				var sheet = workbook.AddWorksheet("Sheet1");
				for (int r = 0; r < document.Rows.Count; r++)
					for (int c = 0; c < document.Rows[r].Length; c++)
						sheet.Cell(r + 1, c + 1).Value = document.Rows[r][c];
				workbook.SaveAs(path);
			}
		}
	}
}
