namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// A finished report, written out by ISilnikRaportujacy.
    /// </summary>
    public class Raport
    {
    }
}
