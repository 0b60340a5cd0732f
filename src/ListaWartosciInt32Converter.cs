using System.ComponentModel;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// An int converter whose drop-down offers a fixed list of values. Other numbers can still be
    /// typed, and text converts to int as for any int.
    /// </summary>
    public abstract class ListaWartosciInt32Converter : Int32Converter
    {
        private readonly StandardValuesCollection wartosci;

        protected ListaWartosciInt32Converter(params int[] wartosci)
        {
            this.wartosci = new StandardValuesCollection(wartosci);
        }

        public override bool GetStandardValuesSupported(ITypeDescriptorContext context)
        {
            return true;
        }

        public override StandardValuesCollection GetStandardValues(ITypeDescriptorContext context)
        {
            return wartosci;
        }
    }
}
