/*
 * Checks that adding and then removing the scheduled task from the form shows up in the tasks file
 * under stubs/dane. Each step polls that file until it holds the expected lines, because the
 * change is made by a separate command.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace FTP_upload.Tests
{
    // cmd.exe z schtasks przez stand-in z stubs/bin, który trzyma zadania w stubs/dane/zadania.txt
    public class HarmonogramTesty : TestFormularza
    {
        static readonly string Plik = Path.Combine(Stuby, "dane", "zadania.txt");

        /// <summary>
        /// Rereads the tasks file until the condition holds or 15 seconds pass, then returns the
        /// last lines read, so a failed assert shows what the file actually held. A missing file
        /// counts as no tasks.
        /// </summary>
        static string[] ZadaniaGdy(Func<string[], bool> warunek)
        {
            Stopwatch czas = Stopwatch.StartNew();
            string[] zadania = new string[0];
            while (czas.Elapsed.TotalSeconds < 15)
            {
                zadania = File.Exists(Plik) ? File.ReadAllLines(Plik) : new string[0];
                if (warunek(zadania))
                {
                    break;
                }
                Thread.Sleep(200);
            }
            return zadania;
        }

        [Fact]
        public void Dodaj_Harmonogram_zapisuje_zadanie_a_Usun_je_usuwa()
        {
            // The test starts without the file, so only tasks added here are seen; File.Delete
            // does nothing when the file is missing.
            File.Delete(Plik);
            using (Form1 formularz = new Form1())
            {
                Pole<TextBox>(formularz, "txtuser_r").Text = "admin";
                Pole<TextBox>(formularz, "txtpass_r").Text = "tajne";
                Pole<NumericUpDown>(formularz, "dniUpDown").Value = 3;
                Pole<DateTimePicker>(formularz, "czas_dlaHarWind").Value = new DateTime(2020, 1, 1, 22, 15, 0);
                // The expected line is tab-separated: task name, user, days, time, then the quoted
                // exe path and the auto argument.
                string zadanie = "ValraNex_FTP\tadmin\t3\t22:15:00\t\"" + Application.ExecutablePath + "\" \"auto\"";

                Kliknij(formularz, "btaddharmonogram_Click");
                Assert.Equal(new[] { zadanie }, ZadaniaGdy(z => z.Length == 1 && z[0] == zadanie));

                Kliknij(formularz, "btdelharmonogram_Click");
                Assert.Empty(ZadaniaGdy(z => z.Length == 0));
            }
        }
    }
}
