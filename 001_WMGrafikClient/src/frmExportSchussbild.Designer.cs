namespace WMGrafikClient
{
    partial class frmExportSchussbild
    {
        /// <summary>
        /// Die benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Button cmdWettkampf;
        private System.Windows.Forms.Button cmdExport;
        private System.Windows.Forms.Button cmdExportEinstellungen;
        private System.Windows.Forms.Button cmdScheibenSetup;
        private System.Windows.Forms.Button cmdZielordner;
        private System.Windows.Forms.Button cmdZwischenablage;
        private System.Windows.Forms.Button cmdStandard;
        private System.Windows.Forms.Button cmdHilfe;
        private System.Windows.Forms.Label lblWettkampf;
        private System.Windows.Forms.DataGridView dgvSerien;
        private System.Windows.Forms.DataGridViewCheckBoxColumn colExport;
        private System.Windows.Forms.GroupBox grpAnzeige;
        private System.Windows.Forms.Label lblDarstellung;
        private System.Windows.Forms.ComboBox cmbDarstellung;
        private System.Windows.Forms.Label lblHaltepunkt;
        private System.Windows.Forms.ComboBox cmbHaltepunkt;
        private System.Windows.Forms.Label lblRinge;
        private System.Windows.Forms.ComboBox cmbRinge;
        private System.Windows.Forms.Label lblFarben;
        private System.Windows.Forms.ComboBox cmbFarben;
        private System.Windows.Forms.Label lblZoom;
        private System.Windows.Forms.ComboBox cmbZoom;
        private System.Windows.Forms.Label lblTransparenz;
        private System.Windows.Forms.ComboBox cmbTransparenz;
        private System.Windows.Forms.CheckBox chkBesterSchuss;
        private System.Windows.Forms.Button cmdBesterSchussFarbe;
        private System.Windows.Forms.PictureBox picSchussbild;
        private System.Windows.Forms.ProgressBar progressBar;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Vom Windows Form-Designer generierter Code

        /// <summary>
        /// Erforderliche Methode für die Designerunterstützung.
        /// Der Inhalt der Methode darf nicht mit dem Code-Editor geändert werden.
        /// </summary>
        private void InitializeComponent()
        {
            cmdWettkampf = new System.Windows.Forms.Button();
            cmdExport = new System.Windows.Forms.Button();
            cmdExportEinstellungen = new System.Windows.Forms.Button();
            cmdScheibenSetup = new System.Windows.Forms.Button();
            cmdZielordner = new System.Windows.Forms.Button();
            cmdZwischenablage = new System.Windows.Forms.Button();
            cmdStandard = new System.Windows.Forms.Button();
            cmdHilfe = new System.Windows.Forms.Button();
            lblWettkampf = new System.Windows.Forms.Label();
            dgvSerien = new System.Windows.Forms.DataGridView();
            colExport = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            grpAnzeige = new System.Windows.Forms.GroupBox();
            lblDarstellung = new System.Windows.Forms.Label();
            cmbDarstellung = new System.Windows.Forms.ComboBox();
            lblHaltepunkt = new System.Windows.Forms.Label();
            cmbHaltepunkt = new System.Windows.Forms.ComboBox();
            lblRinge = new System.Windows.Forms.Label();
            cmbRinge = new System.Windows.Forms.ComboBox();
            lblFarben = new System.Windows.Forms.Label();
            cmbFarben = new System.Windows.Forms.ComboBox();
            lblZoom = new System.Windows.Forms.Label();
            cmbZoom = new System.Windows.Forms.ComboBox();
            lblTransparenz = new System.Windows.Forms.Label();
            cmbTransparenz = new System.Windows.Forms.ComboBox();
            chkBesterSchuss = new System.Windows.Forms.CheckBox();
            cmdBesterSchussFarbe = new System.Windows.Forms.Button();
            picSchussbild = new System.Windows.Forms.PictureBox();
            progressBar = new System.Windows.Forms.ProgressBar();
            ((System.ComponentModel.ISupportInitialize) dgvSerien).BeginInit();
            grpAnzeige.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize) picSchussbild).BeginInit();
            SuspendLayout();
            // 
            // cmdWettkampf
            // 
            cmdWettkampf.Location = new System.Drawing.Point(12, 12);
            cmdWettkampf.Size = new System.Drawing.Size(150, 30);
            cmdWettkampf.Text = "Wettkampf wählen ...";
            cmdWettkampf.UseVisualStyleBackColor = true;
            cmdWettkampf.TabIndex = 0;
            cmdWettkampf.Name = "cmdWettkampf";
            cmdWettkampf.Click += cmdWettkampf_Click;
            // 
            // cmdExport
            // 
            cmdExport.Location = new System.Drawing.Point(168, 12);
            cmdExport.Size = new System.Drawing.Size(110, 30);
            cmdExport.Text = "Exportieren";
            cmdExport.UseVisualStyleBackColor = true;
            cmdExport.TabIndex = 1;
            cmdExport.Name = "cmdExport";
            cmdExport.Click += cmdExport_Click;
            // 
            // cmdExportEinstellungen
            // 
            cmdExportEinstellungen.Location = new System.Drawing.Point(284, 12);
            cmdExportEinstellungen.Size = new System.Drawing.Size(170, 30);
            cmdExportEinstellungen.Text = "Export-Einstellungen ...";
            cmdExportEinstellungen.UseVisualStyleBackColor = true;
            cmdExportEinstellungen.TabIndex = 2;
            cmdExportEinstellungen.Name = "cmdExportEinstellungen";
            cmdExportEinstellungen.Click += cmdExportEinstellungen_Click;
            // 
            // cmdScheibenSetup
            // 
            cmdScheibenSetup.Location = new System.Drawing.Point(460, 12);
            cmdScheibenSetup.Size = new System.Drawing.Size(140, 30);
            cmdScheibenSetup.Text = "Scheiben-Setup ...";
            cmdScheibenSetup.UseVisualStyleBackColor = true;
            cmdScheibenSetup.TabIndex = 3;
            cmdScheibenSetup.Name = "cmdScheibenSetup";
            cmdScheibenSetup.Click += cmdScheibenSetup_Click;
            // 
            // cmdZielordner
            // 
            cmdZielordner.Location = new System.Drawing.Point(606, 12);
            cmdZielordner.Size = new System.Drawing.Size(140, 30);
            cmdZielordner.Text = "Zielordner öffnen";
            cmdZielordner.UseVisualStyleBackColor = true;
            cmdZielordner.TabIndex = 4;
            cmdZielordner.Name = "cmdZielordner";
            cmdZielordner.Click += cmdZielordner_Click;
            // 
            // cmdZwischenablage
            // 
            cmdZwischenablage.Location = new System.Drawing.Point(752, 12);
            cmdZwischenablage.Size = new System.Drawing.Size(140, 30);
            cmdZwischenablage.Text = "In Zwischenablage";
            cmdZwischenablage.UseVisualStyleBackColor = true;
            cmdZwischenablage.TabIndex = 5;
            cmdZwischenablage.Name = "cmdZwischenablage";
            cmdZwischenablage.Click += cmdZwischenablage_Click;
            // 
            // cmdStandard
            // 
            cmdStandard.Location = new System.Drawing.Point(898, 12);
            cmdStandard.Size = new System.Drawing.Size(160, 30);
            cmdStandard.Text = "Anzeige als Standard";
            cmdStandard.UseVisualStyleBackColor = true;
            cmdStandard.TabIndex = 6;
            cmdStandard.Name = "cmdStandard";
            cmdStandard.Click += cmdStandard_Click;
            // 
            // cmdHilfe
            // 
            cmdHilfe.Location = new System.Drawing.Point(1064, 12);
            cmdHilfe.Size = new System.Drawing.Size(80, 30);
            cmdHilfe.Text = "Hilfe";
            cmdHilfe.UseVisualStyleBackColor = true;
            cmdHilfe.TabIndex = 7;
            cmdHilfe.Name = "cmdHilfe";
            cmdHilfe.Click += cmdHilfe_Click;
            // 
            // lblWettkampf
            // 
            lblWettkampf.AutoSize = true;
            lblWettkampf.Location = new System.Drawing.Point(12, 52);
            lblWettkampf.Text = "";
            lblWettkampf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold);
            lblWettkampf.Name = "lblWettkampf";
            // 
            // dgvSerien
            // 
            dgvSerien.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] { colExport });
            dgvSerien.AllowUserToAddRows = false;
            dgvSerien.AllowUserToDeleteRows = false;
            dgvSerien.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            dgvSerien.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            dgvSerien.Location = new System.Drawing.Point(12, 80);
            dgvSerien.RowHeadersWidth = 24;
            dgvSerien.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            dgvSerien.Size = new System.Drawing.Size(600, 600);
            dgvSerien.TabIndex = 1;
            dgvSerien.Name = "dgvSerien";
            dgvSerien.SelectionChanged += Anzeige_Changed;
            dgvSerien.CurrentCellDirtyStateChanged += dgvSerien_CurrentCellDirtyStateChanged;
            // 
            // colExport
            // 
            colExport.HeaderText = "Export";
            colExport.Name = "colExport";
            colExport.Width = 50;
            // 
            // grpAnzeige
            // 
            grpAnzeige.Controls.Add(lblDarstellung);
            grpAnzeige.Controls.Add(cmbDarstellung);
            grpAnzeige.Controls.Add(lblHaltepunkt);
            grpAnzeige.Controls.Add(cmbHaltepunkt);
            grpAnzeige.Controls.Add(lblRinge);
            grpAnzeige.Controls.Add(cmbRinge);
            grpAnzeige.Controls.Add(lblFarben);
            grpAnzeige.Controls.Add(cmbFarben);
            grpAnzeige.Controls.Add(lblZoom);
            grpAnzeige.Controls.Add(cmbZoom);
            grpAnzeige.Controls.Add(lblTransparenz);
            grpAnzeige.Controls.Add(cmbTransparenz);
            grpAnzeige.Controls.Add(chkBesterSchuss);
            grpAnzeige.Controls.Add(cmdBesterSchussFarbe);
            grpAnzeige.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            grpAnzeige.Location = new System.Drawing.Point(624, 74);
            grpAnzeige.Size = new System.Drawing.Size(560, 120);
            grpAnzeige.Text = "Anzeige";
            grpAnzeige.TabStop = false;
            grpAnzeige.TabIndex = 11;
            grpAnzeige.Name = "grpAnzeige";
            // 
            // lblDarstellung
            // 
            lblDarstellung.AutoSize = true;
            lblDarstellung.Location = new System.Drawing.Point(8, 25);
            lblDarstellung.Text = "Darstellung";
            lblDarstellung.Name = "lblDarstellung";
            // 
            // cmbDarstellung
            // 
            cmbDarstellung.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbDarstellung.Location = new System.Drawing.Point(82, 22);
            cmbDarstellung.Size = new System.Drawing.Size(106, 24);
            cmbDarstellung.TabIndex = 13;
            cmbDarstellung.Name = "cmbDarstellung";
            cmbDarstellung.SelectedIndexChanged += Anzeige_Changed;
            // 
            // lblHaltepunkt
            // 
            lblHaltepunkt.AutoSize = true;
            lblHaltepunkt.Location = new System.Drawing.Point(193, 25);
            lblHaltepunkt.Text = "Haltepunkt";
            lblHaltepunkt.Name = "lblHaltepunkt";
            // 
            // cmbHaltepunkt
            // 
            cmbHaltepunkt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbHaltepunkt.Location = new System.Drawing.Point(267, 22);
            cmbHaltepunkt.Size = new System.Drawing.Size(106, 24);
            cmbHaltepunkt.TabIndex = 15;
            cmbHaltepunkt.Name = "cmbHaltepunkt";
            cmbHaltepunkt.SelectedIndexChanged += Anzeige_Changed;
            // 
            // lblRinge
            // 
            lblRinge.AutoSize = true;
            lblRinge.Location = new System.Drawing.Point(378, 25);
            lblRinge.Text = "Schüsse";
            lblRinge.Name = "lblRinge";
            // 
            // cmbRinge
            // 
            cmbRinge.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbRinge.Location = new System.Drawing.Point(452, 22);
            cmbRinge.Size = new System.Drawing.Size(106, 24);
            cmbRinge.TabIndex = 17;
            cmbRinge.Name = "cmbRinge";
            cmbRinge.SelectedIndexChanged += Anzeige_Changed;
            // 
            // lblFarben
            // 
            lblFarben.AutoSize = true;
            lblFarben.Location = new System.Drawing.Point(8, 57);
            lblFarben.Text = "Farben";
            lblFarben.Name = "lblFarben";
            // 
            // cmbFarben
            // 
            cmbFarben.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbFarben.Location = new System.Drawing.Point(82, 54);
            cmbFarben.Size = new System.Drawing.Size(106, 24);
            cmbFarben.TabIndex = 19;
            cmbFarben.Name = "cmbFarben";
            cmbFarben.SelectedIndexChanged += Anzeige_Changed;
            // 
            // lblZoom
            // 
            lblZoom.AutoSize = true;
            lblZoom.Location = new System.Drawing.Point(193, 57);
            lblZoom.Text = "Zoom";
            lblZoom.Name = "lblZoom";
            // 
            // cmbZoom
            // 
            cmbZoom.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbZoom.Location = new System.Drawing.Point(267, 54);
            cmbZoom.Size = new System.Drawing.Size(106, 24);
            cmbZoom.TabIndex = 21;
            cmbZoom.Name = "cmbZoom";
            cmbZoom.SelectedIndexChanged += Anzeige_Changed;
            // 
            // lblTransparenz
            // 
            lblTransparenz.AutoSize = true;
            lblTransparenz.Location = new System.Drawing.Point(378, 57);
            lblTransparenz.Text = "Transparenz";
            lblTransparenz.Name = "lblTransparenz";
            // 
            // cmbTransparenz
            // 
            cmbTransparenz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            cmbTransparenz.Location = new System.Drawing.Point(452, 54);
            cmbTransparenz.Size = new System.Drawing.Size(106, 24);
            cmbTransparenz.TabIndex = 23;
            cmbTransparenz.Name = "cmbTransparenz";
            cmbTransparenz.SelectedIndexChanged += Anzeige_Changed;
            // 
            // chkBesterSchuss
            // 
            chkBesterSchuss.AutoSize = true;
            chkBesterSchuss.Location = new System.Drawing.Point(10, 88);
            chkBesterSchuss.Text = "Besten Schuss hervorheben";
            chkBesterSchuss.UseVisualStyleBackColor = true;
            chkBesterSchuss.TabIndex = 24;
            chkBesterSchuss.Name = "chkBesterSchuss";
            chkBesterSchuss.CheckedChanged += Anzeige_Changed;
            // 
            // cmdBesterSchussFarbe
            // 
            cmdBesterSchussFarbe.Location = new System.Drawing.Point(220, 84);
            cmdBesterSchussFarbe.Size = new System.Drawing.Size(90, 26);
            cmdBesterSchussFarbe.Text = "Farbe ...";
            cmdBesterSchussFarbe.UseVisualStyleBackColor = true;
            cmdBesterSchussFarbe.TabIndex = 25;
            cmdBesterSchussFarbe.Name = "cmdBesterSchussFarbe";
            cmdBesterSchussFarbe.Click += cmdBesterSchussFarbe_Click;
            // 
            // picSchussbild
            // 
            picSchussbild.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            picSchussbild.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            picSchussbild.Location = new System.Drawing.Point(624, 200);
            picSchussbild.Size = new System.Drawing.Size(560, 480);
            picSchussbild.TabStop = false;
            picSchussbild.TabIndex = 26;
            picSchussbild.Name = "picSchussbild";
            picSchussbild.SizeChanged += Anzeige_Changed;
            // 
            // progressBar
            // 
            progressBar.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            progressBar.Location = new System.Drawing.Point(12, 690);
            progressBar.Size = new System.Drawing.Size(1172, 20);
            progressBar.TabIndex = 27;
            progressBar.Name = "progressBar";
            // 
            // frmExportSchussbild
            // 
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            ClientSize = new System.Drawing.Size(1196, 722);
            MinimumSize = new System.Drawing.Size(900, 500);
            Name = "frmExportSchussbild";
            StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            Text = "Schussbild Export";
            FormClosing += frmExportSchussbild_FormClosing;
            Controls.Add(cmdWettkampf);
            Controls.Add(cmdExport);
            Controls.Add(cmdExportEinstellungen);
            Controls.Add(cmdScheibenSetup);
            Controls.Add(cmdZielordner);
            Controls.Add(cmdZwischenablage);
            Controls.Add(cmdStandard);
            Controls.Add(cmdHilfe);
            Controls.Add(lblWettkampf);
            Controls.Add(dgvSerien);
            Controls.Add(grpAnzeige);
            Controls.Add(picSchussbild);
            Controls.Add(progressBar);
            ((System.ComponentModel.ISupportInitialize) dgvSerien).EndInit();
            grpAnzeige.ResumeLayout(false);
            grpAnzeige.PerformLayout();
            ((System.ComponentModel.ISupportInitialize) picSchussbild).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }

        #endregion
    }
}
