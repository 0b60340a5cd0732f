using System.ComponentModel;
using System.IO.Ports;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Offers the values of StopBits.
    /// </summary>
    public class StopBitsConverter : EnumConverter
    {
        public StopBitsConverter()
            : base(typeof(StopBits))
        {
        }
    }
}
