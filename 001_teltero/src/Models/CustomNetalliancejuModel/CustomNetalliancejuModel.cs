namespace teltero.Models.CustomNetalliancejuModel
{
    // Named by the ju-information query reply; no caller reads a member.
    public class QueryJuInfomation { }
}
