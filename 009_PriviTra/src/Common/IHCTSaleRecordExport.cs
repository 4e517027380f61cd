using System.Collections.Generic;
using ELRANO.Model.ELRANOModel;

namespace PriviTra.Common
{
    /// <summary>
    /// 销售记录导出. 012 loads the implementation (005 ELRANOSaleRecordExportImp) by reflection
    /// and writes the records to the file at filesavepath.
    /// </summary>
    public interface IHCTSaleRecordExport
    {
        void ExportExcel(string filesavepath, List<ELRANOOperationRecord> OperationRecords);
    }
}
