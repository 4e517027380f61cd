namespace RaldaRa
{
    /// <summary>Names, paths and console messages of GoodsUploadHelper.</summary>
    public static class ConstHelper
    {
        /// <summary>Put before a goods item's image list on insert; empty: the list is used as it is.</summary>
        public const string FileRoot = "";
        /// <summary>The id under which GoodsUploadHelper follows the network state.</summary>
        public const string AddNetProc = "GoodsUploadHelper";
        /// <summary>Removes a goods item's pending upload from the local database (parameter :id).</summary>
        public const string DELETESQL = "delete from ELRANOUpdateGoods where GoodsId = :id";
        public const string OSSBIGBUCKETNAME = "products";
        public const string OSSSIMALLBUCKETNAME = "products";
        public const string SMALLIMAGEEND = "_Thumbnail.jpg";
        /// <summary>The user-metadata key under which the storage returns the header x-oss-meta-prn.</summary>
        public const string ActiveEtagKey = "prn";

        public const string CreateGoodsFinished = "商品{0}上传完成：{1} {2}";
        public const string CreateGoodsFinished2 = "商品{0}已从本地待上传记录中删除：{1}";
        public const string CreateGoodsFinished3 = "商品{0}删除本地待上传记录失败：{1}";
        public const string NoSuchGoodsID = "新增上传：本地没有商品{0}";
        public const string NoSuchGoodsID2 = "图片数量更新：本地没有商品{0}";
        public const string NoSuchGoodsID3 = "文字更新：本地没有商品{0}";
        public const string NoSuchGoodsID4 = "图片更新：本地没有商品{0}";
        public const string NOGoodsImage = "新增上传：商品{0}没有图片";
        public const string NOGoodsImage2 = "图片数量更新：商品{0}没有图片";
        public const string NOGoodsImage3 = "图片更新：商品{0}没有图片";
        public const string ExceptionError = "新增上传出错：{0}";
        public const string ExceptionError2 = "文字更新出错：{0}";
        public const string ExceptionError3 = "图片数量更新出错：{0}";
        public const string ExceptionError4 = "图片更新出错：{0}";
        public const string ExceptionError5 = "上传任务分派出错：{0}";
        public const string ExceptionErrorLog2 = "文字更新出错";
        public const string ExceptionErrorLog3 = "图片数量更新出错";
        public const string ExceptionErrorLog4 = "图片更新出错";
        public const string ExceptionErrorLog5 = "上传任务分派出错";
        public const string UploadGoodsImageFailed = "图片{0}上传失败：{1}";
        public const string md5error = "校验值不符";
        public const string uploaderror = "上传后读不到图片标记";
        public const string TryAganin = "重新上传商品{0}";
        public const string TryAganin2 = "重新上传出错：{0}";
        public const string TryAganinLog = "重新上传出错";
        public const string RestartTask = "上传任务继续";
        public const string PauseTask = "上传任务暂停";
        public const string KillTask = "上传任务结束";
        public const string NetworkIsOK = "网络已连接";
        public const string NetworkIsGone = "网络已断开";
        public const string ImageUploadFinished = "商品{0}图片上传完成";
        public const string ImageUploadFinished2 = "图片{0}（第{1}张，{2}字节）上传完成";
        public const string TextUploadFinished = "商品{0}图片上传完成，更新文字";
        public const string UpdateItemFinised = "商品{0}更新完成：{1} {2}";
        public const string NotAllowedNewTask = "上传任务已结束，不再接收新任务";
    }
}
