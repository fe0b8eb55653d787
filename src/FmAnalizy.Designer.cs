using ZedGraph;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Kontrahenci
{
    partial class FmAnalizy
    {
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmAnalizy));
            this.label22 = new System.Windows.Forms.Label();
            this.edWierzPrzeterminowane = new System.Windows.Forms.Label();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.chbUkryjZerowe = new System.Windows.Forms.CheckBox();
            this.kLinia3 = new SelroTro.Komponenty.kLinia();
            this.label2 = new System.Windows.Forms.Label();
            this.lb = new System.Windows.Forms.Label();
            this.edPrefiks = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.kLinia5 = new SelroTro.Komponenty.kLinia();
            this.kLinia6 = new SelroTro.Komponenty.kLinia();
            this.hScrollPrefiksy = new System.Windows.Forms.HScrollBar();
            this.cLVPrefiksy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiPokazArt = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiUkryjZerowe = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem2 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiObrot = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiIlosc = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiMarza = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiMarzaP = new System.Windows.Forms.ToolStripMenuItem();
            this.gBObsPrefiksow = new System.Windows.Forms.GroupBox();
            this.rBPrefiksMarzaP = new System.Windows.Forms.RadioButton();
            this.rBPrefiksObrot = new System.Windows.Forms.RadioButton();
            this.rBPrefiksMarza = new System.Windows.Forms.RadioButton();
            this.rBPrefiksIlosc = new System.Windows.Forms.RadioButton();
            this.label5 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.contextMenuStrip2 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDokumenty = new System.Windows.Forms.ToolStripMenuItem();
            this.btWierzytelnosciSzczegoly = new System.Windows.Forms.Button();
            this.label19 = new System.Windows.Forms.Label();
            this.edWierzBlok = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.tPWierzytelnosci = new System.Windows.Forms.TabPage();
            this.gBWierzytelnosci = new System.Windows.Forms.GroupBox();
            this.edWal4 = new System.Windows.Forms.Label();
            this.edWierzKorektyWal = new System.Windows.Forms.Label();
            this.edWierzBlokWal = new System.Windows.Forms.Label();
            this.edWal3 = new System.Windows.Forms.Label();
            this.edWal2 = new System.Windows.Forms.Label();
            this.edWierzPrzeterminowaneWal = new System.Windows.Forms.Label();
            this.edWal1 = new System.Windows.Forms.Label();
            this.edWierzWartWal = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.edWierzKorekty = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.kLinia4 = new SelroTro.Komponenty.kLinia();
            this.label20 = new System.Windows.Forms.Label();
            this.edWierzWart = new System.Windows.Forms.Label();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.chbWykres = new System.Windows.Forms.CheckBox();
            this.rBWykresPrefKon = new System.Windows.Forms.RadioButton();
            this.rBWykresKalendarz = new System.Windows.Forms.RadioButton();
            this.btWZSzczegoly = new System.Windows.Forms.Button();
            this.edWartWZR = new System.Windows.Forms.Label();
            this.edWartWZF = new System.Windows.Forms.Label();
            this.edWartWZG = new System.Windows.Forms.Label();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.toolStripLabel1 = new System.Windows.Forms.ToolStripLabel();
            this.tsbFilie = new System.Windows.Forms.ToolStripDropDownButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btEksport = new System.Windows.Forms.ToolStripSplitButton();
            this.cmiKonfKolumn = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.lbRodzajObrotu = new System.Windows.Forms.ToolStripLabel();
            this.cbRodzajObrotu = new System.Windows.Forms.ToolStripComboBox();
            this.gbWZ = new System.Windows.Forms.GroupBox();
            this.kLinia7 = new SelroTro.Komponenty.kLinia();
            this.label26 = new System.Windows.Forms.Label();
            this.edWartWZ = new System.Windows.Forms.Label();
            this.label25 = new System.Windows.Forms.Label();
            this.edWalutaZam1 = new System.Windows.Forms.Label();
            this.edWartWZP = new System.Windows.Forms.Label();
            this.label23 = new System.Windows.Forms.Label();
            this.edWalutaZam2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.edWalutaZam4 = new System.Windows.Forms.Label();
            this.edWalutaZam3 = new System.Windows.Forms.Label();
            this.edWalutaZam5 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.edWalutaZam6 = new System.Windows.Forms.Label();
            this.tPZamowienia = new System.Windows.Forms.TabPage();
            this.gbRezerwacje = new System.Windows.Forms.GroupBox();
            this.btRezerwacjeSzczegoly = new System.Windows.Forms.Button();
            this.edWartDep = new System.Windows.Forms.Label();
            this.tCDokumenty = new System.Windows.Forms.TabControl();
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.splitContainer2 = new System.Windows.Forms.SplitContainer();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.tcData = new System.Windows.Forms.TabControl();
            this.pageKalendarz = new System.Windows.Forms.TabPage();
            this.cLVKalendarz = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader14 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader15 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader16 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader17 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader18 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader20 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.pageOkres = new System.Windows.Forms.TabPage();
            this.groupbox = new System.Windows.Forms.GroupBox();
            this.label12 = new System.Windows.Forms.Label();
            this.edOkres = new System.Windows.Forms.NumericUpDown();
            this.lblDataOd = new System.Windows.Forms.Label();
            this.edDataDo = new System.Windows.Forms.DateTimePicker();
            this.btPrzeliczZakresDat = new System.Windows.Forms.Button();
            this.lblDataDo = new System.Windows.Forms.Label();
            this.edDataOd = new System.Windows.Forms.DateTimePicker();
            this.cbOkresTyp = new System.Windows.Forms.ComboBox();
            this.clvOkresy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.containerListViewColumnHeader19 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader21 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader22 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader23 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader25 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader26 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader27 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader24 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.zGrObroty = new ZedGraph.ZedGraphControl();
            this.containerListViewColumnHeader10 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader13 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader6 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader7 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader8 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader9 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader3 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader2 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader4 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader1 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader5 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader11 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.containerListViewColumnHeader12 = new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader();
            this.chbUwzglednijMarzeZaUslugi = new System.Windows.Forms.CheckBox();
            this.groupBox4.SuspendLayout();
            this.groupBox5.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.gBObsPrefiksow.SuspendLayout();
            this.contextMenuStrip2.SuspendLayout();
            this.tPWierzytelnosci.SuspendLayout();
            this.gBWierzytelnosci.SuspendLayout();
            this.groupBox6.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.gbWZ.SuspendLayout();
            this.tPZamowienia.SuspendLayout();
            this.gbRezerwacje.SuspendLayout();
            this.tCDokumenty.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).BeginInit();
            this.splitContainer2.Panel1.SuspendLayout();
            this.splitContainer2.Panel2.SuspendLayout();
            this.splitContainer2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.tcData.SuspendLayout();
            this.pageKalendarz.SuspendLayout();
            this.pageOkres.SuspendLayout();
            this.groupbox.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edOkres)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label22.ForeColor = System.Drawing.Color.Brown;
            this.label22.Location = new System.Drawing.Point(323, 80);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(38, 17);
            this.label22.TabIndex = 26;
            this.label22.Text = "PLN";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzPrzeterminowane
            // 
            this.edWierzPrzeterminowane.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzPrzeterminowane.ForeColor = System.Drawing.Color.Brown;
            this.edWierzPrzeterminowane.Location = new System.Drawing.Point(199, 78);
            this.edWierzPrzeterminowane.Name = "edWierzPrzeterminowane";
            this.edWierzPrzeterminowane.Size = new System.Drawing.Size(118, 20);
            this.edWierzPrzeterminowane.TabIndex = 25;
            this.edWierzPrzeterminowane.Text = "0,00 ";
            this.edWierzPrzeterminowane.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox4.Controls.Add(this.chbUkryjZerowe);
            this.groupBox4.Controls.Add(this.kLinia3);
            this.groupBox4.Controls.Add(this.label2);
            this.groupBox4.Controls.Add(this.lb);
            this.groupBox4.Controls.Add(this.edPrefiks);
            this.groupBox4.Controls.Add(this.groupBox5);
            this.groupBox4.Controls.Add(this.gBObsPrefiksow);
            this.groupBox4.Location = new System.Drawing.Point(3, 4);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(748, 343);
            this.groupBox4.TabIndex = 25;
            this.groupBox4.TabStop = false;
            // 
            // chbUkryjZerowe
            // 
            this.chbUkryjZerowe.AutoSize = true;
            this.chbUkryjZerowe.Checked = true;
            this.chbUkryjZerowe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUkryjZerowe.Location = new System.Drawing.Point(282, 28);
            this.chbUkryjZerowe.Name = "chbUkryjZerowe";
            this.chbUkryjZerowe.Size = new System.Drawing.Size(87, 17);
            this.chbUkryjZerowe.TabIndex = 22;
            this.chbUkryjZerowe.Text = "Ukryj zerowe";
            this.chbUkryjZerowe.UseVisualStyleBackColor = true;
            this.chbUkryjZerowe.CheckedChanged += new System.EventHandler(this.chbUkryjZerowe_CheckedChanged);
            // 
            // kLinia3
            // 
            this.kLinia3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia3.Location = new System.Drawing.Point(5, 33);
            this.kLinia3.Name = "kLinia3";
            this.kLinia3.Size = new System.Drawing.Size(151, 1);
            this.kLinia3.TabIndex = 21;
            this.kLinia3.TabStop = false;
            this.kLinia3.Text = "kLinia3";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(6, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(67, 17);
            this.label2.TabIndex = 11;
            this.label2.Text = "Obroty :";
            // 
            // lb
            // 
            this.lb.AutoSize = true;
            this.lb.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lb.Location = new System.Drawing.Point(79, 12);
            this.lb.Name = "lb";
            this.lb.Size = new System.Drawing.Size(63, 17);
            this.lb.TabIndex = 11;
            this.lb.Text = "Ogółem";
            // 
            // edPrefiks
            // 
            this.edPrefiks.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.edPrefiks.Location = new System.Drawing.Point(6, 39);
            this.edPrefiks.Name = "edPrefiks";
            this.edPrefiks.Size = new System.Drawing.Size(119, 20);
            this.edPrefiks.TabIndex = 6;
            this.edPrefiks.TextChanged += new System.EventHandler(this.edPrefiks_TextChanged);
            // 
            // groupBox5
            // 
            this.groupBox5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox5.BackColor = System.Drawing.Color.White;
            this.groupBox5.Controls.Add(this.kLinia5);
            this.groupBox5.Controls.Add(this.kLinia6);
            this.groupBox5.Controls.Add(this.hScrollPrefiksy);
            this.groupBox5.Controls.Add(this.cLVPrefiksy);
            this.groupBox5.Font = new System.Drawing.Font("Microsoft Sans Serif", 0.0001F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.groupBox5.Location = new System.Drawing.Point(3, 61);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(734, 276);
            this.groupBox5.TabIndex = 13;
            this.groupBox5.TabStop = false;
            // 
            // kLinia5
            // 
            this.kLinia5.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kLinia5.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.kLinia5.Location = new System.Drawing.Point(401, 27);
            this.kLinia5.Name = "kLinia5";
            this.kLinia5.Size = new System.Drawing.Size(1, 222);
            this.kLinia5.TabIndex = 19;
            this.kLinia5.TabStop = false;
            this.kLinia5.Text = "kLinia5";
            // 
            // kLinia6
            // 
            this.kLinia6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.kLinia6.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.kLinia6.Location = new System.Drawing.Point(333, 27);
            this.kLinia6.Name = "kLinia6";
            this.kLinia6.Size = new System.Drawing.Size(1, 222);
            this.kLinia6.TabIndex = 18;
            this.kLinia6.TabStop = false;
            this.kLinia6.Text = "kLinia6";
            // 
            // hScrollPrefiksy
            // 
            this.hScrollPrefiksy.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.hScrollPrefiksy.Location = new System.Drawing.Point(242, 254);
            this.hScrollPrefiksy.Name = "hScrollPrefiksy";
            this.hScrollPrefiksy.Size = new System.Drawing.Size(485, 18);
            this.hScrollPrefiksy.TabIndex = 6;
            this.hScrollPrefiksy.ValueChanged += new System.EventHandler(this.hScrollPrefiksy_ValueChanged);
            // 
            // cLVPrefiksy
            // 
            this.cLVPrefiksy.AllowColumnResize = false;
            this.cLVPrefiksy.AllowDrop = true;
            this.cLVPrefiksy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.cLVPrefiksy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.cLVPrefiksy.ColumnTracking = true;
            this.cLVPrefiksy.DefaultItemHeight = 20;
            this.cLVPrefiksy.FilterStronicowanieObslugaWewnetrzna = false;
            this.cLVPrefiksy.FilterTextBox = null;
            this.cLVPrefiksy.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.cLVPrefiksy.GridLineColor = System.Drawing.SystemColors.Control;
            this.cLVPrefiksy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.cLVPrefiksy.HideSelection = false;
            this.cLVPrefiksy.InactiveColors = false;
            this.cLVPrefiksy.ItemContextMenu = this.contextMenuStrip1;
            this.cLVPrefiksy.Location = new System.Drawing.Point(4, 7);
            this.cLVPrefiksy.Name = "cLVPrefiksy";
            this.cLVPrefiksy.RozmiarStrony = 50;
            this.cLVPrefiksy.Size = new System.Drawing.Size(724, 244);
            this.cLVPrefiksy.TabIndex = 5;
            this.cLVPrefiksy.ToolTipNaCalejKolumnie = false;
            this.cLVPrefiksy.VScrollBarValue = 0;
            this.cLVPrefiksy.SelectedItemsChanged += new System.EventHandler(this.cLVPrefiksy_SelectedItemsChanged);
            this.cLVPrefiksy.DoubleClick += new System.EventHandler(this.cLVPrefiksy_DoubleClick);
            this.cLVPrefiksy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.cLVPrefiksy_KeyDown);
            this.cLVPrefiksy.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cLVPrefiksy_KeyPress);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiPokazArt,
            this.toolStripMenuItem1,
            this.cmiUkryjZerowe,
            this.toolStripMenuItem2,
            this.cmiObrot,
            this.cmiIlosc,
            this.cmiMarza,
            this.cmiMarzaP});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(215, 148);
            // 
            // cmiPokazArt
            // 
            this.cmiPokazArt.Name = "cmiPokazArt";
            this.cmiPokazArt.Size = new System.Drawing.Size(214, 22);
            this.cmiPokazArt.Text = "Pokaż artykuły dla prefiksu";
            this.cmiPokazArt.Click += new System.EventHandler(this.cLVPrefiksy_DoubleClick);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(211, 6);
            // 
            // cmiUkryjZerowe
            // 
            this.cmiUkryjZerowe.Checked = true;
            this.cmiUkryjZerowe.CheckOnClick = true;
            this.cmiUkryjZerowe.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cmiUkryjZerowe.Name = "cmiUkryjZerowe";
            this.cmiUkryjZerowe.Size = new System.Drawing.Size(214, 22);
            this.cmiUkryjZerowe.Text = "Ukryj zerowe";
            this.cmiUkryjZerowe.Click += new System.EventHandler(this.cmiUkryjZerowe_Click);
            // 
            // toolStripMenuItem2
            // 
            this.toolStripMenuItem2.Name = "toolStripMenuItem2";
            this.toolStripMenuItem2.Size = new System.Drawing.Size(211, 6);
            // 
            // cmiObrot
            // 
            this.cmiObrot.Name = "cmiObrot";
            this.cmiObrot.Size = new System.Drawing.Size(214, 22);
            this.cmiObrot.Text = "Obrót netto";
            this.cmiObrot.Click += new System.EventHandler(this.cmiObrot_Click);
            // 
            // cmiIlosc
            // 
            this.cmiIlosc.Name = "cmiIlosc";
            this.cmiIlosc.Size = new System.Drawing.Size(214, 22);
            this.cmiIlosc.Text = "Ilość";
            this.cmiIlosc.Click += new System.EventHandler(this.cmiIlosc_Click);
            // 
            // cmiMarza
            // 
            this.cmiMarza.Name = "cmiMarza";
            this.cmiMarza.Size = new System.Drawing.Size(214, 22);
            this.cmiMarza.Text = "Marża netto ";
            this.cmiMarza.Visible = false;
            this.cmiMarza.Click += new System.EventHandler(this.cmiMarza_Click);
            // 
            // cmiMarzaP
            // 
            this.cmiMarzaP.Name = "cmiMarzaP";
            this.cmiMarzaP.Size = new System.Drawing.Size(214, 22);
            this.cmiMarzaP.Text = "Marża %";
            this.cmiMarzaP.Visible = false;
            this.cmiMarzaP.Click += new System.EventHandler(this.cmiMarzaP_Click);
            // 
            // gBObsPrefiksow
            // 
            this.gBObsPrefiksow.Controls.Add(this.rBPrefiksMarzaP);
            this.gBObsPrefiksow.Controls.Add(this.rBPrefiksObrot);
            this.gBObsPrefiksow.Controls.Add(this.rBPrefiksMarza);
            this.gBObsPrefiksow.Controls.Add(this.rBPrefiksIlosc);
            this.gBObsPrefiksow.Location = new System.Drawing.Point(429, 15);
            this.gBObsPrefiksow.Name = "gBObsPrefiksow";
            this.gBObsPrefiksow.Size = new System.Drawing.Size(308, 36);
            this.gBObsPrefiksow.TabIndex = 20;
            this.gBObsPrefiksow.TabStop = false;
            // 
            // rBPrefiksMarzaP
            // 
            this.rBPrefiksMarzaP.AutoSize = true;
            this.rBPrefiksMarzaP.Location = new System.Drawing.Point(236, 12);
            this.rBPrefiksMarzaP.Name = "rBPrefiksMarzaP";
            this.rBPrefiksMarzaP.Size = new System.Drawing.Size(65, 17);
            this.rBPrefiksMarzaP.TabIndex = 19;
            this.rBPrefiksMarzaP.Text = "Marża %";
            this.rBPrefiksMarzaP.UseVisualStyleBackColor = true;
            this.rBPrefiksMarzaP.Visible = false;
            this.rBPrefiksMarzaP.CheckedChanged += new System.EventHandler(this.rBPrefiksObrot_CheckedChanged);
            // 
            // rBPrefiksObrot
            // 
            this.rBPrefiksObrot.AutoSize = true;
            this.rBPrefiksObrot.Checked = true;
            this.rBPrefiksObrot.Location = new System.Drawing.Point(6, 12);
            this.rBPrefiksObrot.Name = "rBPrefiksObrot";
            this.rBPrefiksObrot.Size = new System.Drawing.Size(78, 17);
            this.rBPrefiksObrot.TabIndex = 16;
            this.rBPrefiksObrot.TabStop = true;
            this.rBPrefiksObrot.Text = "Obrót netto";
            this.rBPrefiksObrot.UseVisualStyleBackColor = true;
            this.rBPrefiksObrot.CheckedChanged += new System.EventHandler(this.rBPrefiksObrot_CheckedChanged);
            // 
            // rBPrefiksMarza
            // 
            this.rBPrefiksMarza.AutoSize = true;
            this.rBPrefiksMarza.Location = new System.Drawing.Point(147, 12);
            this.rBPrefiksMarza.Name = "rBPrefiksMarza";
            this.rBPrefiksMarza.Size = new System.Drawing.Size(81, 17);
            this.rBPrefiksMarza.TabIndex = 18;
            this.rBPrefiksMarza.Text = "Marża netto";
            this.rBPrefiksMarza.UseVisualStyleBackColor = true;
            this.rBPrefiksMarza.Visible = false;
            this.rBPrefiksMarza.CheckedChanged += new System.EventHandler(this.rBPrefiksObrot_CheckedChanged);
            // 
            // rBPrefiksIlosc
            // 
            this.rBPrefiksIlosc.AutoSize = true;
            this.rBPrefiksIlosc.Location = new System.Drawing.Point(90, 13);
            this.rBPrefiksIlosc.Name = "rBPrefiksIlosc";
            this.rBPrefiksIlosc.Size = new System.Drawing.Size(47, 17);
            this.rBPrefiksIlosc.TabIndex = 17;
            this.rBPrefiksIlosc.Text = "Ilość";
            this.rBPrefiksIlosc.UseVisualStyleBackColor = true;
            this.rBPrefiksIlosc.CheckedChanged += new System.EventHandler(this.rBPrefiksObrot_CheckedChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label5.ForeColor = System.Drawing.Color.Black;
            this.label5.Location = new System.Drawing.Point(79, 121);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(97, 15);
            this.label5.TabIndex = 2;
            this.label5.Text = "w tym blokujące:";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label1.ForeColor = System.Drawing.Color.Gray;
            this.label1.Location = new System.Drawing.Point(12, 31);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(0, 17);
            this.label1.TabIndex = 27;
            // 
            // contextMenuStrip2
            // 
            this.contextMenuStrip2.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDokumenty});
            this.contextMenuStrip2.Name = "contextMenuStrip2";
            this.contextMenuStrip2.Size = new System.Drawing.Size(170, 26);
            // 
            // cmiDokumenty
            // 
            this.cmiDokumenty.Name = "cmiDokumenty";
            this.cmiDokumenty.Size = new System.Drawing.Size(169, 22);
            this.cmiDokumenty.Text = "Pokaż dokumenty";
            this.cmiDokumenty.Click += new System.EventHandler(this.cmiDokumenty_Click);
            // 
            // btWierzytelnosciSzczegoly
            // 
            this.btWierzytelnosciSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWierzytelnosciSzczegoly.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.btWierzytelnosciSzczegoly.Location = new System.Drawing.Point(440, 230);
            this.btWierzytelnosciSzczegoly.Name = "btWierzytelnosciSzczegoly";
            this.btWierzytelnosciSzczegoly.Size = new System.Drawing.Size(75, 23);
            this.btWierzytelnosciSzczegoly.TabIndex = 37;
            this.btWierzytelnosciSzczegoly.Text = "Szczegóły";
            this.btWierzytelnosciSzczegoly.UseVisualStyleBackColor = true;
            this.btWierzytelnosciSzczegoly.Click += new System.EventHandler(this.btWierzytelnosciSzczegoly_Click);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label19.ForeColor = System.Drawing.Color.Maroon;
            this.label19.Location = new System.Drawing.Point(323, 122);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(31, 15);
            this.label19.TabIndex = 11;
            this.label19.Text = "PLN";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzBlok
            // 
            this.edWierzBlok.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzBlok.ForeColor = System.Drawing.Color.Maroon;
            this.edWierzBlok.Location = new System.Drawing.Point(230, 120);
            this.edWierzBlok.Name = "edWierzBlok";
            this.edWierzBlok.Size = new System.Drawing.Size(85, 17);
            this.edWierzBlok.TabIndex = 10;
            this.edWierzBlok.Text = "0,00 ";
            this.edWierzBlok.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label3.Location = new System.Drawing.Point(21, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(178, 17);
            this.label3.TabIndex = 21;
            this.label3.Text = "Wartość wierzytelności:";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tPWierzytelnosci
            // 
            this.tPWierzytelnosci.Controls.Add(this.gBWierzytelnosci);
            this.tPWierzytelnosci.Location = new System.Drawing.Point(4, 22);
            this.tPWierzytelnosci.Name = "tPWierzytelnosci";
            this.tPWierzytelnosci.Padding = new System.Windows.Forms.Padding(3);
            this.tPWierzytelnosci.Size = new System.Drawing.Size(538, 267);
            this.tPWierzytelnosci.TabIndex = 0;
            this.tPWierzytelnosci.Text = "Wartość wierzytelności brutto";
            this.tPWierzytelnosci.UseVisualStyleBackColor = true;
            // 
            // gBWierzytelnosci
            // 
            this.gBWierzytelnosci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gBWierzytelnosci.Controls.Add(this.edWal4);
            this.gBWierzytelnosci.Controls.Add(this.edWierzKorektyWal);
            this.gBWierzytelnosci.Controls.Add(this.edWierzBlokWal);
            this.gBWierzytelnosci.Controls.Add(this.edWal3);
            this.gBWierzytelnosci.Controls.Add(this.edWal2);
            this.gBWierzytelnosci.Controls.Add(this.edWierzPrzeterminowaneWal);
            this.gBWierzytelnosci.Controls.Add(this.edWal1);
            this.gBWierzytelnosci.Controls.Add(this.edWierzWartWal);
            this.gBWierzytelnosci.Controls.Add(this.label6);
            this.gBWierzytelnosci.Controls.Add(this.edWierzKorekty);
            this.gBWierzytelnosci.Controls.Add(this.label7);
            this.gBWierzytelnosci.Controls.Add(this.label4);
            this.gBWierzytelnosci.Controls.Add(this.kLinia4);
            this.gBWierzytelnosci.Controls.Add(this.btWierzytelnosciSzczegoly);
            this.gBWierzytelnosci.Controls.Add(this.label3);
            this.gBWierzytelnosci.Controls.Add(this.edWierzBlok);
            this.gBWierzytelnosci.Controls.Add(this.label22);
            this.gBWierzytelnosci.Controls.Add(this.label19);
            this.gBWierzytelnosci.Controls.Add(this.label20);
            this.gBWierzytelnosci.Controls.Add(this.label5);
            this.gBWierzytelnosci.Controls.Add(this.edWierzPrzeterminowane);
            this.gBWierzytelnosci.Controls.Add(this.edWierzWart);
            this.gBWierzytelnosci.Location = new System.Drawing.Point(6, 0);
            this.gBWierzytelnosci.Name = "gBWierzytelnosci";
            this.gBWierzytelnosci.Size = new System.Drawing.Size(525, 259);
            this.gBWierzytelnosci.TabIndex = 39;
            this.gBWierzytelnosci.TabStop = false;
            // 
            // edWal4
            // 
            this.edWal4.AutoSize = true;
            this.edWal4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWal4.Location = new System.Drawing.Point(323, 192);
            this.edWal4.Name = "edWal4";
            this.edWal4.Size = new System.Drawing.Size(31, 13);
            this.edWal4.TabIndex = 48;
            this.edWal4.Text = "PLN";
            this.edWal4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzKorektyWal
            // 
            this.edWierzKorektyWal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzKorektyWal.Location = new System.Drawing.Point(196, 188);
            this.edWierzKorektyWal.Name = "edWierzKorektyWal";
            this.edWierzKorektyWal.Size = new System.Drawing.Size(121, 20);
            this.edWierzKorektyWal.TabIndex = 47;
            this.edWierzKorektyWal.Text = "0,00 ";
            this.edWierzKorektyWal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edWierzBlokWal
            // 
            this.edWierzBlokWal.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzBlokWal.ForeColor = System.Drawing.Color.Maroon;
            this.edWierzBlokWal.Location = new System.Drawing.Point(230, 141);
            this.edWierzBlokWal.Name = "edWierzBlokWal";
            this.edWierzBlokWal.Size = new System.Drawing.Size(85, 17);
            this.edWierzBlokWal.TabIndex = 45;
            this.edWierzBlokWal.Text = "0,00 ";
            this.edWierzBlokWal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edWal3
            // 
            this.edWal3.AutoSize = true;
            this.edWal3.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWal3.ForeColor = System.Drawing.Color.Maroon;
            this.edWal3.Location = new System.Drawing.Point(323, 143);
            this.edWal3.Name = "edWal3";
            this.edWal3.Size = new System.Drawing.Size(27, 13);
            this.edWal3.TabIndex = 46;
            this.edWal3.Text = "PLN";
            this.edWal3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWal2
            // 
            this.edWal2.AutoSize = true;
            this.edWal2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWal2.ForeColor = System.Drawing.Color.Brown;
            this.edWal2.Location = new System.Drawing.Point(323, 103);
            this.edWal2.Name = "edWal2";
            this.edWal2.Size = new System.Drawing.Size(31, 13);
            this.edWal2.TabIndex = 44;
            this.edWal2.Text = "PLN";
            this.edWal2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzPrzeterminowaneWal
            // 
            this.edWierzPrzeterminowaneWal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzPrzeterminowaneWal.ForeColor = System.Drawing.Color.Brown;
            this.edWierzPrzeterminowaneWal.Location = new System.Drawing.Point(197, 100);
            this.edWierzPrzeterminowaneWal.Name = "edWierzPrzeterminowaneWal";
            this.edWierzPrzeterminowaneWal.Size = new System.Drawing.Size(118, 20);
            this.edWierzPrzeterminowaneWal.TabIndex = 43;
            this.edWierzPrzeterminowaneWal.Text = "0,00 ";
            this.edWierzPrzeterminowaneWal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edWal1
            // 
            this.edWal1.AutoSize = true;
            this.edWal1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWal1.Location = new System.Drawing.Point(323, 47);
            this.edWal1.Name = "edWal1";
            this.edWal1.Size = new System.Drawing.Size(31, 13);
            this.edWal1.TabIndex = 42;
            this.edWal1.Text = "PLN";
            this.edWal1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzWartWal
            // 
            this.edWierzWartWal.Font = new System.Drawing.Font("Microsoft Sans Serif", 8F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzWartWal.Location = new System.Drawing.Point(194, 43);
            this.edWierzWartWal.Name = "edWierzWartWal";
            this.edWierzWartWal.Size = new System.Drawing.Size(121, 20);
            this.edWierzWartWal.TabIndex = 41;
            this.edWierzWartWal.Text = "0,00 ";
            this.edWierzWartWal.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label6.Location = new System.Drawing.Point(323, 166);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(38, 17);
            this.label6.TabIndex = 40;
            this.label6.Text = "PLN";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzKorekty
            // 
            this.edWierzKorekty.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzKorekty.Location = new System.Drawing.Point(197, 164);
            this.edWierzKorekty.Name = "edWierzKorekty";
            this.edWierzKorekty.Size = new System.Drawing.Size(121, 20);
            this.edWierzKorekty.TabIndex = 39;
            this.edWierzKorekty.Text = "0,00 ";
            this.edWierzKorekty.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label7.Location = new System.Drawing.Point(58, 166);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(68, 17);
            this.label7.TabIndex = 38;
            this.label7.Text = "Korekty:";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label4.Location = new System.Drawing.Point(58, 81);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(137, 17);
            this.label4.TabIndex = 38;
            this.label4.Text = "Przeterminowane:";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // kLinia4
            // 
            this.kLinia4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia4.Location = new System.Drawing.Point(19, 70);
            this.kLinia4.Name = "kLinia4";
            this.kLinia4.Size = new System.Drawing.Size(356, 1);
            this.kLinia4.TabIndex = 27;
            this.kLinia4.TabStop = false;
            this.kLinia4.Text = "kLinia4";
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label20.Location = new System.Drawing.Point(323, 23);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(38, 17);
            this.label20.TabIndex = 24;
            this.label20.Text = "PLN";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWierzWart
            // 
            this.edWierzWart.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWierzWart.Location = new System.Drawing.Point(196, 21);
            this.edWierzWart.Name = "edWierzWart";
            this.edWierzWart.Size = new System.Drawing.Size(121, 20);
            this.edWierzWart.TabIndex = 23;
            this.edWierzWart.Text = "0,00 ";
            this.edWierzWart.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // groupBox6
            // 
            this.groupBox6.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox6.Controls.Add(this.chbWykres);
            this.groupBox6.Controls.Add(this.rBWykresPrefKon);
            this.groupBox6.Controls.Add(this.rBWykresKalendarz);
            this.groupBox6.Location = new System.Drawing.Point(757, 4);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(541, 44);
            this.groupBox6.TabIndex = 28;
            this.groupBox6.TabStop = false;
            // 
            // chbWykres
            // 
            this.chbWykres.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.chbWykres.AutoSize = true;
            this.chbWykres.Location = new System.Drawing.Point(439, 16);
            this.chbWykres.Name = "chbWykres";
            this.chbWykres.Size = new System.Drawing.Size(91, 17);
            this.chbWykres.TabIndex = 13;
            this.chbWykres.Text = "pokaż wykres";
            this.chbWykres.UseVisualStyleBackColor = true;
            this.chbWykres.CheckedChanged += new System.EventHandler(this.chbWykres_CheckedChanged);
            // 
            // rBWykresPrefKon
            // 
            this.rBWykresPrefKon.AutoSize = true;
            this.rBWykresPrefKon.Location = new System.Drawing.Point(97, 17);
            this.rBWykresPrefKon.Name = "rBWykresPrefKon";
            this.rBWykresPrefKon.Size = new System.Drawing.Size(57, 17);
            this.rBWykresPrefKon.TabIndex = 12;
            this.rBWykresPrefKon.Text = "Prefiks";
            this.rBWykresPrefKon.UseVisualStyleBackColor = true;
            this.rBWykresPrefKon.CheckedChanged += new System.EventHandler(this.rBWykresPrefKon_CheckedChanged);
            // 
            // rBWykresKalendarz
            // 
            this.rBWykresKalendarz.AutoSize = true;
            this.rBWykresKalendarz.Checked = true;
            this.rBWykresKalendarz.Location = new System.Drawing.Point(8, 17);
            this.rBWykresKalendarz.Name = "rBWykresKalendarz";
            this.rBWykresKalendarz.Size = new System.Drawing.Size(72, 17);
            this.rBWykresKalendarz.TabIndex = 12;
            this.rBWykresKalendarz.TabStop = true;
            this.rBWykresKalendarz.Text = "Kalendarz";
            this.rBWykresKalendarz.UseVisualStyleBackColor = true;
            this.rBWykresKalendarz.CheckedChanged += new System.EventHandler(this.rBWykresKalendarz_CheckedChanged);
            // 
            // btWZSzczegoly
            // 
            this.btWZSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btWZSzczegoly.Location = new System.Drawing.Point(436, 13);
            this.btWZSzczegoly.Name = "btWZSzczegoly";
            this.btWZSzczegoly.Size = new System.Drawing.Size(75, 23);
            this.btWZSzczegoly.TabIndex = 36;
            this.btWZSzczegoly.Text = "Szczegóły";
            this.btWZSzczegoly.UseVisualStyleBackColor = true;
            this.btWZSzczegoly.Click += new System.EventHandler(this.btWZSzczegoly_Click);
            // 
            // edWartWZR
            // 
            this.edWartWZR.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartWZR.Location = new System.Drawing.Point(179, 104);
            this.edWartWZR.Name = "edWartWZR";
            this.edWartWZR.Size = new System.Drawing.Size(64, 13);
            this.edWartWZR.TabIndex = 34;
            this.edWartWZR.Text = "0,00 ";
            this.edWartWZR.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edWartWZF
            // 
            this.edWartWZF.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartWZF.Location = new System.Drawing.Point(179, 56);
            this.edWartWZF.Name = "edWartWZF";
            this.edWartWZF.Size = new System.Drawing.Size(64, 13);
            this.edWartWZF.TabIndex = 33;
            this.edWartWZF.Text = "0,00 ";
            this.edWartWZF.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // edWartWZG
            // 
            this.edWartWZG.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartWZG.Location = new System.Drawing.Point(179, 80);
            this.edWartWZG.Name = "edWartWZG";
            this.edWartWZG.Size = new System.Drawing.Size(64, 13);
            this.edWartWZG.TabIndex = 32;
            this.edWartWZG.Text = "0,00 ";
            this.edWartWZG.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // toolStrip1
            // 
            this.toolStrip1.GripStyle = System.Windows.Forms.ToolStripGripStyle.Hidden;
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.toolStripLabel1,
            this.tsbFilie,
            this.toolStripSeparator1,
            this.btEksport,
            this.toolStripSeparator2,
            this.lbRodzajObrotu,
            this.cbRodzajObrotu});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.RenderMode = System.Windows.Forms.ToolStripRenderMode.Professional;
            this.toolStrip1.Size = new System.Drawing.Size(1322, 31);
            this.toolStrip1.TabIndex = 29;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // toolStripLabel1
            // 
            this.toolStripLabel1.Margin = new System.Windows.Forms.Padding(5, 1, 0, 2);
            this.toolStripLabel1.Name = "toolStripLabel1";
            this.toolStripLabel1.Size = new System.Drawing.Size(99, 28);
            this.toolStripLabel1.Text = "Filie Kontrahenta:";
            // 
            // tsbFilie
            // 
            this.tsbFilie.BackColor = System.Drawing.SystemColors.Control;
            this.tsbFilie.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.tsbFilie.ForeColor = System.Drawing.SystemColors.HotTrack;
            this.tsbFilie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.tsbFilie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.tsbFilie.Margin = new System.Windows.Forms.Padding(5, 1, 5, 2);
            this.tsbFilie.Name = "tsbFilie";
            this.tsbFilie.Size = new System.Drawing.Size(33, 28);
            this.tsbFilie.Text = "...";
            this.tsbFilie.TextImageRelation = System.Windows.Forms.TextImageRelation.Overlay;
            this.tsbFilie.DropDownItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.tsbFilie_DropDownItemClicked);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btEksport
            // 
            this.btEksport.AutoToolTip = false;
            this.btEksport.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEksport.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiKonfKolumn});
            this.btEksport.Image = ((System.Drawing.Image)(resources.GetObject("btEksport.Image")));
            this.btEksport.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEksport.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEksport.Name = "btEksport";
            this.btEksport.Size = new System.Drawing.Size(42, 28);
            this.btEksport.Text = "toolStripSplitButton2";
            this.btEksport.ButtonClick += new System.EventHandler(this.btEksport_Click);
            // 
            // cmiKonfKolumn
            // 
            this.cmiKonfKolumn.Name = "cmiKonfKolumn";
            this.cmiKonfKolumn.Size = new System.Drawing.Size(234, 22);
            this.cmiKonfKolumn.Text = "Konfigurator kolumn eksportu";
            this.cmiKonfKolumn.Click += new System.EventHandler(this.cmiKonfKolumn_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(6, 31);
            // 
            // lbRodzajObrotu
            // 
            this.lbRodzajObrotu.Name = "lbRodzajObrotu";
            this.lbRodzajObrotu.Size = new System.Drawing.Size(81, 28);
            this.lbRodzajObrotu.Text = "Rodzaj obrotu";
            // 
            // cbRodzajObrotu
            // 
            this.cbRodzajObrotu.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzajObrotu.FlatStyle = System.Windows.Forms.FlatStyle.Standard;
            this.cbRodzajObrotu.Items.AddRange(new object[] {
            "Całość",
            "Fakturowy",
            "Paragonowy"});
            this.cbRodzajObrotu.Name = "cbRodzajObrotu";
            this.cbRodzajObrotu.Size = new System.Drawing.Size(121, 31);
            // 
            // gbWZ
            // 
            this.gbWZ.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbWZ.Controls.Add(this.kLinia7);
            this.gbWZ.Controls.Add(this.btWZSzczegoly);
            this.gbWZ.Controls.Add(this.edWartWZR);
            this.gbWZ.Controls.Add(this.edWartWZF);
            this.gbWZ.Controls.Add(this.edWartWZG);
            this.gbWZ.Controls.Add(this.label26);
            this.gbWZ.Controls.Add(this.edWartWZ);
            this.gbWZ.Controls.Add(this.label25);
            this.gbWZ.Controls.Add(this.edWalutaZam1);
            this.gbWZ.Controls.Add(this.edWartWZP);
            this.gbWZ.Controls.Add(this.label23);
            this.gbWZ.Controls.Add(this.edWalutaZam2);
            this.gbWZ.Controls.Add(this.label10);
            this.gbWZ.Controls.Add(this.edWalutaZam4);
            this.gbWZ.Controls.Add(this.edWalutaZam3);
            this.gbWZ.Controls.Add(this.edWalutaZam5);
            this.gbWZ.Controls.Add(this.label24);
            this.gbWZ.Location = new System.Drawing.Point(11, 6);
            this.gbWZ.Name = "gbWZ";
            this.gbWZ.Size = new System.Drawing.Size(521, 156);
            this.gbWZ.TabIndex = 32;
            this.gbWZ.TabStop = false;
            // 
            // kLinia7
            // 
            this.kLinia7.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia7.Location = new System.Drawing.Point(15, 47);
            this.kLinia7.Name = "kLinia7";
            this.kLinia7.Size = new System.Drawing.Size(334, 1);
            this.kLinia7.TabIndex = 37;
            this.kLinia7.TabStop = false;
            this.kLinia7.Text = "kLinia7";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label26.Location = new System.Drawing.Point(39, 128);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(49, 13);
            this.label26.TabIndex = 31;
            this.label26.Text = "bez akcji";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWartWZ
            // 
            this.edWartWZ.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartWZ.Location = new System.Drawing.Point(107, 15);
            this.edWartWZ.Name = "edWartWZ";
            this.edWartWZ.Size = new System.Drawing.Size(143, 20);
            this.edWartWZ.TabIndex = 26;
            this.edWartWZ.Text = "0,00 ";
            this.edWartWZ.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label25.Location = new System.Drawing.Point(39, 80);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(72, 13);
            this.label25.TabIndex = 31;
            this.label25.Text = "na przymiarke";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam1
            // 
            this.edWalutaZam1.AutoSize = true;
            this.edWalutaZam1.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam1.Location = new System.Drawing.Point(256, 16);
            this.edWalutaZam1.Name = "edWalutaZam1";
            this.edWalutaZam1.Size = new System.Drawing.Size(38, 17);
            this.edWalutaZam1.TabIndex = 27;
            this.edWalutaZam1.Text = "PLN";
            this.edWalutaZam1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWartWZP
            // 
            this.edWartWZP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartWZP.Location = new System.Drawing.Point(179, 128);
            this.edWartWZP.Name = "edWartWZP";
            this.edWartWZP.Size = new System.Drawing.Size(64, 13);
            this.edWartWZP.TabIndex = 26;
            this.edWartWZP.Text = "0,00 ";
            this.edWartWZP.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label23.Location = new System.Drawing.Point(39, 56);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(55, 13);
            this.label23.TabIndex = 31;
            this.label23.Text = "na fakture";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam2
            // 
            this.edWalutaZam2.AutoSize = true;
            this.edWalutaZam2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam2.Location = new System.Drawing.Point(259, 56);
            this.edWalutaZam2.Name = "edWalutaZam2";
            this.edWalutaZam2.Size = new System.Drawing.Size(28, 13);
            this.edWalutaZam2.TabIndex = 27;
            this.edWalutaZam2.Text = "PLN";
            this.edWalutaZam2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label10.Location = new System.Drawing.Point(14, 18);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(96, 17);
            this.label10.TabIndex = 25;
            this.label10.Text = "Wartość WZ";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam4
            // 
            this.edWalutaZam4.AutoSize = true;
            this.edWalutaZam4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam4.Location = new System.Drawing.Point(259, 104);
            this.edWalutaZam4.Name = "edWalutaZam4";
            this.edWalutaZam4.Size = new System.Drawing.Size(28, 13);
            this.edWalutaZam4.TabIndex = 27;
            this.edWalutaZam4.Text = "PLN";
            this.edWalutaZam4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam3
            // 
            this.edWalutaZam3.AutoSize = true;
            this.edWalutaZam3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam3.Location = new System.Drawing.Point(259, 80);
            this.edWalutaZam3.Name = "edWalutaZam3";
            this.edWalutaZam3.Size = new System.Drawing.Size(28, 13);
            this.edWalutaZam3.TabIndex = 27;
            this.edWalutaZam3.Text = "PLN";
            this.edWalutaZam3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam5
            // 
            this.edWalutaZam5.AutoSize = true;
            this.edWalutaZam5.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam5.Location = new System.Drawing.Point(259, 128);
            this.edWalutaZam5.Name = "edWalutaZam5";
            this.edWalutaZam5.Size = new System.Drawing.Size(28, 13);
            this.edWalutaZam5.TabIndex = 27;
            this.edWalutaZam5.Text = "PLN";
            this.edWalutaZam5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label24.Location = new System.Drawing.Point(39, 104);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(95, 13);
            this.label24.TabIndex = 31;
            this.label24.Text = "na RW reklamowe";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label13.Location = new System.Drawing.Point(6, 20);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(145, 17);
            this.label13.TabIndex = 28;
            this.label13.Text = "Wartość rezerwacji";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // edWalutaZam6
            // 
            this.edWalutaZam6.AutoSize = true;
            this.edWalutaZam6.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWalutaZam6.Location = new System.Drawing.Point(256, 19);
            this.edWalutaZam6.Name = "edWalutaZam6";
            this.edWalutaZam6.Size = new System.Drawing.Size(38, 17);
            this.edWalutaZam6.TabIndex = 30;
            this.edWalutaZam6.Text = "PLN";
            this.edWalutaZam6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // tPZamowienia
            // 
            this.tPZamowienia.Controls.Add(this.gbRezerwacje);
            this.tPZamowienia.Controls.Add(this.gbWZ);
            this.tPZamowienia.Location = new System.Drawing.Point(4, 22);
            this.tPZamowienia.Name = "tPZamowienia";
            this.tPZamowienia.Padding = new System.Windows.Forms.Padding(3);
            this.tPZamowienia.Size = new System.Drawing.Size(538, 267);
            this.tPZamowienia.TabIndex = 1;
            this.tPZamowienia.Text = "Wartość zamówień netto";
            this.tPZamowienia.UseVisualStyleBackColor = true;
            // 
            // gbRezerwacje
            // 
            this.gbRezerwacje.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gbRezerwacje.Controls.Add(this.btRezerwacjeSzczegoly);
            this.gbRezerwacje.Controls.Add(this.edWartDep);
            this.gbRezerwacje.Controls.Add(this.edWalutaZam6);
            this.gbRezerwacje.Controls.Add(this.label13);
            this.gbRezerwacje.Location = new System.Drawing.Point(11, 168);
            this.gbRezerwacje.Name = "gbRezerwacje";
            this.gbRezerwacje.Size = new System.Drawing.Size(521, 51);
            this.gbRezerwacje.TabIndex = 32;
            this.gbRezerwacje.TabStop = false;
            // 
            // btRezerwacjeSzczegoly
            // 
            this.btRezerwacjeSzczegoly.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btRezerwacjeSzczegoly.Location = new System.Drawing.Point(436, 16);
            this.btRezerwacjeSzczegoly.Name = "btRezerwacjeSzczegoly";
            this.btRezerwacjeSzczegoly.Size = new System.Drawing.Size(75, 23);
            this.btRezerwacjeSzczegoly.TabIndex = 35;
            this.btRezerwacjeSzczegoly.Text = "Szczegóły";
            this.btRezerwacjeSzczegoly.UseVisualStyleBackColor = true;
            this.btRezerwacjeSzczegoly.Click += new System.EventHandler(this.btRezerwacjeSzczegoly_Click);
            // 
            // edWartDep
            // 
            this.edWartDep.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edWartDep.Location = new System.Drawing.Point(146, 17);
            this.edWartDep.Name = "edWartDep";
            this.edWartDep.Size = new System.Drawing.Size(97, 20);
            this.edWartDep.TabIndex = 29;
            this.edWartDep.Text = "0,00";
            this.edWartDep.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // tCDokumenty
            // 
            this.tCDokumenty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tCDokumenty.Controls.Add(this.tPWierzytelnosci);
            this.tCDokumenty.Controls.Add(this.tPZamowienia);
            this.tCDokumenty.Location = new System.Drawing.Point(757, 53);
            this.tCDokumenty.Name = "tCDokumenty";
            this.tCDokumenty.SelectedIndex = 0;
            this.tCDokumenty.Size = new System.Drawing.Size(546, 293);
            this.tCDokumenty.TabIndex = 30;
            // 
            // splitContainer1
            // 
            this.splitContainer1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.splitContainer1.Location = new System.Drawing.Point(6, 31);
            this.splitContainer1.Name = "splitContainer1";
            this.splitContainer1.Orientation = System.Windows.Forms.Orientation.Horizontal;
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.splitContainer2);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.groupBox4);
            this.splitContainer1.Panel2.Controls.Add(this.groupBox6);
            this.splitContainer1.Panel2.Controls.Add(this.tCDokumenty);
            this.splitContainer1.Size = new System.Drawing.Size(1308, 659);
            this.splitContainer1.SplitterDistance = 305;
            this.splitContainer1.TabIndex = 32;
            // 
            // splitContainer2
            // 
            this.splitContainer2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer2.Location = new System.Drawing.Point(0, 0);
            this.splitContainer2.Name = "splitContainer2";
            // 
            // splitContainer2.Panel1
            // 
            this.splitContainer2.Panel1.Controls.Add(this.groupBox3);
            // 
            // splitContainer2.Panel2
            // 
            this.splitContainer2.Panel2.Controls.Add(this.groupBox2);
            this.splitContainer2.Size = new System.Drawing.Size(1308, 305);
            this.splitContainer2.SplitterDistance = 652;
            this.splitContainer2.TabIndex = 25;
            // 
            // groupBox3
            // 
            this.groupBox3.BackColor = System.Drawing.Color.Transparent;
            this.groupBox3.Controls.Add(this.tcData);
            this.groupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox3.Location = new System.Drawing.Point(0, 0);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(652, 305);
            this.groupBox3.TabIndex = 24;
            this.groupBox3.TabStop = false;
            // 
            // tcData
            // 
            this.tcData.Controls.Add(this.pageKalendarz);
            this.tcData.Controls.Add(this.pageOkres);
            this.tcData.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tcData.Location = new System.Drawing.Point(3, 16);
            this.tcData.Name = "tcData";
            this.tcData.SelectedIndex = 0;
            this.tcData.Size = new System.Drawing.Size(646, 286);
            this.tcData.TabIndex = 31;
            this.tcData.SelectedIndexChanged += new System.EventHandler(this.tcData_SelectedIndexChanged);
            // 
            // pageKalendarz
            // 
            this.pageKalendarz.Controls.Add(this.cLVKalendarz);
            this.pageKalendarz.Location = new System.Drawing.Point(4, 22);
            this.pageKalendarz.Name = "pageKalendarz";
            this.pageKalendarz.Padding = new System.Windows.Forms.Padding(3);
            this.pageKalendarz.Size = new System.Drawing.Size(638, 260);
            this.pageKalendarz.TabIndex = 0;
            this.pageKalendarz.Text = "Kalendarz";
            this.pageKalendarz.UseVisualStyleBackColor = true;
            // 
            // cLVKalendarz
            // 
            this.cLVKalendarz.AllowDrop = true;
            this.cLVKalendarz.BackColor = System.Drawing.Color.White;
            this.cLVKalendarz.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.cLVKalendarz.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader14,
            this.containerListViewColumnHeader15,
            this.containerListViewColumnHeader16,
            this.containerListViewColumnHeader17,
            this.containerListViewColumnHeader18,
            this.containerListViewColumnHeader20});
            this.cLVKalendarz.DefaultItemHeight = 20;
            this.cLVKalendarz.Dock = System.Windows.Forms.DockStyle.Fill;
            this.cLVKalendarz.FilterStronicowanieObslugaWewnetrzna = false;
            this.cLVKalendarz.FilterTextBox = null;
            this.cLVKalendarz.GridLineColor = System.Drawing.SystemColors.Control;
            this.cLVKalendarz.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.cLVKalendarz.HeaderStyle = System.Windows.Forms.ColumnHeaderStyle.Nonclickable;
            this.cLVKalendarz.InactiveColors = false;
            this.cLVKalendarz.ItemContextMenu = this.contextMenuStrip2;
            this.cLVKalendarz.Location = new System.Drawing.Point(3, 3);
            this.cLVKalendarz.Name = "cLVKalendarz";
            this.cLVKalendarz.RozmiarStrony = 50;
            this.cLVKalendarz.ShowPlusMinus = true;
            this.cLVKalendarz.ShowRootTreeLines = true;
            this.cLVKalendarz.ShowTreeLines = true;
            this.cLVKalendarz.Size = new System.Drawing.Size(632, 254);
            this.cLVKalendarz.TabIndex = 5;
            this.cLVKalendarz.ToolTipNaCalejKolumnie = false;
            this.cLVKalendarz.VScrollBarValue = 0;
            this.cLVKalendarz.SelectedItemsChanged += new System.EventHandler(this.cLVKalendarz_SelectedItemsChanged);
            this.cLVKalendarz.ItemExpanded += new SelroTro.Komponenty.TreeList.ContainerListViewEventHandler(this.cLVKalendarz_ItemExpanded);
            // 
            // containerListViewColumnHeader14
            // 
            this.containerListViewColumnHeader14.CustomSortTag = null;
            this.containerListViewColumnHeader14.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader14.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader14.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader14.Tag = null;
            this.containerListViewColumnHeader14.Width = 120;
            this.containerListViewColumnHeader14.WidthBehavior = SelroTro.Komponenty.TreeList.ColumnWidthBehavior.Fill;
            // 
            // containerListViewColumnHeader15
            // 
            this.containerListViewColumnHeader15.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader15.CustomSortTag = null;
            this.containerListViewColumnHeader15.DisplayIndex = 1;
            this.containerListViewColumnHeader15.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader15.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader15.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader15.Tag = null;
            this.containerListViewColumnHeader15.Text = "Obrót netto";
            this.containerListViewColumnHeader15.Width = 120;
            // 
            // containerListViewColumnHeader16
            // 
            this.containerListViewColumnHeader16.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader16.CustomSortTag = null;
            this.containerListViewColumnHeader16.DisplayIndex = 2;
            this.containerListViewColumnHeader16.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader16.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader16.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader16.Tag = null;
            this.containerListViewColumnHeader16.Text = "Obrót brutto";
            this.containerListViewColumnHeader16.Visible = false;
            this.containerListViewColumnHeader16.Width = 120;
            // 
            // containerListViewColumnHeader17
            // 
            this.containerListViewColumnHeader17.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader17.CustomSortTag = null;
            this.containerListViewColumnHeader17.DisplayIndex = 3;
            this.containerListViewColumnHeader17.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader17.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader17.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader17.Tag = null;
            this.containerListViewColumnHeader17.Text = "Marża netto";
            this.containerListViewColumnHeader17.Visible = false;
            this.containerListViewColumnHeader17.Width = 120;
            // 
            // containerListViewColumnHeader18
            // 
            this.containerListViewColumnHeader18.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader18.CustomSortTag = null;
            this.containerListViewColumnHeader18.DisplayIndex = 4;
            this.containerListViewColumnHeader18.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader18.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader18.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader18.Tag = null;
            this.containerListViewColumnHeader18.Text = "Marża %";
            this.containerListViewColumnHeader18.Visible = false;
            this.containerListViewColumnHeader18.Width = 60;
            // 
            // containerListViewColumnHeader20
            // 
            this.containerListViewColumnHeader20.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader20.CustomSortTag = null;
            this.containerListViewColumnHeader20.DisplayIndex = 5;
            this.containerListViewColumnHeader20.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader20.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader20.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader20.Tag = null;
            this.containerListViewColumnHeader20.Text = "Ilosc";
            // 
            // pageOkres
            // 
            this.pageOkres.Controls.Add(this.groupbox);
            this.pageOkres.Location = new System.Drawing.Point(4, 22);
            this.pageOkres.Name = "pageOkres";
            this.pageOkres.Padding = new System.Windows.Forms.Padding(3);
            this.pageOkres.Size = new System.Drawing.Size(638, 260);
            this.pageOkres.TabIndex = 1;
            this.pageOkres.Text = "Zakres dat";
            this.pageOkres.UseVisualStyleBackColor = true;
            // 
            // groupbox
            // 
            this.groupbox.Controls.Add(this.label12);
            this.groupbox.Controls.Add(this.edOkres);
            this.groupbox.Controls.Add(this.lblDataOd);
            this.groupbox.Controls.Add(this.edDataDo);
            this.groupbox.Controls.Add(this.btPrzeliczZakresDat);
            this.groupbox.Controls.Add(this.lblDataDo);
            this.groupbox.Controls.Add(this.edDataOd);
            this.groupbox.Controls.Add(this.cbOkresTyp);
            this.groupbox.Controls.Add(this.clvOkresy);
            this.groupbox.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupbox.Location = new System.Drawing.Point(3, 3);
            this.groupbox.Name = "groupbox";
            this.groupbox.Size = new System.Drawing.Size(632, 254);
            this.groupbox.TabIndex = 8;
            this.groupbox.TabStop = false;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(19, 67);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(40, 13);
            this.label12.TabIndex = 11;
            this.label12.Text = "Okresy";
            // 
            // edOkres
            // 
            this.edOkres.Location = new System.Drawing.Point(130, 64);
            this.edOkres.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.edOkres.Name = "edOkres";
            this.edOkres.Size = new System.Drawing.Size(102, 20);
            this.edOkres.TabIndex = 2;
            this.edOkres.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.edOkres.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // lblDataOd
            // 
            this.lblDataOd.AutoSize = true;
            this.lblDataOd.Location = new System.Drawing.Point(19, 16);
            this.lblDataOd.Name = "lblDataOd";
            this.lblDataOd.Size = new System.Drawing.Size(52, 13);
            this.lblDataOd.TabIndex = 3;
            this.lblDataOd.Text = "_data_od";
            // 
            // edDataDo
            // 
            this.edDataDo.CustomFormat = "d  MMMM  yyyy";
            this.edDataDo.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edDataDo.Location = new System.Drawing.Point(130, 38);
            this.edDataDo.Name = "edDataDo";
            this.edDataDo.Size = new System.Drawing.Size(174, 20);
            this.edDataDo.TabIndex = 1;
            // 
            // btPrzeliczZakresDat
            // 
            this.btPrzeliczZakresDat.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btPrzeliczZakresDat.Location = new System.Drawing.Point(551, 65);
            this.btPrzeliczZakresDat.Name = "btPrzeliczZakresDat";
            this.btPrzeliczZakresDat.Size = new System.Drawing.Size(75, 23);
            this.btPrzeliczZakresDat.TabIndex = 4;
            this.btPrzeliczZakresDat.Text = "Przelicz";
            this.btPrzeliczZakresDat.UseVisualStyleBackColor = true;
            this.btPrzeliczZakresDat.Click += new System.EventHandler(this.btPrzeliczZakresDat_Click);
            // 
            // lblDataDo
            // 
            this.lblDataDo.AutoSize = true;
            this.lblDataDo.Location = new System.Drawing.Point(19, 42);
            this.lblDataDo.Name = "lblDataDo";
            this.lblDataDo.Size = new System.Drawing.Size(52, 13);
            this.lblDataDo.TabIndex = 3;
            this.lblDataDo.Text = "_data_do";
            // 
            // edDataOd
            // 
            this.edDataOd.CustomFormat = "d  MMMM  yyyy";
            this.edDataOd.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edDataOd.Location = new System.Drawing.Point(130, 12);
            this.edDataOd.Name = "edDataOd";
            this.edDataOd.Size = new System.Drawing.Size(174, 20);
            this.edDataOd.TabIndex = 0;
            this.edDataOd.Value = new System.DateTime(2018, 10, 1, 11, 10, 0, 0);
            // 
            // cbOkresTyp
            // 
            this.cbOkresTyp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbOkresTyp.FormattingEnabled = true;
            this.cbOkresTyp.Items.AddRange(new object[] {
            "Dni",
            "Miesięcy"});
            this.cbOkresTyp.Location = new System.Drawing.Point(238, 64);
            this.cbOkresTyp.Name = "cbOkresTyp";
            this.cbOkresTyp.Size = new System.Drawing.Size(66, 21);
            this.cbOkresTyp.TabIndex = 3;
            // 
            // clvOkresy
            // 
            this.clvOkresy.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.clvOkresy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.clvOkresy.Columns.AddRange(new SelroTro.Komponenty.TreeList.ContainerListViewColumnHeader[] {
            this.containerListViewColumnHeader19,
            this.containerListViewColumnHeader21,
            this.containerListViewColumnHeader22,
            this.containerListViewColumnHeader23,
            this.containerListViewColumnHeader25,
            this.containerListViewColumnHeader26,
            this.containerListViewColumnHeader27,
            this.containerListViewColumnHeader24});
            this.clvOkresy.DefaultItemHeight = 20;
            this.clvOkresy.FilterStronicowanieObslugaWewnetrzna = false;
            this.clvOkresy.FilterTextBox = null;
            this.clvOkresy.GridLineColor = System.Drawing.Color.Gainsboro;
            this.clvOkresy.GridLines = SelroTro.Komponenty.TreeList.GridLines.Horizontal;
            this.clvOkresy.InactiveColors = false;
            this.clvOkresy.Location = new System.Drawing.Point(6, 91);
            this.clvOkresy.Name = "clvOkresy";
            this.clvOkresy.RozmiarStrony = 50;
            this.clvOkresy.Size = new System.Drawing.Size(620, 157);
            this.clvOkresy.TabIndex = 5;
            this.clvOkresy.ToolTipNaCalejKolumnie = false;
            this.clvOkresy.VScrollBarValue = 0;
            // 
            // containerListViewColumnHeader19
            // 
            this.containerListViewColumnHeader19.CustomSortTag = null;
            this.containerListViewColumnHeader19.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader19.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader19.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader19.Tag = null;
            this.containerListViewColumnHeader19.Text = "Okres";
            this.containerListViewColumnHeader19.Width = 50;
            // 
            // containerListViewColumnHeader21
            // 
            this.containerListViewColumnHeader21.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.containerListViewColumnHeader21.CustomSortTag = null;
            this.containerListViewColumnHeader21.DisplayIndex = 1;
            this.containerListViewColumnHeader21.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader21.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader21.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader21.Tag = null;
            this.containerListViewColumnHeader21.Text = "Data od";
            this.containerListViewColumnHeader21.Width = 100;
            // 
            // containerListViewColumnHeader22
            // 
            this.containerListViewColumnHeader22.ContentAlign = System.Drawing.ContentAlignment.MiddleCenter;
            this.containerListViewColumnHeader22.CustomSortTag = null;
            this.containerListViewColumnHeader22.DisplayIndex = 2;
            this.containerListViewColumnHeader22.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader22.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader22.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader22.Tag = null;
            this.containerListViewColumnHeader22.Text = "Data do";
            this.containerListViewColumnHeader22.Width = 100;
            // 
            // containerListViewColumnHeader23
            // 
            this.containerListViewColumnHeader23.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader23.CustomSortTag = null;
            this.containerListViewColumnHeader23.DisplayIndex = 3;
            this.containerListViewColumnHeader23.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader23.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader23.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader23.Tag = null;
            this.containerListViewColumnHeader23.Text = "Obrót netto";
            // 
            // containerListViewColumnHeader25
            // 
            this.containerListViewColumnHeader25.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader25.CustomSortTag = null;
            this.containerListViewColumnHeader25.DisplayIndex = 4;
            this.containerListViewColumnHeader25.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader25.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader25.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader25.Tag = null;
            this.containerListViewColumnHeader25.Text = "Obrót brutto";
            // 
            // containerListViewColumnHeader26
            // 
            this.containerListViewColumnHeader26.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader26.CustomSortTag = null;
            this.containerListViewColumnHeader26.DisplayIndex = 5;
            this.containerListViewColumnHeader26.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader26.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader26.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader26.Tag = null;
            this.containerListViewColumnHeader26.Text = "Marża";
            // 
            // containerListViewColumnHeader27
            // 
            this.containerListViewColumnHeader27.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader27.CustomSortTag = null;
            this.containerListViewColumnHeader27.DisplayIndex = 6;
            this.containerListViewColumnHeader27.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader27.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader27.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader27.Tag = null;
            this.containerListViewColumnHeader27.Text = "Marża %";
            // 
            // containerListViewColumnHeader24
            // 
            this.containerListViewColumnHeader24.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader24.CustomSortTag = null;
            this.containerListViewColumnHeader24.DisplayIndex = 7;
            this.containerListViewColumnHeader24.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader24.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader24.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader24.Tag = null;
            this.containerListViewColumnHeader24.Text = "Ilość";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.zGrObroty);
            this.groupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.groupBox2.Location = new System.Drawing.Point(0, 0);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(652, 305);
            this.groupBox2.TabIndex = 26;
            this.groupBox2.TabStop = false;
            // 
            // zGrObroty
            // 
            this.zGrObroty.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.zGrObroty.BackColor = System.Drawing.Color.Transparent;
            this.zGrObroty.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("zGrObroty.BackgroundImage")));
            this.zGrObroty.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.zGrObroty.Location = new System.Drawing.Point(7, 16);
            this.zGrObroty.Name = "zGrObroty";
            this.zGrObroty.ScrollMaxX = 0;
            this.zGrObroty.ScrollMaxY = 0;
            this.zGrObroty.ScrollMaxY2 = 0;
            this.zGrObroty.ScrollMinX = 0;
            this.zGrObroty.ScrollMinY = 0;
            this.zGrObroty.ScrollMinY2 = 0;
            this.zGrObroty.Size = new System.Drawing.Size(635, 283);
            this.zGrObroty.TabIndex = 12;
            // 
            // containerListViewColumnHeader10
            // 
            this.containerListViewColumnHeader10.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader10.CustomSortTag = null;
            this.containerListViewColumnHeader10.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader10.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader10.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader10.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Float;
            this.containerListViewColumnHeader10.Tag = null;
            this.containerListViewColumnHeader10.Text = "Marża %";
            this.containerListViewColumnHeader10.Width = 65;
            // 
            // containerListViewColumnHeader13
            // 
            this.containerListViewColumnHeader13.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader13.CustomSortTag = null;
            this.containerListViewColumnHeader13.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader13.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader13.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader13.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Float;
            this.containerListViewColumnHeader13.Tag = null;
            this.containerListViewColumnHeader13.Text = "Ilość";
            this.containerListViewColumnHeader13.Width = 65;
            // 
            // containerListViewColumnHeader6
            // 
            this.containerListViewColumnHeader6.CustomSortTag = null;
            this.containerListViewColumnHeader6.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader6.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader6.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader6.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.String;
            this.containerListViewColumnHeader6.Tag = null;
            this.containerListViewColumnHeader6.Width = 200;
            this.containerListViewColumnHeader6.WidthBehavior = SelroTro.Komponenty.TreeList.ColumnWidthBehavior.Fill;
            // 
            // containerListViewColumnHeader7
            // 
            this.containerListViewColumnHeader7.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader7.CustomSortTag = null;
            this.containerListViewColumnHeader7.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader7.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader7.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader7.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Float;
            this.containerListViewColumnHeader7.Tag = null;
            this.containerListViewColumnHeader7.Text = "Obrót netto";
            this.containerListViewColumnHeader7.Width = 95;
            // 
            // containerListViewColumnHeader8
            // 
            this.containerListViewColumnHeader8.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader8.CustomSortTag = null;
            this.containerListViewColumnHeader8.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader8.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader8.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader8.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Float;
            this.containerListViewColumnHeader8.Tag = null;
            this.containerListViewColumnHeader8.Text = "Obrót brutto";
            this.containerListViewColumnHeader8.Visible = false;
            this.containerListViewColumnHeader8.Width = 95;
            // 
            // containerListViewColumnHeader9
            // 
            this.containerListViewColumnHeader9.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader9.CustomSortTag = null;
            this.containerListViewColumnHeader9.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader9.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader9.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader9.SortDataType = SelroTro.Komponenty.TreeList.SortDataType.Float;
            this.containerListViewColumnHeader9.Tag = null;
            this.containerListViewColumnHeader9.Text = "Marża netto";
            this.containerListViewColumnHeader9.Width = 95;
            // 
            // containerListViewColumnHeader3
            // 
            this.containerListViewColumnHeader3.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader3.CustomSortTag = null;
            this.containerListViewColumnHeader3.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader3.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader3.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader3.Tag = null;
            this.containerListViewColumnHeader3.Text = "Obrót brutto";
            this.containerListViewColumnHeader3.Visible = false;
            this.containerListViewColumnHeader3.Width = 120;
            // 
            // containerListViewColumnHeader2
            // 
            this.containerListViewColumnHeader2.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader2.CustomSortTag = null;
            this.containerListViewColumnHeader2.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader2.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader2.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader2.Tag = null;
            this.containerListViewColumnHeader2.Text = "Obrót netto";
            this.containerListViewColumnHeader2.Width = 120;
            // 
            // containerListViewColumnHeader4
            // 
            this.containerListViewColumnHeader4.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader4.CustomSortTag = null;
            this.containerListViewColumnHeader4.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader4.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader4.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader4.Tag = null;
            this.containerListViewColumnHeader4.Text = "Marża netto";
            this.containerListViewColumnHeader4.Width = 120;
            // 
            // containerListViewColumnHeader1
            // 
            this.containerListViewColumnHeader1.CustomSortTag = null;
            this.containerListViewColumnHeader1.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader1.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader1.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader1.Tag = null;
            this.containerListViewColumnHeader1.Width = 120;
            this.containerListViewColumnHeader1.WidthBehavior = SelroTro.Komponenty.TreeList.ColumnWidthBehavior.Fill;
            // 
            // containerListViewColumnHeader5
            // 
            this.containerListViewColumnHeader5.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader5.CustomSortTag = null;
            this.containerListViewColumnHeader5.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader5.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader5.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader5.Tag = null;
            this.containerListViewColumnHeader5.Text = "Marża %";
            this.containerListViewColumnHeader5.Width = 60;
            // 
            // containerListViewColumnHeader11
            // 
            this.containerListViewColumnHeader11.ContentAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.containerListViewColumnHeader11.CustomSortTag = null;
            this.containerListViewColumnHeader11.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader11.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader11.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader11.Tag = null;
            this.containerListViewColumnHeader11.Text = "Magazyn netto";
            this.containerListViewColumnHeader11.Width = 120;
            // 
            // containerListViewColumnHeader12
            // 
            this.containerListViewColumnHeader12.CustomSortTag = null;
            this.containerListViewColumnHeader12.InternalSortOrder = System.Windows.Forms.SortOrder.None;
            this.containerListViewColumnHeader12.OmitDefaultSortColumnClick = false;
            this.containerListViewColumnHeader12.OmitFixedSortColumn = false;
            this.containerListViewColumnHeader12.Tag = null;
            this.containerListViewColumnHeader12.Text = "Ilosc";
            this.containerListViewColumnHeader12.Visible = false;
            // 
            // chbUwzglednijMarzeZaUslugi
            // 
            this.chbUwzglednijMarzeZaUslugi.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.chbUwzglednijMarzeZaUslugi.AutoSize = true;
            this.chbUwzglednijMarzeZaUslugi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(247)))), ((int)(((byte)(247)))), ((int)(((byte)(247)))));
            this.chbUwzglednijMarzeZaUslugi.Checked = true;
            this.chbUwzglednijMarzeZaUslugi.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chbUwzglednijMarzeZaUslugi.Font = new System.Drawing.Font("Segoe UI", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.chbUwzglednijMarzeZaUslugi.Location = new System.Drawing.Point(413, 6);
            this.chbUwzglednijMarzeZaUslugi.Name = "chbUwzglednijMarzeZaUslugi";
            this.chbUwzglednijMarzeZaUslugi.Size = new System.Drawing.Size(171, 19);
            this.chbUwzglednijMarzeZaUslugi.TabIndex = 33;
            this.chbUwzglednijMarzeZaUslugi.Text = "Uwzględnij marżę za usługi ";
            this.chbUwzglednijMarzeZaUslugi.UseVisualStyleBackColor = false;
            this.chbUwzglednijMarzeZaUslugi.CheckedChanged += new System.EventHandler(this.chbUwzglednijMarzeZaUslugi_CheckedChanged);
            // 
            // FmAnalizy
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1322, 702);
            this.Controls.Add(this.chbUwzglednijMarzeZaUslugi);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.splitContainer1);
            this.KeyPreview = true;
            this.MinimumSize = new System.Drawing.Size(1193, 655);
            this.Name = "FmAnalizy";
            this.ShowIcon = false;
            this.Text = "FmAnalizy";
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmAnalizy_KeyDown);
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.groupBox5.ResumeLayout(false);
            this.contextMenuStrip1.ResumeLayout(false);
            this.gBObsPrefiksow.ResumeLayout(false);
            this.gBObsPrefiksow.PerformLayout();
            this.contextMenuStrip2.ResumeLayout(false);
            this.tPWierzytelnosci.ResumeLayout(false);
            this.gBWierzytelnosci.ResumeLayout(false);
            this.gBWierzytelnosci.PerformLayout();
            this.groupBox6.ResumeLayout(false);
            this.groupBox6.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.gbWZ.ResumeLayout(false);
            this.gbWZ.PerformLayout();
            this.tPZamowienia.ResumeLayout(false);
            this.gbRezerwacje.ResumeLayout(false);
            this.gbRezerwacje.PerformLayout();
            this.tCDokumenty.ResumeLayout(false);
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.splitContainer2.Panel1.ResumeLayout(false);
            this.splitContainer2.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer2)).EndInit();
            this.splitContainer2.ResumeLayout(false);
            this.groupBox3.ResumeLayout(false);
            this.tcData.ResumeLayout(false);
            this.pageKalendarz.ResumeLayout(false);
            this.pageOkres.ResumeLayout(false);
            this.groupbox.ResumeLayout(false);
            this.groupbox.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edOkres)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
