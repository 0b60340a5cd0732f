using System.ComponentModel;
using System.IO.Ports;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Offers the serial ports this machine has. A name not in the list can still be typed.
    /// </summary>
    public class AvailablePortsConverter : StringConverter
    {
        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return new StandardValuesCollection(SerialPort.GetPortNames());
        }
    }
}
