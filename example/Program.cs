/*
 * Loads fiscal-device settings from the XML file named by the first command-line argument, lets
 * the user edit them in a window and writes them back to that file when the window closes. If
 * WczytajTrescXML throws InvalidOperationException, a warning dialog shows its message and the
 * program returns without opening the window. Choosing a device in the drop-down puts the device
 * in the main grid and its connection factory in the right grid. Both grids edit those objects in
 * place, so serialising ustawienia on close saves the edits.
 */
using System;
using System.IO;
using System.Windows.Forms;
using SterownikFiskalizacjiDorriNia;

namespace PrzykladUstawien
{
    /// <summary>
    /// Loads the settings file named on the command line, lets the user edit its devices in property
    /// grids and writes the settings back when the window closes.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static void Main(string[] args)
        {
            string sciezka = args[0];
            UstawieniaSerweraFiskalizacji ustawienia;
            try
            {
                ustawienia = UstawieniaSerweraFiskalizacji.WczytajTrescXML(File.ReadAllText(sciezka));
            }
            catch (InvalidOperationException wyjatek)
            {
                OstrzezenieDialog.Ostrzegaj(wyjatek.Message, "Błędny plik ustawień", MessageBoxIcon.Warning, null);
                return;
            }

            PropertyGrid siatkaUrzadzenia = new PropertyGrid();
            siatkaUrzadzenia.Dock = DockStyle.Fill;
            PropertyGrid siatkaPolaczenia = new PropertyGrid();
            siatkaPolaczenia.Dock = DockStyle.Right;
            siatkaPolaczenia.Width = 300;
            ComboBox urzadzenia = new ComboBox();
            urzadzenia.Dock = DockStyle.Top;
            urzadzenia.DropDownStyle = ComboBoxStyle.DropDownList;
            urzadzenia.DisplayMember = "NazwaUrzadzenia";
            urzadzenia.SelectedIndexChanged += delegate
            {
                UstawieniaUrzadzeniaFiskalnego urzadzenie = (UstawieniaUrzadzeniaFiskalnego)urzadzenia.SelectedItem;
                siatkaUrzadzenia.SelectedObject = urzadzenie;
                siatkaPolaczenia.SelectedObject = urzadzenie.FabrykaPolaczenia;
            };
            // The handler above casts SelectedItem, so every list item must be an
            // UstawieniaUrzadzeniaFiskalnego.
            urzadzenia.DataSource = ustawienia.UstawieniaUrzadzen;

            Form okno = new Form();
            okno.Text = "Ustawienia urządzeń fiskalnych - " + sciezka;
            okno.Width = 700;
            okno.Height = 400;
            // WinForms docks from the last-added control back. The drop-down therefore takes the
            // full top width first, the right grid then takes its 300 pixels below it, and the
            // Fill grid gets only the space that is left.
            okno.Controls.Add(siatkaUrzadzenia);
            okno.Controls.Add(siatkaPolaczenia);
            okno.Controls.Add(urzadzenia);
            okno.FormClosed += delegate
            {
                File.WriteAllText(sciezka, UstawieniaSerweraFiskalizacji.PobierzTrescXML(ustawienia));
            };
            Application.Run(okno);
        }
    }
}
