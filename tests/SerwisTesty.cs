/*
 * Exercises the upload path against local servers. Temp files with random content are put in the
 * form's list and sent by btnZaladuj_Click. Each is then compared byte for byte with the copy the
 * FTP server stored in a folder named after today's weekday. Mail reports are read back from the
 * stubs mail folder. A small FTP server written here covers a STOR refused after the transfer. The
 * last test runs the program as a separate process with the auto argument and checks the files and
 * the report it leaves behind.
 */
using System;
using System.Diagnostics;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FTP_upload.Tests
{
    // serwis kopii przez stand-iny z stubs/: strona www, FTP (klient / haslo), SMTP na porcie 2525
    public class SerwisTesty : TestFormularza
    {
        static string NowyPlik()
        {
            // A Guid name keeps files from different tests apart. At 3000 bytes each, the report
            // prints 3000/1048576 = 0.0029 MB per file.
            string plik = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N") + ".dat");
            byte[] dane = new byte[3000];
            new Random().NextBytes(dane);
            File.WriteAllBytes(plik, dane);
            return plik;
        }

        static string NaSerwerze(string plik)
        {
            // DayOfWeek.ToString gives the English weekday name, such as Monday, which the server
            // uses as the folder name.
            return Path.Combine(Stuby, "dane", "ftp", DateTime.Today.DayOfWeek.ToString(), Path.GetFileName(plik));
        }

        // nagłówki i treść (base64) wiadomości, której temat zawiera znacznik
        static string[] Raport(string znacznik)
        {
            // Single throws if no message, or more than one, carries the marker, which is why each
            // test tags its report with a fresh Guid.
            string tekst = Directory.GetFiles(Path.Combine(Stuby, "dane", "poczta", "new")).Select(File.ReadAllText).Single(t => t.Contains(znacznik));
            // The headers end at the first blank line. The header part keeps its trailing \n, so
            // asserts can match whole header lines. For "To: a\n\nQUJD", granica is 5, the headers
            // are "To: a\n" and the body decodes from QUJD to ABC.
            int granica = tekst.IndexOf("\n\n");
            return new[] { tekst.Substring(0, granica + 1), Encoding.UTF8.GetString(Convert.FromBase64String(tekst.Substring(granica + 2))) };
        }

        static Form1 DoWysylki(string uzytkownik, string haslo, params string[] pliki)
        {
            // The caller's using block owns the form and disposes of it.
            Form1 formularz = new Form1();
            Pole<ListBox>(formularz, "lbPliki").Items.AddRange(pliki);
            Pole<TextBox>(formularz, "txtUzytkownik").Text = uzytkownik;
            Pole<TextBox>(formularz, "txtHaslo").Text = haslo;
            return formularz;
        }

        // serwer FTP, który przyjmuje dane pliku, a po nich odmawia jego zapisu (552)
        static int SerwerOdmawiajacy()
        {
            // Port 0 lets the system pick free ports. The data listener is only started when PASV
            // arrives.
            TcpListener serwer = new TcpListener(IPAddress.Loopback, 0), dane = new TcpListener(IPAddress.Loopback, 0);
            serwer.Start();
            // Serves a single control session on a background thread, so the thread does not keep
            // the test process alive.
            new Thread(() =>
            {
                using (TcpClient klient = serwer.AcceptTcpClient())
                using (StreamReader czytaj = new StreamReader(klient.GetStream()))
                using (StreamWriter pisz = new StreamWriter(klient.GetStream()) { AutoFlush = true, NewLine = "\r\n" })
                {
                    pisz.WriteLine("220 ok");
                    string polecenie;
                    while ((polecenie = czytaj.ReadLine()) != null && !polecenie.StartsWith("QUIT"))
                    {
                        if (polecenie.StartsWith("USER"))
                            pisz.WriteLine("331 haslo");
                        else if (polecenie.StartsWith("PASV"))
                        {
                            dane.Start();
                            int port = ((IPEndPoint)dane.LocalEndpoint).Port;
                            // The port goes out as two bytes, p1*256+p2. For example, 50000 is
                            // sent as 195,80.
                            pisz.WriteLine("227 Entering Passive Mode (127,0,0,1," + port / 256 + "," + port % 256 + ")");
                        }
                        else if (polecenie.StartsWith("STOR"))
                        {
                            pisz.WriteLine("150 ok");
                            using (TcpClient polaczenie = dane.AcceptTcpClient())
                            {
                                // All uploaded bytes are read until the client closes the data
                                // connection, so the 552 reply arrives only after the transfer has
                                // finished.
                                polaczenie.GetStream().CopyTo(Stream.Null);
                            }
                            pisz.WriteLine("552 Exceeded storage allocation");
                        }
                        else
                            pisz.WriteLine(polecenie.StartsWith("PASS") ? "230 ok" : "200 ok");
                    }
                }
                serwer.Stop();
            }) { IsBackground = true }.Start();
            return ((IPEndPoint)serwer.LocalEndpoint).Port;
        }

        [Fact]
        public void Start_pobiera_adres_FTP_i_komunikat_serwisu()
        {
            using (Form1 formularz = new Form1())
            {
                // Constructing the form already fetches the FTP server address and the service
                // message, so no handler is invoked here.
                Assert.Equal("Poprawnie ustanowiono Nr Serwera FTP", Pole<Label>(formularz, "label15").Text);
                Assert.Equal(Color.Green, Pole<Label>(formularz, "label15").ForeColor);
                Assert.Equal(File.ReadAllText(Path.Combine(Stuby, "www", "!ustawienia", "f998", "info.txt")), Pole<TextBox>(formularz, "txtwynik").Text);
            }
        }

        [Fact]
        public void Wyslij_dane_na_FTP_laduje_pliki_do_folderu_dnia()
        {
            string pierwszy = NowyPlik(), drugi = NowyPlik();
            using (Form1 formularz = DoWysylki("klient", "haslo", pierwszy, drugi))
            {
                // Unchecked pasiv makes this upload run in active mode; the auto-run test below
                // uses passive mode.
                Pole<CheckBox>(formularz, "pasiv").Checked = false;

                Kliknij(formularz, "btnZaladuj_Click");

                string wynik = Pole<TextBox>(formularz, "txtwynik").Text;
                foreach (string plik in new[] { pierwszy, drugi })
                {
                    Assert.Equal(File.ReadAllBytes(plik), File.ReadAllBytes(NaSerwerze(plik)));
                    // 3000/(1024*1024) = 0.002861 is formatted to four decimals as 0.0029.
                    Assert.Contains("Wysłano " + plik + " wielkość pliku: " + string.Format("{0:0.0000}", 3000.0 / (1024 * 1024)) + "MB", wynik);
                }
                // The declared total covers both files: 6000 bytes gives 0.0057 MB.
                Assert.Contains("Ilość ZADEKLAROWANYCH danych: " + string.Format("{0:0.0000}", 6000.0 / (1024 * 1024)) + "MB", wynik);
            }
        }

        [Fact]
        public void Zle_haslo_lub_odmowa_zapisu_FTP_daje_wiersz_bledu_pliku()
        {
            string plik = NowyPlik();
            using (Form1 formularz = DoWysylki("klient", "zle", plik))
            {
                Kliknij(formularz, "btnZaladuj_Click");

                // A wrong FTP password yields the Błąd 2 line, and nothing is stored on the
                // server.
                Assert.Contains("NIE WYSŁANO PLIKU / Błąd 2 : ", Pole<TextBox>(formularz, "txtwynik").Text);
                Assert.False(File.Exists(NaSerwerze(plik)));
            }

            using (Form1 formularz = DoWysylki("klient", "haslo", plik))
            {
                // Replaces the private server address with host:port of the refusing server, so
                // this upload goes there instead.
                typeof(Form1).GetField("ftpnr", Prywatne).SetValue(formularz, "127.0.0.1:" + SerwerOdmawiajacy());

                Kliknij(formularz, "btnZaladuj_Click");

                string wynik = Pole<TextBox>(formularz, "txtwynik").Text;
                // The 552 reply after the data is sent surfaces as Błąd 1b carrying the
                // WebException text, and no success line for that step is written.
                Assert.Contains("NIE WYSŁANO PLIKU / Błąd 1b: The remote server returned an error: (552)", wynik);
                Assert.DoesNotContain("OK 1b", wynik);
            }
        }

        [Fact]
        public void Raport_idzie_do_adresata_tylko_z_Wysylaj_potwierdzenia()
        {
            string zPotwierdzeniem = Guid.NewGuid().ToString("N"), bezPotwierdzenia = Guid.NewGuid().ToString("N");
            using (Form1 formularz = DoWysylki("klient", "haslo"))
            {
                CheckBox potwierdzenia = Pole<CheckBox>(formularz, "chkraport");
                TextBox email = Pole<TextBox>(formularz, "txtemailsend");
                Pole<TextBox>(formularz, "txtport").Text = "2525";
                email.Text = "jan@example.org";
                // Checking chkraport enables the address box, and unchecking it below disables the
                // box again.
                potwierdzenia.Checked = true;
                Assert.True(email.Enabled);
                Pole<TextBox>(formularz, "txtOpis").Text = zPotwierdzeniem;
                Kliknij(formularz, "btnZaladuj_Click");

                potwierdzenia.Checked = false;
                Assert.False(email.Enabled);
                Pole<TextBox>(formularz, "txtOpis").Text = bezPotwierdzenia;
                // The second upload still sends a report, but only to the fixed report address,
                // which the last asserts check.
                Kliknij(formularz, "btnZaladuj_Click");
            }

            string[] raport = Raport(zPotwierdzeniem);
            Assert.Contains("To: jan@example.org\n", raport[0]);
            // X-RcptTo lists the actual envelope recipients, so it shows who the report really
            // went to, beyond the To header.
            Assert.Contains("X-RcptTo: jan@example.org, reports@backupservice.example\n", raport[0]);
            Assert.Contains("--Koniec wysyłania--", raport[1]);
            Assert.Contains("Potwierdzenie wysłano na adres: jan@example.org opis: " + zPotwierdzeniem, raport[1]);
            raport = Raport(bezPotwierdzenia);
            Assert.DoesNotContain("jan@example.org", raport[0]);
            Assert.Contains("X-RcptTo: reports@backupservice.example\n", raport[0]);
        }

        [Fact]
        public void Program_z_argumentem_auto_wysyla_zapisane_pliki_i_raport_i_sam_konczy()
        {
            string znacznik = Guid.NewGuid().ToString("N"), plik = NowyPlik();
            using (Form1 formularz = DoWysylki("klient", "haslo", plik))
            {
                Pole<CheckBox>(formularz, "pasiv").Checked = true;
                Pole<TextBox>(formularz, "txtport").Text = "2525";
                Pole<TextBox>(formularz, "txtOpis").Text = znacznik;
                // Saving writes the fields to the .config file, which the separate process reads
                // at start.
                Kliknij(formularz, "zapisz_Click");
            }

            // Runs the built exe under mono in the program directory. It must finish by itself
            // within 120 seconds with exit code 0.
            using (Process program = Process.Start(new ProcessStartInfo("mono", "FTP_upload.exe auto") { WorkingDirectory = Katalog, UseShellExecute = false }))
            {
                Assert.True(program.WaitForExit(120000));
                Assert.Equal(0, program.ExitCode);
            }
            Assert.Equal(File.ReadAllBytes(plik), File.ReadAllBytes(NaSerwerze(plik)));
            Assert.Contains("Wysłano " + plik, Raport(znacznik)[1]);
        }
    }
}
