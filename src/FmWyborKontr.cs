/*
 * Shows business partners in a paged, sortable list and either hands the chosen partner back to
 * the caller (selection mode) or serves as a browser from which partners are added, edited,
 * copied, and opened in other modules (edit mode). Every load goes through
 * ZWKontrahent.ZaladujKontrahentowStrona, which returns one string per partner. WypelnijListe
 * turns each string into a CLKontrahent and a list row, and WypelnijItem fills that row's cells
 * and colour. Each load reads the same shared state: the search field in pole (derived from the
 * sort column), the SearchFilters criteria, nr_obslugi, the active-only radio button and the
 * partner-type combo value. Konstruktor must build the controls, the combo and the columns before
 * the first page is requested. UstawPrzyciski is rerun after every selection change or data change
 * so that button states follow the mode and the current row.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne.ColorMarkerUC;
using SelroTro.Kontrahenci.Properties;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.MotoCls.ColorMarkerModel;
using SelroTro.MotoDB.Dtos;
using SelroTro.Ogolne;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Which constructor runs sets the mode. Selection mode makes Enter and double-click return a
    /// partner; edit mode makes them open the basket module.
    /// </summary>
    public class FmWyborKontr : FmModulBazowy
    {
        /// <summary>
        /// Database field used as the search and paging key, set only by UstawPoleDoWyszukania from
        /// the sort column. For the ROWNUM column, or any index outside the switch, it keeps its
        /// previous value.
        /// </summary>
        private string pole;
        /// <summary>
        /// The mode is the main input to UstawPrzyciski. WYBOR enables Wybierz and Detal only while
        /// a row is selected, while EDYCJA enables the management actions.
        /// </summary>
        private enum TrybFormatki { WYBOR, EDYCJA }

        /// <summary>
        /// True in both selection constructors, false in the edit constructor. It decides whether
        /// tvKontrahenci_DoubleClick (and therefore Enter) calls btWybierz_Click or OtworzKoszyk.
        /// </summary>
        private bool enter_wybor;
        /// <summary>
        /// Set by Ctrl+Enter in FmWyborKontr_KeyDown so that the next tvKontrahenci_KeyDown skips
        /// its plain-Enter handling. That handler clears it again on every key it sees.
        /// </summary>
        private bool control_enter = false;
        /// <summary>
        /// Passed to every load. It stays 0 unless anWidokWszystkich is disabled, in which case
        /// Konstruktor sets it to the current user's id.
        /// </summary>
        private int nr_obslugi;
        private int typ_kontrahenta;
        /// <summary>
        /// Updated on each selection change. Cleared by Anuluj and Detal, so
        /// ZwrocWybranegoKontrahenta returns null after those.
        /// </summary>
        private CLKontrahent wybrany_kontrahent;
        private TrybFormatki _tryb_formatki;
        /// <summary>
        /// Set only through ZablokujDetal. While true, UstawPrzyciski never enables btDetal.
        /// </summary>
        private bool detal_nieaktywny = false;

        /// <summary>
        /// Page size shared by all instances. A normal page is 50 rows, prefix and sort-change
        /// searches fetch twice that (100), and WypelnijListe trims the list once it exceeds four
        /// times that (200).
        /// </summary>
        private static int rozmiar_strony = 50;
        /// <summary>
        /// Set to true only in btDetal_Click, which also closes with DialogResult.Ignore and a null
        /// partner.
        /// </summary>
        public bool CzyUzytkownikKliknalDetal { get; set; }

        /// <summary>
        /// Each action holds a short code string. The actions built through ActionList.Dodaj also
        /// bind the given menu item and toolbar button, and UstawPrzyciski sets their Enabled and
        /// Visible flags.
        /// </summary>
        private CLAkcja anDodaj;
        private CLAkcja anEdytuj;
        private CLAkcja anUsun;
        private CLAkcja anCennik;
        private CLAkcja anWidokWszystkich;
        private CLAkcja anAnalizy;
        private CLAkcja anKoszyk;
        private CLAkcja anDokumenty;
        private CLAkcja anFakturowanie;
        private CLAkcja anKopiuj;
        private CLAkcja anDralaVio;

        /// <summary>
        /// Fills in only the module metadata through KonstruktorModulu. InitializeComponent is not
        /// called, so this instance has no controls and loads no data.
        /// </summary>
        public FmWyborKontr()
        {
            KonstruktorModulu();
        }
        /// <summary>
        /// Ikona is looked up by Nazwa, so Nazwa has to be assigned first.
        /// </summary>
        private void KonstruktorModulu()
        {
            Nazwa = Teksty.ZwrocTekst(107);
            Opis = Teksty.ZwrocTekst(108);
            Wersja = "1.0";
            Instalacja = false;
            TypModulu = "Menu";
            this.Kod = "MKK";
            this.SkrotKlawiszowy = Keys.F3;
            Ikona = ListaIkon[Nazwa];
        }
        /// <summary>
        /// Edit-mode constructor; the argument is not read. Wybierz and Detal are hidden, and
        /// button states are computed later when FmWyborKontr_Shown calls UstawPrzyciski.
        /// </summary>
        public FmWyborKontr(object par)
        {
            Konstruktor(0);
            enter_wybor = false;
            btWybierz.Visible = false;
            btDetal.Visible = false;
            _tryb_formatki = TrybFormatki.EDYCJA;
        }
        /// <summary>
        /// When true, btWybierz_Click refuses to return a partner that the server reports as
        /// blocked, unless the user holds SZK.
        /// </summary>
        private bool czyBlokowacZmianeKontrahenta = false; 

        /// <summary>
        /// C# overload resolution prefers a candidate that needs no default argument. A call with a
        /// single int therefore binds to FmWyborKontr(int typ), and this constructor is reached
        /// only when the bool is passed explicitly.
        /// </summary>
        public FmWyborKontr(int kolumna_sort, bool czyBlokowacZmianeKontrahenta = false)
        {
            Konstruktor(kolumna_sort);
            tvKontrahenci.RozmiarStrony = rozmiar_strony;
            enter_wybor = true;
            _tryb_formatki = TrybFormatki.WYBOR;
            this.czyBlokowacZmianeKontrahenta = czyBlokowacZmianeKontrahenta;
            UstawPrzyciski();
        }
        /// <summary>
        /// Selection mode sorted by column 0. Since typ_kontrahenta is assigned after Konstruktor
        /// has already loaded the first page, that first load does not see it.
        /// </summary>
        public FmWyborKontr(int typ)
        {
            Konstruktor(0);
            typ_kontrahenta = typ;
            tvKontrahenci.RozmiarStrony = rozmiar_strony;
            enter_wybor = true;
            _tryb_formatki = TrybFormatki.WYBOR;
            UstawPrzyciski();
        }
        /// <summary>
        /// The order of steps matters. Controls must exist before actions bind to them, the combo
        /// must hold a value before any load casts SelectedValue to int, the columns and sort must
        /// exist before ZaladujListeStrona reads SortColumns[0], and nr_obslugi must be set before
        /// the first page is requested.
        /// </summary>
        private void Konstruktor(int kolumna_sort)
        {
            InitializeComponent();
            // btWybierz_Click decides the result (Mono would close the modal window on the button's own result at once).
            btWybierz.DialogResult = DialogResult.None;
            KonstruktorModulu();
            // The hint strings name the keyboard shortcuts, which FmWyborKontr_KeyDown and
            // tvKontrahenci_KeyDown implement.
            anDodaj = ActionList.Dodaj("anDodaj", null, cmiDodaj, btDodaj, ProfiResource.Dodaj + " (CTRL-N)", ProfiResource.Dodaj + " (CTRL-N)", "KDO");
            anEdytuj = ActionList.Dodaj("anEdytuj", null, cmiEdytuj, btEdytuj, ProfiResource.EdytujPrzegladaj + " (CTRL-Enter)", ProfiResource.EdytujPrzegladaj + " (CTRL-Enter)", "KPO");
            anUsun = ActionList.Dodaj("anUsun", null, cmiUsun, btUsun, ProfiResource.Usun + " (Del)", ProfiResource.Usun + " (Del)", "KUS");
            // Bound to no control. Only its Enabled state is read, at the nr_obslugi step below,
            // to limit the list to the current user's partners.
            anWidokWszystkich = new CLAkcja("KWK");
            anCennik = ActionList.Dodaj("anCennik", null, cmiCennik, btCennik, Teksty.ZwrocTekst(351), Teksty.ZwrocTekst(351), "KPO");
            anAnalizy = ActionList.Dodaj("anAnalizy", null, cmiAnalizy, btAnalizy, Teksty.ZwrocTekst(390), Teksty.ZwrocTekst(390), "KAN");
            anKoszyk = ActionList.Dodaj("anKoszyk", null, cmiKoszyk, btKoszyk, Teksty.ZwrocTekst(533), Teksty.ZwrocTekst(533), "SPK");
            anDokumenty = ActionList.Dodaj("anDokumenty", null, cmiDokumenty, btDokumenty, Teksty.ZwrocTekst(776) + " (CTRL-D)", Teksty.ZwrocTekst(776) + " (CTRL-D)", "ALL");
            // anFakturowanie and anKopiuj are built directly rather than through ActionList.Dodaj,
            // and they have no context-menu item.
            anFakturowanie = new CLAkcja("anFakturowanie", null, null, btFakturowanie, Teksty.ZwrocTekst(656), Teksty.ZwrocTekst(656), "WZP");
            anKopiuj = new CLAkcja("anKopiuj", null, null, btKopia, Teksty.ZwrocTekst(1158), Teksty.ZwrocTekst(1158), "KDO");
            anDralaVio = new CLAkcja("EMP");
            // The hint advertises Enter because, in edit mode, Enter goes through
            // tvKontrahenci_DoubleClick to OtworzKoszyk.
            anKoszyk.Hint = Teksty.ZwrocTekst(533) + " (Enter)";
            WypelnijCombo();
            ZbudujListeKontrahentow(kolumna_sort);
            SposobPlatnosci.ZwrocNazwySposobyPlatnosci();
            Obsluga.ZwrocObslugujacych();
            Faktor.ZwrocFaktorow();
            GrupyRabatowe.OdswiezGrupyRabatowe();
            // Runs after ZbudujListeKontrahentow has recreated all eleven columns.
            tvKontrahenci.UstawKolumny();
            // A user without the all-partners action sees only partners whose handler id equals
            // their own user id.
            if (!anWidokWszystkich.Enabled)
                nr_obslugi = CLUzytkownik.Uzytkownik.Uzyt_id;
            // Visible is set to false here and never set back in the code shown. Because
            // FmWyborKontr_KeyDown checks Visible, the Delete shortcut does nothing while this
            // holds.
            anUsun.Visible = false;
            ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
        }
        /// <summary>
        /// Binding a dictionary through a BindingSource yields KeyValuePair items. DisplayMember
        /// "Key" shows the enum name, and ValueMember "Value" makes SelectedValue the int that
        /// every load sends. The first entry, HURTOWNIA with 0, is selected initially.
        /// </summary>
        private void WypelnijCombo()
        {
            Dictionary<TypKontrahenta, int> itemList = new Dictionary<TypKontrahenta, int>();
            itemList.Add(TypKontrahenta.HURTOWNIA, 0);
            itemList.Add(TypKontrahenta.MOTORYZACYJNA, 1);
            itemList.Add(TypKontrahenta.PRZEWOZNIK, 2);
            itemList.Add(TypKontrahenta.POZA_ESKLEPEM, 4);

            cbTypKontrahenta.DataSource = new BindingSource(itemList, null);
            cbTypKontrahenta.DisplayMember = "Key"; // You can change the text/value members
            cbTypKontrahenta.ValueMember = "Value";
        }
        /// <summary>
        /// Recomputes every action from the mode and the first selected row. For example, in WYBOR
        /// with a row selected, Dodaj, Edytuj, Wybierz and Detal are enabled (Detal only if not
        /// blocked), while Usun, Cennik, Analizy, Dokumenty, Fakturowanie and Kopiuj are disabled.
        /// </summary>
        private void UstawPrzyciski()
        {
            ContainerListViewItem wybrany = null;
            if (tvKontrahenci.SelectedItems.Count > 0)
                wybrany = tvKontrahenci.SelectedItems[0];

            anKoszyk.Visible = false;
            // The basket is visible only in edit mode, with a row selected on the partner tab,
            // when the branch right is "F" and the partner is neither nonexistent nor technical.
            // The Tag cast assumes every row carries a CLKontrahent.
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null && tcKontrahenci.SelectedTab == pageKontrahenci && CLListaFilii.ZwrocPrawoDoAktualnejFiliiUzytkownika() == "F" &&
                ((CLKontrahent)wybrany.Tag).NieIstnieje == false && ((CLKontrahent)wybrany.Tag).Techniczny == false)
            {
                anKoszyk.Visible = true;
            }

            anDodaj.Enabled = true;

            anEdytuj.Enabled = false;
            if (wybrany != null)
                anEdytuj.Enabled = true;

            anUsun.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null)
                anUsun.Enabled = true;

            btWybierz.Enabled = false;
            // && binds tighter than ||, so this reads (WYBOR and a row selected) or EDYCJA. In
            // edit mode Wybierz is enabled even with no selection.
            if (_tryb_formatki == TrybFormatki.WYBOR && wybrany != null || _tryb_formatki == TrybFormatki.EDYCJA)
                btWybierz.Enabled = true;

            btDetal.Enabled = false;
            if (!detal_nieaktywny)
                if (_tryb_formatki == TrybFormatki.WYBOR && wybrany != null || _tryb_formatki == TrybFormatki.EDYCJA)
                    btDetal.Enabled = true;

            anCennik.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null)
                anCennik.Enabled = true;

            anAnalizy.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null)
                anAnalizy.Enabled = true;

            anDokumenty.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null)
                anDokumenty.Enabled = true;

            anFakturowanie.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null && CLListaFilii.ZwrocPrawoDoAktualnejFiliiUzytkownika() == "F")
                anFakturowanie.Enabled = true;

            anKopiuj.Enabled = false;
            if (_tryb_formatki == TrybFormatki.EDYCJA && wybrany != null && CLListaFilii.ZwrocPrawoDoAktualnejFiliiUzytkownika() == "F")
                anKopiuj.Enabled = true;


        }
        /// <summary>
        /// Column indexes match the order in which ZbudujListeKontrahentow adds the columns.
        /// WypelnijItem, UstawPoleDoWyszukania and the add and copy handlers all index by these
        /// values, so a reorder must change every one of them together.
        /// </summary>
        private enum KontrahenciColumnOrder
        {
            SKROT = 0,
            NAZWA = 1,
            MIEJSCOWOSC = 2,
            KOD = 3,
            FIKS = 4,
            NIP = 5,
            TRASA = 6,
            REGION = 7,
            ROWNUM = 8,
            MOTONET = 9,
            TELEFON = 10
        }

        /// <summary>
        /// Search criteria set through FmFiltr and passed to every load. While it is empty, a
        /// sort-column change also repositions the list around the current row.
        /// </summary>
        MotoDB.Dtos.ContractorSearchCriteria SearchFilters = MotoDB.Dtos.ContractorSearchCriteria.CreateEmpty();
        /// <summary>
        /// False from the moment edFiltr text changes until the next timer tick has run the search.
        /// Enter spins until it is true again, so the selection acts on the refreshed list.
        /// </summary>
        private bool mozna_enter = true;
        /// <summary>
        /// Rebuilds the eleven columns from scratch and sets the sort. Since the rows are cleared
        /// first, the call to UstawPoleDoWyszukania here only sets pole and the sort.
        /// </summary>
        private void ZbudujListeKontrahentow(int kolumna_sort)
        {
            tvKontrahenci.BeginUpdate();
            tvKontrahenci.Items.Clear();
            tvKontrahenci.Columns.Clear();
            this.tvKontrahenci.Stronicowanie = true;
            this.tvKontrahenci.RozmiarStrony = FmWyborKontr.rozmiar_strony;

            this.tvKontrahenci.Columns.Add(ProfiResource.SkrotNazwy, 150);
            this.tvKontrahenci.Columns.Add(ProfiResource.Nazwa, 400);
            this.tvKontrahenci.Columns.Add(ProfiResource.Miejscowosc, 130);
            this.tvKontrahenci.Columns.Add(Teksty.ZwrocTekst(138), 100);
            this.tvKontrahenci.Columns.Add(ProfiResource.FIKS, 100);
            this.tvKontrahenci.Columns.Add(ProfiResource.NIP, 100);
            this.tvKontrahenci.Columns.Add(ProfiResource.Trasa, 100);
            this.tvKontrahenci.Columns.Add(ProfiResource.Region, 80);
            this.tvKontrahenci.Columns.Add("rnum", 100);
            this.tvKontrahenci.Columns.Add("Motonet", 100);
            this.tvKontrahenci.Columns.Add("Numer telefonu", 140);


            // The rnum column holds the server row number. It stays hidden and serves as the fixed
            // sort column set below.
            this.tvKontrahenci.Columns[8].Visible = false;
            // The Motonet column is shown only to admins or to users holding KNR.
            if (!CLUzytkownik.Uzytkownik.Admin && !CLAkcja.SprawdzPrawo("KNR"))
            {
                this.tvKontrahenci.Columns[(int)KontrahenciColumnOrder.MOTONET].Visible = false;
            }
            UstawPoleDoWyszukania(kolumna_sort);

            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.SKROT].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.NAZWA].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.MIEJSCOWOSC].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.KOD].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.FIKS].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.NIP].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.TRASA].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.REGION].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.ROWNUM].SortDataType = SortDataType.Integer;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.MOTONET].SortDataType = SortDataType.String;
            tvKontrahenci.Columns[(int)KontrahenciColumnOrder.TELEFON].SortDataType = SortDataType.String;


            tvKontrahenci.FixedSortColumn = 8;
            tvKontrahenci.Sort(kolumna_sort, true, true);
            tvKontrahenci.EndUpdate();
        }
        /// <summary>
        /// Maps a column index to the database field used for searching. If rows exist and no
        /// criteria are set, it reloads up to 100 rows starting at the selected row's value in the
        /// new column. For example, switching to NAZWA with "Abc" selected sets pole to "nazwa" and
        /// loads from "ABC" onwards.
        /// </summary>
        private void UstawPoleDoWyszukania(int kolumna_sort)
        {
            switch (kolumna_sort)
            {
                case (int)KontrahenciColumnOrder.SKROT:
                    pole = "skrot";
                    break;
                case (int)KontrahenciColumnOrder.NAZWA:
                    pole = "nazwa";
                    break;
                case (int)KontrahenciColumnOrder.FIKS:
                    pole = "fiks";
                    break;
                case (int)KontrahenciColumnOrder.MIEJSCOWOSC:
                    pole = "miejscowosc";
                    break;
                case (int)KontrahenciColumnOrder.TRASA:
                    pole = "trasa_kod";
                    break;
                case (int)KontrahenciColumnOrder.REGION:
                    pole = "region";
                    break;
                case (int)KontrahenciColumnOrder.KOD:
                    pole = "kod";
                    break;
                case (int)KontrahenciColumnOrder.NIP:
                    pole = "nip";
                    break;
                case (int)KontrahenciColumnOrder.MOTONET:
                    pole = "nr_motonet";
                    break;
                case (int)KontrahenciColumnOrder.TELEFON:
                    pole = "telefon";
                    break;
            }

            tvKontrahenci.Sort(kolumna_sort, false, true);
            if (tvKontrahenci.Items.Count > 0)
            {
                if (SearchFilters.IsEmpty())
                {
                    int element_tag = ((SelroTro.ObiektyDanych.CLKontrahent)tvKontrahenci.SelectedItems[0].Tag).Kontr_id;
                    // Values are uppercased before they are sent, here and in every other load.
                    string filtr = tvKontrahenci.SelectedItems[0].SubItems[kolumna_sort].Text.ToUpper();
                    string[] lista_kontrahentow = new ZWKontrahent().ZaladujKontrahentowStrona(pole, "", 0, FmWyborKontr.rozmiar_strony * 2, true, rbTylkoAktywni.Checked == true ? true : false, (int)cbTypKontrahenta.SelectedValue, this.nr_obslugi, false, filtr, SearchFilters);
                    WypelnijListe(lista_kontrahentow, ZapytanieKontrah.STRONA_FIRST);
                }
            }
            // Clearing the text fires edFiltr_TextChanged, which restarts the timer and blocks
            // Enter until the tick. The tick then skips the search because the text is empty.
            edFiltr.Text = "";

            tvKontrahenci.MoveSelectionTop();
            KolumnaSort = kolumna_sort;
        }
        /// <summary>
        /// Prefix search for typed text. It fetches up to 100 rows beginning at the first match and
        /// replaces the list. If nothing matches, the text turns red and the current rows stay. For
        /// example, "kow" with pole "nazwa" sends "KOW".
        /// </summary>
        private void ZaladujListeKlawisz(string filtr)
        {
            filtr = filtr.ToUpper();
            string[] lista_kontrahentow = null;
            ZWKontrahent kontrahent = new ZWKontrahent();

            string powPole = pole;
            // Only this query uses "nipx" for NIP; pole itself stays "nip", which
            // tvKontrahenci_SelectedItemsChanged relies on for its digit-only comparison.
            if (pole == "nip")
                powPole = "nipx";

            lista_kontrahentow = kontrahent.ZaladujKontrahentowStrona(powPole, "", 0, rozmiar_strony * 2, true, rbTylkoAktywni.Checked == true ? true : false, (int)cbTypKontrahenta.SelectedValue, this.nr_obslugi, false,  filtr, SearchFilters);
            if (lista_kontrahentow.Length == 0)
            {
                edFiltr.ForeColor = Color.Red;
                return;
            }
            WypelnijListe(lista_kontrahentow, ZapytanieKontrah.STRONA_FIRST);
            edFiltr.ForeColor = SystemColors.WindowText;
        }
        /// <summary>
        /// Loads one page of 50 rows. For DOWN the anchor is the last visible row and for UP the
        /// first visible row: its sort-column text and id are sent. FIRST and LAST send an empty
        /// key and id 0. The return value is the number of strings received.
        /// </summary>
        private int ZaladujListeStrona(ZapytanieKontrah kierunek)
        {
            ContainerListViewItem wybrany = null;
            // Requires at least one sort column. ZbudujListeKontrahentow sets one before any load.
            int indeks_kolumny = tvKontrahenci.SortColumns[0].Index;
            string filtr = "";
            int id = 0;
            if (kierunek == ZapytanieKontrah.STRONA_DOWN)
                wybrany = tvKontrahenci.LastVisibleItem;
            if (kierunek == ZapytanieKontrah.STRONA_UP)
                wybrany = tvKontrahenci.FirstVisibleItem;
            if (wybrany != null)
            {
                filtr = wybrany.SubItems[indeks_kolumny].Text.ToUpper();
                id = ((CLKontrahent)wybrany.Tag).Kontr_id;
            }
            ZWKontrahent def_kontr = new ZWKontrahent();

            bool jest_zwrotnica = true;
            // The fifth argument is false for LAST and UP and true for FIRST and DOWN. The ninth
            // argument is true only for LAST.
            if (kierunek == ZapytanieKontrah.STRONA_LAST || kierunek == ZapytanieKontrah.STRONA_UP)
                jest_zwrotnica = false;

            string[] lista_kontr = def_kontr.ZaladujKontrahentowStrona(pole, filtr, id, rozmiar_strony, jest_zwrotnica, rbTylkoAktywni.Checked == true ? true : false, (int)cbTypKontrahenta.SelectedValue, nr_obslugi, kierunek == ZapytanieKontrah.STRONA_LAST, "", SearchFilters);
            WypelnijListe(lista_kontr, kierunek);
            return lista_kontr.Length;
        }
        private enum ZapytanieKontrah
        {
            STRONA_FIRST, STRONA_LAST, STRONA_DOWN, STRONA_UP
        }
        /// <summary>
        /// FIRST and LAST clear the list first. FIRST and DOWN append rows in array order, while
        /// LAST and UP insert each row at index 0, so an UP result [A,B,C] ends up displayed as
        /// C,B,A above the existing rows. An empty result adds nothing, so after FIRST or LAST the
        /// list stays empty.
        /// </summary>
        private void WypelnijListe(string[] lista, ZapytanieKontrah strona)
        {
            this.tvKontrahenci.BeginUpdate();
            if (strona == ZapytanieKontrah.STRONA_FIRST || strona == ZapytanieKontrah.STRONA_LAST)
            {
                tvKontrahenci.Items.Clear();
            }
            if (lista.Length > 0)
            {
                ContainerListViewItem wybrany = tvKontrahenci.SelectedItems[0];
                CLKontrahent kontr;
                foreach (string str in lista)
                {
                    CLKontrahent nowy = new CLKontrahent(str);
                    ContainerListViewItem lvi = new ContainerListViewItem();
                    if (strona == ZapytanieKontrah.STRONA_DOWN || strona == ZapytanieKontrah.STRONA_FIRST)
                    {
                        this.tvKontrahenci.Items.Add(lvi);
                    }
                    else
                    {
                        this.tvKontrahenci.Items.Insert(0, lvi);
                    }
                    lvi.Id = nowy.Kontr_id;
                    lvi.Tag = nowy;
                    WypelnijItem(nowy, lvi);
                }
                // Caps the list after paging by removing at most 50 rows, and only while more than
                // 200 remain. After UP the rows are taken from the bottom, after DOWN from the
                // top. For example, 200 rows plus a DOWN page of 50 gives 250, and then the 50 top
                // rows are dropped.
                if (strona == ZapytanieKontrah.STRONA_UP)
                {
                    for (int i = 0; i < rozmiar_strony; i++)
                    {
                        if (this.tvKontrahenci.Items.Count > rozmiar_strony * 4)
                        {
                            this.tvKontrahenci.Items.Remove(this.tvKontrahenci.LastVisibleItem);
                        }
                    }
                }
                if (strona == ZapytanieKontrah.STRONA_DOWN)
                {
                    for (int i = 0; i < rozmiar_strony; i++)
                    {
                        if (this.tvKontrahenci.Items.Count > rozmiar_strony * 4)
                        {
                            this.tvKontrahenci.Items.Remove(this.tvKontrahenci.FirstVisibleItem);
                        }
                    }
                }
                // After a FIRST or LAST load, the first or last visible row becomes the selection.
                if (strona == ZapytanieKontrah.STRONA_FIRST)
                {
                    this.tvKontrahenci.FirstVisibleItem.ZaznaczItem();
                }
                if (strona == ZapytanieKontrah.STRONA_LAST)
                {
                    this.tvKontrahenci.LastVisibleItem.ZaznaczItem();
                }

                // The highlight colour follows the selected partner's colour marker. If no name is
                // found for that marker, the system highlight colour is used.
                kontr = (CLKontrahent)tvKontrahenci.SelectedItems[0].Tag;
                if (kontr != null && kontr.KolorId >= 0)
                {
                    string color = ContractorColors.GetColorName(kontr.KolorId);
                    tvKontrahenci.ItemSelectedColor = string.IsNullOrEmpty(color) ? SystemColors.Highlight : Color.FromName(color);
                }
            }
            tvKontrahenci.EndUpdate();
            lista = null;
        }
        /// <summary>
        /// Fills one row from a partner, replacing any text already there. btEdytuj reuses it to
        /// refresh an edited row in place. It also builds OpisKontrahenta, which the selection
        /// handler shows in lbOpisKontrahenta.
        /// </summary>
        private void WypelnijItem(CLKontrahent kontr, ContainerListViewItem lvi)
        {
            StringBuilder SB = new StringBuilder();

            ContainerListViewSubItem lvsi = lvi.SubItems[0];
            lvsi.Text = kontr.Skrot;

            lvsi = lvi.SubItems[1];
            // Line breaks are stripped so a multi-line name fits on a single row.
            lvsi.Text = kontr.Nazwa.Replace("\n", " ").Replace("\r", "");
            if (kontr.KolorId >= 0)
            {
                string color = ContractorColors.GetColorName(kontr.KolorId);
                lvsi.ColorName = (string.IsNullOrEmpty(color) ? Color.Empty : Color.FromName(color));
            }

            lvi.ForeColor = this.tvKontrahenci.ForeColor;
            // Inactive partners are grey and get only the inactive note. For active partners, the
            // "Z" block colour (maroon) overrides the cash-unlock red, and both notes are
            // appended. For example, an active partner with both flags is maroon with two notes.
            if (kontr.Aktywny == "N")
            {
                lvi.ForeColor = Color.Gray;
                SB.Append(SelroTro.Ogolne.Teksty.ZwrocTekst(2109));

            }
            else
            {
                if (kontr.OdblokowanyGotowka)
                {
                    lvi.ForeColor = Color.Red;
                    SB.Append(SelroTro.Ogolne.Teksty.ZwrocTekst(2110));

                }
                if (kontr.Rodzaj_blokady == "Z")
                {
                    lvi.ForeColor = Color.Maroon;
                    SB.Append(SelroTro.Ogolne.Teksty.ZwrocTekst(2111));
                }
            }


            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.FIKS];
            lvsi.Text = kontr.Fiks;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.MIEJSCOWOSC];
            lvsi.Text = kontr.Miejscowosc;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.TRASA];
            lvsi.Text = kontr.Trasa_kod;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.REGION];
            lvsi.Text = kontr.Region;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.KOD];
            lvsi.Text = kontr.Kod;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.NIP];
            lvsi.Text = kontr.Nip;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.TELEFON];
            lvsi.Text = kontr.Telefon;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.ROWNUM];
            lvsi.Text = kontr.Row_number.ToString();

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.MOTONET];
            lvsi.Text = kontr.Nr_motonet;

            lvsi = lvi.SubItems[(int)KontrahenciColumnOrder.TELEFON];
            lvsi.Text = kontr.Telefon;

            kontr.OpisKontrahenta = SB.ToString();
            lvi.Tag = kontr;
        }

        /// <summary>
        /// Debounces typing. Every change restarts the 200 ms timer, so typing "ab" within 200 ms
        /// triggers a single search for "AB".
        /// </summary>
        private void edFiltr_TextChanged(object sender, EventArgs e)
        {
            timKlawisz.Stop();
            timKlawisz.Start();
            mozna_enter = false;
        }
        /// <summary>
        /// Text made only of whitespace triggers no search.
        /// </summary>
        private void ZaladujListePoTimerze()
        {
            if (edFiltr.Text.Trim() != "")
                ZaladujListeKlawisz(edFiltr.Text);
        }
        /// <summary>
        /// A header click re-sorts the list, switches the search field to that column and drops the
        /// typed prefix.
        /// </summary>
        private void tvKontrahenci_ColumnClick(object sender, ContainerListViewEventArgs e)
        {
            UstawPoleDoWyszukania(e.ColumnHeader.Index);
            edFiltr.Text = "";
        }
        /// <summary>
        /// Clears the result, so callers get null together with Cancel.
        /// </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            wybrany_kontrahent = null; 
            DialogResult = DialogResult.Cancel;
            Close();
        }
        /// <summary>
        /// Does nothing when no row is selected, and the form stays open. The block state is asked
        /// from the server on every call.
        /// </summary>
        private void btWybierz_Click(object sender, EventArgs e)
        {
            if (tvKontrahenci.SelectedItems.Count > 0)
            {
                var kontrahent = (CLKontrahent)tvKontrahenci.SelectedItems[0].Tag;

                ZWKontrahent zwKontrahent = new ZWKontrahent();
                bool czyZablokowany = zwKontrahent.CzyBlokadaKontrahenta(kontrahent.Kontr_id);

                // A blocked partner is not returned: the result is Cancel. The block check applies
                // only when czyBlokowacZmianeKontrahenta is set and the user lacks SZK.
                if ((czyBlokowacZmianeKontrahenta && !CLUzytkownik.Uzytkownik.SprawdzDostep("SZK")) && czyZablokowany)
                {
                    Teksty.Uwaga(Teksty.ZwrocTekst(1129) + " " + kontrahent.Skrot);
                    // On a modal form, assigning DialogResult ends ShowDialog, so no Close call is
                    // needed here.
                    DialogResult = DialogResult.Cancel;
                    return;
                }

                if (tcKontrahenci.SelectedTab == pageKontrahenci)
                    wybrany_kontrahent = (CLKontrahent)tvKontrahenci.SelectedItems[0].Tag;

                DialogResult = DialogResult.OK;
                Close();
            }
        }
        /// <summary>
        /// Keys typed while the list has focus build up the search text in edFiltr. Backslash (92)
        /// is ignored, printable characters except the apostrophe (39) are appended, and backspace
        /// (8) removes the last character.
        /// </summary>
        private void tvKontrahenci_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == 92)
            {
                return;
            }
            if (e.KeyChar >= 32 && e.KeyChar != 39)
            {
                edFiltr.Text = edFiltr.Text + e.KeyChar.ToString();
            }
            if (e.KeyChar == 8 && edFiltr.Text != "")
            {
                edFiltr.Text = edFiltr.Text.Substring(0, edFiltr.Text.Length - 1);
            }
        }
        /// <summary>
        /// Any key pressed without Ctrl sends focus back to the list. Backspace, Delete, Left,
        /// Right and Shift keep the caret in the box so it can still be edited.
        /// </summary>
        private void edFiltr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Modifiers != Keys.Control)
                tvKontrahenci.Focus();
            if (e.KeyCode == Keys.Back || e.KeyCode == Keys.Delete || e.KeyCode == Keys.Left || e.KeyCode == Keys.Right || e.KeyCode == Keys.ShiftKey)
                edFiltr.Focus();
        }

        /// <summary>
        /// Plain Enter first waits for any pending search by pumping messages until the timer tick
        /// sets mozna_enter, then acts like a double-click. Ctrl+D opens documents, navigation keys
        /// drop the prefix, and Ctrl+F opens the criteria dialog.
        /// </summary>
        private void tvKontrahenci_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return && !control_enter)
            {
                while (!mozna_enter)
                {
                    Application.DoEvents();
                }
                tvKontrahenci_DoubleClick(null, null);
            }
            control_enter = false;
            if (e.KeyCode == Keys.D && e.Control && anDokumenty.Enabled)
                OtworzDokumenty();
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
                edFiltr.Text = "";
            if (e.KeyCode == Keys.F && e.Modifiers == Keys.Control)
                btUstawFiltr_Click(null, null);
        }
        /// <summary>
        /// Returns the partner object taken from the list row, not one reloaded from the server;
        /// ZwrocWybranegoKontrahentaCalosc does the reload.
        /// </summary>
        public CLKontrahent ZwrocWybranegoKontrahenta()
        {
            return wybrany_kontrahent;
        }
        /// <summary>
        /// Setting rbTylkoAktywni fires rbWszyscy_CheckedChanged if the state changes, which
        /// reloads the first page with active partners only. The saved window layout is then
        /// restored and the buttons are set.
        /// </summary>
        private void FmWyborKontr_Shown(object sender, EventArgs e)
        {
            rbTylkoAktywni.Checked = true;
            CLUstawieniaOkna.PrzywrocOkno(this);
            UstawPrzyciski();
            tvKontrahenci.Focus();
        }

        /// <summary>
        /// In selection mode this returns the row. Otherwise it opens the basket, but only while
        /// the basket action is enabled.
        /// </summary>
        private void tvKontrahenci_DoubleClick(object sender, EventArgs e)
        {
            if (enter_wybor)
                btWybierz_Click(null, null);
            else
            {
                if (anKoszyk.Enabled)
                    OtworzKoszyk();
            }
        }
        /// <summary>
        /// If a documents window is already open for the same partner id, it is brought to the
        /// front. Otherwise a new "Dokumenty" module window is created with the caption "short name
        /// (FIKS)" taken from cells 0 and 4. It returns null if there is no selection or the module
        /// is not registered. The progress form closes on every path through finally.
        /// </summary>
        private FmModulBazowy OtworzDokumenty()
        {
            if (tvKontrahenci.SelectedItems.Count <= 0 && tcKontrahenci.SelectedTab == pageKontrahenci)
                return null;
            FmProgressMaly progressForm = new FmProgressMaly();
            progressForm.Pokaz();
            try
            {
                ContainerListViewItem wybrany = null;
                string nazwa = "";
                wybrany = tvKontrahenci.SelectedItems[0];
                nazwa = wybrany.SubItems[0].Text + " (" + wybrany.SubItems[4].Text + ")";

                foreach (Form form in this.MdiParent.MdiChildren)
                {
                    if (form.Name == "FmDokumenty")
                    {
                        FmModulBazowy okno = (FmModulBazowy)form;
                        if (okno.KontrId == wybrany.Id)
                        {
                            form.BringToFront();
                            Cursor = Cursors.Default;
                            return okno;
                        }
                    }
                }
                if (SelroTro.ModulBazowy.CLModuly.ListaModulow.ContainsKey("Dokumenty"))
                {
                    var dok = SelroTro.ModulBazowy.CLModuly.ListaModulow["Dokumenty"].CreateInstance(new object());
                    dok.MdiParent = this.ParentForm;
                    dok.UstawKontekstKontrahenta(wybrany.Id, nazwa);
                    dok.Show();
                    return dok;
                }
            }
            finally
            {
                progressForm.Zamknij();
            }
            return null;
        }
        /// <summary>
        /// Home loads FIRST, End loads LAST, Next (PageDown) or Down loads DOWN, and Prior (PageUp)
        /// or Up loads UP. EnsureVisible then scrolls to the selection.
        /// </summary>
        private void tvKontrahenci_ZmianaStrony(object sender, StronaEventArgs e)
        {
            if (e.Klawisz == Keys.Home)
                ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
            if (e.Klawisz == Keys.End)
                ZaladujListeStrona(ZapytanieKontrah.STRONA_LAST);
            if (e.Klawisz == Keys.Next || e.Klawisz == Keys.Down)
                ZaladujListeStrona(ZapytanieKontrah.STRONA_DOWN);
            if (e.Klawisz == Keys.Prior || e.Klawisz == Keys.Up)
                ZaladujListeStrona(ZapytanieKontrah.STRONA_UP);
            tvKontrahenci.EnsureVisible();
        }
        /// <summary>
        /// Keeps the typed prefix only while it still starts the selected row's sort-column text,
        /// compared case-insensitively. For NIP only digits are compared: "123-456-78-90" and "123
        /// 45" become "1234567890" and "12345", so the prefix is kept. It also refreshes the
        /// partner, the highlight colour, the buttons and the description.
        /// </summary>
        private void tvKontrahenci_SelectedItemsChanged(object sender, EventArgs e)
        {
            string nazwa = "";
            ContainerListViewItem wybrany = tvKontrahenci.SelectedItems[0];
            string filtr = edFiltr.Text;
            nazwa = wybrany.SubItems[tvKontrahenci.SortColumns[0].Index].Text.Trim();
            string str1 = "";
            if (pole == "nip")
            {
                for (int i = 0; i < filtr.Length; i++)
                {
                    if (filtr[i] >= 48 && filtr[i] <= 57)
                    {
                        str1 = str1 + filtr[i].ToString();
                    }
                }
                filtr = str1;
                str1 = "";
                for (int i = 0; i < nazwa.Length; i++)
                {
                    if (nazwa[i] >= 48 && nazwa[i] <= 57)
                    {
                        str1 = str1 + nazwa[i].ToString();
                    }
                }
                nazwa = str1;
            }
            if (filtr != "")
            {

                if (nazwa.Length >= filtr.Length)
                {
                    if (nazwa.Substring(0, filtr.Length).ToLower() != filtr.ToLower())
                        edFiltr.Text = "";
                }
                else
                    edFiltr.Text = "";
            }
            wybrany_kontrahent = (CLKontrahent)wybrany.Tag;
            if (wybrany_kontrahent.KolorId >= 0)
            {
                string color = ContractorColors.GetColorName(wybrany_kontrahent.KolorId);
                tvKontrahenci.ItemSelectedColor = string.IsNullOrEmpty(color) ? SystemColors.Highlight : Color.FromName(color);
            }

            UstawPrzyciski();
            lbOpisKontrahenta.Text = wybrany_kontrahent.OpisKontrahenta;
        }

        /// <summary>
        /// After a successful add, the list jumps to the new partner using its value in the sort
        /// column. This works for SKROT, NAZWA, FIKS and NIP, because pole matches the sort column;
        /// any other sort column, or an empty value, reloads the first page.
        /// </summary>
        private void btDodaj_Click(object sender, EventArgs e)
        {
            FmDodajEdytujKontr fmKontr = new FmDodajEdytujKontr(0,false, 0, false);
            fmKontr.ShowDialog();
            if (fmKontr.DialogResult == DialogResult.OK)
            {
                string filtr = "";
                switch (tvKontrahenci.SortColumns[0].Index)
                {
                    case (int)KontrahenciColumnOrder.SKROT:
                        filtr = fmKontr.ZwrocNowegoKontrahenta().Skrot;
                        break;
                    case (int)KontrahenciColumnOrder.NAZWA:
                        filtr = fmKontr.ZwrocNowegoKontrahenta().Nazwa;
                        break;
                    case (int)KontrahenciColumnOrder.FIKS:
                        filtr = fmKontr.ZwrocNowegoKontrahenta().Fiks;
                        break;
                    case (int)KontrahenciColumnOrder.NIP:
                        filtr = fmKontr.ZwrocNowegoKontrahenta().Nip;
                        break;
                }

                if (filtr != "")
                    ZaladujListeKlawisz(filtr);
                else
                    ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
                UstawPrzyciski();
            }
        }
        /// <summary>
        /// Admins may edit technical and nonexistent partners; other users are refused. On OK only
        /// this row is refreshed, with no reload, so its position is not re-sorted.
        /// </summary>
        private void btEdytuj_Click(object sender, EventArgs e)
        {
            bool minus = false;
            decimal stan = 0;
            ContainerListViewItem l = null;
            l = tvKontrahenci.SelectedItems[0];
            // The text of hidden cell 8 (the row number) is converted to decimal and passed to the
            // edit form as stan.
            stan = l.SubItems[8].Text.ToDecimal();
            CLKontrahent zwrocDane = (CLKontrahent)l.Tag;
            if (!CLUzytkownik.Uzytkownik.Admin)
            {
                if (zwrocDane.Techniczny)
                {
                    Teksty.Informacja("Kontrahent techniczny !");
                    return;
                }
                if (zwrocDane.NieIstnieje)
                {
                    Teksty.Informacja("Kontrahent ustawiony jako nieistniejący !");
                    return;
                }
            }
            FmDodajEdytujKontr fmKontr = new FmDodajEdytujKontr(l.Id, minus, stan, false);
            CLKontrahent kontrahent = null;
            if (fmKontr.ShowDialog() == DialogResult.OK)
            {
                kontrahent = fmKontr.ZwrocNowegoKontrahenta();
                WypelnijItem(kontrahent, l);
            }

            if (kontrahent != null && kontrahent.KolorId >= 0)
            {
                string color = ContractorColors.GetColorName(kontrahent.KolorId);
                tvKontrahenci.ItemSelectedColor = string.IsNullOrEmpty(color) ? SystemColors.Highlight : Color.FromName(color);
            }

            UstawPrzyciski();
        }

        /// <summary>
        /// Asks for confirmation using the row text. On success the list reloads from the first
        /// page; on failure error 101 is shown and the list stays as it is.
        /// </summary>
        private void btUsun_Click(object sender, EventArgs e)
        {
            ZWKontrahent kontrahent = new ZWKontrahent();
            ContainerListViewItem l = tvKontrahenci.SelectedItems[0];
            if (Teksty.Pytanie(ProfiResource.CzyChceszUsunacKontrahenta.Replace("{0}", "'" + l.Text + "'")) != DialogResult.Yes)
                return;
            if (kontrahent.UsunKontrahenta(l.Id))
                ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
            else
                Teksty.Blad(101);
            UstawPrzyciski();
        }
        /// <summary>
        /// Saves the window layout that FmWyborKontr_Shown restores.
        /// </summary>
        private void FmWyborKontr_FormClosing(object sender, FormClosingEventArgs e)
        {
            CLUstawieniaOkna.ZapiszOkno(this);
        }
        /// <summary>
        /// Both radio buttons share this handler, and it fires for the button losing the check and
        /// for the one gaining it. A switch therefore reloads the first page on each call.
        /// </summary>
        private void rbWszyscy_CheckedChanged(object sender, EventArgs e)
        {
            edFiltr.Text = "";
            ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
        }

        private void tcKontrahenci_SelectedIndexChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
            tvKontrahenci.Focus();
        }

        /// <summary>
        /// Ctrl+N adds, Ctrl+Enter edits and sets control_enter, and Delete removes only while the
        /// action is both enabled and visible. The first Escape clears a non-empty prefix; a later
        /// one cancels the form.
        /// </summary>
        private void FmWyborKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.N && e.Modifiers == Keys.Control && anDodaj.Enabled)
                btDodaj_Click(null, null);
            if (e.KeyCode == Keys.Enter && e.Modifiers == Keys.Control && anEdytuj.Enabled)
            {
                control_enter = true;
                btEdytuj_Click(null, null);
            }
            if (e.KeyCode == Keys.Delete && anUsun.Enabled && anUsun.Visible)
                btUsun_Click(null, null);
            if (e.KeyCode == Keys.Escape)
            {
                if (edFiltr.Text != "")
                    edFiltr.Text = "";
                else
                    btAnuluj_Click(null, null);
            }
        }

        /// <summary>
        /// Opens the "Artykuly" module as a sibling MDI window with the partner id and caption. The
        /// module descriptor goes into Tag. It does nothing if the module is not registered.
        /// </summary>
        private void btCennik_Click(object sender, EventArgs e)
        {
            if (SelroTro.ModulBazowy.CLModuly.ListaModulow.ContainsKey("Artykuly"))
            {
                var cennik = SelroTro.ModulBazowy.CLModuly.ListaModulow["Artykuly"].CreateInstance(new object()) as FmModulBazowy;
                cennik.Tag = SelroTro.ModulBazowy.CLModuly.ListaModulow["Artykuly"];
                cennik.MdiParent = this.ParentForm;
                ContainerListViewItem wybrany = tvKontrahenci.SelectedItems[0];
                cennik.UstawKontekstKontrahenta(wybrany.Id, wybrany.SubItems[0].Text + " (" + wybrany.SubItems[4].Text + ")");
                cennik.Show();
            }
        }

        /// <summary>
        /// While the combo is being bound and ValueMember is not yet set, SelectedValue is the
        /// KeyValuePair itself. Its text does not parse as an int, so no load runs at that point;
        /// later changes clear the prefix and reload the first page.
        /// </summary>
        private void cbTypKontrahenta_SelectedIndexChanged(object sender, EventArgs e)
        {
            int typ;
            if (int.TryParse(cbTypKontrahenta.SelectedValue.ToString(), out typ))
            {
                edFiltr.Text = "";
                tvKontrahenci.BeginUpdate();
                tvKontrahenci.Items.Clear();
                tvKontrahenci.EndUpdate();
                ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
            }
        }

        /// <summary>
        /// The progress form covers only the construction of FmAnalizy, which receives the row's
        /// partner object.
        /// </summary>
        private void btAnalizy_Click(object sender, EventArgs e)
        {
            FmProgressMaly progressForm = new FmProgressMaly();
            progressForm.Pokaz();
            FmAnalizy analizy = new FmAnalizy((CLKontrahent)tvKontrahenci.SelectedItems[0].Tag);
            progressForm.Zamknij();
            analizy.MdiParent = MdiParent;
            analizy.Show();
        }

        /// <summary>
        /// Reloads the full partner by id each time it is called. It returns null when nothing is
        /// selected or after Anuluj or Detal.
        /// </summary>
        public CLKontrahent ZwrocWybranegoKontrahentaCalosc()
        {
            if (wybrany_kontrahent == null)
                return null;
            return CLKontrahent.ZaladujKontrahenta(wybrany_kontrahent.Kontr_id);
        }

        private void btKoszyk_Click(object sender, EventArgs e)
        {
            OtworzKoszyk();
        }

        /// <summary>
        /// Checks run in this order: PRS right, a selection, technical, nonexistent, then block
        /// "Z"; each failure shows a message and stops. The window is shown only if
        /// UstawKontekstKontrahenta did not set its DialogResult to Abort.
        /// </summary>
        private void OtworzKoszyk()
        {
            if (!SelroTro.ObiektyDanych.CLAkcja.SprawdzPrawo("PRS"))
            {
                Teksty.BrakUprawnien();

                return;
            }

            if (tvKontrahenci.SelectedItems.Count == 0)
                return;
            var kontrahentContainerItem = tvKontrahenci.SelectedItems[0];
            var kontrahent = kontrahentContainerItem.Tag as CLKontrahent;
            if (kontrahent?.Techniczny == true)
            {
                Teksty.Informacja("Kontrahent techniczny !");
                return;
            }
            if (kontrahent?.NieIstnieje == true)
            {
                Teksty.Informacja("Kontrahent ustawiony jako nieistniejący !");
                return;
            }
            if (kontrahent.Rodzaj_blokady == "Z")
            {
                Teksty.Uwaga(1129);
                return;
            }

            if (SelroTro.ModulBazowy.CLModuly.ListaModulow.ContainsKey("Koszyk"))
            {
                var okno = SelroTro.ModulBazowy.CLModuly.ListaModulow["Koszyk"].CreateInstance(new object());
                okno.MdiParent = this.ParentForm;
                okno.UstawKontekstKontrahenta(kontrahentContainerItem.Id, kontrahentContainerItem.SubItems[0].Text + " (" + kontrahentContainerItem.SubItems[4].Text + ")");
                if (okno.DialogResult != DialogResult.Abort)
                    okno.Show();
            }
        }
        private void btDokumenty_Click(object sender, EventArgs e)
        {
            OtworzDokumenty();
        }

        /// <summary>
        /// Navigation keys clear the prefix on release as well as on press.
        /// </summary>
        private void tvKontrahenci_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Up || e.KeyCode == Keys.Down || e.KeyCode == Keys.PageUp || e.KeyCode == Keys.PageDown)
                edFiltr.Text = "";
        }

        /// <summary>
        /// Stopping first makes the timer fire once per pause in typing. mozna_enter is set back to
        /// true only after the search has finished.
        /// </summary>
        private void timKlawisz_Tick(object sender, EventArgs e)
        {
            timKlawisz.Stop();
            ZaladujListePoTimerze();
            mozna_enter = true;
        }

        /// <summary>
        /// Applies to a reused documents window as well as to a new one.
        /// </summary>
        private void btFakturowanie_Click(object sender, EventArgs e)
        {
            var okno = OtworzDokumenty();
            if (okno != null)
                okno.ParametrModulu = "fakturowanie";
        }

        /// <summary>
        /// The result is Ignore with a null partner and the flag set, so the caller can tell Detal
        /// apart from OK and Cancel.
        /// </summary>
        private void btDetal_Click(object sender, EventArgs e)
        {
            wybrany_kontrahent = null;
            CzyUzytkownikKliknalDetal = true;
            // The designer's DialogResult.OK is replaced. Ignore, together with
            // CzyUzytkownikKliknalDetal and a null partner, tells the caller that Detal was
            // chosen.
            DialogResult = DialogResult.Ignore;
            Close();
        }

        /// <summary>
        /// Takes effect at the next UstawPrzyciski, which FmWyborKontr_Shown runs, so it has to be
        /// called before the form is shown.
        /// </summary>
        public void ZablokujDetal()
        {
            detal_nieaktywny = true;
        }

        private void tvKlienci_DoubleClick(object sender, EventArgs e)
        {
            if (enter_wybor)
                btWybierz_Click(null, null);
            else
                OtworzDokumenty();
        }

        /// <summary>
        /// The copy is created on the server first. Id 0 shows error 1160 and id -1 shows warning
        /// 1161. The copy then opens in the edit form; if that form is not confirmed with OK, the
        /// copy is deleted, and a failed delete shows error 702 and stops. Otherwise the list jumps
        /// to the copy in the same way as after an add.
        /// </summary>
        private void btKopia_Click(object sender, EventArgs e)
        {
            CLKontrahent wybrany = tvKontrahenci.SelectedItems[0].Tag as CLKontrahent;
            if (Teksty.Pytanie(Teksty.ZwrocTekst(1159) + wybrany.Skrot + "?") != DialogResult.Yes)
                return;
            FmProgressMaly progressForm = new FmProgressMaly();
            progressForm.Pokaz();
            ZWKontrahent kontr = new ZWKontrahent();
            int id = kontr.KopiujKontrahenta(wybrany.Kontr_id, CLUzytkownik.Uzytkownik.Uzyt_id);
            if (id == 0)
            {
                progressForm.Zamknij();
                Teksty.Blad(1160);
                return;
            }
            if (id == -1)
            {
                progressForm.Zamknij();
                Teksty.Uwaga(1161);
                return;
            }
            progressForm.Zamknij();
            FmDodajEdytujKontr dane = new FmDodajEdytujKontr(id, false, 0, true);
            dane.ShowDialog(this);
            if (dane.DialogResult != DialogResult.OK)
            {
                if (!kontr.UsunKontrahenta(id))
                {
                    Teksty.Blad(702);
                    return;
                }
            }

            string filtr = "";
            switch (tvKontrahenci.SortColumns[0].Index)
            {
                case (int)KontrahenciColumnOrder.SKROT:
                    filtr = dane.ZwrocNowegoKontrahenta().Skrot;
                    break;
                case (int)KontrahenciColumnOrder.NAZWA:
                    filtr = dane.ZwrocNowegoKontrahenta().Nazwa;
                    break;
                case (int)KontrahenciColumnOrder.FIKS:
                    filtr = dane.ZwrocNowegoKontrahenta().Fiks;
                    break;
                case (int)KontrahenciColumnOrder.NIP:
                    filtr = dane.ZwrocNowegoKontrahenta().Nip;
                    break;
            }

            if (filtr != "")
                ZaladujListeKlawisz(filtr);
            else
                ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
            UstawPrzyciski();
        }

        /// <summary>
        /// The dialog starts from the current criteria. Only OK replaces them, switches the icon,
        /// enables the clear button and reloads the first page.
        /// </summary>
        private void btUstawFiltr_Click(object sender, EventArgs e)
        {
            FmFiltr filtr = new FmFiltr(SearchFilters);
            if (filtr.ShowDialog() != DialogResult.OK) return;

            SearchFilters = filtr.ZwrocSearchFilters();
            btUstawFiltr.Image = Resources.filtr3;
            btCzyscFiltr.Enabled = true;
            ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
        }

        /// <summary>
        /// Applies the same OmitFixedSortColumn value to every column.
        /// </summary>
        private void UstawPomijanieSortowania(bool pomijanie)
        {
            foreach (ContainerListViewColumnHeader item in tvKontrahenci.Columns)
            {
                item.OmitFixedSortColumn = pomijanie;
            }
        }

        /// <summary>
        /// Empties the five text criteria in the existing object rather than replacing it, reloads
        /// the first page and restores the icon.
        /// </summary>
        private void btCzyscFiltr_Click(object sender, EventArgs e)
        {
            SearchFilters.Nazwa = "";
            SearchFilters.Skrot = "";
            SearchFilters.Miejscowosc = "";
            SearchFilters.Fiks = "";
            SearchFilters.NrTelefonu = "";
            ZaladujListeStrona(ZapytanieKontrah.STRONA_FIRST);
            btUstawFiltr.Image = Resources.filtr2;
            btCzyscFiltr.Enabled = false;
        }

        /// <summary>
        /// Mouse-wheel scrolling drops the typed prefix, like the navigation keys.
        /// </summary>
        private void tvKontrahenci_StopWheel(object sender, EventArgs e)
        {
            edFiltr.Text = "";
        }

        /// <summary>
        /// Once the handlers are detached, a radio-button change no longer triggers a load on the
        /// closed form.
        /// </summary>
        private void FmWyborKontr_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.rbTylkoAktywni.CheckedChanged -= new EventHandler(rbWszyscy_CheckedChanged);
            this.rbWszyscy.CheckedChanged -= new EventHandler(rbWszyscy_CheckedChanged);
            this.tvKontrahenci.Items.Clear();
        }

        private void llColorLegend_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            FmColorLegend legend = new FmColorLegend(new ZWSlowniki().GetContractorColorMarker().ToList());
            legend.Show();
        }

        /// <summary>
        /// Disposes the components container, which owns the context menu, timer and tooltip.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Builds the controls and wires their events. The timer interval of 200 ms sets the typing
        /// debounce, and the list is set to pages of 50. btWybierz and btDetal start with
        /// DialogResult.OK, which Konstruktor and btDetal_Click override. edFiltrSzukaj is created
        /// invisible at the same position as edFiltr.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            CLKomunikaty komunikaty = new CLKomunikaty();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FmWyborKontr));
            this.edFiltr = new System.Windows.Forms.TextBox();
            this.btAnuluj = new System.Windows.Forms.Button();
            this.btWybierz = new System.Windows.Forms.Button();
            this.cmKontrah = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmiDodaj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiEdytuj = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiUsun = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem1 = new System.Windows.Forms.ToolStripSeparator();
            this.cmiCennik = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiAnalizy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiKoszyk = new System.Windows.Forms.ToolStripMenuItem();
            this.cmiDokumenty = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStrip1 = new System.Windows.Forms.ToolStrip();
            this.btDodaj = new System.Windows.Forms.ToolStripButton();
            this.btEdytuj = new System.Windows.Forms.ToolStripButton();
            this.btUsun = new System.Windows.Forms.ToolStripButton();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.btCennik = new System.Windows.Forms.ToolStripButton();
            this.btAnalizy = new System.Windows.Forms.ToolStripButton();
            this.btKoszyk = new System.Windows.Forms.ToolStripButton();
            this.btDokumenty = new System.Windows.Forms.ToolStripButton();
            this.btFakturowanie = new System.Windows.Forms.ToolStripButton();
            this.btKopia = new System.Windows.Forms.ToolStripButton();
            this.rbWszyscy = new System.Windows.Forms.RadioButton();
            this.rbTylkoAktywni = new System.Windows.Forms.RadioButton();
            this.tcKontrahenci = new System.Windows.Forms.TabControl();
            this.pageKontrahenci = new System.Windows.Forms.TabPage();
            this.edFiltrSzukaj = new SelroTro.Komponenty.TreeList.FilterTextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.btCzyscFiltr = new System.Windows.Forms.Button();
            this.btUstawFiltr = new System.Windows.Forms.Button();
            this.kLinia2 = new SelroTro.Komponenty.kLinia();
            this.kLinia1 = new SelroTro.Komponenty.kLinia();
            this.lbTypKontrahenta = new System.Windows.Forms.Label();
            this.cbTypKontrahenta = new System.Windows.Forms.ComboBox();
            this.tvKontrahenci = new SelroTro.Komponenty.TreeList.ContainerListView();
            this.timKlawisz = new System.Windows.Forms.Timer(this.components);
            this.btDetal = new System.Windows.Forms.Button();
            this.ttLegenda = new System.Windows.Forms.ToolTip(this.components);
            this.lbOpisKontrahenta = new System.Windows.Forms.Label();
            this.llColorLegend = new System.Windows.Forms.LinkLabel();
            this.cmKontrah.SuspendLayout();
            this.toolStrip1.SuspendLayout();
            this.tcKontrahenci.SuspendLayout();
            this.pageKontrahenci.SuspendLayout();
            this.SuspendLayout();
            // 
            // edFiltr
            // 
            this.edFiltr.Location = new System.Drawing.Point(0, 9);
            this.edFiltr.Name = "edFiltr";
            this.edFiltr.Size = new System.Drawing.Size(104, 20);
            this.edFiltr.TabIndex = 1;
            this.edFiltr.TextChanged += new System.EventHandler(this.edFiltr_TextChanged);
            this.edFiltr.KeyDown += new System.Windows.Forms.KeyEventHandler(this.edFiltr_KeyDown);
            // 
            // btAnuluj
            // 
            this.btAnuluj.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btAnuluj.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.btAnuluj.Location = new System.Drawing.Point(859, 576);
            this.btAnuluj.Name = "btAnuluj";
            this.btAnuluj.Size = new System.Drawing.Size(75, 23);
            this.btAnuluj.TabIndex = 5;
            this.btAnuluj.Text = ProfiResource.Anuluj;
            this.btAnuluj.UseVisualStyleBackColor = true;
            this.btAnuluj.Click += new System.EventHandler(this.btAnuluj_Click);
            // 
            // btWybierz
            // 
            this.btWybierz.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btWybierz.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btWybierz.Location = new System.Drawing.Point(778, 576);
            this.btWybierz.Name = "btWybierz";
            this.btWybierz.Size = new System.Drawing.Size(75, 23);
            this.btWybierz.TabIndex = 6;
            this.btWybierz.Text = komunikaty.ZwrocTekst(110);
            this.btWybierz.UseVisualStyleBackColor = true;
            this.btWybierz.Click += new System.EventHandler(this.btWybierz_Click);
            // 
            // cmKontrah
            // 
            this.cmKontrah.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmiDodaj,
            this.cmiEdytuj,
            this.cmiUsun,
            this.toolStripMenuItem1,
            this.cmiCennik,
            this.cmiAnalizy,
            this.cmiKoszyk,
            this.cmiDokumenty});
            this.cmKontrah.Name = "cmKontrah";
            this.cmKontrah.Size = new System.Drawing.Size(126, 164);
            // 
            // cmiDodaj
            // 
            this.cmiDodaj.Name = "cmiDodaj";
            this.cmiDodaj.Size = new System.Drawing.Size(125, 22);
            this.cmiDodaj.Text = "dodaj";
            this.cmiDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // cmiEdytuj
            // 
            this.cmiEdytuj.Name = "cmiEdytuj";
            this.cmiEdytuj.Size = new System.Drawing.Size(125, 22);
            this.cmiEdytuj.Text = "edytuj";
            this.cmiEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // cmiUsun
            // 
            this.cmiUsun.Name = "cmiUsun";
            this.cmiUsun.Size = new System.Drawing.Size(125, 22);
            this.cmiUsun.Text = "usun";
            this.cmiUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripMenuItem1
            // 
            this.toolStripMenuItem1.Name = "toolStripMenuItem1";
            this.toolStripMenuItem1.Size = new System.Drawing.Size(122, 6);
            // 
            // cmiCennik
            // 
            this.cmiCennik.Name = "cmiCennik";
            this.cmiCennik.Size = new System.Drawing.Size(125, 22);
            this.cmiCennik.Text = "cennik";
            this.cmiCennik.Click += new System.EventHandler(this.btCennik_Click);
            // 
            // cmiAnalizy
            // 
            this.cmiAnalizy.Name = "cmiAnalizy";
            this.cmiAnalizy.Size = new System.Drawing.Size(125, 22);
            this.cmiAnalizy.Text = "analiza";
            this.cmiAnalizy.Click += new System.EventHandler(this.btAnalizy_Click);
            // 
            // cmiKoszyk
            // 
            this.cmiKoszyk.Name = "cmiKoszyk";
            this.cmiKoszyk.Size = new System.Drawing.Size(125, 22);
            this.cmiKoszyk.Text = "koszyk";
            this.cmiKoszyk.Click += new System.EventHandler(this.btKoszyk_Click);
            // 
            // cmiDokumenty
            // 
            this.cmiDokumenty.Name = "cmiDokumenty";
            this.cmiDokumenty.Size = new System.Drawing.Size(125, 22);
            this.cmiDokumenty.Text = "dokumny";
            this.cmiDokumenty.Click += new System.EventHandler(this.btDokumenty_Click);
            // 
            // toolStrip1
            // 
            this.toolStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.btDodaj,
            this.btEdytuj,
            this.btUsun,
            this.toolStripSeparator1,
            this.btCennik,
            this.btAnalizy,
            this.btKoszyk,
            this.btDokumenty,
            this.btFakturowanie,
            this.btKopia});
            this.toolStrip1.Location = new System.Drawing.Point(0, 0);
            this.toolStrip1.Name = "toolStrip1";
            this.toolStrip1.Size = new System.Drawing.Size(946, 33);
            this.toolStrip1.TabIndex = 9;
            this.toolStrip1.Text = "toolStrip1";
            // 
            // btDodaj
            // 
            this.btDodaj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDodaj.Image = ((System.Drawing.Image)(resources.GetObject("btDodaj.Image")));
            this.btDodaj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDodaj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDodaj.Name = "btDodaj";
            this.btDodaj.Size = new System.Drawing.Size(23, 30);
            this.btDodaj.Text = "toolStripButton1";
            this.btDodaj.Click += new System.EventHandler(this.btDodaj_Click);
            // 
            // btEdytuj
            // 
            this.btEdytuj.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btEdytuj.Image = ((System.Drawing.Image)(resources.GetObject("btEdytuj.Image")));
            this.btEdytuj.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btEdytuj.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btEdytuj.Name = "btEdytuj";
            this.btEdytuj.Size = new System.Drawing.Size(23, 30);
            this.btEdytuj.Text = "toolStripButton2";
            this.btEdytuj.Click += new System.EventHandler(this.btEdytuj_Click);
            // 
            // btUsun
            // 
            this.btUsun.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btUsun.Image = ((System.Drawing.Image)(resources.GetObject("btUsun.Image")));
            this.btUsun.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btUsun.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btUsun.Name = "btUsun";
            this.btUsun.Size = new System.Drawing.Size(30, 30);
            this.btUsun.Text = "toolStripButton3";
            this.btUsun.Click += new System.EventHandler(this.btUsun_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(6, 33);
            // 
            // btCennik
            // 
            this.btCennik.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btCennik.Image = ((System.Drawing.Image)(resources.GetObject("btCennik.Image")));
            this.btCennik.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btCennik.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btCennik.Name = "btCennik";
            this.btCennik.Size = new System.Drawing.Size(39, 30);
            this.btCennik.Text = "toolStripButton1";
            this.btCennik.Click += new System.EventHandler(this.btCennik_Click);
            // 
            // btAnalizy
            // 
            this.btAnalizy.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btAnalizy.Image = ((System.Drawing.Image)(resources.GetObject("btAnalizy.Image")));
            this.btAnalizy.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btAnalizy.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btAnalizy.Name = "btAnalizy";
            this.btAnalizy.Size = new System.Drawing.Size(29, 30);
            this.btAnalizy.Text = "toolStripButton1";
            this.btAnalizy.Click += new System.EventHandler(this.btAnalizy_Click);
            // 
            // btKoszyk
            // 
            this.btKoszyk.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKoszyk.Image = ((System.Drawing.Image)(resources.GetObject("btKoszyk.Image")));
            this.btKoszyk.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKoszyk.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKoszyk.Name = "btKoszyk";
            this.btKoszyk.Size = new System.Drawing.Size(30, 30);
            this.btKoszyk.Text = "toolStripButton1";
            this.btKoszyk.Click += new System.EventHandler(this.btKoszyk_Click);
            // 
            // btDokumenty
            // 
            this.btDokumenty.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btDokumenty.Image = ((System.Drawing.Image)(resources.GetObject("btDokumenty.Image")));
            this.btDokumenty.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btDokumenty.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btDokumenty.Name = "btDokumenty";
            this.btDokumenty.Size = new System.Drawing.Size(23, 30);
            this.btDokumenty.Text = "toolStripButton1";
            this.btDokumenty.Click += new System.EventHandler(this.btDokumenty_Click);
            // 
            // btFakturowanie
            // 
            this.btFakturowanie.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btFakturowanie.Image = ((System.Drawing.Image)(resources.GetObject("btFakturowanie.Image")));
            this.btFakturowanie.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btFakturowanie.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btFakturowanie.Name = "btFakturowanie";
            this.btFakturowanie.Size = new System.Drawing.Size(30, 30);
            this.btFakturowanie.Text = "toolStripButton1";
            this.btFakturowanie.Click += new System.EventHandler(this.btFakturowanie_Click);
            // 
            // btKopia
            // 
            this.btKopia.DisplayStyle = System.Windows.Forms.ToolStripItemDisplayStyle.Image;
            this.btKopia.Image = ((System.Drawing.Image)(resources.GetObject("btKopia.Image")));
            this.btKopia.ImageScaling = System.Windows.Forms.ToolStripItemImageScaling.None;
            this.btKopia.ImageTransparentColor = System.Drawing.Color.Magenta;
            this.btKopia.Name = "btKopia";
            this.btKopia.Size = new System.Drawing.Size(24, 30);
            this.btKopia.Text = "toolStripButton1";
            this.btKopia.Click += new System.EventHandler(this.btKopia_Click);
            // 
            // rbWszyscy
            // 
            this.rbWszyscy.AccessibleRole = System.Windows.Forms.AccessibleRole.None;
            this.rbWszyscy.AutoSize = true;
            this.rbWszyscy.Location = new System.Drawing.Point(136, 11);
            this.rbWszyscy.Name = "rbWszyscy";
            this.rbWszyscy.Size = new System.Drawing.Size(67, 17);
            this.rbWszyscy.TabIndex = 10;
            this.rbWszyscy.TabStop = true;
            this.rbWszyscy.Text = komunikaty.ZwrocTekst(104);
            this.rbWszyscy.UseVisualStyleBackColor = true;
            this.rbWszyscy.CheckedChanged += new System.EventHandler(this.rbWszyscy_CheckedChanged);
            // 
            // rbTylkoAktywni
            // 
            this.rbTylkoAktywni.AutoSize = true;
            this.rbTylkoAktywni.Location = new System.Drawing.Point(226, 11);
            this.rbTylkoAktywni.Name = "rbTylkoAktywni";
            this.rbTylkoAktywni.Size = new System.Drawing.Size(90, 17);
            this.rbTylkoAktywni.TabIndex = 11;
            this.rbTylkoAktywni.TabStop = true;
            this.rbTylkoAktywni.Text = komunikaty.ZwrocTekst(105);
            this.rbTylkoAktywni.UseVisualStyleBackColor = true;
            this.rbTylkoAktywni.CheckedChanged += new System.EventHandler(this.rbWszyscy_CheckedChanged);
            // 
            // tcKontrahenci
            // 
            this.tcKontrahenci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tcKontrahenci.Controls.Add(this.pageKontrahenci);
            this.tcKontrahenci.Location = new System.Drawing.Point(8, 34);
            this.tcKontrahenci.Name = "tcKontrahenci";
            this.tcKontrahenci.SelectedIndex = 0;
            this.tcKontrahenci.Size = new System.Drawing.Size(930, 536);
            this.tcKontrahenci.TabIndex = 15;
            this.tcKontrahenci.SelectedIndexChanged += new System.EventHandler(this.tcKontrahenci_SelectedIndexChanged);
            // 
            // pageKontrahenci
            // 
            this.pageKontrahenci.Controls.Add(this.edFiltrSzukaj);
            this.pageKontrahenci.Controls.Add(this.label1);
            this.pageKontrahenci.Controls.Add(this.btCzyscFiltr);
            this.pageKontrahenci.Controls.Add(this.btUstawFiltr);
            this.pageKontrahenci.Controls.Add(this.kLinia2);
            this.pageKontrahenci.Controls.Add(this.kLinia1);
            this.pageKontrahenci.Controls.Add(this.lbTypKontrahenta);
            this.pageKontrahenci.Controls.Add(this.cbTypKontrahenta);
            this.pageKontrahenci.Controls.Add(this.tvKontrahenci);
            this.pageKontrahenci.Controls.Add(this.edFiltr);
            this.pageKontrahenci.Controls.Add(this.rbWszyscy);
            this.pageKontrahenci.Controls.Add(this.rbTylkoAktywni);
            this.pageKontrahenci.Location = new System.Drawing.Point(4, 22);
            this.pageKontrahenci.Name = "pageKontrahenci";
            this.pageKontrahenci.Padding = new System.Windows.Forms.Padding(3);
            this.pageKontrahenci.Size = new System.Drawing.Size(922, 510);
            this.pageKontrahenci.TabIndex = 0;
            this.pageKontrahenci.Text = komunikaty.ZwrocTekst(111);
            this.pageKontrahenci.UseVisualStyleBackColor = true;
            // 
            // edFiltrSzukaj
            // 
            this.edFiltrSzukaj.Location = new System.Drawing.Point(0, 9);
            this.edFiltrSzukaj.Name = "edFiltrSzukaj";
            this.edFiltrSzukaj.SelectionStart = 0;
            this.edFiltrSzukaj.Size = new System.Drawing.Size(104, 20);
            this.edFiltrSzukaj.TabIndex = 26;
            this.edFiltrSzukaj.ToolTipEraseText = null;
            this.edFiltrSzukaj.Visible = false;
            // 
            // label1
            // 
            this.label1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(763, 13);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(65, 13);
            this.label1.TabIndex = 25;
            this.label1.Text = "Filtr (Ctrl + F)";
            // 
            // btCzyscFiltr
            // 
            this.btCzyscFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btCzyscFiltr.Enabled = false;
            this.btCzyscFiltr.Image = ((System.Drawing.Image)(resources.GetObject("btCzyscFiltr.Image")));
            this.btCzyscFiltr.Location = new System.Drawing.Point(885, 8);
            this.btCzyscFiltr.Name = "btCzyscFiltr";
            this.btCzyscFiltr.Size = new System.Drawing.Size(27, 23);
            this.btCzyscFiltr.TabIndex = 24;
            this.btCzyscFiltr.UseVisualStyleBackColor = true;
            this.btCzyscFiltr.Click += new System.EventHandler(this.btCzyscFiltr_Click);
            // 
            // btUstawFiltr
            // 
            this.btUstawFiltr.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.btUstawFiltr.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.btUstawFiltr.Image = ((System.Drawing.Image)(resources.GetObject("btUstawFiltr.Image")));
            this.btUstawFiltr.Location = new System.Drawing.Point(836, 8);
            this.btUstawFiltr.Name = "btUstawFiltr";
            this.btUstawFiltr.Size = new System.Drawing.Size(43, 23);
            this.btUstawFiltr.TabIndex = 23;
            this.btUstawFiltr.UseVisualStyleBackColor = true;
            this.btUstawFiltr.Click += new System.EventHandler(this.btUstawFiltr_Click);
            // 
            // kLinia2
            // 
            this.kLinia2.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia2.Location = new System.Drawing.Point(332, 6);
            this.kLinia2.Name = "kLinia2";
            this.kLinia2.Size = new System.Drawing.Size(1, 25);
            this.kLinia2.TabIndex = 15;
            this.kLinia2.TabStop = false;
            this.kLinia2.Text = "kLinia2";
            // 
            // kLinia1
            // 
            this.kLinia1.BackColor = System.Drawing.SystemColors.ControlDark;
            this.kLinia1.Location = new System.Drawing.Point(120, 6);
            this.kLinia1.Name = "kLinia1";
            this.kLinia1.Size = new System.Drawing.Size(1, 25);
            this.kLinia1.TabIndex = 14;
            this.kLinia1.TabStop = false;
            this.kLinia1.Text = "kLinia1";
            // 
            // lbTypKontrahenta
            // 
            this.lbTypKontrahenta.AutoSize = true;
            this.lbTypKontrahenta.Location = new System.Drawing.Point(348, 12);
            this.lbTypKontrahenta.Name = "lbTypKontrahenta";
            this.lbTypKontrahenta.Size = new System.Drawing.Size(81, 13);
            this.lbTypKontrahenta.TabIndex = 13;
            this.lbTypKontrahenta.Text = komunikaty.ZwrocTekst(319);
            // 
            // cbTypKontrahenta
            // 
            this.cbTypKontrahenta.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cbTypKontrahenta.FormattingEnabled = true;
            this.cbTypKontrahenta.Location = new System.Drawing.Point(437, 9);
            this.cbTypKontrahenta.Name = "cbTypKontrahenta";
            this.cbTypKontrahenta.Size = new System.Drawing.Size(121, 21);
            this.cbTypKontrahenta.TabIndex = 12;
            this.cbTypKontrahenta.SelectedIndexChanged += new System.EventHandler(this.cbTypKontrahenta_SelectedIndexChanged);
            // 
            // tvKontrahenci
            // 
            this.tvKontrahenci.AllowColumnReorder = true;
            this.tvKontrahenci.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.tvKontrahenci.BackColorAlternating = System.Drawing.Color.AliceBlue;
            this.tvKontrahenci.DefaultItemHeight = 20;
            this.tvKontrahenci.FilterStronicowanieObslugaWewnetrzna = false;
            this.tvKontrahenci.FilterTextBox = null;
            this.tvKontrahenci.GridLineColor = System.Drawing.Color.Silver;
            this.tvKontrahenci.GridLines = SelroTro.Komponenty.TreeList.GridLines.Both;
            this.tvKontrahenci.InactiveColors = false;
            this.tvKontrahenci.ItemContextMenu = this.cmKontrah;
            this.tvKontrahenci.KonfigurujKolumny = true;
            this.tvKontrahenci.Location = new System.Drawing.Point(0, 37);
            this.tvKontrahenci.Name = "tvKontrahenci";
            this.tvKontrahenci.RozmiarStrony = 50;
            this.tvKontrahenci.ScrollPoziomyKlawisz = true;
            this.tvKontrahenci.Size = new System.Drawing.Size(923, 473);
            this.tvKontrahenci.Stronicowanie = true;
            this.tvKontrahenci.TabIndex = 3;
            this.tvKontrahenci.ToolTipNaCalejKolumnie = false;
            this.tvKontrahenci.VScrollBarValue = 0;
            this.tvKontrahenci.SelectedItemsChanged += new System.EventHandler(this.tvKontrahenci_SelectedItemsChanged);
            this.tvKontrahenci.ColumnClick += new SelroTro.Komponenty.TreeList.ContainerListViewEventHandler(this.tvKontrahenci_ColumnClick);
            this.tvKontrahenci.ZmianaStrony += new SelroTro.Komponenty.TreeList.StronaEventHandler(this.tvKontrahenci_ZmianaStrony);
            this.tvKontrahenci.StopWheel += new System.EventHandler(this.tvKontrahenci_StopWheel);
            this.tvKontrahenci.DoubleClick += new System.EventHandler(this.tvKontrahenci_DoubleClick);
            this.tvKontrahenci.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tvKontrahenci_KeyDown);
            this.tvKontrahenci.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tvKontrahenci_KeyPress);
            this.tvKontrahenci.KeyUp += new System.Windows.Forms.KeyEventHandler(this.tvKontrahenci_KeyUp);
            // 
            // timKlawisz
            // 
            this.timKlawisz.Interval = 200;
            this.timKlawisz.Tick += new System.EventHandler(this.timKlawisz_Tick);
            // 
            // btDetal
            // 
            this.btDetal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btDetal.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.btDetal.Location = new System.Drawing.Point(697, 576);
            this.btDetal.Name = "btDetal";
            this.btDetal.Size = new System.Drawing.Size(75, 23);
            this.btDetal.TabIndex = 16;
            this.btDetal.Text = komunikaty.ZwrocTekst(213);
            this.btDetal.UseVisualStyleBackColor = true;
            this.btDetal.Click += new System.EventHandler(this.btDetal_Click);
            // 
            // lbOpisKontrahenta
            // 
            this.lbOpisKontrahenta.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lbOpisKontrahenta.AutoSize = true;
            this.lbOpisKontrahenta.Location = new System.Drawing.Point(12, 558);
            this.lbOpisKontrahenta.Name = "lbOpisKontrahenta";
            this.lbOpisKontrahenta.Size = new System.Drawing.Size(0, 13);
            this.lbOpisKontrahenta.TabIndex = 18;
            // 
            // llColorLegend
            // 
            this.llColorLegend.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.llColorLegend.AutoSize = true;
            this.llColorLegend.Location = new System.Drawing.Point(12, 581);
            this.llColorLegend.Name = "llColorLegend";
            this.llColorLegend.Size = new System.Drawing.Size(118, 13);
            this.llColorLegend.TabIndex = 26;
            this.llColorLegend.TabStop = true;
            this.llColorLegend.Text = "Pokaż legendę kolorów";
            this.llColorLegend.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.llColorLegend_LinkClicked);
            // 
            // FmWyborKontr
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(946, 611);
            this.Controls.Add(this.llColorLegend);
            this.Controls.Add(this.lbOpisKontrahenta);
            this.Controls.Add(this.btDetal);
            this.Controls.Add(this.tcKontrahenci);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.btWybierz);
            this.Controls.Add(this.btAnuluj);
            this.Name = "FmWyborKontr";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = komunikaty.ZwrocTekst(556);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FmWyborKontr_FormClosing);
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.FmWyborKontr_FormClosed);
            this.Shown += new System.EventHandler(this.FmWyborKontr_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.FmWyborKontr_KeyDown);
            this.cmKontrah.ResumeLayout(false);
            this.toolStrip1.ResumeLayout(false);
            this.toolStrip1.PerformLayout();
            this.tcKontrahenci.ResumeLayout(false);
            this.pageKontrahenci.ResumeLayout(false);
            this.pageKontrahenci.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Holds the typed search prefix. Its changes drive the debounced search and its text
        /// colour signals whether anything matched.
        /// </summary>
        private System.Windows.Forms.TextBox edFiltr;
        /// <summary>
        /// Paged list whose rows each carry a CLKontrahent in Tag and the partner id in Id.
        /// </summary>
        private SelroTro.Komponenty.TreeList.ContainerListView tvKontrahenci;
        private System.Windows.Forms.Button btAnuluj;
        private System.Windows.Forms.Button btWybierz;
        private System.Windows.Forms.ToolStrip toolStrip1;
        private System.Windows.Forms.ToolStripButton btDodaj;
        private System.Windows.Forms.ToolStripButton btEdytuj;
        private System.Windows.Forms.ToolStripButton btUsun;
        private System.Windows.Forms.ContextMenuStrip cmKontrah;
        private System.Windows.Forms.ToolStripMenuItem cmiDodaj;
        private System.Windows.Forms.ToolStripMenuItem cmiEdytuj;
        private System.Windows.Forms.ToolStripMenuItem cmiUsun;
        private System.Windows.Forms.RadioButton rbWszyscy;
        private System.Windows.Forms.RadioButton rbTylkoAktywni;
        private System.Windows.Forms.TabControl tcKontrahenci;
        private System.Windows.Forms.TabPage pageKontrahenci;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripButton btCennik;
        private System.Windows.Forms.Label lbTypKontrahenta;
        private System.Windows.Forms.ComboBox cbTypKontrahenta;
        private System.Windows.Forms.ToolStripSeparator toolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem cmiCennik;
        private SelroTro.Komponenty.kLinia kLinia2;
        private SelroTro.Komponenty.kLinia kLinia1;
        private System.Windows.Forms.ToolStripButton btAnalizy;
        private System.Windows.Forms.ToolStripMenuItem cmiAnalizy;
        private System.Windows.Forms.ToolStripButton btKoszyk;
        private System.Windows.Forms.ToolStripMenuItem cmiKoszyk;
        private System.Windows.Forms.ToolStripMenuItem cmiDokumenty;
        private System.Windows.Forms.ToolStripButton btDokumenty;
        private System.Windows.Forms.ToolStripButton btFakturowanie;
        /// <summary>
        /// Debounce timer that runs ZaladujListePoTimerze once typing pauses.
        /// </summary>
        private System.Windows.Forms.Timer timKlawisz;
        private System.Windows.Forms.Button btDetal;
        private System.Windows.Forms.ToolStripButton btKopia;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button btCzyscFiltr;
        private System.Windows.Forms.Button btUstawFiltr;
        private SelroTro.Komponenty.TreeList.FilterTextBox edFiltrSzukaj;
        private System.Windows.Forms.ToolTip ttLegenda;
        private System.Windows.Forms.Label lbOpisKontrahenta;
        private System.Windows.Forms.LinkLabel llColorLegend;
    }
}
