/*
 * Abstract base for connection settings; the XmlInclude lets XmlSerializer write and read the
 * serial-port subclass wherever this base type is declared.
 */
using System;
using System.Xml.Serialization;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]    
    [XmlInclude(typeof(FabrykaPolaczeniaPortuSzeregowego))]
    public abstract class AbstrakcyjnaFabrykaPolaczenia
    {
    }
}
