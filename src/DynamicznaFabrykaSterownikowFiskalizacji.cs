/*
 * Concrete driver factory that just stores the driver name given to it, so a device's chosen
 * driver can go through XML.
 */
using System;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]
    public class DynamicznaFabrykaSterownikowFiskalizacji : AbstrakcyjnaFabrykaSterownikowFiskalizacji
    {
        private string nazwaSterownika;

        public override string NazwaSterownika
        {
            get { return nazwaSterownika; }
            set { nazwaSterownika = value; }
        }

        /// <summary>
        /// XmlSerializer needs a public parameterless constructor to build this type when reading.
        /// </summary>
        public DynamicznaFabrykaSterownikowFiskalizacji()
        {
        }
    }
}
