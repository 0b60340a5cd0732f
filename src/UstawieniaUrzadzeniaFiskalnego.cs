/*
 * Settings for one fiscal device: its name, its connection settings, its driver factory and
 * whether it is the default device. These are stored as XML elements and attributes and edited in
 * a PropertyGrid. The port name is kept only in memory. CzyDomyslnaSpecified decides whether the
 * default flag is written.
 */
using System;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]
    [XmlRoot("ustawienia-urzadzenia")]
    [TypeConverter(typeof(UstawieniaUrzadzeniaFiskalnegoConverter))]
    public class UstawieniaUrzadzeniaFiskalnego
    {
        private AbstrakcyjnaFabrykaPolaczenia fabrykaPolaczenia;
        private string nazwaUrzadzenia;
        private string nazwaPortuSzeregowego;
        private AbstrakcyjnaFabrykaSterownikowFiskalizacji fabrykaSterownikow;
        private bool czyDomyslna;

        [DefaultValue(null)]
        [XmlElement("fabryka-polaczenia")]
        [DisplayName("Ustawienia połączenia")]
        [ReadOnly(true)]
        [TypeConverter]
        public AbstrakcyjnaFabrykaPolaczenia FabrykaPolaczenia
        {
            get { return fabrykaPolaczenia; }
            set { fabrykaPolaczenia = value; }
        }
        [DefaultValue(null)]
        [XmlAttribute("nazwa")]
        [DisplayName("Nazwa urządzenia")]
        public string NazwaUrzadzenia
        {
            get { return nazwaUrzadzenia; }
            set { nazwaUrzadzenia = value; }
        }

        /// <summary>
        /// Kept only at run time: not written to XML and not shown in the grid.
        /// </summary>
        [XmlIgnore]
        [Browsable(false)]
        public string NazwaPortuSzeregowego
        {
            get { return nazwaPortuSzeregowego; }
            set { nazwaPortuSzeregowego = value; }
        }
        [DefaultValue(null)]
        [XmlElement("fabryka-sterownikow")]
        [DisplayName("Sterownik")]
        [TypeConverter(typeof(ConverterSterownikaFiskalizacji))]
        public AbstrakcyjnaFabrykaSterownikowFiskalizacji FabrykaSterownikow
        {
            get { return fabrykaSterownikow; }
            set { fabrykaSterownikow = value; }
        }
        [DefaultValue(null)]
        [XmlAttribute("domyslna")]
        [DisplayName("Domyślna")]
        [TypeConverter(typeof(BooleanConverter))]
        public bool CzyDomyslna
        {
            get { return czyDomyslna; }
            set { czyDomyslna = value; }
        }
        [Browsable(false)]
        [XmlIgnore]
        public bool CzyDomyslnaSpecified 
        {
            get { return czyDomyslna; }
            set {  }
        }
    }
}
