/*
 * Modal warning box with a system icon, a title, a message and an OK button. The static Ostrzegaj
 * method picks the icon, builds and fills the dialog, shows it over the owner window and disposes
 * of both the dialog and the bitmap once it is closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SterownikFiskalizacjiDorriNia
{
    public partial class OstrzezenieDialog : Form
    {
        public OstrzezenieDialog()
        {
            InitializeComponent();
        }

        /// <summary>
        /// MessageBoxIcon aliases share values, so Warning falls into the Exclamation case,
        /// Information into Asterisk, and Error and Stop into Hand.
        /// </summary>
        public static void Ostrzegaj(string wiadomosc, string tytul, MessageBoxIcon ikona, IWin32Window wlasciciel)
        {
            Image bitmapa = null;
            switch (ikona)
            {
                case MessageBoxIcon.Exclamation:
                    bitmapa = SystemIcons.Exclamation.ToBitmap();
                    break;
                case MessageBoxIcon.Asterisk:
                    bitmapa = SystemIcons.Information.ToBitmap();
                    break;
                case MessageBoxIcon.Question:
                    bitmapa = SystemIcons.Question.ToBitmap();
                    break;
                case MessageBoxIcon.Hand:
                    bitmapa = SystemIcons.Error.ToBitmap();
                    break;
                // Any other value, including None, still shows an icon: SystemIcons.Hand.
                default :
                    bitmapa = SystemIcons.Hand.ToBitmap();
                    break;

            }
            OstrzezenieDialog dialog = new OstrzezenieDialog();
            dialog.UstawIkone(bitmapa);
            dialog.UstawTytul(tytul);
            dialog.UstawWiadomosc(wiadomosc);
            // ShowDialog blocks until the user closes the dialog, so the dialog and bitmap are
            // disposed only after they are no longer shown; the bitmap goes last because the
            // picture box refers to it.
            dialog.ShowDialog(wlasciciel);
            dialog.Dispose();
            bitmapa.Dispose();
        }

        public void UstawIkone(Image ikona)
        {
            pb_Ikona.Image = ikona;
        }

        public void UstawTytul(string tytul)
        {
            Text = tytul;
        }

        public void UstawWiadomosc(string wiadomosc)
        {
            lb_Wiadomosc.Text = wiadomosc;
        }

        private void bt_OK_Click(object sender, EventArgs e)
        {
            // Setting DialogResult on a modal form closes it, which returns control to ShowDialog
            // in Ostrzegaj.
            DialogResult = DialogResult.OK;
        }
    }
}
