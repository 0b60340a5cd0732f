namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Offers the data bits a serial character can have.
    /// </summary>
    public class DataBitsConverter : ListaWartosciInt32Converter
    {
        public DataBitsConverter()
            : base(5, 6, 7, 8)
        {
        }
    }
}
