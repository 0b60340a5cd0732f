/*
 * Tests the XML round trip of UstawieniaSerweraFiskalizacji. A saved device list must load back
 * with every field, and an absent default flag is left out of the XML. Null settings save as empty
 * text, unknown elements are skipped on load, and malformed XML raises InvalidOperationException,
 * the exception Program.Main catches.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Xml.Linq;
using Xunit;

namespace SterownikFiskalizacjiDorriNia.Tests
{
    public class UstawieniaSerweraFiskalizacjiTests
    {
        /// <summary>
        /// Builds a device on a serial port with speed 19200, 7 data bits, even parity, two stop
        /// bits and timeouts 3 and 4, which the round-trip test checks one by one. Only the name,
        /// the default flag, the port and the driver name vary.
        /// </summary>
        private static UstawieniaUrzadzeniaFiskalnego Urzadzenie(string nazwa, bool czyDomyslna, string port, string sterownik)
        {
            FabrykaPolaczeniaPortuSzeregowego polaczenie = new FabrykaPolaczeniaPortuSzeregowego();
            polaczenie.NazwaPortu = port;
            polaczenie.SzybkoscPolaczenia = 19200;
            polaczenie.LiczbaBitow = 7;
            polaczenie.Parzystosc = Parity.Even;
            polaczenie.BityStopu = StopBits.Two;
            polaczenie.TimeoutZapisu = 3;
            polaczenie.TimeoutOdczytu = 4;
            DynamicznaFabrykaSterownikowFiskalizacji fabryka = new DynamicznaFabrykaSterownikowFiskalizacji();
            fabryka.NazwaSterownika = sterownik;
            UstawieniaUrzadzeniaFiskalnego urzadzenie = new UstawieniaUrzadzeniaFiskalnego();
            urzadzenie.NazwaUrzadzenia = nazwa;
            urzadzenie.CzyDomyslna = czyDomyslna;
            urzadzenie.FabrykaPolaczenia = polaczenie;
            urzadzenie.FabrykaSterownikow = fabryka;
            return urzadzenie;
        }

        [Fact]
        public void ZapisanePoWczytaniuDajaTeSameUrzadzenia()
        {
            UstawieniaSerweraFiskalizacji ustawienia = new UstawieniaSerweraFiskalizacji();
            ustawienia.UstawieniaUrzadzen = new List<UstawieniaUrzadzeniaFiskalnego>
            {
                Urzadzenie("Kasa 1", true, "COM1", "Sterownik A"),
                Urzadzenie("Kasa 2", false, "COM2", "Sterownik B")
            };

            // Saves to text and reads it back with the two static methods, the same pair
            // Program.Main uses for its file.
            string xml = UstawieniaSerweraFiskalizacji.PobierzTrescXML(ustawienia);
            UstawieniaSerweraFiskalizacji wczytane = UstawieniaSerweraFiskalizacji.WczytajTrescXML(xml);

            List<XElement> elementy = XDocument.Parse(xml).Descendants("ustawienia-urzadzenia").ToList();
            // CzyDomyslna true is written as domyslna="true", while false leaves the attribute out
            // instead of writing "false".
            Assert.Equal("true", (string)elementy[0].Attribute("domyslna"));
            Assert.Null(elementy[1].Attribute("domyslna"));
            Assert.Equal(2, wczytane.UstawieniaUrzadzen.Count);
            // Order is kept: each loaded device is compared with the saved device at the same
            // index.
            for (int i = 0; i < 2; i++)
            {
                UstawieniaUrzadzeniaFiskalnego oczekiwane = ustawienia.UstawieniaUrzadzen[i];
                UstawieniaUrzadzeniaFiskalnego urzadzenie = wczytane.UstawieniaUrzadzen[i];
                // The concrete factory types must come back, not only their base types, or the
                // serial fields could not be read.
                FabrykaPolaczeniaPortuSzeregowego polaczenie = Assert.IsType<FabrykaPolaczeniaPortuSzeregowego>(urzadzenie.FabrykaPolaczenia);
                Assert.Equal(oczekiwane.NazwaUrzadzenia, urzadzenie.NazwaUrzadzenia);
                Assert.Equal(oczekiwane.CzyDomyslna, urzadzenie.CzyDomyslna);
                Assert.Equal(((FabrykaPolaczeniaPortuSzeregowego)oczekiwane.FabrykaPolaczenia).NazwaPortu, polaczenie.NazwaPortu);
                Assert.Equal(19200, polaczenie.SzybkoscPolaczenia);
                Assert.Equal(7, polaczenie.LiczbaBitow);
                Assert.Equal(Parity.Even, polaczenie.Parzystosc);
                Assert.Equal(StopBits.Two, polaczenie.BityStopu);
                Assert.Equal(3, polaczenie.TimeoutZapisu);
                Assert.Equal(4, polaczenie.TimeoutOdczytu);
                Assert.IsType<DynamicznaFabrykaSterownikowFiskalizacji>(urzadzenie.FabrykaSterownikow);
                Assert.Equal(oczekiwane.FabrykaSterownikow.NazwaSterownika, urzadzenie.FabrykaSterownikow.NazwaSterownika);
            }
        }

        [Fact]
        public void DomyslnePolaczenieDajeSieUstawicWPorcie()
        {
            FabrykaPolaczeniaPortuSzeregowego polaczenie = new FabrykaPolaczeniaPortuSzeregowego();
            SerialPort port = new SerialPort();

            // SerialPort rejects StopBits.None with ArgumentOutOfRangeException. This assignment
            // therefore shows that a new factory's default stop bits is a value a port accepts,
            // namely One.
            port.StopBits = polaczenie.BityStopu;

            Assert.Equal(StopBits.One, port.StopBits);
        }

        [Fact]
        public void BrakUstawienDajePustyTekst()
        {
            // Null settings give an empty string, not an exception.
            Assert.Equal("", UstawieniaSerweraFiskalizacji.PobierzTrescXML(null));
        }

        [Fact]
        public void NieznanyElementJestPomijany()
        {
            // The xsi prefix is the XML Schema instance namespace, and xsi:type names the factory
            // class to create for fabryka-sterownikow. The nieznany and inny elements are not part
            // of the format.
            string xml = "<ustawienia xmlns:xsi=\"http://www.w3.org/2001/XMLSchema-instance\"><nieznany>x</nieznany>"
                + "<ustawienia-urzadzen><ustawienia-urzadzenia nazwa=\"Kasa\"><inny/>"
                + "<fabryka-sterownikow xsi:type=\"DynamicznaFabrykaSterownikowFiskalizacji\"><NazwaSterownika>S</NazwaSterownika></fabryka-sterownikow>"
                + "</ustawienia-urzadzenia></ustawienia-urzadzen></ustawienia>";

            UstawieniaSerweraFiskalizacji wczytane = UstawieniaSerweraFiskalizacji.WczytajTrescXML(xml);

            // Loading succeeds despite the unknown elements. It keeps the device name from the
            // nazwa attribute and the driver name from its child element.
            UstawieniaUrzadzeniaFiskalnego urzadzenie = Assert.Single(wczytane.UstawieniaUrzadzen);
            Assert.Equal("Kasa", urzadzenie.NazwaUrzadzenia);
            Assert.Equal("S", urzadzenie.FabrykaSterownikow.NazwaSterownika);
        }

        [Fact]
        public void ZleUformowanyXmlRzucaInvalidOperationException()
        {
            // The document ends with unclosed elements.
            Assert.Throws<InvalidOperationException>(() => UstawieniaSerweraFiskalizacji.WczytajTrescXML("<ustawienia><ustawienia-urzadzen>"));
        }
    }
}
