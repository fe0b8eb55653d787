namespace SelroTro.Kontrahenci
{
    partial class FmKonfigKolumnAnalizy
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
            this.clvKolumny = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.btZapisz = new System.Windows.Forms.Button();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // clvKolumny
            // 
            this.clvKolumny.BackColorAlternating = System.Drawing.Color.Empty;
            this.clvKolumny.CheckedListView = true;
            this.clvKolumny.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader1});
            this.clvKolumny.DefaultItemHeight = 20;
            this.clvKolumny.FilterTextBox = null;
            this.clvKolumny.FullItemSelect = false;
            this.clvKolumny.GridLines = SelroTro.Komponenty.TreeList.GridLines.Vertical;
            this.clvKolumny.InactiveColors = false;
            this.clvKolumny.Location = new System.Drawing.Point(12, 12);
            this.clvKolumny.Name = "clvKolumny";
            this.clvKolumny.RozmiarStrony = 50;
            this.clvKolumny.Size = new System.Drawing.Size(231, 282);
            this.clvKolumny.TabIndex = 9;
            this.clvKolumny.VScrollBarValue = 0;
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Width = 200;
            // 
            // btZapisz
            // 
            this.btZapisz.Location = new System.Drawing.Point(87, 300);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 23);
            this.btZapisz.TabIndex = 8;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // btAnuluj
            // 
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(168, 300);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 7;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // FmKonfigKolumnAnalizy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(261, 329);
            this.Controls.Add(this.clvKolumny);
            this.Controls.Add(this.btZapisz);
            this.Controls.Add(this.btAnuluj);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Name = "FmKonfigKolumnAnalizy";
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Kolumny eksport";
            this.ResumeLayout(false);
        }

        private SelroTro.Komponenty.TreeList.ContainerListView clvKolumny;
        private SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader containerListViewColumnHeader1;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.Button btAnuluj;
    }
}
