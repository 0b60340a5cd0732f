/*
 * Contract for a component that records a Raport object.
 */
namespace SterownikFiskalizacjiDorriNia
{
    public interface ISilnikRaportujacy
    {
        void ZapiszRaport(Raport raport);
    }
}
