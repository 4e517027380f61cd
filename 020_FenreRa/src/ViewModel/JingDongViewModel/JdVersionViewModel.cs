using System.ComponentModel;
using EC.SDK.JingDong;

namespace FenreRa.ViewModel.JingDongViewModel
{
    /// <summary>
    /// Display ProdInfo with viewModel Support
    /// The first part is Show Interface.
    /// </summary>
    public interface IJDSVViewModel : INotifyPropertyChanged
    {
        enumProdShowModel ProdShowModel { get; set; }
    }

    /// <summary>
    /// Values are powers of two, leaving room for flag-style combination.
    /// </summary>
    public enum enumProdShowModel
    {
        JustShow = 1,
        AddGoods = 4,
        EditSerial = 8,
        EditNewVersion = 0x10,
    }
}
