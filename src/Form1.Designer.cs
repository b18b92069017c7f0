namespace FTP_upload
{
    partial class Form1
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.btnZaladuj = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.txtOpis = new System.Windows.Forms.TextBox();
            this.txtHaslo = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.lbPliki = new System.Windows.Forms.ListBox();
            this.label4 = new System.Windows.Forms.Label();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.label5 = new System.Windows.Forms.Label();
            this.zapisz = new System.Windows.Forms.Button();
            this.czyscliste = new System.Windows.Forms.Button();
            this.pasiv = new System.Windows.Forms.CheckBox();
            this.txtwynik = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label16 = new System.Windows.Forms.Label();
            this.txttyppliku = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btZamknijOkno = new System.Windows.Forms.Button();
            this.tabPage2 = new System.Windows.Forms.TabPage();
            this.txtsqlkatalog = new System.Windows.Forms.TextBox();
            this.btsql_wykonajarchiwizace = new System.Windows.Forms.Button();
            this.btaddbaza = new System.Windows.Forms.Button();
            this.txtaddbaza = new System.Windows.Forms.TextBox();
            this.lbsqlbazy = new System.Windows.Forms.ListBox();
            this.txtsqlhaslo = new System.Windows.Forms.TextBox();
            this.txtsqllogin = new System.Windows.Forms.TextBox();
            this.txtsqlserwer = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtpass_r = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtuser_r = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btdelharmonogram = new System.Windows.Forms.Button();
            this.dniUpDown = new System.Windows.Forms.NumericUpDown();
            this.label11 = new System.Windows.Forms.Label();
            this.czas_dlaHarWind = new System.Windows.Forms.DateTimePicker();
            this.btaddharmonogram = new System.Windows.Forms.Button();
            this.button5 = new System.Windows.Forms.Button();
            this.chharmonogramwindows = new System.Windows.Forms.CheckBox();
            this.versja = new System.Windows.Forms.Label();
            this.btzamknij2 = new System.Windows.Forms.Button();
            this.btZamknijAll = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.chkraport = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.btzapisz2 = new System.Windows.Forms.Button();
            this.txtemailsend = new System.Windows.Forms.TextBox();
            this.txtport = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.button3 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.txtUzytkownik = new System.Windows.Forms.TextBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btsqlsprawdz = new System.Windows.Forms.Button();
            this.chsqllogowaniewindows = new System.Windows.Forms.CheckBox();
            this.tbsqlbazyodczyt = new System.Windows.Forms.TextBox();
            this.tabPage3 = new System.Windows.Forms.TabPage();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.btzapiszsql = new System.Windows.Forms.Button();
            this.tabControl1.SuspendLayout();
            this.tabPage1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPage2.SuspendLayout();
            this.groupBox5.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dniUpDown)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.groupBox3.SuspendLayout();
            this.tabPage3.SuspendLayout();
            this.SuspendLayout();
            // 
            // btnZaladuj
            // 
            this.btnZaladuj.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btnZaladuj.Location = new System.Drawing.Point(655, 61);
            this.btnZaladuj.Name = "btnZaladuj";
            this.btnZaladuj.Size = new System.Drawing.Size(115, 52);
            this.btnZaladuj.TabIndex = 0;
            this.btnZaladuj.Text = "Wyślij dane na FTP";
            this.btnZaladuj.UseVisualStyleBackColor = true;
            this.btnZaladuj.Click += new System.EventHandler(this.btnZaladuj_Click);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(655, 119);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(115, 23);
            this.button1.TabIndex = 1;
            this.button1.Text = "Wybierz plik";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // txtOpis
            // 
            this.txtOpis.Location = new System.Drawing.Point(74, 19);
            this.txtOpis.Name = "txtOpis";
            this.txtOpis.Size = new System.Drawing.Size(202, 20);
            this.txtOpis.TabIndex = 2;
            // 
            // txtHaslo
            // 
            this.txtHaslo.Location = new System.Drawing.Point(74, 73);
            this.txtHaslo.Name = "txtHaslo";
            this.txtHaslo.PasswordChar = '*';
            this.txtHaslo.Size = new System.Drawing.Size(133, 20);
            this.txtHaslo.TabIndex = 4;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 50);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(65, 13);
            this.label2.TabIndex = 7;
            this.label2.Text = "Użytkownik:";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(32, 76);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(39, 13);
            this.label3.TabIndex = 8;
            this.label3.Text = "Hasło:";
            // 
            // lbPliki
            // 
            this.lbPliki.FormattingEnabled = true;
            this.lbPliki.HorizontalScrollbar = true;
            this.lbPliki.Location = new System.Drawing.Point(3, 14);
            this.lbPliki.Name = "lbPliki";
            this.lbPliki.Size = new System.Drawing.Size(646, 238);
            this.lbPliki.TabIndex = 9;
            this.lbPliki.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbPliki_MouseDoubleClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(3, 0);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(105, 13);
            this.label4.TabIndex = 10;
            this.label4.Text = "Pliki do załadowania";
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(655, 257);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(115, 10);
            this.progressBar1.TabIndex = 11;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(80, 251);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(198, 13);
            this.label5.TabIndex = 12;
            this.label5.Text = "Postęp ładowania plików na serwer FTP";
            // 
            // zapisz
            // 
            this.zapisz.Location = new System.Drawing.Point(655, 170);
            this.zapisz.Name = "zapisz";
            this.zapisz.Size = new System.Drawing.Size(115, 23);
            this.zapisz.TabIndex = 13;
            this.zapisz.Text = "Zapisz";
            this.zapisz.UseVisualStyleBackColor = true;
            this.zapisz.Click += new System.EventHandler(this.zapisz_Click);
            // 
            // czyscliste
            // 
            this.czyscliste.Location = new System.Drawing.Point(655, 199);
            this.czyscliste.Name = "czyscliste";
            this.czyscliste.Size = new System.Drawing.Size(115, 23);
            this.czyscliste.TabIndex = 14;
            this.czyscliste.Text = "Wyczyść liste";
            this.czyscliste.UseVisualStyleBackColor = true;
            this.czyscliste.Click += new System.EventHandler(this.czyscliste_Click);
            // 
            // pasiv
            // 
            this.pasiv.AutoSize = true;
            this.pasiv.Checked = true;
            this.pasiv.CheckState = System.Windows.Forms.CheckState.Checked;
            this.pasiv.Location = new System.Drawing.Point(74, 106);
            this.pasiv.Name = "pasiv";
            this.pasiv.Size = new System.Drawing.Size(91, 17);
            this.pasiv.TabIndex = 15;
            this.pasiv.Text = "Tryb pasywny";
            this.pasiv.UseVisualStyleBackColor = true;
            this.pasiv.CheckedChanged += new System.EventHandler(this.pasiv_checked);
            // 
            // txtwynik
            // 
            this.txtwynik.Location = new System.Drawing.Point(3, 278);
            this.txtwynik.Multiline = true;
            this.txtwynik.Name = "txtwynik";
            this.txtwynik.ScrollBars = System.Windows.Forms.ScrollBars.Vertical;
            this.txtwynik.Size = new System.Drawing.Size(741, 206);
            this.txtwynik.TabIndex = 16;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(3, 265);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(90, 13);
            this.label6.TabIndex = 17;
            this.label6.Text = "Wynik wysyłania:";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPage2);
            this.tabControl1.Controls.Add(this.tabPage3);
            this.tabControl1.Location = new System.Drawing.Point(1, 1);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(787, 513);
            this.tabControl1.TabIndex = 18;
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label16);
            this.tabPage1.Controls.Add(this.txttyppliku);
            this.tabPage1.Controls.Add(this.label15);
            this.tabPage1.Controls.Add(this.btnZaladuj);
            this.tabPage1.Controls.Add(this.pictureBox1);
            this.tabPage1.Controls.Add(this.btZamknijOkno);
            this.tabPage1.Controls.Add(this.progressBar1);
            this.tabPage1.Controls.Add(this.button1);
            this.tabPage1.Controls.Add(this.label6);
            this.tabPage1.Controls.Add(this.czyscliste);
            this.tabPage1.Controls.Add(this.zapisz);
            this.tabPage1.Controls.Add(this.label4);
            this.tabPage1.Controls.Add(this.lbPliki);
            this.tabPage1.Controls.Add(this.txtwynik);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(779, 487);
            this.tabPage1.TabIndex = 0;
            this.tabPage1.Text = "AUTO Kopia FTP - RenviMex";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(655, 150);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(52, 13);
            this.label16.TabIndex = 22;
            this.label16.Text = "Pliki typu:";
            // 
            // txttyppliku
            // 
            this.txttyppliku.Location = new System.Drawing.Point(713, 147);
            this.txttyppliku.Name = "txttyppliku";
            this.txttyppliku.Size = new System.Drawing.Size(57, 20);
            this.txttyppliku.TabIndex = 21;
            this.txttyppliku.Text = "*.*";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(2, 252);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(41, 13);
            this.label15.TabIndex = 20;
            this.label15.Text = "label15";
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = global::FTP_upload.Properties.Resources.aa;
            this.pictureBox1.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.InitialImage")));
            this.pictureBox1.Location = new System.Drawing.Point(655, 6);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(115, 57);
            this.pictureBox1.TabIndex = 19;
            this.pictureBox1.TabStop = false;
            // 
            // btZamknijOkno
            // 
            this.btZamknijOkno.Location = new System.Drawing.Point(655, 228);
            this.btZamknijOkno.Name = "btZamknijOkno";
            this.btZamknijOkno.Size = new System.Drawing.Size(115, 23);
            this.btZamknijOkno.TabIndex = 18;
            this.btZamknijOkno.Text = "Zamknij Okno";
            this.btZamknijOkno.UseVisualStyleBackColor = true;
            this.btZamknijOkno.Click += new System.EventHandler(this.btZamknijOkno_Click);
            // 
            // tabPage2
            // 
            this.tabPage2.Controls.Add(this.txtaddbaza);
            this.tabPage2.Controls.Add(this.txtsqlserwer);
            this.tabPage2.Controls.Add(this.btzamknij2);
            this.tabPage2.Controls.Add(this.btZamknijAll);
            this.tabPage2.Controls.Add(this.groupBox1);
            this.tabPage2.Controls.Add(this.groupBox2);
            this.tabPage2.Controls.Add(this.groupBox3);
            this.tabPage2.Controls.Add(this.groupBox5);
            this.tabPage2.Location = new System.Drawing.Point(4, 22);
            this.tabPage2.Name = "tabPage2";
            this.tabPage2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage2.Size = new System.Drawing.Size(779, 487);
            this.tabPage2.TabIndex = 1;
            this.tabPage2.Text = "Ustawienia";
            this.tabPage2.UseVisualStyleBackColor = true;
            // 
            // txtsqlkatalog
            // 
            this.txtsqlkatalog.AllowDrop = true;
            this.txtsqlkatalog.Location = new System.Drawing.Point(67, 20);
            this.txtsqlkatalog.Name = "txtsqlkatalog";
            this.txtsqlkatalog.Size = new System.Drawing.Size(133, 20);
            this.txtsqlkatalog.TabIndex = 30;
            this.txtsqlkatalog.Text = "c:\\kopiasql";
            // 
            // btsql_wykonajarchiwizace
            // 
            this.btsql_wykonajarchiwizace.Location = new System.Drawing.Point(243, 293);
            this.btsql_wykonajarchiwizace.Name = "btsql_wykonajarchiwizace";
            this.btsql_wykonajarchiwizace.Size = new System.Drawing.Size(162, 23);
            this.btsql_wykonajarchiwizace.TabIndex = 29;
            this.btsql_wykonajarchiwizace.Text = "Wykonaj Archiwizację SQL";
            this.btsql_wykonajarchiwizace.UseVisualStyleBackColor = true;
            this.btsql_wykonajarchiwizace.Click += new System.EventHandler(this.btsql_wykonajarchiwizace_Click);
            // 
            // btaddbaza
            // 
            this.btaddbaza.Location = new System.Drawing.Point(67, 293);
            this.btaddbaza.Name = "btaddbaza";
            this.btaddbaza.Size = new System.Drawing.Size(162, 23);
            this.btaddbaza.TabIndex = 28;
            this.btaddbaza.Text = "Dodaj baze do listy";
            this.btaddbaza.UseVisualStyleBackColor = true;
            this.btaddbaza.Click += new System.EventHandler(this.btaddbaza_Click);
            // 
            // txtaddbaza
            // 
            this.txtaddbaza.AllowDrop = true;
            this.txtaddbaza.Location = new System.Drawing.Point(429, 277);
            this.txtaddbaza.Name = "txtaddbaza";
            this.txtaddbaza.Size = new System.Drawing.Size(338, 20);
            this.txtaddbaza.TabIndex = 27;
            // 
            // lbsqlbazy
            // 
            this.lbsqlbazy.FormattingEnabled = true;
            this.lbsqlbazy.Location = new System.Drawing.Point(6, 100);
            this.lbsqlbazy.Name = "lbsqlbazy";
            this.lbsqlbazy.Size = new System.Drawing.Size(234, 160);
            this.lbsqlbazy.TabIndex = 25;
            this.lbsqlbazy.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.lbsqlbazy_MouseDoubleClick);
            // 
            // txtsqlhaslo
            // 
            this.txtsqlhaslo.AllowDrop = true;
            this.txtsqlhaslo.Location = new System.Drawing.Point(209, 74);
            this.txtsqlhaslo.Name = "txtsqlhaslo";
            this.txtsqlhaslo.PasswordChar = '*';
            this.txtsqlhaslo.Size = new System.Drawing.Size(107, 20);
            this.txtsqlhaslo.TabIndex = 24;
            // 
            // txtsqllogin
            // 
            this.txtsqllogin.AllowDrop = true;
            this.txtsqllogin.Location = new System.Drawing.Point(67, 74);
            this.txtsqllogin.Name = "txtsqllogin";
            this.txtsqllogin.Size = new System.Drawing.Size(89, 20);
            this.txtsqllogin.TabIndex = 23;
            this.txtsqllogin.Text = "sa";
            // 
            // txtsqlserwer
            // 
            this.txtsqlserwer.AllowDrop = true;
            this.txtsqlserwer.Location = new System.Drawing.Point(429, 58);
            this.txtsqlserwer.Name = "txtsqlserwer";
            this.txtsqlserwer.Size = new System.Drawing.Size(173, 20);
            this.txtsqlserwer.TabIndex = 21;
            this.txtsqlserwer.Text = "(local)\\insertgt";
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label14);
            this.groupBox5.Controls.Add(this.label13);
            this.groupBox5.Controls.Add(this.versja);
            this.groupBox5.Controls.Add(this.txtpass_r);
            this.groupBox5.Controls.Add(this.label12);
            this.groupBox5.Controls.Add(this.txtuser_r);
            this.groupBox5.Controls.Add(this.label1);
            this.groupBox5.Controls.Add(this.btdelharmonogram);
            this.groupBox5.Controls.Add(this.dniUpDown);
            this.groupBox5.Controls.Add(this.label11);
            this.groupBox5.Controls.Add(this.czas_dlaHarWind);
            this.groupBox5.Controls.Add(this.btaddharmonogram);
            this.groupBox5.Controls.Add(this.button5);
            this.groupBox5.Controls.Add(this.chharmonogramwindows);
            this.groupBox5.Location = new System.Drawing.Point(10, 299);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(346, 182);
            this.groupBox5.TabIndex = 22;
            this.groupBox5.TabStop = false;
            this.groupBox5.Text = "Harmonogram Zadań Windows";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(73, 72);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(39, 13);
            this.label14.TabIndex = 52;
            this.label14.Text = "Hasło:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(6, 48);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(106, 13);
            this.label13.TabIndex = 51;
            this.label13.Text = "uruchom jako: Login:";
            // 
            // txtpass_r
            // 
            this.txtpass_r.Location = new System.Drawing.Point(118, 69);
            this.txtpass_r.Name = "txtpass_r";
            this.txtpass_r.PasswordChar = '*';
            this.txtpass_r.Size = new System.Drawing.Size(133, 20);
            this.txtpass_r.TabIndex = 21;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(226, 23);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(24, 13);
            this.label12.TabIndex = 50;
            this.label12.Text = "dni.";
            // 
            // txtuser_r
            // 
            this.txtuser_r.Location = new System.Drawing.Point(118, 45);
            this.txtuser_r.Name = "txtuser_r";
            this.txtuser_r.Size = new System.Drawing.Size(133, 20);
            this.txtuser_r.TabIndex = 21;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(154, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(25, 13);
            this.label1.TabIndex = 49;
            this.label1.Text = "co: ";
            // 
            // btdelharmonogram
            // 
            this.btdelharmonogram.Location = new System.Drawing.Point(195, 121);
            this.btdelharmonogram.Name = "btdelharmonogram";
            this.btdelharmonogram.Size = new System.Drawing.Size(138, 23);
            this.btdelharmonogram.TabIndex = 49;
            this.btdelharmonogram.Text = "Usuń z Harmonogramu";
            this.btdelharmonogram.UseVisualStyleBackColor = true;
            this.btdelharmonogram.Click += new System.EventHandler(this.btdelharmonogram_Click);
            // 
            // dniUpDown
            // 
            this.dniUpDown.Location = new System.Drawing.Point(182, 19);
            this.dniUpDown.Maximum = new decimal(new int[] {
            365,
            0,
            0,
            0});
            this.dniUpDown.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.dniUpDown.Name = "dniUpDown";
            this.dniUpDown.Size = new System.Drawing.Size(38, 20);
            this.dniUpDown.TabIndex = 23;
            this.dniUpDown.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(6, 92);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(244, 26);
            this.label11.TabIndex = 21;
            this.label11.Text = "Ta opcja nie wymaga zalogowanego Użytkownika\r\nPrzeznaczona dla SERWERÓW";
            // 
            // czas_dlaHarWind
            // 
            this.czas_dlaHarWind.CustomFormat = "HH:mm";
            this.czas_dlaHarWind.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.czas_dlaHarWind.Location = new System.Drawing.Point(95, 19);
            this.czas_dlaHarWind.Name = "czas_dlaHarWind";
            this.czas_dlaHarWind.ShowUpDown = true;
            this.czas_dlaHarWind.Size = new System.Drawing.Size(53, 20);
            this.czas_dlaHarWind.TabIndex = 48;
            // 
            // btaddharmonogram
            // 
            this.btaddharmonogram.Location = new System.Drawing.Point(6, 121);
            this.btaddharmonogram.Name = "btaddharmonogram";
            this.btaddharmonogram.Size = new System.Drawing.Size(138, 23);
            this.btaddharmonogram.TabIndex = 21;
            this.btaddharmonogram.Text = "Dodaj Harmonogram";
            this.btaddharmonogram.UseVisualStyleBackColor = true;
            this.btaddharmonogram.Click += new System.EventHandler(this.btaddharmonogram_Click);
            // 
            // button5
            // 
            this.button5.Location = new System.Drawing.Point(196, 147);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(138, 23);
            this.button5.TabIndex = 9;
            this.button5.Text = "Zapisz";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click_1);
            // 
            // chharmonogramwindows
            // 
            this.chharmonogramwindows.AutoSize = true;
            this.chharmonogramwindows.Location = new System.Drawing.Point(9, 22);
            this.chharmonogramwindows.Name = "chharmonogramwindows";
            this.chharmonogramwindows.Size = new System.Drawing.Size(80, 17);
            this.chharmonogramwindows.TabIndex = 15;
            this.chharmonogramwindows.Text = "Wykonaj o:";
            this.chharmonogramwindows.UseVisualStyleBackColor = true;
            this.chharmonogramwindows.CheckedChanged += new System.EventHandler(this.chharmonogramwindows_CheckedChanged);
            // 
            // versja
            // 
            this.versja.AutoSize = true;
            this.versja.Location = new System.Drawing.Point(6, 164);
            this.versja.Name = "versja";
            this.versja.Size = new System.Drawing.Size(90, 13);
            this.versja.TabIndex = 21;
            this.versja.Text = "Wersja programu:";
            // 
            // btzamknij2
            // 
            this.btzamknij2.Location = new System.Drawing.Point(464, 453);
            this.btzamknij2.Name = "btzamknij2";
            this.btzamknij2.Size = new System.Drawing.Size(138, 23);
            this.btzamknij2.TabIndex = 19;
            this.btzamknij2.Text = "Zamknij Okno";
            this.btzamknij2.UseVisualStyleBackColor = true;
            this.btzamknij2.Click += new System.EventHandler(this.btzamknij2_Click);
            // 
            // btZamknijAll
            // 
            this.btZamknijAll.Location = new System.Drawing.Point(608, 453);
            this.btZamknijAll.Name = "btZamknijAll";
            this.btZamknijAll.Size = new System.Drawing.Size(138, 23);
            this.btZamknijAll.TabIndex = 8;
            this.btZamknijAll.Text = "Zamknij program ";
            this.btZamknijAll.UseVisualStyleBackColor = true;
            this.btZamknijAll.Click += new System.EventHandler(this.btZamknijAll_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.chkraport);
            this.groupBox1.Controls.Add(this.label7);
            this.groupBox1.Controls.Add(this.label8);
            this.groupBox1.Controls.Add(this.btzapisz2);
            this.groupBox1.Controls.Add(this.txtemailsend);
            this.groupBox1.Controls.Add(this.txtport);
            this.groupBox1.Controls.Add(this.label9);
            this.groupBox1.Controls.Add(this.pictureBox2);
            this.groupBox1.Location = new System.Drawing.Point(10, 10);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(346, 141);
            this.groupBox1.TabIndex = 7;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Potwierdzenia e-mail";
            // 
            // chkraport
            // 
            this.chkraport.AutoSize = true;
            this.chkraport.Location = new System.Drawing.Point(9, 19);
            this.chkraport.Name = "chkraport";
            this.chkraport.Size = new System.Drawing.Size(132, 17);
            this.chkraport.TabIndex = 0;
            this.chkraport.Text = "Wysyłaj potwierdzenia";
            this.chkraport.UseVisualStyleBackColor = true;
            this.chkraport.CheckedChanged += new System.EventHandler(this.chkraport_CheckedChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(27, 42);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(37, 13);
            this.label7.TabIndex = 3;
            this.label7.Text = "e-mail:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(2, 68);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(62, 13);
            this.label8.TabIndex = 4;
            this.label8.Text = "Port SMTP:";
            // 
            // btzapisz2
            // 
            this.btzapisz2.Location = new System.Drawing.Point(211, 112);
            this.btzapisz2.Name = "btzapisz2";
            this.btzapisz2.Size = new System.Drawing.Size(126, 23);
            this.btzapisz2.TabIndex = 6;
            this.btzapisz2.Text = "Zapisz";
            this.btzapisz2.UseVisualStyleBackColor = true;
            this.btzapisz2.Click += new System.EventHandler(this.btzapisz2_Click);
            // 
            // txtemailsend
            // 
            this.txtemailsend.Location = new System.Drawing.Point(70, 39);
            this.txtemailsend.Name = "txtemailsend";
            this.txtemailsend.Size = new System.Drawing.Size(263, 20);
            this.txtemailsend.TabIndex = 1;
            // 
            // txtport
            // 
            this.txtport.Location = new System.Drawing.Point(70, 65);
            this.txtport.Name = "txtport";
            this.txtport.Size = new System.Drawing.Size(69, 20);
            this.txtport.TabIndex = 2;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(145, 68);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(118, 13);
            this.label9.TabIndex = 5;
            this.label9.Text = "najczęściej: 25 lub 587 ";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.button3);
            this.groupBox2.Controls.Add(this.label10);
            this.groupBox2.Controls.Add(this.txtUzytkownik);
            this.groupBox2.Controls.Add(this.pasiv);
            this.groupBox2.Controls.Add(this.txtOpis);
            this.groupBox2.Controls.Add(this.label2);
            this.groupBox2.Controls.Add(this.txtHaslo);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(10, 158);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(346, 136);
            this.groupBox2.TabIndex = 8;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Parametry FTP FenmeNex";
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(211, 104);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(126, 23);
            this.button3.TabIndex = 9;
            this.button3.Text = "Zapisz";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(40, 22);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(31, 13);
            this.label10.TabIndex = 20;
            this.label10.Text = "Opis:";
            // 
            // txtUzytkownik
            // 
            this.txtUzytkownik.Location = new System.Drawing.Point(74, 47);
            this.txtUzytkownik.Name = "txtUzytkownik";
            this.txtUzytkownik.Size = new System.Drawing.Size(133, 20);
            this.txtUzytkownik.TabIndex = 19;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = global::FTP_upload.Properties.Resources.aa;
            this.pictureBox2.InitialImage = ((System.Drawing.Image)(resources.GetObject("pictureBox2.InitialImage")));
            this.pictureBox2.Location = new System.Drawing.Point(9, 84);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(115, 51);
            this.pictureBox2.TabIndex = 20;
            this.pictureBox2.TabStop = false;
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.btzapiszsql);
            this.groupBox3.Controls.Add(this.btaddbaza);
            this.groupBox3.Controls.Add(this.btsql_wykonajarchiwizace);
            this.groupBox3.Controls.Add(this.label21);
            this.groupBox3.Controls.Add(this.label18);
            this.groupBox3.Controls.Add(this.label19);
            this.groupBox3.Controls.Add(this.label20);
            this.groupBox3.Controls.Add(this.lbsqlbazy);
            this.groupBox3.Controls.Add(this.label17);
            this.groupBox3.Controls.Add(this.txtsqlkatalog);
            this.groupBox3.Controls.Add(this.btsqlsprawdz);
            this.groupBox3.Controls.Add(this.chsqllogowaniewindows);
            this.groupBox3.Controls.Add(this.tbsqlbazyodczyt);
            this.groupBox3.Controls.Add(this.txtsqllogin);
            this.groupBox3.Controls.Add(this.txtsqlhaslo);
            this.groupBox3.Location = new System.Drawing.Point(362, 10);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(411, 325);
            this.groupBox3.TabIndex = 31;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Parametry Serwera SQL";
            // 
            // btsqlsprawdz
            // 
            this.btsqlsprawdz.Location = new System.Drawing.Point(246, 97);
            this.btsqlsprawdz.Name = "btsqlsprawdz";
            this.btsqlsprawdz.Size = new System.Drawing.Size(159, 21);
            this.btsqlsprawdz.TabIndex = 21;
            this.btsqlsprawdz.Text = "Pokaż Bazy SQL";
            this.btsqlsprawdz.UseVisualStyleBackColor = true;
            this.btsqlsprawdz.Click += new System.EventHandler(this.btsqlsprawdz_Click);
            // 
            // chsqllogowaniewindows
            // 
            this.chsqllogowaniewindows.AutoSize = true;
            this.chsqllogowaniewindows.Location = new System.Drawing.Point(246, 51);
            this.chsqllogowaniewindows.Name = "chsqllogowaniewindows";
            this.chsqllogowaniewindows.Size = new System.Drawing.Size(125, 17);
            this.chsqllogowaniewindows.TabIndex = 21;
            this.chsqllogowaniewindows.Text = "Logowanie Windows";
            this.chsqllogowaniewindows.UseVisualStyleBackColor = true;
            // 
            // tbsqlbazyodczyt
            // 
            this.tbsqlbazyodczyt.Location = new System.Drawing.Point(245, 124);
            this.tbsqlbazyodczyt.Multiline = true;
            this.tbsqlbazyodczyt.Name = "tbsqlbazyodczyt";
            this.tbsqlbazyodczyt.ScrollBars = System.Windows.Forms.ScrollBars.Both;
            this.tbsqlbazyodczyt.Size = new System.Drawing.Size(160, 136);
            this.tbsqlbazyodczyt.TabIndex = 26;
            this.tbsqlbazyodczyt.WordWrap = false;
            // 
            // tabPage3
            // 
            this.tabPage3.Controls.Add(this.webBrowser1);
            this.tabPage3.Location = new System.Drawing.Point(4, 22);
            this.tabPage3.Name = "tabPage3";
            this.tabPage3.Size = new System.Drawing.Size(779, 487);
            this.tabPage3.TabIndex = 2;
            this.tabPage3.Text = "www.backupservice.example";
            this.tabPage3.UseVisualStyleBackColor = true;
            // 
            // webBrowser1
            // 
            this.webBrowser1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.webBrowser1.Location = new System.Drawing.Point(0, 0);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.Size = new System.Drawing.Size(779, 487);
            this.webBrowser1.TabIndex = 0;
            this.webBrowser1.Url = new System.Uri("http://www.backupservice.example/?www,133", System.UriKind.Absolute);
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "ValraNex Archiwizacja";
            this.notifyIcon1.Visible = true;
            this.notifyIcon1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseMove);
            this.notifyIcon1.MouseClick += new System.Windows.Forms.MouseEventHandler(this.notifyIcon1_MouseClick);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(18, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(46, 13);
            this.label17.TabIndex = 7;
            this.label17.Text = "Katalog:";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(164, 77);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(39, 13);
            this.label18.TabIndex = 31;
            this.label18.Text = "Hasło:";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(25, 77);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(36, 13);
            this.label19.TabIndex = 32;
            this.label19.Text = "Login:";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(18, 52);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(43, 13);
            this.label20.TabIndex = 33;
            this.label20.Text = "Serwer:";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(3, 270);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(64, 13);
            this.label21.TabIndex = 34;
            this.label21.Text = "Nowa baza:";
            // 
            // btzapiszsql
            // 
            this.btzapiszsql.Location = new System.Drawing.Point(246, 18);
            this.btzapiszsql.Name = "btzapiszsql";
            this.btzapiszsql.Size = new System.Drawing.Size(159, 23);
            this.btzapiszsql.TabIndex = 7;
            this.btzapiszsql.Text = "Zapisz";
            this.btzapiszsql.UseVisualStyleBackColor = true;
            this.btzapiszsql.Click += new System.EventHandler(this.btzapiszsql_Click);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(788, 511);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.label5);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.Text = "AUTO Kopia FTP - RenviMex";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.Resize += new System.EventHandler(this.minimalizacja_Resize);
            this.tabControl1.ResumeLayout(false);
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPage2.ResumeLayout(false);
            this.tabPage2.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.groupBox5.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dniUpDown)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.tabPage3.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.Button btnZaladuj;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox txtOpis;
        private System.Windows.Forms.TextBox txtHaslo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ListBox lbPliki;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Button zapisz;
        private System.Windows.Forms.Button czyscliste;
        private System.Windows.Forms.CheckBox pasiv;
        private System.Windows.Forms.TextBox txtwynik;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabPage1;
        private System.Windows.Forms.TabPage tabPage2;
        private System.Windows.Forms.TextBox txtemailsend;
        private System.Windows.Forms.CheckBox chkraport;
        private System.Windows.Forms.TextBox txtport;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Button btzapisz2;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.Button btZamknijAll;
        private System.Windows.Forms.Button btZamknijOkno;
        private System.Windows.Forms.TextBox txtUzytkownik;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Button btzamknij2;
        private System.Windows.Forms.Label versja;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.CheckBox chharmonogramwindows;
        private System.Windows.Forms.Button btaddharmonogram;
        private System.Windows.Forms.DateTimePicker czas_dlaHarWind;
        private System.Windows.Forms.Button btdelharmonogram;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TabPage tabPage3;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.NumericUpDown dniUpDown;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox txtpass_r;
        private System.Windows.Forms.TextBox txtuser_r;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txttyppliku;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtsqlserwer;
        private System.Windows.Forms.TextBox txtsqllogin;
        private System.Windows.Forms.CheckBox chsqllogowaniewindows;
        private System.Windows.Forms.TextBox txtsqlhaslo;
        private System.Windows.Forms.Button btsqlsprawdz;
        private System.Windows.Forms.ListBox lbsqlbazy;
        private System.Windows.Forms.TextBox tbsqlbazyodczyt;
        private System.Windows.Forms.Button btaddbaza;
        private System.Windows.Forms.TextBox txtaddbaza;
        private System.Windows.Forms.Button btsql_wykonajarchiwizace;
        private System.Windows.Forms.TextBox txtsqlkatalog;
        private System.Windows.Forms.GroupBox groupBox3;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Button btzapiszsql;
    }
}
