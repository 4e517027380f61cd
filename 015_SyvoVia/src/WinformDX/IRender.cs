namespace WinformDX
{
    /// <summary>
    /// 绘制器（GdiPlusRender）；没有调用者通过接口使用它的成员
    /// </summary>
    public interface IRender
    {
    }
}
