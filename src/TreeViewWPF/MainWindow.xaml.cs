/*
 * Main window code-behind whose constructor loads the XAML-defined content.
 */
using System.Windows;

namespace TreeViewWPF
{
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
        }
    }
}
