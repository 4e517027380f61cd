namespace ELRANO.Model.Request
{
    /// <summary>
    /// Values are implicit 0 to 3, so ELRANOGoods is also the default value.
    /// </summary>
    public enum enumModelType
    {
        ELRANOGoods,
        ELRANODiamond,
        ELRANOMetal,
        // 006 valbeRioDAL marks curated goods views with it
        Activity,
        // 013 asks for e-commerce orders (GetECOrderRequest) with it
        ECOrder
    }
}
