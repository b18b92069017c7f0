/*
 * Checks that settings survive a restart. Values written with AppSettingManager, or saved from a
 * form by btzapiszsql_Click, reappear in the controls of a new form after Form1_Load. Settings
 * never written show their designer defaults, and a value saved as empty stays empty instead of
 * falling back to the default.
 */
using System;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FTP_upload.Tests
{
    public class UstawieniaTesty : TestFormularza
    {
        [Fact]
        public void Start_pokazuje_zapisane_ustawienia_a_bez_nich_domyslne()
        {
            // The file list is stored comma-separated with a trailing comma. Loading yields two
            // items, so the empty last piece is dropped.
            AppSettingManager.SetApplicationSettingActual("pliki_s", "/brak/a.txt,/brak/b.txt,");
            AppSettingManager.SetApplicationSettingActual("opis_s", "Biuro");
            AppSettingManager.SetApplicationSettingActual("raport_s", "True");

            using (Form1 formularz = Uruchomiony())
            {
                Assert.Equal(new[] { "/brak/a.txt", "/brak/b.txt" }, Pole<ListBox>(formularz, "lbPliki").Items.Cast<string>());
                Assert.Equal("Biuro", Pole<TextBox>(formularz, "txtOpis").Text);
                Assert.True(Pole<CheckBox>(formularz, "chkraport").Checked);
                // These four settings were never written, so the controls show the designer
                // defaults.
                Assert.Equal("c:\\kopiasql", Pole<TextBox>(formularz, "txtsqlkatalog").Text);
                Assert.False(Pole<CheckBox>(formularz, "pasiv").Checked);
                Assert.Equal("25", Pole<TextBox>(formularz, "txtport").Text);
                Assert.Equal(1, Pole<NumericUpDown>(formularz, "dniUpDown").Value);
            }
        }

        [Fact]
        public void Zapisz_zachowuje_pola_do_nastepnego_startu()
        {
            // A fixed folder name under the temp path; it only has to come back unchanged in
            // txtsqlkatalog.
            string katalog = Path.Combine(Path.GetTempPath(), "kopiasql_test");
            using (Form1 formularz = new Form1())
            {
                Pole<ListBox>(formularz, "lbPliki").Items.Add("/brak/c.txt");
                Pole<ListBox>(formularz, "lbsqlbazy").Items.AddRange(new object[] { "sklep", "kadry" });
                Pole<TextBox>(formularz, "txtUzytkownik").Text = "klient";
                Pole<TextBox>(formularz, "txtHaslo").Text = "tajne";
                Pole<TextBox>(formularz, "txtOpis").Text = "Serwerownia";
                Pole<CheckBox>(formularz, "pasiv").Checked = true;
                Pole<CheckBox>(formularz, "chkraport").Checked = true;
                Pole<TextBox>(formularz, "txtemailsend").Text = "jan@example.org";
                Pole<TextBox>(formularz, "txtport").Text = "587";
                Pole<NumericUpDown>(formularz, "dniUpDown").Value = 7;
                // Only the time of day is compared later, so the date part does not matter.
                Pole<DateTimePicker>(formularz, "czas_dlaHarWind").Value = new DateTime(2020, 5, 4, 21, 45, 0);
                Pole<TextBox>(formularz, "txtuser_r").Text = "admin";
                Pole<TextBox>(formularz, "txtpass_r").Text = "h4slo";
                Pole<CheckBox>(formularz, "chharmonogramwindows").Checked = true;
                Pole<TextBox>(formularz, "txtsqlkatalog").Text = katalog;
                Pole<TextBox>(formularz, "txtsqlserwer").Text = "localhost";
                Pole<TextBox>(formularz, "txtsqllogin").Text = "sa";
                Pole<TextBox>(formularz, "txtsqlhaslo").Text = "haslo";
                // btzapiszsql_Click saves every field set above, not only the SQL ones, as the
                // checks after restart show.
                Kliknij(formularz, "btzapiszsql_Click");
            }

            using (Form1 formularz = Uruchomiony())
            {
                Assert.Equal(new[] { "/brak/c.txt" }, Pole<ListBox>(formularz, "lbPliki").Items.Cast<string>());
                Assert.Equal(new[] { "sklep", "kadry" }, Pole<ListBox>(formularz, "lbsqlbazy").Items.Cast<string>());
                Assert.Equal("klient", Pole<TextBox>(formularz, "txtUzytkownik").Text);
                Assert.Equal("tajne", Pole<TextBox>(formularz, "txtHaslo").Text);
                Assert.Equal("Serwerownia", Pole<TextBox>(formularz, "txtOpis").Text);
                Assert.True(Pole<CheckBox>(formularz, "pasiv").Checked);
                Assert.True(Pole<CheckBox>(formularz, "chkraport").Checked);
                Assert.Equal("jan@example.org", Pole<TextBox>(formularz, "txtemailsend").Text);
                Assert.Equal("587", Pole<TextBox>(formularz, "txtport").Text);
                Assert.Equal(7, Pole<NumericUpDown>(formularz, "dniUpDown").Value);
                // Compared as HH:mm, so only hours and minutes must be kept.
                Assert.Equal("21:45", Pole<DateTimePicker>(formularz, "czas_dlaHarWind").Value.ToString("HH:mm"));
                Assert.Equal("admin", Pole<TextBox>(formularz, "txtuser_r").Text);
                Assert.Equal("h4slo", Pole<TextBox>(formularz, "txtpass_r").Text);
                Assert.True(Pole<CheckBox>(formularz, "chharmonogramwindows").Checked);
                Assert.Equal(katalog, Pole<TextBox>(formularz, "txtsqlkatalog").Text);
                Assert.Equal("localhost", Pole<TextBox>(formularz, "txtsqlserwer").Text);
                Assert.Equal("sa", Pole<TextBox>(formularz, "txtsqllogin").Text);
                Assert.Equal("haslo", Pole<TextBox>(formularz, "txtsqlhaslo").Text);
                // This box was never checked before saving, so it must still be unchecked after
                // the restart.
                Assert.False(Pole<CheckBox>(formularz, "chsqllogowaniewindows").Checked);
            }
        }

        [Fact]
        public void Pusta_wartosc_zostaje_pusta_zamiast_domyslnej()
        {
            // Saving "" creates a value node with empty text. Get then returns "", because only a
            // missing node falls back to the default.
            AppSettingManager.SetApplicationSettingActual("sqlkatalog_s", "");

            Assert.Equal("", AppSettingManager.GetApplicationSettingActual("sqlkatalog_s"));
        }
    }
}
