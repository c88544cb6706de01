namespace GTRozszerzenie
{
    partial class formMain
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(formMain));
            this.imageList = new System.Windows.Forms.ImageList(this.components);
            this.linkLabelFirma = new System.Windows.Forms.LinkLabel();
            this.btnWzorzecPlik = new System.Windows.Forms.Button();
            this.textBoxWzorzecPlik = new System.Windows.Forms.TextBox();
            this.labelWzorzecPlik = new System.Windows.Forms.Label();
            this.openFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.btnZamknij = new System.Windows.Forms.Button();
            this.groupBoxWzorzec = new System.Windows.Forms.GroupBox();
            this.groupBoxCieniowanie = new System.Windows.Forms.GroupBox();
            this.labelKolorAktualny = new System.Windows.Forms.Label();
            this.textBoxKolorAktualny = new System.Windows.Forms.TextBox();
            this.panelKolorAktualny = new System.Windows.Forms.Panel();
            this.linkLabelKolorNowy = new System.Windows.Forms.LinkLabel();
            this.numericUpDownKolorNowy = new System.Windows.Forms.NumericUpDown();
            this.panelKolorNowy = new System.Windows.Forms.Panel();
            this.btnZapiszJako = new System.Windows.Forms.Button();
            this.saveFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.contextMenuStripKolorNowy = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.menuItemKolorWhite = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKolorWhiteSmoke = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKolorGainsboro = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKolorLightGray = new System.Windows.Forms.ToolStripMenuItem();
            this.menuItemKolorSilver = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.menuItemKolorAktualny = new System.Windows.Forms.ToolStripMenuItem();
            this.groupBoxWzorzec.SuspendLayout();
            this.groupBoxCieniowanie.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKolorNowy)).BeginInit();
            this.contextMenuStripKolorNowy.SuspendLayout();
            this.SuspendLayout();
            // 
            // imageList
            // 
            this.imageList.ImageStream = ((System.Windows.Forms.ImageListStreamer)(resources.GetObject("imageList.ImageStream")));
            this.imageList.TransparentColor = System.Drawing.Color.Transparent;
            this.imageList.Images.SetKeyName(0, "1344108295_document-save.png");
            // 
            // linkLabelFirma
            // 
            this.linkLabelFirma.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelFirma.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.linkLabelFirma.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelFirma.LinkColor = System.Drawing.Color.Black;
            this.linkLabelFirma.Location = new System.Drawing.Point(116, 122);
            this.linkLabelFirma.Name = "linkLabelFirma";
            this.linkLabelFirma.Size = new System.Drawing.Size(232, 16);
            this.linkLabelFirma.TabIndex = 3;
            this.linkLabelFirma.TabStop = true;
            this.linkLabelFirma.Text = "www.MivoFen.pl";
            this.linkLabelFirma.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelFirma.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelFirma_LinkClicked);
            // 
            // btnWzorzecPlik
            // 
            this.btnWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btnWzorzecPlik.Location = new System.Drawing.Point(424, 14);
            this.btnWzorzecPlik.Name = "btnWzorzecPlik";
            this.btnWzorzecPlik.Size = new System.Drawing.Size(24, 24);
            this.btnWzorzecPlik.TabIndex = 2;
            this.btnWzorzecPlik.Text = "...";
            this.btnWzorzecPlik.UseVisualStyleBackColor = true;
            this.btnWzorzecPlik.Click += new System.EventHandler(this.btnWzorzecPlik_Click);
            // 
            // textBoxWzorzecPlik
            // 
            this.textBoxWzorzecPlik.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.textBoxWzorzecPlik.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxWzorzecPlik.Location = new System.Drawing.Point(52, 16);
            this.textBoxWzorzecPlik.Name = "textBoxWzorzecPlik";
            this.textBoxWzorzecPlik.ReadOnly = true;
            this.textBoxWzorzecPlik.Size = new System.Drawing.Size(368, 20);
            this.textBoxWzorzecPlik.TabIndex = 1;
            // 
            // labelWzorzecPlik
            // 
            this.labelWzorzecPlik.AutoSize = true;
            this.labelWzorzecPlik.Location = new System.Drawing.Point(8, 20);
            this.labelWzorzecPlik.Name = "labelWzorzecPlik";
            this.labelWzorzecPlik.Size = new System.Drawing.Size(27, 13);
            this.labelWzorzecPlik.TabIndex = 0;
            this.labelWzorzecPlik.Text = "Plik:";
            // 
            // openFileDialog
            // 
            this.openFileDialog.Filter = "Crystal Reports|*.rpt|Wszystkie pliki|*.*";
            this.openFileDialog.RestoreDirectory = true;
            // 
            // btnZamknij
            // 
            this.btnZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnZamknij.Location = new System.Drawing.Point(352, 118);
            this.btnZamknij.Name = "btnZamknij";
            this.btnZamknij.Size = new System.Drawing.Size(108, 24);
            this.btnZamknij.TabIndex = 4;
            this.btnZamknij.Text = "Zamknij";
            this.btnZamknij.Click += new System.EventHandler(this.btnZamknij_Click);
            // 
            // groupBoxWzorzec
            // 
            this.groupBoxWzorzec.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxWzorzec.Controls.Add(this.labelWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.textBoxWzorzecPlik);
            this.groupBoxWzorzec.Controls.Add(this.btnWzorzecPlik);
            this.groupBoxWzorzec.Location = new System.Drawing.Point(4, 4);
            this.groupBoxWzorzec.Name = "groupBoxWzorzec";
            this.groupBoxWzorzec.Size = new System.Drawing.Size(456, 44);
            this.groupBoxWzorzec.TabIndex = 0;
            this.groupBoxWzorzec.TabStop = false;
            this.groupBoxWzorzec.Text = " Wzorzec wydruku ";
            // 
            // groupBoxCieniowanie
            // 
            this.groupBoxCieniowanie.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBoxCieniowanie.Controls.Add(this.labelKolorAktualny);
            this.groupBoxCieniowanie.Controls.Add(this.textBoxKolorAktualny);
            this.groupBoxCieniowanie.Controls.Add(this.panelKolorAktualny);
            this.groupBoxCieniowanie.Controls.Add(this.linkLabelKolorNowy);
            this.groupBoxCieniowanie.Controls.Add(this.numericUpDownKolorNowy);
            this.groupBoxCieniowanie.Controls.Add(this.panelKolorNowy);
            this.groupBoxCieniowanie.Enabled = false;
            this.groupBoxCieniowanie.Location = new System.Drawing.Point(4, 48);
            this.groupBoxCieniowanie.Name = "groupBoxCieniowanie";
            this.groupBoxCieniowanie.Size = new System.Drawing.Size(456, 64);
            this.groupBoxCieniowanie.TabIndex = 1;
            this.groupBoxCieniowanie.TabStop = false;
            this.groupBoxCieniowanie.Text = " Kolor cieniowania (skala odcieni szarości 0-255) ";
            // 
            // labelKolorAktualny
            // 
            this.labelKolorAktualny.AutoSize = true;
            this.labelKolorAktualny.Location = new System.Drawing.Point(9, 30);
            this.labelKolorAktualny.Name = "labelKolorAktualny";
            this.labelKolorAktualny.Size = new System.Drawing.Size(51, 13);
            this.labelKolorAktualny.TabIndex = 0;
            this.labelKolorAktualny.Text = "Aktualny:";
            // 
            // textBoxKolorAktualny
            // 
            this.textBoxKolorAktualny.BackColor = System.Drawing.SystemColors.Window;
            this.textBoxKolorAktualny.Location = new System.Drawing.Point(76, 26);
            this.textBoxKolorAktualny.Name = "textBoxKolorAktualny";
            this.textBoxKolorAktualny.ReadOnly = true;
            this.textBoxKolorAktualny.Size = new System.Drawing.Size(56, 20);
            this.textBoxKolorAktualny.TabIndex = 1;
            this.textBoxKolorAktualny.Text = "255";
            // 
            // panelKolorAktualny
            // 
            this.panelKolorAktualny.BackColor = System.Drawing.Color.White;
            this.panelKolorAktualny.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKolorAktualny.Location = new System.Drawing.Point(136, 16);
            this.panelKolorAktualny.Name = "panelKolorAktualny";
            this.panelKolorAktualny.Size = new System.Drawing.Size(80, 40);
            this.panelKolorAktualny.TabIndex = 2;
            // 
            // linkLabelKolorNowy
            // 
            this.linkLabelKolorNowy.ActiveLinkColor = System.Drawing.SystemColors.Highlight;
            this.linkLabelKolorNowy.AutoSize = true;
            this.linkLabelKolorNowy.LinkBehavior = System.Windows.Forms.LinkBehavior.AlwaysUnderline;
            this.linkLabelKolorNowy.LinkColor = System.Drawing.Color.Black;
            this.linkLabelKolorNowy.Location = new System.Drawing.Point(252, 30);
            this.linkLabelKolorNowy.Name = "linkLabelKolorNowy";
            this.linkLabelKolorNowy.Size = new System.Drawing.Size(37, 13);
            this.linkLabelKolorNowy.TabIndex = 3;
            this.linkLabelKolorNowy.TabStop = true;
            this.linkLabelKolorNowy.Text = "Nowy:";
            this.linkLabelKolorNowy.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.linkLabelKolorNowy.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelKolorNowy_LinkClicked);
            // 
            // numericUpDownKolorNowy
            // 
            this.numericUpDownKolorNowy.Location = new System.Drawing.Point(308, 26);
            this.numericUpDownKolorNowy.Maximum = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownKolorNowy.Name = "numericUpDownKolorNowy";
            this.numericUpDownKolorNowy.Size = new System.Drawing.Size(56, 20);
            this.numericUpDownKolorNowy.TabIndex = 4;
            this.numericUpDownKolorNowy.Value = new decimal(new int[] {
            255,
            0,
            0,
            0});
            this.numericUpDownKolorNowy.ValueChanged += new System.EventHandler(this.numericUpDownKolorNowy_ValueChanged);
            // 
            // panelKolorNowy
            // 
            this.panelKolorNowy.BackColor = System.Drawing.Color.White;
            this.panelKolorNowy.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panelKolorNowy.Location = new System.Drawing.Point(368, 16);
            this.panelKolorNowy.Name = "panelKolorNowy";
            this.panelKolorNowy.Size = new System.Drawing.Size(80, 40);
            this.panelKolorNowy.TabIndex = 5;
            // 
            // btnZapiszJako
            // 
            this.btnZapiszJako.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnZapiszJako.Enabled = false;
            this.btnZapiszJako.Location = new System.Drawing.Point(4, 118);
            this.btnZapiszJako.Name = "btnZapiszJako";
            this.btnZapiszJako.Size = new System.Drawing.Size(108, 24);
            this.btnZapiszJako.TabIndex = 2;
            this.btnZapiszJako.Text = "Zapisz jako...";
            this.btnZapiszJako.Click += new System.EventHandler(this.btnZapiszJako_Click);
            // 
            // saveFileDialog
            // 
            this.saveFileDialog.Filter = "Crystal Reports|*.rpt";
            this.saveFileDialog.RestoreDirectory = true;
            // 
            // contextMenuStripKolorNowy
            // 
            this.contextMenuStripKolorNowy.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.menuItemKolorWhite,
            this.menuItemKolorWhiteSmoke,
            this.menuItemKolorGainsboro,
            this.menuItemKolorLightGray,
            this.menuItemKolorSilver,
            this.toolStripMenuItem1,
            this.menuItemKolorAktualny});
            this.contextMenuStripKolorNowy.Name = "contextMenuStripKolorNowy";
            this.contextMenuStripKolorNowy.Size = new System.Drawing.Size(217, 142);
            this.contextMenuStripKolorNowy.Opening += new System.ComponentModel.CancelEventHandler(this.contextMenuStripKolorNowy_Opening);
            // 
            // menuItemKolorWhite
            // 
            this.menuItemKolorWhite.Name = "menuItemKolorWhite";
            this.menuItemKolorWhite.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorWhite.Text = "White (usuwa cieniowanie)";
            this.menuItemKolorWhite.Click += new System.EventHandler(this.menuItemKolorWhite_Click);
            // 
            // menuItemKolorWhiteSmoke
            // 
            this.menuItemKolorWhiteSmoke.Name = "menuItemKolorWhiteSmoke";
            this.menuItemKolorWhiteSmoke.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorWhiteSmoke.Text = "WhiteSmoke";
            this.menuItemKolorWhiteSmoke.Click += new System.EventHandler(this.menuItemKolorWhiteSmoke_Click);
            // 
            // menuItemKolorGainsboro
            // 
            this.menuItemKolorGainsboro.Name = "menuItemKolorGainsboro";
            this.menuItemKolorGainsboro.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorGainsboro.Text = "Gainsboro (domyślny)";
            this.menuItemKolorGainsboro.Click += new System.EventHandler(this.menuItemKolorGainsboro_Click);
            // 
            // menuItemKolorLightGray
            // 
            this.menuItemKolorLightGray.Name = "menuItemKolorLightGray";
            this.menuItemKolorLightGray.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorLightGray.Text = "LightGray";
            this.menuItemKolorLightGray.Click += new System.EventHandler(this.menuItemKolorLightGray_Click);
            // 
            // menuItemKolorSilver
            // 
            this.menuItemKolorSilver.Name = "menuItemKolorSilver";
            this.menuItemKolorSilver.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorSilver.Text = "Silver";
            this.menuItemKolorSilver.Click += new System.EventHandler(this.menuItemKolorSilver_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(213, 6);
            // 
            // menuItemKolorAktualny
            // 
            this.menuItemKolorAktualny.Name = "menuItemKolorAktualny";
            this.menuItemKolorAktualny.Size = new System.Drawing.Size(216, 22);
            this.menuItemKolorAktualny.Text = "Aktualny";
            this.menuItemKolorAktualny.Click += new System.EventHandler(this.menuItemKolorAktualny_Click);
            // 
            // formMain
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(464, 146);
            this.Controls.Add(this.groupBoxWzorzec);
            this.Controls.Add(this.groupBoxCieniowanie);
            this.Controls.Add(this.btnZapiszJako);
            this.Controls.Add(this.linkLabelFirma);
            this.Controls.Add(this.btnZamknij);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "formMain";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Usuwanie cieniowania z wydruku dla InsERT GT";
            this.groupBoxWzorzec.ResumeLayout(false);
            this.groupBoxWzorzec.PerformLayout();
            this.groupBoxCieniowanie.ResumeLayout(false);
            this.groupBoxCieniowanie.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownKolorNowy)).EndInit();
            this.contextMenuStripKolorNowy.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.LinkLabel linkLabelFirma;
        private System.Windows.Forms.ImageList imageList;
        private System.Windows.Forms.Button btnWzorzecPlik;
        private System.Windows.Forms.TextBox textBoxWzorzecPlik;
        private System.Windows.Forms.Label labelWzorzecPlik;
        private System.Windows.Forms.OpenFileDialog openFileDialog;
        private System.Windows.Forms.Button btnZamknij;
        private System.Windows.Forms.GroupBox groupBoxWzorzec;
        private System.Windows.Forms.GroupBox groupBoxCieniowanie;
        private System.Windows.Forms.Button btnZapiszJako;
        private System.Windows.Forms.SaveFileDialog saveFileDialog;
        private System.Windows.Forms.NumericUpDown numericUpDownKolorNowy;
        private System.Windows.Forms.Panel panelKolorNowy;
        private System.Windows.Forms.Panel panelKolorAktualny;
        private System.Windows.Forms.TextBox textBoxKolorAktualny;
        private System.Windows.Forms.LinkLabel linkLabelKolorNowy;
        private System.Windows.Forms.ContextMenuStrip contextMenuStripKolorNowy;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorAktualny;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorWhite;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorSilver;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorLightGray;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorGainsboro;
        private System.Windows.Forms.ToolStripMenuItem menuItemKolorWhiteSmoke;
        private System.Windows.Forms.Label labelKolorAktualny;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
    }
}
