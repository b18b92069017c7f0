/*
 * Base class for the form tests. Its constructor empties the stored settings section in the
 * program's .config, sets the working directory and points AppSettingManager at that file. The
 * helpers read Form1's private fields and invoke its private handlers through reflection, collect
 * the text of message boxes shown during an action, and run Form1_Load. Parallel runs are turned
 * off because every test shares that single config file and the process working directory.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FTP_upload.Tests
{
    // każdy test zaczyna od pliku FTP_upload.exe.config bez zapisanych ustawień, w katalogu programu
    public abstract class TestFormularza
    {
        protected static readonly string Katalog = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
        /// <summary>
        /// The stubs folder lies four levels above the program directory.
        /// </summary>
        protected static readonly string Stuby = Path.GetFullPath(Path.Combine(Katalog, "..", "..", "..", "..", "stubs"));
        protected const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        protected TestFormularza()
        {
            string plik = Path.Combine(Katalog, "FTP_upload.exe.config");
            XmlDocument dokument = new XmlDocument();
            dokument.Load(plik);
            // RemoveAll drops every child and attribute of the section, so each Get returns its
            // designer default until something is set.
            dokument.SelectSingleNode("//FTP_upload.Properties.Settings").RemoveAll();
            dokument.Save(plik);
            Environment.CurrentDirectory = Katalog;
            // Runs after the reset, so the manager's path points at the freshly emptied file.
            AppSettingManager.InitAppSettingManager();
        }

        protected static T Pole<T>(Form1 formularz, string nazwa)
        {
            return (T)typeof(Form1).GetField(nazwa, Prywatne).GetValue(formularz);
        }

        protected static void Kliknij(Form1 formularz, string zdarzenie, EventArgs argumenty = null)
        {
            // The form itself is passed as sender, and a missing argument becomes EventArgs.Empty.
            typeof(Form1).GetMethod(zdarzenie, Prywatne).Invoke(formularz, new object[] { formularz, argumenty ?? EventArgs.Empty });
        }

        // zamyka okna komunikatów (MessageBox) pokazane w czasie akcji i zwraca ich treść; akcja idzie na nowym wątku,
        // bo na wątku, na którym przebieg automatyczny zrobił Application.Exit, komunikat zamyka się sam od razu
        protected static List<string> Komunikaty(Action akcja)
        {
            List<string> teksty = new List<string>();
            Exception blad = null;
            Thread watek = new Thread(() =>
            {
                // A Windows Forms timer ticks through the message loop that a modal message box
                // runs, so it can close the boxes while akcja is blocked inside MessageBox.Show.
                using (System.Windows.Forms.Timer zegar = new System.Windows.Forms.Timer { Interval = 200 })
                {
                    zegar.Tick += delegate
                    {
                        foreach (Form okno in Application.OpenForms.Cast<Form>().Where(o => o.GetType().Name == "MessageBoxForm").ToList())
                        {
                            // The text is read from the private msgbox_text field of the
                            // MessageBoxForm before the box is closed.
                            teksty.Add((string)okno.GetType().GetField("msgbox_text", Prywatne).GetValue(okno));
                            okno.Close();
                        }
                    };
                    zegar.Start();
                    try
                    {
                        akcja();
                    }
                    catch (Exception wyjatek)
                    {
                        blad = wyjatek;
                    }
                }
            });
            watek.Start();
            watek.Join();
            // An exception on the worker thread would not fail the test by itself, so it is
            // captured and asserted null here after Join.
            Assert.Null(blad);
            return teksty;
        }

        // Form1_Load widzi argumenty hosta testów i robi też przebieg automatyczny (archiwizacja, wysyłka, Application.Exit)
        protected static Form1 Uruchomiony()
        {
            Form1 formularz = new Form1();
            Kliknij(formularz, "Form1_Load");
            return formularz;
        }
    }
}
