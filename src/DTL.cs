/*
 * Builds a tabular report whose columns are decided at run time from a list of column descriptors.
 * The constructor stores the rows and the descriptors. When the report starts, CreateControls adds
 * one header cell and one bound body cell per descriptor, and then the rows become the data
 * source. The page header and group footer hold fixed labels and text set in InitializeComponent.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Dynamic;
using System.Runtime;
using System.Runtime.CompilerServices;
using Microsoft.CSharp.RuntimeBinder;
using System.Drawing.Printing;
using GrapeCity.ActiveReports;
namespace ARDemo
{
	public class DTL : GrapeCity.ActiveReports.SectionReport
	{
		/// <summary>
		/// Rows bound as the report's data source; the detail band prints once per item.
		/// </summary>
		private List<object> LIST;
		/// <summary>
		/// Column descriptors read through dynamic binding: member mc gives the header text and
		/// datafield gives the bound field name, so a descriptor lacking either fails only at run
		/// time.
		/// </summary>
		private List<object> Tags;
		/// <summary>
		/// Wired to ReportStart in InitializeComponent; columns are added before DataSource is
		/// assigned, so the detail controls exist when rows are bound.
		/// </summary>
		private void DTL_ReportStart(object sender, EventArgs e)
		{
			CreateControls();
			this.DataSource = LIST;
		}


		/// <summary>
		/// The lists are kept by reference, and no columns are built until the report starts.
		/// </summary>
		public DTL(List<object> list, List<object> tags)
		{
			InitializeComponent();
			LIST = list;
			Tags = tags;
		
			


		}

		private void CreateControls()
		{
			int i = 0;
			// An empty descriptor list adds no columns, leaving empty header and detail bands.
			if (Tags.Count > 0)
			{
				// Columns split the print width evenly, e.g. 10.90158 over 4 descriptors gives
				// 2.725395 each.
				float th_width = this.PrintWidth/Tags.Count;
				// Running x offset shared by each header and body pair, so both cells line up in
				// one column.
				float left = 0F;
				for (i = 0; i < Tags.Count; i++)
				{
					GrapeCity.ActiveReports.SectionReportModel.TextBox th = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
					th.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					th.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					th.Border.TopStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
					th.Height = 0.2755905F;
					th.Left = left;
					th.Name = "thead" + (i + 1);
					th.Style = "font-size: 12pt; ddo-char-set: 1; vertical-align: bottom; font-weight:bold;";
					th.Text = ((dynamic)Tags[i]).mc;
					th.Top = 0.03937008F;
					th.Width = th_width;
					th.Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Center;

		            GrapeCity.ActiveReports.SectionReportModel.TextBox tb = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
		            tb.Border.BottomStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
		            tb.Border.LeftStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
		            tb.Height = 0.2755905F;
		            tb.Left = left;
		            tb.Name = "tbody" + (i + 1);
		            tb.Style = "font-size: 12pt; ddo-char-set: 1; vertical-align: bottom;";
		            tb.Top = 0F;
		            tb.Width = th_width;
		            tb.DataField = ((dynamic)Tags[i]).datafield;
		            tb.Alignment = GrapeCity.ActiveReports.Document.Section.TextAlignment.Center;
		            


					// Each cell draws only its left border, so only the last column closes the
					// right edge.
					if (i == Tags.Count - 1)
					{
						th.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                        tb.Border.RightStyle = GrapeCity.ActiveReports.BorderLineStyle.Solid;
                    }

					


		            // Header cells repeat with the group header; body cells repeat for every row
		            // in the detail band.
		            this.groupHeader1.Controls.Add(th);
		            this.detail.Controls.Add(tb);
		            
		            left += th_width;

				}
			}
		}


		protected override void Dispose(bool disposing)
		{
			if (disposing)
			{
			}
			base.Dispose(disposing);
		}

		#region ActiveReports 设计器生成的代码

		/// <summary>
		/// Sets up A4 landscape pages with a print width of 10.90158, the width that CreateControls
		/// divides among the columns.
		/// </summary>
		private void InitializeComponent()
		{
			System.Resources.ResourceManager resources = new System.Resources.ResourceManager(typeof(DTL));
			this.pageHeader = new GrapeCity.ActiveReports.SectionReportModel.PageHeader();
			this.label2 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label3 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.label4 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.tb_jsrq = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_dyrq = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.label5 = new GrapeCity.ActiveReports.SectionReportModel.Label();
			this.detail = new GrapeCity.ActiveReports.SectionReportModel.Detail();
			this.pageFooter = new GrapeCity.ActiveReports.SectionReportModel.PageFooter();
			this.groupHeader1 = new GrapeCity.ActiveReports.SectionReportModel.GroupHeader();
			this.groupFooter1 = new GrapeCity.ActiveReports.SectionReportModel.GroupFooter();
			this.tb_foot1 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_foot2 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_foot3 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_foot4 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_foot5 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			this.tb_foot6 = new GrapeCity.ActiveReports.SectionReportModel.TextBox();
			((System.ComponentModel.ISupportInitialize)(this.label2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_jsrq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_dyrq)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot2)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot3)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot4)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot5)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot6)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this)).BeginInit();
			// 
			// pageHeader
			// 
			this.pageHeader.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.label2,
				this.label3,
				this.label4,
				this.tb_jsrq,
				this.tb_dyrq,
				this.label5});
			this.pageHeader.Height = 1.256332F;
			this.pageHeader.Name = "pageHeader";
			// 
			// label2
			// 
			this.label2.Height = 0.3145669F;
			this.label2.HyperLink = null;
			this.label2.Left = 0F;
			this.label2.Name = "label2";
			this.label2.Style = "font-size: 14pt; font-weight: bold; text-align: center; vertical-align: middle; dd" +
				"o-char-set: 1";
			this.label2.Text = "门急诊收费结算报表";
			this.label2.Top = 0.1354331F;
			this.label2.Width = 10.90158F;
			// 
			// label3
			// 
			this.label3.Height = 0.3145669F;
			this.label3.HyperLink = null;
			this.label3.Left = 0F;
			this.label3.Name = "label3";
			this.label3.Style = "font-size: 12pt; font-weight: normal; text-align: left; vertical-align: middle; d" +
				"do-char-set: 134";
			this.label3.Text = "结算日期：";
			this.label3.Top = 0.5334647F;
			this.label3.Width = 1.022441F;
			// 
			// label4
			// 
			this.label4.Height = 0.3145669F;
			this.label4.HyperLink = null;
			this.label4.Left = 0F;
			this.label4.Name = "label4";
			this.label4.Style = "font-size: 12pt; font-weight: normal; text-align: left; vertical-align: middle; d" +
				"do-char-set: 134";
			this.label4.Text = "打印日期：";
			this.label4.Top = 0.8480313F;
			this.label4.Width = 1.022441F;
			// 
			// tb_jsrq
			// 
			this.tb_jsrq.Height = 0.3145669F;
			this.tb_jsrq.Left = 1.022441F;
			this.tb_jsrq.Name = "tb_jsrq";
			this.tb_jsrq.Style = "font-size: 12pt; text-align: left; vertical-align: middle";
			this.tb_jsrq.Text = "2018-07-22 22:05:32 -> 2018-08-22 22:06:00";
			this.tb_jsrq.Top = 0.5334647F;
			this.tb_jsrq.Width = 6.457873F;
			// 
			// tb_dyrq
			// 
			this.tb_dyrq.Height = 0.3145669F;
			this.tb_dyrq.Left = 1.022441F;
			this.tb_dyrq.Name = "tb_dyrq";
			this.tb_dyrq.Style = "font-size: 12pt; text-align: left; vertical-align: middle";
			this.tb_dyrq.Text = "2018-09-12 22:06:21";
			this.tb_dyrq.Top = 0.8480313F;
			this.tb_dyrq.Width = 2.520866F;
			// 
			// label5
			// 
			this.label5.Height = 0.3145669F;
			this.label5.HyperLink = null;
			this.label5.Left = 9.879132F;
			this.label5.Name = "label5";
			this.label5.Style = "font-size: 12pt; font-weight: normal; text-align: right; vertical-align: middle; d" +
				"do-char-set: 134";
			this.label5.Text = "单位（元）";
			this.label5.Top = 0.8480313F;
			this.label5.Width = 1.022441F;
			// 
			// detail
			// 
			this.detail.Height = 0.3693405F;
			this.detail.Name = "detail";
			// 
			// pageFooter
			// 
			this.pageFooter.Height = 0F;
			this.pageFooter.Name = "pageFooter";
			// 
			// groupHeader1
			// 
			this.groupHeader1.Height = 0.3149606F;
			this.groupHeader1.Name = "groupHeader1";
			// 
			// groupFooter1
			// 
			this.groupFooter1.Controls.AddRange(new GrapeCity.ActiveReports.SectionReportModel.ARControl[] {
				this.tb_foot1,
				this.tb_foot2,
				this.tb_foot3,
				this.tb_foot4,
				this.tb_foot5,
				this.tb_foot6});
			this.groupFooter1.Height = 1.653544F;
			this.groupFooter1.Name = "groupFooter1";
			// 
			// tb_foot1
			// 
			this.tb_foot1.Height = 0.2755906F;
			this.tb_foot1.Left = 0F;
			this.tb_foot1.Name = "tb_foot1";
			this.tb_foot1.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot1.Text = "应缴现金：123522.00元";
			this.tb_foot1.Top = -2.235174E-08F;
			this.tb_foot1.Width = 10.90158F;
			// 
			// tb_foot2
			// 
			this.tb_foot2.Height = 0.2755906F;
			this.tb_foot2.Left = 0F;
			this.tb_foot2.Name = "tb_foot2";
			this.tb_foot2.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot2.Text = "收款人：赵*,钱*(全部)";
			this.tb_foot2.Top = 0.2755905F;
			this.tb_foot2.Width = 10.90158F;
			// 
			// tb_foot3
			// 
			this.tb_foot3.Height = 0.2755906F;
			this.tb_foot3.Left = 0F;
			this.tb_foot3.Name = "tb_foot3";
			this.tb_foot3.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot3.Text = "一卡通财务差额（本月未结算或多扣款）：0.00元";
			this.tb_foot3.Top = 0.5511814F;
			this.tb_foot3.Width = 10.90158F;
			// 
			// tb_foot4
			// 
			this.tb_foot4.Height = 0.2755906F;
			this.tb_foot4.Left = 0F;
			this.tb_foot4.Name = "tb_foot4";
			this.tb_foot4.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot4.Text = null;
			this.tb_foot4.Top = 0.8267716F;
			this.tb_foot4.Width = 10.90158F;
			// 
			// tb_foot5
			// 
			this.tb_foot5.Height = 0.2755906F;
			this.tb_foot5.Left = 0F;
			this.tb_foot5.Name = "tb_foot5";
			this.tb_foot5.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot5.Text = null;
			this.tb_foot5.Top = 1.102361F;
			this.tb_foot5.Width = 10.90158F;
			// 
			// tb_foot6
			// 
			this.tb_foot6.Height = 0.2755906F;
			this.tb_foot6.Left = 0F;
			this.tb_foot6.Name = "tb_foot6";
			this.tb_foot6.Style = "font-size: 12pt; text-align: left; vertical-align: bottom; ddo-char-set: 1";
			this.tb_foot6.Text = null;
			this.tb_foot6.Top = 1.377954F;
			this.tb_foot6.Width = 10.90158F;
			// 
			// DTL
			// 
			this.MasterReport = false;
			this.PageSettings.DefaultPaperSize = false;
			this.PageSettings.Margins.Left = 0.3937008F;
			this.PageSettings.Margins.Right = 0.3937008F;
			this.PageSettings.Orientation = GrapeCity.ActiveReports.Document.Section.PageOrientation.Landscape;
			this.PageSettings.PaperHeight = 11.69291F;
			this.PageSettings.PaperKind = System.Drawing.Printing.PaperKind.A4;
			this.PageSettings.PaperWidth = 8.267716F;
			this.PrintWidth = 10.90158F;
			this.Sections.Add(this.pageHeader);
			this.Sections.Add(this.groupHeader1);
			this.Sections.Add(this.detail);
			this.Sections.Add(this.groupFooter1);
			this.Sections.Add(this.pageFooter);
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-style: normal; text-decoration: none; font-weight: normal; font-size: 10pt; color: " +
				"Black; font-family: \"宋体\"; ddo-char-set: 134", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 16pt; font-weight: bold", "Heading1", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-family: Times New Roman; font-size: 14pt; font-weight: bold; font-style: itali" +
				"c", "Heading2", "Normal"));
			this.StyleSheet.Add(new DDCssLib.StyleSheetRule("font-size: 13pt; font-weight: bold", "Heading3", "Normal"));
			this.ReportStart += new System.EventHandler(this.DTL_ReportStart);
			((System.ComponentModel.ISupportInitialize)(this.label2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_jsrq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_dyrq)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.label5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot2)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot3)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot4)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot5)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.tb_foot6)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this)).EndInit();

		}

		#endregion

		private GrapeCity.ActiveReports.SectionReportModel.PageHeader pageHeader;
		private GrapeCity.ActiveReports.SectionReportModel.Detail detail;
		private GrapeCity.ActiveReports.SectionReportModel.PageFooter pageFooter;
		private GrapeCity.ActiveReports.SectionReportModel.Label label2;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label3;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label4;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_jsrq;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_dyrq;
	    private GrapeCity.ActiveReports.SectionReportModel.Label label5;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupHeader groupHeader1;
	    private GrapeCity.ActiveReports.SectionReportModel.GroupFooter groupFooter1;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot1;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot2;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot3;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot4;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot5;
	    private GrapeCity.ActiveReports.SectionReportModel.TextBox tb_foot6;
	}
}
