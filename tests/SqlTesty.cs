/*
 * Drives the SQL part of Form1 against a local server reached with the sa login. The tests list
 * the server's databases, build and edit the list of databases to archive, and check that each
 * archived .bak.gz decompresses to exactly the bytes of that database's file in stubs/dane/sql.
 * The last test checks that a failure on one database or file gives a message box and the loop
 * goes on to the next database.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace FTP_upload.Tests
{
    // SQL Server przez stand-in z stubs/sql: localhost, login sa / haslo, bazy w stubs/dane/sql
    public class SqlTesty : TestFormularza
    {
        static Form1 Polaczony()
        {
            Form1 formularz = new Form1();
            Pole<TextBox>(formularz, "txtsqlserwer").Text = "localhost";
            Pole<TextBox>(formularz, "txtsqllogin").Text = "sa";
            Pole<TextBox>(formularz, "txtsqlhaslo").Text = "haslo";
            return formularz;
        }

        [Fact]
        public void Pokaz_Bazy_SQL_wypisuje_bazy_serwera()
        {
            // Expected output is every database file name in ordinal order, each followed by CRLF.
            string[] bazy = Directory.GetFiles(Path.Combine(Stuby, "dane", "sql")).Select(Path.GetFileName).OrderBy(n => n, StringComparer.Ordinal).ToArray();
            using (Form1 formularz = Polaczony())
            {
                Kliknij(formularz, "btsqlsprawdz_Click");

                Assert.Equal(string.Concat(bazy.Select(b => b + "\r\n")), Pole<TextBox>(formularz, "tbsqlbazyodczyt").Text);
            }
        }

        [Fact]
        public void Archiwizacja_SQL_robi_bak_gz_kazdej_bazy_z_listy()
        {
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (Form1 formularz = Polaczony())
            {
                ListBox lista = Pole<ListBox>(formularz, "lbsqlbazy");
                TextBox nowa = Pole<TextBox>(formularz, "txtaddbaza");
                foreach (string baza in new[] { "sklep", "zbedna", "kadry" })
                {
                    nowa.Text = baza;
                    Kliknij(formularz, "btaddbaza_Click");
                }
                // After each add the input box is cleared.
                Assert.Equal("", nowa.Text);
                lista.SelectedIndex = 1;
                // A double click removes the selected entry, zbedna at index 1, and leaves the
                // other two in order.
                Kliknij(formularz, "lbsqlbazy_MouseDoubleClick", new MouseEventArgs(MouseButtons.Left, 2, 10, 5, 0));
                Assert.Equal(new[] { "sklep", "kadry" }, lista.Items.Cast<string>());
                Pole<TextBox>(formularz, "txtsqlkatalog").Text = katalog;

                Kliknij(formularz, "btsql_wykonajarchiwizace_Click");
            }

            foreach (string baza in new[] { "sklep", "kadry" })
            {
                // The path is built with a backslash to match how the archive names are expected
                // on disk.
                using (GZipStream gz = new GZipStream(File.OpenRead(katalog + "\\" + baza + ".bak.gz"), CompressionMode.Decompress))
                using (MemoryStream kopia = new MemoryStream())
                {
                    gz.CopyTo(kopia);
                    Assert.Equal(File.ReadAllBytes(Path.Combine(Stuby, "dane", "sql", baza)), kopia.ToArray());
                }
                // The uncompressed .bak must not remain after compression.
                Assert.False(File.Exists(katalog + "\\" + baza + ".bak"));
            }
        }

        [Fact]
        public void Blad_bazy_lub_pliku_daje_komunikat_a_archiwizacja_idzie_dalej()
        {
            string katalog = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            List<string> komunikaty;
            // kadry.bak.gz otwarty gdzie indziej (IOException), w miejscu sklep.bak.gz katalog (brak dostępu)
            Directory.CreateDirectory(katalog + "\\sklep.bak.gz");
            using (new FileStream(katalog + "\\kadry.bak.gz", FileMode.Create, FileAccess.Write, FileShare.None))
            {
                komunikaty = Komunikaty(() =>
                {
                    using (Form1 formularz = Polaczony())
                    {
                        // The order brak, kadry, sklep fixes the order of the three messages that
                        // are checked below.
                        Pole<ListBox>(formularz, "lbsqlbazy").Items.AddRange(new object[] { "brak", "kadry", "sklep" });
                        Pole<TextBox>(formularz, "txtsqlkatalog").Text = katalog;

                        Kliknij(formularz, "btsql_wykonajarchiwizace_Click");
                    }
                });
            }

            // One message per database shows that the loop did not stop at the first error.
            Assert.Equal(3, komunikaty.Count);
            Assert.StartsWith("Błąd: Database 'brak' does not exist.", komunikaty[0]);
            Assert.All(komunikaty, k => Assert.StartsWith("Błąd: ", k));
            Assert.Contains("kadry.bak.gz", komunikaty[1]);
            Assert.Contains("sklep.bak.gz", komunikaty[2]);
        }
    }
}
