// Stand-in for the reporting library's WPF report viewer (no registry serves it): a plain control
// that shows a report's texts as lines; it renders no pages.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Controls;
using System.Xml.Linq;

namespace GrapeCity.ActiveReports.Viewer.Wpf
{
	public class Viewer : ContentControl
	{
		/// <summary>Runs the report and shows each printed row, its texts separated by tabs.</summary>
		public void LoadDocument(SectionReport report)
		{
			report.Run();
			Show(report.Document.Rows.Select(row => string.Join("\t", row)));
		}

		/// <summary>
		/// Reads a report file and shows the texts of its text boxes and labels: the Value of each
		/// Textbox in a report definition, the Text attribute of each control in a section layout.
		/// </summary>
		public void LoadDocument(string path)
		{
			var elements = XDocument.Load(path).Descendants().ToList();
			Show(elements.Where(e => e.Name.LocalName == "Textbox")
				.SelectMany(e => e.Elements().Where(v => v.Name.LocalName == "Value"))
				.Select(v => v.Value)
				.Concat(elements.Select(e => (string)e.Attribute("Text")).Where(t => t != null)));
		}

		private void Show(IEnumerable<string> lines)
		{
			Content = string.Join(Environment.NewLine, lines);
		}
	}
}
