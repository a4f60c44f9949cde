namespace WMGrafikClient
{
    partial class frmScheibenSetup
    {
        /// <summary>
        /// Die benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage tabVorschau;
        private System.Windows.Forms.ListBox lstScheibenAuswahl;
        private System.Windows.Forms.PictureBox picScheibe;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox cmbAnzeigeScheibeDarstellung;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox cmbAnzeigeRinge;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox cmbAnzeigeFarbe;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TrackBar sliderZoom;
        private System.Windows.Forms.Label lblZoomProzent;
        private System.Windows.Forms.TabPage tabScheibe;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox txtScheibenName;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox txtScheibenKZ;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox txtScheibenAnzRinge;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtScheibenRingAussen;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtScheibenZahlenBis;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox txtScheibenZahlenCenter;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox cmbScheibenAnschlag;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox cmbScheibenAnzeigeWinkel;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.CheckBox chkScheibeSpiegeln;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox txtScheibenGesDurch;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox txtSpiegelDurch;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtScheibenRingBreite;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtScheibenDurch10er;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtScheibenMoucheDurch;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.TextBox txtScheibenTeilerfaktor;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox txtScheibenTeilerManuell;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox txtAenderungZeitpunkt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox txtAenderungUser;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox txtAenderungVersion;
        private System.Windows.Forms.TabPage tabFarben2D;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label lblScheibenBackColor;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label lblScheibenForeColor;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label lblScheibenBorderColor;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbScheibenLineWidth;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.Label lblScheibenFont;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label lblSpiegelForeColor;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label lblSpiegelBorderColor;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label lblSpiegelFont;
        private System.Windows.Forms.Button cmdAllColorScheibe;
        private System.Windows.Forms.Button cmdAllColorSpiegel;
        private System.Windows.Forms.TabPage tabFarben3D;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label lblScheibenBackColor3D;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label lblScheibenForeColor3D;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.Label lblScheibenBorderColor3D;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.ComboBox cmbScheibenLineWidth3D;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label lblScheibenFont3D;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label lblSpiegelBackColor3D;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label lblSpiegelBorderColor3D;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.Label lblSpiegelFont3D;
        private System.Windows.Forms.TabPage tabSchuss;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.TextBox txtEinschussDurchmesser;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label lblEinschussFillColor;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label lblEinschussBorderColor;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.ComboBox cmbEinschussLineWidth;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label lblEinschuss10FillColor;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.Label lblEinschuss10BorderColor;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.ComboBox cmbEinschuss10LineWidth;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label lblEinschuss09FillColor;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.Label lblEinschuss09BorderColor;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.ComboBox cmbEinschuss09LineWidth;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label lblEinschuss08FillColor;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label lblEinschuss08BorderColor;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.ComboBox cmbEinschuss08LineWidth;
        private System.Windows.Forms.Button cmdAllColorSchuss;
        private System.Windows.Forms.TabPage tabHaltepunkt;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.TextBox txtHaltepunktForm;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.ComboBox cmbHaltepunktDrawWidth;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label lblHaltepunktFillColor;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label lblHaltepunktBorderColor;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.TextBox txtHaltepunktDurchProz;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.TextBox txtTrefferzentrumDurchProz;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.ComboBox cmbTrefferzentrumDrawWidth;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label lblTrefferzentrumColor;
        private System.Windows.Forms.Button cmdAllHaltepunkt;
        private System.Windows.Forms.Button cmdAllTrefferzentrum;
        private System.Windows.Forms.Button cmdNeu;
        private System.Windows.Forms.Button cmdDelete;
        private System.Windows.Forms.Button cmdUebernehmen;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Button cmdCancel;

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            tabControl1 = new System.Windows.Forms.TabControl();
            tabVorschau = new System.Windows.Forms.TabPage();
            lstScheibenAuswahl = new System.Windows.Forms.ListBox();
            picScheibe = new System.Windows.Forms.PictureBox();
            label1 = new System.Windows.Forms.Label();
            cmbAnzeigeScheibeDarstellung = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            cmbAnzeigeRinge = new System.Windows.Forms.ComboBox();
            label3 = new System.Windows.Forms.Label();
            cmbAnzeigeFarbe = new System.Windows.Forms.ComboBox();
            label4 = new System.Windows.Forms.Label();
            sliderZoom = new System.Windows.Forms.TrackBar();
            lblZoomProzent = new System.Windows.Forms.Label();
            tabScheibe = new System.Windows.Forms.TabPage();
            label5 = new System.Windows.Forms.Label();
            txtScheibenName = new System.Windows.Forms.TextBox();
            label6 = new System.Windows.Forms.Label();
            txtScheibenKZ = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            txtScheibenAnzRinge = new System.Windows.Forms.TextBox();
            label8 = new System.Windows.Forms.Label();
            txtScheibenRingAussen = new System.Windows.Forms.TextBox();
            label9 = new System.Windows.Forms.Label();
            txtScheibenZahlenBis = new System.Windows.Forms.TextBox();
            label10 = new System.Windows.Forms.Label();
            txtScheibenZahlenCenter = new System.Windows.Forms.TextBox();
            label11 = new System.Windows.Forms.Label();
            cmbScheibenAnschlag = new System.Windows.Forms.ComboBox();
            label12 = new System.Windows.Forms.Label();
            cmbScheibenAnzeigeWinkel = new System.Windows.Forms.ComboBox();
            label13 = new System.Windows.Forms.Label();
            chkScheibeSpiegeln = new System.Windows.Forms.CheckBox();
            label14 = new System.Windows.Forms.Label();
            txtScheibenGesDurch = new System.Windows.Forms.TextBox();
            label15 = new System.Windows.Forms.Label();
            txtSpiegelDurch = new System.Windows.Forms.TextBox();
            label16 = new System.Windows.Forms.Label();
            txtScheibenRingBreite = new System.Windows.Forms.TextBox();
            label17 = new System.Windows.Forms.Label();
            txtScheibenDurch10er = new System.Windows.Forms.TextBox();
            label18 = new System.Windows.Forms.Label();
            txtScheibenMoucheDurch = new System.Windows.Forms.TextBox();
            label19 = new System.Windows.Forms.Label();
            txtScheibenTeilerfaktor = new System.Windows.Forms.TextBox();
            label20 = new System.Windows.Forms.Label();
            txtScheibenTeilerManuell = new System.Windows.Forms.TextBox();
            label21 = new System.Windows.Forms.Label();
            txtAenderungZeitpunkt = new System.Windows.Forms.TextBox();
            label22 = new System.Windows.Forms.Label();
            txtAenderungUser = new System.Windows.Forms.TextBox();
            label23 = new System.Windows.Forms.Label();
            txtAenderungVersion = new System.Windows.Forms.TextBox();
            tabFarben2D = new System.Windows.Forms.TabPage();
            label24 = new System.Windows.Forms.Label();
            lblScheibenBackColor = new System.Windows.Forms.Label();
            label25 = new System.Windows.Forms.Label();
            lblScheibenForeColor = new System.Windows.Forms.Label();
            label26 = new System.Windows.Forms.Label();
            lblScheibenBorderColor = new System.Windows.Forms.Label();
            label27 = new System.Windows.Forms.Label();
            cmbScheibenLineWidth = new System.Windows.Forms.ComboBox();
            label28 = new System.Windows.Forms.Label();
            lblScheibenFont = new System.Windows.Forms.Label();
            label29 = new System.Windows.Forms.Label();
            lblSpiegelForeColor = new System.Windows.Forms.Label();
            label30 = new System.Windows.Forms.Label();
            lblSpiegelBorderColor = new System.Windows.Forms.Label();
            label31 = new System.Windows.Forms.Label();
            lblSpiegelFont = new System.Windows.Forms.Label();
            cmdAllColorScheibe = new System.Windows.Forms.Button();
            cmdAllColorSpiegel = new System.Windows.Forms.Button();
            tabFarben3D = new System.Windows.Forms.TabPage();
            label32 = new System.Windows.Forms.Label();
            lblScheibenBackColor3D = new System.Windows.Forms.Label();
            label33 = new System.Windows.Forms.Label();
            lblScheibenForeColor3D = new System.Windows.Forms.Label();
            label34 = new System.Windows.Forms.Label();
            lblScheibenBorderColor3D = new System.Windows.Forms.Label();
            label35 = new System.Windows.Forms.Label();
            cmbScheibenLineWidth3D = new System.Windows.Forms.ComboBox();
            label36 = new System.Windows.Forms.Label();
            lblScheibenFont3D = new System.Windows.Forms.Label();
            label37 = new System.Windows.Forms.Label();
            lblSpiegelBackColor3D = new System.Windows.Forms.Label();
            label38 = new System.Windows.Forms.Label();
            lblSpiegelBorderColor3D = new System.Windows.Forms.Label();
            label39 = new System.Windows.Forms.Label();
            lblSpiegelFont3D = new System.Windows.Forms.Label();
            tabSchuss = new System.Windows.Forms.TabPage();
            label40 = new System.Windows.Forms.Label();
            txtEinschussDurchmesser = new System.Windows.Forms.TextBox();
            label41 = new System.Windows.Forms.Label();
            lblEinschussFillColor = new System.Windows.Forms.Label();
            label42 = new System.Windows.Forms.Label();
            lblEinschussBorderColor = new System.Windows.Forms.Label();
            label43 = new System.Windows.Forms.Label();
            cmbEinschussLineWidth = new System.Windows.Forms.ComboBox();
            label44 = new System.Windows.Forms.Label();
            lblEinschuss10FillColor = new System.Windows.Forms.Label();
            label45 = new System.Windows.Forms.Label();
            lblEinschuss10BorderColor = new System.Windows.Forms.Label();
            label46 = new System.Windows.Forms.Label();
            cmbEinschuss10LineWidth = new System.Windows.Forms.ComboBox();
            label47 = new System.Windows.Forms.Label();
            lblEinschuss09FillColor = new System.Windows.Forms.Label();
            label48 = new System.Windows.Forms.Label();
            lblEinschuss09BorderColor = new System.Windows.Forms.Label();
            label49 = new System.Windows.Forms.Label();
            cmbEinschuss09LineWidth = new System.Windows.Forms.ComboBox();
            label50 = new System.Windows.Forms.Label();
            lblEinschuss08FillColor = new System.Windows.Forms.Label();
            label51 = new System.Windows.Forms.Label();
            lblEinschuss08BorderColor = new System.Windows.Forms.Label();
            label52 = new System.Windows.Forms.Label();
            cmbEinschuss08LineWidth = new System.Windows.Forms.ComboBox();
            cmdAllColorSchuss = new System.Windows.Forms.Button();
            tabHaltepunkt = new System.Windows.Forms.TabPage();
            label53 = new System.Windows.Forms.Label();
            txtHaltepunktForm = new System.Windows.Forms.TextBox();
            label54 = new System.Windows.Forms.Label();
            cmbHaltepunktDrawWidth = new System.Windows.Forms.ComboBox();
            label55 = new System.Windows.Forms.Label();
            lblHaltepunktFillColor = new System.Windows.Forms.Label();
            label56 = new System.Windows.Forms.Label();
            lblHaltepunktBorderColor = new System.Windows.Forms.Label();
            label57 = new System.Windows.Forms.Label();
            txtHaltepunktDurchProz = new System.Windows.Forms.TextBox();
            label58 = new System.Windows.Forms.Label();
            txtTrefferzentrumDurchProz = new System.Windows.Forms.TextBox();
            label59 = new System.Windows.Forms.Label();
            cmbTrefferzentrumDrawWidth = new System.Windows.Forms.ComboBox();
            label60 = new System.Windows.Forms.Label();
            lblTrefferzentrumColor = new System.Windows.Forms.Label();
            cmdAllHaltepunkt = new System.Windows.Forms.Button();
            cmdAllTrefferzentrum = new System.Windows.Forms.Button();
            cmdNeu = new System.Windows.Forms.Button();
            cmdDelete = new System.Windows.Forms.Button();
            cmdUebernehmen = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            cmdCancel = new System.Windows.Forms.Button();
            tabControl1.SuspendLayout();
            tabVorschau.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picScheibe).BeginInit();
            ((System.ComponentModel.ISupportInitialize) sliderZoom).BeginInit();
            tabScheibe.SuspendLayout();
            tabFarben2D.SuspendLayout();
            tabFarben3D.SuspendLayout();
            tabSchuss.SuspendLayout();
            tabHaltepunkt.SuspendLayout();
            SuspendLayout();
            // 
            // tabControl1
            // 
            tabControl1.Controls.Add(tabVorschau);
            tabControl1.Controls.Add(tabScheibe);
            tabControl1.Controls.Add(tabFarben2D);
            tabControl1.Controls.Add(tabFarben3D);
            tabControl1.Controls.Add(tabSchuss);
            tabControl1.Controls.Add(tabHaltepunkt);
            tabControl1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            tabControl1.Location = new System.Drawing.Point(8, 8);
            tabControl1.SelectedIndex = 0;
            tabControl1.Size = new System.Drawing.Size(880, 550);
            tabControl1.TabIndex = 0;
            tabControl1.Name = "tabControl1";
            tabControl1.SelectedIndexChanged += tabControl1_SelectedIndexChanged;
            // 
            // tabVorschau
            // 
            tabVorschau.Controls.Add(lstScheibenAuswahl);
            tabVorschau.Controls.Add(picScheibe);
            tabVorschau.Controls.Add(label1);
            tabVorschau.Controls.Add(cmbAnzeigeScheibeDarstellung);
            tabVorschau.Controls.Add(label2);
            tabVorschau.Controls.Add(cmbAnzeigeRinge);
            tabVorschau.Controls.Add(label3);
            tabVorschau.Controls.Add(cmbAnzeigeFarbe);
            tabVorschau.Controls.Add(label4);
            tabVorschau.Controls.Add(sliderZoom);
            tabVorschau.Controls.Add(lblZoomProzent);
            tabVorschau.Location = new System.Drawing.Point(4, 25);
            tabVorschau.Padding = new System.Windows.Forms.Padding(3);
            tabVorschau.Size = new System.Drawing.Size(872, 521);
            tabVorschau.Text = "Vorschau";
            tabVorschau.UseVisualStyleBackColor = true;
            tabVorschau.Name = "tabVorschau";
            // 
            // lstScheibenAuswahl
            // 
            lstScheibenAuswahl.FormattingEnabled = true;
            lstScheibenAuswahl.IntegralHeight = false;
            lstScheibenAuswahl.Location = new System.Drawing.Point(10, 10);
            lstScheibenAuswahl.Size = new System.Drawing.Size(220, 500);
            lstScheibenAuswahl.TabIndex = 2;
            lstScheibenAuswahl.Name = "lstScheibenAuswahl";
            lstScheibenAuswahl.SelectedIndexChanged += lstScheibenAuswahl_SelectedIndexChanged;
            // 
            // picScheibe
            // 
            picScheibe.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picScheibe.Location = new System.Drawing.Point(240, 10);
            picScheibe.Size = new System.Drawing.Size(420, 420);
            picScheibe.TabStop = false;
            picScheibe.TabIndex = 3;
            picScheibe.Name = "picScheibe";
            picScheibe.Paint += picScheibe_Paint;
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(675, 13);
            label1.Text = "Ansicht";
            label1.Name = "label1";
            // 
            // cmbAnzeigeScheibeDarstellung
            // 
            cmbAnzeigeScheibeDarstellung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnzeigeScheibeDarstellung.Location = new System.Drawing.Point(675, 32);
            cmbAnzeigeScheibeDarstellung.Size = new System.Drawing.Size(185, 24);
            cmbAnzeigeScheibeDarstellung.TabIndex = 5;
            cmbAnzeigeScheibeDarstellung.Name = "cmbAnzeigeScheibeDarstellung";
            cmbAnzeigeScheibeDarstellung.SelectedIndexChanged += cmbAnzeigeScheibeDarstellung_SelectedIndexChanged;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(675, 69);
            label2.Text = "Schüsse";
            label2.Name = "label2";
            // 
            // cmbAnzeigeRinge
            // 
            cmbAnzeigeRinge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnzeigeRinge.Location = new System.Drawing.Point(675, 88);
            cmbAnzeigeRinge.Size = new System.Drawing.Size(185, 24);
            cmbAnzeigeRinge.TabIndex = 7;
            cmbAnzeigeRinge.Name = "cmbAnzeigeRinge";
            cmbAnzeigeRinge.SelectedIndexChanged += cmbAnzeigeRinge_SelectedIndexChanged;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(675, 125);
            label3.Text = "Farben";
            label3.Name = "label3";
            // 
            // cmbAnzeigeFarbe
            // 
            cmbAnzeigeFarbe.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbAnzeigeFarbe.Location = new System.Drawing.Point(675, 144);
            cmbAnzeigeFarbe.Size = new System.Drawing.Size(185, 24);
            cmbAnzeigeFarbe.TabIndex = 9;
            cmbAnzeigeFarbe.Name = "cmbAnzeigeFarbe";
            cmbAnzeigeFarbe.SelectedIndexChanged += cmbAnzeigeFarbe_SelectedIndexChanged;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(240, 445);
            label4.Text = "Zoom";
            label4.Name = "label4";
            // 
            // sliderZoom
            // 
            sliderZoom.LargeChange = 25;
            sliderZoom.Location = new System.Drawing.Point(290, 440);
            sliderZoom.Maximum = 300;
            sliderZoom.Minimum = 50;
            sliderZoom.Size = new System.Drawing.Size(300, 45);
            sliderZoom.SmallChange = 5;
            sliderZoom.TickFrequency = 25;
            sliderZoom.Value = 100;
            sliderZoom.TabIndex = 11;
            sliderZoom.Name = "sliderZoom";
            sliderZoom.ValueChanged += sliderZoom_ValueChanged;
            // 
            // lblZoomProzent
            // 
            lblZoomProzent.AutoSize = true;
            lblZoomProzent.Cursor = System.Windows.Forms.Cursors.Hand;
            lblZoomProzent.Location = new System.Drawing.Point(600, 445);
            lblZoomProzent.Text = "100 %";
            lblZoomProzent.Name = "lblZoomProzent";
            lblZoomProzent.Click += lblZoomProzent_Click;
            // 
            // tabScheibe
            // 
            tabScheibe.Controls.Add(label5);
            tabScheibe.Controls.Add(txtScheibenName);
            tabScheibe.Controls.Add(label6);
            tabScheibe.Controls.Add(txtScheibenKZ);
            tabScheibe.Controls.Add(label7);
            tabScheibe.Controls.Add(txtScheibenAnzRinge);
            tabScheibe.Controls.Add(label8);
            tabScheibe.Controls.Add(txtScheibenRingAussen);
            tabScheibe.Controls.Add(label9);
            tabScheibe.Controls.Add(txtScheibenZahlenBis);
            tabScheibe.Controls.Add(label10);
            tabScheibe.Controls.Add(txtScheibenZahlenCenter);
            tabScheibe.Controls.Add(label11);
            tabScheibe.Controls.Add(cmbScheibenAnschlag);
            tabScheibe.Controls.Add(label12);
            tabScheibe.Controls.Add(cmbScheibenAnzeigeWinkel);
            tabScheibe.Controls.Add(label13);
            tabScheibe.Controls.Add(chkScheibeSpiegeln);
            tabScheibe.Controls.Add(label14);
            tabScheibe.Controls.Add(txtScheibenGesDurch);
            tabScheibe.Controls.Add(label15);
            tabScheibe.Controls.Add(txtSpiegelDurch);
            tabScheibe.Controls.Add(label16);
            tabScheibe.Controls.Add(txtScheibenRingBreite);
            tabScheibe.Controls.Add(label17);
            tabScheibe.Controls.Add(txtScheibenDurch10er);
            tabScheibe.Controls.Add(label18);
            tabScheibe.Controls.Add(txtScheibenMoucheDurch);
            tabScheibe.Controls.Add(label19);
            tabScheibe.Controls.Add(txtScheibenTeilerfaktor);
            tabScheibe.Controls.Add(label20);
            tabScheibe.Controls.Add(txtScheibenTeilerManuell);
            tabScheibe.Controls.Add(label21);
            tabScheibe.Controls.Add(txtAenderungZeitpunkt);
            tabScheibe.Controls.Add(label22);
            tabScheibe.Controls.Add(txtAenderungUser);
            tabScheibe.Controls.Add(label23);
            tabScheibe.Controls.Add(txtAenderungVersion);
            tabScheibe.Location = new System.Drawing.Point(4, 25);
            tabScheibe.Padding = new System.Windows.Forms.Padding(3);
            tabScheibe.Size = new System.Drawing.Size(872, 521);
            tabScheibe.Text = "Scheibe";
            tabScheibe.UseVisualStyleBackColor = true;
            tabScheibe.Name = "tabScheibe";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(15, 18);
            label5.Text = "Name";
            label5.Name = "label5";
            // 
            // txtScheibenName
            // 
            txtScheibenName.Location = new System.Drawing.Point(185, 15);
            txtScheibenName.Size = new System.Drawing.Size(120, 24);
            txtScheibenName.TabIndex = 15;
            txtScheibenName.Name = "txtScheibenName";
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(15, 52);
            label6.Text = "Kennzeichen (Waffe)";
            label6.Name = "label6";
            // 
            // txtScheibenKZ
            // 
            txtScheibenKZ.Location = new System.Drawing.Point(185, 49);
            txtScheibenKZ.Size = new System.Drawing.Size(120, 24);
            txtScheibenKZ.TabIndex = 17;
            txtScheibenKZ.Name = "txtScheibenKZ";
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(15, 86);
            label7.Text = "Anzahl Ringe";
            label7.Name = "label7";
            // 
            // txtScheibenAnzRinge
            // 
            txtScheibenAnzRinge.Location = new System.Drawing.Point(185, 83);
            txtScheibenAnzRinge.Size = new System.Drawing.Size(120, 24);
            txtScheibenAnzRinge.TabIndex = 19;
            txtScheibenAnzRinge.Name = "txtScheibenAnzRinge";
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(15, 120);
            label8.Text = "Äusserster Ring";
            label8.Name = "label8";
            // 
            // txtScheibenRingAussen
            // 
            txtScheibenRingAussen.Location = new System.Drawing.Point(185, 117);
            txtScheibenRingAussen.Size = new System.Drawing.Size(120, 24);
            txtScheibenRingAussen.TabIndex = 21;
            txtScheibenRingAussen.Name = "txtScheibenRingAussen";
            // 
            // label9
            // 
            label9.AutoSize = true;
            label9.Location = new System.Drawing.Point(15, 154);
            label9.Text = "Zahlen bis Ring";
            label9.Name = "label9";
            // 
            // txtScheibenZahlenBis
            // 
            txtScheibenZahlenBis.Location = new System.Drawing.Point(185, 151);
            txtScheibenZahlenBis.Size = new System.Drawing.Size(120, 24);
            txtScheibenZahlenBis.TabIndex = 23;
            txtScheibenZahlenBis.Name = "txtScheibenZahlenBis";
            // 
            // label10
            // 
            label10.AutoSize = true;
            label10.Location = new System.Drawing.Point(15, 188);
            label10.Text = "Zahlen zentriert (0/1)";
            label10.Name = "label10";
            // 
            // txtScheibenZahlenCenter
            // 
            txtScheibenZahlenCenter.Location = new System.Drawing.Point(185, 185);
            txtScheibenZahlenCenter.Size = new System.Drawing.Size(120, 24);
            txtScheibenZahlenCenter.TabIndex = 25;
            txtScheibenZahlenCenter.Name = "txtScheibenZahlenCenter";
            // 
            // label11
            // 
            label11.AutoSize = true;
            label11.Location = new System.Drawing.Point(15, 222);
            label11.Text = "Anschlag";
            label11.Name = "label11";
            // 
            // cmbScheibenAnschlag
            // 
            cmbScheibenAnschlag.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScheibenAnschlag.Location = new System.Drawing.Point(185, 219);
            cmbScheibenAnschlag.Size = new System.Drawing.Size(160, 24);
            cmbScheibenAnschlag.TabIndex = 27;
            cmbScheibenAnschlag.Name = "cmbScheibenAnschlag";
            // 
            // label12
            // 
            label12.AutoSize = true;
            label12.Location = new System.Drawing.Point(15, 256);
            label12.Text = "Anzeigewinkel";
            label12.Name = "label12";
            // 
            // cmbScheibenAnzeigeWinkel
            // 
            cmbScheibenAnzeigeWinkel.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScheibenAnzeigeWinkel.Location = new System.Drawing.Point(185, 253);
            cmbScheibenAnzeigeWinkel.Size = new System.Drawing.Size(160, 24);
            cmbScheibenAnzeigeWinkel.TabIndex = 29;
            cmbScheibenAnzeigeWinkel.Name = "cmbScheibenAnzeigeWinkel";
            // 
            // label13
            // 
            label13.AutoSize = true;
            label13.Location = new System.Drawing.Point(15, 290);
            label13.Text = "Spiegeln";
            label13.Name = "label13";
            // 
            // chkScheibeSpiegeln
            // 
            chkScheibeSpiegeln.AutoSize = true;
            chkScheibeSpiegeln.Location = new System.Drawing.Point(185, 290);
            chkScheibeSpiegeln.UseVisualStyleBackColor = true;
            chkScheibeSpiegeln.TabIndex = 31;
            chkScheibeSpiegeln.Name = "chkScheibeSpiegeln";
            // 
            // label14
            // 
            label14.AutoSize = true;
            label14.Location = new System.Drawing.Point(445, 18);
            label14.Text = "Gesamtdurchmesser";
            label14.Name = "label14";
            // 
            // txtScheibenGesDurch
            // 
            txtScheibenGesDurch.Location = new System.Drawing.Point(615, 15);
            txtScheibenGesDurch.Size = new System.Drawing.Size(120, 24);
            txtScheibenGesDurch.TabIndex = 33;
            txtScheibenGesDurch.Name = "txtScheibenGesDurch";
            // 
            // label15
            // 
            label15.AutoSize = true;
            label15.Location = new System.Drawing.Point(445, 52);
            label15.Text = "Spiegeldurchmesser";
            label15.Name = "label15";
            // 
            // txtSpiegelDurch
            // 
            txtSpiegelDurch.Location = new System.Drawing.Point(615, 49);
            txtSpiegelDurch.Size = new System.Drawing.Size(120, 24);
            txtSpiegelDurch.TabIndex = 35;
            txtSpiegelDurch.Name = "txtSpiegelDurch";
            // 
            // label16
            // 
            label16.AutoSize = true;
            label16.Location = new System.Drawing.Point(445, 86);
            label16.Text = "Ringbreite";
            label16.Name = "label16";
            // 
            // txtScheibenRingBreite
            // 
            txtScheibenRingBreite.Location = new System.Drawing.Point(615, 83);
            txtScheibenRingBreite.Size = new System.Drawing.Size(120, 24);
            txtScheibenRingBreite.TabIndex = 37;
            txtScheibenRingBreite.Name = "txtScheibenRingBreite";
            // 
            // label17
            // 
            label17.AutoSize = true;
            label17.Location = new System.Drawing.Point(445, 120);
            label17.Text = "Durchmesser 10er";
            label17.Name = "label17";
            // 
            // txtScheibenDurch10er
            // 
            txtScheibenDurch10er.Location = new System.Drawing.Point(615, 117);
            txtScheibenDurch10er.Size = new System.Drawing.Size(120, 24);
            txtScheibenDurch10er.TabIndex = 39;
            txtScheibenDurch10er.Name = "txtScheibenDurch10er";
            // 
            // label18
            // 
            label18.AutoSize = true;
            label18.Location = new System.Drawing.Point(445, 154);
            label18.Text = "Durchmesser Mouche";
            label18.Name = "label18";
            // 
            // txtScheibenMoucheDurch
            // 
            txtScheibenMoucheDurch.Location = new System.Drawing.Point(615, 151);
            txtScheibenMoucheDurch.Size = new System.Drawing.Size(120, 24);
            txtScheibenMoucheDurch.TabIndex = 41;
            txtScheibenMoucheDurch.Name = "txtScheibenMoucheDurch";
            // 
            // label19
            // 
            label19.AutoSize = true;
            label19.Location = new System.Drawing.Point(445, 188);
            label19.Text = "Teilerfaktor";
            label19.Name = "label19";
            // 
            // txtScheibenTeilerfaktor
            // 
            txtScheibenTeilerfaktor.Location = new System.Drawing.Point(615, 185);
            txtScheibenTeilerfaktor.Size = new System.Drawing.Size(120, 24);
            txtScheibenTeilerfaktor.TabIndex = 43;
            txtScheibenTeilerfaktor.Name = "txtScheibenTeilerfaktor";
            // 
            // label20
            // 
            label20.AutoSize = true;
            label20.Location = new System.Drawing.Point(445, 222);
            label20.Text = "Teiler manuell";
            label20.Name = "label20";
            // 
            // txtScheibenTeilerManuell
            // 
            txtScheibenTeilerManuell.Location = new System.Drawing.Point(615, 219);
            txtScheibenTeilerManuell.Size = new System.Drawing.Size(120, 24);
            txtScheibenTeilerManuell.TabIndex = 45;
            txtScheibenTeilerManuell.Name = "txtScheibenTeilerManuell";
            // 
            // label21
            // 
            label21.AutoSize = true;
            label21.Location = new System.Drawing.Point(445, 290);
            label21.Text = "Geändert am";
            label21.Name = "label21";
            // 
            // txtAenderungZeitpunkt
            // 
            txtAenderungZeitpunkt.Location = new System.Drawing.Point(615, 287);
            txtAenderungZeitpunkt.ReadOnly = true;
            txtAenderungZeitpunkt.Size = new System.Drawing.Size(160, 24);
            txtAenderungZeitpunkt.TabIndex = 47;
            txtAenderungZeitpunkt.Name = "txtAenderungZeitpunkt";
            // 
            // label22
            // 
            label22.AutoSize = true;
            label22.Location = new System.Drawing.Point(445, 324);
            label22.Text = "Geändert von";
            label22.Name = "label22";
            // 
            // txtAenderungUser
            // 
            txtAenderungUser.Location = new System.Drawing.Point(615, 321);
            txtAenderungUser.ReadOnly = true;
            txtAenderungUser.Size = new System.Drawing.Size(160, 24);
            txtAenderungUser.TabIndex = 49;
            txtAenderungUser.Name = "txtAenderungUser";
            // 
            // label23
            // 
            label23.AutoSize = true;
            label23.Location = new System.Drawing.Point(445, 358);
            label23.Text = "Version";
            label23.Name = "label23";
            // 
            // txtAenderungVersion
            // 
            txtAenderungVersion.Location = new System.Drawing.Point(615, 355);
            txtAenderungVersion.ReadOnly = true;
            txtAenderungVersion.Size = new System.Drawing.Size(160, 24);
            txtAenderungVersion.TabIndex = 51;
            txtAenderungVersion.Name = "txtAenderungVersion";
            // 
            // tabFarben2D
            // 
            tabFarben2D.Controls.Add(label24);
            tabFarben2D.Controls.Add(lblScheibenBackColor);
            tabFarben2D.Controls.Add(label25);
            tabFarben2D.Controls.Add(lblScheibenForeColor);
            tabFarben2D.Controls.Add(label26);
            tabFarben2D.Controls.Add(lblScheibenBorderColor);
            tabFarben2D.Controls.Add(label27);
            tabFarben2D.Controls.Add(cmbScheibenLineWidth);
            tabFarben2D.Controls.Add(label28);
            tabFarben2D.Controls.Add(lblScheibenFont);
            tabFarben2D.Controls.Add(label29);
            tabFarben2D.Controls.Add(lblSpiegelForeColor);
            tabFarben2D.Controls.Add(label30);
            tabFarben2D.Controls.Add(lblSpiegelBorderColor);
            tabFarben2D.Controls.Add(label31);
            tabFarben2D.Controls.Add(lblSpiegelFont);
            tabFarben2D.Controls.Add(cmdAllColorScheibe);
            tabFarben2D.Controls.Add(cmdAllColorSpiegel);
            tabFarben2D.Location = new System.Drawing.Point(4, 25);
            tabFarben2D.Padding = new System.Windows.Forms.Padding(3);
            tabFarben2D.Size = new System.Drawing.Size(872, 521);
            tabFarben2D.Text = "Farben 2D";
            tabFarben2D.UseVisualStyleBackColor = true;
            tabFarben2D.Name = "tabFarben2D";
            // 
            // label24
            // 
            label24.AutoSize = true;
            label24.Location = new System.Drawing.Point(15, 18);
            label24.Text = "Hintergrund";
            label24.Name = "label24";
            // 
            // lblScheibenBackColor
            // 
            lblScheibenBackColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenBackColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenBackColor.Location = new System.Drawing.Point(185, 15);
            lblScheibenBackColor.Size = new System.Drawing.Size(60, 24);
            lblScheibenBackColor.Name = "lblScheibenBackColor";
            lblScheibenBackColor.Click += lblScheibenBackColor_Click;
            // 
            // label25
            // 
            label25.AutoSize = true;
            label25.Location = new System.Drawing.Point(15, 52);
            label25.Text = "Scheibe";
            label25.Name = "label25";
            // 
            // lblScheibenForeColor
            // 
            lblScheibenForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenForeColor.Location = new System.Drawing.Point(185, 49);
            lblScheibenForeColor.Size = new System.Drawing.Size(60, 24);
            lblScheibenForeColor.Name = "lblScheibenForeColor";
            lblScheibenForeColor.Click += lblScheibenForeColor_Click;
            // 
            // label26
            // 
            label26.AutoSize = true;
            label26.Location = new System.Drawing.Point(15, 86);
            label26.Text = "Ringe";
            label26.Name = "label26";
            // 
            // lblScheibenBorderColor
            // 
            lblScheibenBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenBorderColor.Location = new System.Drawing.Point(185, 83);
            lblScheibenBorderColor.Size = new System.Drawing.Size(60, 24);
            lblScheibenBorderColor.Name = "lblScheibenBorderColor";
            lblScheibenBorderColor.Click += lblScheibenBorderColor_Click;
            // 
            // label27
            // 
            label27.AutoSize = true;
            label27.Location = new System.Drawing.Point(15, 120);
            label27.Text = "Linienstärke";
            label27.Name = "label27";
            // 
            // cmbScheibenLineWidth
            // 
            cmbScheibenLineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScheibenLineWidth.Location = new System.Drawing.Point(185, 117);
            cmbScheibenLineWidth.Size = new System.Drawing.Size(160, 24);
            cmbScheibenLineWidth.TabIndex = 60;
            cmbScheibenLineWidth.Name = "cmbScheibenLineWidth";
            // 
            // label28
            // 
            label28.AutoSize = true;
            label28.Location = new System.Drawing.Point(15, 154);
            label28.Text = "Schrift Ringzahlen";
            label28.Name = "label28";
            // 
            // lblScheibenFont
            // 
            lblScheibenFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenFont.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenFont.Location = new System.Drawing.Point(185, 151);
            lblScheibenFont.Size = new System.Drawing.Size(200, 26);
            lblScheibenFont.Text = "Beispiel 123";
            lblScheibenFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblScheibenFont.Name = "lblScheibenFont";
            lblScheibenFont.Click += lblScheibenFont_Click;
            // 
            // label29
            // 
            label29.AutoSize = true;
            label29.Location = new System.Drawing.Point(445, 18);
            label29.Text = "Spiegel";
            label29.Name = "label29";
            // 
            // lblSpiegelForeColor
            // 
            lblSpiegelForeColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelForeColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelForeColor.Location = new System.Drawing.Point(615, 15);
            lblSpiegelForeColor.Size = new System.Drawing.Size(60, 24);
            lblSpiegelForeColor.Name = "lblSpiegelForeColor";
            lblSpiegelForeColor.Click += lblSpiegelForeColor_Click;
            // 
            // label30
            // 
            label30.AutoSize = true;
            label30.Location = new System.Drawing.Point(445, 52);
            label30.Text = "Ringe im Spiegel";
            label30.Name = "label30";
            // 
            // lblSpiegelBorderColor
            // 
            lblSpiegelBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelBorderColor.Location = new System.Drawing.Point(615, 49);
            lblSpiegelBorderColor.Size = new System.Drawing.Size(60, 24);
            lblSpiegelBorderColor.Name = "lblSpiegelBorderColor";
            lblSpiegelBorderColor.Click += lblSpiegelBorderColor_Click;
            // 
            // label31
            // 
            label31.AutoSize = true;
            label31.Location = new System.Drawing.Point(445, 154);
            label31.Text = "Schrift im Spiegel";
            label31.Name = "label31";
            // 
            // lblSpiegelFont
            // 
            lblSpiegelFont.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelFont.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelFont.Location = new System.Drawing.Point(615, 151);
            lblSpiegelFont.Size = new System.Drawing.Size(200, 26);
            lblSpiegelFont.Text = "Beispiel 123";
            lblSpiegelFont.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSpiegelFont.Name = "lblSpiegelFont";
            lblSpiegelFont.Click += lblSpiegelFont_Click;
            // 
            // cmdAllColorScheibe
            // 
            cmdAllColorScheibe.Location = new System.Drawing.Point(15, 470);
            cmdAllColorScheibe.Size = new System.Drawing.Size(250, 30);
            cmdAllColorScheibe.Text = "Scheiben-Farben für alle";
            cmdAllColorScheibe.UseVisualStyleBackColor = true;
            cmdAllColorScheibe.TabIndex = 69;
            cmdAllColorScheibe.Name = "cmdAllColorScheibe";
            cmdAllColorScheibe.Click += cmdAllColorScheibe_Click;
            // 
            // cmdAllColorSpiegel
            // 
            cmdAllColorSpiegel.Location = new System.Drawing.Point(275, 470);
            cmdAllColorSpiegel.Size = new System.Drawing.Size(250, 30);
            cmdAllColorSpiegel.Text = "Spiegel-Farben für alle";
            cmdAllColorSpiegel.UseVisualStyleBackColor = true;
            cmdAllColorSpiegel.TabIndex = 70;
            cmdAllColorSpiegel.Name = "cmdAllColorSpiegel";
            cmdAllColorSpiegel.Click += cmdAllColorSpiegel_Click;
            // 
            // tabFarben3D
            // 
            tabFarben3D.Controls.Add(label32);
            tabFarben3D.Controls.Add(lblScheibenBackColor3D);
            tabFarben3D.Controls.Add(label33);
            tabFarben3D.Controls.Add(lblScheibenForeColor3D);
            tabFarben3D.Controls.Add(label34);
            tabFarben3D.Controls.Add(lblScheibenBorderColor3D);
            tabFarben3D.Controls.Add(label35);
            tabFarben3D.Controls.Add(cmbScheibenLineWidth3D);
            tabFarben3D.Controls.Add(label36);
            tabFarben3D.Controls.Add(lblScheibenFont3D);
            tabFarben3D.Controls.Add(label37);
            tabFarben3D.Controls.Add(lblSpiegelBackColor3D);
            tabFarben3D.Controls.Add(label38);
            tabFarben3D.Controls.Add(lblSpiegelBorderColor3D);
            tabFarben3D.Controls.Add(label39);
            tabFarben3D.Controls.Add(lblSpiegelFont3D);
            tabFarben3D.Location = new System.Drawing.Point(4, 25);
            tabFarben3D.Padding = new System.Windows.Forms.Padding(3);
            tabFarben3D.Size = new System.Drawing.Size(872, 521);
            tabFarben3D.Text = "Farben 3D";
            tabFarben3D.UseVisualStyleBackColor = true;
            tabFarben3D.Name = "tabFarben3D";
            // 
            // label32
            // 
            label32.AutoSize = true;
            label32.Location = new System.Drawing.Point(15, 18);
            label32.Text = "Hintergrund";
            label32.Name = "label32";
            // 
            // lblScheibenBackColor3D
            // 
            lblScheibenBackColor3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenBackColor3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenBackColor3D.Location = new System.Drawing.Point(185, 15);
            lblScheibenBackColor3D.Size = new System.Drawing.Size(60, 24);
            lblScheibenBackColor3D.Name = "lblScheibenBackColor3D";
            lblScheibenBackColor3D.Click += lblScheibenBackColor3D_Click;
            // 
            // label33
            // 
            label33.AutoSize = true;
            label33.Location = new System.Drawing.Point(15, 52);
            label33.Text = "Scheibe";
            label33.Name = "label33";
            // 
            // lblScheibenForeColor3D
            // 
            lblScheibenForeColor3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenForeColor3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenForeColor3D.Location = new System.Drawing.Point(185, 49);
            lblScheibenForeColor3D.Size = new System.Drawing.Size(60, 24);
            lblScheibenForeColor3D.Name = "lblScheibenForeColor3D";
            lblScheibenForeColor3D.Click += lblScheibenForeColor3D_Click;
            // 
            // label34
            // 
            label34.AutoSize = true;
            label34.Location = new System.Drawing.Point(15, 86);
            label34.Text = "Ringe";
            label34.Name = "label34";
            // 
            // lblScheibenBorderColor3D
            // 
            lblScheibenBorderColor3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenBorderColor3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenBorderColor3D.Location = new System.Drawing.Point(185, 83);
            lblScheibenBorderColor3D.Size = new System.Drawing.Size(60, 24);
            lblScheibenBorderColor3D.Name = "lblScheibenBorderColor3D";
            lblScheibenBorderColor3D.Click += lblScheibenBorderColor3D_Click;
            // 
            // label35
            // 
            label35.AutoSize = true;
            label35.Location = new System.Drawing.Point(15, 120);
            label35.Text = "Linienstärke";
            label35.Name = "label35";
            // 
            // cmbScheibenLineWidth3D
            // 
            cmbScheibenLineWidth3D.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbScheibenLineWidth3D.Location = new System.Drawing.Point(185, 117);
            cmbScheibenLineWidth3D.Size = new System.Drawing.Size(160, 24);
            cmbScheibenLineWidth3D.TabIndex = 79;
            cmbScheibenLineWidth3D.Name = "cmbScheibenLineWidth3D";
            // 
            // label36
            // 
            label36.AutoSize = true;
            label36.Location = new System.Drawing.Point(15, 154);
            label36.Text = "Schrift Ringzahlen";
            label36.Name = "label36";
            // 
            // lblScheibenFont3D
            // 
            lblScheibenFont3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblScheibenFont3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblScheibenFont3D.Location = new System.Drawing.Point(185, 151);
            lblScheibenFont3D.Size = new System.Drawing.Size(200, 26);
            lblScheibenFont3D.Text = "Beispiel 123";
            lblScheibenFont3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblScheibenFont3D.Name = "lblScheibenFont3D";
            lblScheibenFont3D.Click += lblScheibenFont3D_Click;
            // 
            // label37
            // 
            label37.AutoSize = true;
            label37.Location = new System.Drawing.Point(445, 18);
            label37.Text = "Spiegel";
            label37.Name = "label37";
            // 
            // lblSpiegelBackColor3D
            // 
            lblSpiegelBackColor3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelBackColor3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelBackColor3D.Location = new System.Drawing.Point(615, 15);
            lblSpiegelBackColor3D.Size = new System.Drawing.Size(60, 24);
            lblSpiegelBackColor3D.Name = "lblSpiegelBackColor3D";
            lblSpiegelBackColor3D.Click += lblSpiegelBackColor3D_Click;
            // 
            // label38
            // 
            label38.AutoSize = true;
            label38.Location = new System.Drawing.Point(445, 52);
            label38.Text = "Ringe im Spiegel";
            label38.Name = "label38";
            // 
            // lblSpiegelBorderColor3D
            // 
            lblSpiegelBorderColor3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelBorderColor3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelBorderColor3D.Location = new System.Drawing.Point(615, 49);
            lblSpiegelBorderColor3D.Size = new System.Drawing.Size(60, 24);
            lblSpiegelBorderColor3D.Name = "lblSpiegelBorderColor3D";
            lblSpiegelBorderColor3D.Click += lblSpiegelBorderColor3D_Click;
            // 
            // label39
            // 
            label39.AutoSize = true;
            label39.Location = new System.Drawing.Point(445, 154);
            label39.Text = "Schrift im Spiegel";
            label39.Name = "label39";
            // 
            // lblSpiegelFont3D
            // 
            lblSpiegelFont3D.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblSpiegelFont3D.Cursor = System.Windows.Forms.Cursors.Hand;
            lblSpiegelFont3D.Location = new System.Drawing.Point(615, 151);
            lblSpiegelFont3D.Size = new System.Drawing.Size(200, 26);
            lblSpiegelFont3D.Text = "Beispiel 123";
            lblSpiegelFont3D.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            lblSpiegelFont3D.Name = "lblSpiegelFont3D";
            lblSpiegelFont3D.Click += lblSpiegelFont3D_Click;
            // 
            // tabSchuss
            // 
            tabSchuss.Controls.Add(label40);
            tabSchuss.Controls.Add(txtEinschussDurchmesser);
            tabSchuss.Controls.Add(label41);
            tabSchuss.Controls.Add(lblEinschussFillColor);
            tabSchuss.Controls.Add(label42);
            tabSchuss.Controls.Add(lblEinschussBorderColor);
            tabSchuss.Controls.Add(label43);
            tabSchuss.Controls.Add(cmbEinschussLineWidth);
            tabSchuss.Controls.Add(label44);
            tabSchuss.Controls.Add(lblEinschuss10FillColor);
            tabSchuss.Controls.Add(label45);
            tabSchuss.Controls.Add(lblEinschuss10BorderColor);
            tabSchuss.Controls.Add(label46);
            tabSchuss.Controls.Add(cmbEinschuss10LineWidth);
            tabSchuss.Controls.Add(label47);
            tabSchuss.Controls.Add(lblEinschuss09FillColor);
            tabSchuss.Controls.Add(label48);
            tabSchuss.Controls.Add(lblEinschuss09BorderColor);
            tabSchuss.Controls.Add(label49);
            tabSchuss.Controls.Add(cmbEinschuss09LineWidth);
            tabSchuss.Controls.Add(label50);
            tabSchuss.Controls.Add(lblEinschuss08FillColor);
            tabSchuss.Controls.Add(label51);
            tabSchuss.Controls.Add(lblEinschuss08BorderColor);
            tabSchuss.Controls.Add(label52);
            tabSchuss.Controls.Add(cmbEinschuss08LineWidth);
            tabSchuss.Controls.Add(cmdAllColorSchuss);
            tabSchuss.Location = new System.Drawing.Point(4, 25);
            tabSchuss.Padding = new System.Windows.Forms.Padding(3);
            tabSchuss.Size = new System.Drawing.Size(872, 521);
            tabSchuss.Text = "Schuss";
            tabSchuss.UseVisualStyleBackColor = true;
            tabSchuss.Name = "tabSchuss";
            // 
            // label40
            // 
            label40.AutoSize = true;
            label40.Location = new System.Drawing.Point(15, 18);
            label40.Text = "Durchmesser Einschuss";
            label40.Name = "label40";
            // 
            // txtEinschussDurchmesser
            // 
            txtEinschussDurchmesser.Location = new System.Drawing.Point(185, 15);
            txtEinschussDurchmesser.Size = new System.Drawing.Size(120, 24);
            txtEinschussDurchmesser.TabIndex = 90;
            txtEinschussDurchmesser.Name = "txtEinschussDurchmesser";
            // 
            // label41
            // 
            label41.AutoSize = true;
            label41.Location = new System.Drawing.Point(15, 52);
            label41.Text = "Füllfarbe";
            label41.Name = "label41";
            // 
            // lblEinschussFillColor
            // 
            lblEinschussFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschussFillColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschussFillColor.Location = new System.Drawing.Point(185, 49);
            lblEinschussFillColor.Size = new System.Drawing.Size(60, 24);
            lblEinschussFillColor.Name = "lblEinschussFillColor";
            lblEinschussFillColor.Click += lblEinschussFillColor_Click;
            // 
            // label42
            // 
            label42.AutoSize = true;
            label42.Location = new System.Drawing.Point(15, 86);
            label42.Text = "Randfarbe";
            label42.Name = "label42";
            // 
            // lblEinschussBorderColor
            // 
            lblEinschussBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschussBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschussBorderColor.Location = new System.Drawing.Point(185, 83);
            lblEinschussBorderColor.Size = new System.Drawing.Size(60, 24);
            lblEinschussBorderColor.Name = "lblEinschussBorderColor";
            lblEinschussBorderColor.Click += lblEinschussBorderColor_Click;
            // 
            // label43
            // 
            label43.AutoSize = true;
            label43.Location = new System.Drawing.Point(15, 120);
            label43.Text = "Linienstärke";
            label43.Name = "label43";
            // 
            // cmbEinschussLineWidth
            // 
            cmbEinschussLineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEinschussLineWidth.Location = new System.Drawing.Point(185, 117);
            cmbEinschussLineWidth.Size = new System.Drawing.Size(160, 24);
            cmbEinschussLineWidth.TabIndex = 96;
            cmbEinschussLineWidth.Name = "cmbEinschussLineWidth";
            // 
            // label44
            // 
            label44.AutoSize = true;
            label44.Location = new System.Drawing.Point(15, 188);
            label44.Text = "Füllfarbe 10er";
            label44.Name = "label44";
            // 
            // lblEinschuss10FillColor
            // 
            lblEinschuss10FillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss10FillColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss10FillColor.Location = new System.Drawing.Point(185, 185);
            lblEinschuss10FillColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss10FillColor.Name = "lblEinschuss10FillColor";
            lblEinschuss10FillColor.Click += lblEinschuss10FillColor_Click;
            // 
            // label45
            // 
            label45.AutoSize = true;
            label45.Location = new System.Drawing.Point(15, 222);
            label45.Text = "Randfarbe 10er";
            label45.Name = "label45";
            // 
            // lblEinschuss10BorderColor
            // 
            lblEinschuss10BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss10BorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss10BorderColor.Location = new System.Drawing.Point(185, 219);
            lblEinschuss10BorderColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss10BorderColor.Name = "lblEinschuss10BorderColor";
            lblEinschuss10BorderColor.Click += lblEinschuss10BorderColor_Click;
            // 
            // label46
            // 
            label46.AutoSize = true;
            label46.Location = new System.Drawing.Point(15, 256);
            label46.Text = "Linienstärke 10er";
            label46.Name = "label46";
            // 
            // cmbEinschuss10LineWidth
            // 
            cmbEinschuss10LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEinschuss10LineWidth.Location = new System.Drawing.Point(185, 253);
            cmbEinschuss10LineWidth.Size = new System.Drawing.Size(160, 24);
            cmbEinschuss10LineWidth.TabIndex = 102;
            cmbEinschuss10LineWidth.Name = "cmbEinschuss10LineWidth";
            // 
            // label47
            // 
            label47.AutoSize = true;
            label47.Location = new System.Drawing.Point(445, 18);
            label47.Text = "Füllfarbe 9er";
            label47.Name = "label47";
            // 
            // lblEinschuss09FillColor
            // 
            lblEinschuss09FillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss09FillColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss09FillColor.Location = new System.Drawing.Point(615, 15);
            lblEinschuss09FillColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss09FillColor.Name = "lblEinschuss09FillColor";
            lblEinschuss09FillColor.Click += lblEinschuss09FillColor_Click;
            // 
            // label48
            // 
            label48.AutoSize = true;
            label48.Location = new System.Drawing.Point(445, 52);
            label48.Text = "Randfarbe 9er";
            label48.Name = "label48";
            // 
            // lblEinschuss09BorderColor
            // 
            lblEinschuss09BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss09BorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss09BorderColor.Location = new System.Drawing.Point(615, 49);
            lblEinschuss09BorderColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss09BorderColor.Name = "lblEinschuss09BorderColor";
            lblEinschuss09BorderColor.Click += lblEinschuss09BorderColor_Click;
            // 
            // label49
            // 
            label49.AutoSize = true;
            label49.Location = new System.Drawing.Point(445, 86);
            label49.Text = "Linienstärke 9er";
            label49.Name = "label49";
            // 
            // cmbEinschuss09LineWidth
            // 
            cmbEinschuss09LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEinschuss09LineWidth.Location = new System.Drawing.Point(615, 83);
            cmbEinschuss09LineWidth.Size = new System.Drawing.Size(160, 24);
            cmbEinschuss09LineWidth.TabIndex = 108;
            cmbEinschuss09LineWidth.Name = "cmbEinschuss09LineWidth";
            // 
            // label50
            // 
            label50.AutoSize = true;
            label50.Location = new System.Drawing.Point(445, 154);
            label50.Text = "Füllfarbe 8er und tiefer";
            label50.Name = "label50";
            // 
            // lblEinschuss08FillColor
            // 
            lblEinschuss08FillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss08FillColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss08FillColor.Location = new System.Drawing.Point(615, 151);
            lblEinschuss08FillColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss08FillColor.Name = "lblEinschuss08FillColor";
            lblEinschuss08FillColor.Click += lblEinschuss08FillColor_Click;
            // 
            // label51
            // 
            label51.AutoSize = true;
            label51.Location = new System.Drawing.Point(445, 188);
            label51.Text = "Randfarbe 8er und tiefer";
            label51.Name = "label51";
            // 
            // lblEinschuss08BorderColor
            // 
            lblEinschuss08BorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblEinschuss08BorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblEinschuss08BorderColor.Location = new System.Drawing.Point(615, 185);
            lblEinschuss08BorderColor.Size = new System.Drawing.Size(60, 24);
            lblEinschuss08BorderColor.Name = "lblEinschuss08BorderColor";
            lblEinschuss08BorderColor.Click += lblEinschuss08BorderColor_Click;
            // 
            // label52
            // 
            label52.AutoSize = true;
            label52.Location = new System.Drawing.Point(445, 222);
            label52.Text = "Linienstärke 8er und tiefer";
            label52.Name = "label52";
            // 
            // cmbEinschuss08LineWidth
            // 
            cmbEinschuss08LineWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbEinschuss08LineWidth.Location = new System.Drawing.Point(615, 219);
            cmbEinschuss08LineWidth.Size = new System.Drawing.Size(160, 24);
            cmbEinschuss08LineWidth.TabIndex = 114;
            cmbEinschuss08LineWidth.Name = "cmbEinschuss08LineWidth";
            // 
            // cmdAllColorSchuss
            // 
            cmdAllColorSchuss.Location = new System.Drawing.Point(15, 470);
            cmdAllColorSchuss.Size = new System.Drawing.Size(250, 30);
            cmdAllColorSchuss.Text = "Schuss-Farben für alle";
            cmdAllColorSchuss.UseVisualStyleBackColor = true;
            cmdAllColorSchuss.TabIndex = 115;
            cmdAllColorSchuss.Name = "cmdAllColorSchuss";
            cmdAllColorSchuss.Click += cmdAllColorSchuss_Click;
            // 
            // tabHaltepunkt
            // 
            tabHaltepunkt.Controls.Add(label53);
            tabHaltepunkt.Controls.Add(txtHaltepunktForm);
            tabHaltepunkt.Controls.Add(label54);
            tabHaltepunkt.Controls.Add(cmbHaltepunktDrawWidth);
            tabHaltepunkt.Controls.Add(label55);
            tabHaltepunkt.Controls.Add(lblHaltepunktFillColor);
            tabHaltepunkt.Controls.Add(label56);
            tabHaltepunkt.Controls.Add(lblHaltepunktBorderColor);
            tabHaltepunkt.Controls.Add(label57);
            tabHaltepunkt.Controls.Add(txtHaltepunktDurchProz);
            tabHaltepunkt.Controls.Add(label58);
            tabHaltepunkt.Controls.Add(txtTrefferzentrumDurchProz);
            tabHaltepunkt.Controls.Add(label59);
            tabHaltepunkt.Controls.Add(cmbTrefferzentrumDrawWidth);
            tabHaltepunkt.Controls.Add(label60);
            tabHaltepunkt.Controls.Add(lblTrefferzentrumColor);
            tabHaltepunkt.Controls.Add(cmdAllHaltepunkt);
            tabHaltepunkt.Controls.Add(cmdAllTrefferzentrum);
            tabHaltepunkt.Location = new System.Drawing.Point(4, 25);
            tabHaltepunkt.Padding = new System.Windows.Forms.Padding(3);
            tabHaltepunkt.Size = new System.Drawing.Size(872, 521);
            tabHaltepunkt.Text = "Haltepunkt / Trefferzentrum";
            tabHaltepunkt.UseVisualStyleBackColor = true;
            tabHaltepunkt.Name = "tabHaltepunkt";
            // 
            // label53
            // 
            label53.AutoSize = true;
            label53.Location = new System.Drawing.Point(15, 18);
            label53.Text = "Haltepunkt Form (1-5)";
            label53.Name = "label53";
            // 
            // txtHaltepunktForm
            // 
            txtHaltepunktForm.Location = new System.Drawing.Point(185, 15);
            txtHaltepunktForm.Size = new System.Drawing.Size(120, 24);
            txtHaltepunktForm.TabIndex = 118;
            txtHaltepunktForm.Name = "txtHaltepunktForm";
            // 
            // label54
            // 
            label54.AutoSize = true;
            label54.Location = new System.Drawing.Point(15, 52);
            label54.Text = "Linienstärke";
            label54.Name = "label54";
            // 
            // cmbHaltepunktDrawWidth
            // 
            cmbHaltepunktDrawWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHaltepunktDrawWidth.Location = new System.Drawing.Point(185, 49);
            cmbHaltepunktDrawWidth.Size = new System.Drawing.Size(160, 24);
            cmbHaltepunktDrawWidth.TabIndex = 120;
            cmbHaltepunktDrawWidth.Name = "cmbHaltepunktDrawWidth";
            // 
            // label55
            // 
            label55.AutoSize = true;
            label55.Location = new System.Drawing.Point(15, 86);
            label55.Text = "Füllfarbe";
            label55.Name = "label55";
            // 
            // lblHaltepunktFillColor
            // 
            lblHaltepunktFillColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblHaltepunktFillColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblHaltepunktFillColor.Location = new System.Drawing.Point(185, 83);
            lblHaltepunktFillColor.Size = new System.Drawing.Size(60, 24);
            lblHaltepunktFillColor.Name = "lblHaltepunktFillColor";
            lblHaltepunktFillColor.Click += lblHaltepunktFillColor_Click;
            // 
            // label56
            // 
            label56.AutoSize = true;
            label56.Location = new System.Drawing.Point(15, 120);
            label56.Text = "Randfarbe";
            label56.Name = "label56";
            // 
            // lblHaltepunktBorderColor
            // 
            lblHaltepunktBorderColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblHaltepunktBorderColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblHaltepunktBorderColor.Location = new System.Drawing.Point(185, 117);
            lblHaltepunktBorderColor.Size = new System.Drawing.Size(60, 24);
            lblHaltepunktBorderColor.Name = "lblHaltepunktBorderColor";
            lblHaltepunktBorderColor.Click += lblHaltepunktBorderColor_Click;
            // 
            // label57
            // 
            label57.AutoSize = true;
            label57.Location = new System.Drawing.Point(15, 154);
            label57.Text = "Grösse (% Scheibe)";
            label57.Name = "label57";
            // 
            // txtHaltepunktDurchProz
            // 
            txtHaltepunktDurchProz.Location = new System.Drawing.Point(185, 151);
            txtHaltepunktDurchProz.Size = new System.Drawing.Size(120, 24);
            txtHaltepunktDurchProz.TabIndex = 126;
            txtHaltepunktDurchProz.Name = "txtHaltepunktDurchProz";
            // 
            // label58
            // 
            label58.AutoSize = true;
            label58.Location = new System.Drawing.Point(445, 18);
            label58.Text = "Trefferzentrum Grösse (%)";
            label58.Name = "label58";
            // 
            // txtTrefferzentrumDurchProz
            // 
            txtTrefferzentrumDurchProz.Location = new System.Drawing.Point(615, 15);
            txtTrefferzentrumDurchProz.Size = new System.Drawing.Size(120, 24);
            txtTrefferzentrumDurchProz.TabIndex = 128;
            txtTrefferzentrumDurchProz.Name = "txtTrefferzentrumDurchProz";
            // 
            // label59
            // 
            label59.AutoSize = true;
            label59.Location = new System.Drawing.Point(445, 52);
            label59.Text = "Linienstärke";
            label59.Name = "label59";
            // 
            // cmbTrefferzentrumDrawWidth
            // 
            cmbTrefferzentrumDrawWidth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTrefferzentrumDrawWidth.Location = new System.Drawing.Point(615, 49);
            cmbTrefferzentrumDrawWidth.Size = new System.Drawing.Size(160, 24);
            cmbTrefferzentrumDrawWidth.TabIndex = 130;
            cmbTrefferzentrumDrawWidth.Name = "cmbTrefferzentrumDrawWidth";
            // 
            // label60
            // 
            label60.AutoSize = true;
            label60.Location = new System.Drawing.Point(445, 86);
            label60.Text = "Farbe";
            label60.Name = "label60";
            // 
            // lblTrefferzentrumColor
            // 
            lblTrefferzentrumColor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            lblTrefferzentrumColor.Cursor = System.Windows.Forms.Cursors.Hand;
            lblTrefferzentrumColor.Location = new System.Drawing.Point(615, 83);
            lblTrefferzentrumColor.Size = new System.Drawing.Size(60, 24);
            lblTrefferzentrumColor.Name = "lblTrefferzentrumColor";
            lblTrefferzentrumColor.Click += lblTrefferzentrumColor_Click;
            // 
            // cmdAllHaltepunkt
            // 
            cmdAllHaltepunkt.Location = new System.Drawing.Point(15, 470);
            cmdAllHaltepunkt.Size = new System.Drawing.Size(250, 30);
            cmdAllHaltepunkt.Text = "Haltepunkt für alle";
            cmdAllHaltepunkt.UseVisualStyleBackColor = true;
            cmdAllHaltepunkt.TabIndex = 133;
            cmdAllHaltepunkt.Name = "cmdAllHaltepunkt";
            cmdAllHaltepunkt.Click += cmdAllHaltepunkt_Click;
            // 
            // cmdAllTrefferzentrum
            // 
            cmdAllTrefferzentrum.Location = new System.Drawing.Point(275, 470);
            cmdAllTrefferzentrum.Size = new System.Drawing.Size(250, 30);
            cmdAllTrefferzentrum.Text = "Trefferzentrum für alle";
            cmdAllTrefferzentrum.UseVisualStyleBackColor = true;
            cmdAllTrefferzentrum.TabIndex = 134;
            cmdAllTrefferzentrum.Name = "cmdAllTrefferzentrum";
            cmdAllTrefferzentrum.Click += cmdAllTrefferzentrum_Click;
            // 
            // cmdNeu
            // 
            cmdNeu.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmdNeu.Location = new System.Drawing.Point(12, 568);
            cmdNeu.Size = new System.Drawing.Size(110, 30);
            cmdNeu.Text = "Neu";
            cmdNeu.UseVisualStyleBackColor = true;
            cmdNeu.TabIndex = 135;
            cmdNeu.Name = "cmdNeu";
            cmdNeu.Click += cmdNeu_Click;
            // 
            // cmdDelete
            // 
            cmdDelete.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            cmdDelete.Location = new System.Drawing.Point(128, 568);
            cmdDelete.Size = new System.Drawing.Size(110, 30);
            cmdDelete.Text = "Löschen";
            cmdDelete.UseVisualStyleBackColor = true;
            cmdDelete.TabIndex = 136;
            cmdDelete.Name = "cmdDelete";
            cmdDelete.Click += cmdDelete_Click;
            // 
            // cmdUebernehmen
            // 
            cmdUebernehmen.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdUebernehmen.Location = new System.Drawing.Point(518, 568);
            cmdUebernehmen.Size = new System.Drawing.Size(120, 30);
            cmdUebernehmen.Text = "Übernehmen";
            cmdUebernehmen.UseVisualStyleBackColor = true;
            cmdUebernehmen.TabIndex = 137;
            cmdUebernehmen.Name = "cmdUebernehmen";
            cmdUebernehmen.Click += cmdUebernehmen_Click;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdOK.DialogResult = System.Windows.Forms.DialogResult.OK;
            cmdOK.Location = new System.Drawing.Point(644, 568);
            cmdOK.Size = new System.Drawing.Size(120, 30);
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.TabIndex = 138;
            cmdOK.Name = "cmdOK";
            cmdOK.Click += cmdOK_Click;
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right;
            cmdCancel.Location = new System.Drawing.Point(770, 568);
            cmdCancel.Size = new System.Drawing.Size(120, 30);
            cmdCancel.Text = "Abbrechen";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.TabIndex = 139;
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Click += cmdCancel_Click;
            // 
            // frmScheibenSetup
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(896, 610);
            MinimumSize = new System.Drawing.Size(912, 649);
            Name = "frmScheibenSetup";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            Text = "Scheiben-Setup";
            Controls.Add(tabControl1);
            Controls.Add(cmdNeu);
            Controls.Add(cmdDelete);
            Controls.Add(cmdUebernehmen);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            tabControl1.ResumeLayout(false);
            tabControl1.PerformLayout();
            tabVorschau.ResumeLayout(false);
            tabVorschau.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) picScheibe).EndInit();
            ((System.ComponentModel.ISupportInitialize) sliderZoom).EndInit();
            tabScheibe.ResumeLayout(false);
            tabScheibe.PerformLayout();
            tabFarben2D.ResumeLayout(false);
            tabFarben2D.PerformLayout();
            tabFarben3D.ResumeLayout(false);
            tabFarben3D.PerformLayout();
            tabSchuss.ResumeLayout(false);
            tabSchuss.PerformLayout();
            tabHaltepunkt.ResumeLayout(false);
            tabHaltepunkt.PerformLayout();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
