/*
 * Command pattern: each command runs its work against the driver it is given.
 */
namespace SterownikFiskalizacjiDorriNia
{
    public interface IPolecenie
    {
        void Wykonaj(ISterownikNavireo sterownik);
    }
}
