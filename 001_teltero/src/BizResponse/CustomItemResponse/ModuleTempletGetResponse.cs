/*
 * Models a module template reply: three string settings plus a list of ModuleTempletGetModuleRes
 * entries, each over a private field. Only module passes through JNListConverter, while isModule,
 * isOrder and maxCustom stay raw text with no parsing.
 */
using System.Collections.Generic;
using Newtonsoft.Json;
using teltero.Models.CustomItemModel;//ModuleTempletGetModuleRes
namespace teltero.BizResponse.CustomItemResponse
{
    public class ModuleTempletGetResponse : AZalroniaResponse
    {
        /// <summary>
        /// isModule holds "Y" or "N" as text rather than a bool, so checks must compare strings.
        /// maxCustom is also text and must be parsed before it is used as a limit.
        /// </summary>
        private string IsModule;
        private string IsOrder;
        private string MaxCustom;
        private List<ModuleTempletGetModuleRes> Module;

        /// <summary>
        /// Y,N-是否支持定制，
        /// </summary>
        public string isModule {
            get { return this.IsModule; }
            set { this.IsModule = value; }
        }

        /// <summary>
        /// 是否支持排序
        /// </summary>
        public string isOrder {
            get { return this.IsOrder; }
            set { this.IsOrder = value; }
        }

        /// <summary>
        /// 最大文字个数，实体店服务描述最大字数
        /// </summary>
        public string maxCustom {
            get { return this.MaxCustom; }
            set { this.MaxCustom = value; }
        }

        /// <summary>
        /// 模块列表
        /// </summary>
        [JsonConverter(typeof(teltero.Parsers.JNListConverter))]
        public List<ModuleTempletGetModuleRes> module {
            get { return this.Module; }
            set { this.Module = value; }
        }

    }
}
