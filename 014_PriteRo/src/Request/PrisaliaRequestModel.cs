/*
 * Declares the request kinds and the upload and download kinds as plain enums.
 */
namespace PriteRo.Request
{
    public enum PrisaliaRequestType
    {
        Default,
        //FriendManage
        AddFriendRequest,
        GetShareProductsRequest,
        GetFriendsRequest,
        //LoginManage
        SimpleUserLoginReqest,
        //5
        UploadRequest,
        DownloadRequest,
    }
    public enum UploadType
    {
        /// <summary>
        /// Single-record kinds come first, then list kinds in the same order, so ProductUpload is 0
        /// and ProductListUpload is 5; ExchangeProductOperationUpload, at 10, has no list kind.
        /// </summary>
        ProductUpload, ShopUpload, OperationUpload, MemberUpload , ExchangeProductUpload
     , ProductListUpload,ShopListUpload, OperationListUpload, MemberListUpload, ExchangeProductListUpload
        , ExchangeProductOperationUpload
    }
    public enum DownloadType
    {
        ProductDownload,ProductListDownload,ExchangProductDownload,ExchangProductListDownload,
        ExchangProductOperationDownload,ExchangProductOperationListDownload
    }
}
