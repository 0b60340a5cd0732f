/*
 * Abstract base for driver factories that carry only a driver name; the XmlInclude lets
 * XmlSerializer handle the dynamic subclass through this base.
 */
using System;
using System.Xml.Serialization;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]        
    [XmlInclude(typeof(DynamicznaFabrykaSterownikowFiskalizacji))]
    public abstract class AbstrakcyjnaFabrykaSterownikowFiskalizacji
    {
        public abstract string NazwaSterownika { get; set; }
    }
}
