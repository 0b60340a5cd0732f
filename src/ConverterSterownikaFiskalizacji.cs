/*
 * Converts between a driver factory and its driver name, so a property grid can show the factory
 * as plain text and accept typed text for it.
 */
using System;
using System.ComponentModel;
using System.Globalization;

namespace SterownikFiskalizacjiDorriNia
{
    /// <summary>
    /// Shows a driver factory as its driver name. Text typed in the grid becomes a
    /// DynamicznaFabrykaSterownikowFiskalizacji holding that name.
    /// </summary>
    public class ConverterSterownikaFiskalizacji : TypeConverter
    {
        public override bool CanConvertFrom(ITypeDescriptorContext context, Type sourceType)
        {
            return sourceType == typeof(string) || base.CanConvertFrom(context, sourceType);
        }

        /// <summary>
        /// Text becomes a new DynamicznaFabrykaSterownikowFiskalizacji named by it: "Sterownik A"
        /// gives a factory whose NazwaSterownika is "Sterownik A". Other values go to the base
        /// TypeConverter, which throws NotSupportedException for them.
        /// </summary>
        public override object ConvertFrom(ITypeDescriptorContext context, CultureInfo culture, object value)
        {
            string nazwaSterownika = value as string;
            if (nazwaSterownika == null)
                return base.ConvertFrom(context, culture, value);
            DynamicznaFabrykaSterownikowFiskalizacji fabryka = new DynamicznaFabrykaSterownikowFiskalizacji();
            fabryka.NazwaSterownika = nazwaSterownika;
            return fabryka;
        }

        /// <summary>
        /// Any AbstrakcyjnaFabrykaSterownikowFiskalizacji shows as its name. A factory of another
        /// subclass that is edited as text therefore comes back as the dynamic one.
        /// </summary>
        public override object ConvertTo(ITypeDescriptorContext context, CultureInfo culture, object value, Type destinationType)
        {
            AbstrakcyjnaFabrykaSterownikowFiskalizacji fabryka = value as AbstrakcyjnaFabrykaSterownikowFiskalizacji;
            if (destinationType == typeof(string) && fabryka != null)
                return fabryka.NazwaSterownika;
            return base.ConvertTo(context, culture, value, destinationType);
        }
    }
}
