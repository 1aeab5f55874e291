// Stand-in for the reporting library's section report engine (no registry serves it): only the
// members that src/ calls. Run() prints each section's controls as rows of text; it lays out no
// pages and draws nothing.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using GrapeCity.ActiveReports.SectionReportModel;

namespace GrapeCity.ActiveReports
{
	public class SectionReport : Component, ISupportInitialize
	{
		public object DataSource { get; set; }
		public float PrintWidth { get; set; }
		public bool MasterReport { get; set; }
		public PageSettings PageSettings { get; } = new PageSettings();
		public List<Section> Sections { get; } = new List<Section>();
		public List<DDCssLib.StyleSheetRule> StyleSheet { get; } = new List<DDCssLib.StyleSheetRule>();
		public ReportDocument Document { get; private set; }

		public event EventHandler ReportStart;

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }

		/// <summary>
		/// Raises ReportStart, then prints the sections in the order they were added: the detail
		/// once for each record of DataSource, every other section once.
		/// </summary>
		public void Run()
		{
			ReportStart?.Invoke(this, EventArgs.Empty);
			var document = new ReportDocument();
			foreach (var section in Sections)
			{
				if (section is Detail)
				{
					foreach (var record in (DataSource as IEnumerable) ?? new object[0])
						Print(section, record, document);
				}
				else
				{
					Print(section, null, document);
				}
			}
			Document = document;
		}

		// One row for each distinct Top among the section's controls, its texts ordered by Left.
		private static void Print(Section section, object record, ReportDocument document)
		{
			foreach (var line in section.Controls.GroupBy(c => c.Top).OrderBy(g => g.Key))
				document.Rows.Add(line.OrderBy(c => c.Left).Select(c => TextOf(c, record)).ToArray());
		}

		private static string TextOf(ARControl control, object record)
		{
			var field = (control as TextBox)?.DataField;
			if (field == null)
				return control.Text ?? "";
			return Convert.ToString(record?.GetType().GetProperty(field)?.GetValue(record));
		}
	}

	/// <summary>What a run printed: one entry a row, the texts of that row from left to right.</summary>
	public class ReportDocument
	{
		public List<string[]> Rows { get; } = new List<string[]>();
	}

	public class PageSettings
	{
		public bool DefaultPaperSize { get; set; }
		public Margins Margins { get; } = new Margins();
		public Document.Section.PageOrientation Orientation { get; set; }
		public float PaperHeight { get; set; }
		public float PaperWidth { get; set; }
		public System.Drawing.Printing.PaperKind PaperKind { get; set; }
	}

	public class Margins
	{
		public float Left { get; set; }
		public float Right { get; set; }
	}

	public enum BorderLineStyle
	{
		None,
		Solid
	}
}

namespace GrapeCity.ActiveReports.Document.Section
{
	public enum TextAlignment
	{
		Left,
		Center
	}

	public enum PageOrientation
	{
		Portrait,
		Landscape
	}
}

namespace DDCssLib
{
	/// <summary>A named style; styles change no printed text, so the stand-in keeps none.</summary>
	public class StyleSheetRule
	{
		public StyleSheetRule(string style, string name, string basedOn = null)
		{
		}
	}
}
