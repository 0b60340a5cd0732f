using System.ComponentModel;
using System.IO.Ports;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Offers the values of Parity.
    /// </summary>
    public class ParityConverter : EnumConverter
    {
        public ParityConverter()
            : base(typeof(Parity))
        {
        }
    }
}
