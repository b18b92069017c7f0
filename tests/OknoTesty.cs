/*
 * Tests list editing and tray behaviour of Form1 by setting its private controls and invoking its
 * private handlers through the reflection helpers. The first test also checks that the stored file
 * list is emptied together with the list box.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FTP_upload.Tests
{
    public class OknoTesty : TestFormularza
    {
        [Fact]
        public void Dwuklik_usuwa_plik_a_Wyczysc_liste_czysci_liste_i_zapis()
        {
            using (Form1 formularz = new Form1())
            {
                ListBox pliki = Pole<ListBox>(formularz, "lbPliki");
                pliki.Items.AddRange(new object[] { "/brak/a.txt", "/brak/b.txt" });
                // The list is saved first, so the check at the end proves that clearing also
                // empties the stored pliki_s value, not just the list box.
                Kliknij(formularz, "zapisz_Click");
                pliki.SelectedIndex = 0;
                // A double click removes the selected item, here index 0; the paths need not
                // exist.
                Kliknij(formularz, "lbPliki_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 5, 0));
                Assert.Equal(new[] { "/brak/b.txt" }, pliki.Items.Cast<string>());

                Kliknij(formularz, "czyscliste_Click");

                Assert.Empty(pliki.Items);
                // An empty string, not the default, shows that the value was saved as empty.
                Assert.Equal("", AppSettingManager.GetApplicationSettingActual("pliki_s"));
            }
        }

        [Fact]
        public void Zamknij_Okno_chowa_do_zasobnika_a_klik_ikony_przywraca()
        {
            using (Form1 formularz = new Form1())
            {
                // bez przebiegu automatycznego, który Form1_Load robi z argumentami hosta testów
                formularz.Load -= (EventHandler)Delegate.CreateDelegate(typeof(EventHandler), formularz, "Form1_Load");
                // The form must be shown, so that hiding it to the tray can be observed through
                // Visible.
                formularz.Show();
                NotifyIcon ikona = Pole<NotifyIcon>(formularz, "notifyIcon1");

                Kliknij(formularz, "btZamknijOkno_Click");
                Assert.False(formularz.Visible);
                Assert.True(ikona.Visible);

                // A left click on the tray icon restores the window in Normal state and hides the
                // icon again.
                Kliknij(formularz, "notifyIcon1_MouseClick", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                Assert.True(formularz.Visible);
                Assert.Equal(FormWindowState.Normal, formularz.WindowState);
                Assert.False(ikona.Visible);
            }
        }
    }
}
