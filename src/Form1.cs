/*
 * Backs up the listed SQL Server databases to gzip files, uploads the files listed in lbPliki to
 * an FTP server and mails a report of the run, all from the WinForms window built in the designer
 * part. The constructor fetches the FTP host and a notice text over HTTPS into fields. Form1_Load
 * restores every setting through AppSettingManager and, when any command-line argument is present,
 * runs the backup, then the upload, then exits. zaladuj reads ftpnr and infozwww and ends by
 * calling wyslij, which mails the accumulated txtwynik text. zapisz_application is the one place
 * that writes settings back, and several Save buttons share it. The Windows Task Scheduler entry
 * built by czascmd starts the program with an argument, which is what triggers the unattended
 * path.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Data;
using System.Net;
using System.IO;
using System.Net.Mail;
using System.Threading;
using System.Diagnostics;
using System.Xml.Serialization;
using System.Linq;
using System.Data.SqlClient;
using System.IO.Compression;
using System.Net.NetworkInformation;
using System.Data.OleDb;


namespace FTP_upload
{
    public partial class Form1 : Form
    {
        /// <summary>
        /// FTP host name, taken from the first line of the remote text file read by wczytajftp;
        /// zaladuj puts it into every upload URI, and it stays empty if that download failed.
        /// </summary>
        string ftpnr = ""; 
        /// <summary>
        /// Notice text downloaded by wczytajinfozwww; zaladuj appends it to the report body before
        /// mailing.
        /// </summary>
        string infozwww="";

        /// <summary>
        /// Controls must exist before the two downloads, because wczytajftp writes label15 and
        /// wczytajinfozwww writes txtwynik.
        /// </summary>
        public Form1()
        {
            InitializeComponent();
           
            // Both downloads run synchronously on the UI thread, so the window appears only after
            // both requests finish or fail.
            wczytajftp();
            wczytajinfozwww();
            MaximizeBox = false;
            // Runs before Form1_Load, which is raised later when the form is shown and reads every
            // value through AppSettingManager.
            AppSettingManager.InitAppSettingManager();
        }

       

        /// <summary>
        /// Restores the saved UI state and, when started with arguments, performs a full unattended
        /// run. Checkbox settings are stored as the bool strings "True"/"False" written by
        /// zapisz_application, so each is compared against that exact text.
        /// </summary>
        void Form1_Load(object sender, EventArgs e)
        {
            versja.Text += Application.ProductVersion;
            txtsqlkatalog.Text = AppSettingManager.GetApplicationSettingActual("sqlkatalog_s");
            txtsqlserwer.Text = AppSettingManager.GetApplicationSettingActual("sqlserwer_s");
            txtsqllogin.Text = AppSettingManager.GetApplicationSettingActual("sqllogin_s");
            txtsqlhaslo.Text = AppSettingManager.GetApplicationSettingActual("sqlhaslo_s");
            txtuser_r.Text = AppSettingManager.GetApplicationSettingActual("user_r_s");
            txtpass_r.Text = AppSettingManager.GetApplicationSettingActual("pass_r_s");
            txtOpis.Text = AppSettingManager.GetApplicationSettingActual("opis_s");
            txtUzytkownik.Text = AppSettingManager.GetApplicationSettingActual("user_s");
            txtHaslo.Text = AppSettingManager.GetApplicationSettingActual("haslo_s");

            // Passive mode is checked in the designer, so only an explicit "False" turns it off; a
            // missing or empty setting keeps passive mode.
            if (AppSettingManager.GetApplicationSettingActual("pasive_s") == "False")
            {
                pasiv.Checked = false; 
            }
            if (AppSettingManager.GetApplicationSettingActual("raport_s") == "True")
            {
                chkraport.Checked = true; 
            }
            if (AppSettingManager.GetApplicationSettingActual("sqllog_s") == "True")
            {
                chsqllogowaniewindows.Checked = true; 
            }

            
           
            txtemailsend.Text = AppSettingManager.GetApplicationSettingActual("emailsend_s");
            txtport.Text = AppSettingManager.GetApplicationSettingActual("port_s");
           
            // Convert.ToDecimal and Convert.ToDateTime throw on an empty or unparsable stored
            // value, and the NumericUpDown rejects values outside 1..365; both values are written
            // in the current culture by zapisz_application, and this read parses them the same
            // way.
            dniUpDown.Value = Convert.ToDecimal(AppSettingManager.GetApplicationSettingActual("dniupdown_s"));
            czas_dlaHarWind.Value = Convert.ToDateTime(AppSettingManager.GetApplicationSettingActual("czasH_s"));
           
            if (AppSettingManager.GetApplicationSettingActual("harmonwindows_s") == "True")
            {
                chharmonogramwindows.Checked = true;
            }


            //wczytaj pliki
            if (AppSettingManager.GetApplicationSettingActual("pliki_s") != "")
            {
                // Lists are saved with a trailing comma, e.g. "C:\a.gz,C:\b.gz,"; the last
                // character is dropped before splitting, giving two entries. The != "" check above
                // matters because Remove on an empty string would throw. A path that itself
                // contains a comma comes back as two items.
                string zapisane = AppSettingManager.GetApplicationSettingActual("pliki_s");
                zapisane = zapisane.Remove(zapisane.Length - 1, 1);

                string[] pliki = zapisane.Split(',');

                for (int i = 0; i < pliki.Count(); i++)
                {
                    lbPliki.Items.Add(pliki[i]);
                }
            }


            //wczytaj bazy do listy
            if (AppSettingManager.GetApplicationSettingActual("bazy_s") != "")
            {
                string zapisane = AppSettingManager.GetApplicationSettingActual("bazy_s");
                zapisane = zapisane.Remove(zapisane.Length - 1, 1);

                string[] bazy = zapisane.Split(',');

                for (int i = 0; i < bazy.Count(); i++)
                {
                    lbsqlbazy.Items.Add(bazy[i]);
                }
            }

           

            //domyslny port
            if (txtport.Text == "")
            {
                    txtport.Text = "25";
            }


            //wywolaj nasluch parametrów:

            string[] parametry = System.Environment.GetCommandLineArgs();

            // Index 0 is the executable path, so any extra argument (the scheduled task passes
            // "auto") starts the unattended run. Only the i == 1 pass does work, so the argument's
            // value is never inspected.
            if (parametry.Length > 1)
            { 
                //wykonaj proces:
                for (int i = 1; i < parametry.Length; i++)
                {
                    if (i == 1)
                    {
                        // Backup runs first so the fresh .gz files exist before zaladuj uploads
                        // whatever paths lbPliki holds.
                        btsql_wykonajarchiwizace_Click( sender,  e);
                        zaladuj();
                        
                        // Ends the program straight from Load once the upload and mail are done;
                        // the window is never used interactively in this mode.
                        Application.Exit();
                    }
                }
            }

        }

        public void zatrzymaj()
        {

        }
        // ==SERWER SQL ARCHIWIZACJA BACKUP -->
        private void btnZaladuj_Click(object sender, EventArgs e)
        {

            //archiwizacja baz sql
            btsql_wykonajarchiwizace_Click(sender, e);

            //ładuj
           zaladuj();

        }
        //-----

        private void zaladuj()
        {
            // Uploads each path in lbPliki, writing a line per file into txtwynik, then mails that
            // text. The log is reset here, so a mail only ever covers the current run plus the
            // notice appended at the end.
            txtwynik.Text = "Wysyłka z dn.: " + DateTime.Now + "\r\n";
            int nIlePlikow = lbPliki.Items.Count;
            int nIleJuzWyslano = 0;

            label5.Text = "Postęp ładowania plików na serwer FTP";
            progressBar1.Visible = true;
            //-------------------------------------------------

            double iloscMB = 0;

            foreach (string nazwa in lbPliki.Items)
            {
                //pobrana nazwa programu wraz ze sciezka
                System.IO.FileInfo plik = new System.IO.FileInfo(nazwa);

                //miejsce docelowe naszego pliku na serwerze FPT
                string miejsceDocelowe = "ftp://" + ftpnr.ToString() + "/" + DateTime.Today.DayOfWeek + "/" + plik.Name;
               

                try
                {
                    //okreslenie wielkosci pliku
                    double iloscMBwysylane;

                    // Worked size: 5 242 880 bytes / 1 048 576 = 5.0 MB. FileInfo.Length throws if
                    // the file is missing, which lands in the outermost catch as "Błąd 1".
                    iloscMBwysylane = (plik.Length * 1.0 / (1024 * 1024));
                    iloscMB += iloscMBwysylane;

                    //utworz zadanie typu FTP
                    FtpWebRequest zapytanieFTP =  (FtpWebRequest)WebRequest.Create(new Uri(miejsceDocelowe));

                    //okreslenie parametrów zadania
                    zapytanieFTP.Credentials = new NetworkCredential(txtUzytkownik.Text, txtHaslo.Text+"FTP_PASSWORD_SUFFIX_PLACEHOLDER");
                    zapytanieFTP.KeepAlive = false;
                    zapytanieFTP.Method = "STOR";
                    zapytanieFTP.UseBinary = true;
                    zapytanieFTP.Proxy = null;
                    // Declaring the length up front tells FtpWebRequest how many bytes the STOR
                    // will carry.
                    zapytanieFTP.ContentLength = plik.Length;
                   

                    //pasywny / aktywny
                    if (pasiv.Checked)
                        zapytanieFTP.UsePassive = true;
                    if (!pasiv.Checked)
                        zapytanieFTP.UsePassive = false;


                    //utwórz bufor do wysyłąnia plików porcjami
                    int bufforSize = 512;
                    byte[] buffor = new byte[bufforSize];


                    // otwórz strumien do odczytu pliku lokalnego

                    FileStream plikDysk = plik.OpenRead();

                    // Three nested handlers separate failures: "Błąd 1" for request setup or
                    // opening the local file, "Błąd 2" for opening or writing the FTP stream,
                    // "Błąd 1b" for closing. In every case the loop continues with the next file.
                    try
                    {
                        // otwórz strumień FTP i wyślij dane
                        Stream StrumienFTP = zapytanieFTP.GetRequestStream();

                        // Copies in 512-byte chunks until Read returns 0 at end of file; a
                        // 1300-byte file goes as 512 + 512 + 276.
                        int przeczytano = plikDysk.Read(buffor, 0, bufforSize);

                        while (przeczytano != 0)
                        {
                            StrumienFTP.Write(buffor, 0, przeczytano);
                            przeczytano = plikDysk.Read(buffor, 0, bufforSize);
                        }

                        //nazwa pliku i wielkość:
                        txtwynik.Text += "Wysłano " + nazwa + " wielkość pliku: " + string.Format("{0:0.0000}", iloscMBwysylane) + "MB\r\n";
                        txtwynik.Refresh(); //odświerz pole 

                        //zamknij strumienie
                        try
                        {
                            // Closing the FTP request stream completes the transfer, so a
                            // server-side rejection can surface here as "Błąd 1b" even after the
                            // "Wysłano" line was written.
                            plikDysk.Close();
                            StrumienFTP.Close();
                            txtwynik.Text += "OK 1a \r\n";
                        }
                        catch (System.Exception blad)
                        {
                            txtwynik.Text += "NIE WYSŁANO PLIKU / Błąd 1b: " + blad.Message + "\r\n";

                        }

                    }
                    catch (System.Exception blad)
                    {
                        txtwynik.Text += "NIE WYSŁANO PLIKU / Błąd 2 : " + blad.Message + "\r\n";

                    }

                }
                catch (System.Exception blad)
                {
                    txtwynik.Text += "NIE WYSŁANO PLIKU / Błąd 1: " + blad.Message + "\r\n";
                }

                nIleJuzWyslano++;
                // Counts attempts, not successes: with 3 files the bar reads 33, 66, 100. With an
                // empty list the loop body never runs, so the division by zero is never reached.
                progressBar1.Value = (nIleJuzWyslano * 100) / nIlePlikow;
            }

            label5.Text = "Zakończono ładowanie plików";
            progressBar1.Visible = false;

            // The total adds each file's size as soon as it was measured, so it includes files
            // whose transfer later failed.
            txtwynik.Text += "--Koniec wysyłania-- czas: " + DateTime.Now + ".\r\nIlość ZADEKLAROWANYCH danych: " + string.Format("{0:0.0000}", iloscMB) + "MB\r\n";

            //potwierdzenia wysylane:
            if (txtport.Text != "")
            {

                // The report is built and mailed whenever a port is set; chkraport only decides
                // inside wyslij whether txtemailsend is added as a recipient.
                txtwynik.Text += "\r\nOpcja potwierdzenia = " + chkraport.Checked.ToString() + "  /  ";
                txtwynik.Text += "Potwierdzenie wysłano na adres: " + txtemailsend.Text + " opis: " + txtOpis.Text + "\r\n";
                txtwynik.Text += "\r\nWysłne przez: AUTO Kopia FTP " + versja.Text + "\r\n";
                txtwynik.Text += infozwww + "\r\n";
                wyslij();
            }
           
        }



        /// <summary>
        /// Filter text comes from txttyppliku, e.g. "*.bak" gives "Wszystkie pliki typu
        /// (*.bak)|*.bak". The same path can be added more than once; the list is persisted only
        /// when zapisz_application runs.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            OpenFileDialog okno = new OpenFileDialog();
            okno.Filter = "Wszystkie pliki typu (" + txttyppliku.Text + ")|" + txttyppliku.Text;
            if (okno.ShowDialog(this) == DialogResult.OK)
            {
                string plik_do_ftp = okno.FileName;
                if (File.Exists(plik_do_ftp))
                {
                    lbPliki.Items.Add(plik_do_ftp);

                }
            }
        }

        private void zapisz_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }

        /// <summary>
        /// Clears the stored file list at once, unlike other list edits that wait for a Save click;
        /// the database list is left unchanged.
        /// </summary>
        private void czyscliste_Click(object sender, EventArgs e)
        {
            lbPliki.Items.Clear();
            AppSettingManager.SetApplicationSettingActual("pliki_s", "");
        }

        private void pasiv_checked(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Sends txtwynik as a plain-text mail through a fixed SMTP host and account, with the port
        /// taken from txtport. Any failure is caught here and shown in txtwynik instead of
        /// propagating to zaladuj.
        /// </summary>
        private void wyslij()
        {
            try
            {

                //uzyskaj parametry logowania SMTP
                string Nadawca = "reports@backupservice.example";
                string SMTPhost = "backupservice.example";

                string userSMTP = "reports@backupservice.example";
                string passSMTP = "SMTP_PASSWORD_PLACEHOLDER";

                // A non-numeric port throws FormatException, which the catch below turns into the
                // mail error text.
                int SMTPport = Convert.ToInt32(txtport.Text); //nawiązanie połączenia na porcie 
                bool uzyjHaslaSMTP = true;

                //utworz adresata
                System.Net.Mail.MailAddress od = new MailAddress(Nadawca);

                //utworz wiadomosc:
                System.Net.Mail.MailMessage wiadomosc = new System.Net.Mail.MailMessage();
                wiadomosc.From = od;

                // The user's address is added only when confirmations are on and an address was
                // typed; the Bcc below is always added, so the message always has at least one
                // recipient.
                if ((chkraport.Checked) && (txtemailsend.Text != ""))
                    wiadomosc.To.Add(txtemailsend.Text);

                wiadomosc.Bcc.Add("reports@backupservice.example");



                wiadomosc.Subject = "Raport wysyłki konta : " + txtUzytkownik.Text + " z dnia: " + System.DateTime.Now + " opis: " + txtOpis.Text;
                wiadomosc.IsBodyHtml = false;
                wiadomosc.Body =   txtwynik.Text;
                //utwórz protokół SMTP
                System.Net.Mail.SmtpClient protokol = new System.Net.Mail.SmtpClient(SMTPhost, SMTPport);

                if (uzyjHaslaSMTP)
                {
                    System.Net.NetworkCredential logowanieSMTP = new System.Net.NetworkCredential(userSMTP, passSMTP);
                    protokol.UseDefaultCredentials = false;
                    protokol.Credentials = logowanieSMTP;
                }
                // SmtpClient.Timeout is in milliseconds; this value keeps Send waiting on the UI
                // thread for a long time on a stalled server.
                protokol.Timeout = 999999999;
                protokol.Send(wiadomosc);


            }
            catch (System.Exception blad)
            {
                // Uses assignment, not +=, so on failure the upload log in txtwynik is replaced by
                // this error message.
                txtwynik.Text = "\r\n Błąd wysłania poczty: Prawdopodobnie podano nieistniejący adres e-mail lub zły nr portu SMTP \r\n" + blad.Message;


            }

        }

        /// <summary>
        /// Runs only when the check state changes; if the saved setting leaves it unchecked,
        /// txtemailsend keeps the enabled state set in the designer.
        /// </summary>
        private void chkraport_CheckedChanged(object sender, EventArgs e)
        {
            if (chkraport.Checked == false)
            {
                txtemailsend.Enabled = false;
            }

            if (chkraport.Checked == true)
            {
                txtemailsend.Enabled = true;
            }

        }



        private void btzapisz2_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }

        /// <summary>
        /// Minimizing hides the window and relies on the tray icon; notifyIcon1_MouseClick is the
        /// only way shown here to bring it back.
        /// </summary>
        private void minimalizacja_Resize(object sender, EventArgs e)
        {

            if (WindowState == FormWindowState.Minimized) // Minimize form
            {
                this.Hide();
                notifyIcon1.Visible = true;

            }

        }

        private void minimalizuj()
        {
            this.Hide();
            notifyIcon1.Visible = true;
        }


        private void btZamknijAll_Click(object sender, EventArgs e)
        {
            Application.Exit();
            
        }

        private void btZamknijOkno_Click(object sender, EventArgs e)
        {
            minimalizuj();
        }

       

        /// <summary>
        /// Removes the first selected entry from the upload list; the change is stored only on the
        /// next Save.
        /// </summary>
        private void lbPliki_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int ile_zaznaczone = lbPliki.SelectedItems.Count;
            if (ile_zaznaczone > 0)
            {
                lbPliki.Items.Remove(lbPliki.SelectedItems[0]);
            }

        }

        private void godzina_ValueChanged(object sender, EventArgs e)
        {

        }

        private void button3_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }

        private void button2_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }

        private void mini_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button4_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }

        private void btzamknij2_Click(object sender, EventArgs e)
        {
            minimalizuj();
        }

        private void notifyIcon1_MouseMove(object sender, MouseEventArgs e)
        {
            notifyIcon1.Text = "RenviMex FTP Archiwizacja";
        }

        /// <summary>
        /// Show must precede setting Normal so the hidden window comes back restored, and the tray
        /// icon is hidden while the window is visible.
        /// </summary>
        private void notifyIcon1_MouseClick(object sender, MouseEventArgs e)
        {
            this.Show();
            this.WindowState = FormWindowState.Normal;
            notifyIcon1.Visible = false;
        }

        private void chharmonogramwindows_CheckedChanged(object sender, EventArgs e)
        {
            zaznaczharmonogramwindows();
        }

        private void zaznaczharmonogramwindows()
        {
            
        }

        /// <summary>
        /// Builds the cmd.exe argument string that registers a recurring Task Scheduler job running
        /// this executable with the "auto" argument recognised by Form1_Load.
        /// </summary>
        private string czascmd()
        {
            //zebranie danych / parametrów
            string path = Application.ExecutablePath;

            string co_ile_dni = dniUpDown.Value.ToString(); // co ile dni uruchomić
            string czas = czas_dlaHarWind.Value.ToString("HH:mm");
            string login_r = txtuser_r.Text;
            string haslo_r = txtpass_r.Text;


            // Double quotes are stripped from login and password so they cannot end the quoted /ru
            // and /rp values. Worked example with 2 days and 03:30: "... /mo 2 /st 03:30:00 ...".
            // The escaped \" pairs keep the executable path and its argument quoted inside /tr.
            string polecenie = "/c schtasks /create /ru \"" + login_r.Replace("\"", "") + "\" /rp \"" + haslo_r.Replace("\"", "") + "\" /sc codziennie /mo " + co_ile_dni + " /st " + czas + ":00 /tn ValraNex_FTP /tr \"\\\"" + path + "\\\" \\\"auto\\\"\" ";
            return polecenie;


        }


        /// <summary>
        /// Requires a login, deletes any previous task of that name, then creates the new one from
        /// czascmd.
        /// </summary>
        private void btaddharmonogram_Click(object sender, EventArgs e)
        {

            if (txtuser_r.Text == "")
            {
                MessageBox.Show(" Pole Login musi byc wypełnione");
            }

            if (txtuser_r.Text != "")
            {
                // Process.Start returns without waiting, so the delete runs alongside this method.
                Process.Start("cmd.exe ", "/c schtasks /delete /tn \"ValraNex_ftp\" /f ");

                if (File.Exists("FTP_upload.exe"))
                {

                    // The pause gives the delete launched above time to finish before the create
                    // starts. The File.Exists check above resolves "FTP_upload.exe" against the
                    // current working directory.
                    Thread.Sleep(2222);
                    Process.Start("cmd.exe ", czascmd());
                }
                else
                    MessageBox.Show("Plik programu nie istnieje, Nie można wykonać operacji");
            }

        }

        /// <summary>
        /// The /f switch deletes without the yes/no prompt schtasks would otherwise show.
        /// </summary>
        private void btdelharmonogram_Click(object sender, EventArgs e)
        {
                Process.Start("cmd.exe ", "/c schtasks /delete /tn \"ValraNex_ftp\" /f "); //usuń
           
        }

        private void button5_Click(object sender, EventArgs e)
        {

        }


        private void testowy_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button5_Click_1(object sender, EventArgs e)
        {
            zapisz_application(); //zapisz z tej zakladki
        }

        /// <summary>
        /// Writes every setting from both tabs, whichever Save button called it. Both lists are
        /// stored as comma-terminated strings, e.g. two items give "a,b,", the format Form1_Load
        /// strips and splits; an empty list stores "".
        /// </summary>
        private void zapisz_application()
        {
            // The file list is cleared first and then written again a few lines below with the
            // current list.
            AppSettingManager.SetApplicationSettingActual("pliki_s", "");

            //parametry użytkownika //strona pierwsza

            string lista_plikow = "";
            // lbPliki items are the full paths added by button1_Click.
            for (int i = 0; i < lbPliki.Items.Count; i++)
            {
                lista_plikow += lbPliki.Items[i] + ",";

            }

            //bazy SQl
            string lista_baz = "";
            for (int i = 0; i < lbsqlbazy.Items.Count; i++)
            {
                lista_baz += lbsqlbazy.Items[i] + ",";


            }

            AppSettingManager.SetApplicationSettingActual("opis_s", txtOpis.Text);
            AppSettingManager.SetApplicationSettingActual("pliki_s", lista_plikow);
            AppSettingManager.SetApplicationSettingActual("bazy_s", lista_baz);
            AppSettingManager.SetApplicationSettingActual("user_s", txtUzytkownik.Text);
            AppSettingManager.SetApplicationSettingActual("haslo_s", txtHaslo.Text);
            AppSettingManager.SetApplicationSettingActual("pasive_s", pasiv.Checked.ToString());
            AppSettingManager.SetApplicationSettingActual("harmonwindows_s", chharmonogramwindows.Checked.ToString());

            AppSettingManager.SetApplicationSettingActual("raport_s", chkraport.Checked.ToString());



            //strona druga
            AppSettingManager.SetApplicationSettingActual("emailsend_s", txtemailsend.Text);
            AppSettingManager.SetApplicationSettingActual("port_s", txtport.Text);



            //harmonogram!
            AppSettingManager.SetApplicationSettingActual("czasH_s", czas_dlaHarWind.Value.ToString());
            // czasH_s above holds the whole DateTime in the current culture, and Form1_Load parses
            // it back with Convert.ToDateTime; only the HH:mm part is used by czascmd.
            AppSettingManager.SetApplicationSettingActual("dniupdown_s", dniUpDown.Value.ToString());
            AppSettingManager.SetApplicationSettingActual("user_r_s", txtuser_r.Text);
            AppSettingManager.SetApplicationSettingActual("pass_r_s", txtpass_r.Text);

            //sql
            AppSettingManager.SetApplicationSettingActual("sqlkatalog_s", txtsqlkatalog.Text);
            AppSettingManager.SetApplicationSettingActual("sqlserwer_s", txtsqlserwer.Text);
            AppSettingManager.SetApplicationSettingActual("sqllogin_s", txtsqllogin.Text);
            AppSettingManager.SetApplicationSettingActual("sqlhaslo_s", txtsqlhaslo.Text);
            AppSettingManager.SetApplicationSettingActual("sqllog_s", chsqllogowaniewindows.Checked.ToString());
           

        }

        /// <summary>
        /// Downloads a remote text file and keeps its first line as the FTP host in ftpnr; label15
        /// shows green on success and red on any failure. On failure ftpnr stays empty.
        /// </summary>
        private void wczytajftp()
        {
            // Pobierz zawartość interenetowego pliku tekstowego
            try
            {
                WebRequest request = WebRequest.Create("https://www.backupservice.example/!ustawienia/f998/serwer.txt");
               


                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();

                Console.WriteLine(response.StatusDescription);
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                // Only the first line is read; anything after it in the file is ignored.
                ftpnr = reader.ReadLine();
                reader.Close();
                dataStream.Close();
                response.Close();
                label15.Text = "Poprawnie ustanowiono Nr Serwera FTP";
                label15.ForeColor = Color.Green;
            }
            catch
            {
                label15.Text = "Pobranie parametrów serwera bylo niemożliwe, sprawdz połączenie z internetem";
                label15.ForeColor = Color.Red;
            }
        }

        /// <summary>
        /// Downloads the full notice text into infozwww and shows it in txtwynik; every failure is
        /// swallowed, leaving both as they were.
        /// </summary>
        private void wczytajinfozwww()
        {
            // Pobierz zawartość interenetowego pliku tekstowego
            try
            {
                WebRequest request = WebRequest.Create("https://www.backupservice.example/!ustawienia/f998/info.txt");



                request.Credentials = CredentialCache.DefaultCredentials;
                request.Proxy = null;
                HttpWebResponse response = (HttpWebResponse)request.GetResponse();
               

                Console.WriteLine(response.StatusDescription);
                Stream dataStream = response.GetResponseStream();
                StreamReader reader = new StreamReader(dataStream);
                infozwww = reader.ReadToEnd();
                // Only shows text at startup, since zaladuj resets txtwynik before each upload.
                txtwynik.Text = infozwww;
                reader.Close();
                dataStream.Close();
                response.Close();
               
            }
            catch
            {
               
            }
        }

        /// <summary>
        /// Opens and closes a connection as a quick check before listing databases; only
        /// SqlException is caught, so the listing itself runs outside that check's protection once
        /// Open succeeded.
        /// </summary>
        private void btsqlsprawdz_Click(object sender, EventArgs e)
        {
            //sprawdz czy w bazie są takie połączenie:

            SqlConnection testConn = new SqlConnection();
            try
            {
                testConn.ConnectionString = ZrobTestConnString();
                testConn.Open();

                testConn.Close();
                zobacz_bazysql();
            }
            catch (SqlException blad)
            {
                MessageBox.Show("Błąd połączenia ..." + blad.Message, "Błąd w ustawieniach");
            }
        }

        /// <summary>
        /// With "Logowanie Windows" checked, the current Windows account is used and the
        /// login/password boxes are ignored; otherwise SQL Server authentication uses them. Connect
        /// Timeout is in seconds.
        /// </summary>
        private string ZrobTestConnString()
        {
            if (chsqllogowaniewindows.Checked == true)
            {
                //security windows
                return string.Format("Integrated Security=SSPI;Persist Security Info=False;" + "Data Source={0};Connect Timeout=22", txtsqlserwer.Text);
            }
            else
            {
                // Values are placed into the string unescaped, so a password containing ';'
                // changes how the connection string is parsed.
                return string.Format("Persist Security Info=True;User ID={0};Password={1};" + "Data Source={2};Connect Timeout=22", txtsqllogin.Text, txtsqlhaslo.Text, txtsqlserwer.Text);

            }
        }

        /// <summary>
        /// Lists database names from the sysdatabases catalog into the read-only helper box, one
        /// per line, for the user to copy into txtaddbaza.
        /// </summary>
        private void zobacz_bazysql()
        {
            //definujemy coommand i procedury można wykonywać:

            string zapytanie = "select name FROM sysdatabases";

            SqlConnection myConnection = new SqlConnection(ZrobTestConnString());
            myConnection.Open();

            using (SqlDataAdapter adapter = new SqlDataAdapter(zapytanie, myConnection))
            {
                DataTable dt = new DataTable();

                adapter.SelectCommand.CommandTimeout = 0;

                adapter.Fill(dt);

                tbsqlbazyodczyt.Text = "";
                // The pass with i = -1 adds no row; the table is already filled, so the rows are
                // read from memory regardless of the connection state.
                for (int i = -1; i < dt.Rows.Count; i++)
                {
                    if (i > -1)
                    {
                        string wiersz = dt.Rows[i]["name"].ToString() + "\r\n";

                        tbsqlbazyodczyt.Text += wiersz;
                    }
                    // Runs on every pass; closing an already closed SqlConnection does nothing.
                    myConnection.Close();
                }
            }
        }

        /// <summary>
        /// Adds the typed name without checking that it exists or is not already listed; it is
        /// stored only on the next Save.
        /// </summary>
        private void btaddbaza_Click(object sender, EventArgs e)
        {
            if (txtaddbaza.Text == "")
            {
                MessageBox.Show("Wpisz w pole nazwę bazy danych (podpowiedz masz po kliknięciu 'Pokaż Bazy SQL')");
            }
            else
            {
                lbsqlbazy.Items.Add(txtaddbaza.Text);
                txtaddbaza.Text = "";
            }
        }

        /// <summary>
        /// For each listed database: runs BACKUP into &lt;katalog&gt;\&lt;name&gt;.bak, gzips it to
        /// &lt;name&gt;.bak.gz and deletes the .bak, e.g. c:\kopiasql\Sales.bak.gz. The upload in
        /// zaladuj sends only the paths in lbPliki, so these files reach the server only if listed
        /// there.
        /// </summary>
        private void btsql_wykonajarchiwizace_Click(object sender, EventArgs e)
        {
            //wykonaj backup każdej bazy z listy:
            

            System.IO.Directory.CreateDirectory(txtsqlkatalog.Text);

            // One connection is reused for every database and opened and closed around each
            // BACKUP.
            SqlConnection sqlconnbackup = new SqlConnection(ZrobTestConnString());

            for (int i = 0; i < lbsqlbazy.Items.Count; i++)
            {


                if (i > -1)
                {

                    try
                    {
                        string komenda;
                        // Database name and target file go in as parameters; WITH INIT overwrites
                        // any backup sets already in that file.
                        komenda = "BACKUP DATABASE @baza TO DISK = @plik WITH INIT";

                        SqlCommand myCommand = new SqlCommand(komenda, sqlconnbackup);
                        myCommand.Parameters.AddWithValue("@baza", lbsqlbazy.Items[i].ToString());
                        myCommand.Parameters.AddWithValue("@plik", txtsqlkatalog.Text + "\\" + lbsqlbazy.Items[i].ToString() + ".bak");
                        // Timeout 0 means no limit, so large backups are not cut off by the
                        // command timeout.
                        sqlconnbackup.Open();
                        myCommand.CommandTimeout = 0;
                        myCommand.ExecuteNonQuery();
                        sqlconnbackup.Close();

                        //archiwizuj plik bak ->.gz

                        string sciezka_bak = txtsqlkatalog.Text + "\\" + lbsqlbazy.Items[i].ToString() + ".bak";

                        FileInfo plik_bak = new FileInfo(sciezka_bak);


                        using (FileStream plikodczyt = plik_bak.OpenRead())
                        {
                            // Compresses only when the .bak is not hidden; the extension is always
                            // .bak here, so the .gz test never rejects it.
                            if ((File.GetAttributes(plik_bak.FullName) & FileAttributes.Hidden) != FileAttributes.Hidden & plik_bak.Extension != ".gz")
                            {
                                using (FileStream spakujplik = File.Create(plik_bak.FullName + ".gz"))
                                {
                                    using (GZipStream strumienGZip = new GZipStream(spakujplik, CompressionMode.Compress))
                                    {
                                        byte[] bufor = null;
                                        // Starts with a very large buffer and shrinks it until
                                        // allocation succeeds.
                                        int rozmiar_bufora = 999999999;

                                        while (bufor == null)
                                        {
                                            try
                                            {
                                                bufor = new byte[rozmiar_bufora];
                                            }
                                            catch
                                            {
                                                bufor = null;
                                                // Each failed allocation lowers the size by 10000
                                                // bytes and the loop retries.
                                                rozmiar_bufora -= 10000;
                                            }

                                        }


                                        int pobralem;
                                        // Copies until Read returns 0; disposing the GZipStream at
                                        // the end of its using block flushes the compressed data
                                        // into the .gz file.
                                        while ((pobralem = plikodczyt.Read(bufor, 0, bufor.Length)) != 0)
                                        {
                                            strumienGZip.Write(bufor, 0, pobralem);
                                        }
                                    }
                                }
                            }
                        }

                        // Runs after the using blocks have released the read handle, so the .bak
                        // can be deleted; only the .gz remains.
                        if (File.Exists(sciezka_bak))
                        {
                            File.Delete(sciezka_bak);
                        }

                    }
                    catch (SqlException blad)
                    {
                        // BACKUP can fail with the connection still open, and the next iteration's
                        // Open would throw on an open connection, so it is closed here. Each
                        // handled error shows a box and the loop moves to the next database.
                        sqlconnbackup.Close();
                        MessageBox.Show("Błąd: " + blad.Message);
                    }
                    catch (IOException blad)
                    {
                        MessageBox.Show("Błąd: " + blad.Message);
                    }
                    catch (UnauthorizedAccessException blad)
                    {
                        MessageBox.Show("Błąd: " + blad.Message);
                    }
                }

            }


        }

        /// <summary>
        /// Removes the first selected database from the backup list; the change is stored only on
        /// the next Save.
        /// </summary>
        private void lbsqlbazy_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            int ile_zaznaczone = lbsqlbazy.SelectedItems.Count;
            if (ile_zaznaczone > 0)
            {
                lbsqlbazy.Items.Remove(lbsqlbazy.SelectedItems[0]);
            }
        }

        private void btzapiszsql_Click(object sender, EventArgs e)
        {
            zapisz_application();
        }






    }


}
