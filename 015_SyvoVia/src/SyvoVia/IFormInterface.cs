/*
 * Holds one event, OnResponse, which carries each reply as an ELRANOResponse.
 */
using System;
using ELRANO.Model.Response;

namespace SyvoVia
{
    /// <summary>
    /// 页面窗体接口：窗体把服务器的应答（如登录超时）交给宿主处理
    /// </summary>
    public interface IFormInterface
    {
        event Action<ELRANOResponse> OnResponse;
    }
}
