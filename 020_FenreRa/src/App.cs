using System.Windows;
using FenreRa.JingDong;

namespace FenreRa
{
    /// <summary>
    /// Interaction logic for App.xaml
    /// </summary>
    public partial class App : Application
    {
        protected override void OnStartup(StartupEventArgs e)
        {
            // ShowDialog blocks start-up until the product list window is closed.
            Window test = new Window();
            test.Width = 1000;
            UC_JDProdList Text = new UC_JDProdList();
            test.Content = Text;
            test.ShowDialog();
        }
    }
}
