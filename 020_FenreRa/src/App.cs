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
            // The JD data layer that DALPool hands out (006) works on the database that the
            // program's configuration names, as EvraLio's does.
            ELRANO.PRISALIA.WEBAPI.Models.DBHelper.UseConfiguredDatabase();
            // Under Mono the first web call replaces the configuration with machine.config's, so
            // the provider of that database (DbProviderFactories) is read now.
            System.Data.Common.DbProviderFactories.GetFactoryClasses();
            // ShowDialog blocks start-up until the product list window is closed.
            Window test = new Window();
            test.Width = 1000;
            UC_JDProdList Text = new UC_JDProdList();
            test.Content = Text;
            test.ShowDialog();
        }
    }
}
