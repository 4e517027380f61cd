using EC.SDK.JingDong;
using ELRANO.Model.JingDong;

namespace FenreRa.Command
{
    /// <summary>
    /// Marks which upload step failed.
    /// </summary>
    public enum enumUploadError
    {
        errorInDownloadImage,
        errorInUploadImage,
        errorInSaveLocal,
        errorInPrepareUploadGoods,
        errorInResponseUploadGoods
    }
}
