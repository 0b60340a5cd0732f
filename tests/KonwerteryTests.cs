/*
 * Checks the grid converters by looking them up through TypeDescriptor, the way a PropertyGrid
 * finds them from the properties' attributes, and then asserts their drop-down values and
 * conversions. Konwerter fetches the converter of a named property. Wybory also asserts that this
 * converter offers standard values before it returns them.
 */
using System.Collections;
using System.ComponentModel;
using System.IO.Ports;
using System.Linq;
using Xunit;

namespace SterownikFiskalizacjiDorriNia.Tests
{
    /// <summary>
    /// Reads the converters as a PropertyGrid does, through the properties' attributes.
    /// </summary>
    public class KonwerteryTests
    {
        private static TypeConverter Konwerter(object obiekt, string wlasciwosc)
        {
            return TypeDescriptor.GetProperties(obiekt)[wlasciwosc].Converter;
        }

        private static ICollection Wybory(object obiekt, string wlasciwosc)
        {
            TypeConverter konwerter = Konwerter(obiekt, wlasciwosc);
            Assert.True(konwerter.GetStandardValuesSupported());
            return konwerter.GetStandardValues();
        }

        [Fact]
        public void PortyDoWyboruToPortyKomputera()
        {
            FabrykaPolaczeniaPortuSzeregowego polaczenie = new FabrykaPolaczeniaPortuSzeregowego();

            // The expected list comes from the same SerialPort.GetPortNames call the converter
            // makes, so the test holds on any machine. The list is not exclusive, so a port name
            // outside it can still be entered.
            Assert.Equal(SerialPort.GetPortNames(), Wybory(polaczenie, "NazwaPortu").Cast<string>());
            Assert.False(Konwerter(polaczenie, "NazwaPortu").GetStandardValuesExclusive());
        }

        [Fact]
        public void SzybkosciIBityDoWyboru()
        {
            FabrykaPolaczeniaPortuSzeregowego polaczenie = new FabrykaPolaczeniaPortuSzeregowego();

            Assert.Equal(new[] { 1200, 2400, 4800, 9600, 19200, 38400, 57600, 115200 }, Wybory(polaczenie, "SzybkoscPolaczenia").Cast<int>());
            Assert.Equal(new[] { 5, 6, 7, 8 }, Wybory(polaczenie, "LiczbaBitow").Cast<int>());
            // 14400 is not among the offered speeds but still converts, because the list only
            // fills the drop-down and parsing is Int32Converter's.
            Assert.Equal(14400, Konwerter(polaczenie, "SzybkoscPolaczenia").ConvertFromString("14400"));
        }

        [Fact]
        public void NazwaSterownikaWpisanaJakoTekstStajeSieFabryka()
        {
            UstawieniaUrzadzeniaFiskalnego urzadzenie = new UstawieniaUrzadzeniaFiskalnego();
            TypeConverter konwerter = Konwerter(urzadzenie, "FabrykaSterownikow");

            object fabryka = konwerter.ConvertFromString("Sterownik A");

            Assert.Equal("Sterownik A", Assert.IsType<DynamicznaFabrykaSterownikowFiskalizacji>(fabryka).NazwaSterownika);
            // Converting the factory back gives the typed text, so a name survives a round trip
            // through the grid.
            Assert.Equal("Sterownik A", konwerter.ConvertToString(fabryka));
        }

        [Fact]
        public void UrzadzenieRozwijaSieIWyswietlaJakoNazwa()
        {
            UstawieniaUrzadzeniaFiskalnego urzadzenie = new UstawieniaUrzadzeniaFiskalnego();
            urzadzenie.NazwaUrzadzenia = "Kasa 1";
            TypeConverter konwerter = TypeDescriptor.GetConverter(urzadzenie);

            // GetConverter reads the device type's own converter, and GetPropertiesSupported being
            // true is what lets the grid expand the device.
            Assert.True(konwerter.GetPropertiesSupported());
            Assert.Equal("Kasa 1", konwerter.ConvertToString(urzadzenie));
        }
    }
}
