namespace ELRANO.DALInterface.JingDong
{
    /// <summary>
    /// 京东商品数据类的池管理器接口
    /// </summary>
    public interface IJDProductDALPool<TType> : IDALBase
        where TType : IDALBase
    {
        /// <summary>
        /// 获得或设置池中的最大DAL资源数
        /// </summary>
        int MaxDALPoolCount { get; set; }

        /// <summary>
        /// 从池中获得一个商品数据类的实现
        /// </summary>
        /// <returns></returns>
        TType Get();

        /// <summary>
        /// 释放一个DAL的占用并重新放入池中
        /// </summary>
        /// <param name="dal">需要释放回池的DAL</param>
        void Release(TType dal);
    }
}
