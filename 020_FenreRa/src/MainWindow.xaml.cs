/*
 * Main window that logs in while it is built, storing the returned AccountInfo in
 * PriviTra.ShopInf, and whose three buttons regroup opstatic by day, week or year.
 */
using System.Windows;
using System.Windows.Controls;
using FenreRa.ViewModel.JingDongViewModel;
using FenreRa.JingDong;

namespace FenreRa
{
    /// <summary>
    /// Interaction logic for MainWindow.xaml
    /// </summary>
    public partial class MainWindow : Window
    {
        public MainWindow()
        {
            InitializeComponent();
            // UserLogin also writes the session UUID into ShopInf.UUID through the ref argument,
            // and the call runs on the UI thread before the window can show.
            PriviTra.ShopInf.AccountInfo = RaldaRa.PrisaliaWebAPI.User.UserLogin(100013, "PASSWORD_PLACEHOLDER", ref PriviTra.ShopInf.UUID).AccountInfo;
        }

        private void Button_Click(object sender, RoutedEventArgs e)
        {
            opstatic.ChangeGroup(FenreRa.ViewModel.enumGroup.Day);
        }

        private void weekClick(object sender, RoutedEventArgs e)
        {
            opstatic.ChangeGroup(FenreRa.ViewModel.enumGroup.Week);
        }

        private void yearClick(object sender, RoutedEventArgs e)
        {
            opstatic.ChangeGroup(FenreRa.ViewModel.enumGroup.Year);
        }
    }
}
