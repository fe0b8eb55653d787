namespace SelroTro.Kontrahenci
{
    partial class FmDodajEdytujNumery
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
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.edFiks = new System.Windows.Forms.TextBox();
            this.lbFiks = new System.Windows.Forms.Label();
            this.edMotonet = new System.Windows.Forms.TextBox();
            this.lbMotonet = new System.Windows.Forms.Label();
            this.edPin = new System.Windows.Forms.TextBox();
            this.lbPin = new System.Windows.Forms.Label();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(19, 127);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(40, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "Nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(89, 124);
            this.edNazwa.MaxLength = 50;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(190, 20);
            this.edNazwa.TabIndex = 4;
            // 
            // edFiks
            // 
            this.edFiks.Location = new System.Drawing.Point(89, 20);
            this.edFiks.MaxLength = 5;
            this.edFiks.Name = "edFiks";
            this.edFiks.Size = new System.Drawing.Size(83, 20);
            this.edFiks.TabIndex = 1;
            // 
            // lbFiks
            // 
            this.lbFiks.AutoSize = true;
            this.lbFiks.Location = new System.Drawing.Point(19, 23);
            this.lbFiks.Name = "lbFiks";
            this.lbFiks.Size = new System.Drawing.Size(26, 13);
            this.lbFiks.TabIndex = 2;
            this.lbFiks.Text = "Fiks";
            // 
            // edMotonet
            // 
            this.edMotonet.Location = new System.Drawing.Point(89, 46);
            this.edMotonet.MaxLength = 4;
            this.edMotonet.Name = "edMotonet";
            this.edMotonet.Size = new System.Drawing.Size(83, 20);
            this.edMotonet.TabIndex = 2;
            // 
            // lbMotonet
            // 
            this.lbMotonet.AutoSize = true;
            this.lbMotonet.Location = new System.Drawing.Point(19, 49);
            this.lbMotonet.Name = "lbMotonet";
            this.lbMotonet.Size = new System.Drawing.Size(46, 13);
            this.lbMotonet.TabIndex = 4;
            this.lbMotonet.Text = "Motonet";
            // 
            // edPin
            // 
            this.edPin.Location = new System.Drawing.Point(89, 72);
            this.edPin.MaxLength = 4;
            this.edPin.Name = "edPin";
            this.edPin.Size = new System.Drawing.Size(83, 20);
            this.edPin.TabIndex = 3;
            // 
            // lbPin
            // 
            this.lbPin.AutoSize = true;
            this.lbPin.Location = new System.Drawing.Point(19, 75);
            this.lbPin.Name = "lbPin";
            this.lbPin.Size = new System.Drawing.Size(22, 13);
            this.lbPin.TabIndex = 6;
            this.lbPin.Text = "Pin";
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.kLinia1);
            this.groupBox1.Controls.Add(this.edNazwa);
            this.groupBox1.Controls.Add(this.edPin);
            this.groupBox1.Controls.Add(this.lbNazwa);
            this.groupBox1.Controls.Add(this.lbPin);
            this.groupBox1.Controls.Add(this.lbFiks);
            this.groupBox1.Controls.Add(this.edMotonet);
            this.groupBox1.Controls.Add(this.edFiks);
            this.groupBox1.Controls.Add(this.lbMotonet);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(300, 157);
            this.groupBox1.TabIndex = 8;
            this.groupBox1.TabStop = false;
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(22, 113);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(257, 1);
            this.kLinia1.TabIndex = 8;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // btAnuluj
            // 
            this.btAnuluj.Location = new System.Drawing.Point(237, 175);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 1;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(156, 175);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 0;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // FmDodajEdytujNumery
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(324, 207);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDodajEdytujNumery";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmDodajEdytujNumery";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.TextBox edFiks;
        private System.Windows.Forms.Label lbFiks;
        private System.Windows.Forms.TextBox edMotonet;
        private System.Windows.Forms.Label lbMotonet;
        private System.Windows.Forms.TextBox edPin;
        private System.Windows.Forms.Label lbPin;
        private System.Windows.Forms.GroupBox groupBox1;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
    }
}
