namespace ELRANO.Model.Response
{
    /// <summary>
    /// 默认 = 0 is separate from 操作成功 = 2, so an unset code never reads as success.
    /// </summary>
    public enum enumErrorCode
    {
        默认 = 0,
        操作失败 = 1,
        操作成功 = 2,
        登陆超时 = 3,
        没有权限执行此操作 = 4,
        服务器内部错误 = 5,
        GoodsExits = 6,
        GoodsCreateSuccess = 7,
        // 019 StockForm's names for an ended session: it shows the login again.
        NeedToLogin = 登陆超时, 老板已被删除 = 登陆超时,
    }
}
