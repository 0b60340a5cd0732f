namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Offers the standard serial speeds.
    /// </summary>
    public class BaudRateConverter : ListaWartosciInt32Converter
    {
        public BaudRateConverter()
            : base(1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200)
        {
        }
    }
}
