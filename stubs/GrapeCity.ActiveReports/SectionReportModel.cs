// Stand-in for the reporting library's section report model (no registry serves it): the sections
// and controls that src/ builds, with the members that it sets.
using System.Collections.Generic;
using System.ComponentModel;

namespace GrapeCity.ActiveReports.SectionReportModel
{
	public abstract class Section
	{
		public string Name { get; set; }
		public float Height { get; set; }
		public List<ARControl> Controls { get; } = new List<ARControl>();
	}

	public class PageHeader : Section { }
	public class GroupHeader : Section { }
	public class Detail : Section { }
	public class GroupFooter : Section { }
	public class PageFooter : Section { }

	public abstract class ARControl : ISupportInitialize
	{
		public string Name { get; set; }
		public float Left { get; set; }
		public float Top { get; set; }
		public float Width { get; set; }
		public float Height { get; set; }
		public string Style { get; set; }
		public string Text { get; set; }

		void ISupportInitialize.BeginInit() { }
		void ISupportInitialize.EndInit() { }
	}

	public class Label : ARControl
	{
		public string HyperLink { get; set; }
	}

	public class TextBox : ARControl
	{
		public Border Border { get; } = new Border();
		public Document.Section.TextAlignment Alignment { get; set; }
		/// <summary>The member of the current record that the box shows in place of Text.</summary>
		public string DataField { get; set; }
	}

	public class Border
	{
		public BorderLineStyle TopStyle { get; set; }
		public BorderLineStyle LeftStyle { get; set; }
		public BorderLineStyle BottomStyle { get; set; }
		public BorderLineStyle RightStyle { get; set; }
	}
}
