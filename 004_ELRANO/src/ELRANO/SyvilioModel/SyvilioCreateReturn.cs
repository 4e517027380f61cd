/*
 * Holds a boolean outcome and a message text, with no logic.
 */
namespace ELRANO.SyvilioModel
{
    public class SyvilioCreateReturn
    {
        public bool ReturnValue { get; set; }
        public string Msg { get; set; }
    }
}
