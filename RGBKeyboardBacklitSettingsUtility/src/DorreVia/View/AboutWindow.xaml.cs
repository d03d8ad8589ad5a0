/*
 * Code-behind for the About window; the constructor only loads its XAML.
 */
using System.Windows;

namespace DorreVia.View
{
    /// <summary>
    /// AboutWindow.xaml の相互作用ロジック
    /// </summary>
    public partial class AboutWindow : Window
    {
        public AboutWindow()
        {
            InitializeComponent();
        }
    }
}
