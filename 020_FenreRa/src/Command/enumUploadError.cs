/*
 * Upload failure kinds, one per stage from image download to goods response.
 */
using EC.SDK.JingDong;

namespace FenreRa.Command
{
    public enum enumUploadError
    {
        errorInDownloadImage,
        errorInUploadImage,
        errorInSaveLocal,
        errorInPrepareUploadGoods,
        errorInResponseUploadGoods
    }
}
