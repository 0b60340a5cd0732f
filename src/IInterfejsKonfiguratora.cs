/*
 * Contracts for the configurator, the part that edits driver options such as the printing device,
 * the cash drawer and extra receipt lines, and returns them as a KonfiguracjaSterownika. A
 * separate one-method interface starts configuration.
 */
namespace SterownikFiskalizacjiDorriNia
{
    public interface IInterfejsKonfiguratora
    {
        GraficznyInterfejsKonfiguratora.TypSterownikaEnum TypSterownika { get; set; }
        string AdresSerwisu { get; set; }
        string NazwaUrzadzenia { get; set; }
        bool OtwieranieSzuflady { get; set; }
        bool DrukujFakturyNaDF { get; set; }
        /// <summary>
        /// Picks which party of the document is printed; it pairs with NabywcaDokumentuEnum below.
        /// </summary>
        NabywcaDokumentuEnum DrukowanyNabywca { get; set; }
        bool DrukujNumerSystemowy { get; set; }
        string DodatkowaLinia1 { get; set; }
        string DodatkowaLinia2 { get; set; }
        bool FiskalizujIdNabywcy { get; set; }

        /// <summary>
        /// Sets both extra lines in one call, alongside the two single-line properties.
        /// </summary>
        void UstawDodatkoweLinie(string linia1, string linia2);
        KonfiguracjaSterownika ZwrocKonfiguracjeUzytkownika();
    }
    public interface IKonfigurator
    {
        void Konfiguruj();
    }

    /// <summary>
    /// Values are fixed at 0 and 1 so stored numbers keep their meaning if members are reordered.
    /// </summary>
    public enum NabywcaDokumentuEnum
    {
        Odbiorca = 0,
        Platnik =1
    }
}
