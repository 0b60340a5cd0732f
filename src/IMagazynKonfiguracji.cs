/*
 * Contract for storage that writes a driver configuration and reads it back.
 */
namespace SterownikFiskalizacjiDorriNia
{
    public interface IMagazynKonfiguracji
    {
        void ZapiszKonfiguracje(KonfiguracjaSterownika konfiguracja);
        KonfiguracjaSterownika OdczytajKonfiguracje();
    }
}
