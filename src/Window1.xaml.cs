/*
 * Opens a window whose viewer loads the report definition CF.rdlx during construction.
 */
using System.Windows;
using System.Windows.Controls;

namespace ARDemo
{
    /// <summary>
    /// Window1.xaml 的交互逻辑
    /// </summary>
    public partial class Window1 : Window
    {
        public Window1()
        {
            InitializeComponent();
            viewer.LoadDocument("CF.rdlx");

        }
    }
}
