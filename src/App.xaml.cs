using System.Windows;

namespace WpfApplication65
{
    public partial class App : Application
    {
    }
}
