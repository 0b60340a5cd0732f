namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// The configurator's graphical interface. The library uses only its driver-type enum, through
    /// IInterfejsKonfiguratora.TypSterownika.
    /// </summary>
    public class GraficznyInterfejsKonfiguratora
    {
        /// <summary>
        /// The kind of driver chosen in the configurator. No value is named by the library.
        /// </summary>
        public enum TypSterownikaEnum
        {
        }
    }
}
