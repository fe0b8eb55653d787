namespace SelroTro.Kontrahenci
{
    partial class FmEdytujRabat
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
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.edMinMarza = new System.Windows.Forms.NumericUpDown();
            this.lbMinMarza = new System.Windows.Forms.Label();
            this.cbOverrideSubDiscounts = new System.Windows.Forms.CheckBox();
            this.cbBezpiecznik = new System.Windows.Forms.CheckBox();
            this.lbRabProf = new System.Windows.Forms.Label();
            this.lbRabProfOpis = new System.Windows.Forms.Label();
            this.cbRabat = new System.Windows.Forms.CheckBox();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.edRabat = new System.Windows.Forms.NumericUpDown();
            this.lbGrupa = new System.Windows.Forms.Label();
            this.lbGrupaOpis = new System.Windows.Forms.Label();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMinMarza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRabat)).BeginInit();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(379, 227);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 0;
            this.btAnuluj.Text = "anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(298, 227);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.Controls.Add(this.edMinMarza);
            this.groupBox1.Controls.Add(this.lbMinMarza);
            this.groupBox1.Controls.Add(this.cbOverrideSubDiscounts);
            this.groupBox1.Controls.Add(this.cbBezpiecznik);
            this.groupBox1.Controls.Add(this.lbRabProf);
            this.groupBox1.Controls.Add(this.lbRabProfOpis);
            this.groupBox1.Controls.Add(this.cbRabat);
            this.groupBox1.Controls.Add(this.kLinia1);
            this.groupBox1.Controls.Add(this.edRabat);
            this.groupBox1.Controls.Add(this.lbGrupa);
            this.groupBox1.Controls.Add(this.lbGrupaOpis);
            this.groupBox1.Location = new System.Drawing.Point(12, 8);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(442, 209);
            this.groupBox1.TabIndex = 2;
            this.groupBox1.TabStop = false;
            // 
            // edMinMarza
            // 
            this.edMinMarza.DecimalPlaces = 2;
            this.edMinMarza.Location = new System.Drawing.Point(185, 134);
            this.edMinMarza.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.edMinMarza.Name = "edMinMarza";
            this.edMinMarza.Size = new System.Drawing.Size(87, 20);
            this.edMinMarza.TabIndex = 13;
            this.edMinMarza.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbMinMarza
            // 
            this.lbMinMarza.AutoSize = true;
            this.lbMinMarza.Location = new System.Drawing.Point(36, 136);
            this.lbMinMarza.Name = "lbMinMarza";
            this.lbMinMarza.Size = new System.Drawing.Size(130, 13);
            this.lbMinMarza.TabIndex = 12;
            this.lbMinMarza.Text = "minimalna marża dla grupy";
            // 
            // cbOverrideSubDiscounts
            // 
            this.cbOverrideSubDiscounts.AutoSize = true;
            this.cbOverrideSubDiscounts.Location = new System.Drawing.Point(20, 184);
            this.cbOverrideSubDiscounts.Name = "cbOverrideSubDiscounts";
            this.cbOverrideSubDiscounts.Size = new System.Drawing.Size(166, 17);
            this.cbOverrideSubDiscounts.TabIndex = 11;
            this.cbOverrideSubDiscounts.Text = "Rabat nadrzędny dla podgrup";
            this.cbOverrideSubDiscounts.UseVisualStyleBackColor = true;
            this.cbOverrideSubDiscounts.Visible = false;
            this.cbOverrideSubDiscounts.CheckedChanged += new System.EventHandler(this.cbOverrideSubDiscounts_CheckedChanged);
            // 
            // cbBezpiecznik
            // 
            this.cbBezpiecznik.AutoSize = true;
            this.cbBezpiecznik.Location = new System.Drawing.Point(20, 161);
            this.cbBezpiecznik.Name = "cbBezpiecznik";
            this.cbBezpiecznik.Size = new System.Drawing.Size(146, 17);
            this.cbBezpiecznik.TabIndex = 11;
            this.cbBezpiecznik.Text = "Kontrola minimalnej marży";
            this.cbBezpiecznik.UseVisualStyleBackColor = true;
            // 
            // lbRabProf
            // 
            this.lbRabProf.AutoSize = true;
            this.lbRabProf.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbRabProf.ForeColor = System.Drawing.Color.Green;
            this.lbRabProf.Location = new System.Drawing.Point(109, 49);
            this.lbRabProf.Name = "lbRabProf";
            this.lbRabProf.Size = new System.Drawing.Size(95, 13);
            this.lbRabProf.TabIndex = 10;
            this.lbRabProf.Text = "grupa rabatowa";
            // 
            // lbRabProfOpis
            // 
            this.lbRabProfOpis.AutoSize = true;
            this.lbRabProfOpis.Location = new System.Drawing.Point(17, 49);
            this.lbRabProfOpis.Name = "lbRabProfOpis";
            this.lbRabProfOpis.Size = new System.Drawing.Size(79, 13);
            this.lbRabProfOpis.TabIndex = 9;
            this.lbRabProfOpis.Text = "rabat wg profilu";
            // 
            // cbRabat
            // 
            this.cbRabat.AutoSize = true;
            this.cbRabat.Location = new System.Drawing.Point(20, 108);
            this.cbRabat.Name = "cbRabat";
            this.cbRabat.Size = new System.Drawing.Size(113, 17);
            this.cbRabat.TabIndex = 8;
            this.cbRabat.Text = "rabat indywidualny";
            this.cbRabat.UseVisualStyleBackColor = true;
            this.cbRabat.CheckedChanged += new System.EventHandler(this.cbRabat_CheckedChanged);
            // 
            // kLinia1
            // 
            this.kLinia1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(20, 83);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(405, 1);
            this.kLinia1.TabIndex = 6;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // edRabat
            // 
            this.edRabat.DecimalPlaces = 2;
            this.edRabat.Location = new System.Drawing.Point(185, 105);
            this.edRabat.Minimum = new decimal(new int[] { 100, 0, 0, int.MinValue });
            this.edRabat.Name = "edRabat";
            this.edRabat.Size = new System.Drawing.Size(87, 20);
            this.edRabat.TabIndex = 3;
            this.edRabat.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edRabat.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edRabat_KeyDown);
            // 
            // lbGrupa
            // 
            this.lbGrupa.AutoSize = true;
            this.lbGrupa.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbGrupa.ForeColor = System.Drawing.Color.Green;
            this.lbGrupa.Location = new System.Drawing.Point(109, 24);
            this.lbGrupa.Name = "lbGrupa";
            this.lbGrupa.Size = new System.Drawing.Size(95, 13);
            this.lbGrupa.TabIndex = 1;
            this.lbGrupa.Text = "grupa rabatowa";
            // 
            // lbGrupaOpis
            // 
            this.lbGrupaOpis.AutoSize = true;
            this.lbGrupaOpis.Location = new System.Drawing.Point(17, 24);
            this.lbGrupaOpis.Name = "lbGrupaOpis";
            this.lbGrupaOpis.Size = new System.Drawing.Size(81, 13);
            this.lbGrupaOpis.TabIndex = 0;
            this.lbGrupaOpis.Text = "grupa rabatowa";
            // 
            // FmEdytujRabat
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(466, 262);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmEdytujRabat";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edycja rabatu";
            this.Load += new System.EventHandler(this.FmEdytujRabat_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmEdytujRabat_KeyDown);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMinMarza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edRabat)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label lbGrupa;
        private System.Windows.Forms.Label lbGrupaOpis;
        private System.Windows.Forms.NumericUpDown edRabat;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.CheckBox cbRabat;
        private System.Windows.Forms.Label lbRabProf;
        private System.Windows.Forms.Label lbRabProfOpis;
        private System.Windows.Forms.CheckBox cbBezpiecznik;
        private System.Windows.Forms.NumericUpDown edMinMarza;
        private System.Windows.Forms.Label lbMinMarza;
        private System.Windows.Forms.CheckBox cbOverrideSubDiscounts;
    }
}
