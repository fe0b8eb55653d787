namespace SelroTro.Kontrahenci
{
    partial class FmFiltr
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
            this.btFiltr = new System.Windows.Forms.Button();
            this.lbWyszukiwanie = new System.Windows.Forms.Label();
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.chbSkrot = new System.Windows.Forms.CheckBox();
            this.chbNazwa = new System.Windows.Forms.CheckBox();
            this.chbFiks = new System.Windows.Forms.CheckBox();
            this.chbMiejscowosc = new System.Windows.Forms.CheckBox();
            this.chbNrTelefonu = new System.Windows.Forms.CheckBox();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(259, 118);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btFiltr
            // 
            this.btFiltr.Location = new System.Drawing.Point(178, 118);
            this.btFiltr.Name = "btFiltr";
            this.btFiltr.Size = new System.Drawing.Size(75, 23);
            this.btFiltr.TabIndex = 1;
            this.btFiltr.Text = "Filtruj";
            this.btFiltr.UseVisualStyleBackColor = true;
            this.btFiltr.Click += new System.EventHandler(this.btFiltr_Click);
            // 
            // lbWyszukiwanie
            // 
            this.lbWyszukiwanie.AutoSize = true;
            this.lbWyszukiwanie.Location = new System.Drawing.Point(12, 12);
            this.lbWyszukiwanie.Name = "lbWyszukiwanie";
            this.lbWyszukiwanie.Size = new System.Drawing.Size(53, 13);
            this.lbWyszukiwanie.TabIndex = 2;
            this.lbWyszukiwanie.Text = "Szukaj w:";
            // 
            // edFiltr
            // 
            this.edFiltr.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edFiltr.Location = new System.Drawing.Point(12, 74);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(322, 20);
            this.edFiltr.TabIndex = 0;
            // 
            // chbSkrot
            // 
            this.chbSkrot.AutoSize = true;
            this.chbSkrot.Location = new System.Drawing.Point(15, 28);
            this.chbSkrot.Name = "chbSkrot";
            this.chbSkrot.Size = new System.Drawing.Size(93, 17);
            this.chbSkrot.TabIndex = 4;
            this.chbSkrot.Text = "Skrót";
            this.chbSkrot.UseVisualStyleBackColor = true;
            // 
            // chbNazwa
            // 
            this.chbNazwa.AutoSize = true;
            this.chbNazwa.Location = new System.Drawing.Point(15, 51);
            this.chbNazwa.Name = "chbNazwa";
            this.chbNazwa.Size = new System.Drawing.Size(59, 17);
            this.chbNazwa.TabIndex = 5;
            this.chbNazwa.Text = "Nazwa";
            this.chbNazwa.UseVisualStyleBackColor = true;
            // 
            // chbFiks
            // 
            this.chbFiks.AutoSize = true;
            this.chbFiks.Location = new System.Drawing.Point(129, 28);
            this.chbFiks.Name = "chbFiks";
            this.chbFiks.Size = new System.Drawing.Size(93, 17);
            this.chbFiks.TabIndex = 6;
            this.chbFiks.Text = "Fiks";
            this.chbFiks.UseVisualStyleBackColor = true;
            // 
            // chbMiejscowosc
            // 
            this.chbMiejscowosc.AutoSize = true;
            this.chbMiejscowosc.Location = new System.Drawing.Point(129, 51);
            this.chbMiejscowosc.Name = "chbMiejscowosc";
            this.chbMiejscowosc.Size = new System.Drawing.Size(93, 17);
            this.chbMiejscowosc.TabIndex = 7;
            this.chbMiejscowosc.Text = "Miejscowość";
            this.chbMiejscowosc.UseVisualStyleBackColor = true;
            // 
            // chbNrTelefonu
            // 
            this.chbNrTelefonu.AutoSize = true;
            this.chbNrTelefonu.Location = new System.Drawing.Point(241, 28);
            this.chbNrTelefonu.Name = "chbNrTelefonu";
            this.chbNrTelefonu.Size = new System.Drawing.Size(93, 17);
            this.chbNrTelefonu.TabIndex = 8;
            this.chbNrTelefonu.Text = "Numer telefonu";
            this.chbNrTelefonu.UseVisualStyleBackColor = true;
            // 
            // FmFiltr
            // 
            this.AcceptButton = this.btFiltr;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(348, 149);
            this.ControlBox = false;
            this.Controls.Add(this.chbNrTelefonu);
            this.Controls.Add(this.chbMiejscowosc);
            this.Controls.Add(this.chbFiks);
            this.Controls.Add(this.chbNazwa);
            this.Controls.Add(this.chbSkrot);
            this.Controls.Add(this.edFiltr);
            this.Controls.Add(this.lbWyszukiwanie);
            this.Controls.Add(this.btFiltr);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.Name = "FmFiltr";
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Filtr";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btFiltr;
        private System.Windows.Forms.Label lbWyszukiwanie;
        private System.Windows.Forms.TextBox edFiltr;
        private System.Windows.Forms.CheckBox chbSkrot;
        private System.Windows.Forms.CheckBox chbNazwa;
        private System.Windows.Forms.CheckBox chbFiks;
        private System.Windows.Forms.CheckBox chbMiejscowosc;
        private System.Windows.Forms.CheckBox chbNrTelefonu;
    }
}
