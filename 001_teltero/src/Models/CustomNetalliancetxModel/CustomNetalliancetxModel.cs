namespace teltero.Models.CustomNetalliancetxModel
{
    // Named by the net-alliance order replies; no caller reads a member.
    public class GetNetallianceOrderOrderInfoRes { }

    public class GetNetallianceOrderSettleSettlementInfoRes { }

    public class QueryOrder { }
}
