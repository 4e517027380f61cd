namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// 事务处理操作类型
    /// </summary>
    public enum enumTransactionMethod
    {
        /// <summary>
        /// 提交事务
        /// </summary>
        Commit,

        /// <summary>
        /// 回滚事务
        /// </summary>
        Rollback
    }
}
