/*
 * Names the data sources and applied states; ELRANO shares srcPrisaliaTable's value 0.
 */
namespace EC.SDK.Model
{
    public enum ECDataSource
    {
        srcPrisaliaTable,srcPrisaliaCoreTable,srcPrisaliaAppliedTable,
        ELRANO = srcPrisaliaTable
    }

    public enum ECAppliedStatus
    {
        已提交审核,已通过,
    }
}
