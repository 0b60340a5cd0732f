/*
 * Top-level list of fiscal device settings with static helpers that turn it into an XML string and
 * back. One XmlSerializer is built once in the static constructor and shared by both helpers.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;

namespace SterownikFiskalizacjiDorriNia
{
    [Serializable]
    [XmlRoot("ustawienia")]
    public class UstawieniaSerweraFiskalizacji
    {
        /// <summary>
        /// Building an XmlSerializer is costly, so one instance is created for the type and reused.
        /// </summary>
        private static readonly XmlSerializer serializer;
        private List<UstawieniaUrzadzeniaFiskalnego> ustawieniaUrzadzen;

        static UstawieniaSerweraFiskalizacji()
        {
            serializer = new XmlSerializer(typeof(UstawieniaSerweraFiskalizacji));
            // The handler is empty, so elements the class does not know about are skipped quietly
            // when reading.
            serializer.UnknownNode += new XmlNodeEventHandler(serializer_UnknownNode);
        }

        [XmlArray("ustawienia-urzadzen")]
        [XmlArrayItem("ustawienia-urzadzenia")]        
        public List<UstawieniaUrzadzeniaFiskalnego> UstawieniaUrzadzen
        {
            get { return ustawieniaUrzadzen; }
            set { ustawieniaUrzadzen = value; }
        }

        public static string PobierzTrescXML(UstawieniaSerweraFiskalizacji ustawienia)
        {
            // A null object gives an empty string, not an XML document.
            if (ustawienia == null)
                return "";
            StringWriter stringWriter = new StringWriter();
            serializer.Serialize(stringWriter, ustawienia);
            return stringWriter.ToString();
        }

        /// <summary>
        /// There is no null check; null input makes StringReader throw, and malformed XML makes
        /// Deserialize throw InvalidOperationException.
        /// </summary>
        public static UstawieniaSerweraFiskalizacji WczytajTrescXML(string xmlTresc)
        {
            StringReader stringReader = new StringReader(xmlTresc);
            return (UstawieniaSerweraFiskalizacji)serializer.Deserialize(stringReader);
        }

        private static void serializer_UnknownNode(object sender, XmlNodeEventArgs e)
        {
        }
    }
}
