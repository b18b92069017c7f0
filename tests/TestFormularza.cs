using System;
using System.IO;
using System.Reflection;
using System.Xml;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FTP_upload.Tests
{
    // każdy test zaczyna od pliku FTP_upload.exe.config bez zapisanych ustawień, w katalogu programu
    public abstract class TestFormularza
    {
        protected static readonly string Katalog = Path.GetDirectoryName(new Uri(typeof(Form1).Assembly.CodeBase).LocalPath);
        protected static readonly string Stuby = Path.GetFullPath(Path.Combine(Katalog, "..", "..", "..", "..", "stubs"));
        const BindingFlags Prywatne = BindingFlags.NonPublic | BindingFlags.Instance;

        protected TestFormularza()
        {
            string plik = Path.Combine(Katalog, "FTP_upload.exe.config");
            XmlDocument dokument = new XmlDocument();
            dokument.Load(plik);
            dokument.SelectSingleNode("//FTP_upload.Properties.Settings").RemoveAll();
            dokument.Save(plik);
            Environment.CurrentDirectory = Katalog;
            AppSettingManager.InitAppSettingManager();
        }

        protected static T Pole<T>(Form1 formularz, string nazwa)
        {
            return (T)typeof(Form1).GetField(nazwa, Prywatne).GetValue(formularz);
        }

        protected static void Kliknij(Form1 formularz, string zdarzenie, EventArgs argumenty = null)
        {
            typeof(Form1).GetMethod(zdarzenie, Prywatne).Invoke(formularz, new object[] { formularz, argumenty ?? EventArgs.Empty });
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
