namespace SelroTro.Kontrahenci
{
    partial class FmAnalizySzczegoly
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.btZamknij = new System.Windows.Forms.Button();
            this.btExport = new System.Windows.Forms.Button();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.clvSzczegoly = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.pnlDane = new System.Windows.Forms.Panel();
            this.pnlPodsumowanie = new System.Windows.Forms.Panel();
            this.pnlKlawisze = new System.Windows.Forms.Panel();
            this.clvPodsumowanie = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.pnlDane.SuspendLayout();
            this.pnlPodsumowanie.SuspendLayout();
            this.pnlKlawisze.SuspendLayout();
            this.SuspendLayout();
            // 
            // btZamknij
            // 
            this.btZamknij.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZamknij.Location = new System.Drawing.Point(900, 8);
            this.btZamknij.Name = "btZamknij";
            this.btZamknij.Size = new System.Drawing.Size(75, 23);
            this.btZamknij.TabIndex = 1;
            this.btZamknij.Text = "_Zamknij";
            this.btZamknij.UseVisualStyleBackColor = true;
            this.btZamknij.Click += new System.EventHandler(this.btZamknij_Click);
            // 
            // btExport
            // 
            this.btExport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btExport.Location = new System.Drawing.Point(11, 8);
            this.btExport.Name = "btExport";
            this.btExport.Size = new System.Drawing.Size(75, 23);
            this.btExport.TabIndex = 3;
            this.btExport.Text = "_Eksportuj";
            this.btExport.UseVisualStyleBackColor = true;
            this.btExport.Click += new System.EventHandler(this.btExport_Click);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(13, 12);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(268, 20);
            this.filterTextBox1.TabIndex = 2;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // clvSzczegoly
            // 
            this.clvSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvSzczegoly.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvSzczegoly.DefaultItemHeight = 20;
            this.clvSzczegoly.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvSzczegoly.FilterTextBox = this.filterTextBox1;
            this.clvSzczegoly.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvSzczegoly.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvSzczegoly.InactiveColors = false;
            this.clvSzczegoly.Location = new System.Drawing.Point(12, 38);
            this.clvSzczegoly.Name = "clvSzczegoly";
            this.clvSzczegoly.RozmiarStrony = 50;
            this.clvSzczegoly.Size = new System.Drawing.Size(963, 342);
            this.clvSzczegoly.TabIndex = 0;
            this.clvSzczegoly.ToolTipNaCalejKolumnie = false;
            this.clvSzczegoly.VScrollBarValue = 0;
            // 
            // pnlDane
            // 
            this.pnlDane.Controls.Add(this.filterTextBox1);
            this.pnlDane.Controls.Add(this.clvSzczegoly);
            this.pnlDane.Dock = System.Windows.Forms.DockStyle.Fill;
            this.pnlDane.Location = new System.Drawing.Point(0, 0);
            this.pnlDane.Name = "pnlDane";
            this.pnlDane.Size = new System.Drawing.Size(988, 386);
            this.pnlDane.TabIndex = 4;
            // 
            // pnlPodsumowanie
            // 
            this.pnlPodsumowanie.Controls.Add(this.clvPodsumowanie);
            this.pnlPodsumowanie.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlPodsumowanie.Location = new System.Drawing.Point(0, 386);
            this.pnlPodsumowanie.Name = "pnlPodsumowanie";
            this.pnlPodsumowanie.Size = new System.Drawing.Size(988, 37);
            this.pnlPodsumowanie.TabIndex = 5;
            // 
            // pnlKlawisze
            // 
            this.pnlKlawisze.Controls.Add(this.btZamknij);
            this.pnlKlawisze.Controls.Add(this.btExport);
            this.pnlKlawisze.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.pnlKlawisze.Location = new System.Drawing.Point(0, 423);
            this.pnlKlawisze.Name = "pnlKlawisze";
            this.pnlKlawisze.Size = new System.Drawing.Size(988, 43);
            this.pnlKlawisze.TabIndex = 6;
            // 
            // clvPodsumowanie
            // 
            this.clvPodsumowanie.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvPodsumowanie.BackColorAlternating = System.Drawing.Color.Empty;
            this.clvPodsumowanie.DefaultItemHeight = 20;
            this.clvPodsumowanie.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvPodsumowanie.FilterTextBox = null;
            this.clvPodsumowanie.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvPodsumowanie.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.clvPodsumowanie.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.None;
            this.clvPodsumowanie.InactiveColors = false;
            this.clvPodsumowanie.Location = new System.Drawing.Point(13, 6);
            this.clvPodsumowanie.Name = "clvPodsumowanie";
            this.clvPodsumowanie.RozmiarStrony = 50;
            this.clvPodsumowanie.Size = new System.Drawing.Size(962, 26);
            this.clvPodsumowanie.TabIndex = 0;
            this.clvPodsumowanie.ToolTipNaCalejKolumnie = false;
            this.clvPodsumowanie.VScrollBarValue = 0;
            // 
            // FmAnalizySzczegoly
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(988, 466);
            this.Controls.Add(this.pnlDane);
            this.Controls.Add(this.pnlPodsumowanie);
            this.Controls.Add(this.pnlKlawisze);
            this.KeyPreview = true;
            this.Name = "FmAnalizySzczegoly";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "FmAnalizySzczegoly";
            this.Load += new System.EventHandler(this.FmAnalizySzczegoly_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmAnalizySzczegoly_KeyDown);
            this.pnlDane.ResumeLayout(false);
            this.pnlPodsumowanie.ResumeLayout(false);
            this.pnlKlawisze.ResumeLayout(false);
            this.ResumeLayout(false);
        }

        #endregion

        private SelroTro.Komponenty.TreeList.ContainerListView clvSzczegoly;
        private System.Windows.Forms.Button btZamknij;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private System.Windows.Forms.Button btExport;
        private System.Windows.Forms.Panel pnlDane;
        private System.Windows.Forms.Panel pnlPodsumowanie;
        private System.Windows.Forms.Panel pnlKlawisze;
        private SelroTro.Komponenty.TreeList.ContainerListView clvPodsumowanie;
    }
}
