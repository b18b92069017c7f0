/*
 * Reads and writes single string values in the FTP_upload.Properties.Settings section of the
 * program's own .config file, loading the file from disk again on every call.
 * InitAppSettingManager must run first to set the path. Get falls back to the designer default
 * when no value node exists, and Set adds a missing setting element before saving the whole
 * document.
 */
using System;
using System.Xml;

namespace FTP_upload
{
    // ustawienia aplikacji (applicationSettings) czytane i zapisywane wprost w pliku FTP_upload.exe.config
    public static class AppSettingManager
    {
        /// <summary>
        /// Full path of the .config file; it stays null until InitAppSettingManager runs.
        /// </summary>
        static string plikConfig;

        public static void InitAppSettingManager()
        {
            // CodeBase is a file URI, and LocalPath turns it into a disk path, so
            // C:\app\FTP_upload.exe becomes C:\app\FTP_upload.exe.config.
            plikConfig = new Uri(typeof(AppSettingManager).Assembly.CodeBase).LocalPath + ".config";
        }

        static XmlNode sekcja()
        {
            XmlDocument dokument = new XmlDocument();
            dokument.Load(plikConfig);
            return dokument.SelectSingleNode("/configuration/applicationSettings/FTP_upload.Properties.Settings");
        }

        public static string GetApplicationSettingActual(string nazwa)
        {
            XmlNode wartosc = sekcja().SelectSingleNode("setting[@name='" + nazwa + "']/value");
            // Only a missing value node counts as unset, so a stored empty value comes back as ""
            // and not as the default.
            if (wartosc == null)
            {
                return (string)Properties.Settings.Default.Properties[nazwa].DefaultValue;
            }
            return wartosc.InnerText;
        }

        public static void SetApplicationSettingActual(string nazwa, string wartosc)
        {
            XmlNode ustawienia = sekcja();
            XmlNode ustawienie = ustawienia.SelectSingleNode("setting[@name='" + nazwa + "']");
            if (ustawienie == null)
            {
                XmlElement nowe = ustawienia.OwnerDocument.CreateElement("setting");
                nowe.SetAttribute("name", nazwa);
                nowe.SetAttribute("serializeAs", "String");
                nowe.AppendChild(ustawienia.OwnerDocument.CreateElement("value"));
                ustawienie = ustawienia.AppendChild(nowe);
            }
            // The indexer returns the first child element named value.
            ustawienie["value"].InnerText = wartosc;
            ustawienia.OwnerDocument.Save(plikConfig);
        }
    }
}
