namespace ameise
{
    partial class mailForm
    {
        /// <summary>
        /// Erforderliche Designervariable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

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

        private void InitializeComponent()
        {
            this.grpDatenbank = new System.Windows.Forms.GroupBox();
            this.lblServer = new System.Windows.Forms.Label();
            this.txtServer = new System.Windows.Forms.TextBox();
            this.lblDatenbank = new System.Windows.Forms.Label();
            this.txtDatenbank = new System.Windows.Forms.TextBox();
            this.lblBenutzer = new System.Windows.Forms.Label();
            this.txtBenutzer = new System.Windows.Forms.TextBox();
            this.lblPasswort = new System.Windows.Forms.Label();
            this.txtPasswort = new System.Windows.Forms.TextBox();
            this.btnVerbinden = new System.Windows.Forms.Button();
            this.lstImportVorlageFelder = new System.Windows.Forms.ListBox();
            this.grpPreisglaettung = new System.Windows.Forms.GroupBox();
            this.lblPreis = new System.Windows.Forms.Label();
            this.txtPreis = new System.Windows.Forms.TextBox();
            this.lblE0_10 = new System.Windows.Forms.Label();
            this.numE0_10 = new System.Windows.Forms.NumericUpDown();
            this.lblE10_100 = new System.Windows.Forms.Label();
            this.numE10_100 = new System.Windows.Forms.NumericUpDown();
            this.lblE100_1000 = new System.Windows.Forms.Label();
            this.numE100_1000 = new System.Windows.Forms.NumericUpDown();
            this.lblE1000_x = new System.Windows.Forms.Label();
            this.numE1000_x = new System.Windows.Forms.NumericUpDown();
            this.btnGlaetten = new System.Windows.Forms.Button();
            this.lblGeglaettet = new System.Windows.Forms.Label();
            this.grpDatev = new System.Windows.Forms.GroupBox();
            this.lblPfad = new System.Windows.Forms.Label();
            this.txtPfad = new System.Windows.Forms.TextBox();
            this.btnDatev = new System.Windows.Forms.Button();
            this.statusStrip = new System.Windows.Forms.StatusStrip();
            this.lblStatus = new System.Windows.Forms.ToolStripStatusLabel();
            this.grpDatenbank.SuspendLayout();
            this.grpPreisglaettung.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numE0_10)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE10_100)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE100_1000)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE1000_x)).BeginInit();
            this.grpDatev.SuspendLayout();
            this.statusStrip.SuspendLayout();
            this.SuspendLayout();
            // 
            // grpDatenbank
            // 
            this.grpDatenbank.Controls.Add(this.lblServer);
            this.grpDatenbank.Controls.Add(this.txtServer);
            this.grpDatenbank.Controls.Add(this.lblDatenbank);
            this.grpDatenbank.Controls.Add(this.txtDatenbank);
            this.grpDatenbank.Controls.Add(this.lblBenutzer);
            this.grpDatenbank.Controls.Add(this.txtBenutzer);
            this.grpDatenbank.Controls.Add(this.lblPasswort);
            this.grpDatenbank.Controls.Add(this.txtPasswort);
            this.grpDatenbank.Controls.Add(this.btnVerbinden);
            this.grpDatenbank.Controls.Add(this.lstImportVorlageFelder);
            this.grpDatenbank.Location = new System.Drawing.Point(12, 12);
            this.grpDatenbank.Name = "grpDatenbank";
            this.grpDatenbank.Size = new System.Drawing.Size(600, 190);
            this.grpDatenbank.Text = "Datenbank";
            // 
            // lblServer
            // 
            this.lblServer.AutoSize = true;
            this.lblServer.Location = new System.Drawing.Point(10, 25);
            this.lblServer.Name = "lblServer";
            this.lblServer.Text = "Server";
            // 
            // txtServer
            // 
            this.txtServer.Location = new System.Drawing.Point(90, 22);
            this.txtServer.Name = "txtServer";
            this.txtServer.Size = new System.Drawing.Size(180, 20);
            // 
            // lblDatenbank
            // 
            this.lblDatenbank.AutoSize = true;
            this.lblDatenbank.Location = new System.Drawing.Point(10, 52);
            this.lblDatenbank.Name = "lblDatenbank";
            this.lblDatenbank.Text = "Datenbank";
            // 
            // txtDatenbank
            // 
            this.txtDatenbank.Location = new System.Drawing.Point(90, 49);
            this.txtDatenbank.Name = "txtDatenbank";
            this.txtDatenbank.Size = new System.Drawing.Size(180, 20);
            // 
            // lblBenutzer
            // 
            this.lblBenutzer.AutoSize = true;
            this.lblBenutzer.Location = new System.Drawing.Point(10, 79);
            this.lblBenutzer.Name = "lblBenutzer";
            this.lblBenutzer.Text = "Benutzer";
            // 
            // txtBenutzer
            // 
            this.txtBenutzer.Location = new System.Drawing.Point(90, 76);
            this.txtBenutzer.Name = "txtBenutzer";
            this.txtBenutzer.Size = new System.Drawing.Size(180, 20);
            // 
            // lblPasswort
            // 
            this.lblPasswort.AutoSize = true;
            this.lblPasswort.Location = new System.Drawing.Point(10, 106);
            this.lblPasswort.Name = "lblPasswort";
            this.lblPasswort.Text = "Passwort";
            // 
            // txtPasswort
            // 
            this.txtPasswort.Location = new System.Drawing.Point(90, 103);
            this.txtPasswort.Name = "txtPasswort";
            this.txtPasswort.Size = new System.Drawing.Size(180, 20);
            this.txtPasswort.UseSystemPasswordChar = true;
            // 
            // btnVerbinden
            // 
            this.btnVerbinden.Location = new System.Drawing.Point(90, 133);
            this.btnVerbinden.Name = "btnVerbinden";
            this.btnVerbinden.Size = new System.Drawing.Size(180, 25);
            this.btnVerbinden.Text = "Verbinden";
            this.btnVerbinden.Click += new System.EventHandler(this.btnVerbinden_Click);
            // 
            // lstImportVorlageFelder
            // 
            this.lstImportVorlageFelder.Location = new System.Drawing.Point(290, 22);
            this.lstImportVorlageFelder.Name = "lstImportVorlageFelder";
            this.lstImportVorlageFelder.Size = new System.Drawing.Size(300, 160);
            // 
            // grpPreisglaettung
            // 
            this.grpPreisglaettung.Controls.Add(this.lblPreis);
            this.grpPreisglaettung.Controls.Add(this.txtPreis);
            this.grpPreisglaettung.Controls.Add(this.lblE0_10);
            this.grpPreisglaettung.Controls.Add(this.numE0_10);
            this.grpPreisglaettung.Controls.Add(this.lblE10_100);
            this.grpPreisglaettung.Controls.Add(this.numE10_100);
            this.grpPreisglaettung.Controls.Add(this.lblE100_1000);
            this.grpPreisglaettung.Controls.Add(this.numE100_1000);
            this.grpPreisglaettung.Controls.Add(this.lblE1000_x);
            this.grpPreisglaettung.Controls.Add(this.numE1000_x);
            this.grpPreisglaettung.Controls.Add(this.btnGlaetten);
            this.grpPreisglaettung.Controls.Add(this.lblGeglaettet);
            this.grpPreisglaettung.Location = new System.Drawing.Point(12, 208);
            this.grpPreisglaettung.Name = "grpPreisglaettung";
            this.grpPreisglaettung.Size = new System.Drawing.Size(600, 115);
            this.grpPreisglaettung.Text = "Preisglättung";
            // 
            // lblPreis
            // 
            this.lblPreis.AutoSize = true;
            this.lblPreis.Location = new System.Drawing.Point(10, 25);
            this.lblPreis.Name = "lblPreis";
            this.lblPreis.Text = "Preis";
            // 
            // txtPreis
            // 
            this.txtPreis.Location = new System.Drawing.Point(90, 22);
            this.txtPreis.Name = "txtPreis";
            this.txtPreis.Size = new System.Drawing.Size(100, 20);
            // 
            // lblE0_10
            // 
            this.lblE0_10.AutoSize = true;
            this.lblE0_10.Location = new System.Drawing.Point(10, 55);
            this.lblE0_10.Name = "lblE0_10";
            this.lblE0_10.Text = "0-10";
            // 
            // numE0_10
            // 
            this.numE0_10.Location = new System.Drawing.Point(90, 52);
            this.numE0_10.Name = "numE0_10";
            this.numE0_10.Size = new System.Drawing.Size(55, 20);
            // 
            // lblE10_100
            // 
            this.lblE10_100.AutoSize = true;
            this.lblE10_100.Location = new System.Drawing.Point(160, 55);
            this.lblE10_100.Name = "lblE10_100";
            this.lblE10_100.Text = "10-100";
            // 
            // numE10_100
            // 
            this.numE10_100.Location = new System.Drawing.Point(225, 52);
            this.numE10_100.Name = "numE10_100";
            this.numE10_100.Size = new System.Drawing.Size(55, 20);
            // 
            // lblE100_1000
            // 
            this.lblE100_1000.AutoSize = true;
            this.lblE100_1000.Location = new System.Drawing.Point(295, 55);
            this.lblE100_1000.Name = "lblE100_1000";
            this.lblE100_1000.Text = "100-1000";
            // 
            // numE100_1000
            // 
            this.numE100_1000.Location = new System.Drawing.Point(375, 52);
            this.numE100_1000.Name = "numE100_1000";
            this.numE100_1000.Size = new System.Drawing.Size(55, 20);
            // 
            // lblE1000_x
            // 
            this.lblE1000_x.AutoSize = true;
            this.lblE1000_x.Location = new System.Drawing.Point(445, 55);
            this.lblE1000_x.Name = "lblE1000_x";
            this.lblE1000_x.Text = "ab 1000";
            // 
            // numE1000_x
            // 
            this.numE1000_x.Location = new System.Drawing.Point(520, 52);
            this.numE1000_x.Name = "numE1000_x";
            this.numE1000_x.Size = new System.Drawing.Size(55, 20);
            // 
            // btnGlaetten
            // 
            this.btnGlaetten.Location = new System.Drawing.Point(90, 80);
            this.btnGlaetten.Name = "btnGlaetten";
            this.btnGlaetten.Size = new System.Drawing.Size(100, 25);
            this.btnGlaetten.Text = "Glätten";
            this.btnGlaetten.Click += new System.EventHandler(this.btnGlaetten_Click);
            // 
            // lblGeglaettet
            // 
            this.lblGeglaettet.AutoSize = true;
            this.lblGeglaettet.Location = new System.Drawing.Point(200, 86);
            this.lblGeglaettet.Name = "lblGeglaettet";
            // 
            // grpDatev
            // 
            this.grpDatev.Controls.Add(this.lblPfad);
            this.grpDatev.Controls.Add(this.txtPfad);
            this.grpDatev.Controls.Add(this.btnDatev);
            this.grpDatev.Location = new System.Drawing.Point(12, 329);
            this.grpDatev.Name = "grpDatev";
            this.grpDatev.Size = new System.Drawing.Size(600, 55);
            this.grpDatev.Text = "DATEV-DaMo";
            // 
            // lblPfad
            // 
            this.lblPfad.AutoSize = true;
            this.lblPfad.Location = new System.Drawing.Point(10, 25);
            this.lblPfad.Name = "lblPfad";
            this.lblPfad.Text = "Verzeichnis";
            // 
            // txtPfad
            // 
            this.txtPfad.Location = new System.Drawing.Point(90, 22);
            this.txtPfad.Name = "txtPfad";
            this.txtPfad.Size = new System.Drawing.Size(300, 20);
            // 
            // btnDatev
            // 
            this.btnDatev.Location = new System.Drawing.Point(400, 20);
            this.btnDatev.Name = "btnDatev";
            this.btnDatev.Size = new System.Drawing.Size(190, 25);
            this.btnDatev.Text = "\"in\" und \"out\" schreiben";
            this.btnDatev.Click += new System.EventHandler(this.btnDatev_Click);
            // 
            // statusStrip
            // 
            this.statusStrip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.lblStatus});
            this.statusStrip.Name = "statusStrip";
            // 
            // lblStatus
            // 
            this.lblStatus.Name = "lblStatus";
            // 
            // mailForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(624, 416);
            this.Controls.Add(this.grpDatenbank);
            this.Controls.Add(this.grpPreisglaettung);
            this.Controls.Add(this.grpDatev);
            this.Controls.Add(this.statusStrip);
            this.Name = "mailForm";
            this.Text = "ameise";
            this.grpDatenbank.ResumeLayout(false);
            this.grpDatenbank.PerformLayout();
            this.grpPreisglaettung.ResumeLayout(false);
            this.grpPreisglaettung.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numE0_10)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE10_100)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE100_1000)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numE1000_x)).EndInit();
            this.grpDatev.ResumeLayout(false);
            this.grpDatev.PerformLayout();
            this.statusStrip.ResumeLayout(false);
            this.statusStrip.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

        private System.Windows.Forms.GroupBox grpDatenbank;
        private System.Windows.Forms.Label lblServer;
        private System.Windows.Forms.TextBox txtServer;
        private System.Windows.Forms.Label lblDatenbank;
        private System.Windows.Forms.TextBox txtDatenbank;
        private System.Windows.Forms.Label lblBenutzer;
        private System.Windows.Forms.TextBox txtBenutzer;
        private System.Windows.Forms.Label lblPasswort;
        private System.Windows.Forms.TextBox txtPasswort;
        private System.Windows.Forms.Button btnVerbinden;
        private System.Windows.Forms.ListBox lstImportVorlageFelder;
        private System.Windows.Forms.GroupBox grpPreisglaettung;
        private System.Windows.Forms.Label lblPreis;
        private System.Windows.Forms.TextBox txtPreis;
        private System.Windows.Forms.Label lblE0_10;
        private System.Windows.Forms.NumericUpDown numE0_10;
        private System.Windows.Forms.Label lblE10_100;
        private System.Windows.Forms.NumericUpDown numE10_100;
        private System.Windows.Forms.Label lblE100_1000;
        private System.Windows.Forms.NumericUpDown numE100_1000;
        private System.Windows.Forms.Label lblE1000_x;
        private System.Windows.Forms.NumericUpDown numE1000_x;
        private System.Windows.Forms.Button btnGlaetten;
        private System.Windows.Forms.Label lblGeglaettet;
        private System.Windows.Forms.GroupBox grpDatev;
        private System.Windows.Forms.Label lblPfad;
        private System.Windows.Forms.TextBox txtPfad;
        private System.Windows.Forms.Button btnDatev;
        private System.Windows.Forms.StatusStrip statusStrip;
        private System.Windows.Forms.ToolStripStatusLabel lblStatus;
    }
}
