/*
 * Driver contract for fiscalising receipts from offline item lists, running the daily report,
 * checking the connection, opening the drawer and reporting status. The two enums give the
 * operation kinds and status codes used when reporting.
 */
using System.Collections.Generic;
using Forest.Fiskalizacja.Wspolne;

namespace SterownikFiskalizacjiDorriNia
{
    public interface ISterownikNavireo
    {
        StanFiskalizacjiClass Fiskalizuj(IEnumerable<PozycjaOfflineDokumentuFiskalnego> listaPozycji, decimal zaplacono, int numerParagonu);
        /// <summary>
        /// Same as the overload above, plus fiscal documents keyed by which party of the document
        /// each belongs to.
        /// </summary>
        StanFiskalizacjiClass Fiskalizuj(IEnumerable<PozycjaOfflineDokumentuFiskalnego> listaPozycji, decimal zaplacono, int numerParagonu, Dictionary<NabywcaDokumentuEnum, DokumentFiskalny> dokumentyFiskalne);
        StanFiskalizacjiClass WykonajRaportDobowy();
        bool SprawdzPolaczenie();
        void OtworzSzuflade();
        /// <summary>
        /// Reports one outcome: the operation type, a status code from TypStatusu and a message.
        /// </summary>
        void ZglosRaport(TypOperacji operacja, TypStatusu typStatusu, string komunikat);
        void Konfiguruj();
    }

    public enum TypOperacji
    {
        Konfiguracja,
        SprawdzeniePołączenia,
        PrzesyłanieTowarów,
        ZmianaCenTowarów,
        UsuwanieTowarów,
        ImportTowarów,
        SprawdzenieDanychTowarów,
        OdbiórSprzedaży,
        UsuwanieSprzedaży,
        WydrukFiskalny,
        RaportFiskalny,
        UsuwanieWszystkichTowarów,
        OtwieranieSzuflady,
        SprawdzenieDatyICzasu,
        SynchronizacjaDatyICzasu,
        RaportOkresowyPełny,
        RaportOkresowySkrócony
    }

    public enum TypStatusu
    {
        OK,
        I,
        W,
        E,
        C
    }
}
