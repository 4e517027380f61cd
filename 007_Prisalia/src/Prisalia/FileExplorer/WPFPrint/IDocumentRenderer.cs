/*
 * Defines one contract for filling a WPF FlowDocument from any data object.
 */
using System.Windows.Documents;

namespace Prisalia.FileExplorer.WPFPrint
{
    /// <summary>
    /// 文档呈报器
    /// </summary>
    /// <remarks>呈报器负责将数据对象呈报到文档容器上</remarks>
    public interface IDocumentRenderer
    {
        /// <summary>
        /// Content goes into doc in place, since nothing is returned.
        /// </summary>
        void Render(FlowDocument doc, object data);   
    }
}
