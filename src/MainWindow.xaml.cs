/*
 * A WPF window that loads report definition files from the working directory into the viewer
 * v_rpt. It can also build a detail report of type DTL from the ticked check boxes and a fixed
 * in-memory data list, and export that built report to an Excel file on the desktop. The DTL
 * instance is kept in rpt so the export handler can reach it.
 */
using System;
using System.Collections.Generic;
using System.Windows;
using System.Windows.Controls;
using System.Windows.Documents;

namespace ARDemo
{
    /// <summary>
    /// MainWindow.xaml 的交互逻辑
    /// </summary>
    public partial class MainWindow : Window
    {
        /// <summary>
        /// Assigned only in Button_Click_3 and null until then; Button_Click_4 returns early while
        /// it is null.
        /// </summary>
        DTL rpt;
        public MainWindow()
        {
            InitializeComponent();
        }

        //加载CF报告
        private void Button_Click(object sender, RoutedEventArgs e)
        {
            // The path rests on the process's current directory, which need not be the
            // executable's folder.
            v_rpt.LoadDocument(System.Environment.CurrentDirectory + @"\CF.rdlx");
        }

        //加载FP报告
        private void Button_Click_1(object sender, RoutedEventArgs e)
        {
            v_rpt.LoadDocument(System.Environment.CurrentDirectory + @"\FP.rdlx");
        }

        //加载YB报告
        private void Button_Click_2(object sender, RoutedEventArgs e)
        {
            v_rpt.LoadDocument(System.Environment.CurrentDirectory + @"\YB.rpx");
        }
        //生成明细
        private void Button_Click_3(object sender, RoutedEventArgs e)
        {
            // Each ticked box adds one {mc, datafield} pair, taken from its Content and Tag, in the order
            // the boxes sit in wp_ckb; unticked boxes and non-CheckBox children are skipped.
            List<object> lstTitle = new List<object>();
            foreach (var child in wp_ckb.Children)
            {
                var checkBox = child as CheckBox;
                if (checkBox != null && checkBox.IsChecked == true)
                {
                    // A ticked box needs non-null Content and Tag, since both go through ToString.
                    lstTitle.Add(new { mc = checkBox.Content.ToString(), datafield = checkBox.Tag.ToString() });
                }
            }
            // Each click builds a new DTL that replaces the previous one, so export uses the
            // latest selection.
            rpt = new DTL(GetDataSource(),lstTitle);
            v_rpt.LoadDocument(rpt);
        }

        /// <summary>
        /// Gives eleven anonymous rows, each a 序号 label plus four numeric columns; the 合计 row is a
        /// literal like the rest, not summed here.
        /// </summary>
        private List<object> GetDataSource()
        {
            List<object> obj = new List<object>();
            obj.Add(new {序号="西药费", 西药费= 36557.95, 病人记账=17841.85,药补助= 328.5,药品中心=0.00});
            obj.Add(new {序号="中成药费", 西药费= 43019.10, 病人记账=4009.19,药补助= 195.55,药品中心=0.00 });
            obj.Add(new {序号="治疗费", 西药费= 8207.0, 病人记账=2181.0,药补助= 58.0,药品中心=0.00 });
            obj.Add(new {序号="化验费", 西药费= 3761.0, 病人记账=198.0,药补助= 7.0,药品中心=0.00 });
            obj.Add(new { 序号="检查费", 西药费 = 3761.0, 病人记账 = 198.0,药补助= 7.0,药品中心=0.00 });
            obj.Add(new { 序号="摄片费", 西药费 = 3321.0, 病人记账 = 2198.0,药补助= 227.0,药品中心=10.00 });
            obj.Add(new { 序号="合计", 西药费 = 99435.05, 病人记账 = 24580.04,药补助= 709.05,药品中心=10.00 });
            obj.Add(new {序号="现金", 西药费= 717.56, 病人记账=1219.99,药补助= 366.15,药品中心=0.00 });
            obj.Add(new {序号="现金分币", 西药费= -0.26, 病人记账=-0.09,药补助= -0.05,药品中心=0.00 });
            obj.Add(new {序号="记账", 西药费= 89317.03, 病人记账=23360.05,药补助=0.00,药品中心=0.00 });
            obj.Add(new { 序号="一卡通", 西药费 = 9400.46, 病人记账 = 0.00, 药补助 = 342.9,药品中心=0.00 });
            return obj;
        }

        private void Button_Click_4(object sender, RoutedEventArgs e)
        {
            if (rpt == null)
                return;
            var folder = Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory);
            var xls = new GrapeCity.ActiveReports.Export.Excel.Section.XlsExport();
            xls.FileFormat = GrapeCity.ActiveReports.Export.Excel.Section.FileFormat.Xlsx;
            // Lets merged report cells stay merged in the sheet.
            xls.UseCellMerging = true;               
            xls.Export(rpt.Document, folder + @"\结算报表.xlsx");
            // The /select switch opens Explorer with the exported file highlighted.
            System.Diagnostics.Process.Start("explorer.exe", "/select," + folder + @"\结算报表.xlsx");
        }
    }
}
