using System.Windows;

namespace TreeViewWPF
{
    public partial class App : Application
    {
    }
}
