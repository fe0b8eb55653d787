namespace SelroTro.Kontrahenci
{
    partial class FmDodajEdytujKontr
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmDodajEdytujKontr));
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btZapisz = new System.Windows.Forms.Button();
            this.tcKontrahent = new System.Windows.Forms.TabControl();
            this.pageOgolne = new System.Windows.Forms.TabPage();
            this.gbMotoProfit = new System.Windows.Forms.GroupBox();
            this.rTbMotoProfitMnoznik = new System.Windows.Forms.RichTextBox();
            this.rTbMotoProfitSegment = new System.Windows.Forms.RichTextBox();
            this.lbMotoProfitMnoznik = new System.Windows.Forms.Label();
            this.lbMotoProfitSegment = new System.Windows.Forms.Label();
            this.gbColorPicker = new System.Windows.Forms.GroupBox();
            this.ucContractorColor = new SelroTro.FormatkiOgolne.ColorMarkerUC.ucColorPicker();
            this.gbRodzaj = new System.Windows.Forms.GroupBox();
            this.rbNieunijny = new System.Windows.Forms.RadioButton();
            this.rbUnijny = new System.Windows.Forms.RadioButton();
            this.rbKrajowy = new System.Windows.Forms.RadioButton();
            this.gbDanePodstawowe = new System.Windows.Forms.GroupBox();
            this.edCentrala = new System.Windows.Forms.TextBox();
            this.chCentrala = new System.Windows.Forms.CheckBox();
            this.btWybierzCentrale = new System.Windows.Forms.Button();
            this.lblNameLength = new System.Windows.Forms.Label();
            this.btPobierz = new System.Windows.Forms.Button();
            this.btEditNIP = new System.Windows.Forms.Button();
            this.label4 = new System.Windows.Forms.Label();
            this.nipTextBox = new System.Windows.Forms.TextBox();
            this.chWarsztat = new System.Windows.Forms.CheckBox();
            this.cbMotoProfit = new System.Windows.Forms.CheckBox();
            this.chbNieIstnieje = new System.Windows.Forms.CheckBox();
            this.cbFiliaGlowna = new System.Windows.Forms.CheckBox();
            this.cbStatusSpolki = new System.Windows.Forms.ComboBox();
            this.lbStatusSpolki = new System.Windows.Forms.Label();
            this.lbUtworzyl = new System.Windows.Forms.Label();
            this.chBDostawcaOnLine = new System.Windows.Forms.CheckBox();
            this.chBOdbiorca = new System.Windows.Forms.CheckBox();
            this.chBDostawca = new System.Windows.Forms.CheckBox();
            this.lbDataUtworzenia = new System.Windows.Forms.Label();
            this.cbAktywny = new System.Windows.Forms.CheckBox();
            this.edSkrot = new System.Windows.Forms.TextBox();
            this.lbNazwa = new System.Windows.Forms.Label();
            this.edNazwa = new System.Windows.Forms.TextBox();
            this.lbSkrot = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cbUwagiNaWZ = new System.Windows.Forms.CheckBox();
            this.lbUwagi = new System.Windows.Forms.Label();
            this.edUwagi = new System.Windows.Forms.TextBox();
            this.gbKontakt = new System.Windows.Forms.GroupBox();
            this.edEmail2 = new System.Windows.Forms.TextBox();
            this.btKierunkowy = new System.Windows.Forms.Button();
            this.edFax = new System.Windows.Forms.TextBox();
            this.lbFax = new System.Windows.Forms.Label();
            this.edWWW = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.lbEmail2 = new System.Windows.Forms.Label();
            this.edEmail1 = new System.Windows.Forms.TextBox();
            this.lbEmail1 = new System.Windows.Forms.Label();
            this.edKierunkowy = new System.Windows.Forms.TextBox();
            this.lbKierunkowy = new System.Windows.Forms.Label();
            this.edTelefony = new System.Windows.Forms.TextBox();
            this.lbTelefony = new System.Windows.Forms.Label();
            this.gbAdres = new System.Windows.Forms.GroupBox();
            this.btOpenStreetMaps = new System.Windows.Forms.Button();
            this.tbPosLng = new System.Windows.Forms.TextBox();
            this.tbPosLat = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.kLinia4 = new SelroTro.Komponenty.kLinia();
            this.chbTowarNaAdresDostawy = new System.Windows.Forms.CheckBox();
            this.edKod = new System.Windows.Forms.TextBox();
            this.lbKod = new System.Windows.Forms.Label();
            this.cbWoj = new System.Windows.Forms.ComboBox();
            this.cmbCountry = new System.Windows.Forms.ComboBox();
            this.lbPanstwo = new System.Windows.Forms.Label();
            this.lbWoj = new System.Windows.Forms.Label();
            this.edPowiat = new System.Windows.Forms.TextBox();
            this.lbPowiat = new System.Windows.Forms.Label();
            this.edUlica = new System.Windows.Forms.TextBox();
            this.lbUlica = new System.Windows.Forms.Label();
            this.edMiejscowosc = new System.Windows.Forms.TextBox();
            this.lbMiejscowosc = new System.Windows.Forms.Label();
            this.pageObsluga = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.cbPriorytety = new System.Windows.Forms.ComboBox();
            this.gbDomyslnieFAPG = new System.Windows.Forms.GroupBox();
            this.rbDomPG = new System.Windows.Forms.RadioButton();
            this.rbDomFA = new System.Windows.Forms.RadioButton();
            this.gbDomyslnyDokument = new System.Windows.Forms.GroupBox();
            this.rbNieokreslone = new System.Windows.Forms.RadioButton();
            this.rbTylkoPrzymiarka = new System.Windows.Forms.RadioButton();
            this.rbTylkoFaktura = new System.Windows.Forms.RadioButton();
            this.rbFakturaPrzymiarka = new System.Windows.Forms.RadioButton();
            this.gbUjemnyRabat = new System.Windows.Forms.GroupBox();
            this.rbURCenaBazowa = new System.Windows.Forms.RadioButton();
            this.rbURCenaDetaliczna = new System.Windows.Forms.RadioButton();
            this.rbURCenaZakupu = new System.Windows.Forms.RadioButton();
            this.gbObslugaPodstawowa = new System.Windows.Forms.GroupBox();
            this.btGetFiksEnova = new System.Windows.Forms.Button();
            this.cbPrintKindProforma = new System.Windows.Forms.ComboBox();
            this.lbRodzajWydrukuProforma = new System.Windows.Forms.Label();
            this.cbAutomatyczneWystawWz = new System.Windows.Forms.CheckBox();
            this.edPobieranieFakturData = new System.Windows.Forms.DateTimePicker();
            this.cbPobieranieFaktur = new System.Windows.Forms.CheckBox();
            this.edPotencjal = new System.Windows.Forms.TextBox();
            this.lbPotencjal = new System.Windows.Forms.Label();
            this.kLinia6 = new SelroTro.Komponenty.kLinia();
            this.cbTylkoDokSP = new System.Windows.Forms.CheckBox();
            this.cbNieoferowane = new System.Windows.Forms.CheckBox();
            this.cbRodzajWz = new System.Windows.Forms.ComboBox();
            this.lbRodzajWz = new System.Windows.Forms.Label();
            this.cbFilia = new System.Windows.Forms.ComboBox();
            this.lbFilia = new System.Windows.Forms.Label();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.cbWaluta = new System.Windows.Forms.ComboBox();
            this.lbWaluta = new System.Windows.Forms.Label();
            this.edRegion = new System.Windows.Forms.TextBox();
            this.edPin = new System.Windows.Forms.TextBox();
            this.lbPin = new System.Windows.Forms.Label();
            this.lbRegion = new System.Windows.Forms.Label();
            this.edFiks = new System.Windows.Forms.TextBox();
            this.lbFiks = new System.Windows.Forms.Label();
            this.lbFaktor = new System.Windows.Forms.Label();
            this.cbFaktor = new System.Windows.Forms.ComboBox();
            this.lbObsluga = new System.Windows.Forms.Label();
            this.cbObsluga = new System.Windows.Forms.ComboBox();
            this.edMotonet = new System.Windows.Forms.TextBox();
            this.cmMotonet = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiWyznaczMotonet = new System.Windows.Forms.ToolStripMenuItem();
            this.lbMotonet = new System.Windows.Forms.Label();
            this.pageFaktura = new System.Windows.Forms.TabPage();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.chbTP = new System.Windows.Forms.CheckBox();
            this.chbEE = new System.Windows.Forms.CheckBox();
            this.edSkontoInternet = new System.Windows.Forms.TextBox();
            this.lbSkontoInternet = new System.Windows.Forms.Label();
            this.edSkontoGotowka = new System.Windows.Forms.TextBox();
            this.lbSkontoGotowka = new System.Windows.Forms.Label();
            this.edSkonto = new System.Windows.Forms.TextBox();
            this.lbSkonto = new System.Windows.Forms.Label();
            this.gbPlatnosci = new System.Windows.Forms.GroupBox();
            this.chBlokadaSposobuPlat = new System.Windows.Forms.CheckBox();
            this.chTylkoNatychmSposPlat = new System.Windows.Forms.CheckBox();
            this.edPlatnoscDzien = new System.Windows.Forms.NumericUpDown();
            this.edPlatnoscMiesiac = new System.Windows.Forms.NumericUpDown();
            this.lbPlatnoscDzien = new System.Windows.Forms.Label();
            this.lbPlatnoscMiesiac = new System.Windows.Forms.Label();
            this.rbPlatnoscData = new System.Windows.Forms.RadioButton();
            this.lbFDni = new System.Windows.Forms.Label();
            this.edPlatnoscDni = new System.Windows.Forms.NumericUpDown();
            this.rbPlatnoscDni = new System.Windows.Forms.RadioButton();
            this.cbSposobPlatnosci = new System.Windows.Forms.ComboBox();
            this.lbSposobPlatnosci = new System.Windows.Forms.Label();
            this.gbFirma = new System.Windows.Forms.GroupBox();
            this.lblNameLengthInvoice = new System.Windows.Forms.Label();
            this.lbNumerKonta = new System.Windows.Forms.Label();
            this.edNumerKonta = new System.Windows.Forms.TextBox();
            this.cbPosiadanieDokumentow = new System.Windows.Forms.CheckBox();
            this.edNIP = new System.Windows.Forms.TextBox();
            this.lbFNazwa = new System.Windows.Forms.Label();
            this.edFNazwa = new System.Windows.Forms.TextBox();
            this.lbNIP = new System.Windows.Forms.Label();
            this.lbREGON = new System.Windows.Forms.Label();
            this.edRegon = new System.Windows.Forms.TextBox();
            this.cbUwagiNaFakturze = new System.Windows.Forms.CheckBox();
            this.lbFUwagi = new System.Windows.Forms.Label();
            this.edFUwagi = new System.Windows.Forms.TextBox();
            this.gbFAdres = new System.Windows.Forms.GroupBox();
            this.cmbFCountry = new System.Windows.Forms.ComboBox();
            this.edFKod = new System.Windows.Forms.TextBox();
            this.lbFKod = new System.Windows.Forms.Label();
            this.lbFPanstwo = new System.Windows.Forms.Label();
            this.edFUlica = new System.Windows.Forms.TextBox();
            this.lbFUlica = new System.Windows.Forms.Label();
            this.edFMiejscowosc = new System.Windows.Forms.TextBox();
            this.lbFMiejscowosc = new System.Windows.Forms.Label();
            this.pageBlokada = new System.Windows.Forms.TabPage();
            this.btWierzWz = new System.Windows.Forms.Button();
            this.btWierz = new System.Windows.Forms.Button();
            this.panel1 = new System.Windows.Forms.Panel();
            this.cbOdbGotowka = new System.Windows.Forms.CheckBox();
            this.edMinLogistyczne = new System.Windows.Forms.NumericUpDown();
            this.lbWalutaMinLogistyczne = new System.Windows.Forms.Label();
            this.lbMinLogistyczne = new System.Windows.Forms.Label();
            this.edBlokadaWZDni = new System.Windows.Forms.NumericUpDown();
            this.lbDniWZ = new System.Windows.Forms.Label();
            this.lbDopuszczalnePrzeterminowanieWZ = new System.Windows.Forms.Label();
            this.edBlokadaDni = new System.Windows.Forms.NumericUpDown();
            this.edBlokadaKwota = new System.Windows.Forms.NumericUpDown();
            this.lbBlokadaKlienta = new System.Windows.Forms.Label();
            this.lbNiepotwierdzone = new System.Windows.Forms.Label();
            this.lbAktualneNiepotwierdzone = new System.Windows.Forms.Label();
            this.gbBlokadaParametry = new System.Windows.Forms.GroupBox();
            this.cbBlokadaNIP = new System.Windows.Forms.CheckBox();
            this.cbWZWierzytelnosc = new System.Windows.Forms.CheckBox();
            this.lbNiesplacona = new System.Windows.Forms.Label();
            this.lbPrzeterminowanie = new System.Windows.Forms.Label();
            this.lbAktPLN = new System.Windows.Forms.Label();
            this.lbAktualnaKwota = new System.Windows.Forms.Label();
            this.lbAktDni = new System.Windows.Forms.Label();
            this.lbAktualnePrzeterminowanie = new System.Windows.Forms.Label();
            this.gbOdblokowanie = new System.Windows.Forms.GroupBox();
            this.edOCDataDo = new System.Windows.Forms.DateTimePicker();
            this.rbOCTerminowe = new System.Windows.Forms.RadioButton();
            this.rbOCJednodniowe = new System.Windows.Forms.RadioButton();
            this.rbOCBrak = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.lbDopuszczalnaKwota = new System.Windows.Forms.Label();
            this.lbDni = new System.Windows.Forms.Label();
            this.lbDopuszczalnePrzeterminowanie = new System.Windows.Forms.Label();
            this.gbRodzajBlokady = new System.Windows.Forms.GroupBox();
            this.rbRBUstawienia = new System.Windows.Forms.RadioButton();
            this.rbRBZablokowany = new System.Windows.Forms.RadioButton();
            this.rbRBOdblokowany = new System.Windows.Forms.RadioButton();
            this.pageRabaty = new System.Windows.Forms.TabPage();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btEdytujRabat = new System.Windows.Forms.ToolStripButton();
            this.btUsunIndRabaty = new System.Windows.Forms.ToolStripButton();
            this.btImportRabat = new System.Windows.Forms.ToolStripButton();
            this.btEksportRabat = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btZapiszRabaty = new System.Windows.Forms.ToolStripButton();
            this.lbProfilRabatowy = new System.Windows.Forms.Label();
            this.cbProfilRabat = new System.Windows.Forms.ComboBox();
            this.filterTextBox1 = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.tvRabaty = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiEdytujRabat = new System.Windows.Forms.ToolStripMenuItem();
            this.pageDostawy = new System.Windows.Forms.TabPage();
            this.btWczytajDostaweZSzablonu = new System.Windows.Forms.Button();
            this.chOdbiorOsobisty = new System.Windows.Forms.CheckBox();
            this.edPriorytet = new System.Windows.Forms.TextBox();
            this.lbPriorytet = new System.Windows.Forms.Label();
            this.gbAdresDostawy = new System.Windows.Forms.GroupBox();
            this.cmbDCountry = new System.Windows.Forms.ComboBox();
            this.edDKod = new System.Windows.Forms.TextBox();
            this.lbDNazwa = new System.Windows.Forms.Label();
            this.lbDKod = new System.Windows.Forms.Label();
            this.edDNazwa = new System.Windows.Forms.TextBox();
            this.lbDPanstwo = new System.Windows.Forms.Label();
            this.lbDMiejscowosc = new System.Windows.Forms.Label();
            this.edDUlica = new System.Windows.Forms.TextBox();
            this.edDMiejscowosc = new System.Windows.Forms.TextBox();
            this.lbDUlica = new System.Windows.Forms.Label();
            this.btUsunDostawe = new System.Windows.Forms.Button();
            this.btAnulujDostawe = new System.Windows.Forms.Button();
            this.edDostawaKoment = new System.Windows.Forms.TextBox();
            this.lbKomentarzOpis = new System.Windows.Forms.Label();
            this.btZapiszDostawe = new System.Windows.Forms.Button();
            this.lbTrasaOpis = new System.Windows.Forms.Label();
            this.cbTrasa = new System.Windows.Forms.ComboBox();
            this.lbDostawaOpis = new System.Windows.Forms.Label();
            this.cbDostawa = new System.Windows.Forms.ComboBox();
            this.btEdytujDostawe = new System.Windows.Forms.Button();
            this.btNowaDostawa = new System.Windows.Forms.Button();
            this.kLinia3 = new SelroTro.Komponenty.kLinia();
            this.kLinia2 = new SelroTro.Komponenty.kLinia();
            this.tvDostawy = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.pageZamOnline = new System.Windows.Forms.TabPage();
            this.gbExternalService = new System.Windows.Forms.GroupBox();
            this.tbExternalServiceConfirm = new System.Windows.Forms.TextBox();
            this.tbExternalServiceUpdate = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.tbExternalServiceToken = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.tbExternalServiceBasic = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.gbKomisNumery = new System.Windows.Forms.GroupBox();
            this.edKomisPin = new System.Windows.Forms.TextBox();
            this.lbKomisPinOpis = new System.Windows.Forms.Label();
            this.edKomisFiks = new System.Windows.Forms.TextBox();
            this.lbKomisFiksOpis = new System.Windows.Forms.Label();
            this.edKomisMotonet = new System.Windows.Forms.TextBox();
            this.lbKomisMotonetOpis = new System.Windows.Forms.Label();
            this.gbDostawcaParametry = new System.Windows.Forms.GroupBox();
            this.chbSprawdzStanCene = new System.Windows.Forms.CheckBox();
            this.cbGP = new System.Windows.Forms.CheckBox();
            this.cbMPF = new System.Windows.Forms.CheckBox();
            this.chbPobierzDokumenty = new System.Windows.Forms.CheckBox();
            this.gbDostawcaNumery = new System.Windows.Forms.GroupBox();
            this.btGlownyNumer = new System.Windows.Forms.Button();
            this.btUsunNumer = new System.Windows.Forms.Button();
            this.btEdytujNumer = new System.Windows.Forms.Button();
            this.btDodajNumer = new System.Windows.Forms.Button();
            this.tvNumery = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.gbDostawcaAdresy = new System.Windows.Forms.GroupBox();
            this.edDostawcaWS2 = new System.Windows.Forms.TextBox();
            this.edDostawcaWS1 = new System.Windows.Forms.TextBox();
            this.lbDostawcaWS2 = new System.Windows.Forms.Label();
            this.lbDostawcaWS1 = new System.Windows.Forms.Label();
            this.pageHistoria = new System.Windows.Forms.TabPage();
            this.btUsun = new System.Windows.Forms.Button();
            this.tvHistoria = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.pageNumeryPesel = new System.Windows.Forms.TabPage();
            this.lbNazwisko = new System.Windows.Forms.Label();
            this.edPeselNazwisko = new System.Windows.Forms.TextBox();
            this.lbImie = new System.Windows.Forms.Label();
            this.edPeselImie = new System.Windows.Forms.TextBox();
            this.lbNumerPesel = new System.Windows.Forms.Label();
            this.edPesel = new System.Windows.Forms.TextBox();
            this.btAnulujPesel = new System.Windows.Forms.Button();
            this.btZapiszPesel = new System.Windows.Forms.Button();
            this.btUsunPesel = new System.Windows.Forms.Button();
            this.btEdytujPesel = new System.Windows.Forms.Button();
            this.btDodajPesel = new System.Windows.Forms.Button();
            this.kLinia5 = new SelroTro.Komponenty.kLinia();
            this.lvNumeryPesel = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.pageOdbiorca = new System.Windows.Forms.TabPage();
            this.gbxOdbiorcaDane = new System.Windows.Forms.GroupBox();
            this.edOdbiorcaInnyNumer = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.edOdbiorcaIDKsef = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.edOdbiorcaNip = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cbJST = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.edOdbiorcaNazwa = new System.Windows.Forms.TextBox();
            this.edOdbiorcaKodPocztowy = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.edOdbiorcaUlicaNr = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.edOdbiorcaMiejscowosc = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.additionalInformationPage = new System.Windows.Forms.TabPage();
            this.additionalInformationTextBox = new System.Windows.Forms.RichTextBox();
            this.attributesPage = new System.Windows.Forms.TabPage();
            this.btRemoveAttribute = new System.Windows.Forms.Button();
            this.btAddAttribute = new System.Windows.Forms.Button();
            this.contractorAttributesListView = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.allAttributesListView = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.btHistoria = new System.Windows.Forms.Button();
            this.bwWierzyt = new System.ComponentModel.BackgroundWorker();
            this.cmSchowek = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiKopiuj = new System.Windows.Forms.ToolStripMenuItem();
            this.panel2 = new System.Windows.Forms.Panel();
            this.edKosztTrans = new System.Windows.Forms.NumericUpDown();
            this.label18 = new System.Windows.Forms.Label();
            this.tcKontrahent.SuspendLayout();
            this.pageOgolne.SuspendLayout();
            this.gbMotoProfit.SuspendLayout();
            this.gbColorPicker.SuspendLayout();
            this.gbRodzaj.SuspendLayout();
            this.gbDanePodstawowe.SuspendLayout();
            this.gbKontakt.SuspendLayout();
            this.gbAdres.SuspendLayout();
            this.pageObsluga.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.gbDomyslnieFAPG.SuspendLayout();
            this.gbDomyslnyDokument.SuspendLayout();
            this.gbUjemnyRabat.SuspendLayout();
            this.gbObslugaPodstawowa.SuspendLayout();
            this.cmMotonet.SuspendLayout();
            this.pageFaktura.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.gbPlatnosci.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscDzien)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscMiesiac)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscDni)).BeginInit();
            this.gbFirma.SuspendLayout();
            this.gbFAdres.SuspendLayout();
            this.pageBlokada.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMinLogistyczne)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaWZDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaDni)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaKwota)).BeginInit();
            this.gbBlokadaParametry.SuspendLayout();
            this.gbOdblokowanie.SuspendLayout();
            this.gbRodzajBlokady.SuspendLayout();
            this.pageRabaty.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.contextMenuStrip1.SuspendLayout();
            this.pageDostawy.SuspendLayout();
            this.gbAdresDostawy.SuspendLayout();
            this.pageZamOnline.SuspendLayout();
            this.gbExternalService.SuspendLayout();
            this.gbKomisNumery.SuspendLayout();
            this.gbDostawcaParametry.SuspendLayout();
            this.gbDostawcaNumery.SuspendLayout();
            this.gbDostawcaAdresy.SuspendLayout();
            this.pageHistoria.SuspendLayout();
            this.pageNumeryPesel.SuspendLayout();
            this.pageOdbiorca.SuspendLayout();
            this.gbxOdbiorcaDane.SuspendLayout();
            this.additionalInformationPage.SuspendLayout();
            this.attributesPage.SuspendLayout();
            this.cmSchowek.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edKosztTrans)).BeginInit();
            this.SuspendLayout();
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(734, 7);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 24);
            this.btAnuluj.TabIndex = 2;
            this.btAnuluj.Text = "Anuluj";
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btZapisz
            // 
            this.btZapisz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btZapisz.Location = new System.Drawing.Point(652, 7);
            this.btZapisz.Name = "btZapisz";
            this.btZapisz.Size = new System.Drawing.Size(75, 24);
            this.btZapisz.TabIndex = 1;
            this.btZapisz.Text = "Zapisz";
            this.btZapisz.UseVisualStyleBackColor = true;
            this.btZapisz.Click += new System.EventHandler(this.btZapisz_Click);
            // 
            // tcKontrahent
            // 
            this.tcKontrahent.Controls.Add(this.pageOgolne);
            this.tcKontrahent.Controls.Add(this.pageObsluga);
            this.tcKontrahent.Controls.Add(this.pageFaktura);
            this.tcKontrahent.Controls.Add(this.pageBlokada);
            this.tcKontrahent.Controls.Add(this.pageRabaty);
            this.tcKontrahent.Controls.Add(this.pageDostawy);
            this.tcKontrahent.Controls.Add(this.pageZamOnline);
            this.tcKontrahent.Controls.Add(this.pageHistoria);
            this.tcKontrahent.Controls.Add(this.pageNumeryPesel);
            this.tcKontrahent.Controls.Add(this.pageOdbiorca);
            this.tcKontrahent.Controls.Add(this.additionalInformationPage);
            this.tcKontrahent.Controls.Add(this.attributesPage);
            this.tcKontrahent.Dock = System.Windows.Forms.DockStyle.Top;
            this.tcKontrahent.Location = new System.Drawing.Point(0, 0);
            this.tcKontrahent.Margin = new System.Windows.Forms.Padding(3, 3, 3, 44);
            this.tcKontrahent.Name = "tcKontrahent";
            this.tcKontrahent.SelectedIndex = 0;
            this.tcKontrahent.Size = new System.Drawing.Size(834, 589);
            this.tcKontrahent.TabIndex = 0;
            this.tcKontrahent.SelectedIndexChanged += new System.EventHandler(this.tcKontrahent_SelectedIndexChanged);
            // 
            // pageOgolne
            // 
            this.pageOgolne.Controls.Add(this.gbMotoProfit);
            this.pageOgolne.Controls.Add(this.gbColorPicker);
            this.pageOgolne.Controls.Add(this.gbRodzaj);
            this.pageOgolne.Controls.Add(this.gbDanePodstawowe);
            this.pageOgolne.Controls.Add(this.cbUwagiNaWZ);
            this.pageOgolne.Controls.Add(this.lbUwagi);
            this.pageOgolne.Controls.Add(this.edUwagi);
            this.pageOgolne.Controls.Add(this.gbKontakt);
            this.pageOgolne.Controls.Add(this.gbAdres);
            this.pageOgolne.Location = new System.Drawing.Point(4, 22);
            this.pageOgolne.Name = "pageOgolne";
            this.pageOgolne.Padding = new System.Windows.Forms.Padding(3);
            this.pageOgolne.Size = new System.Drawing.Size(826, 563);
            this.pageOgolne.TabIndex = 0;
            this.pageOgolne.Text = "Ogólne";
            this.pageOgolne.UseVisualStyleBackColor = true;
            // 
            // gbMotoProfit
            // 
            this.gbMotoProfit.Controls.Add(this.rTbMotoProfitMnoznik);
            this.gbMotoProfit.Controls.Add(this.rTbMotoProfitSegment);
            this.gbMotoProfit.Controls.Add(this.lbMotoProfitMnoznik);
            this.gbMotoProfit.Controls.Add(this.lbMotoProfitSegment);
            this.gbMotoProfit.Location = new System.Drawing.Point(149, 491);
            this.gbMotoProfit.Name = "gbMotoProfit";
            this.gbMotoProfit.Size = new System.Drawing.Size(212, 63);
            this.gbMotoProfit.TabIndex = 52;
            this.gbMotoProfit.TabStop = false;
            this.gbMotoProfit.Text = "MotoProfit";
            // 
            // rTbMotoProfitMnoznik
            // 
            this.rTbMotoProfitMnoznik.Enabled = false;
            this.rTbMotoProfitMnoznik.Location = new System.Drawing.Point(65, 40);
            this.rTbMotoProfitMnoznik.Name = "rTbMotoProfitMnoznik";
            this.rTbMotoProfitMnoznik.Size = new System.Drawing.Size(134, 20);
            this.rTbMotoProfitMnoznik.TabIndex = 3;
            this.rTbMotoProfitMnoznik.Text = "";
            // 
            // rTbMotoProfitSegment
            // 
            this.rTbMotoProfitSegment.Enabled = false;
            this.rTbMotoProfitSegment.Location = new System.Drawing.Point(65, 17);
            this.rTbMotoProfitSegment.Name = "rTbMotoProfitSegment";
            this.rTbMotoProfitSegment.Size = new System.Drawing.Size(134, 20);
            this.rTbMotoProfitSegment.TabIndex = 2;
            this.rTbMotoProfitSegment.Text = "";
            // 
            // lbMotoProfitMnoznik
            // 
            this.lbMotoProfitMnoznik.AutoSize = true;
            this.lbMotoProfitMnoznik.Location = new System.Drawing.Point(10, 40);
            this.lbMotoProfitMnoznik.Name = "lbMotoProfitMnoznik";
            this.lbMotoProfitMnoznik.Size = new System.Drawing.Size(47, 13);
            this.lbMotoProfitMnoznik.TabIndex = 1;
            this.lbMotoProfitMnoznik.Text = "Mnożnik";
            // 
            // lbMotoProfitSegment
            // 
            this.lbMotoProfitSegment.AutoSize = true;
            this.lbMotoProfitSegment.Location = new System.Drawing.Point(10, 20);
            this.lbMotoProfitSegment.Name = "lbMotoProfitSegment";
            this.lbMotoProfitSegment.Size = new System.Drawing.Size(49, 13);
            this.lbMotoProfitSegment.TabIndex = 0;
            this.lbMotoProfitSegment.Text = "Segment";
            // 
            // gbColorPicker
            // 
            this.gbColorPicker.Controls.Add(this.ucContractorColor);
            this.gbColorPicker.Location = new System.Drawing.Point(149, 420);
            this.gbColorPicker.Name = "gbColorPicker";
            this.gbColorPicker.Size = new System.Drawing.Size(212, 72);
            this.gbColorPicker.TabIndex = 51;
            this.gbColorPicker.TabStop = false;
            this.gbColorPicker.Text = "Oznaczenie kolorem";
            // 
            // ucContractorColor
            // 
            this.ucContractorColor.ComboBoxSize = new System.Drawing.Size(121, 23);
            this.ucContractorColor.Location = new System.Drawing.Point(65, 25);
            this.ucContractorColor.MaximumSize = new System.Drawing.Size(121, 23);
            this.ucContractorColor.MinimumSize = new System.Drawing.Size(121, 23);
            this.ucContractorColor.Name = "ucContractorColor";
            this.ucContractorColor.Size = new System.Drawing.Size(121, 23);
            this.ucContractorColor.TabIndex = 0;
            // 
            // gbRodzaj
            // 
            this.gbRodzaj.Controls.Add(this.rbNieunijny);
            this.gbRodzaj.Controls.Add(this.rbUnijny);
            this.gbRodzaj.Controls.Add(this.rbKrajowy);
            this.gbRodzaj.Location = new System.Drawing.Point(12, 420);
            this.gbRodzaj.Name = "gbRodzaj";
            this.gbRodzaj.Size = new System.Drawing.Size(131, 134);
            this.gbRodzaj.TabIndex = 9;
            this.gbRodzaj.TabStop = false;
            this.gbRodzaj.Text = "Rodzaj kontrahenta";
            // 
            // rbNieunijny
            // 
            this.rbNieunijny.AutoSize = true;
            this.rbNieunijny.Location = new System.Drawing.Point(14, 83);
            this.rbNieunijny.Name = "rbNieunijny";
            this.rbNieunijny.Size = new System.Drawing.Size(66, 17);
            this.rbNieunijny.TabIndex = 2;
            this.rbNieunijny.TabStop = true;
            this.rbNieunijny.Text = "nieunijny";
            this.rbNieunijny.UseVisualStyleBackColor = true;
            // 
            // rbUnijny
            // 
            this.rbUnijny.AutoSize = true;
            this.rbUnijny.Location = new System.Drawing.Point(14, 60);
            this.rbUnijny.Name = "rbUnijny";
            this.rbUnijny.Size = new System.Drawing.Size(52, 17);
            this.rbUnijny.TabIndex = 1;
            this.rbUnijny.TabStop = true;
            this.rbUnijny.Text = "unijny";
            this.rbUnijny.UseVisualStyleBackColor = true;
            // 
            // rbKrajowy
            // 
            this.rbKrajowy.AutoSize = true;
            this.rbKrajowy.Checked = true;
            this.rbKrajowy.Location = new System.Drawing.Point(14, 37);
            this.rbKrajowy.Name = "rbKrajowy";
            this.rbKrajowy.Size = new System.Drawing.Size(61, 17);
            this.rbKrajowy.TabIndex = 0;
            this.rbKrajowy.TabStop = true;
            this.rbKrajowy.Text = "krajowy";
            this.rbKrajowy.UseVisualStyleBackColor = true;
            // 
            // gbDanePodstawowe
            // 
            this.gbDanePodstawowe.Controls.Add(this.edCentrala);
            this.gbDanePodstawowe.Controls.Add(this.chCentrala);
            this.gbDanePodstawowe.Controls.Add(this.btWybierzCentrale);
            this.gbDanePodstawowe.Controls.Add(this.lblNameLength);
            this.gbDanePodstawowe.Controls.Add(this.btPobierz);
            this.gbDanePodstawowe.Controls.Add(this.btEditNIP);
            this.gbDanePodstawowe.Controls.Add(this.label4);
            this.gbDanePodstawowe.Controls.Add(this.nipTextBox);
            this.gbDanePodstawowe.Controls.Add(this.chWarsztat);
            this.gbDanePodstawowe.Controls.Add(this.cbMotoProfit);
            this.gbDanePodstawowe.Controls.Add(this.chbNieIstnieje);
            this.gbDanePodstawowe.Controls.Add(this.cbFiliaGlowna);
            this.gbDanePodstawowe.Controls.Add(this.cbStatusSpolki);
            this.gbDanePodstawowe.Controls.Add(this.lbStatusSpolki);
            this.gbDanePodstawowe.Controls.Add(this.lbUtworzyl);
            this.gbDanePodstawowe.Controls.Add(this.chBDostawcaOnLine);
            this.gbDanePodstawowe.Controls.Add(this.chBOdbiorca);
            this.gbDanePodstawowe.Controls.Add(this.chBDostawca);
            this.gbDanePodstawowe.Controls.Add(this.lbDataUtworzenia);
            this.gbDanePodstawowe.Controls.Add(this.cbAktywny);
            this.gbDanePodstawowe.Controls.Add(this.edSkrot);
            this.gbDanePodstawowe.Controls.Add(this.lbNazwa);
            this.gbDanePodstawowe.Controls.Add(this.edNazwa);
            this.gbDanePodstawowe.Controls.Add(this.lbSkrot);
            this.gbDanePodstawowe.Controls.Add(this.label2);
            this.gbDanePodstawowe.Location = new System.Drawing.Point(12, 13);
            this.gbDanePodstawowe.Name = "gbDanePodstawowe";
            this.gbDanePodstawowe.Size = new System.Drawing.Size(751, 124);
            this.gbDanePodstawowe.TabIndex = 0;
            this.gbDanePodstawowe.TabStop = false;
            this.gbDanePodstawowe.Text = " Dane podstawowe ";
            // 
            // edCentrala
            // 
            this.edCentrala.Enabled = false;
            this.edCentrala.Location = new System.Drawing.Point(605, 78);
            this.edCentrala.MaxLength = 25;
            this.edCentrala.Name = "edCentrala";
            this.edCentrala.Size = new System.Drawing.Size(132, 20);
            this.edCentrala.TabIndex = 49;
            // 
            // chCentrala
            // 
            this.chCentrala.AutoSize = true;
            this.chCentrala.Checked = true;
            this.chCentrala.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chCentrala.Enabled = false;
            this.chCentrala.Location = new System.Drawing.Point(655, 101);
            this.chCentrala.Name = "chCentrala";
            this.chCentrala.Size = new System.Drawing.Size(65, 17);
            this.chCentrala.TabIndex = 48;
            this.chCentrala.Text = "Centrala";
            this.chCentrala.UseVisualStyleBackColor = true;
            this.chCentrala.CheckedChanged += new System.EventHandler(this.chCentrala_CheckedChanged);
            // 
            // btWybierzCentrale
            // 
            this.btWybierzCentrale.Location = new System.Drawing.Point(605, 48);
            this.btWybierzCentrale.Name = "btWybierzCentrale";
            this.btWybierzCentrale.Size = new System.Drawing.Size(132, 23);
            this.btWybierzCentrale.TabIndex = 47;
            this.btWybierzCentrale.Text = "Wybierz centralę";
            this.btWybierzCentrale.UseVisualStyleBackColor = true;
            this.btWybierzCentrale.Click += new System.EventHandler(this.btWybierzCentrale_Click);
            // 
            // lblNameLength
            // 
            this.lblNameLength.AutoSize = true;
            this.lblNameLength.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNameLength.Location = new System.Drawing.Point(506, 82);
            this.lblNameLength.Name = "lblNameLength";
            this.lblNameLength.Size = new System.Drawing.Size(73, 13);
            this.lblNameLength.TabIndex = 46;
            this.lblNameLength.Text = "0/120 znaków";
            // 
            // btPobierz
            // 
            this.btPobierz.Location = new System.Drawing.Point(256, 23);
            this.btPobierz.Name = "btPobierz";
            this.btPobierz.Size = new System.Drawing.Size(57, 23);
            this.btPobierz.TabIndex = 44;
            this.btPobierz.Text = "Pobierz";
            this.btPobierz.UseVisualStyleBackColor = true;
            this.btPobierz.Click += new System.EventHandler(this.btPobierz_Click);
            // 
            // btEditNIP
            // 
            this.btEditNIP.BackColor = System.Drawing.Color.Transparent;
            this.btEditNIP.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btEditNIP.BackgroundImage")));
            this.btEditNIP.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.btEditNIP.FlatAppearance.BorderSize = 0;
            this.btEditNIP.Location = new System.Drawing.Point(227, 23);
            this.btEditNIP.Name = "btEditNIP";
            this.btEditNIP.Size = new System.Drawing.Size(23, 22);
            this.btEditNIP.TabIndex = 45;
            this.btEditNIP.UseVisualStyleBackColor = false;
            this.btEditNIP.Click += new System.EventHandler(this.btEditNIP_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 28);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(28, 13);
            this.label4.TabIndex = 43;
            this.label4.Text = "NIP:";
            // 
            // nipTextBox
            // 
            this.nipTextBox.Location = new System.Drawing.Point(105, 24);
            this.nipTextBox.Name = "nipTextBox";
            this.nipTextBox.Size = new System.Drawing.Size(145, 20);
            this.nipTextBox.TabIndex = 0;
            this.nipTextBox.Leave += new System.EventHandler(this.nipTextBox_Leave);
            // 
            // chWarsztat
            // 
            this.chWarsztat.AutoSize = true;
            this.chWarsztat.Location = new System.Drawing.Point(590, 101);
            this.chWarsztat.Name = "chWarsztat";
            this.chWarsztat.Size = new System.Drawing.Size(68, 17);
            this.chWarsztat.TabIndex = 41;
            this.chWarsztat.Text = "Warsztat";
            this.chWarsztat.UseVisualStyleBackColor = true;
            this.chWarsztat.CheckedChanged += new System.EventHandler(this.chWarsztat_CheckedChanged);
            // 
            // cbMotoProfit
            // 
            this.cbMotoProfit.AutoSize = true;
            this.cbMotoProfit.Location = new System.Drawing.Point(493, 101);
            this.cbMotoProfit.Name = "cbMotoProfit";
            this.cbMotoProfit.Size = new System.Drawing.Size(74, 17);
            this.cbMotoProfit.TabIndex = 40;
            this.cbMotoProfit.Text = "MotoProfit";
            this.cbMotoProfit.UseVisualStyleBackColor = true;
            // 
            // chbNieIstnieje
            // 
            this.chbNieIstnieje.AutoSize = true;
            this.chbNieIstnieje.Location = new System.Drawing.Point(8, 101);
            this.chbNieIstnieje.Name = "chbNieIstnieje";
            this.chbNieIstnieje.Size = new System.Drawing.Size(77, 17);
            this.chbNieIstnieje.TabIndex = 37;
            this.chbNieIstnieje.Text = "Nie istnieje";
            this.chbNieIstnieje.UseVisualStyleBackColor = true;
            // 
            // cbFiliaGlowna
            // 
            this.cbFiliaGlowna.AutoSize = true;
            this.cbFiliaGlowna.Checked = true;
            this.cbFiliaGlowna.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbFiliaGlowna.Location = new System.Drawing.Point(332, 49);
            this.cbFiliaGlowna.Name = "cbFiliaGlowna";
            this.cbFiliaGlowna.Size = new System.Drawing.Size(83, 17);
            this.cbFiliaGlowna.TabIndex = 36;
            this.cbFiliaGlowna.Text = "Filia główna";
            this.cbFiliaGlowna.UseVisualStyleBackColor = true;
            // 
            // cbStatusSpolki
            // 
            this.cbStatusSpolki.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbStatusSpolki.FormattingEnabled = true;
            this.cbStatusSpolki.Location = new System.Drawing.Point(442, 47);
            this.cbStatusSpolki.Name = "cbStatusSpolki";
            this.cbStatusSpolki.Size = new System.Drawing.Size(147, 21);
            this.cbStatusSpolki.TabIndex = 3;
            // 
            // lbStatusSpolki
            // 
            this.lbStatusSpolki.AutoSize = true;
            this.lbStatusSpolki.Location = new System.Drawing.Point(478, 25);
            this.lbStatusSpolki.Name = "lbStatusSpolki";
            this.lbStatusSpolki.Size = new System.Drawing.Size(69, 13);
            this.lbStatusSpolki.TabIndex = 34;
            this.lbStatusSpolki.Text = "Status spółki";
            // 
            // lbUtworzyl
            // 
            this.lbUtworzyl.Location = new System.Drawing.Point(456, 28);
            this.lbUtworzyl.Name = "lbUtworzyl";
            this.lbUtworzyl.Size = new System.Drawing.Size(272, 13);
            this.lbUtworzyl.TabIndex = 33;
            this.lbUtworzyl.Text = "utworzył:";
            this.lbUtworzyl.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // chBDostawcaOnLine
            // 
            this.chBDostawcaOnLine.AutoSize = true;
            this.chBDostawcaOnLine.Enabled = false;
            this.chBDostawcaOnLine.Location = new System.Drawing.Point(341, 101);
            this.chBDostawcaOnLine.Name = "chBDostawcaOnLine";
            this.chBDostawcaOnLine.Size = new System.Drawing.Size(131, 17);
            this.chBDostawcaOnLine.TabIndex = 6;
            this.chBDostawcaOnLine.Text = "Dostawca internetowy";
            this.chBDostawcaOnLine.UseVisualStyleBackColor = true;
            this.chBDostawcaOnLine.CheckedChanged += new System.EventHandler(this.chBDostawcaOnLine_CheckedChanged);
            // 
            // chBOdbiorca
            // 
            this.chBOdbiorca.AutoSize = true;
            this.chBOdbiorca.Checked = true;
            this.chBOdbiorca.CheckState = System.Windows.Forms.CheckState.Checked;
            this.chBOdbiorca.Location = new System.Drawing.Point(124, 101);
            this.chBOdbiorca.Name = "chBOdbiorca";
            this.chBOdbiorca.Size = new System.Drawing.Size(69, 17);
            this.chBOdbiorca.TabIndex = 4;
            this.chBOdbiorca.Text = "Odbiorca";
            this.chBOdbiorca.UseVisualStyleBackColor = true;
            this.chBOdbiorca.CheckedChanged += new System.EventHandler(this.chBOdbiorca_CheckedChanged);
            // 
            // chBDostawca
            // 
            this.chBDostawca.AutoSize = true;
            this.chBDostawca.Location = new System.Drawing.Point(239, 101);
            this.chBDostawca.Name = "chBDostawca";
            this.chBDostawca.Size = new System.Drawing.Size(74, 17);
            this.chBDostawca.TabIndex = 5;
            this.chBDostawca.Text = "Dostawca";
            this.chBDostawca.UseVisualStyleBackColor = true;
            this.chBDostawca.CheckedChanged += new System.EventHandler(this.chBDostawca_CheckedChanged);
            // 
            // lbDataUtworzenia
            // 
            this.lbDataUtworzenia.Location = new System.Drawing.Point(541, 12);
            this.lbDataUtworzenia.Name = "lbDataUtworzenia";
            this.lbDataUtworzenia.Size = new System.Drawing.Size(196, 13);
            this.lbDataUtworzenia.TabIndex = 10;
            this.lbDataUtworzenia.Text = "data utworzenia: 11.02.2009";
            this.lbDataUtworzenia.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // cbAktywny
            // 
            this.cbAktywny.AutoSize = true;
            this.cbAktywny.Checked = true;
            this.cbAktywny.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbAktywny.Location = new System.Drawing.Point(330, 23);
            this.cbAktywny.Name = "cbAktywny";
            this.cbAktywny.Size = new System.Drawing.Size(120, 17);
            this.cbAktywny.TabIndex = 1;
            this.cbAktywny.Text = "Kontrahent aktywny";
            this.cbAktywny.UseVisualStyleBackColor = true;
            // 
            // edSkrot
            // 
            this.edSkrot.Location = new System.Drawing.Point(105, 50);
            this.edSkrot.MaxLength = 25;
            this.edSkrot.Name = "edSkrot";
            this.edSkrot.Size = new System.Drawing.Size(145, 20);
            this.edSkrot.TabIndex = 1;
            this.edSkrot.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.edSkrot_KeyPress);
            // 
            // lbNazwa
            // 
            this.lbNazwa.AutoSize = true;
            this.lbNazwa.Location = new System.Drawing.Point(6, 78);
            this.lbNazwa.Name = "lbNazwa";
            this.lbNazwa.Size = new System.Drawing.Size(40, 13);
            this.lbNazwa.TabIndex = 0;
            this.lbNazwa.Text = "Nazwa";
            // 
            // edNazwa
            // 
            this.edNazwa.Location = new System.Drawing.Point(105, 75);
            this.edNazwa.MaxLength = 120;
            this.edNazwa.Multiline = true;
            this.edNazwa.Name = "edNazwa";
            this.edNazwa.Size = new System.Drawing.Size(398, 20);
            this.edNazwa.TabIndex = 2;
            this.edNazwa.TextChanged += new System.EventHandler(this.edNazwa_TextChanged);
            // 
            // lbSkrot
            // 
            this.lbSkrot.AutoSize = true;
            this.lbSkrot.Location = new System.Drawing.Point(5, 53);
            this.lbSkrot.Name = "lbSkrot";
            this.lbSkrot.Size = new System.Drawing.Size(65, 13);
            this.lbSkrot.TabIndex = 4;
            this.lbSkrot.Text = "Skrót nazwy";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.label2.Location = new System.Drawing.Point(329, 101);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(158, 17);
            this.label2.TabIndex = 30;
            this.label2.Text = "(                                   )";
            // 
            // cbUwagiNaWZ
            // 
            this.cbUwagiNaWZ.AutoSize = true;
            this.cbUwagiNaWZ.Location = new System.Drawing.Point(415, 460);
            this.cbUwagiNaWZ.Name = "cbUwagiNaWZ";
            this.cbUwagiNaWZ.Size = new System.Drawing.Size(156, 17);
            this.cbUwagiNaWZ.TabIndex = 11;
            this.cbUwagiNaWZ.Text = "Uwagi umieszczone na WZ";
            this.cbUwagiNaWZ.UseVisualStyleBackColor = true;
            // 
            // lbUwagi
            // 
            this.lbUwagi.AutoSize = true;
            this.lbUwagi.Location = new System.Drawing.Point(372, 360);
            this.lbUwagi.Name = "lbUwagi";
            this.lbUwagi.Size = new System.Drawing.Size(37, 13);
            this.lbUwagi.TabIndex = 12;
            this.lbUwagi.Text = "Uwagi";
            // 
            // edUwagi
            // 
            this.edUwagi.Location = new System.Drawing.Point(415, 359);
            this.edUwagi.MaxLength = 400;
            this.edUwagi.Multiline = true;
            this.edUwagi.Name = "edUwagi";
            this.edUwagi.Size = new System.Drawing.Size(348, 95);
            this.edUwagi.TabIndex = 10;
            this.edUwagi.Enter += new System.EventHandler(this.poleEdycyjne_Enter);
            this.edUwagi.Leave += new System.EventHandler(this.poleEdycyjne_Leave);
            // 
            // gbKontakt
            // 
            this.gbKontakt.Controls.Add(this.edEmail2);
            this.gbKontakt.Controls.Add(this.btKierunkowy);
            this.gbKontakt.Controls.Add(this.edFax);
            this.gbKontakt.Controls.Add(this.lbFax);
            this.gbKontakt.Controls.Add(this.edWWW);
            this.gbKontakt.Controls.Add(this.label3);
            this.gbKontakt.Controls.Add(this.lbEmail2);
            this.gbKontakt.Controls.Add(this.edEmail1);
            this.gbKontakt.Controls.Add(this.lbEmail1);
            this.gbKontakt.Controls.Add(this.edKierunkowy);
            this.gbKontakt.Controls.Add(this.lbKierunkowy);
            this.gbKontakt.Controls.Add(this.edTelefony);
            this.gbKontakt.Controls.Add(this.lbTelefony);
            this.gbKontakt.Location = new System.Drawing.Point(374, 143);
            this.gbKontakt.Name = "gbKontakt";
            this.gbKontakt.Size = new System.Drawing.Size(389, 203);
            this.gbKontakt.TabIndex = 8;
            this.gbKontakt.TabStop = false;
            this.gbKontakt.Text = " Kontakt ";
            // 
            // edEmail2
            // 
            this.edEmail2.Location = new System.Drawing.Point(97, 130);
            this.edEmail2.MaxLength = 250;
            this.edEmail2.Name = "edEmail2";
            this.edEmail2.Size = new System.Drawing.Size(278, 20);
            this.edEmail2.TabIndex = 5;
            // 
            // btKierunkowy
            // 
            this.btKierunkowy.Location = new System.Drawing.Point(179, 52);
            this.btKierunkowy.Name = "btKierunkowy";
            this.btKierunkowy.Size = new System.Drawing.Size(26, 23);
            this.btKierunkowy.TabIndex = 2;
            this.btKierunkowy.Text = "...";
            this.btKierunkowy.UseVisualStyleBackColor = true;
            this.btKierunkowy.Visible = false;
            // 
            // edFax
            // 
            this.edFax.Location = new System.Drawing.Point(97, 79);
            this.edFax.MaxLength = 40;
            this.edFax.Name = "edFax";
            this.edFax.Size = new System.Drawing.Size(278, 20);
            this.edFax.TabIndex = 3;
            // 
            // lbFax
            // 
            this.lbFax.AutoSize = true;
            this.lbFax.Location = new System.Drawing.Point(11, 82);
            this.lbFax.Name = "lbFax";
            this.lbFax.Size = new System.Drawing.Size(24, 13);
            this.lbFax.TabIndex = 17;
            this.lbFax.Text = "Fax";
            // 
            // edWWW
            // 
            this.edWWW.Location = new System.Drawing.Point(97, 157);
            this.edWWW.MaxLength = 250;
            this.edWWW.Name = "edWWW";
            this.edWWW.Size = new System.Drawing.Size(278, 20);
            this.edWWW.TabIndex = 6;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(11, 160);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(40, 13);
            this.label3.TabIndex = 14;
            this.label3.Text = "WWW";
            // 
            // lbEmail2
            // 
            this.lbEmail2.AutoSize = true;
            this.lbEmail2.Location = new System.Drawing.Point(11, 134);
            this.lbEmail2.Name = "lbEmail2";
            this.lbEmail2.Size = new System.Drawing.Size(44, 13);
            this.lbEmail2.TabIndex = 12;
            this.lbEmail2.Text = "E-mail 2";
            // 
            // edEmail1
            // 
            this.edEmail1.Location = new System.Drawing.Point(97, 105);
            this.edEmail1.MaxLength = 250;
            this.edEmail1.Name = "edEmail1";
            this.edEmail1.Size = new System.Drawing.Size(278, 20);
            this.edEmail1.TabIndex = 4;
            // 
            // lbEmail1
            // 
            this.lbEmail1.AutoSize = true;
            this.lbEmail1.Location = new System.Drawing.Point(11, 108);
            this.lbEmail1.Name = "lbEmail1";
            this.lbEmail1.Size = new System.Drawing.Size(44, 13);
            this.lbEmail1.TabIndex = 10;
            this.lbEmail1.Text = "E-mail 1";
            // 
            // edKierunkowy
            // 
            this.edKierunkowy.Location = new System.Drawing.Point(97, 54);
            this.edKierunkowy.MaxLength = 10;
            this.edKierunkowy.Name = "edKierunkowy";
            this.edKierunkowy.Size = new System.Drawing.Size(76, 20);
            this.edKierunkowy.TabIndex = 1;
            // 
            // lbKierunkowy
            // 
            this.lbKierunkowy.AutoSize = true;
            this.lbKierunkowy.Location = new System.Drawing.Point(11, 57);
            this.lbKierunkowy.Name = "lbKierunkowy";
            this.lbKierunkowy.Size = new System.Drawing.Size(62, 13);
            this.lbKierunkowy.TabIndex = 8;
            this.lbKierunkowy.Text = "Kierunkowy";
            // 
            // edTelefony
            // 
            this.edTelefony.Location = new System.Drawing.Point(97, 28);
            this.edTelefony.MaxLength = 100;
            this.edTelefony.Name = "edTelefony";
            this.edTelefony.Size = new System.Drawing.Size(278, 20);
            this.edTelefony.TabIndex = 0;
            // 
            // lbTelefony
            // 
            this.lbTelefony.AutoSize = true;
            this.lbTelefony.Location = new System.Drawing.Point(11, 31);
            this.lbTelefony.Name = "lbTelefony";
            this.lbTelefony.Size = new System.Drawing.Size(48, 13);
            this.lbTelefony.TabIndex = 6;
            this.lbTelefony.Text = "Telefony";
            // 
            // gbAdres
            // 
            this.gbAdres.Controls.Add(this.btOpenStreetMaps);
            this.gbAdres.Controls.Add(this.tbPosLng);
            this.gbAdres.Controls.Add(this.tbPosLat);
            this.gbAdres.Controls.Add(this.label14);
            this.gbAdres.Controls.Add(this.label13);
            this.gbAdres.Controls.Add(this.kLinia4);
            this.gbAdres.Controls.Add(this.chbTowarNaAdresDostawy);
            this.gbAdres.Controls.Add(this.edKod);
            this.gbAdres.Controls.Add(this.lbKod);
            this.gbAdres.Controls.Add(this.cbWoj);
            this.gbAdres.Controls.Add(this.cmbCountry);
            this.gbAdres.Controls.Add(this.lbPanstwo);
            this.gbAdres.Controls.Add(this.lbWoj);
            this.gbAdres.Controls.Add(this.edPowiat);
            this.gbAdres.Controls.Add(this.lbPowiat);
            this.gbAdres.Controls.Add(this.edUlica);
            this.gbAdres.Controls.Add(this.lbUlica);
            this.gbAdres.Controls.Add(this.edMiejscowosc);
            this.gbAdres.Controls.Add(this.lbMiejscowosc);
            this.gbAdres.Location = new System.Drawing.Point(12, 143);
            this.gbAdres.Name = "gbAdres";
            this.gbAdres.Size = new System.Drawing.Size(349, 271);
            this.gbAdres.TabIndex = 7;
            this.gbAdres.TabStop = false;
            this.gbAdres.Text = " Adres ";
            // 
            // btOpenStreetMaps
            // 
            this.btOpenStreetMaps.Location = new System.Drawing.Point(261, 183);
            this.btOpenStreetMaps.Name = "btOpenStreetMaps";
            this.btOpenStreetMaps.Size = new System.Drawing.Size(75, 45);
            this.btOpenStreetMaps.TabIndex = 57;
            this.btOpenStreetMaps.Text = "Lokalizacja na mapie";
            this.btOpenStreetMaps.UseVisualStyleBackColor = true;
            this.btOpenStreetMaps.Click += new System.EventHandler(this.btOpenStreetMaps_Click);
            // 
            // tbPosLng
            // 
            this.tbPosLng.Location = new System.Drawing.Point(137, 208);
            this.tbPosLng.Name = "tbPosLng";
            this.tbPosLng.Size = new System.Drawing.Size(118, 20);
            this.tbPosLng.TabIndex = 56;
            this.tbPosLng.TextChanged += new System.EventHandler(this.tbPosLng_TextChanged);
            this.tbPosLng.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPosLng_KeyPress);
            // 
            // tbPosLat
            // 
            this.tbPosLat.Location = new System.Drawing.Point(137, 183);
            this.tbPosLat.Name = "tbPosLat";
            this.tbPosLat.Size = new System.Drawing.Size(118, 20);
            this.tbPosLat.TabIndex = 55;
            this.tbPosLat.TextChanged += new System.EventHandler(this.tbPosLat_TextChanged);
            this.tbPosLat.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tbPosLat_KeyPress);
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(11, 208);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(112, 13);
            this.label14.TabIndex = 54;
            this.label14.Text = "Długość geograficzna";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(11, 185);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(121, 13);
            this.label13.TabIndex = 53;
            this.label13.Text = "Szerokość geograficzna";
            // 
            // kLinia4
            // 
            this.kLinia4.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia4.Location = new System.Drawing.Point(14, 235);
            this.kLinia4.Name = "kLinia4";
            this.kLinia4.Size = new System.Drawing.Size(326, 1);
            this.kLinia4.TabIndex = 19;
            this.kLinia4.TabStop = false;
            this.kLinia4.Text = "kLinia4";
            // 
            // chbTowarNaAdresDostawy
            // 
            this.chbTowarNaAdresDostawy.AutoSize = true;
            this.chbTowarNaAdresDostawy.Location = new System.Drawing.Point(147, 248);
            this.chbTowarNaAdresDostawy.Name = "chbTowarNaAdresDostawy";
            this.chbTowarNaAdresDostawy.Size = new System.Drawing.Size(189, 17);
            this.chbTowarNaAdresDostawy.TabIndex = 18;
            this.chbTowarNaAdresDostawy.Text = "Wysyłka towaru na adres dostawy";
            this.chbTowarNaAdresDostawy.UseVisualStyleBackColor = true;
            // 
            // edKod
            // 
            this.edKod.Location = new System.Drawing.Point(105, 79);
            this.edKod.MaxLength = 12;
            this.edKod.Name = "edKod";
            this.edKod.Size = new System.Drawing.Size(88, 20);
            this.edKod.TabIndex = 2;
            // 
            // lbKod
            // 
            this.lbKod.AutoSize = true;
            this.lbKod.Location = new System.Drawing.Point(11, 82);
            this.lbKod.Name = "lbKod";
            this.lbKod.Size = new System.Drawing.Size(74, 13);
            this.lbKod.TabIndex = 17;
            this.lbKod.Text = "Kod pocztowy";
            // 
            // cbWoj
            // 
            this.cbWoj.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbWoj.FormattingEnabled = true;
            this.cbWoj.Location = new System.Drawing.Point(105, 130);
            this.cbWoj.Name = "cbWoj";
            this.cbWoj.Size = new System.Drawing.Size(231, 21);
            this.cbWoj.TabIndex = 4;
            // 
            // cmbCountry
            // 
            this.cmbCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbCountry.FormattingEnabled = true;
            this.cmbCountry.Location = new System.Drawing.Point(105, 157);
            this.cmbCountry.Name = "cmbCountry";
            this.cmbCountry.Size = new System.Drawing.Size(231, 21);
            this.cmbCountry.TabIndex = 52;
            // 
            // lbPanstwo
            // 
            this.lbPanstwo.AutoSize = true;
            this.lbPanstwo.Location = new System.Drawing.Point(11, 160);
            this.lbPanstwo.Name = "lbPanstwo";
            this.lbPanstwo.Size = new System.Drawing.Size(48, 13);
            this.lbPanstwo.TabIndex = 14;
            this.lbPanstwo.Text = "Państwo";
            // 
            // lbWoj
            // 
            this.lbWoj.AutoSize = true;
            this.lbWoj.Location = new System.Drawing.Point(11, 134);
            this.lbWoj.Name = "lbWoj";
            this.lbWoj.Size = new System.Drawing.Size(74, 13);
            this.lbWoj.TabIndex = 12;
            this.lbWoj.Text = "Województwo";
            // 
            // edPowiat
            // 
            this.edPowiat.Location = new System.Drawing.Point(105, 105);
            this.edPowiat.MaxLength = 28;
            this.edPowiat.Name = "edPowiat";
            this.edPowiat.Size = new System.Drawing.Size(231, 20);
            this.edPowiat.TabIndex = 3;
            // 
            // lbPowiat
            // 
            this.lbPowiat.AutoSize = true;
            this.lbPowiat.Location = new System.Drawing.Point(11, 108);
            this.lbPowiat.Name = "lbPowiat";
            this.lbPowiat.Size = new System.Drawing.Size(39, 13);
            this.lbPowiat.TabIndex = 10;
            this.lbPowiat.Text = "Powiat";
            // 
            // edUlica
            // 
            this.edUlica.Location = new System.Drawing.Point(105, 54);
            this.edUlica.MaxLength = 40;
            this.edUlica.Name = "edUlica";
            this.edUlica.Size = new System.Drawing.Size(231, 20);
            this.edUlica.TabIndex = 1;
            // 
            // lbUlica
            // 
            this.lbUlica.AutoSize = true;
            this.lbUlica.Location = new System.Drawing.Point(11, 57);
            this.lbUlica.Name = "lbUlica";
            this.lbUlica.Size = new System.Drawing.Size(43, 13);
            this.lbUlica.TabIndex = 8;
            this.lbUlica.Text = "Ulica nr";
            // 
            // edMiejscowosc
            // 
            this.edMiejscowosc.Location = new System.Drawing.Point(105, 28);
            this.edMiejscowosc.MaxLength = 28;
            this.edMiejscowosc.Name = "edMiejscowosc";
            this.edMiejscowosc.Size = new System.Drawing.Size(231, 20);
            this.edMiejscowosc.TabIndex = 0;
            // 
            // lbMiejscowosc
            // 
            this.lbMiejscowosc.AutoSize = true;
            this.lbMiejscowosc.Location = new System.Drawing.Point(11, 31);
            this.lbMiejscowosc.Name = "lbMiejscowosc";
            this.lbMiejscowosc.Size = new System.Drawing.Size(68, 13);
            this.lbMiejscowosc.TabIndex = 6;
            this.lbMiejscowosc.Text = "Miejscowość";
            // 
            // pageObsluga
            // 
            this.pageObsluga.Controls.Add(this.groupBox1);
            this.pageObsluga.Controls.Add(this.gbDomyslnieFAPG);
            this.pageObsluga.Controls.Add(this.gbDomyslnyDokument);
            this.pageObsluga.Controls.Add(this.gbUjemnyRabat);
            this.pageObsluga.Controls.Add(this.gbObslugaPodstawowa);
            this.pageObsluga.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.pageObsluga.Location = new System.Drawing.Point(4, 22);
            this.pageObsluga.Name = "pageObsluga";
            this.pageObsluga.Padding = new System.Windows.Forms.Padding(3);
            this.pageObsluga.Size = new System.Drawing.Size(826, 563);
            this.pageObsluga.TabIndex = 1;
            this.pageObsluga.Text = "Obsługa";
            this.pageObsluga.UseVisualStyleBackColor = true;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.cbPriorytety);
            this.groupBox1.Location = new System.Drawing.Point(437, 380);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(329, 66);
            this.groupBox1.TabIndex = 28;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Priorytet Wz";
            // 
            // cbPriorytety
            // 
            this.cbPriorytety.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPriorytety.FormattingEnabled = true;
            this.cbPriorytety.Location = new System.Drawing.Point(31, 23);
            this.cbPriorytety.Name = "cbPriorytety";
            this.cbPriorytety.Size = new System.Drawing.Size(262, 21);
            this.cbPriorytety.TabIndex = 50;
            // 
            // gbDomyslnieFAPG
            // 
            this.gbDomyslnieFAPG.Controls.Add(this.rbDomPG);
            this.gbDomyslnieFAPG.Controls.Add(this.rbDomFA);
            this.gbDomyslnieFAPG.Location = new System.Drawing.Point(437, 275);
            this.gbDomyslnieFAPG.Name = "gbDomyslnieFAPG";
            this.gbDomyslnieFAPG.Size = new System.Drawing.Size(329, 99);
            this.gbDomyslnieFAPG.TabIndex = 27;
            this.gbDomyslnieFAPG.TabStop = false;
            this.gbDomyslnieFAPG.Text = "dokument sprzedaży";
            // 
            // rbDomPG
            // 
            this.rbDomPG.AutoSize = true;
            this.rbDomPG.Location = new System.Drawing.Point(31, 56);
            this.rbDomPG.Name = "rbDomPG";
            this.rbDomPG.Size = new System.Drawing.Size(64, 17);
            this.rbDomPG.TabIndex = 2;
            this.rbDomPG.TabStop = true;
            this.rbDomPG.Text = "paragon";
            this.rbDomPG.UseVisualStyleBackColor = true;
            // 
            // rbDomFA
            // 
            this.rbDomFA.AutoSize = true;
            this.rbDomFA.Location = new System.Drawing.Point(31, 30);
            this.rbDomFA.Name = "rbDomFA";
            this.rbDomFA.Size = new System.Drawing.Size(58, 17);
            this.rbDomFA.TabIndex = 1;
            this.rbDomFA.TabStop = true;
            this.rbDomFA.Text = "faktura";
            this.rbDomFA.UseVisualStyleBackColor = true;
            // 
            // gbDomyslnyDokument
            // 
            this.gbDomyslnyDokument.Controls.Add(this.rbNieokreslone);
            this.gbDomyslnyDokument.Controls.Add(this.rbTylkoPrzymiarka);
            this.gbDomyslnyDokument.Controls.Add(this.rbTylkoFaktura);
            this.gbDomyslnyDokument.Controls.Add(this.rbFakturaPrzymiarka);
            this.gbDomyslnyDokument.Location = new System.Drawing.Point(437, 131);
            this.gbDomyslnyDokument.Name = "gbDomyslnyDokument";
            this.gbDomyslnyDokument.Size = new System.Drawing.Size(329, 138);
            this.gbDomyslnyDokument.TabIndex = 26;
            this.gbDomyslnyDokument.TabStop = false;
            this.gbDomyslnyDokument.Text = "dokument sprzedaży";
            // 
            // rbNieokreslone
            // 
            this.rbNieokreslone.AutoSize = true;
            this.rbNieokreslone.Location = new System.Drawing.Point(31, 94);
            this.rbNieokreslone.Name = "rbNieokreslone";
            this.rbNieokreslone.Size = new System.Drawing.Size(114, 17);
            this.rbNieokreslone.TabIndex = 3;
            this.rbNieokreslone.TabStop = true;
            this.rbNieokreslone.Text = "Tylko nieokreślone";
            this.rbNieokreslone.UseVisualStyleBackColor = true;
            // 
            // rbTylkoPrzymiarka
            // 
            this.rbTylkoPrzymiarka.AutoSize = true;
            this.rbTylkoPrzymiarka.Location = new System.Drawing.Point(31, 69);
            this.rbTylkoPrzymiarka.Name = "rbTylkoPrzymiarka";
            this.rbTylkoPrzymiarka.Size = new System.Drawing.Size(100, 17);
            this.rbTylkoPrzymiarka.TabIndex = 2;
            this.rbTylkoPrzymiarka.TabStop = true;
            this.rbTylkoPrzymiarka.Text = "tylko przymiarka";
            this.rbTylkoPrzymiarka.UseVisualStyleBackColor = true;
            this.rbTylkoPrzymiarka.CheckedChanged += new System.EventHandler(this.rbFakturaPrzymiarka_CheckedChanged);
            // 
            // rbTylkoFaktura
            // 
            this.rbTylkoFaktura.AutoSize = true;
            this.rbTylkoFaktura.Location = new System.Drawing.Point(31, 44);
            this.rbTylkoFaktura.Name = "rbTylkoFaktura";
            this.rbTylkoFaktura.Size = new System.Drawing.Size(83, 17);
            this.rbTylkoFaktura.TabIndex = 1;
            this.rbTylkoFaktura.TabStop = true;
            this.rbTylkoFaktura.Text = "tylko faktura";
            this.rbTylkoFaktura.UseVisualStyleBackColor = true;
            this.rbTylkoFaktura.CheckedChanged += new System.EventHandler(this.rbFakturaPrzymiarka_CheckedChanged);
            // 
            // rbFakturaPrzymiarka
            // 
            this.rbFakturaPrzymiarka.AutoSize = true;
            this.rbFakturaPrzymiarka.Location = new System.Drawing.Point(31, 19);
            this.rbFakturaPrzymiarka.Name = "rbFakturaPrzymiarka";
            this.rbFakturaPrzymiarka.Size = new System.Drawing.Size(128, 17);
            this.rbFakturaPrzymiarka.TabIndex = 0;
            this.rbFakturaPrzymiarka.TabStop = true;
            this.rbFakturaPrzymiarka.Text = "faktura lub przymiarka";
            this.rbFakturaPrzymiarka.UseVisualStyleBackColor = true;
            this.rbFakturaPrzymiarka.CheckedChanged += new System.EventHandler(this.rbFakturaPrzymiarka_CheckedChanged);
            // 
            // gbUjemnyRabat
            // 
            this.gbUjemnyRabat.Controls.Add(this.rbURCenaBazowa);
            this.gbUjemnyRabat.Controls.Add(this.rbURCenaDetaliczna);
            this.gbUjemnyRabat.Controls.Add(this.rbURCenaZakupu);
            this.gbUjemnyRabat.Location = new System.Drawing.Point(437, 10);
            this.gbUjemnyRabat.Name = "gbUjemnyRabat";
            this.gbUjemnyRabat.Size = new System.Drawing.Size(329, 115);
            this.gbUjemnyRabat.TabIndex = 25;
            this.gbUjemnyRabat.TabStop = false;
            this.gbUjemnyRabat.Text = "Wyliczanie ujemnego rabatu";
            // 
            // rbURCenaBazowa
            // 
            this.rbURCenaBazowa.AutoSize = true;
            this.rbURCenaBazowa.Location = new System.Drawing.Point(31, 76);
            this.rbURCenaBazowa.Name = "rbURCenaBazowa";
            this.rbURCenaBazowa.Size = new System.Drawing.Size(143, 17);
            this.rbURCenaBazowa.TabIndex = 3;
            this.rbURCenaBazowa.Text = "Względem ceny bazowej";
            this.rbURCenaBazowa.UseVisualStyleBackColor = true;
            // 
            // rbURCenaDetaliczna
            // 
            this.rbURCenaDetaliczna.AutoSize = true;
            this.rbURCenaDetaliczna.Location = new System.Drawing.Point(31, 53);
            this.rbURCenaDetaliczna.Name = "rbURCenaDetaliczna";
            this.rbURCenaDetaliczna.Size = new System.Drawing.Size(154, 17);
            this.rbURCenaDetaliczna.TabIndex = 2;
            this.rbURCenaDetaliczna.TabStop = true;
            this.rbURCenaDetaliczna.Text = "Względem ceny detalicznej";
            this.rbURCenaDetaliczna.UseVisualStyleBackColor = true;
            // 
            // rbURCenaZakupu
            // 
            this.rbURCenaZakupu.AutoSize = true;
            this.rbURCenaZakupu.Checked = true;
            this.rbURCenaZakupu.Location = new System.Drawing.Point(31, 27);
            this.rbURCenaZakupu.Name = "rbURCenaZakupu";
            this.rbURCenaZakupu.Size = new System.Drawing.Size(165, 17);
            this.rbURCenaZakupu.TabIndex = 0;
            this.rbURCenaZakupu.TabStop = true;
            this.rbURCenaZakupu.Text = "Względem ceny zakupu FIFO";
            this.rbURCenaZakupu.UseVisualStyleBackColor = true;
            // 
            // gbObslugaPodstawowa
            // 
            this.gbObslugaPodstawowa.Controls.Add(this.label18);
            this.gbObslugaPodstawowa.Controls.Add(this.edKosztTrans);
            this.gbObslugaPodstawowa.Controls.Add(this.btGetFiksEnova);
            this.gbObslugaPodstawowa.Controls.Add(this.cbPrintKindProforma);
            this.gbObslugaPodstawowa.Controls.Add(this.lbRodzajWydrukuProforma);
            this.gbObslugaPodstawowa.Controls.Add(this.cbAutomatyczneWystawWz);
            this.gbObslugaPodstawowa.Controls.Add(this.edPobieranieFakturData);
            this.gbObslugaPodstawowa.Controls.Add(this.cbPobieranieFaktur);
            this.gbObslugaPodstawowa.Controls.Add(this.edPotencjal);
            this.gbObslugaPodstawowa.Controls.Add(this.lbPotencjal);
            this.gbObslugaPodstawowa.Controls.Add(this.kLinia6);
            this.gbObslugaPodstawowa.Controls.Add(this.cbTylkoDokSP);
            this.gbObslugaPodstawowa.Controls.Add(this.cbNieoferowane);
            this.gbObslugaPodstawowa.Controls.Add(this.cbRodzajWz);
            this.gbObslugaPodstawowa.Controls.Add(this.lbRodzajWz);
            this.gbObslugaPodstawowa.Controls.Add(this.cbFilia);
            this.gbObslugaPodstawowa.Controls.Add(this.lbFilia);
            this.gbObslugaPodstawowa.Controls.Add(this.kLinia1);
            this.gbObslugaPodstawowa.Controls.Add(this.cbWaluta);
            this.gbObslugaPodstawowa.Controls.Add(this.lbWaluta);
            this.gbObslugaPodstawowa.Controls.Add(this.edRegion);
            this.gbObslugaPodstawowa.Controls.Add(this.edPin);
            this.gbObslugaPodstawowa.Controls.Add(this.lbPin);
            this.gbObslugaPodstawowa.Controls.Add(this.lbRegion);
            this.gbObslugaPodstawowa.Controls.Add(this.edFiks);
            this.gbObslugaPodstawowa.Controls.Add(this.lbFiks);
            this.gbObslugaPodstawowa.Controls.Add(this.lbFaktor);
            this.gbObslugaPodstawowa.Controls.Add(this.cbFaktor);
            this.gbObslugaPodstawowa.Controls.Add(this.lbObsluga);
            this.gbObslugaPodstawowa.Controls.Add(this.cbObsluga);
            this.gbObslugaPodstawowa.Controls.Add(this.edMotonet);
            this.gbObslugaPodstawowa.Controls.Add(this.lbMotonet);
            this.gbObslugaPodstawowa.Location = new System.Drawing.Point(12, 10);
            this.gbObslugaPodstawowa.Name = "gbObslugaPodstawowa";
            this.gbObslugaPodstawowa.Size = new System.Drawing.Size(413, 462);
            this.gbObslugaPodstawowa.TabIndex = 0;
            this.gbObslugaPodstawowa.TabStop = false;
            this.gbObslugaPodstawowa.Text = "obsługa podstawowa";
            // 
            // btGetFiksEnova
            // 
            this.btGetFiksEnova.Location = new System.Drawing.Point(209, 41);
            this.btGetFiksEnova.Name = "btGetFiksEnova";
            this.btGetFiksEnova.Size = new System.Drawing.Size(93, 23);
            this.btGetFiksEnova.TabIndex = 53;
            this.btGetFiksEnova.Text = "Pobierz fiks";
            this.btGetFiksEnova.UseVisualStyleBackColor = true;
            this.btGetFiksEnova.Click += new System.EventHandler(this.btGetFiksEnova_Click);
            // 
            // cbPrintKindProforma
            // 
            this.cbPrintKindProforma.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbPrintKindProforma.FormattingEnabled = true;
            this.cbPrintKindProforma.Location = new System.Drawing.Point(144, 296);
            this.cbPrintKindProforma.Name = "cbPrintKindProforma";
            this.cbPrintKindProforma.Size = new System.Drawing.Size(116, 21);
            this.cbPrintKindProforma.TabIndex = 52;
            // 
            // lbRodzajWydrukuProforma
            // 
            this.lbRodzajWydrukuProforma.AutoSize = true;
            this.lbRodzajWydrukuProforma.Location = new System.Drawing.Point(12, 297);
            this.lbRodzajWydrukuProforma.Name = "lbRodzajWydrukuProforma";
            this.lbRodzajWydrukuProforma.Size = new System.Drawing.Size(128, 13);
            this.lbRodzajWydrukuProforma.TabIndex = 51;
            this.lbRodzajWydrukuProforma.Text = "Rodzaj wydruku Proforma";
            // 
            // cbAutomatyczneWystawWz
            // 
            this.cbAutomatyczneWystawWz.AutoSize = true;
            this.cbAutomatyczneWystawWz.Location = new System.Drawing.Point(14, 397);
            this.cbAutomatyczneWystawWz.Name = "cbAutomatyczneWystawWz";
            this.cbAutomatyczneWystawWz.Size = new System.Drawing.Size(317, 17);
            this.cbAutomatyczneWystawWz.TabIndex = 50;
            this.cbAutomatyczneWystawWz.Text = "Automatycznie zamykaj rezerwację internetową i wydrukuj Wz";
            this.cbAutomatyczneWystawWz.UseVisualStyleBackColor = true;
            this.cbAutomatyczneWystawWz.CheckedChanged += new System.EventHandler(this.cbAutomatyczneWystawWz_CheckedChanged);
            // 
            // edPobieranieFakturData
            // 
            this.edPobieranieFakturData.CustomFormat = "dd MMMM yyyy";
            this.edPobieranieFakturData.Format = System.Windows.Forms.DateTimePickerFormat.Custom;
            this.edPobieranieFakturData.Location = new System.Drawing.Point(221, 370);
            this.edPobieranieFakturData.Name = "edPobieranieFakturData";
            this.edPobieranieFakturData.Size = new System.Drawing.Size(141, 20);
            this.edPobieranieFakturData.TabIndex = 49;
            this.edPobieranieFakturData.Value = new System.DateTime(2018, 10, 31, 0, 0, 0, 0);
            // 
            // cbPobieranieFaktur
            // 
            this.cbPobieranieFaktur.AutoSize = true;
            this.cbPobieranieFaktur.Location = new System.Drawing.Point(14, 373);
            this.cbPobieranieFaktur.Name = "cbPobieranieFaktur";
            this.cbPobieranieFaktur.Size = new System.Drawing.Size(181, 17);
            this.cbPobieranieFaktur.TabIndex = 48;
            this.cbPobieranieFaktur.Text = "Pobieranie faktur on-line od dnia:";
            this.cbPobieranieFaktur.UseVisualStyleBackColor = true;
            this.cbPobieranieFaktur.CheckedChanged += new System.EventHandler(this.cbPobieranieFaktur_CheckedChanged);
            // 
            // edPotencjal
            // 
            this.edPotencjal.Location = new System.Drawing.Point(123, 227);
            this.edPotencjal.MaxLength = 5;
            this.edPotencjal.Name = "edPotencjal";
            this.edPotencjal.Size = new System.Drawing.Size(116, 20);
            this.edPotencjal.TabIndex = 38;
            // 
            // lbPotencjal
            // 
            this.lbPotencjal.AutoSize = true;
            this.lbPotencjal.Location = new System.Drawing.Point(12, 230);
            this.lbPotencjal.Name = "lbPotencjal";
            this.lbPotencjal.Size = new System.Drawing.Size(50, 13);
            this.lbPotencjal.TabIndex = 39;
            this.lbPotencjal.Text = "potencjal";
            // 
            // kLinia6
            // 
            this.kLinia6.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia6.Location = new System.Drawing.Point(14, 258);
            this.kLinia6.Name = "kLinia6";
            this.kLinia6.Size = new System.Drawing.Size(370, 1);
            this.kLinia6.TabIndex = 37;
            this.kLinia6.TabStop = false;
            this.kLinia6.Text = "kLinia6";
            // 
            // cbTylkoDokSP
            // 
            this.cbTylkoDokSP.AutoSize = true;
            this.cbTylkoDokSP.Location = new System.Drawing.Point(14, 350);
            this.cbTylkoDokSP.Name = "cbTylkoDokSP";
            this.cbTylkoDokSP.Size = new System.Drawing.Size(153, 17);
            this.cbTylkoDokSP.TabIndex = 30;
            this.cbTylkoDokSP.Text = "tylko dokumenty sprzedaży";
            this.cbTylkoDokSP.UseVisualStyleBackColor = true;
            // 
            // cbNieoferowane
            // 
            this.cbNieoferowane.AutoSize = true;
            this.cbNieoferowane.Location = new System.Drawing.Point(14, 327);
            this.cbNieoferowane.Name = "cbNieoferowane";
            this.cbNieoferowane.Size = new System.Drawing.Size(194, 17);
            this.cbNieoferowane.TabIndex = 1;
            this.cbNieoferowane.Text = "sprzedaż prefiksów nieoferowanych";
            this.cbNieoferowane.UseVisualStyleBackColor = true;
            // 
            // cbRodzajWz
            // 
            this.cbRodzajWz.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbRodzajWz.FormattingEnabled = true;
            this.cbRodzajWz.Location = new System.Drawing.Point(144, 269);
            this.cbRodzajWz.Name = "cbRodzajWz";
            this.cbRodzajWz.Size = new System.Drawing.Size(116, 21);
            this.cbRodzajWz.TabIndex = 23;
            this.cbRodzajWz.DropDownClosed += new System.EventHandler(this.cbRodzajWz_DropDownClosed);
            // 
            // lbRodzajWz
            // 
            this.lbRodzajWz.AutoSize = true;
            this.lbRodzajWz.Location = new System.Drawing.Point(12, 271);
            this.lbRodzajWz.Name = "lbRodzajWz";
            this.lbRodzajWz.Size = new System.Drawing.Size(99, 13);
            this.lbRodzajWz.TabIndex = 24;
            this.lbRodzajWz.Text = "Rodzaj wydruku wz";
            // 
            // cbFilia
            // 
            this.cbFilia.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFilia.FormattingEnabled = true;
            this.cbFilia.Location = new System.Drawing.Point(123, 111);
            this.cbFilia.Name = "cbFilia";
            this.cbFilia.Size = new System.Drawing.Size(262, 21);
            this.cbFilia.TabIndex = 29;
            // 
            // lbFilia
            // 
            this.lbFilia.AutoSize = true;
            this.lbFilia.Location = new System.Drawing.Point(12, 114);
            this.lbFilia.Name = "lbFilia";
            this.lbFilia.Size = new System.Drawing.Size(22, 13);
            this.lbFilia.TabIndex = 28;
            this.lbFilia.Text = "filia";
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(15, 70);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(370, 1);
            this.kLinia1.TabIndex = 27;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // cbWaluta
            // 
            this.cbWaluta.FormattingEnabled = true;
            this.cbWaluta.Location = new System.Drawing.Point(123, 82);
            this.cbWaluta.Name = "cbWaluta";
            this.cbWaluta.Size = new System.Drawing.Size(116, 21);
            this.cbWaluta.TabIndex = 26;
            // 
            // lbWaluta
            // 
            this.lbWaluta.AutoSize = true;
            this.lbWaluta.Location = new System.Drawing.Point(12, 85);
            this.lbWaluta.Name = "lbWaluta";
            this.lbWaluta.Size = new System.Drawing.Size(38, 13);
            this.lbWaluta.TabIndex = 25;
            this.lbWaluta.Text = "waluta";
            // 
            // edRegion
            // 
            this.edRegion.Location = new System.Drawing.Point(123, 198);
            this.edRegion.MaxLength = 25;
            this.edRegion.Name = "edRegion";
            this.edRegion.Size = new System.Drawing.Size(116, 20);
            this.edRegion.TabIndex = 9;
            // 
            // edPin
            // 
            this.edPin.Location = new System.Drawing.Point(248, 20);
            this.edPin.MaxLength = 4;
            this.edPin.Name = "edPin";
            this.edPin.Size = new System.Drawing.Size(54, 20);
            this.edPin.TabIndex = 2;
            // 
            // lbPin
            // 
            this.lbPin.AutoSize = true;
            this.lbPin.Location = new System.Drawing.Point(218, 23);
            this.lbPin.Name = "lbPin";
            this.lbPin.Size = new System.Drawing.Size(22, 13);
            this.lbPin.TabIndex = 20;
            this.lbPin.Text = "Pin";
            // 
            // lbRegion
            // 
            this.lbRegion.AutoSize = true;
            this.lbRegion.Location = new System.Drawing.Point(12, 201);
            this.lbRegion.Name = "lbRegion";
            this.lbRegion.Size = new System.Drawing.Size(36, 13);
            this.lbRegion.TabIndex = 12;
            this.lbRegion.Text = "region";
            // 
            // edFiks
            // 
            this.edFiks.Location = new System.Drawing.Point(123, 44);
            this.edFiks.MaxLength = 5;
            this.edFiks.Name = "edFiks";
            this.edFiks.Size = new System.Drawing.Size(62, 20);
            this.edFiks.TabIndex = 1;
            this.edFiks.TextChanged += new System.EventHandler(this.edFiks_TextChanged);
            // 
            // lbFiks
            // 
            this.lbFiks.AutoSize = true;
            this.lbFiks.Location = new System.Drawing.Point(12, 46);
            this.lbFiks.Name = "lbFiks";
            this.lbFiks.Size = new System.Drawing.Size(23, 13);
            this.lbFiks.TabIndex = 18;
            this.lbFiks.Text = "fiks";
            // 
            // lbFaktor
            // 
            this.lbFaktor.AutoSize = true;
            this.lbFaktor.Location = new System.Drawing.Point(12, 172);
            this.lbFaktor.Name = "lbFaktor";
            this.lbFaktor.Size = new System.Drawing.Size(34, 13);
            this.lbFaktor.TabIndex = 5;
            this.lbFaktor.Text = "faktor";
            // 
            // cbFaktor
            // 
            this.cbFaktor.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbFaktor.FormattingEnabled = true;
            this.cbFaktor.Location = new System.Drawing.Point(123, 169);
            this.cbFaktor.Name = "cbFaktor";
            this.cbFaktor.Size = new System.Drawing.Size(262, 21);
            this.cbFaktor.TabIndex = 5;
            // 
            // lbObsluga
            // 
            this.lbObsluga.AutoSize = true;
            this.lbObsluga.Location = new System.Drawing.Point(12, 145);
            this.lbObsluga.Name = "lbObsluga";
            this.lbObsluga.Size = new System.Drawing.Size(44, 13);
            this.lbObsluga.TabIndex = 3;
            this.lbObsluga.Text = "obsluga";
            // 
            // cbObsluga
            // 
            this.cbObsluga.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbObsluga.FormattingEnabled = true;
            this.cbObsluga.Location = new System.Drawing.Point(123, 140);
            this.cbObsluga.Name = "cbObsluga";
            this.cbObsluga.Size = new System.Drawing.Size(262, 21);
            this.cbObsluga.TabIndex = 4;
            // 
            // edMotonet
            // 
            this.edMotonet.ContextMenuStrip = this.cmMotonet;
            this.edMotonet.Location = new System.Drawing.Point(123, 20);
            this.edMotonet.MaxLength = 4;
            this.edMotonet.Name = "edMotonet";
            this.edMotonet.Size = new System.Drawing.Size(62, 20);
            this.edMotonet.TabIndex = 0;
            // 
            // cmMotonet
            // 
            this.cmMotonet.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmMotonet.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiWyznaczMotonet});
            this.cmMotonet.Name = "cmMotonet";
            this.cmMotonet.Size = new System.Drawing.Size(168, 26);
            // 
            // cmiWyznaczMotonet
            // 
            this.cmiWyznaczMotonet.Name = "cmiWyznaczMotonet";
            this.cmiWyznaczMotonet.Size = new System.Drawing.Size(167, 22);
            this.cmiWyznaczMotonet.Text = "wyznacz motonet";
            this.cmiWyznaczMotonet.Click += new System.EventHandler(this.cmiWyznaczMotonet_Click);
            // 
            // lbMotonet
            // 
            this.lbMotonet.AutoSize = true;
            this.lbMotonet.Location = new System.Drawing.Point(11, 23);
            this.lbMotonet.Name = "lbMotonet";
            this.lbMotonet.Size = new System.Drawing.Size(57, 13);
            this.lbMotonet.TabIndex = 0;
            this.lbMotonet.Text = "nr motonet";
            // 
            // pageFaktura
            // 
            this.pageFaktura.Controls.Add(this.groupBox2);
            this.pageFaktura.Controls.Add(this.edSkontoInternet);
            this.pageFaktura.Controls.Add(this.lbSkontoInternet);
            this.pageFaktura.Controls.Add(this.edSkontoGotowka);
            this.pageFaktura.Controls.Add(this.lbSkontoGotowka);
            this.pageFaktura.Controls.Add(this.edSkonto);
            this.pageFaktura.Controls.Add(this.lbSkonto);
            this.pageFaktura.Controls.Add(this.gbPlatnosci);
            this.pageFaktura.Controls.Add(this.gbFirma);
            this.pageFaktura.Controls.Add(this.cbUwagiNaFakturze);
            this.pageFaktura.Controls.Add(this.lbFUwagi);
            this.pageFaktura.Controls.Add(this.edFUwagi);
            this.pageFaktura.Controls.Add(this.gbFAdres);
            this.pageFaktura.Location = new System.Drawing.Point(4, 22);
            this.pageFaktura.Name = "pageFaktura";
            this.pageFaktura.Padding = new System.Windows.Forms.Padding(3);
            this.pageFaktura.Size = new System.Drawing.Size(826, 563);
            this.pageFaktura.TabIndex = 2;
            this.pageFaktura.Text = "Do faktury";
            this.pageFaktura.UseVisualStyleBackColor = true;
            this.pageFaktura.Enter += new System.EventHandler(this.pageFaktura_Enter);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.chbTP);
            this.groupBox2.Controls.Add(this.chbEE);
            this.groupBox2.Location = new System.Drawing.Point(397, 357);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(408, 100);
            this.groupBox2.TabIndex = 27;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Dodatkowe procedury VAT";
            // 
            // chbTP
            // 
            this.chbTP.AutoSize = true;
            this.chbTP.Location = new System.Drawing.Point(11, 50);
            this.chbTP.Name = "chbTP";
            this.chbTP.Size = new System.Drawing.Size(203, 17);
            this.chbTP.TabIndex = 1;
            this.chbTP.Text = "Kontrahent spełniający procedurę TP";
            this.chbTP.UseVisualStyleBackColor = true;
            // 
            // chbEE
            // 
            this.chbEE.AutoSize = true;
            this.chbEE.Location = new System.Drawing.Point(11, 27);
            this.chbEE.Name = "chbEE";
            this.chbEE.Size = new System.Drawing.Size(286, 17);
            this.chbEE.TabIndex = 0;
            this.chbEE.Text = "EE - dostępne świadczenie usług telekomunikacyjnych";
            this.chbEE.UseVisualStyleBackColor = true;
            // 
            // edSkontoInternet
            // 
            this.edSkontoInternet.Location = new System.Drawing.Point(470, 463);
            this.edSkontoInternet.Name = "edSkontoInternet";
            this.edSkontoInternet.Size = new System.Drawing.Size(63, 20);
            this.edSkontoInternet.TabIndex = 25;
            this.edSkontoInternet.Text = "0";
            this.edSkontoInternet.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbSkontoInternet
            // 
            this.lbSkontoInternet.AutoSize = true;
            this.lbSkontoInternet.Location = new System.Drawing.Point(305, 466);
            this.lbSkontoInternet.Name = "lbSkontoInternet";
            this.lbSkontoInternet.Size = new System.Drawing.Size(163, 13);
            this.lbSkontoInternet.TabIndex = 26;
            this.lbSkontoInternet.Text = "+ dla zamówień internetowych %:";
            // 
            // edSkontoGotowka
            // 
            this.edSkontoGotowka.Location = new System.Drawing.Point(233, 463);
            this.edSkontoGotowka.Name = "edSkontoGotowka";
            this.edSkontoGotowka.Size = new System.Drawing.Size(63, 20);
            this.edSkontoGotowka.TabIndex = 1;
            this.edSkontoGotowka.Text = "0";
            this.edSkontoGotowka.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbSkontoGotowka
            // 
            this.lbSkontoGotowka.AutoSize = true;
            this.lbSkontoGotowka.Location = new System.Drawing.Point(144, 466);
            this.lbSkontoGotowka.Name = "lbSkontoGotowka";
            this.lbSkontoGotowka.Size = new System.Drawing.Size(84, 13);
            this.lbSkontoGotowka.TabIndex = 23;
            this.lbSkontoGotowka.Text = "+ dla gotówki %:";
            // 
            // edSkonto
            // 
            this.edSkonto.Location = new System.Drawing.Point(74, 463);
            this.edSkonto.Name = "edSkonto";
            this.edSkonto.Size = new System.Drawing.Size(63, 20);
            this.edSkonto.TabIndex = 0;
            this.edSkonto.Text = "0";
            this.edSkonto.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbSkonto
            // 
            this.lbSkonto.AutoSize = true;
            this.lbSkonto.Location = new System.Drawing.Point(13, 466);
            this.lbSkonto.Name = "lbSkonto";
            this.lbSkonto.Size = new System.Drawing.Size(55, 13);
            this.lbSkonto.TabIndex = 21;
            this.lbSkonto.Text = "Skonto %:";
            // 
            // gbPlatnosci
            // 
            this.gbPlatnosci.Controls.Add(this.chBlokadaSposobuPlat);
            this.gbPlatnosci.Controls.Add(this.chTylkoNatychmSposPlat);
            this.gbPlatnosci.Controls.Add(this.edPlatnoscDzien);
            this.gbPlatnosci.Controls.Add(this.edPlatnoscMiesiac);
            this.gbPlatnosci.Controls.Add(this.lbPlatnoscDzien);
            this.gbPlatnosci.Controls.Add(this.lbPlatnoscMiesiac);
            this.gbPlatnosci.Controls.Add(this.rbPlatnoscData);
            this.gbPlatnosci.Controls.Add(this.lbFDni);
            this.gbPlatnosci.Controls.Add(this.edPlatnoscDni);
            this.gbPlatnosci.Controls.Add(this.rbPlatnoscDni);
            this.gbPlatnosci.Controls.Add(this.cbSposobPlatnosci);
            this.gbPlatnosci.Controls.Add(this.lbSposobPlatnosci);
            this.gbPlatnosci.Location = new System.Drawing.Point(14, 225);
            this.gbPlatnosci.Name = "gbPlatnosci";
            this.gbPlatnosci.Size = new System.Drawing.Size(374, 232);
            this.gbPlatnosci.TabIndex = 20;
            this.gbPlatnosci.TabStop = false;
            this.gbPlatnosci.Text = "Płatnosci";
            // 
            // chBlokadaSposobuPlat
            // 
            this.chBlokadaSposobuPlat.AutoSize = true;
            this.chBlokadaSposobuPlat.Location = new System.Drawing.Point(148, 54);
            this.chBlokadaSposobuPlat.Name = "chBlokadaSposobuPlat";
            this.chBlokadaSposobuPlat.Size = new System.Drawing.Size(178, 17);
            this.chBlokadaSposobuPlat.TabIndex = 24;
            this.chBlokadaSposobuPlat.Text = "Tylko wybrany sposób płatności";
            this.chBlokadaSposobuPlat.UseVisualStyleBackColor = true;
            this.chBlokadaSposobuPlat.CheckedChanged += new System.EventHandler(this.chBlokadaSposobuPlat_CheckedChanged);
            // 
            // chTylkoNatychmSposPlat
            // 
            this.chTylkoNatychmSposPlat.AutoSize = true;
            this.chTylkoNatychmSposPlat.Location = new System.Drawing.Point(14, 80);
            this.chTylkoNatychmSposPlat.Name = "chTylkoNatychmSposPlat";
            this.chTylkoNatychmSposPlat.Size = new System.Drawing.Size(220, 17);
            this.chTylkoNatychmSposPlat.TabIndex = 23;
            this.chTylkoNatychmSposPlat.Text = "Tylko natychmiastowe sposoby płatności";
            this.chTylkoNatychmSposPlat.UseVisualStyleBackColor = true;
            this.chTylkoNatychmSposPlat.CheckedChanged += new System.EventHandler(this.chTylkoNatychmSposPlat_CheckedChanged);
            // 
            // edPlatnoscDzien
            // 
            this.edPlatnoscDzien.Location = new System.Drawing.Point(235, 181);
            this.edPlatnoscDzien.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edPlatnoscDzien.Name = "edPlatnoscDzien";
            this.edPlatnoscDzien.Size = new System.Drawing.Size(65, 20);
            this.edPlatnoscDzien.TabIndex = 3;
            this.edPlatnoscDzien.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edPlatnoscMiesiac
            // 
            this.edPlatnoscMiesiac.Location = new System.Drawing.Point(235, 155);
            this.edPlatnoscMiesiac.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edPlatnoscMiesiac.Name = "edPlatnoscMiesiac";
            this.edPlatnoscMiesiac.Size = new System.Drawing.Size(65, 20);
            this.edPlatnoscMiesiac.TabIndex = 2;
            this.edPlatnoscMiesiac.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbPlatnoscDzien
            // 
            this.lbPlatnoscDzien.AutoSize = true;
            this.lbPlatnoscDzien.Location = new System.Drawing.Point(32, 184);
            this.lbPlatnoscDzien.Name = "lbPlatnoscDzien";
            this.lbPlatnoscDzien.Size = new System.Drawing.Size(157, 13);
            this.lbPlatnoscDzien.TabIndex = 22;
            this.lbPlatnoscDzien.Text = "Dzień miesiąca, kiedy płatność:";
            // 
            // lbPlatnoscMiesiac
            // 
            this.lbPlatnoscMiesiac.AutoSize = true;
            this.lbPlatnoscMiesiac.Location = new System.Drawing.Point(32, 158);
            this.lbPlatnoscMiesiac.Name = "lbPlatnoscMiesiac";
            this.lbPlatnoscMiesiac.Size = new System.Drawing.Size(197, 13);
            this.lbPlatnoscMiesiac.TabIndex = 21;
            this.lbPlatnoscMiesiac.Text = "Miesiąc płatności (od daty wystawienia):";
            // 
            // rbPlatnoscData
            // 
            this.rbPlatnoscData.AutoSize = true;
            this.rbPlatnoscData.Location = new System.Drawing.Point(14, 130);
            this.rbPlatnoscData.Name = "rbPlatnoscData";
            this.rbPlatnoscData.Size = new System.Drawing.Size(109, 17);
            this.rbPlatnoscData.TabIndex = 20;
            this.rbPlatnoscData.Text = "płatność na datę ";
            this.rbPlatnoscData.UseVisualStyleBackColor = true;
            this.rbPlatnoscData.CheckedChanged += new System.EventHandler(this.rbPlatnoscDni_CheckedChanged);
            // 
            // lbFDni
            // 
            this.lbFDni.AutoSize = true;
            this.lbFDni.Location = new System.Drawing.Point(220, 106);
            this.lbFDni.Name = "lbFDni";
            this.lbFDni.Size = new System.Drawing.Size(21, 13);
            this.lbFDni.TabIndex = 19;
            this.lbFDni.Text = "dni";
            // 
            // edPlatnoscDni
            // 
            this.edPlatnoscDni.BackColor = System.Drawing.SystemColors.Window;
            this.edPlatnoscDni.Location = new System.Drawing.Point(149, 104);
            this.edPlatnoscDni.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edPlatnoscDni.Name = "edPlatnoscDni";
            this.edPlatnoscDni.Size = new System.Drawing.Size(65, 20);
            this.edPlatnoscDni.TabIndex = 1;
            this.edPlatnoscDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // rbPlatnoscDni
            // 
            this.rbPlatnoscDni.AutoSize = true;
            this.rbPlatnoscDni.Checked = true;
            this.rbPlatnoscDni.Location = new System.Drawing.Point(14, 105);
            this.rbPlatnoscDni.Name = "rbPlatnoscDni";
            this.rbPlatnoscDni.Size = new System.Drawing.Size(129, 17);
            this.rbPlatnoscDni.TabIndex = 11;
            this.rbPlatnoscDni.TabStop = true;
            this.rbPlatnoscDni.Text = "płatność odroczona o";
            this.rbPlatnoscDni.UseVisualStyleBackColor = true;
            this.rbPlatnoscDni.CheckedChanged += new System.EventHandler(this.rbPlatnoscDni_CheckedChanged);
            // 
            // cbSposobPlatnosci
            // 
            this.cbSposobPlatnosci.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbSposobPlatnosci.FormattingEnabled = true;
            this.cbSposobPlatnosci.Location = new System.Drawing.Point(149, 27);
            this.cbSposobPlatnosci.Name = "cbSposobPlatnosci";
            this.cbSposobPlatnosci.Size = new System.Drawing.Size(194, 21);
            this.cbSposobPlatnosci.TabIndex = 0;
            // 
            // lbSposobPlatnosci
            // 
            this.lbSposobPlatnosci.AutoSize = true;
            this.lbSposobPlatnosci.Location = new System.Drawing.Point(11, 30);
            this.lbSposobPlatnosci.Name = "lbSposobPlatnosci";
            this.lbSposobPlatnosci.Size = new System.Drawing.Size(90, 13);
            this.lbSposobPlatnosci.TabIndex = 9;
            this.lbSposobPlatnosci.Text = "Sposób płatnosci";
            // 
            // gbFirma
            // 
            this.gbFirma.Controls.Add(this.lblNameLengthInvoice);
            this.gbFirma.Controls.Add(this.lbNumerKonta);
            this.gbFirma.Controls.Add(this.edNumerKonta);
            this.gbFirma.Controls.Add(this.cbPosiadanieDokumentow);
            this.gbFirma.Controls.Add(this.edNIP);
            this.gbFirma.Controls.Add(this.lbFNazwa);
            this.gbFirma.Controls.Add(this.edFNazwa);
            this.gbFirma.Controls.Add(this.lbNIP);
            this.gbFirma.Controls.Add(this.lbREGON);
            this.gbFirma.Controls.Add(this.edRegon);
            this.gbFirma.Location = new System.Drawing.Point(14, 14);
            this.gbFirma.Name = "gbFirma";
            this.gbFirma.Size = new System.Drawing.Size(791, 104);
            this.gbFirma.TabIndex = 19;
            this.gbFirma.TabStop = false;
            this.gbFirma.Text = "Firma";
            // 
            // lblNameLengthInvoice
            // 
            this.lblNameLengthInvoice.AutoSize = true;
            this.lblNameLengthInvoice.Font = new System.Drawing.Font("Microsoft Sans Serif", 7F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lblNameLengthInvoice.Location = new System.Drawing.Point(693, 30);
            this.lblNameLengthInvoice.Name = "lblNameLengthInvoice";
            this.lblNameLengthInvoice.Size = new System.Drawing.Size(73, 13);
            this.lblNameLengthInvoice.TabIndex = 47;
            this.lblNameLengthInvoice.Text = "0/120 znaków";
            // 
            // lbNumerKonta
            // 
            this.lbNumerKonta.AutoSize = true;
            this.lbNumerKonta.Location = new System.Drawing.Point(280, 75);
            this.lbNumerKonta.Name = "lbNumerKonta";
            this.lbNumerKonta.Size = new System.Drawing.Size(66, 13);
            this.lbNumerKonta.TabIndex = 8;
            this.lbNumerKonta.Text = "numer konta";
            // 
            // edNumerKonta
            // 
            this.edNumerKonta.Location = new System.Drawing.Point(355, 72);
            this.edNumerKonta.MaxLength = 40;
            this.edNumerKonta.Name = "edNumerKonta";
            this.edNumerKonta.Size = new System.Drawing.Size(218, 20);
            this.edNumerKonta.TabIndex = 7;
            // 
            // cbPosiadanieDokumentow
            // 
            this.cbPosiadanieDokumentow.AutoSize = true;
            this.cbPosiadanieDokumentow.Location = new System.Drawing.Point(69, 75);
            this.cbPosiadanieDokumentow.Name = "cbPosiadanieDokumentow";
            this.cbPosiadanieDokumentow.Size = new System.Drawing.Size(142, 17);
            this.cbPosiadanieDokumentow.TabIndex = 4;
            this.cbPosiadanieDokumentow.Text = "Posiadanie dokumentów";
            this.cbPosiadanieDokumentow.UseVisualStyleBackColor = true;
            // 
            // edNIP
            // 
            this.edNIP.BackColor = System.Drawing.SystemColors.Window;
            this.edNIP.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.edNIP.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.edNIP.Location = new System.Drawing.Point(69, 52);
            this.edNIP.MaxLength = 20;
            this.edNIP.Name = "edNIP";
            this.edNIP.ReadOnly = true;
            this.edNIP.Size = new System.Drawing.Size(145, 13);
            this.edNIP.TabIndex = 1;
            // 
            // lbFNazwa
            // 
            this.lbFNazwa.AutoSize = true;
            this.lbFNazwa.Location = new System.Drawing.Point(10, 26);
            this.lbFNazwa.Name = "lbFNazwa";
            this.lbFNazwa.Size = new System.Drawing.Size(40, 13);
            this.lbFNazwa.TabIndex = 0;
            this.lbFNazwa.Text = "Nazwa";
            // 
            // edFNazwa
            // 
            this.edFNazwa.Location = new System.Drawing.Point(69, 23);
            this.edFNazwa.MaxLength = 120;
            this.edFNazwa.Name = "edFNazwa";
            this.edFNazwa.Size = new System.Drawing.Size(621, 20);
            this.edFNazwa.TabIndex = 0;
            this.edFNazwa.TextChanged += new System.EventHandler(this.edFNazwa_TextChanged);
            // 
            // lbNIP
            // 
            this.lbNIP.AutoSize = true;
            this.lbNIP.Location = new System.Drawing.Point(11, 52);
            this.lbNIP.Name = "lbNIP";
            this.lbNIP.Size = new System.Drawing.Size(25, 13);
            this.lbNIP.TabIndex = 4;
            this.lbNIP.Text = "NIP";
            // 
            // lbREGON
            // 
            this.lbREGON.AutoSize = true;
            this.lbREGON.Location = new System.Drawing.Point(280, 52);
            this.lbREGON.Name = "lbREGON";
            this.lbREGON.Size = new System.Drawing.Size(46, 13);
            this.lbREGON.TabIndex = 6;
            this.lbREGON.Text = "REGON";
            // 
            // edRegon
            // 
            this.edRegon.Location = new System.Drawing.Point(355, 49);
            this.edRegon.Name = "edRegon";
            this.edRegon.Size = new System.Drawing.Size(133, 20);
            this.edRegon.TabIndex = 2;
            // 
            // cbUwagiNaFakturze
            // 
            this.cbUwagiNaFakturze.AutoSize = true;
            this.cbUwagiNaFakturze.Location = new System.Drawing.Point(397, 327);
            this.cbUwagiNaFakturze.Name = "cbUwagiNaFakturze";
            this.cbUwagiNaFakturze.Size = new System.Drawing.Size(176, 17);
            this.cbUwagiNaFakturze.TabIndex = 3;
            this.cbUwagiNaFakturze.Text = "Uwagi umieszczone na fakturze";
            this.cbUwagiNaFakturze.UseVisualStyleBackColor = true;
            // 
            // lbFUwagi
            // 
            this.lbFUwagi.AutoSize = true;
            this.lbFUwagi.Location = new System.Drawing.Point(394, 234);
            this.lbFUwagi.Name = "lbFUwagi";
            this.lbFUwagi.Size = new System.Drawing.Size(37, 13);
            this.lbFUwagi.TabIndex = 18;
            this.lbFUwagi.Text = "Uwagi";
            // 
            // edFUwagi
            // 
            this.edFUwagi.Location = new System.Drawing.Point(397, 251);
            this.edFUwagi.Multiline = true;
            this.edFUwagi.Name = "edFUwagi";
            this.edFUwagi.Size = new System.Drawing.Size(408, 68);
            this.edFUwagi.TabIndex = 2;
            this.edFUwagi.Enter += new System.EventHandler(this.poleEdycyjne_Enter);
            this.edFUwagi.Leave += new System.EventHandler(this.poleEdycyjne_Leave);
            // 
            // gbFAdres
            // 
            this.gbFAdres.Controls.Add(this.cmbFCountry);
            this.gbFAdres.Controls.Add(this.edFKod);
            this.gbFAdres.Controls.Add(this.lbFKod);
            this.gbFAdres.Controls.Add(this.lbFPanstwo);
            this.gbFAdres.Controls.Add(this.edFUlica);
            this.gbFAdres.Controls.Add(this.lbFUlica);
            this.gbFAdres.Controls.Add(this.edFMiejscowosc);
            this.gbFAdres.Controls.Add(this.lbFMiejscowosc);
            this.gbFAdres.Location = new System.Drawing.Point(14, 124);
            this.gbFAdres.Name = "gbFAdres";
            this.gbFAdres.Size = new System.Drawing.Size(791, 94);
            this.gbFAdres.TabIndex = 17;
            this.gbFAdres.TabStop = false;
            this.gbFAdres.Text = " Adres ";
            // 
            // cmbFCountry
            // 
            this.cmbFCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbFCountry.FormattingEnabled = true;
            this.cmbFCountry.Location = new System.Drawing.Point(485, 53);
            this.cmbFCountry.Name = "cmbFCountry";
            this.cmbFCountry.Size = new System.Drawing.Size(234, 21);
            this.cmbFCountry.TabIndex = 18;
            // 
            // edFKod
            // 
            this.edFKod.Location = new System.Drawing.Point(485, 28);
            this.edFKod.MaxLength = 6;
            this.edFKod.Name = "edFKod";
            this.edFKod.Size = new System.Drawing.Size(88, 20);
            this.edFKod.TabIndex = 2;
            // 
            // lbFKod
            // 
            this.lbFKod.AutoSize = true;
            this.lbFKod.Location = new System.Drawing.Point(391, 31);
            this.lbFKod.Name = "lbFKod";
            this.lbFKod.Size = new System.Drawing.Size(74, 13);
            this.lbFKod.TabIndex = 17;
            this.lbFKod.Text = "Kod pocztowy";
            // 
            // lbFPanstwo
            // 
            this.lbFPanstwo.AutoSize = true;
            this.lbFPanstwo.Location = new System.Drawing.Point(391, 57);
            this.lbFPanstwo.Name = "lbFPanstwo";
            this.lbFPanstwo.Size = new System.Drawing.Size(48, 13);
            this.lbFPanstwo.TabIndex = 14;
            this.lbFPanstwo.Text = "Państwo";
            // 
            // edFUlica
            // 
            this.edFUlica.Location = new System.Drawing.Point(100, 54);
            this.edFUlica.MaxLength = 40;
            this.edFUlica.Name = "edFUlica";
            this.edFUlica.Size = new System.Drawing.Size(231, 20);
            this.edFUlica.TabIndex = 1;
            // 
            // lbFUlica
            // 
            this.lbFUlica.AutoSize = true;
            this.lbFUlica.Location = new System.Drawing.Point(11, 57);
            this.lbFUlica.Name = "lbFUlica";
            this.lbFUlica.Size = new System.Drawing.Size(43, 13);
            this.lbFUlica.TabIndex = 8;
            this.lbFUlica.Text = "Ulica nr";
            // 
            // edFMiejscowosc
            // 
            this.edFMiejscowosc.Location = new System.Drawing.Point(100, 28);
            this.edFMiejscowosc.MaxLength = 28;
            this.edFMiejscowosc.Name = "edFMiejscowosc";
            this.edFMiejscowosc.Size = new System.Drawing.Size(231, 20);
            this.edFMiejscowosc.TabIndex = 0;
            // 
            // lbFMiejscowosc
            // 
            this.lbFMiejscowosc.AutoSize = true;
            this.lbFMiejscowosc.Location = new System.Drawing.Point(11, 31);
            this.lbFMiejscowosc.Name = "lbFMiejscowosc";
            this.lbFMiejscowosc.Size = new System.Drawing.Size(68, 13);
            this.lbFMiejscowosc.TabIndex = 6;
            this.lbFMiejscowosc.Text = "Miejscowość";
            // 
            // pageBlokada
            // 
            this.pageBlokada.Controls.Add(this.btWierzWz);
            this.pageBlokada.Controls.Add(this.btWierz);
            this.pageBlokada.Controls.Add(this.panel1);
            this.pageBlokada.Location = new System.Drawing.Point(4, 22);
            this.pageBlokada.Name = "pageBlokada";
            this.pageBlokada.Padding = new System.Windows.Forms.Padding(3);
            this.pageBlokada.Size = new System.Drawing.Size(826, 563);
            this.pageBlokada.TabIndex = 3;
            this.pageBlokada.Text = "Blokada";
            this.pageBlokada.UseVisualStyleBackColor = true;
            // 
            // btWierzWz
            // 
            this.btWierzWz.Location = new System.Drawing.Point(654, 374);
            this.btWierzWz.Name = "btWierzWz";
            this.btWierzWz.Size = new System.Drawing.Size(111, 23);
            this.btWierzWz.TabIndex = 2;
            this.btWierzWz.Text = "wierzytelnosci";
            this.btWierzWz.UseVisualStyleBackColor = true;
            this.btWierzWz.Click += new System.EventHandler(this.btWierzWz_Click);
            // 
            // btWierz
            // 
            this.btWierz.Location = new System.Drawing.Point(654, 345);
            this.btWierz.Name = "btWierz";
            this.btWierz.Size = new System.Drawing.Size(111, 23);
            this.btWierz.TabIndex = 1;
            this.btWierz.Text = "wierzytelnosci";
            this.btWierz.UseVisualStyleBackColor = true;
            this.btWierz.Click += new System.EventHandler(this.btWierz_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Beige;
            this.panel1.Controls.Add(this.cbOdbGotowka);
            this.panel1.Controls.Add(this.edMinLogistyczne);
            this.panel1.Controls.Add(this.lbWalutaMinLogistyczne);
            this.panel1.Controls.Add(this.lbMinLogistyczne);
            this.panel1.Controls.Add(this.edBlokadaWZDni);
            this.panel1.Controls.Add(this.lbDniWZ);
            this.panel1.Controls.Add(this.lbDopuszczalnePrzeterminowanieWZ);
            this.panel1.Controls.Add(this.edBlokadaDni);
            this.panel1.Controls.Add(this.edBlokadaKwota);
            this.panel1.Controls.Add(this.lbBlokadaKlienta);
            this.panel1.Controls.Add(this.lbNiepotwierdzone);
            this.panel1.Controls.Add(this.lbAktualneNiepotwierdzone);
            this.panel1.Controls.Add(this.gbBlokadaParametry);
            this.panel1.Controls.Add(this.lbNiesplacona);
            this.panel1.Controls.Add(this.lbPrzeterminowanie);
            this.panel1.Controls.Add(this.lbAktPLN);
            this.panel1.Controls.Add(this.lbAktualnaKwota);
            this.panel1.Controls.Add(this.lbAktDni);
            this.panel1.Controls.Add(this.lbAktualnePrzeterminowanie);
            this.panel1.Controls.Add(this.gbOdblokowanie);
            this.panel1.Controls.Add(this.label1);
            this.panel1.Controls.Add(this.lbDopuszczalnaKwota);
            this.panel1.Controls.Add(this.lbDni);
            this.panel1.Controls.Add(this.lbDopuszczalnePrzeterminowanie);
            this.panel1.Controls.Add(this.gbRodzajBlokady);
            this.panel1.Location = new System.Drawing.Point(13, 17);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 322);
            this.panel1.TabIndex = 0;
            // 
            // cbOdbGotowka
            // 
            this.cbOdbGotowka.AutoSize = true;
            this.cbOdbGotowka.Location = new System.Drawing.Point(33, 275);
            this.cbOdbGotowka.Name = "cbOdbGotowka";
            this.cbOdbGotowka.Size = new System.Drawing.Size(220, 17);
            this.cbOdbGotowka.TabIndex = 25;
            this.cbOdbGotowka.Text = "Bezterminowe odblokowanie na gotówkę";
            this.cbOdbGotowka.UseVisualStyleBackColor = true;
            this.cbOdbGotowka.CheckedChanged += new System.EventHandler(this.cbOdbGotowka_CheckedChanged);
            // 
            // edMinLogistyczne
            // 
            this.edMinLogistyczne.DecimalPlaces = 2;
            this.edMinLogistyczne.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edMinLogistyczne.Location = new System.Drawing.Point(231, 239);
            this.edMinLogistyczne.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.edMinLogistyczne.Name = "edMinLogistyczne";
            this.edMinLogistyczne.Size = new System.Drawing.Size(95, 20);
            this.edMinLogistyczne.TabIndex = 24;
            this.edMinLogistyczne.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edMinLogistyczne.ThousandsSeparator = true;
            // 
            // lbWalutaMinLogistyczne
            // 
            this.lbWalutaMinLogistyczne.AutoSize = true;
            this.lbWalutaMinLogistyczne.Location = new System.Drawing.Point(332, 239);
            this.lbWalutaMinLogistyczne.Name = "lbWalutaMinLogistyczne";
            this.lbWalutaMinLogistyczne.Size = new System.Drawing.Size(28, 13);
            this.lbWalutaMinLogistyczne.TabIndex = 23;
            this.lbWalutaMinLogistyczne.Text = "PLN";
            // 
            // lbMinLogistyczne
            // 
            this.lbMinLogistyczne.AutoSize = true;
            this.lbMinLogistyczne.Location = new System.Drawing.Point(30, 239);
            this.lbMinLogistyczne.Name = "lbMinLogistyczne";
            this.lbMinLogistyczne.Size = new System.Drawing.Size(130, 13);
            this.lbMinLogistyczne.TabIndex = 21;
            this.lbMinLogistyczne.Text = "Minimum logistyczne netto";
            // 
            // edBlokadaWZDni
            // 
            this.edBlokadaWZDni.Location = new System.Drawing.Point(231, 211);
            this.edBlokadaWZDni.Name = "edBlokadaWZDni";
            this.edBlokadaWZDni.Size = new System.Drawing.Size(95, 20);
            this.edBlokadaWZDni.TabIndex = 19;
            this.edBlokadaWZDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // lbDniWZ
            // 
            this.lbDniWZ.AutoSize = true;
            this.lbDniWZ.Location = new System.Drawing.Point(330, 213);
            this.lbDniWZ.Name = "lbDniWZ";
            this.lbDniWZ.Size = new System.Drawing.Size(21, 13);
            this.lbDniWZ.TabIndex = 20;
            this.lbDniWZ.Text = "dni";
            // 
            // lbDopuszczalnePrzeterminowanieWZ
            // 
            this.lbDopuszczalnePrzeterminowanieWZ.AutoSize = true;
            this.lbDopuszczalnePrzeterminowanieWZ.Location = new System.Drawing.Point(30, 214);
            this.lbDopuszczalnePrzeterminowanieWZ.Name = "lbDopuszczalnePrzeterminowanieWZ";
            this.lbDopuszczalnePrzeterminowanieWZ.Size = new System.Drawing.Size(173, 13);
            this.lbDopuszczalnePrzeterminowanieWZ.TabIndex = 18;
            this.lbDopuszczalnePrzeterminowanieWZ.Text = "dopuszczalne przeterminowanie wz";
            // 
            // edBlokadaDni
            // 
            this.edBlokadaDni.Location = new System.Drawing.Point(231, 160);
            this.edBlokadaDni.Name = "edBlokadaDni";
            this.edBlokadaDni.Size = new System.Drawing.Size(95, 20);
            this.edBlokadaDni.TabIndex = 5;
            this.edBlokadaDni.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // edBlokadaKwota
            // 
            this.edBlokadaKwota.DecimalPlaces = 2;
            this.edBlokadaKwota.Increment = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.edBlokadaKwota.Location = new System.Drawing.Point(231, 185);
            this.edBlokadaKwota.Maximum = new decimal(new int[] {
            999999999,
            0,
            0,
            131072});
            this.edBlokadaKwota.Name = "edBlokadaKwota";
            this.edBlokadaKwota.Size = new System.Drawing.Size(95, 20);
            this.edBlokadaKwota.TabIndex = 6;
            this.edBlokadaKwota.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            this.edBlokadaKwota.ThousandsSeparator = true;
            // 
            // lbBlokadaKlienta
            // 
            this.lbBlokadaKlienta.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.lbBlokadaKlienta.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbBlokadaKlienta.Location = new System.Drawing.Point(10, 295);
            this.lbBlokadaKlienta.Name = "lbBlokadaKlienta";
            this.lbBlokadaKlienta.Size = new System.Drawing.Size(729, 13);
            this.lbBlokadaKlienta.TabIndex = 17;
            this.lbBlokadaKlienta.Text = "kontrahent zablokowany";
            this.lbBlokadaKlienta.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // lbNiepotwierdzone
            // 
            this.lbNiepotwierdzone.AutoSize = true;
            this.lbNiepotwierdzone.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNiepotwierdzone.ForeColor = System.Drawing.Color.Maroon;
            this.lbNiepotwierdzone.Location = new System.Drawing.Point(591, 224);
            this.lbNiepotwierdzone.Name = "lbNiepotwierdzone";
            this.lbNiepotwierdzone.Size = new System.Drawing.Size(32, 13);
            this.lbNiepotwierdzone.TabIndex = 14;
            this.lbNiepotwierdzone.Text = "0,00";
            this.lbNiepotwierdzone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAktualneNiepotwierdzone
            // 
            this.lbAktualneNiepotwierdzone.Location = new System.Drawing.Point(370, 214);
            this.lbAktualneNiepotwierdzone.Name = "lbAktualneNiepotwierdzone";
            this.lbAktualneNiepotwierdzone.Size = new System.Drawing.Size(215, 33);
            this.lbAktualneNiepotwierdzone.TabIndex = 11;
            this.lbAktualneNiepotwierdzone.Text = "aktualnie niepotwierdzone w terminie dostawy (dokumenty WZ):";
            this.lbAktualneNiepotwierdzone.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbBlokadaParametry
            // 
            this.gbBlokadaParametry.Controls.Add(this.cbBlokadaNIP);
            this.gbBlokadaParametry.Controls.Add(this.cbWZWierzytelnosc);
            this.gbBlokadaParametry.Location = new System.Drawing.Point(507, 11);
            this.gbBlokadaParametry.Name = "gbBlokadaParametry";
            this.gbBlokadaParametry.Size = new System.Drawing.Size(232, 130);
            this.gbBlokadaParametry.TabIndex = 2;
            this.gbBlokadaParametry.TabStop = false;
            this.gbBlokadaParametry.Text = "Parametry";
            // 
            // cbBlokadaNIP
            // 
            this.cbBlokadaNIP.AutoSize = true;
            this.cbBlokadaNIP.Location = new System.Drawing.Point(24, 24);
            this.cbBlokadaNIP.Name = "cbBlokadaNIP";
            this.cbBlokadaNIP.Size = new System.Drawing.Size(131, 17);
            this.cbBlokadaNIP.TabIndex = 0;
            this.cbBlokadaNIP.Text = "blokada względem nip";
            this.cbBlokadaNIP.UseVisualStyleBackColor = true;
            this.cbBlokadaNIP.CheckedChanged += new System.EventHandler(this.cbBlokadaNIP_CheckedChanged);
            // 
            // cbWZWierzytelnosc
            // 
            this.cbWZWierzytelnosc.AutoSize = true;
            this.cbWZWierzytelnosc.Checked = true;
            this.cbWZWierzytelnosc.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cbWZWierzytelnosc.Location = new System.Drawing.Point(24, 46);
            this.cbWZWierzytelnosc.Name = "cbWZWierzytelnosc";
            this.cbWZWierzytelnosc.Size = new System.Drawing.Size(167, 17);
            this.cbWZWierzytelnosc.TabIndex = 1;
            this.cbWZWierzytelnosc.Text = "ważna WZ jako wierzytelność";
            this.cbWZWierzytelnosc.UseVisualStyleBackColor = true;
            this.cbWZWierzytelnosc.CheckedChanged += new System.EventHandler(this.cbWZWierzytelnosc_CheckedChanged);
            // 
            // lbNiesplacona
            // 
            this.lbNiesplacona.AutoSize = true;
            this.lbNiesplacona.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbNiesplacona.ForeColor = System.Drawing.Color.Maroon;
            this.lbNiesplacona.Location = new System.Drawing.Point(591, 188);
            this.lbNiesplacona.Name = "lbNiesplacona";
            this.lbNiesplacona.Size = new System.Drawing.Size(32, 13);
            this.lbNiesplacona.TabIndex = 13;
            this.lbNiesplacona.Text = "0,00";
            this.lbNiesplacona.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbPrzeterminowanie
            // 
            this.lbPrzeterminowanie.AutoSize = true;
            this.lbPrzeterminowanie.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(238)));
            this.lbPrzeterminowanie.ForeColor = System.Drawing.Color.Maroon;
            this.lbPrzeterminowanie.Location = new System.Drawing.Point(591, 162);
            this.lbPrzeterminowanie.Name = "lbPrzeterminowanie";
            this.lbPrzeterminowanie.Size = new System.Drawing.Size(14, 13);
            this.lbPrzeterminowanie.TabIndex = 12;
            this.lbPrzeterminowanie.Text = "0";
            this.lbPrzeterminowanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAktPLN
            // 
            this.lbAktPLN.AutoSize = true;
            this.lbAktPLN.Location = new System.Drawing.Point(638, 188);
            this.lbAktPLN.Name = "lbAktPLN";
            this.lbAktPLN.Size = new System.Drawing.Size(28, 13);
            this.lbAktPLN.TabIndex = 16;
            this.lbAktPLN.Text = "PLN";
            // 
            // lbAktualnaKwota
            // 
            this.lbAktualnaKwota.Location = new System.Drawing.Point(376, 188);
            this.lbAktualnaKwota.Name = "lbAktualnaKwota";
            this.lbAktualnaKwota.Size = new System.Drawing.Size(209, 13);
            this.lbAktualnaKwota.TabIndex = 10;
            this.lbAktualnaKwota.Text = "aktualna kwota niespłacona brutto:";
            this.lbAktualnaKwota.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // lbAktDni
            // 
            this.lbAktDni.AutoSize = true;
            this.lbAktDni.Location = new System.Drawing.Point(638, 163);
            this.lbAktDni.Name = "lbAktDni";
            this.lbAktDni.Size = new System.Drawing.Size(21, 13);
            this.lbAktDni.TabIndex = 15;
            this.lbAktDni.Text = "dni";
            // 
            // lbAktualnePrzeterminowanie
            // 
            this.lbAktualnePrzeterminowanie.Location = new System.Drawing.Point(377, 163);
            this.lbAktualnePrzeterminowanie.Name = "lbAktualnePrzeterminowanie";
            this.lbAktualnePrzeterminowanie.Size = new System.Drawing.Size(208, 13);
            this.lbAktualnePrzeterminowanie.TabIndex = 9;
            this.lbAktualnePrzeterminowanie.Text = "aktualne przeterminowanie faktury:";
            this.lbAktualnePrzeterminowanie.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // gbOdblokowanie
            // 
            this.gbOdblokowanie.Controls.Add(this.edOCDataDo);
            this.gbOdblokowanie.Controls.Add(this.rbOCTerminowe);
            this.gbOdblokowanie.Controls.Add(this.rbOCJednodniowe);
            this.gbOdblokowanie.Controls.Add(this.rbOCBrak);
            this.gbOdblokowanie.Location = new System.Drawing.Point(253, 11);
            this.gbOdblokowanie.Name = "gbOdblokowanie";
            this.gbOdblokowanie.Size = new System.Drawing.Size(242, 130);
            this.gbOdblokowanie.TabIndex = 1;
            this.gbOdblokowanie.TabStop = false;
            this.gbOdblokowanie.Text = "odblokowanie czasowe";
            // 
            // edOCDataDo
            // 
            this.edOCDataDo.Location = new System.Drawing.Point(27, 96);
            this.edOCDataDo.Name = "edOCDataDo";
            this.edOCDataDo.Size = new System.Drawing.Size(181, 20);
            this.edOCDataDo.TabIndex = 3;
            // 
            // rbOCTerminowe
            // 
            this.rbOCTerminowe.AutoSize = true;
            this.rbOCTerminowe.Location = new System.Drawing.Point(27, 69);
            this.rbOCTerminowe.Name = "rbOCTerminowe";
            this.rbOCTerminowe.Size = new System.Drawing.Size(91, 17);
            this.rbOCTerminowe.TabIndex = 2;
            this.rbOCTerminowe.Text = "terminowe do:";
            this.rbOCTerminowe.UseVisualStyleBackColor = true;
            this.rbOCTerminowe.CheckedChanged += new System.EventHandler(this.rbOCBrak_CheckedChanged);
            // 
            // rbOCJednodniowe
            // 
            this.rbOCJednodniowe.AutoSize = true;
            this.rbOCJednodniowe.Location = new System.Drawing.Point(27, 46);
            this.rbOCJednodniowe.Name = "rbOCJednodniowe";
            this.rbOCJednodniowe.Size = new System.Drawing.Size(144, 17);
            this.rbOCJednodniowe.TabIndex = 1;
            this.rbOCJednodniowe.Text = "jednodniowe na gotówkę";
            this.rbOCJednodniowe.UseVisualStyleBackColor = true;
            this.rbOCJednodniowe.CheckedChanged += new System.EventHandler(this.rbOCBrak_CheckedChanged);
            // 
            // rbOCBrak
            // 
            this.rbOCBrak.AutoSize = true;
            this.rbOCBrak.Checked = true;
            this.rbOCBrak.Location = new System.Drawing.Point(27, 23);
            this.rbOCBrak.Name = "rbOCBrak";
            this.rbOCBrak.Size = new System.Drawing.Size(46, 17);
            this.rbOCBrak.TabIndex = 0;
            this.rbOCBrak.TabStop = true;
            this.rbOCBrak.Text = "brak";
            this.rbOCBrak.UseVisualStyleBackColor = true;
            this.rbOCBrak.CheckedChanged += new System.EventHandler(this.rbOCBrak_CheckedChanged);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(330, 188);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(28, 13);
            this.label1.TabIndex = 8;
            this.label1.Text = "PLN";
            // 
            // lbDopuszczalnaKwota
            // 
            this.lbDopuszczalnaKwota.AutoSize = true;
            this.lbDopuszczalnaKwota.Location = new System.Drawing.Point(30, 188);
            this.lbDopuszczalnaKwota.Name = "lbDopuszczalnaKwota";
            this.lbDopuszczalnaKwota.Size = new System.Drawing.Size(199, 13);
            this.lbDopuszczalnaKwota.TabIndex = 4;
            this.lbDopuszczalnaKwota.Text = "dopuszczalna kwota niespłacona brutto:";
            // 
            // lbDni
            // 
            this.lbDni.AutoSize = true;
            this.lbDni.Location = new System.Drawing.Point(330, 162);
            this.lbDni.Name = "lbDni";
            this.lbDni.Size = new System.Drawing.Size(21, 13);
            this.lbDni.TabIndex = 7;
            this.lbDni.Text = "dni";
            // 
            // lbDopuszczalnePrzeterminowanie
            // 
            this.lbDopuszczalnePrzeterminowanie.AutoSize = true;
            this.lbDopuszczalnePrzeterminowanie.Location = new System.Drawing.Point(30, 163);
            this.lbDopuszczalnePrzeterminowanie.Name = "lbDopuszczalnePrzeterminowanie";
            this.lbDopuszczalnePrzeterminowanie.Size = new System.Drawing.Size(195, 13);
            this.lbDopuszczalnePrzeterminowanie.TabIndex = 3;
            this.lbDopuszczalnePrzeterminowanie.Text = "dopuszczalne przeterminowanie faktury:";
            // 
            // gbRodzajBlokady
            // 
            this.gbRodzajBlokady.Controls.Add(this.rbRBUstawienia);
            this.gbRodzajBlokady.Controls.Add(this.rbRBZablokowany);
            this.gbRodzajBlokady.Controls.Add(this.rbRBOdblokowany);
            this.gbRodzajBlokady.Location = new System.Drawing.Point(10, 11);
            this.gbRodzajBlokady.Name = "gbRodzajBlokady";
            this.gbRodzajBlokady.Size = new System.Drawing.Size(232, 130);
            this.gbRodzajBlokady.TabIndex = 0;
            this.gbRodzajBlokady.TabStop = false;
            this.gbRodzajBlokady.Text = "Rodzaj blokady";
            // 
            // rbRBUstawienia
            // 
            this.rbRBUstawienia.AutoSize = true;
            this.rbRBUstawienia.Checked = true;
            this.rbRBUstawienia.Location = new System.Drawing.Point(23, 79);
            this.rbRBUstawienia.Name = "rbRBUstawienia";
            this.rbRBUstawienia.Size = new System.Drawing.Size(181, 17);
            this.rbRBUstawienia.TabIndex = 2;
            this.rbRBUstawienia.TabStop = true;
            this.rbRBUstawienia.Text = "zgodnie z podanymi ustawieniami";
            this.rbRBUstawienia.UseVisualStyleBackColor = true;
            this.rbRBUstawienia.CheckedChanged += new System.EventHandler(this.rbRBOdblokowany_CheckedChanged);
            // 
            // rbRBZablokowany
            // 
            this.rbRBZablokowany.AutoSize = true;
            this.rbRBZablokowany.Location = new System.Drawing.Point(23, 55);
            this.rbRBZablokowany.Name = "rbRBZablokowany";
            this.rbRBZablokowany.Size = new System.Drawing.Size(154, 17);
            this.rbRBZablokowany.TabIndex = 1;
            this.rbRBZablokowany.Text = "zablokowany bezwzględnie";
            this.rbRBZablokowany.UseVisualStyleBackColor = true;
            this.rbRBZablokowany.CheckedChanged += new System.EventHandler(this.rbRBOdblokowany_CheckedChanged);
            // 
            // rbRBOdblokowany
            // 
            this.rbRBOdblokowany.AutoSize = true;
            this.rbRBOdblokowany.Location = new System.Drawing.Point(23, 31);
            this.rbRBOdblokowany.Name = "rbRBOdblokowany";
            this.rbRBOdblokowany.Size = new System.Drawing.Size(155, 17);
            this.rbRBOdblokowany.TabIndex = 0;
            this.rbRBOdblokowany.TabStop = true;
            this.rbRBOdblokowany.Text = "odblokowany bezwzględnie";
            this.rbRBOdblokowany.UseVisualStyleBackColor = true;
            this.rbRBOdblokowany.CheckedChanged += new System.EventHandler(this.rbRBOdblokowany_CheckedChanged);
            // 
            // pageRabaty
            // 
            this.pageRabaty.Controls.Add(this.toolStrip1);
            this.pageRabaty.Controls.Add(this.lbProfilRabatowy);
            this.pageRabaty.Controls.Add(this.cbProfilRabat);
            this.pageRabaty.Controls.Add(this.filterTextBox1);
            this.pageRabaty.Controls.Add(this.tvRabaty);
            this.pageRabaty.Location = new System.Drawing.Point(4, 22);
            this.pageRabaty.Name = "pageRabaty";
            this.pageRabaty.Padding = new System.Windows.Forms.Padding(3);
            this.pageRabaty.Size = new System.Drawing.Size(826, 563);
            this.pageRabaty.TabIndex = 4;
            this.pageRabaty.Text = "rabaty";
            this.pageRabaty.UseVisualStyleBackColor = true;
            // 
            // toolStrip1
            // 
            this.toolStrip1.Dock = System.Windows.Forms.DockStyle.None;
            this.toolStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btEdytujRabat,
            this.btUsunIndRabaty,
            this.btImportRabat,
            this.btEksportRabat,
            this.toolStripSeparator1,
            this.btZapiszRabaty});
            this.toolStrip1.Location = new System.Drawing.Point(138, 6);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(144, 31);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btEdytujRabat
            // 
            this.btEdytujRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytujRabat.Image = ((System.Drawing.Image)(resources.GetObject("btEdytujRabat.Image")));
            this.btEdytujRabat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytujRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytujRabat.Name = "btEdytujRabat";
            this.btEdytujRabat.Size = new System.Drawing.Size(23, 28);
            this.btEdytujRabat.Text = "toolStripButton1";
            this.btEdytujRabat.Click += new System.EventHandler(this.btEdytujRabat_Click);
            // 
            // btUsunIndRabaty
            // 
            this.btUsunIndRabaty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsunIndRabaty.Image = ((System.Drawing.Image)(resources.GetObject("btUsunIndRabaty.Image")));
            this.btUsunIndRabaty.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsunIndRabaty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsunIndRabaty.Name = "btUsunIndRabaty";
            this.btUsunIndRabaty.Size = new System.Drawing.Size(25, 28);
            this.btUsunIndRabaty.Text = "toolStripButton1";
            this.btUsunIndRabaty.Click += new System.EventHandler(this.btUsunIndRabaty_Click);
            // 
            // btImportRabat
            // 
            this.btImportRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btImportRabat.Image = ((System.Drawing.Image)(resources.GetObject("btImportRabat.Image")));
            this.btImportRabat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btImportRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btImportRabat.Name = "btImportRabat";
            this.btImportRabat.Size = new System.Drawing.Size(25, 28);
            this.btImportRabat.Text = "toolStripButton1";
            this.btImportRabat.Click += new System.EventHandler(this.btImportRabat_Click);
            // 
            // btEksportRabat
            // 
            this.btEksportRabat.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEksportRabat.Image = ((System.Drawing.Image)(resources.GetObject("btEksportRabat.Image")));
            this.btEksportRabat.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEksportRabat.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEksportRabat.Name = "btEksportRabat";
            this.btEksportRabat.Size = new System.Drawing.Size(23, 28);
            this.btEksportRabat.Text = "toolStripButton1";
            this.btEksportRabat.Click += new System.EventHandler(this.btEksportRabat_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 31);
            // 
            // btZapiszRabaty
            // 
            this.btZapiszRabaty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btZapiszRabaty.Image = ((System.Drawing.Image)(resources.GetObject("btZapiszRabaty.Image")));
            this.btZapiszRabaty.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btZapiszRabaty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btZapiszRabaty.Name = "btZapiszRabaty";
            this.btZapiszRabaty.Size = new System.Drawing.Size(30, 28);
            this.btZapiszRabaty.Text = "toolStripButton1";
            this.btZapiszRabaty.Click += new System.EventHandler(this.btZapiszRabaty_Click);
            // 
            // lbProfilRabatowy
            // 
            this.lbProfilRabatowy.AutoSize = true;
            this.lbProfilRabatowy.Location = new System.Drawing.Point(477, 13);
            this.lbProfilRabatowy.Name = "lbProfilRabatowy";
            this.lbProfilRabatowy.Size = new System.Drawing.Size(76, 13);
            this.lbProfilRabatowy.TabIndex = 6;
            this.lbProfilRabatowy.Text = "Profil rabatowy";
            // 
            // cbProfilRabat
            // 
            this.cbProfilRabat.FormattingEnabled = true;
            this.cbProfilRabat.Location = new System.Drawing.Point(577, 9);
            this.cbProfilRabat.Name = "cbProfilRabat";
            this.cbProfilRabat.Size = new System.Drawing.Size(197, 21);
            this.cbProfilRabat.TabIndex = 5;
            this.cbProfilRabat.SelectedIndexChanged += new System.EventHandler(this.cbProfilRabat_SelectedIndexChanged);
            // 
            // filterTextBox1
            // 
            this.filterTextBox1.Location = new System.Drawing.Point(6, 9);
            this.filterTextBox1.Margin = new System.Windows.Forms.Padding(4);
            this.filterTextBox1.Name = "filterTextBox1";
            this.filterTextBox1.SelectionStart = 0;
            this.filterTextBox1.Size = new System.Drawing.Size(125, 20);
            this.filterTextBox1.TabIndex = 1;
            this.filterTextBox1.ToolTipEraseText = null;
            // 
            // tvRabaty
            // 
            this.tvRabaty.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvRabaty.DefaultItemHeight = 20;
            this.tvRabaty.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvRabaty.FilterTextBox = this.filterTextBox1;
            this.tvRabaty.GridLineColor = System.Drawing.Color.Silver;
            this.tvRabaty.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvRabaty.InactiveColors = false;
            this.tvRabaty.ItemContextMenu = this.contextMenuStrip1;
            this.tvRabaty.Location = new System.Drawing.Point(6, 37);
            this.tvRabaty.Name = "tvRabaty";
            this.tvRabaty.RozmiarStrony = 50;
            this.tvRabaty.ShowPlusMinus = true;
            this.tvRabaty.ShowRootTreeLines = true;
            this.tvRabaty.ShowTreeLines = true;
            this.tvRabaty.Size = new System.Drawing.Size(813, 520);
            this.tvRabaty.TabIndex = 0;
            this.tvRabaty.ToolTipNaCalejKolumnie = false;
            this.tvRabaty.VScrollBarValue = 0;
            this.tvRabaty.SelectedItemsChanged += new System.EventHandler(this.tvRabaty_SelectedItemsChanged);
            this.tvRabaty.DoubleClick += new System.EventHandler(this.tvRabaty_DoubleClick);
            this.tvRabaty.Enter += new System.EventHandler(this.poleEdycyjne_Enter);
            this.tvRabaty.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvRabaty_KeyDown);
            this.tvRabaty.Leave += new System.EventHandler(this.poleEdycyjne_Leave);
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiEdytujRabat});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(138, 26);
            // 
            // cmiEdytujRabat
            // 
            this.cmiEdytujRabat.Name = "cmiEdytujRabat";
            this.cmiEdytujRabat.Size = new System.Drawing.Size(137, 22);
            this.cmiEdytujRabat.Text = "edytuj rabat";
            this.cmiEdytujRabat.Click += new System.EventHandler(this.btEdytujRabat_Click);
            // 
            // pageDostawy
            // 
            this.pageDostawy.Controls.Add(this.btWczytajDostaweZSzablonu);
            this.pageDostawy.Controls.Add(this.chOdbiorOsobisty);
            this.pageDostawy.Controls.Add(this.edPriorytet);
            this.pageDostawy.Controls.Add(this.lbPriorytet);
            this.pageDostawy.Controls.Add(this.gbAdresDostawy);
            this.pageDostawy.Controls.Add(this.btUsunDostawe);
            this.pageDostawy.Controls.Add(this.btAnulujDostawe);
            this.pageDostawy.Controls.Add(this.edDostawaKoment);
            this.pageDostawy.Controls.Add(this.lbKomentarzOpis);
            this.pageDostawy.Controls.Add(this.btZapiszDostawe);
            this.pageDostawy.Controls.Add(this.lbTrasaOpis);
            this.pageDostawy.Controls.Add(this.cbTrasa);
            this.pageDostawy.Controls.Add(this.lbDostawaOpis);
            this.pageDostawy.Controls.Add(this.cbDostawa);
            this.pageDostawy.Controls.Add(this.btEdytujDostawe);
            this.pageDostawy.Controls.Add(this.btNowaDostawa);
            this.pageDostawy.Controls.Add(this.kLinia3);
            this.pageDostawy.Controls.Add(this.kLinia2);
            this.pageDostawy.Controls.Add(this.tvDostawy);
            this.pageDostawy.Location = new System.Drawing.Point(4, 22);
            this.pageDostawy.Name = "pageDostawy";
            this.pageDostawy.Padding = new System.Windows.Forms.Padding(3);
            this.pageDostawy.Size = new System.Drawing.Size(826, 563);
            this.pageDostawy.TabIndex = 5;
            this.pageDostawy.Text = "dostawy";
            this.pageDostawy.UseVisualStyleBackColor = true;
            // 
            // btWczytajDostaweZSzablonu
            // 
            this.btWczytajDostaweZSzablonu.Location = new System.Drawing.Point(333, 172);
            this.btWczytajDostaweZSzablonu.Name = "btWczytajDostaweZSzablonu";
            this.btWczytajDostaweZSzablonu.Size = new System.Drawing.Size(126, 23);
            this.btWczytajDostaweZSzablonu.TabIndex = 60;
            this.btWczytajDostaweZSzablonu.Text = "Wczytaj z szablonu";
            this.btWczytajDostaweZSzablonu.UseVisualStyleBackColor = true;
            this.btWczytajDostaweZSzablonu.Click += new System.EventHandler(this.btWczytajDostaweZSzablonu_Click);
            // 
            // chOdbiorOsobisty
            // 
            this.chOdbiorOsobisty.AutoSize = true;
            this.chOdbiorOsobisty.Location = new System.Drawing.Point(12, 451);
            this.chOdbiorOsobisty.Name = "chOdbiorOsobisty";
            this.chOdbiorOsobisty.Size = new System.Drawing.Size(98, 17);
            this.chOdbiorOsobisty.TabIndex = 59;
            this.chOdbiorOsobisty.Text = "Odbiór osobisty";
            this.chOdbiorOsobisty.UseVisualStyleBackColor = true;
            // 
            // edPriorytet
            // 
            this.edPriorytet.Location = new System.Drawing.Point(79, 425);
            this.edPriorytet.MaxLength = 20;
            this.edPriorytet.Name = "edPriorytet";
            this.edPriorytet.Size = new System.Drawing.Size(116, 20);
            this.edPriorytet.TabIndex = 57;
            // 
            // lbPriorytet
            // 
            this.lbPriorytet.AutoSize = true;
            this.lbPriorytet.Location = new System.Drawing.Point(9, 426);
            this.lbPriorytet.Name = "lbPriorytet";
            this.lbPriorytet.Size = new System.Drawing.Size(44, 13);
            this.lbPriorytet.TabIndex = 58;
            this.lbPriorytet.Text = "priorytet";
            // 
            // gbAdresDostawy
            // 
            this.gbAdresDostawy.Controls.Add(this.cmbDCountry);
            this.gbAdresDostawy.Controls.Add(this.edDKod);
            this.gbAdresDostawy.Controls.Add(this.lbDNazwa);
            this.gbAdresDostawy.Controls.Add(this.lbDKod);
            this.gbAdresDostawy.Controls.Add(this.edDNazwa);
            this.gbAdresDostawy.Controls.Add(this.lbDPanstwo);
            this.gbAdresDostawy.Controls.Add(this.lbDMiejscowosc);
            this.gbAdresDostawy.Controls.Add(this.edDUlica);
            this.gbAdresDostawy.Controls.Add(this.edDMiejscowosc);
            this.gbAdresDostawy.Controls.Add(this.lbDUlica);
            this.gbAdresDostawy.Location = new System.Drawing.Point(402, 217);
            this.gbAdresDostawy.Name = "gbAdresDostawy";
            this.gbAdresDostawy.Size = new System.Drawing.Size(364, 195);
            this.gbAdresDostawy.TabIndex = 22;
            this.gbAdresDostawy.TabStop = false;
            this.gbAdresDostawy.Text = "Adres dostawy";
            // 
            // cmbDCountry
            // 
            this.cmbDCountry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDCountry.FormattingEnabled = true;
            this.cmbDCountry.Location = new System.Drawing.Point(107, 146);
            this.cmbDCountry.Name = "cmbDCountry";
            this.cmbDCountry.Size = new System.Drawing.Size(231, 21);
            this.cmbDCountry.TabIndex = 22;
            // 
            // edDKod
            // 
            this.edDKod.Location = new System.Drawing.Point(107, 120);
            this.edDKod.MaxLength = 6;
            this.edDKod.Name = "edDKod";
            this.edDKod.Size = new System.Drawing.Size(88, 20);
            this.edDKod.TabIndex = 2;
            // 
            // lbDNazwa
            // 
            this.lbDNazwa.AutoSize = true;
            this.lbDNazwa.Location = new System.Drawing.Point(17, 40);
            this.lbDNazwa.Name = "lbDNazwa";
            this.lbDNazwa.Size = new System.Drawing.Size(40, 13);
            this.lbDNazwa.TabIndex = 0;
            this.lbDNazwa.Text = "Nazwa";
            // 
            // lbDKod
            // 
            this.lbDKod.AutoSize = true;
            this.lbDKod.Location = new System.Drawing.Point(17, 123);
            this.lbDKod.Name = "lbDKod";
            this.lbDKod.Size = new System.Drawing.Size(74, 13);
            this.lbDKod.TabIndex = 17;
            this.lbDKod.Text = "Kod pocztowy";
            // 
            // edDNazwa
            // 
            this.edDNazwa.Location = new System.Drawing.Point(107, 37);
            this.edDNazwa.MaxLength = 120;
            this.edDNazwa.Name = "edDNazwa";
            this.edDNazwa.Size = new System.Drawing.Size(231, 20);
            this.edDNazwa.TabIndex = 0;
            // 
            // lbDPanstwo
            // 
            this.lbDPanstwo.AutoSize = true;
            this.lbDPanstwo.Location = new System.Drawing.Point(17, 149);
            this.lbDPanstwo.Name = "lbDPanstwo";
            this.lbDPanstwo.Size = new System.Drawing.Size(48, 13);
            this.lbDPanstwo.TabIndex = 14;
            this.lbDPanstwo.Text = "Państwo";
            // 
            // lbDMiejscowosc
            // 
            this.lbDMiejscowosc.AutoSize = true;
            this.lbDMiejscowosc.Location = new System.Drawing.Point(17, 69);
            this.lbDMiejscowosc.Name = "lbDMiejscowosc";
            this.lbDMiejscowosc.Size = new System.Drawing.Size(68, 13);
            this.lbDMiejscowosc.TabIndex = 6;
            this.lbDMiejscowosc.Text = "Miejscowość";
            // 
            // edDUlica
            // 
            this.edDUlica.Location = new System.Drawing.Point(107, 92);
            this.edDUlica.MaxLength = 40;
            this.edDUlica.Name = "edDUlica";
            this.edDUlica.Size = new System.Drawing.Size(231, 20);
            this.edDUlica.TabIndex = 1;
            // 
            // edDMiejscowosc
            // 
            this.edDMiejscowosc.Location = new System.Drawing.Point(107, 66);
            this.edDMiejscowosc.MaxLength = 28;
            this.edDMiejscowosc.Name = "edDMiejscowosc";
            this.edDMiejscowosc.Size = new System.Drawing.Size(231, 20);
            this.edDMiejscowosc.TabIndex = 0;
            // 
            // lbDUlica
            // 
            this.lbDUlica.AutoSize = true;
            this.lbDUlica.Location = new System.Drawing.Point(17, 95);
            this.lbDUlica.Name = "lbDUlica";
            this.lbDUlica.Size = new System.Drawing.Size(43, 13);
            this.lbDUlica.TabIndex = 8;
            this.lbDUlica.Text = "Ulica nr";
            // 
            // btUsunDostawe
            // 
            this.btUsunDostawe.Location = new System.Drawing.Point(224, 172);
            this.btUsunDostawe.Name = "btUsunDostawe";
            this.btUsunDostawe.Size = new System.Drawing.Size(103, 23);
            this.btUsunDostawe.TabIndex = 12;
            this.btUsunDostawe.Text = "usun";
            this.btUsunDostawe.UseVisualStyleBackColor = true;
            this.btUsunDostawe.Click += new System.EventHandler(this.btUsunDostawe_Click);
            // 
            // btAnulujDostawe
            // 
            this.btAnulujDostawe.Location = new System.Drawing.Point(163, 363);
            this.btAnulujDostawe.Name = "btAnulujDostawe";
            this.btAnulujDostawe.Size = new System.Drawing.Size(78, 23);
            this.btAnulujDostawe.TabIndex = 11;
            this.btAnulujDostawe.Text = "anuluj";
            this.btAnulujDostawe.UseVisualStyleBackColor = true;
            this.btAnulujDostawe.Click += new System.EventHandler(this.btAnulujDostawe_Click);
            // 
            // edDostawaKoment
            // 
            this.edDostawaKoment.AcceptsReturn = true;
            this.edDostawaKoment.Location = new System.Drawing.Point(80, 281);
            this.edDostawaKoment.Multiline = true;
            this.edDostawaKoment.Name = "edDostawaKoment";
            this.edDostawaKoment.Size = new System.Drawing.Size(300, 76);
            this.edDostawaKoment.TabIndex = 10;
            this.edDostawaKoment.Enter += new System.EventHandler(this.poleEdycyjne_Enter);
            this.edDostawaKoment.Leave += new System.EventHandler(this.poleEdycyjne_Leave);
            // 
            // lbKomentarzOpis
            // 
            this.lbKomentarzOpis.AutoSize = true;
            this.lbKomentarzOpis.Location = new System.Drawing.Point(6, 282);
            this.lbKomentarzOpis.Name = "lbKomentarzOpis";
            this.lbKomentarzOpis.Size = new System.Drawing.Size(56, 13);
            this.lbKomentarzOpis.TabIndex = 9;
            this.lbKomentarzOpis.Text = "komentarz";
            // 
            // btZapiszDostawe
            // 
            this.btZapiszDostawe.Location = new System.Drawing.Point(79, 363);
            this.btZapiszDostawe.Name = "btZapiszDostawe";
            this.btZapiszDostawe.Size = new System.Drawing.Size(78, 23);
            this.btZapiszDostawe.TabIndex = 8;
            this.btZapiszDostawe.Text = "zapisz";
            this.btZapiszDostawe.UseVisualStyleBackColor = true;
            this.btZapiszDostawe.Click += new System.EventHandler(this.btZapiszDostawe_Click);
            // 
            // lbTrasaOpis
            // 
            this.lbTrasaOpis.AutoSize = true;
            this.lbTrasaOpis.Location = new System.Drawing.Point(6, 255);
            this.lbTrasaOpis.Name = "lbTrasaOpis";
            this.lbTrasaOpis.Size = new System.Drawing.Size(30, 13);
            this.lbTrasaOpis.TabIndex = 7;
            this.lbTrasaOpis.Text = "trasa";
            // 
            // cbTrasa
            // 
            this.cbTrasa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTrasa.FormattingEnabled = true;
            this.cbTrasa.Location = new System.Drawing.Point(80, 252);
            this.cbTrasa.Name = "cbTrasa";
            this.cbTrasa.Size = new System.Drawing.Size(300, 21);
            this.cbTrasa.TabIndex = 6;
            // 
            // lbDostawaOpis
            // 
            this.lbDostawaOpis.AutoSize = true;
            this.lbDostawaOpis.Location = new System.Drawing.Point(6, 228);
            this.lbDostawaOpis.Name = "lbDostawaOpis";
            this.lbDostawaOpis.Size = new System.Drawing.Size(47, 13);
            this.lbDostawaOpis.TabIndex = 5;
            this.lbDostawaOpis.Text = "dostawa";
            // 
            // cbDostawa
            // 
            this.cbDostawa.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbDostawa.FormattingEnabled = true;
            this.cbDostawa.Items.AddRange(new object[] {
            "aaa\teeee",
            "xxxx\tqqqq"});
            this.cbDostawa.Location = new System.Drawing.Point(80, 225);
            this.cbDostawa.Name = "cbDostawa";
            this.cbDostawa.Size = new System.Drawing.Size(300, 21);
            this.cbDostawa.TabIndex = 4;
            this.cbDostawa.SelectedIndexChanged += new System.EventHandler(this.cbDostawa_SelectedIndexChanged);
            // 
            // btEdytujDostawe
            // 
            this.btEdytujDostawe.Location = new System.Drawing.Point(115, 172);
            this.btEdytujDostawe.Name = "btEdytujDostawe";
            this.btEdytujDostawe.Size = new System.Drawing.Size(103, 23);
            this.btEdytujDostawe.TabIndex = 2;
            this.btEdytujDostawe.Text = "edytuj";
            this.btEdytujDostawe.UseVisualStyleBackColor = true;
            this.btEdytujDostawe.Click += new System.EventHandler(this.btEdytujDostawe_Click);
            // 
            // btNowaDostawa
            // 
            this.btNowaDostawa.Location = new System.Drawing.Point(6, 172);
            this.btNowaDostawa.Name = "btNowaDostawa";
            this.btNowaDostawa.Size = new System.Drawing.Size(103, 23);
            this.btNowaDostawa.TabIndex = 1;
            this.btNowaDostawa.Text = "nowa dostawa";
            this.btNowaDostawa.UseVisualStyleBackColor = true;
            this.btNowaDostawa.Click += new System.EventHandler(this.btNowaDostawa_Click);
            // 
            // kLinia3
            // 
            this.kLinia3.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia3.Location = new System.Drawing.Point(9, 408);
            this.kLinia3.Name = "kLinia3";
            this.kLinia3.Size = new System.Drawing.Size(371, 1);
            this.kLinia3.TabIndex = 23;
            this.kLinia3.TabStop = false;
            this.kLinia3.Text = "kLinia3";
            // 
            // kLinia2
            // 
            this.kLinia2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia2.Location = new System.Drawing.Point(9, 204);
            this.kLinia2.Name = "kLinia2";
            this.kLinia2.Size = new System.Drawing.Size(765, 1);
            this.kLinia2.TabIndex = 3;
            this.kLinia2.TabStop = false;
            this.kLinia2.Text = "kLinia2";
            // 
            // tvDostawy
            // 
            this.tvDostawy.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvDostawy.DefaultItemHeight = 20;
            this.tvDostawy.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvDostawy.FilterTextBox = null;
            this.tvDostawy.GridLineColor = System.Drawing.Color.Silver;
            this.tvDostawy.InactiveColors = false;
            this.tvDostawy.Location = new System.Drawing.Point(7, 6);
            this.tvDostawy.Name = "tvDostawy";
            this.tvDostawy.RozmiarStrony = 50;
            this.tvDostawy.ScrollPoziomyKlawisz = true;
            this.tvDostawy.Size = new System.Drawing.Size(767, 156);
            this.tvDostawy.TabIndex = 0;
            this.tvDostawy.ToolTipNaCalejKolumnie = false;
            this.tvDostawy.VScrollBarValue = 0;
            this.tvDostawy.SelectedItemsChanged += new System.EventHandler(this.tvDostawy_SelectedItemsChanged);
            this.tvDostawy.Enter += new System.EventHandler(this.poleEdycyjne_Enter);
            this.tvDostawy.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvDostawy_KeyDown);
            this.tvDostawy.Leave += new System.EventHandler(this.poleEdycyjne_Leave);
            // 
            // pageZamOnline
            // 
            this.pageZamOnline.Controls.Add(this.gbExternalService);
            this.pageZamOnline.Controls.Add(this.gbKomisNumery);
            this.pageZamOnline.Controls.Add(this.gbDostawcaParametry);
            this.pageZamOnline.Controls.Add(this.gbDostawcaNumery);
            this.pageZamOnline.Controls.Add(this.gbDostawcaAdresy);
            this.pageZamOnline.Location = new System.Drawing.Point(4, 22);
            this.pageZamOnline.Name = "pageZamOnline";
            this.pageZamOnline.Padding = new System.Windows.Forms.Padding(3);
            this.pageZamOnline.Size = new System.Drawing.Size(826, 563);
            this.pageZamOnline.TabIndex = 6;
            this.pageZamOnline.Text = "zamowienia online";
            this.pageZamOnline.UseVisualStyleBackColor = true;
            // 
            // gbExternalService
            // 
            this.gbExternalService.Controls.Add(this.tbExternalServiceConfirm);
            this.gbExternalService.Controls.Add(this.tbExternalServiceUpdate);
            this.gbExternalService.Controls.Add(this.label12);
            this.gbExternalService.Controls.Add(this.label9);
            this.gbExternalService.Controls.Add(this.tbExternalServiceToken);
            this.gbExternalService.Controls.Add(this.label10);
            this.gbExternalService.Controls.Add(this.tbExternalServiceBasic);
            this.gbExternalService.Controls.Add(this.label11);
            this.gbExternalService.Location = new System.Drawing.Point(13, 364);
            this.gbExternalService.Name = "gbExternalService";
            this.gbExternalService.Size = new System.Drawing.Size(749, 74);
            this.gbExternalService.TabIndex = 27;
            this.gbExternalService.TabStop = false;
            this.gbExternalService.Text = "Potwierdzenie dostawy online";
            // 
            // tbExternalServiceConfirm
            // 
            this.tbExternalServiceConfirm.Location = new System.Drawing.Point(508, 44);
            this.tbExternalServiceConfirm.MaxLength = 200;
            this.tbExternalServiceConfirm.Name = "tbExternalServiceConfirm";
            this.tbExternalServiceConfirm.Size = new System.Drawing.Size(224, 20);
            this.tbExternalServiceConfirm.TabIndex = 30;
            // 
            // tbExternalServiceUpdate
            // 
            this.tbExternalServiceUpdate.ContextMenuStrip = this.cmMotonet;
            this.tbExternalServiceUpdate.Location = new System.Drawing.Point(508, 18);
            this.tbExternalServiceUpdate.MaxLength = 200;
            this.tbExternalServiceUpdate.Name = "tbExternalServiceUpdate";
            this.tbExternalServiceUpdate.Size = new System.Drawing.Size(224, 20);
            this.tbExternalServiceUpdate.TabIndex = 29;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(357, 46);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(144, 13);
            this.label12.TabIndex = 28;
            this.label12.Text = "Adres potwierdzenia dostawy";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(357, 21);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(131, 13);
            this.label9.TabIndex = 26;
            this.label9.Text = "Adres aktualizacji dostawy";
            // 
            // tbExternalServiceToken
            // 
            this.tbExternalServiceToken.Location = new System.Drawing.Point(124, 44);
            this.tbExternalServiceToken.MaxLength = 200;
            this.tbExternalServiceToken.Name = "tbExternalServiceToken";
            this.tbExternalServiceToken.Size = new System.Drawing.Size(224, 20);
            this.tbExternalServiceToken.TabIndex = 23;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(19, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(74, 13);
            this.label10.TabIndex = 25;
            this.label10.Text = "Adres Tokena";
            // 
            // tbExternalServiceBasic
            // 
            this.tbExternalServiceBasic.ContextMenuStrip = this.cmMotonet;
            this.tbExternalServiceBasic.Location = new System.Drawing.Point(124, 18);
            this.tbExternalServiceBasic.MaxLength = 200;
            this.tbExternalServiceBasic.Name = "tbExternalServiceBasic";
            this.tbExternalServiceBasic.Size = new System.Drawing.Size(224, 20);
            this.tbExternalServiceBasic.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(19, 21);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(99, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Adres podstawowy:";
            // 
            // gbKomisNumery
            // 
            this.gbKomisNumery.Controls.Add(this.edKomisPin);
            this.gbKomisNumery.Controls.Add(this.lbKomisPinOpis);
            this.gbKomisNumery.Controls.Add(this.edKomisFiks);
            this.gbKomisNumery.Controls.Add(this.lbKomisFiksOpis);
            this.gbKomisNumery.Controls.Add(this.edKomisMotonet);
            this.gbKomisNumery.Controls.Add(this.lbKomisMotonetOpis);
            this.gbKomisNumery.Location = new System.Drawing.Point(13, 444);
            this.gbKomisNumery.Name = "gbKomisNumery";
            this.gbKomisNumery.Size = new System.Drawing.Size(421, 53);
            this.gbKomisNumery.TabIndex = 4;
            this.gbKomisNumery.TabStop = false;
            this.gbKomisNumery.Text = "komis";
            // 
            // edKomisPin
            // 
            this.edKomisPin.Location = new System.Drawing.Point(328, 18);
            this.edKomisPin.MaxLength = 4;
            this.edKomisPin.Name = "edKomisPin";
            this.edKomisPin.Size = new System.Drawing.Size(54, 20);
            this.edKomisPin.TabIndex = 24;
            // 
            // lbKomisPinOpis
            // 
            this.lbKomisPinOpis.AutoSize = true;
            this.lbKomisPinOpis.Location = new System.Drawing.Point(300, 21);
            this.lbKomisPinOpis.Name = "lbKomisPinOpis";
            this.lbKomisPinOpis.Size = new System.Drawing.Size(22, 13);
            this.lbKomisPinOpis.TabIndex = 26;
            this.lbKomisPinOpis.Text = "Pin";
            // 
            // edKomisFiks
            // 
            this.edKomisFiks.Location = new System.Drawing.Point(221, 18);
            this.edKomisFiks.MaxLength = 5;
            this.edKomisFiks.Name = "edKomisFiks";
            this.edKomisFiks.Size = new System.Drawing.Size(62, 20);
            this.edKomisFiks.TabIndex = 23;
            // 
            // lbKomisFiksOpis
            // 
            this.lbKomisFiksOpis.AutoSize = true;
            this.lbKomisFiksOpis.Location = new System.Drawing.Point(184, 21);
            this.lbKomisFiksOpis.Name = "lbKomisFiksOpis";
            this.lbKomisFiksOpis.Size = new System.Drawing.Size(23, 13);
            this.lbKomisFiksOpis.TabIndex = 25;
            this.lbKomisFiksOpis.Text = "fiks";
            // 
            // edKomisMotonet
            // 
            this.edKomisMotonet.ContextMenuStrip = this.cmMotonet;
            this.edKomisMotonet.Location = new System.Drawing.Point(110, 18);
            this.edKomisMotonet.MaxLength = 4;
            this.edKomisMotonet.Name = "edKomisMotonet";
            this.edKomisMotonet.Size = new System.Drawing.Size(54, 20);
            this.edKomisMotonet.TabIndex = 21;
            // 
            // lbKomisMotonetOpis
            // 
            this.lbKomisMotonetOpis.AutoSize = true;
            this.lbKomisMotonetOpis.Location = new System.Drawing.Point(19, 21);
            this.lbKomisMotonetOpis.Name = "lbKomisMotonetOpis";
            this.lbKomisMotonetOpis.Size = new System.Drawing.Size(80, 13);
            this.lbKomisMotonetOpis.TabIndex = 22;
            this.lbKomisMotonetOpis.Text = "numerr motonet";
            // 
            // gbDostawcaParametry
            // 
            this.gbDostawcaParametry.Controls.Add(this.chbSprawdzStanCene);
            this.gbDostawcaParametry.Controls.Add(this.cbGP);
            this.gbDostawcaParametry.Controls.Add(this.cbMPF);
            this.gbDostawcaParametry.Controls.Add(this.chbPobierzDokumenty);
            this.gbDostawcaParametry.Location = new System.Drawing.Point(12, 298);
            this.gbDostawcaParametry.Name = "gbDostawcaParametry";
            this.gbDostawcaParametry.Size = new System.Drawing.Size(750, 66);
            this.gbDostawcaParametry.TabIndex = 3;
            this.gbDostawcaParametry.TabStop = false;
            this.gbDostawcaParametry.Text = "parametry";
            // 
            // chbSprawdzStanCene
            // 
            this.chbSprawdzStanCene.AutoSize = true;
            this.chbSprawdzStanCene.Location = new System.Drawing.Point(189, 28);
            this.chbSprawdzStanCene.Name = "chbSprawdzStanCene";
            this.chbSprawdzStanCene.Size = new System.Drawing.Size(147, 17);
            this.chbSprawdzStanCene.TabIndex = 5;
            this.chbSprawdzStanCene.Text = "Sprawdzanie stanu i ceny";
            this.chbSprawdzStanCene.UseVisualStyleBackColor = true;
            // 
            // cbGP
            // 
            this.cbGP.AutoSize = true;
            this.cbGP.Location = new System.Drawing.Point(577, 28);
            this.cbGP.Name = "cbGP";
            this.cbGP.Size = new System.Drawing.Size(158, 17);
            this.cbGP.TabIndex = 4;
            this.cbGP.Text = "Dostawca jest firmą Galvavex";
            this.cbGP.UseVisualStyleBackColor = true;
            this.cbGP.CheckedChanged += new System.EventHandler(this.cbGP_CheckedChanged);
            // 
            // cbMPF
            // 
            this.cbMPF.AutoSize = true;
            this.cbMPF.Location = new System.Drawing.Point(378, 28);
            this.cbMPF.Name = "cbMPF";
            this.cbMPF.Size = new System.Drawing.Size(171, 17);
            this.cbMPF.TabIndex = 3;
            this.cbMPF.Text = "Dostawca jest firmą SelroTro";
            this.cbMPF.UseVisualStyleBackColor = true;
            this.cbMPF.CheckedChanged += new System.EventHandler(this.cbMPF_CheckedChanged);
            // 
            // chbPobierzDokumenty
            // 
            this.chbPobierzDokumenty.AutoSize = true;
            this.chbPobierzDokumenty.Location = new System.Drawing.Point(21, 28);
            this.chbPobierzDokumenty.Name = "chbPobierzDokumenty";
            this.chbPobierzDokumenty.Size = new System.Drawing.Size(140, 17);
            this.chbPobierzDokumenty.TabIndex = 2;
            this.chbPobierzDokumenty.Text = "Pobieranie dokumentów";
            this.chbPobierzDokumenty.UseVisualStyleBackColor = true;
            // 
            // gbDostawcaNumery
            // 
            this.gbDostawcaNumery.Controls.Add(this.btGlownyNumer);
            this.gbDostawcaNumery.Controls.Add(this.btUsunNumer);
            this.gbDostawcaNumery.Controls.Add(this.btEdytujNumer);
            this.gbDostawcaNumery.Controls.Add(this.btDodajNumer);
            this.gbDostawcaNumery.Controls.Add(this.tvNumery);
            this.gbDostawcaNumery.Location = new System.Drawing.Point(12, 13);
            this.gbDostawcaNumery.Name = "gbDostawcaNumery";
            this.gbDostawcaNumery.Size = new System.Drawing.Size(750, 172);
            this.gbDostawcaNumery.TabIndex = 0;
            this.gbDostawcaNumery.TabStop = false;
            this.gbDostawcaNumery.Text = "numer dostepowe";
            // 
            // btGlownyNumer
            // 
            this.btGlownyNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btGlownyNumer.Location = new System.Drawing.Point(659, 134);
            this.btGlownyNumer.Name = "btGlownyNumer";
            this.btGlownyNumer.Size = new System.Drawing.Size(85, 23);
            this.btGlownyNumer.TabIndex = 5;
            this.btGlownyNumer.Text = "Główne";
            this.btGlownyNumer.UseVisualStyleBackColor = true;
            this.btGlownyNumer.Click += new System.EventHandler(this.btGlownyNumer_Click);
            // 
            // btUsunNumer
            // 
            this.btUsunNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUsunNumer.Location = new System.Drawing.Point(659, 82);
            this.btUsunNumer.Name = "btUsunNumer";
            this.btUsunNumer.Size = new System.Drawing.Size(85, 23);
            this.btUsunNumer.TabIndex = 4;
            this.btUsunNumer.Text = "Usuń";
            this.btUsunNumer.UseVisualStyleBackColor = true;
            this.btUsunNumer.Click += new System.EventHandler(this.btUsunNumer_Click);
            // 
            // btEdytujNumer
            // 
            this.btEdytujNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btEdytujNumer.Location = new System.Drawing.Point(659, 53);
            this.btEdytujNumer.Name = "btEdytujNumer";
            this.btEdytujNumer.Size = new System.Drawing.Size(85, 23);
            this.btEdytujNumer.TabIndex = 3;
            this.btEdytujNumer.Text = "Edytuj";
            this.btEdytujNumer.UseVisualStyleBackColor = true;
            this.btEdytujNumer.Click += new System.EventHandler(this.btEdytujNumer_Click);
            // 
            // btDodajNumer
            // 
            this.btDodajNumer.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btDodajNumer.Location = new System.Drawing.Point(659, 24);
            this.btDodajNumer.Name = "btDodajNumer";
            this.btDodajNumer.Size = new System.Drawing.Size(85, 23);
            this.btDodajNumer.TabIndex = 2;
            this.btDodajNumer.Text = "Dodaj";
            this.btDodajNumer.UseVisualStyleBackColor = true;
            this.btDodajNumer.Click += new System.EventHandler(this.btDodajNumer_Click);
            // 
            // tvNumery
            // 
            this.tvNumery.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvNumery.DefaultItemHeight = 20;
            this.tvNumery.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvNumery.FilterTextBox = null;
            this.tvNumery.GridLineColor = System.Drawing.Color.Silver;
            this.tvNumery.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvNumery.InactiveColors = false;
            this.tvNumery.Location = new System.Drawing.Point(20, 24);
            this.tvNumery.Name = "tvNumery";
            this.tvNumery.RozmiarStrony = 50;
            this.tvNumery.Size = new System.Drawing.Size(624, 133);
            this.tvNumery.TabIndex = 0;
            this.tvNumery.ToolTipNaCalejKolumnie = false;
            this.tvNumery.VScrollBarValue = 0;
            // 
            // gbDostawcaAdresy
            // 
            this.gbDostawcaAdresy.Controls.Add(this.edDostawcaWS2);
            this.gbDostawcaAdresy.Controls.Add(this.edDostawcaWS1);
            this.gbDostawcaAdresy.Controls.Add(this.lbDostawcaWS2);
            this.gbDostawcaAdresy.Controls.Add(this.lbDostawcaWS1);
            this.gbDostawcaAdresy.Location = new System.Drawing.Point(12, 191);
            this.gbDostawcaAdresy.Name = "gbDostawcaAdresy";
            this.gbDostawcaAdresy.Size = new System.Drawing.Size(750, 101);
            this.gbDostawcaAdresy.TabIndex = 1;
            this.gbDostawcaAdresy.TabStop = false;
            this.gbDostawcaAdresy.Text = "adresy WS";
            // 
            // edDostawcaWS2
            // 
            this.edDostawcaWS2.Location = new System.Drawing.Point(147, 63);
            this.edDostawcaWS2.Name = "edDostawcaWS2";
            this.edDostawcaWS2.Size = new System.Drawing.Size(311, 20);
            this.edDostawcaWS2.TabIndex = 1;
            // 
            // edDostawcaWS1
            // 
            this.edDostawcaWS1.Location = new System.Drawing.Point(147, 31);
            this.edDostawcaWS1.Name = "edDostawcaWS1";
            this.edDostawcaWS1.Size = new System.Drawing.Size(311, 20);
            this.edDostawcaWS1.TabIndex = 0;
            // 
            // lbDostawcaWS2
            // 
            this.lbDostawcaWS2.AutoSize = true;
            this.lbDostawcaWS2.Location = new System.Drawing.Point(25, 66);
            this.lbDostawcaWS2.Name = "lbDostawcaWS2";
            this.lbDostawcaWS2.Size = new System.Drawing.Size(105, 13);
            this.lbDostawcaWS2.TabIndex = 3;
            this.lbDostawcaWS2.Text = "Adres WebService 2";
            // 
            // lbDostawcaWS1
            // 
            this.lbDostawcaWS1.AutoSize = true;
            this.lbDostawcaWS1.Location = new System.Drawing.Point(25, 34);
            this.lbDostawcaWS1.Name = "lbDostawcaWS1";
            this.lbDostawcaWS1.Size = new System.Drawing.Size(105, 13);
            this.lbDostawcaWS1.TabIndex = 2;
            this.lbDostawcaWS1.Text = "Adres WebService 1";
            // 
            // pageHistoria
            // 
            this.pageHistoria.Controls.Add(this.btUsun);
            this.pageHistoria.Controls.Add(this.tvHistoria);
            this.pageHistoria.Location = new System.Drawing.Point(4, 22);
            this.pageHistoria.Name = "pageHistoria";
            this.pageHistoria.Padding = new System.Windows.Forms.Padding(3);
            this.pageHistoria.Size = new System.Drawing.Size(826, 563);
            this.pageHistoria.TabIndex = 7;
            this.pageHistoria.Text = "Historia";
            this.pageHistoria.UseVisualStyleBackColor = true;
            // 
            // btUsun
            // 
            this.btUsun.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btUsun.Location = new System.Drawing.Point(51, 511);
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(91, 23);
            this.btUsun.TabIndex = 2;
            this.btUsun.Text = "Usuń";
            this.btUsun.UseVisualStyleBackColor = true;
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // tvHistoria
            // 
            this.tvHistoria.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvHistoria.DefaultItemHeight = 20;
            this.tvHistoria.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvHistoria.FilterTextBox = null;
            this.tvHistoria.GridLineColor = System.Drawing.Color.Silver;
            this.tvHistoria.InactiveColors = false;
            this.tvHistoria.Location = new System.Drawing.Point(6, 6);
            this.tvHistoria.Name = "tvHistoria";
            this.tvHistoria.RozmiarStrony = 50;
            this.tvHistoria.Size = new System.Drawing.Size(768, 488);
            this.tvHistoria.TabIndex = 0;
            this.tvHistoria.ToolTipNaCalejKolumnie = false;
            this.tvHistoria.VScrollBarValue = 0;
            // 
            // pageNumeryPesel
            // 
            this.pageNumeryPesel.Controls.Add(this.lbNazwisko);
            this.pageNumeryPesel.Controls.Add(this.edPeselNazwisko);
            this.pageNumeryPesel.Controls.Add(this.lbImie);
            this.pageNumeryPesel.Controls.Add(this.edPeselImie);
            this.pageNumeryPesel.Controls.Add(this.lbNumerPesel);
            this.pageNumeryPesel.Controls.Add(this.edPesel);
            this.pageNumeryPesel.Controls.Add(this.btAnulujPesel);
            this.pageNumeryPesel.Controls.Add(this.btZapiszPesel);
            this.pageNumeryPesel.Controls.Add(this.btUsunPesel);
            this.pageNumeryPesel.Controls.Add(this.btEdytujPesel);
            this.pageNumeryPesel.Controls.Add(this.btDodajPesel);
            this.pageNumeryPesel.Controls.Add(this.kLinia5);
            this.pageNumeryPesel.Controls.Add(this.lvNumeryPesel);
            this.pageNumeryPesel.Location = new System.Drawing.Point(4, 22);
            this.pageNumeryPesel.Name = "pageNumeryPesel";
            this.pageNumeryPesel.Size = new System.Drawing.Size(826, 563);
            this.pageNumeryPesel.TabIndex = 8;
            this.pageNumeryPesel.Text = "Numery PESEL";
            this.pageNumeryPesel.UseVisualStyleBackColor = true;
            // 
            // lbNazwisko
            // 
            this.lbNazwisko.AutoSize = true;
            this.lbNazwisko.Location = new System.Drawing.Point(15, 345);
            this.lbNazwisko.Name = "lbNazwisko";
            this.lbNazwisko.Size = new System.Drawing.Size(53, 13);
            this.lbNazwisko.TabIndex = 24;
            this.lbNazwisko.Text = "Nazwisko";
            // 
            // edPeselNazwisko
            // 
            this.edPeselNazwisko.Location = new System.Drawing.Point(115, 342);
            this.edPeselNazwisko.MaxLength = 30;
            this.edPeselNazwisko.Name = "edPeselNazwisko";
            this.edPeselNazwisko.ReadOnly = true;
            this.edPeselNazwisko.Size = new System.Drawing.Size(286, 20);
            this.edPeselNazwisko.TabIndex = 7;
            this.edPeselNazwisko.Enter += new System.EventHandler(this.edPesel_Enter);
            this.edPeselNazwisko.Leave += new System.EventHandler(this.edPesel_Leave);
            // 
            // lbImie
            // 
            this.lbImie.AutoSize = true;
            this.lbImie.Location = new System.Drawing.Point(15, 319);
            this.lbImie.Name = "lbImie";
            this.lbImie.Size = new System.Drawing.Size(26, 13);
            this.lbImie.TabIndex = 22;
            this.lbImie.Text = "Imię";
            // 
            // edPeselImie
            // 
            this.edPeselImie.Location = new System.Drawing.Point(115, 316);
            this.edPeselImie.MaxLength = 20;
            this.edPeselImie.Name = "edPeselImie";
            this.edPeselImie.ReadOnly = true;
            this.edPeselImie.Size = new System.Drawing.Size(286, 20);
            this.edPeselImie.TabIndex = 6;
            this.edPeselImie.Enter += new System.EventHandler(this.edPesel_Enter);
            this.edPeselImie.Leave += new System.EventHandler(this.edPesel_Leave);
            // 
            // lbNumerPesel
            // 
            this.lbNumerPesel.AutoSize = true;
            this.lbNumerPesel.Location = new System.Drawing.Point(15, 293);
            this.lbNumerPesel.Name = "lbNumerPesel";
            this.lbNumerPesel.Size = new System.Drawing.Size(75, 13);
            this.lbNumerPesel.TabIndex = 20;
            this.lbNumerPesel.Text = "Numer PESEL";
            // 
            // edPesel
            // 
            this.edPesel.Location = new System.Drawing.Point(115, 290);
            this.edPesel.MaxLength = 11;
            this.edPesel.Name = "edPesel";
            this.edPesel.ReadOnly = true;
            this.edPesel.Size = new System.Drawing.Size(218, 20);
            this.edPesel.TabIndex = 5;
            this.edPesel.Enter += new System.EventHandler(this.edPesel_Enter);
            this.edPesel.Leave += new System.EventHandler(this.edPesel_Leave);
            // 
            // btAnulujPesel
            // 
            this.btAnulujPesel.Location = new System.Drawing.Point(199, 371);
            this.btAnulujPesel.Name = "btAnulujPesel";
            this.btAnulujPesel.Size = new System.Drawing.Size(78, 23);
            this.btAnulujPesel.TabIndex = 9;
            this.btAnulujPesel.Text = "anuluj";
            this.btAnulujPesel.UseVisualStyleBackColor = true;
            this.btAnulujPesel.Click += new System.EventHandler(this.btAnulujPesel_Click);
            // 
            // btZapiszPesel
            // 
            this.btZapiszPesel.Location = new System.Drawing.Point(115, 371);
            this.btZapiszPesel.Name = "btZapiszPesel";
            this.btZapiszPesel.Size = new System.Drawing.Size(78, 23);
            this.btZapiszPesel.TabIndex = 8;
            this.btZapiszPesel.Text = "zapisz";
            this.btZapiszPesel.UseVisualStyleBackColor = true;
            this.btZapiszPesel.Click += new System.EventHandler(this.btZapiszPesel_Click);
            // 
            // btUsunPesel
            // 
            this.btUsunPesel.Enabled = false;
            this.btUsunPesel.Location = new System.Drawing.Point(224, 241);
            this.btUsunPesel.Name = "btUsunPesel";
            this.btUsunPesel.Size = new System.Drawing.Size(103, 23);
            this.btUsunPesel.TabIndex = 4;
            this.btUsunPesel.Text = "usun";
            this.btUsunPesel.UseVisualStyleBackColor = true;
            this.btUsunPesel.Click += new System.EventHandler(this.btUsunPesel_Click);
            // 
            // btEdytujPesel
            // 
            this.btEdytujPesel.Enabled = false;
            this.btEdytujPesel.Location = new System.Drawing.Point(115, 241);
            this.btEdytujPesel.Name = "btEdytujPesel";
            this.btEdytujPesel.Size = new System.Drawing.Size(103, 23);
            this.btEdytujPesel.TabIndex = 3;
            this.btEdytujPesel.Text = "_dytuj";
            this.btEdytujPesel.UseVisualStyleBackColor = true;
            this.btEdytujPesel.Click += new System.EventHandler(this.btEdytujPesel_Click);
            // 
            // btDodajPesel
            // 
            this.btDodajPesel.Enabled = false;
            this.btDodajPesel.Location = new System.Drawing.Point(6, 241);
            this.btDodajPesel.Name = "btDodajPesel";
            this.btDodajPesel.Size = new System.Drawing.Size(103, 23);
            this.btDodajPesel.TabIndex = 2;
            this.btDodajPesel.Text = "dodaj PESEL";
            this.btDodajPesel.UseVisualStyleBackColor = true;
            this.btDodajPesel.Click += new System.EventHandler(this.btDodajPesel_Click);
            // 
            // kLinia5
            // 
            this.kLinia5.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia5.Location = new System.Drawing.Point(7, 270);
            this.kLinia5.Name = "kLinia5";
            this.kLinia5.Size = new System.Drawing.Size(765, 1);
            this.kLinia5.TabIndex = 16;
            this.kLinia5.TabStop = false;
            this.kLinia5.Text = "kLinia5";
            // 
            // lvNumeryPesel
            // 
            this.lvNumeryPesel.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.lvNumeryPesel.DefaultItemHeight = 20;
            this.lvNumeryPesel.FilterStronicowanieObslugaWewnetrzna = false;
            this.lvNumeryPesel.FilterTextBox = null;
            this.lvNumeryPesel.GridLineColor = System.Drawing.Color.Silver;
            this.lvNumeryPesel.InactiveColors = false;
            this.lvNumeryPesel.Location = new System.Drawing.Point(7, 6);
            this.lvNumeryPesel.Name = "lvNumeryPesel";
            this.lvNumeryPesel.RozmiarStrony = 50;
            this.lvNumeryPesel.ScrollPoziomyKlawisz = true;
            this.lvNumeryPesel.Size = new System.Drawing.Size(767, 229);
            this.lvNumeryPesel.TabIndex = 1;
            this.lvNumeryPesel.ToolTipNaCalejKolumnie = false;
            this.lvNumeryPesel.VScrollBarValue = 0;
            this.lvNumeryPesel.SelectedItemsChanged += new System.EventHandler(this.lvNumeryPesel_SelectedItemsChanged);
            // 
            // pageOdbiorca
            // 
            this.pageOdbiorca.Controls.Add(this.gbxOdbiorcaDane);
            this.pageOdbiorca.Location = new System.Drawing.Point(4, 22);
            this.pageOdbiorca.Name = "pageOdbiorca";
            this.pageOdbiorca.Size = new System.Drawing.Size(826, 563);
            this.pageOdbiorca.TabIndex = 9;
            this.pageOdbiorca.Text = "Odbiorca";
            this.pageOdbiorca.UseVisualStyleBackColor = true;
            // 
            // gbxOdbiorcaDane
            // 
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaInnyNumer);
            this.gbxOdbiorcaDane.Controls.Add(this.label17);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaIDKsef);
            this.gbxOdbiorcaDane.Controls.Add(this.label16);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaNip);
            this.gbxOdbiorcaDane.Controls.Add(this.label15);
            this.gbxOdbiorcaDane.Controls.Add(this.cbJST);
            this.gbxOdbiorcaDane.Controls.Add(this.label6);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaNazwa);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaKodPocztowy);
            this.gbxOdbiorcaDane.Controls.Add(this.label5);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaUlicaNr);
            this.gbxOdbiorcaDane.Controls.Add(this.label7);
            this.gbxOdbiorcaDane.Controls.Add(this.edOdbiorcaMiejscowosc);
            this.gbxOdbiorcaDane.Controls.Add(this.label8);
            this.gbxOdbiorcaDane.Location = new System.Drawing.Point(14, 12);
            this.gbxOdbiorcaDane.Name = "gbxOdbiorcaDane";
            this.gbxOdbiorcaDane.Size = new System.Drawing.Size(754, 209);
            this.gbxOdbiorcaDane.TabIndex = 18;
            this.gbxOdbiorcaDane.TabStop = false;
            this.gbxOdbiorcaDane.Text = "Dane";
            // 
            // edOdbiorcaInnyNumer
            // 
            this.edOdbiorcaInnyNumer.Location = new System.Drawing.Point(100, 137);
            this.edOdbiorcaInnyNumer.MaxLength = 40;
            this.edOdbiorcaInnyNumer.Name = "edOdbiorcaInnyNumer";
            this.edOdbiorcaInnyNumer.Size = new System.Drawing.Size(231, 20);
            this.edOdbiorcaInnyNumer.TabIndex = 28;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(11, 144);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(59, 13);
            this.label17.TabIndex = 29;
            this.label17.Text = "Inny numer";
            // 
            // edOdbiorcaIDKsef
            // 
            this.edOdbiorcaIDKsef.Location = new System.Drawing.Point(485, 107);
            this.edOdbiorcaIDKsef.MaxLength = 40;
            this.edOdbiorcaIDKsef.Name = "edOdbiorcaIDKsef";
            this.edOdbiorcaIDKsef.Size = new System.Drawing.Size(246, 20);
            this.edOdbiorcaIDKsef.TabIndex = 26;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(371, 111);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(94, 13);
            this.label16.TabIndex = 27;
            this.label16.Text = "Identyfikator KSeF";
            // 
            // edOdbiorcaNip
            // 
            this.edOdbiorcaNip.Location = new System.Drawing.Point(100, 109);
            this.edOdbiorcaNip.MaxLength = 40;
            this.edOdbiorcaNip.Name = "edOdbiorcaNip";
            this.edOdbiorcaNip.Size = new System.Drawing.Size(231, 20);
            this.edOdbiorcaNip.TabIndex = 24;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(11, 115);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(25, 13);
            this.label15.TabIndex = 25;
            this.label15.Text = "NIP";
            // 
            // cbJST
            // 
            this.cbJST.AutoSize = true;
            this.cbJST.Location = new System.Drawing.Point(100, 174);
            this.cbJST.Name = "cbJST";
            this.cbJST.Size = new System.Drawing.Size(150, 17);
            this.cbJST.TabIndex = 23;
            this.cbJST.Text = "Jednostka podrzędna JST";
            this.cbJST.UseVisualStyleBackColor = true;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(11, 28);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(40, 13);
            this.label6.TabIndex = 22;
            this.label6.Text = "Nazwa";
            // 
            // edOdbiorcaNazwa
            // 
            this.edOdbiorcaNazwa.Location = new System.Drawing.Point(100, 25);
            this.edOdbiorcaNazwa.MaxLength = 120;
            this.edOdbiorcaNazwa.Name = "edOdbiorcaNazwa";
            this.edOdbiorcaNazwa.Size = new System.Drawing.Size(473, 20);
            this.edOdbiorcaNazwa.TabIndex = 1;
            // 
            // edOdbiorcaKodPocztowy
            // 
            this.edOdbiorcaKodPocztowy.Location = new System.Drawing.Point(485, 52);
            this.edOdbiorcaKodPocztowy.MaxLength = 6;
            this.edOdbiorcaKodPocztowy.Name = "edOdbiorcaKodPocztowy";
            this.edOdbiorcaKodPocztowy.Size = new System.Drawing.Size(88, 20);
            this.edOdbiorcaKodPocztowy.TabIndex = 3;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(391, 55);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(74, 13);
            this.label5.TabIndex = 17;
            this.label5.Text = "Kod pocztowy";
            // 
            // edOdbiorcaUlicaNr
            // 
            this.edOdbiorcaUlicaNr.Location = new System.Drawing.Point(100, 81);
            this.edOdbiorcaUlicaNr.MaxLength = 40;
            this.edOdbiorcaUlicaNr.Name = "edOdbiorcaUlicaNr";
            this.edOdbiorcaUlicaNr.Size = new System.Drawing.Size(231, 20);
            this.edOdbiorcaUlicaNr.TabIndex = 4;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(11, 86);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(43, 13);
            this.label7.TabIndex = 8;
            this.label7.Text = "Ulica nr";
            // 
            // edOdbiorcaMiejscowosc
            // 
            this.edOdbiorcaMiejscowosc.Location = new System.Drawing.Point(100, 53);
            this.edOdbiorcaMiejscowosc.MaxLength = 28;
            this.edOdbiorcaMiejscowosc.Name = "edOdbiorcaMiejscowosc";
            this.edOdbiorcaMiejscowosc.Size = new System.Drawing.Size(231, 20);
            this.edOdbiorcaMiejscowosc.TabIndex = 2;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(11, 57);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(68, 13);
            this.label8.TabIndex = 6;
            this.label8.Text = "Miejscowość";
            // 
            // additionalInformationPage
            // 
            this.additionalInformationPage.Controls.Add(this.additionalInformationTextBox);
            this.additionalInformationPage.Location = new System.Drawing.Point(4, 22);
            this.additionalInformationPage.Name = "additionalInformationPage";
            this.additionalInformationPage.Size = new System.Drawing.Size(826, 563);
            this.additionalInformationPage.TabIndex = 10;
            this.additionalInformationPage.Text = global::SelroTro.Language.StringResource.AdditionalInformation;
            this.additionalInformationPage.UseVisualStyleBackColor = true;
            // 
            // additionalInformationTextBox
            // 
            this.additionalInformationTextBox.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.additionalInformationTextBox.Location = new System.Drawing.Point(3, 3);
            this.additionalInformationTextBox.MaxLength = 8000;
            this.additionalInformationTextBox.Name = "additionalInformationTextBox";
            this.additionalInformationTextBox.Size = new System.Drawing.Size(819, 568);
            this.additionalInformationTextBox.TabIndex = 0;
            this.additionalInformationTextBox.Text = "";
            // 
            // attributesPage
            // 
            this.attributesPage.Controls.Add(this.btRemoveAttribute);
            this.attributesPage.Controls.Add(this.btAddAttribute);
            this.attributesPage.Controls.Add(this.contractorAttributesListView);
            this.attributesPage.Controls.Add(this.allAttributesListView);
            this.attributesPage.Location = new System.Drawing.Point(4, 22);
            this.attributesPage.Margin = new System.Windows.Forms.Padding(2);
            this.attributesPage.Name = "attributesPage";
            this.attributesPage.Padding = new System.Windows.Forms.Padding(2);
            this.attributesPage.Size = new System.Drawing.Size(826, 563);
            this.attributesPage.TabIndex = 11;
            this.attributesPage.Text = "Atrybuty";
            this.attributesPage.UseVisualStyleBackColor = true;
            // 
            // btRemoveAttribute
            // 
            this.btRemoveAttribute.Image = ((System.Drawing.Image)(resources.GetObject("btRemoveAttribute.Image")));
            this.btRemoveAttribute.Location = new System.Drawing.Point(391, 262);
            this.btRemoveAttribute.Margin = new System.Windows.Forms.Padding(2);
            this.btRemoveAttribute.Name = "btRemoveAttribute";
            this.btRemoveAttribute.Size = new System.Drawing.Size(38, 41);
            this.btRemoveAttribute.TabIndex = 3;
            this.btRemoveAttribute.UseVisualStyleBackColor = true;
            this.btRemoveAttribute.Click += new System.EventHandler(this.btRemoveAttribute_Click);
            // 
            // btAddAttribute
            // 
            this.btAddAttribute.Image = ((System.Drawing.Image)(resources.GetObject("btAddAttribute.Image")));
            this.btAddAttribute.Location = new System.Drawing.Point(391, 185);
            this.btAddAttribute.Margin = new System.Windows.Forms.Padding(2);
            this.btAddAttribute.Name = "btAddAttribute";
            this.btAddAttribute.Size = new System.Drawing.Size(38, 41);
            this.btAddAttribute.TabIndex = 2;
            this.btAddAttribute.UseVisualStyleBackColor = true;
            this.btAddAttribute.Click += new System.EventHandler(this.btAddAttribute_Click);
            // 
            // contractorAttributesListView
            // 
            this.contractorAttributesListView.AllowDrop = true;
            this.contractorAttributesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Right))));
            this.contractorAttributesListView.BackColorAlternating = System.Drawing.Color.Empty;
            this.contractorAttributesListView.DefaultItemHeight = 20;
            this.contractorAttributesListView.FilterStronicowanieObslugaWewnetrzna = false;
            this.contractorAttributesListView.FilterTextBox = null;
            this.contractorAttributesListView.InactiveColors = false;
            this.contractorAttributesListView.Location = new System.Drawing.Point(442, 5);
            this.contractorAttributesListView.Margin = new System.Windows.Forms.Padding(2);
            this.contractorAttributesListView.Name = "contractorAttributesListView";
            this.contractorAttributesListView.RozmiarStrony = 50;
            this.contractorAttributesListView.Size = new System.Drawing.Size(380, 564);
            this.contractorAttributesListView.TabIndex = 1;
            this.contractorAttributesListView.ToolTipNaCalejKolumnie = false;
            this.contractorAttributesListView.VScrollBarValue = 0;
            this.contractorAttributesListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.contractorAttributesListView_ItemDrag);
            this.contractorAttributesListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.contractorAttributesListView_DragDrop);
            this.contractorAttributesListView.DragOver += new System.Windows.Forms.DragEventHandler(this.contractorAttributesListView_DragOver);
            // 
            // allAttributesListView
            // 
            this.allAttributesListView.AllowDrop = true;
            this.allAttributesListView.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left))));
            this.allAttributesListView.BackColorAlternating = System.Drawing.Color.Empty;
            this.allAttributesListView.DefaultItemHeight = 20;
            this.allAttributesListView.FilterStronicowanieObslugaWewnetrzna = false;
            this.allAttributesListView.FilterTextBox = null;
            this.allAttributesListView.InactiveColors = false;
            this.allAttributesListView.Location = new System.Drawing.Point(4, 5);
            this.allAttributesListView.Margin = new System.Windows.Forms.Padding(2);
            this.allAttributesListView.Name = "allAttributesListView";
            this.allAttributesListView.RozmiarStrony = 50;
            this.allAttributesListView.Size = new System.Drawing.Size(371, 564);
            this.allAttributesListView.TabIndex = 0;
            this.allAttributesListView.ToolTipNaCalejKolumnie = false;
            this.allAttributesListView.VScrollBarValue = 0;
            this.allAttributesListView.ItemDrag += new System.Windows.Forms.ItemDragEventHandler(this.allAttributesListView_ItemDrag);
            this.allAttributesListView.DragDrop += new System.Windows.Forms.DragEventHandler(this.allAttributesListView_DragDrop);
            this.allAttributesListView.DragOver += new System.Windows.Forms.DragEventHandler(this.allAttributesListView_DragOver);
            // 
            // btHistoria
            // 
            this.btHistoria.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btHistoria.Location = new System.Drawing.Point(17, 7);
            this.btHistoria.Name = "btHistoria";
            this.btHistoria.Size = new System.Drawing.Size(101, 24);
            this.btHistoria.TabIndex = 3;
            this.btHistoria.Text = "dziennik zmian";
            this.btHistoria.UseVisualStyleBackColor = true;
            this.btHistoria.Click += new System.EventHandler(this.btHistoria_Click);
            // 
            // bwWierzyt
            // 
            this.bwWierzyt.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bwWierzyt_DoWork);
            this.bwWierzyt.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.bwWierzyt_RunWorkerCompleted);
            // 
            // cmSchowek
            // 
            this.cmSchowek.ImageScalingSize = new System.Drawing.Size(20, 20);
            this.cmSchowek.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiKopiuj});
            this.cmSchowek.Name = "cmSchowek";
            this.cmSchowek.Size = new System.Drawing.Size(108, 26);
            // 
            // cmiKopiuj
            // 
            this.cmiKopiuj.Name = "cmiKopiuj";
            this.cmiKopiuj.Size = new System.Drawing.Size(107, 22);
            this.cmiKopiuj.Text = "kopiuj";
            this.cmiKopiuj.Click += new System.EventHandler(this.cmiKopiuj_Click);
            // 
            // panel2
            // 
            this.panel2.Controls.Add(this.btZapisz);
            this.panel2.Controls.Add(this.btAnuluj);
            this.panel2.Controls.Add(this.btHistoria);
            this.panel2.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel2.Location = new System.Drawing.Point(0, 595);
            this.panel2.Margin = new System.Windows.Forms.Padding(2);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(834, 38);
            this.panel2.TabIndex = 3;
            // 
            // edKosztTrans
            // 
            this.edKosztTrans.DecimalPlaces = 2;
            this.edKosztTrans.Location = new System.Drawing.Point(101, 427);
            this.edKosztTrans.Maximum = new decimal(new int[] {
            1000000,
            0,
            0,
            0});
            this.edKosztTrans.Name = "edKosztTrans";
            this.edKosztTrans.Size = new System.Drawing.Size(85, 20);
            this.edKosztTrans.TabIndex = 55;
            this.edKosztTrans.TextAlign = System.Windows.Forms.HorizontalAlignment.Right;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 429);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(83, 13);
            this.label18.TabIndex = 56;
            this.label18.Text = "Koszt transportu";
            // 
            // FmDodajEdytujKontr
            // 
            this.AcceptButton = this.btZapisz;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoSize = true;
            this.CancelButton = this.btAnuluj;
            this.ClientSize = new System.Drawing.Size(834, 633);
            this.ControlBox = false;
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.tcKontrahent);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FmDodajEdytujKontr";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Edycja kontrahenta";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmDodajEdytujKontr_FormClosed);
            this.Load += new System.EventHandler(this.FmDodajEdytujKontr_Load);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmDodajEdytujKontr_KeyDown);
            this.tcKontrahent.ResumeLayout(false);
            this.pageOgolne.ResumeLayout(false);
            this.pageOgolne.PerformLayout();
            this.gbMotoProfit.ResumeLayout(false);
            this.gbMotoProfit.PerformLayout();
            this.gbColorPicker.ResumeLayout(false);
            this.gbRodzaj.ResumeLayout(false);
            this.gbRodzaj.PerformLayout();
            this.gbDanePodstawowe.ResumeLayout(false);
            this.gbDanePodstawowe.PerformLayout();
            this.gbKontakt.ResumeLayout(false);
            this.gbKontakt.PerformLayout();
            this.gbAdres.ResumeLayout(false);
            this.gbAdres.PerformLayout();
            this.pageObsluga.ResumeLayout(false);
            this.groupBox1.ResumeLayout(false);
            this.gbDomyslnieFAPG.ResumeLayout(false);
            this.gbDomyslnieFAPG.PerformLayout();
            this.gbDomyslnyDokument.ResumeLayout(false);
            this.gbDomyslnyDokument.PerformLayout();
            this.gbUjemnyRabat.ResumeLayout(false);
            this.gbUjemnyRabat.PerformLayout();
            this.gbObslugaPodstawowa.ResumeLayout(false);
            this.gbObslugaPodstawowa.PerformLayout();
            this.cmMotonet.ResumeLayout(false);
            this.pageFaktura.ResumeLayout(false);
            this.pageFaktura.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.gbPlatnosci.ResumeLayout(false);
            this.gbPlatnosci.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscDzien)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscMiesiac)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edPlatnoscDni)).EndInit();
            this.gbFirma.ResumeLayout(false);
            this.gbFirma.PerformLayout();
            this.gbFAdres.ResumeLayout(false);
            this.gbFAdres.PerformLayout();
            this.pageBlokada.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.edMinLogistyczne)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaWZDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaDni)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edBlokadaKwota)).EndInit();
            this.gbBlokadaParametry.ResumeLayout(false);
            this.gbBlokadaParametry.PerformLayout();
            this.gbOdblokowanie.ResumeLayout(false);
            this.gbOdblokowanie.PerformLayout();
            this.gbRodzajBlokady.ResumeLayout(false);
            this.gbRodzajBlokady.PerformLayout();
            this.pageRabaty.ResumeLayout(false);
            this.pageRabaty.PerformLayout();
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.contextMenuStrip1.ResumeLayout(false);
            this.pageDostawy.ResumeLayout(false);
            this.pageDostawy.PerformLayout();
            this.gbAdresDostawy.ResumeLayout(false);
            this.gbAdresDostawy.PerformLayout();
            this.pageZamOnline.ResumeLayout(false);
            this.gbExternalService.ResumeLayout(false);
            this.gbExternalService.PerformLayout();
            this.gbKomisNumery.ResumeLayout(false);
            this.gbKomisNumery.PerformLayout();
            this.gbDostawcaParametry.ResumeLayout(false);
            this.gbDostawcaParametry.PerformLayout();
            this.gbDostawcaNumery.ResumeLayout(false);
            this.gbDostawcaAdresy.ResumeLayout(false);
            this.gbDostawcaAdresy.PerformLayout();
            this.pageHistoria.ResumeLayout(false);
            this.pageNumeryPesel.ResumeLayout(false);
            this.pageNumeryPesel.PerformLayout();
            this.pageOdbiorca.ResumeLayout(false);
            this.gbxOdbiorcaDane.ResumeLayout(false);
            this.gbxOdbiorcaDane.PerformLayout();
            this.additionalInformationPage.ResumeLayout(false);
            this.attributesPage.ResumeLayout(false);
            this.cmSchowek.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.edKosztTrans)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btZapisz;
        private System.Windows.Forms.TabControl tcKontrahent;
        private System.Windows.Forms.TabPage pageOgolne;
        private System.Windows.Forms.GroupBox gbMotoProfit;
        private System.Windows.Forms.RichTextBox rTbMotoProfitMnoznik;
        private System.Windows.Forms.RichTextBox rTbMotoProfitSegment;
        private System.Windows.Forms.Label lbMotoProfitMnoznik;
        private System.Windows.Forms.Label lbMotoProfitSegment;
        private System.Windows.Forms.GroupBox gbColorPicker;
        private SelroTro.FormatkiOgolne.ColorMarkerUC.ucColorPicker ucContractorColor;
        private System.Windows.Forms.GroupBox gbRodzaj;
        private System.Windows.Forms.RadioButton rbNieunijny;
        private System.Windows.Forms.RadioButton rbUnijny;
        private System.Windows.Forms.RadioButton rbKrajowy;
        private System.Windows.Forms.GroupBox gbDanePodstawowe;
        private System.Windows.Forms.TextBox edCentrala;
        private System.Windows.Forms.CheckBox chCentrala;
        private System.Windows.Forms.Button btWybierzCentrale;
        private System.Windows.Forms.Label lblNameLength;
        private System.Windows.Forms.Button btPobierz;
        private System.Windows.Forms.Button btEditNIP;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.TextBox nipTextBox;
        private System.Windows.Forms.CheckBox chWarsztat;
        private System.Windows.Forms.CheckBox cbMotoProfit;
        private System.Windows.Forms.CheckBox chbNieIstnieje;
        private System.Windows.Forms.CheckBox cbFiliaGlowna;
        private System.Windows.Forms.ComboBox cbStatusSpolki;
        private System.Windows.Forms.Label lbStatusSpolki;
        private System.Windows.Forms.Label lbUtworzyl;
        private System.Windows.Forms.CheckBox chBDostawcaOnLine;
        private System.Windows.Forms.CheckBox chBOdbiorca;
        private System.Windows.Forms.CheckBox chBDostawca;
        private System.Windows.Forms.Label lbDataUtworzenia;
        private System.Windows.Forms.CheckBox cbAktywny;
        private System.Windows.Forms.TextBox edSkrot;
        private System.Windows.Forms.Label lbNazwa;
        private System.Windows.Forms.TextBox edNazwa;
        private System.Windows.Forms.Label lbSkrot;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.CheckBox cbUwagiNaWZ;
        private System.Windows.Forms.Label lbUwagi;
        private System.Windows.Forms.TextBox edUwagi;
        private System.Windows.Forms.GroupBox gbKontakt;
        private System.Windows.Forms.TextBox edEmail2;
        private System.Windows.Forms.Button btKierunkowy;
        private System.Windows.Forms.TextBox edFax;
        private System.Windows.Forms.Label lbFax;
        private System.Windows.Forms.TextBox edWWW;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label lbEmail2;
        private System.Windows.Forms.TextBox edEmail1;
        private System.Windows.Forms.Label lbEmail1;
        private System.Windows.Forms.TextBox edKierunkowy;
        private System.Windows.Forms.Label lbKierunkowy;
        private System.Windows.Forms.TextBox edTelefony;
        private System.Windows.Forms.Label lbTelefony;
        private System.Windows.Forms.GroupBox gbAdres;
        private System.Windows.Forms.Button btOpenStreetMaps;
        private System.Windows.Forms.TextBox tbPosLng;
        private System.Windows.Forms.TextBox tbPosLat;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private SelroTro.Komponenty.kLinia kLinia4;
        private System.Windows.Forms.CheckBox chbTowarNaAdresDostawy;
        private System.Windows.Forms.TextBox edKod;
        private System.Windows.Forms.Label lbKod;
        private System.Windows.Forms.ComboBox cbWoj;
        private System.Windows.Forms.ComboBox cmbCountry;
        private System.Windows.Forms.Label lbPanstwo;
        private System.Windows.Forms.Label lbWoj;
        private System.Windows.Forms.TextBox edPowiat;
        private System.Windows.Forms.Label lbPowiat;
        private System.Windows.Forms.TextBox edUlica;
        private System.Windows.Forms.Label lbUlica;
        private System.Windows.Forms.TextBox edMiejscowosc;
        private System.Windows.Forms.Label lbMiejscowosc;
        private System.Windows.Forms.TabPage pageObsluga;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cbPriorytety;
        private System.Windows.Forms.GroupBox gbDomyslnieFAPG;
        private System.Windows.Forms.RadioButton rbDomPG;
        private System.Windows.Forms.RadioButton rbDomFA;
        private System.Windows.Forms.GroupBox gbDomyslnyDokument;
        private System.Windows.Forms.RadioButton rbNieokreslone;
        private System.Windows.Forms.RadioButton rbTylkoPrzymiarka;
        private System.Windows.Forms.RadioButton rbTylkoFaktura;
        private System.Windows.Forms.RadioButton rbFakturaPrzymiarka;
        private System.Windows.Forms.GroupBox gbUjemnyRabat;
        private System.Windows.Forms.RadioButton rbURCenaBazowa;
        private System.Windows.Forms.RadioButton rbURCenaDetaliczna;
        private System.Windows.Forms.RadioButton rbURCenaZakupu;
        private System.Windows.Forms.GroupBox gbObslugaPodstawowa;
        private System.Windows.Forms.Button btGetFiksEnova;
        private System.Windows.Forms.ComboBox cbPrintKindProforma;
        private System.Windows.Forms.Label lbRodzajWydrukuProforma;
        private System.Windows.Forms.CheckBox cbAutomatyczneWystawWz;
        private System.Windows.Forms.DateTimePicker edPobieranieFakturData;
        private System.Windows.Forms.CheckBox cbPobieranieFaktur;
        private System.Windows.Forms.TextBox edPotencjal;
        private System.Windows.Forms.Label lbPotencjal;
        private SelroTro.Komponenty.kLinia kLinia6;
        private System.Windows.Forms.CheckBox cbTylkoDokSP;
        private System.Windows.Forms.CheckBox cbNieoferowane;
        private System.Windows.Forms.ComboBox cbRodzajWz;
        private System.Windows.Forms.Label lbRodzajWz;
        private System.Windows.Forms.ComboBox cbFilia;
        private System.Windows.Forms.Label lbFilia;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.ComboBox cbWaluta;
        private System.Windows.Forms.Label lbWaluta;
        private System.Windows.Forms.TextBox edRegion;
        private System.Windows.Forms.TextBox edPin;
        private System.Windows.Forms.Label lbPin;
        private System.Windows.Forms.Label lbRegion;
        private System.Windows.Forms.TextBox edFiks;
        private System.Windows.Forms.Label lbFiks;
        private System.Windows.Forms.Label lbFaktor;
        private System.Windows.Forms.ComboBox cbFaktor;
        private System.Windows.Forms.Label lbObsluga;
        private System.Windows.Forms.ComboBox cbObsluga;
        private System.Windows.Forms.TextBox edMotonet;
        private System.Windows.Forms.ContextMenuStrip cmMotonet;
        private System.Windows.Forms.ToolStripMenuItem cmiWyznaczMotonet;
        private System.Windows.Forms.Label lbMotonet;
        private System.Windows.Forms.TabPage pageFaktura;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox chbTP;
        private System.Windows.Forms.CheckBox chbEE;
        private System.Windows.Forms.TextBox edSkontoInternet;
        private System.Windows.Forms.Label lbSkontoInternet;
        private System.Windows.Forms.TextBox edSkontoGotowka;
        private System.Windows.Forms.Label lbSkontoGotowka;
        private System.Windows.Forms.TextBox edSkonto;
        private System.Windows.Forms.Label lbSkonto;
        private System.Windows.Forms.GroupBox gbPlatnosci;
        private System.Windows.Forms.CheckBox chBlokadaSposobuPlat;
        private System.Windows.Forms.CheckBox chTylkoNatychmSposPlat;
        private System.Windows.Forms.NumericUpDown edPlatnoscDzien;
        private System.Windows.Forms.NumericUpDown edPlatnoscMiesiac;
        private System.Windows.Forms.Label lbPlatnoscDzien;
        private System.Windows.Forms.Label lbPlatnoscMiesiac;
        private System.Windows.Forms.RadioButton rbPlatnoscData;
        private System.Windows.Forms.Label lbFDni;
        private System.Windows.Forms.NumericUpDown edPlatnoscDni;
        private System.Windows.Forms.RadioButton rbPlatnoscDni;
        private System.Windows.Forms.ComboBox cbSposobPlatnosci;
        private System.Windows.Forms.Label lbSposobPlatnosci;
        private System.Windows.Forms.GroupBox gbFirma;
        private System.Windows.Forms.Label lblNameLengthInvoice;
        private System.Windows.Forms.Label lbNumerKonta;
        private System.Windows.Forms.TextBox edNumerKonta;
        private System.Windows.Forms.CheckBox cbPosiadanieDokumentow;
        private System.Windows.Forms.TextBox edNIP;
        private System.Windows.Forms.Label lbFNazwa;
        private System.Windows.Forms.TextBox edFNazwa;
        private System.Windows.Forms.Label lbNIP;
        private System.Windows.Forms.Label lbREGON;
        private System.Windows.Forms.TextBox edRegon;
        private System.Windows.Forms.CheckBox cbUwagiNaFakturze;
        private System.Windows.Forms.Label lbFUwagi;
        private System.Windows.Forms.TextBox edFUwagi;
        private System.Windows.Forms.GroupBox gbFAdres;
        private System.Windows.Forms.ComboBox cmbFCountry;
        private System.Windows.Forms.TextBox edFKod;
        private System.Windows.Forms.Label lbFKod;
        private System.Windows.Forms.Label lbFPanstwo;
        private System.Windows.Forms.TextBox edFUlica;
        private System.Windows.Forms.Label lbFUlica;
        private System.Windows.Forms.TextBox edFMiejscowosc;
        private System.Windows.Forms.Label lbFMiejscowosc;
        private System.Windows.Forms.TabPage pageBlokada;
        private System.Windows.Forms.Button btWierzWz;
        private System.Windows.Forms.Button btWierz;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.CheckBox cbOdbGotowka;
        private System.Windows.Forms.NumericUpDown edMinLogistyczne;
        private System.Windows.Forms.Label lbWalutaMinLogistyczne;
        private System.Windows.Forms.Label lbMinLogistyczne;
        private System.Windows.Forms.NumericUpDown edBlokadaWZDni;
        private System.Windows.Forms.Label lbDniWZ;
        private System.Windows.Forms.Label lbDopuszczalnePrzeterminowanieWZ;
        private System.Windows.Forms.NumericUpDown edBlokadaDni;
        private System.Windows.Forms.NumericUpDown edBlokadaKwota;
        private System.Windows.Forms.Label lbBlokadaKlienta;
        private System.Windows.Forms.Label lbNiepotwierdzone;
        private System.Windows.Forms.Label lbAktualneNiepotwierdzone;
        private System.Windows.Forms.GroupBox gbBlokadaParametry;
        private System.Windows.Forms.CheckBox cbBlokadaNIP;
        private System.Windows.Forms.CheckBox cbWZWierzytelnosc;
        private System.Windows.Forms.Label lbNiesplacona;
        private System.Windows.Forms.Label lbPrzeterminowanie;
        private System.Windows.Forms.Label lbAktPLN;
        private System.Windows.Forms.Label lbAktualnaKwota;
        private System.Windows.Forms.Label lbAktDni;
        private System.Windows.Forms.Label lbAktualnePrzeterminowanie;
        private System.Windows.Forms.GroupBox gbOdblokowanie;
        private System.Windows.Forms.DateTimePicker edOCDataDo;
        private System.Windows.Forms.RadioButton rbOCTerminowe;
        private System.Windows.Forms.RadioButton rbOCJednodniowe;
        private System.Windows.Forms.RadioButton rbOCBrak;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label lbDopuszczalnaKwota;
        private System.Windows.Forms.Label lbDni;
        private System.Windows.Forms.Label lbDopuszczalnePrzeterminowanie;
        private System.Windows.Forms.GroupBox gbRodzajBlokady;
        private System.Windows.Forms.RadioButton rbRBUstawienia;
        private System.Windows.Forms.RadioButton rbRBZablokowany;
        private System.Windows.Forms.RadioButton rbRBOdblokowany;
        private System.Windows.Forms.TabPage pageRabaty;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btEdytujRabat;
        private System.Windows.Forms.ToolStripButton btUsunIndRabaty;
        private System.Windows.Forms.ToolStripButton btImportRabat;
        private System.Windows.Forms.ToolStripButton btEksportRabat;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btZapiszRabaty;
        private System.Windows.Forms.Label lbProfilRabatowy;
        private System.Windows.Forms.ComboBox cbProfilRabat;
        private SelroTro.Komponenty.TreeList.FilterTextBox filterTextBox1;
        private SelroTro.Komponenty.TreeList.ContainerListView tvRabaty;
        private System.Windows.Forms.ContextMenuStrip contextMenuStrip1;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytujRabat;
        private System.Windows.Forms.TabPage pageDostawy;
        private System.Windows.Forms.Button btWczytajDostaweZSzablonu;
        private System.Windows.Forms.CheckBox chOdbiorOsobisty;
        private System.Windows.Forms.TextBox edPriorytet;
        private System.Windows.Forms.Label lbPriorytet;
        private System.Windows.Forms.GroupBox gbAdresDostawy;
        private System.Windows.Forms.ComboBox cmbDCountry;
        private System.Windows.Forms.TextBox edDKod;
        private System.Windows.Forms.Label lbDNazwa;
        private System.Windows.Forms.Label lbDKod;
        private System.Windows.Forms.TextBox edDNazwa;
        private System.Windows.Forms.Label lbDPanstwo;
        private System.Windows.Forms.Label lbDMiejscowosc;
        private System.Windows.Forms.TextBox edDUlica;
        private System.Windows.Forms.TextBox edDMiejscowosc;
        private System.Windows.Forms.Label lbDUlica;
        private System.Windows.Forms.Button btUsunDostawe;
        private System.Windows.Forms.Button btAnulujDostawe;
        private System.Windows.Forms.TextBox edDostawaKoment;
        private System.Windows.Forms.Label lbKomentarzOpis;
        private System.Windows.Forms.Button btZapiszDostawe;
        private System.Windows.Forms.Label lbTrasaOpis;
        private System.Windows.Forms.ComboBox cbTrasa;
        private System.Windows.Forms.Label lbDostawaOpis;
        private System.Windows.Forms.ComboBox cbDostawa;
        private System.Windows.Forms.Button btEdytujDostawe;
        private System.Windows.Forms.Button btNowaDostawa;
        private SelroTro.Komponenty.kLinia kLinia3;
        private SelroTro.Komponenty.kLinia kLinia2;
        private SelroTro.Komponenty.TreeList.ContainerListView tvDostawy;
        private System.Windows.Forms.TabPage pageZamOnline;
        private System.Windows.Forms.GroupBox gbExternalService;
        private System.Windows.Forms.TextBox tbExternalServiceConfirm;
        private System.Windows.Forms.TextBox tbExternalServiceUpdate;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox tbExternalServiceToken;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox tbExternalServiceBasic;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.GroupBox gbKomisNumery;
        private System.Windows.Forms.TextBox edKomisPin;
        private System.Windows.Forms.Label lbKomisPinOpis;
        private System.Windows.Forms.TextBox edKomisFiks;
        private System.Windows.Forms.Label lbKomisFiksOpis;
        private System.Windows.Forms.TextBox edKomisMotonet;
        private System.Windows.Forms.Label lbKomisMotonetOpis;
        private System.Windows.Forms.GroupBox gbDostawcaParametry;
        private System.Windows.Forms.CheckBox chbSprawdzStanCene;
        private System.Windows.Forms.CheckBox cbGP;
        private System.Windows.Forms.CheckBox cbMPF;
        private System.Windows.Forms.CheckBox chbPobierzDokumenty;
        private System.Windows.Forms.GroupBox gbDostawcaNumery;
        private System.Windows.Forms.Button btGlownyNumer;
        private System.Windows.Forms.Button btUsunNumer;
        private System.Windows.Forms.Button btEdytujNumer;
        private System.Windows.Forms.Button btDodajNumer;
        private SelroTro.Komponenty.TreeList.ContainerListView tvNumery;
        private System.Windows.Forms.GroupBox gbDostawcaAdresy;
        private System.Windows.Forms.TextBox edDostawcaWS2;
        private System.Windows.Forms.TextBox edDostawcaWS1;
        private System.Windows.Forms.Label lbDostawcaWS2;
        private System.Windows.Forms.Label lbDostawcaWS1;
        private System.Windows.Forms.TabPage pageHistoria;
        private System.Windows.Forms.Button btUsun;
        private SelroTro.Komponenty.TreeList.ContainerListView tvHistoria;
        private System.Windows.Forms.TabPage pageNumeryPesel;
        private System.Windows.Forms.Label lbNazwisko;
        private System.Windows.Forms.TextBox edPeselNazwisko;
        private System.Windows.Forms.Label lbImie;
        private System.Windows.Forms.TextBox edPeselImie;
        private System.Windows.Forms.Label lbNumerPesel;
        private System.Windows.Forms.TextBox edPesel;
        private System.Windows.Forms.Button btAnulujPesel;
        private System.Windows.Forms.Button btZapiszPesel;
        private System.Windows.Forms.Button btUsunPesel;
        private System.Windows.Forms.Button btEdytujPesel;
        private System.Windows.Forms.Button btDodajPesel;
        private SelroTro.Komponenty.kLinia kLinia5;
        private SelroTro.Komponenty.TreeList.ContainerListView lvNumeryPesel;
        private System.Windows.Forms.TabPage pageOdbiorca;
        private System.Windows.Forms.GroupBox gbxOdbiorcaDane;
        private System.Windows.Forms.TextBox edOdbiorcaInnyNumer;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox edOdbiorcaIDKsef;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox edOdbiorcaNip;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox cbJST;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox edOdbiorcaNazwa;
        private System.Windows.Forms.TextBox edOdbiorcaKodPocztowy;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox edOdbiorcaUlicaNr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox edOdbiorcaMiejscowosc;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TabPage additionalInformationPage;
        private System.Windows.Forms.RichTextBox additionalInformationTextBox;
        private System.Windows.Forms.TabPage attributesPage;
        private System.Windows.Forms.Button btRemoveAttribute;
        private System.Windows.Forms.Button btAddAttribute;
        private SelroTro.Komponenty.TreeList.ContainerListView contractorAttributesListView;
        private SelroTro.Komponenty.TreeList.ContainerListView allAttributesListView;
        private System.Windows.Forms.Button btHistoria;
        private System.ComponentModel.BackgroundWorker bwWierzyt;
        private System.Windows.Forms.ContextMenuStrip cmSchowek;
        private System.Windows.Forms.ToolStripMenuItem cmiKopiuj;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.NumericUpDown edKosztTrans;
        private System.Windows.Forms.Label label18;
    }
}
