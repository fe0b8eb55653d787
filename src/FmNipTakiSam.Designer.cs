namespace SelroTro.Kontrahenci
{
    partial class FmNipTakiSam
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
            this.btZamknij = new System.Windows.Forms.Button();
            this.tvKontr = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.lbInfo = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(762, 385);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 0;
            this.btZamknij.Text = "button1";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // tvKontr
            // 
            this.tvKontr.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvKontr.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvKontr.DefaultItemHeight = 20;
            this.tvKontr.FilterTextBox = null;
            this.tvKontr.GridLineColor = System.Drawing.Color.Silver;
            this.tvKontr.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvKontr.InactiveColors = false;
            this.tvKontr.Location = new System.Drawing.Point(12, 63);
            this.tvKontr.Name = "tvKontr";
            this.tvKontr.RozmiarStrony = 50;
            this.tvKontr.Size = new System.Drawing.Size(906, 316);
            this.tvKontr.TabIndex = 1;
            this.tvKontr.VScrollBarValue = 0;
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.Location = new System.Drawing.Point(843, 385);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "button1";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // lbInfo
            // 
            this.lbInfo.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbInfo.Location = new System.Drawing.Point(12, 9);
            this.lbInfo.Name = "lbInfo";
            this.lbInfo.Size = new System.Drawing.Size(906, 41);
            this.lbInfo.TabIndex = 3;
            this.lbInfo.Text = "label1";
            this.lbInfo.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // FmNipTakiSam
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(930, 420);
            this.Controls.Add(this.lbInfo);
            this.Controls.Add(this.btAnuluj);
            this.Controls.Add(this.tvKontr);
            this.Controls.Add(this.btZamknij);
            this.Name = "FmNipTakiSam";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FmNipTakiSam";
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Button btZamknij;
        private SelroTro.Komponenty.TreeList.ContainerListView tvKontr;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Label lbInfo;
    }
}
