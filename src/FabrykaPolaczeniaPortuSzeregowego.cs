/*
 * Serial-port connection settings that are edited in a PropertyGrid and stored as XML through the
 * abstract connection base. Each property only reads or writes its field. The attributes set the
 * XML element name, the label shown in the grid and, for most values, a TypeConverter the grid
 * uses to edit that value. The settings are only stored here. No port is opened and nothing is
 * checked.
 */
using System;
using System.IO.Ports;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]
    public class FabrykaPolaczeniaPortuSzeregowego : AbstrakcyjnaFabrykaPolaczenia
    {
        /// <summary>
        /// Starts empty rather than null, so a new instance always has a port name string to write.
        /// </summary>
        private string nazwaPortu = "";
        /// <summary>
        /// The defaults here give the common 9600 baud, 8 data bits, no parity, one stop bit (8N1)
        /// setup.
        /// </summary>
        private int szybkoscPolaczenia = 9600;
        private int liczbaBitow = 8;
        private Parity parzystosc = Parity.None;
        private StopBits bityStopu = StopBits.One;
        /// <summary>
        /// Both timeouts default to 10, which the display names label as seconds.
        /// </summary>
        private int timeoutZapisu = 10;
        private int timeoutOdczytu = 10;

        [DisplayName("Nazwa portu")]
        [DefaultValue(null)]
        [XmlElement("nazwa-portu", IsNullable=false)]
        [TypeConverter(typeof(AvailablePortsConverter))]
        public string NazwaPortu
        {
            get { return nazwaPortu; }
            set { nazwaPortu = value; }
        }
        [DefaultValue(null)]
        [XmlElement("szybkosc-polaczenia")]
        [DisplayName("Prędkość połączenia")]
        [TypeConverter(typeof(BaudRateConverter))]
        public int SzybkoscPolaczenia
        {
            get { return szybkoscPolaczenia; }
            set { szybkoscPolaczenia = value; }
        }
        [DefaultValue(null)]
        [XmlElement("liczba-bitow")]
        [DisplayName("Liczba bitów znaku")]
        [TypeConverter(typeof(DataBitsConverter))]
        public int LiczbaBitow
        {
            get { return liczbaBitow; }
            set { liczbaBitow = value; }
        }
        [DefaultValue(null)]
        [XmlElement("parzystosc")]
        [DisplayName("Bit kontrolny")]
        [TypeConverter(typeof(ParityConverter))]
        public Parity Parzystosc
        {
            get { return parzystosc; }
            set { parzystosc = value; }
        }
        [DefaultValue(null)]
        [XmlElement("bity-stopu")]
        [DisplayName("Liczba bitów stopu")]
        [TypeConverter(typeof(StopBitsConverter))]
        public StopBits BityStopu
        {
            get { return bityStopu; }
            set { bityStopu = value; }
        }
        [DefaultValue(null)]
        [XmlElement("timeout-zapisu")]
        [DisplayName("Czas oczekiwania na zapis [s]")]
        public int TimeoutZapisu
        {
            get { return timeoutZapisu; }
            set { timeoutZapisu = value; }
        }
        [DefaultValue(null)]
        [XmlElement("timeout-odczytu")]
        [DisplayName("Czas oczekiwania na odczyt [s]")]
        public int TimeoutOdczytu
        {
            get { return timeoutOdczytu; }
            set { timeoutOdczytu = value; }
        }
	
    }
}
