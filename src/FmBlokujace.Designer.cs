namespace SelroTro.Kontrahenci
{
    partial class FmBlokujace
    {
        /// <summary>
        ///  Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        ///  Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        ///  Required method for Designer support - do not modify
        ///  the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.tvDok = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.btZamknij = new System.Windows.Forms.Button();
            this.btEksport = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // tvDok
            // 
            this.tvDok.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvDok.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvDok.DefaultItemHeight = 20;
            this.tvDok.FilterTextBox = this.filterTextBox1;
            this.tvDok.GridLineColor = System.Drawing.Color.Silver;
            this.tvDok.GridLines = SelroTro.Komponenty.TreeList.GridLines.BothRowsVisible;
            this.tvDok.InactiveColors = false;
            this.tvDok.Location = new System.Drawing.Point(12, 38);
            this.tvDok.Name = "tvDok";
            this.tvDok.RozmiarStrony = 50;
            this.tvDok.Size = new System.Drawing.Size(622, 529);
            this.tvDok.TabIndex = 0;
            this.tvDok.ToolTipNaCalejKolumnie = false;
            this.tvDok.VScrollBarValue = 0;
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(12, 12);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(147, 20);
            this.filterTextBox1.TabIndex = 1;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(559, 573);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 2;
            this.btZamknij.Text = "Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btEksport
            // 
            this.btEksport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btEksport.Location = new System.Drawing.Point(12, 573);
            this.btEksport.Name = "btEksport";
            this.btEksport.Size = new System.Drawing.Size(109, 23);
            this.btEksport.TabIndex = 3;
            this.btEksport.Text = "Eksport do CSV";
            this.btEksport.UseVisualStyleBackColor = true;
            this.btEksport.Click += new System.EventHandler(this.btEksport_Click);
            // 
            // FmBlokujace
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(646, 607);
            this.Controls.Add(this.btEksport);
            this.Controls.Add(this.btZamknij);
            this.Controls.Add(this.filterTextBox1);
            this.Controls.Add(this.tvDok);
            this.Name = "FmBlokujace";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Blokujące dokumenty";
            this.ResumeLayout(false);

        }

        #endregion

        private Komponenty.TreeList.ContainerListView tvDok;
        private Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.Button btZamknij;
        private System.Windows.Forms.Button btEksport;
    }
}
