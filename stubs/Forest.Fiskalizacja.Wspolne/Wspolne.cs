// Stand-in for the shared fiscal library (namespace Forest.Fiskalizacja.Wspolne) that the
// library's caller supplies with its ISterownikNavireo. It holds only the types that
// ISterownikNavireo names; the library uses none of their members.
namespace Forest.Fiskalizacja.Wspolne
{
    /// <summary>
    /// The state a fiscal device reports after an operation.
    /// </summary>
    public class StanFiskalizacjiClass
    {
    }

    /// <summary>
    /// One line of a receipt that is fiscalised offline.
    /// </summary>
    public class PozycjaOfflineDokumentuFiskalnego
    {
    }

    /// <summary>
    /// A fiscal document issued for a buyer.
    /// </summary>
    public class DokumentFiskalny
    {
    }
}
