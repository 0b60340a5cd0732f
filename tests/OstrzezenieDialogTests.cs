/*
 * Shows the warning dialog and, while it runs modally, inspects and closes it from a WinForms
 * timer. The timer ticks on the UI thread inside the dialog's message loop.
 */
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace SterownikFiskalizacjiDorriNia.Tests
{
    public class OstrzezenieDialogTests
    {
        [Theory]
        [InlineData(MessageBoxIcon.Warning)]
        [InlineData(MessageBoxIcon.None)]
        public void PokazujeTytulWiadomoscIkoneIZamykaSiePoOK(MessageBoxIcon ikona)
        {
            OstrzezenieDialog dialog = null;
            string tytul = null;
            string wiadomosc = null;
            bool maIkone = false;
            Timer timer = new Timer();
            timer.Interval = 100;
            timer.Tick += delegate
            {
                // Once the dialog has been found, later ticks do nothing, so the button is clicked
                // only once.
                if (dialog != null)
                    return;
                foreach (Form okno in Application.OpenForms)
                    dialog = dialog ?? okno as OstrzezenieDialog;
                if (dialog == null)
                    return;
                tytul = dialog.Text;
                // Single requires the dialog to have exactly one label, one picture box and one
                // button.
                wiadomosc = dialog.Controls.OfType<Label>().Single().Text;
                maIkone = dialog.Controls.OfType<PictureBox>().Single().Image != null;
                dialog.Controls.OfType<Button>().Single().PerformClick();
            };
            timer.Start();

            OstrzezenieDialog.Ostrzegaj("Plik ustawień jest uszkodzony", "Uwaga", ikona, null);
            timer.Dispose();

            Assert.NotNull(dialog);
            Assert.Equal("Uwaga", tytul);
            Assert.Equal("Plik ustawień jest uszkodzony", wiadomosc);
            // An image is expected even when MessageBoxIcon.None is passed.
            Assert.True(maIkone);
            Assert.Equal(DialogResult.OK, dialog.DialogResult);
        }
    }
}
