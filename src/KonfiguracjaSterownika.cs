namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// The driver configuration the user entered, returned by IInterfejsKonfiguratora and kept by
    /// IMagazynKonfiguracji.
    /// </summary>
    public class KonfiguracjaSterownika
    {
    }
}
