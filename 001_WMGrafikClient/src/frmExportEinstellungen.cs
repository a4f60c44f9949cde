/*
 * Declares the controls of the export settings dialog and builds their layout in
 * InitializeComponent, which the constructor calls before creating the presenter. The other half
 * of the class reads and writes these controls through its properties. OK and Cancel are wired to
 * handlers that dispose the form, and OK saves through the presenter first.
 */
using System.Windows.Forms;

namespace WMGrafikClient
{
    partial class frmExportEinstellungen
    {
        /// <summary>
        /// Die benötigte Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button cmdCancel;
        private System.Windows.Forms.Button cmdOK;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// ErstellMethode reads radioButton1 to radioButton3 as 1, 2 and 3; setting any other value
        /// leaves the current choice unchanged, which at first is radioButton1.
        /// </summary>
        private System.Windows.Forms.RadioButton radioButton3;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// In both size boxes, non-numeric text reads as 500.
        /// </summary>
        private System.Windows.Forms.TextBox txtPixelHoehe;
        private System.Windows.Forms.TextBox txtPixelBreite;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// The ExportBildFormat getter casts each item's Key to int, so the list given as
        /// DataSource must hold boxed int keys.
        /// </summary>
        private System.Windows.Forms.ComboBox cmbExportFormat;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// ExportPfad returns this label's Text, so the placeholder text comes back until a path is
        /// set.
        /// </summary>
        private System.Windows.Forms.Label lblExportPfad;
        private System.Windows.Forms.Button cmdExportPfadWaehlen;
        private Label label5;
        private CheckBox chkWettkampf;
        private CheckBox chkVerein;
        private CheckBox chkName;
        private CheckBox chkStartnummer;
        private Label label6;
        private TextBox txtExportTrennzeichen;
        private Label label7;
        /// <summary>
        /// Non-numeric text reads as 20.
        /// </summary>
        private TextBox txtMiniBildZoom;
        private CheckBox chkMiniBild;
        private Label label8;
        private CheckBox chkWettkampfDateiname;

        /// <summary>
        /// Verwendete Ressourcen bereinigen.
        /// </summary>
        /// <param name="disposing">True, wenn verwaltete Ressourcen gelöscht werden sollen; andernfalls False.</param>
        protected override void Dispose(bool disposing)
        {
            // InitializeComponent never assigns components, so here only the base call disposes
            // the child controls.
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmExportEinstellungen));
            groupBox1 = new System.Windows.Forms.GroupBox();
            chkWettkampfDateiname = new System.Windows.Forms.CheckBox();
            label8 = new System.Windows.Forms.Label();
            txtMiniBildZoom = new System.Windows.Forms.TextBox();
            chkMiniBild = new System.Windows.Forms.CheckBox();
            txtExportTrennzeichen = new System.Windows.Forms.TextBox();
            label7 = new System.Windows.Forms.Label();
            chkWettkampf = new System.Windows.Forms.CheckBox();
            chkVerein = new System.Windows.Forms.CheckBox();
            chkName = new System.Windows.Forms.CheckBox();
            chkStartnummer = new System.Windows.Forms.CheckBox();
            label6 = new System.Windows.Forms.Label();
            label5 = new System.Windows.Forms.Label();
            cmdExportPfadWaehlen = new System.Windows.Forms.Button();
            radioButton3 = new System.Windows.Forms.RadioButton();
            radioButton2 = new System.Windows.Forms.RadioButton();
            radioButton1 = new System.Windows.Forms.RadioButton();
            label4 = new System.Windows.Forms.Label();
            txtPixelHoehe = new System.Windows.Forms.TextBox();
            txtPixelBreite = new System.Windows.Forms.TextBox();
            label3 = new System.Windows.Forms.Label();
            cmbExportFormat = new System.Windows.Forms.ComboBox();
            label2 = new System.Windows.Forms.Label();
            lblExportPfad = new System.Windows.Forms.Label();
            label1 = new System.Windows.Forms.Label();
            cmdCancel = new System.Windows.Forms.Button();
            cmdOK = new System.Windows.Forms.Button();
            groupBox1.SuspendLayout();
            SuspendLayout();
            // 
            // groupBox1
            // 
            groupBox1.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            groupBox1.Controls.Add(chkWettkampfDateiname);
            groupBox1.Controls.Add(label8);
            groupBox1.Controls.Add(txtMiniBildZoom);
            groupBox1.Controls.Add(chkMiniBild);
            groupBox1.Controls.Add(txtExportTrennzeichen);
            groupBox1.Controls.Add(label7);
            groupBox1.Controls.Add(chkWettkampf);
            groupBox1.Controls.Add(chkVerein);
            groupBox1.Controls.Add(chkName);
            groupBox1.Controls.Add(chkStartnummer);
            groupBox1.Controls.Add(label6);
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(cmdExportPfadWaehlen);
            groupBox1.Controls.Add(radioButton3);
            groupBox1.Controls.Add(radioButton2);
            groupBox1.Controls.Add(radioButton1);
            groupBox1.Controls.Add(label4);
            groupBox1.Controls.Add(txtPixelHoehe);
            groupBox1.Controls.Add(txtPixelBreite);
            groupBox1.Controls.Add(label3);
            groupBox1.Controls.Add(cmbExportFormat);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(lblExportPfad);
            groupBox1.Controls.Add(label1);
            groupBox1.Location = new System.Drawing.Point(8, 5);
            groupBox1.Margin = new Padding(4, 5, 4, 5);
            groupBox1.Name = "groupBox1";
            groupBox1.Padding = new Padding(4, 5, 4, 5);
            groupBox1.Size = new System.Drawing.Size(828, 398);
            groupBox1.TabIndex = 0;
            groupBox1.TabStop = false;
            // 
            // chkWettkampfDateiname
            // 
            chkWettkampfDateiname.AutoSize = true;
            chkWettkampfDateiname.Location = new System.Drawing.Point(138, 57);
            chkWettkampfDateiname.Margin = new Padding(4, 5, 4, 5);
            chkWettkampfDateiname.Name = "chkWettkampfDateiname";
            chkWettkampfDateiname.Size = new System.Drawing.Size(208, 24);
            chkWettkampfDateiname.TabIndex = 23;
            chkWettkampfDateiname.Text = "Wettkampfname einblenden";
            chkWettkampfDateiname.UseVisualStyleBackColor = true;
            // 
            // label8
            // 
            label8.AutoSize = true;
            label8.Location = new System.Drawing.Point(699, 155);
            label8.Margin = new Padding(4, 0, 4, 0);
            label8.Name = "label8";
            label8.Size = new System.Drawing.Size(23, 20);
            label8.TabIndex = 22;
            label8.Text = "%";
            // 
            // txtMiniBildZoom
            // 
            txtMiniBildZoom.Location = new System.Drawing.Point(645, 151);
            txtMiniBildZoom.Margin = new Padding(4, 5, 4, 5);
            txtMiniBildZoom.Name = "txtMiniBildZoom";
            txtMiniBildZoom.Size = new System.Drawing.Size(50, 26);
            txtMiniBildZoom.TabIndex = 21;
            // 
            // chkMiniBild
            // 
            chkMiniBild.AutoSize = true;
            chkMiniBild.Location = new System.Drawing.Point(366, 152);
            chkMiniBild.Margin = new Padding(4, 5, 4, 5);
            chkMiniBild.Name = "chkMiniBild";
            chkMiniBild.Size = new System.Drawing.Size(267, 24);
            chkMiniBild.TabIndex = 20;
            chkMiniBild.Text = "Grösse Minibild Schussuhr (Zoom)";
            chkMiniBild.UseVisualStyleBackColor = true;
            // 
            // txtExportTrennzeichen
            // 
            txtExportTrennzeichen.Location = new System.Drawing.Point(723, 348);
            txtExportTrennzeichen.Margin = new Padding(4, 5, 4, 5);
            txtExportTrennzeichen.Name = "txtExportTrennzeichen";
            txtExportTrennzeichen.Size = new System.Drawing.Size(37, 26);
            txtExportTrennzeichen.TabIndex = 19;
            txtExportTrennzeichen.Text = "-";
            txtExportTrennzeichen.TextAlign = HorizontalAlignment.Center;
            // 
            // label7
            // 
            label7.AutoSize = true;
            label7.Location = new System.Drawing.Point(602, 354);
            label7.Margin = new Padding(4, 0, 4, 0);
            label7.Name = "label7";
            label7.Size = new System.Drawing.Size(109, 20);
            label7.TabIndex = 18;
            label7.Text = "Trennzeichen:";
            // 
            // chkWettkampf
            // 
            chkWettkampf.AutoSize = true;
            chkWettkampf.Location = new System.Drawing.Point(454, 352);
            chkWettkampf.Margin = new Padding(4, 5, 4, 5);
            chkWettkampf.Name = "chkWettkampf";
            chkWettkampf.Size = new System.Drawing.Size(113, 24);
            chkWettkampf.TabIndex = 17;
            chkWettkampf.Text = "Wettkampf";
            chkWettkampf.UseVisualStyleBackColor = true;
            // 
            // chkVerein
            // 
            chkVerein.AutoSize = true;
            chkVerein.Location = new System.Drawing.Point(362, 352);
            chkVerein.Margin = new Padding(4, 5, 4, 5);
            chkVerein.Name = "chkVerein";
            chkVerein.Size = new System.Drawing.Size(81, 24);
            chkVerein.TabIndex = 16;
            chkVerein.Text = "Verein";
            chkVerein.UseVisualStyleBackColor = true;
            // 
            // chkName
            // 
            chkName.AutoSize = true;
            chkName.Location = new System.Drawing.Point(272, 352);
            chkName.Margin = new Padding(4, 5, 4, 5);
            chkName.Name = "chkName";
            chkName.Size = new System.Drawing.Size(77, 24);
            chkName.TabIndex = 15;
            chkName.Text = "Name";
            chkName.UseVisualStyleBackColor = true;
            // 
            // chkStartnummer
            // 
            chkStartnummer.AutoSize = true;
            chkStartnummer.Location = new System.Drawing.Point(135, 352);
            chkStartnummer.Margin = new Padding(4, 5, 4, 5);
            chkStartnummer.Name = "chkStartnummer";
            chkStartnummer.Size = new System.Drawing.Size(128, 24);
            chkStartnummer.TabIndex = 14;
            chkStartnummer.Text = "Startnummer";
            chkStartnummer.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            label6.AutoSize = true;
            label6.Location = new System.Drawing.Point(16, 352);
            label6.Margin = new Padding(4, 0, 4, 0);
            label6.Name = "label6";
            label6.Size = new System.Drawing.Size(91, 20);
            label6.TabIndex = 13;
            label6.Text = "Dateiname";
            // 
            // label5
            // 
            label5.AutoSize = true;
            label5.Location = new System.Drawing.Point(214, 155);
            label5.Margin = new Padding(4, 0, 4, 0);
            label5.Name = "label5";
            label5.Size = new System.Drawing.Size(16, 20);
            label5.TabIndex = 12;
            label5.Text = "x";
            // 
            // cmdExportPfadWaehlen
            // 
            cmdExportPfadWaehlen.Image = (System.Drawing.Image) resources.GetObject("cmdExportPfadWaehlen.Image");
            cmdExportPfadWaehlen.Location = new System.Drawing.Point(135, 20);
            cmdExportPfadWaehlen.Margin = new Padding(4, 5, 4, 5);
            cmdExportPfadWaehlen.Name = "cmdExportPfadWaehlen";
            cmdExportPfadWaehlen.Size = new System.Drawing.Size(40, 35);
            cmdExportPfadWaehlen.TabIndex = 11;
            cmdExportPfadWaehlen.UseVisualStyleBackColor = true;
            cmdExportPfadWaehlen.Click += cmdExportPfadWaehlen_Click;
            // 
            // radioButton3
            // 
            radioButton3.AutoSize = true;
            radioButton3.Location = new System.Drawing.Point(135, 283);
            radioButton3.Margin = new Padding(4, 5, 4, 5);
            radioButton3.Name = "radioButton3";
            radioButton3.Size = new System.Drawing.Size(229, 24);
            radioButton3.TabIndex = 10;
            radioButton3.Text = "Kanten werden abgeschnitten";
            radioButton3.UseVisualStyleBackColor = true;
            // 
            // radioButton2
            // 
            radioButton2.AutoSize = true;
            radioButton2.Location = new System.Drawing.Point(135, 248);
            radioButton2.Margin = new Padding(4, 5, 4, 5);
            radioButton2.Name = "radioButton2";
            radioButton2.Size = new System.Drawing.Size(178, 24);
            radioButton2.TabIndex = 9;
            radioButton2.Text = "Bild mit gleicher Höhe";
            radioButton2.UseVisualStyleBackColor = true;
            // 
            // radioButton1
            // 
            radioButton1.AutoSize = true;
            radioButton1.Checked = true;
            radioButton1.Location = new System.Drawing.Point(135, 212);
            radioButton1.Margin = new Padding(4, 5, 4, 5);
            radioButton1.Name = "radioButton1";
            radioButton1.Size = new System.Drawing.Size(287, 24);
            radioButton1.TabIndex = 8;
            radioButton1.TabStop = true;
            radioButton1.Text = "Bild mit gleicher Breite (Standard)";
            radioButton1.UseVisualStyleBackColor = true;
            // 
            // label4
            // 
            label4.AutoSize = true;
            label4.Location = new System.Drawing.Point(15, 212);
            label4.Margin = new Padding(4, 0, 4, 0);
            label4.Name = "label4";
            label4.Size = new System.Drawing.Size(103, 20);
            label4.TabIndex = 7;
            label4.Text = "Bildausrichung";
            // 
            // txtPixelHoehe
            // 
            txtPixelHoehe.Location = new System.Drawing.Point(242, 149);
            txtPixelHoehe.Margin = new Padding(4, 5, 4, 5);
            txtPixelHoehe.Name = "txtPixelHoehe";
            txtPixelHoehe.Size = new System.Drawing.Size(66, 26);
            txtPixelHoehe.TabIndex = 6;
            // 
            // txtPixelBreite
            // 
            txtPixelBreite.Location = new System.Drawing.Point(138, 149);
            txtPixelBreite.Margin = new Padding(4, 5, 4, 5);
            txtPixelBreite.Name = "txtPixelBreite";
            txtPixelBreite.Size = new System.Drawing.Size(66, 26);
            txtPixelBreite.TabIndex = 5;
            // 
            // label3
            // 
            label3.AutoSize = true;
            label3.Location = new System.Drawing.Point(18, 155);
            label3.Margin = new Padding(4, 0, 4, 0);
            label3.Name = "label3";
            label3.Size = new System.Drawing.Size(105, 20);
            label3.TabIndex = 4;
            label3.Text = "Bildgrösse px";
            // 
            // cmbExportFormat
            // 
            cmbExportFormat.DropDownStyle = ComboBoxStyle.DropDownList;
            cmbExportFormat.FormattingEnabled = true;
            cmbExportFormat.Location = new System.Drawing.Point(135, 97);
            cmbExportFormat.Margin = new Padding(4, 5, 4, 5);
            cmbExportFormat.Name = "cmbExportFormat";
            cmbExportFormat.Size = new System.Drawing.Size(206, 28);
            cmbExportFormat.TabIndex = 3;
            // 
            // label2
            // 
            label2.AutoSize = true;
            label2.Location = new System.Drawing.Point(15, 102);
            label2.Margin = new Padding(4, 0, 4, 0);
            label2.Name = "label2";
            label2.Size = new System.Drawing.Size(64, 20);
            label2.TabIndex = 2;
            label2.Text = "Format:";
            // 
            // lblExportPfad
            // 
            lblExportPfad.AutoSize = true;
            lblExportPfad.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte) (0)));
            lblExportPfad.Location = new System.Drawing.Point(184, 28);
            lblExportPfad.Margin = new Padding(4, 0, 4, 0);
            lblExportPfad.Name = "lblExportPfad";
            lblExportPfad.Size = new System.Drawing.Size(146, 20);
            lblExportPfad.TabIndex = 1;
            lblExportPfad.Text = "<Auswahl fehlt ...>";
            // 
            // label1
            // 
            label1.AutoSize = true;
            label1.Location = new System.Drawing.Point(15, 28);
            label1.Margin = new Padding(4, 0, 4, 0);
            label1.Name = "label1";
            label1.Size = new System.Drawing.Size(97, 20);
            label1.TabIndex = 0;
            label1.Text = "Export Pfad:";
            // 
            // cmdCancel
            // 
            cmdCancel.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdCancel.DialogResult = DialogResult.Cancel;
            cmdCancel.Location = new System.Drawing.Point(698, 417);
            cmdCancel.Margin = new Padding(4, 5, 4, 5);
            cmdCancel.Name = "cmdCancel";
            cmdCancel.Size = new System.Drawing.Size(123, 35);
            cmdCancel.TabIndex = 1;
            cmdCancel.Text = "Abbrechen";
            cmdCancel.UseVisualStyleBackColor = true;
            cmdCancel.Click += cmdCancel_Click;
            // 
            // cmdOK
            // 
            cmdOK.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            cmdOK.DialogResult = DialogResult.OK;
            cmdOK.Location = new System.Drawing.Point(566, 417);
            cmdOK.Margin = new Padding(4, 5, 4, 5);
            cmdOK.Name = "cmdOK";
            cmdOK.Size = new System.Drawing.Size(123, 35);
            cmdOK.TabIndex = 2;
            cmdOK.Text = "OK";
            cmdOK.UseVisualStyleBackColor = true;
            cmdOK.Click += cmdOK_Click;
            // 
            // frmExportEinstellungen
            // 
            AcceptButton = cmdOK;
            AutoScaleMode = AutoScaleMode.None;
            CancelButton = cmdCancel;
            ClientSize = new System.Drawing.Size(838, 471);
            Controls.Add(cmdOK);
            Controls.Add(cmdCancel);
            Controls.Add(groupBox1);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            Margin = new Padding(4, 5, 4, 5);
            MaximizeBox = false;
            MinimizeBox = false;
            Name = "frmExportEinstellungen";
            StartPosition = FormStartPosition.CenterParent;
            Text = "Schussbild Export Einstellungen";
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            ResumeLayout(false);
        }

        #endregion
    }
}
