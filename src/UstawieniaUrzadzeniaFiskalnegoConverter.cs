using System;
using System.ComponentModel;
using System.Globalization;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Lets a device expand in a grid and shows it as its name.
    /// </summary>
    public class UstawieniaUrzadzeniaFiskalnegoConverter : ExpandableObjectConverter
    {
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            UstawieniaUrzadzeniaFiskalnego urzadzenie = value as UstawieniaUrzadzeniaFiskalnego;
            if (destinationType == typeof(string) && urzadzenie != null)
                return urzadzenie.NazwaUrzadzenia;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
