namespace ELRANO.Model.Request
{
    /// <summary>
    /// Values are implicit 0 to 2, so ELRANOGoods is also the default value.
    /// </summary>
    public enum enumModelType
    {
        ELRANOGoods,
        ELRANODiamond,
        ELRANOMetal
    }
}
