/*
 * Holds an address and the "ip-ip" range form written to output.
 */
namespace fireWallParser
{
    public class KerioLog
    {
        public string ip { get; set; }
        public string ipForAgnitum { get; set; }
    }
}
