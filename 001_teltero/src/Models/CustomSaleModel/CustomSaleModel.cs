namespace teltero.Models.CustomSaleModel
{
    // Named by the sale-area and freight-template requests and replies; no caller reads a member.
    public class ProvList { }

    public class lineComGroupInfo { }

    public class SaleAreaTemplate { }

    public class FreightTemplateResult { }
}
