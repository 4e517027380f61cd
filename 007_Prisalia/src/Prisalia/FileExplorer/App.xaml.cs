/*
 * Starts the file explorer and keeps an optional first command-line argument as the path to open.
 */
using System.Windows;

namespace Prisalia.FileExplorer
{
    /// <summary>
    /// App.xaml 的交互逻辑
    /// </summary>
    public partial class App : Application
    {
        public string OpenFilePath = "";

        protected override void OnStartup(StartupEventArgs e)
        {
            if (e.Args.Length > 0)
            {
                OpenFilePath = e.Args[0];
            }
            MainWindow window = new MainWindow();
            // ShowDialog blocks OnStartup here until the window closes.
            window.ShowDialog();
        }
    }
}
