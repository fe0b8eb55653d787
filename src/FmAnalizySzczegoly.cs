/*
 * Shows one kontrahent's analysis details as a sortable, filterable list and can export the same
 * rows to Excel. Each constructor first runs FmAnalizySzczegolyKonstr. That method builds the
 * designer controls, takes the mode from an integer position in TrybFormatki and, through
 * StworzTabele, creates matching columns in both the on-screen list and dtExport. Only after that
 * does a WypelnijDane overload fill them: the DataTable overload for Wierzytelnosci, Rezerwacje
 * and WZ, and the string-array overload for Artykuly. Each displayed row gets a parallel export
 * row holding the same values without display formatting, and the Eksportuj button sends dsExport,
 * whose only table is dtExport, to Excel.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Okno listy szczegółowej w którym pokazywane są dane generowane przez analizy
    /// </summary>
    public partial class FmAnalizySzczegoly : Form
    {
        /// <summary>
        /// Mode chosen by the int passed to the constructors, by position: 0 Wierzytelnosci, 1
        /// Rezerwacje, 2 WZ, 3 Artykuly. It selects the column set in StworzTabele and the fill
        /// branch in WypelnijDane.
        /// </summary>
        enum TrybFormatki
        {
            /// <summary>Lista nierozliczonych dokumentów</summary>
            Wierzytelnosci,
            /// <summary>Lista przyporządkowań wiązań rezerwacyjnych</summary>
            Rezerwacje,
            /// <summary>Lista WZ</summary>
            WZ,
            /// <summary>Lista artykułow</summary>
            Artykuly
        }
        /// <summary>
        /// Member order mirrors the eleven clvSzczegoly columns created for Wierzytelnosci,
        /// including the hidden Waluta column that dtExport does not have.
        /// </summary>
        enum KolumnyWierzytelnosci
        {
            Data = 0,
            Termin,
            DataPlatnosci,
            Zwloka,
            NrDokumentu,
            ZalegloscPLN,
            Zaleglosc,
            SposobPlat,
            Waluta,
            Kontrahent,
            Uwagi
        }
        /// <summary>
        /// Member order mirrors the eight Rezerwacje columns created in StworzTabele.
        /// </summary>
        enum KolumnyRezerwacje
        {
            Prefiks = 0,
            Indeks,
            Nazwa,
            CenaZakNetto,
            CenaZbytuNetto,
            Ilosc,
            Marza,
            MarzaP
        }
        /// <summary>
        /// Member order mirrors the eight WZ columns created in StworzTabele.
        /// </summary>
        enum KolumnyWZ
        {
            NrDok = 0,
            Netto,
            Vat,
            Brutto,
            Pozostalo,
            Data,
            AkcjaDocelowa,
            Uwagi
        }
        //Konstruktory
        CLAkcja anMarza;
        CLKomunikaty Teksty;
        /// <summary>
        /// dsExport holds dtExport as its only table. StworzTabele defines its columns per mode,
        /// WypelnijDane adds one row per displayed item, and btExport_Click exports the whole set.
        /// </summary>
        DataSet dsExport;
        DataTable dtExport;
        TrybFormatki tryb;
        CLKontrahent kontrahent;
        int kontrId;

        /// <summary>
        /// Shared setup for both constructors and the only place InitializeComponent is called, so
        /// it must run before anything touches the controls. The mode is stored before StworzTabele
        /// because column creation switches on it, and dtExport is already in dsExport when its
        /// columns are added. The int is cast to TrybFormatki as is, so a value outside 0–3 matches
        /// no switch case and no columns are created.
        /// </summary>
        void FmAnalizySzczegolyKonstr(int _tryb, CLKontrahent Kontr, string kontr_opis)
        {
            InitializeComponent();
            Teksty = new CLKomunikaty();
            // The Enabled flag of anMarza decides whether margin values are shown and exported, in
            // both the Rezerwacje and the Artykuly fill.
            anMarza = new CLAkcja("PRC");
            tryb = (TrybFormatki)_tryb;
            kontrId = Kontr.Kontr_id;
            kontrahent = Kontr;
            // The DataSet name and the window title both combine the mode name with kontr_opis,
            // for example "WZ kontrahent " followed by the description.
            dsExport = new DataSet(tryb.ToString() + " kontrahent " + kontr_opis);
            dtExport = new DataTable();
            dsExport.Tables.Add(dtExport);

            StworzTabele();
            this.Text = tryb.ToString() + " kontrahent " + kontr_opis;
            // Button captions come from CLKomunikaty by numeric text id and replace the designer
            // captions.
            btExport.Text = Teksty.ZwrocTekst(254);
            btZamknij.Text = Teksty.ZwrocTekst(109);
        }
        /// <summary>
        /// Konstruktor dla list wierzytelności, WZ, rezerwacji
        /// </summary>
        /// <param name="_tryb">Rodzaj listy wg pozycji w enum</param>
        /// <param name="dane">Otwierane dane</param>
        public FmAnalizySzczegoly(int _tryb, DataTable dane, CLKontrahent Kontr, string kontr_opis)
        {
            // Setup must finish before filling, because rows are written into the columns that
            // StworzTabele created. Kontr.Max_przeterminowanie_faktury becomes the delay threshold
            // above which Wierzytelnosci rows turn red; the other modes do not read it.
            FmAnalizySzczegolyKonstr(_tryb, Kontr, kontr_opis);
            WypelnijDane(dane, Kontr.Max_przeterminowanie_faktury);
        }
        /// <summary>
        /// Konstruktor dla listy artykulów
        /// </summary>
        /// <param name="lista">Pozycje do wypełnienia listy.<br/>
        /// Budowa pozycji:
        /// kolejno po sobie DataRow 'Cecha'$'Wartość'|(wywołanie ToString())netto|(wywołanie ToString())brutto|marza|marzaproc|ilosc(calkowita liczba)</param>
        public FmAnalizySzczegoly(string[] lista, CLKontrahent Kontr, string kontr_opis)
        {
            // 3 is the position of Artykuly in TrybFormatki, so this constructor always builds the
            // article list.
            FmAnalizySzczegolyKonstr(3, Kontr, kontr_opis);
            WypelnijDane(lista);
        }
        //Implementacja
        /// <summary>
        /// Ustawia szerokości kolumn w zależności od wyświetlanych danych
        /// </summary>
        void StworzTabele()
        {
            ContainerListViewColumnSortable colCLVS;
            // The summary strip is hidden by default and shown only for Wierzytelnosci, the one
            // mode that fills a totals row.
            pnlPodsumowanie.Visible = false;
            switch (tryb)
            {
                case TrybFormatki.Wierzytelnosci:
                    pnlPodsumowanie.Visible = true;
                    // Columns.Add returns the new column, so its sort type and visibility are set
                    // through colCLVS right after it is added.
                    colCLVS = clvSzczegoly.Columns.Add("Data założenia", 130, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.Date;
                    colCLVS = clvSzczegoly.Columns.Add("Termin płatności", 100, ContentAlignment.MiddleCenter);
                        colCLVS.SortDataType = SortDataType.Date;
                    colCLVS = clvSzczegoly.Columns.Add("Data płatności", 130, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.Date;
                    colCLVS = clvSzczegoly.Columns.Add("Zwłoka", 80, ContentAlignment.MiddleCenter);
                        colCLVS.SortDataType = SortDataType.Int;
                    colCLVS = clvSzczegoly.Columns.Add("Nr dokumentu", 150, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Zaległość PLN", 120, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                        // The PLN amount column is hidden here and in the summary list, so both
                        // lists keep the same column positions. Its value is still filled and
                        // exported.
                        colCLVS.Visible = false;
                    colCLVS = clvSzczegoly.Columns.Add("Zaległość", 120, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Sposób płatności", 100, ContentAlignment.MiddleCenter);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Waluta", 70, ContentAlignment.MiddleLeft);
                        // Waluta has a list column but no dtExport column, so after it the list
                        // and export indices differ by one: list columns 9 and 10 are export
                        // columns 8 and 9.
                        colCLVS.Visible = false;
                    colCLVS = clvSzczegoly.Columns.Add("Kontrahnet", 150, ContentAlignment.MiddleCenter);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Uwagi", 200, ContentAlignment.MiddleLeft);

                    // The summary list repeats the first seven detail columns with the same widths
                    // and alignment, so the totals in columns 5 and 6 sit under the amounts above
                    // them.
                    colCLVS = clvPodsumowanie.Columns.Add("Data założenia", 130, ContentAlignment.MiddleLeft);
                    colCLVS = clvPodsumowanie.Columns.Add("Termin płatności", 100, ContentAlignment.MiddleCenter);
                    colCLVS = clvPodsumowanie.Columns.Add("Data płatności", 130, ContentAlignment.MiddleLeft);
                    colCLVS = clvPodsumowanie.Columns.Add("Zwłoka", 80, ContentAlignment.MiddleCenter);
                    colCLVS = clvPodsumowanie.Columns.Add("Nr dokumentu", 150, ContentAlignment.MiddleLeft);
                    colCLVS = clvPodsumowanie.Columns.Add("Zaległość PLN", 120, ContentAlignment.MiddleRight);
                        colCLVS.Visible = false;
                    colCLVS = clvPodsumowanie.Columns.Add("Zaległość", 120, ContentAlignment.MiddleRight);

                    dtExport.Columns.Add("Data założenia");
                    // Termin płatności and Zwłoka are typed int, so the strings assigned in
                    // WypelnijDane are converted by the DataRow when they are set.
                    dtExport.Columns.Add("Termin płatności", typeof(int));
                    dtExport.Columns.Add("Data płatności");
                    dtExport.Columns.Add("Zwłoka", typeof(int));
                    dtExport.Columns.Add("Nr dokumentu");
                    dtExport.Columns.Add("Zaległość PLN", typeof(decimal));
                    dtExport.Columns.Add("Zaległość", typeof(decimal));
                    dtExport.Columns.Add("Sposób płatności");
                    dtExport.Columns.Add("Kontrahent");
                    dtExport.Columns.Add("Uwagi");
                    break;
                case TrybFormatki.Rezerwacje:
                    colCLVS = clvSzczegoly.Columns.Add("Prefiks", 80, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Indeks", 150, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Nazwa", 250, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Cena zakupu netto", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Cena zbytu netto", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Ilość", 50, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Int;
                    colCLVS = clvSzczegoly.Columns.Add("Marża", 80, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Marża %", 80, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;

                    dtExport.Columns.Add("Prefiks");
                    dtExport.Columns.Add("Indeks");
                    dtExport.Columns.Add("Nazwa");
                    dtExport.Columns.Add("Cena zakupu netto", typeof(decimal));
                    dtExport.Columns.Add("Cena zbytu netto", typeof(decimal));
                    dtExport.Columns.Add("Ilość", typeof(int));
                    dtExport.Columns.Add("Marża", typeof(decimal));
                    dtExport.Columns.Add("Marża %", typeof(decimal));
                    break;
                case TrybFormatki.WZ:
                    colCLVS = clvSzczegoly.Columns.Add("Nr dokumentu", 150, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Netto PLN", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Vat PLN", 80, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Brutto PLN", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Pozostało brutto", 120, ContentAlignment.MiddleRight);
                    colCLVS = clvSzczegoly.Columns.Add("Data wystawienia", 130, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.Date;
                    colCLVS = clvSzczegoly.Columns.Add("Docelowo", 100, ContentAlignment.MiddleCenter);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Uwagi", 200, ContentAlignment.MiddleLeft);

                    dtExport.Columns.Add("Nr dokumentu");
                    dtExport.Columns.Add("Wartość netto PLN", typeof(decimal));
                    dtExport.Columns.Add("Vat PLN", typeof(decimal));
                    dtExport.Columns.Add("Wartość brutto PLN", typeof(decimal));
                    dtExport.Columns.Add("Pozostało brutto PLN", typeof(decimal));
                    dtExport.Columns.Add("Data wystawienia");
                    dtExport.Columns.Add("Akcja docelowa");
                    dtExport.Columns.Add("Uwagi");
                    break;
                case TrybFormatki.Artykuly: //typy: cecha|netto|brutto|marza|marzaprc|ilosc
                    colCLVS = clvSzczegoly.Columns.Add("Prefiks", 50, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Indeks", 100, ContentAlignment.MiddleLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Nazwa", 250, ContentAlignment.BottomLeft);
                        colCLVS.SortDataType = SortDataType.String;
                    colCLVS = clvSzczegoly.Columns.Add("Netto ", 120, ContentAlignment.BottomRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Brutto ", 120, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Marża", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Marża %", 100, ContentAlignment.MiddleRight);
                        colCLVS.SortDataType = SortDataType.Float;
                    colCLVS = clvSzczegoly.Columns.Add("Ilość", 80, ContentAlignment.MiddleCenter);
                        // Ilość sorts as Float here and is typed decimal in the export.
                        // WypelnijDane fills it from the fifth field of each input string.
                        colCLVS.SortDataType = SortDataType.Float;
                    
                    dtExport.Columns.Add("Prefiks");
                    dtExport.Columns.Add("Indeks");
                    dtExport.Columns.Add("Nazwa");
                    dtExport.Columns.Add("Netto", typeof (decimal));
                    dtExport.Columns.Add("Brutto", typeof(decimal));
                    dtExport.Columns.Add("Marża", typeof(decimal));
                    dtExport.Columns.Add("Marża %", typeof(decimal));
                    dtExport.Columns.Add("Ilość", typeof(decimal));
                    break;
                default:
                    break;
            }
        }
        /// <summary>
        /// Fills the list and dtExport from a query result for the Wierzytelnosci, Rezerwacje and
        /// WZ modes. TerminBlok is the delay in days above which a document is shown red. Each
        /// source row yields one list item and one export row, and for Wierzytelnosci the amounts
        /// are also summed into a single Suma row at the end.
        /// </summary>
        void WypelnijDane(DataTable dane, int TerminBlok)
        {
            ContainerListViewItem itemClv = new ContainerListViewItem();
            DataRow daneExportWiersz;
            decimal zaleglosc = 0, zalegloscPLN = 0;

            // Clears the totals list, so only the Suma row added at the end remains in it.
            clvPodsumowanie.Items.Clear();

            foreach (DataRow srow in dane.Rows)
            {
                itemClv = clvSzczegoly.Items.Add("");
                daneExportWiersz = dtExport.NewRow();
                switch (tryb)
                {
                    case TrybFormatki.Wierzytelnosci:
                        // The row's typ value is kept on the item's Tag.
                        itemClv.Tag = srow["typ"];
                        
                        // Source dates are parsed from their string form, so an empty or
                        // unparsable value throws.
                        DateTime dataUtworzenia = DateTime.Parse(srow["data_wystawienia"].ToString());
                        itemClv.SubItems[0].Text = dataUtworzenia.ToShortDateString();
                        
                        // Delay is the whole number of days between now and the due date, floored
                        // at zero. A due date ten days ago gives 10, and a due date tomorrow gives
                        // 0.
                        TimeSpan roznica = DateTime.Now - DateTime.Parse(srow["data_platnosci"].ToString());
                        int zwloka = roznica.Days;
                        if (zwloka < 0) zwloka = 0;
                        // Colour rule: a negative PLN value is dark blue whatever its delay.
                        // Otherwise any delay turns the row maroon, and a delay above TerminBlok
                        // turns it red, because the later check overrides. With TerminBlok 30,
                        // delay 5 is maroon, 31 is red and 0 keeps the default colour.
                        if (decimal.Parse(srow["wartosc_pln"].ToString()) < 0)
                            itemClv.ForeColor = Color.DarkBlue;
                        else
                        {
                            if (zwloka > 0)
                                itemClv.ForeColor = Color.Maroon;
                            if (zwloka > TerminBlok)
                                itemClv.ForeColor = Color.Red;
                        }
                        daneExportWiersz[0] = itemClv.Text;

                        // termin is shown as text and goes into the int export column.
                        itemClv.SubItems[1].Text = srow["termin"].ToString();
                        daneExportWiersz[1] = srow["termin"].ToString();
                        
                        DateTime dataPlatnosci = DateTime.Parse(srow["data_platnosci"].ToString());
                        itemClv.SubItems[2].Text = dataPlatnosci.ToShortDateString();
                        
                        daneExportWiersz[2] = dataPlatnosci.ToShortDateString();
                        
                        itemClv.SubItems[3].Text = zwloka.ToString();
                        daneExportWiersz[3] = zwloka.ToString();
                        
                        itemClv.SubItems[4].Text = srow["numer"].ToString();
                        daneExportWiersz[4] = srow["numer"].ToString();

                        // Display cells use the grouped number format. The export cells take plain
                        // decimal ToString, so the decimal columns receive an unformatted number.
                        itemClv.SubItems[5].Text = decimal.Parse(srow["wartosc_pln"].ToString()).ToString("### ### ##0.00");
                        daneExportWiersz[5] = decimal.Parse(srow["wartosc_pln"].ToString()).ToString();
                        itemClv.SubItems[6].Text = decimal.Parse(srow["wartosc"].ToString()).ToString("### ### ##0.00");
                        daneExportWiersz[6] = decimal.Parse(srow["wartosc"].ToString()).ToString();
                        // nr_sposobu_platnosci is used as an index into the list of payment method
                        // names, so the stored number must be a valid position in that list.
                        itemClv.SubItems[7].Text = SposobPlatnosci.ZwrocNazwySposobyPlatnosci()[Convert.ToInt32(srow["nr_sposobu_platnosci"])].ToString();
                        daneExportWiersz[7] = SposobPlatnosci.ZwrocNazwySposobyPlatnosci()[Convert.ToInt32(srow["nr_sposobu_platnosci"])].ToString();
                        
                        //Kolumna nazwa kontrahenta
                        itemClv.SubItems[9].Text = srow["kontr_skrot"].ToString();
                        // List column 8 (Waluta) is left unfilled, so the kontr_skrot value is
                        // list column 9 but export column 8.
                        daneExportWiersz[8] = srow["kontr_skrot"].ToString();
                        
                        //Kolumna uwagi
                        itemClv.SubItems[10].Text = srow["Uwagi"].ToString().Replace("\n", " ");
                        // The export replaces the "\r\n" pair before lone "\n", so a Windows line
                        // break becomes a single space. The display replaces only "\n".
                        daneExportWiersz[9] = srow["Uwagi"].ToString().Replace("\r\n", " ").Replace("\n", " ");
												
						// The running totals include negative values, which reduce the sums shown
						// in the Suma row.
						zaleglosc += decimal.Parse(srow["wartosc"].ToString());
						zalegloscPLN += decimal.Parse(srow["wartosc_pln"].ToString());
                        break;
                    case TrybFormatki.Rezerwacje:
                        itemClv.SubItems[0].Text = srow["prefiks"].ToString();
                        daneExportWiersz[0] = srow["prefiks"].ToString();
                        itemClv.SubItems[1].Text = srow["indeks"].ToString();
                        daneExportWiersz[1] = srow["indeks"].ToString();
                        itemClv.SubItems[2].Text = srow["nazwa"].ToString();
                        daneExportWiersz[2] = srow["nazwa"].ToString();

                        // Both price columns show a unit price times ilosc. A purchase price of
                        // 80, a sale price of 100 and an ilosc of 3 give 240 and 300.
                        decimal cenaZakup = decimal.Parse(srow["cena_zakupu_srednia"].ToString());
                        int ilosc = int.Parse(srow["ilosc"].ToString());

                        itemClv.SubItems[3].Text = (cenaZakup * ilosc).ToString();
                        daneExportWiersz[3] = (cenaZakup * ilosc).ToString();

                        decimal cenaZbyt = decimal.Parse(srow["cena"].ToString());
                        itemClv.SubItems[4].Text = (cenaZbyt * ilosc).ToString();
                        daneExportWiersz[4] = (cenaZbyt * ilosc).ToString();

                        itemClv.SubItems[5].Text = ilosc.ToString();
                        daneExportWiersz[5] = ilosc.ToString();

                        // The margin percent is taken from unit prices against the sale price.
                        // marza works out to cenaZbyt − cenaZakup for a single unit and is not
                        // multiplied by ilosc, so 80 and 100 give 20.00 % and 20. A zero sale
                        // price leaves both at 0 instead of dividing by zero.
                        decimal marzaprc = 0;
                        if (cenaZbyt != 0)
                            marzaprc = (cenaZbyt - cenaZakup) / cenaZbyt * 100;
                        decimal marza = cenaZbyt * ((marzaprc) / 100);

                        string sMarza = "";
                        // Margin amount and percent are shown only when anMarza.Enabled is true.
                        // Otherwise both cells are blank and the export gets 0, as in the article list.
                        if (anMarza.Enabled)
                            sMarza = marza.ToString("### ### ##0.00");
                        else sMarza= "";
                        itemClv.SubItems[6].Text = sMarza;
                        // The export strips the grouping spaces so the text converts into the
                        // decimal column. The percent format has no spaces to strip.
                        daneExportWiersz[6] = anMarza.Enabled ? sMarza.Replace(" ","") : "0";
                        
                        string sMarzaPrc = "";                        
                        if (anMarza.Enabled)
                            sMarzaPrc = marzaprc.ToString("##0.00");
                        else sMarzaPrc= "";
                        itemClv.SubItems[7].Text = sMarzaPrc;
                        daneExportWiersz[7] = anMarza.Enabled ? sMarzaPrc : "0";
                        break;
                    case TrybFormatki.WZ:
                        itemClv.SubItems[0].Text = srow["numer"].ToString();
                        // The document id and the tag "W" are stored on the item; the export row
                        // carries only the visible values.
                        itemClv.Id = int.Parse(srow["dokmag_id"].ToString());
                        itemClv.Tag = "W";
                        daneExportWiersz[0] = itemClv.Text;

                        decimal wartoscNetto = decimal.Parse(srow["netto"].ToString());
                        decimal wartoscPozostalo = decimal.Parse(srow["pozostalo"].ToString());
                        decimal wartoscVat = decimal.Parse(srow["vat"].ToString());

                        itemClv.SubItems[1].Text = wartoscNetto.ToString("### ### ##0.00");
                        daneExportWiersz[1] = wartoscNetto.ToString("### ### ##0.00").Replace(" ", "");
                        itemClv.SubItems[2].Text = wartoscVat.ToString("### ### ##0.00");
                        daneExportWiersz[2] = wartoscVat.ToString("### ### ##0.00").Replace(" ", "");
                        // Brutto is computed as netto plus vat, not read from the source row.
                        itemClv.SubItems[3].Text = (wartoscNetto + wartoscVat).ToString("### ### ##0.00");
                        daneExportWiersz[3] = (wartoscNetto + wartoscVat).ToString("### ### ##0.00").Replace(" ", "");

                        itemClv.SubItems[5].Text = DateTime.Parse(srow["data_wystawienia"].ToString()).ToShortDateString();
                        // The display shows the short date, but the export gets the raw text of
                        // data_wystawienia.
                        daneExportWiersz[5] = srow["data_wystawienia"].ToString();

                        string docelowo = srow["docelowo"].ToString();
                        // CLOgolne.ZwrocDocelowoTekst turns docelowo into text using the same
                        // CLKomunikaty instance, and the display and the export get the same
                        // result.
                        itemClv.SubItems[6].Text = CLOgolne.ZwrocDocelowoTekst(docelowo, Teksty);
                        daneExportWiersz[6] = CLOgolne.ZwrocDocelowoTekst(docelowo, Teksty);

                        itemClv.SubItems[7].Text = srow["uwagi"].ToString().Replace("\r\n", " ").Replace("\n", " ");
                        daneExportWiersz[7] = srow["uwagi"].ToString().Replace("\r\n", " ").Replace("\n", " ");

                        // Pozostało brutto is filled last, but cells are addressed by index, so
                        // the order of these assignments does not matter.
                        itemClv.SubItems[4].Text = wartoscPozostalo.ToString("### ### ##0.00");
                        daneExportWiersz[4] = wartoscPozostalo.ToString("### ### ##0.00").Replace(" ", "");
                        break;
                }
                // The export row is added for every source row with whatever the mode branch put
                // into it.
                dtExport.Rows.Add(daneExportWiersz);
            }
            // Selection is attempted only when at least one item exists.
            if (clvSzczegoly.Items.Count != 0)
                clvSzczegoly.FirstVisibleItem.Selected = true;
            // The totals row puts "Suma" in the first column and the two sums under Zaległość PLN
            // (hidden) and Zaległość.
            if (tryb == TrybFormatki.Wierzytelnosci)
            {
                ContainerListViewItem sumaItem = clvPodsumowanie.Items.Add("Suma");
                sumaItem.SubItems[5].Text = zalegloscPLN.ToString("### ### ##0.00");
                sumaItem.SubItems[6].Text = zaleglosc.ToString("### ### ##0.00");
            }
        }
        /// <summary>
        /// Fills the Artykuly list from pipe-separated strings. Field 0 is split on '$' into
        /// prefiks, indeks and nazwa, and fields 1 to 4 are parsed as netto, brutto, marza and the
        /// value shown under Ilość. A string with fewer than five fields, or with fewer than three
        /// '$' parts, fails with an index error, and any later fields are not read.
        /// </summary>
        void WypelnijDane(string[] dane)
        {
            // BeginUpdate pairs with EndUpdate after the loop, bracketing the whole batch of
            // additions.
            clvSzczegoly.BeginUpdate();
            ContainerListViewItem itemClv;
            foreach (string zrow in dane)
            {
                DataRow xrow = dtExport.NewRow();
                string[] pola = zrow.Split('|');
                string[] cecha = pola[0].Split('$');
                decimal netto = pola[1].ToDecimal();
                decimal brutto = pola[2].ToDecimal();
                decimal marza = pola[3].ToDecimal();
                decimal marzaproc = pola[4].ToDecimal();
                
                itemClv = clvSzczegoly.Items.Add("");
                itemClv.SubItems[0].Text = cecha[0];
                xrow[0] = cecha[0];

                itemClv.SubItems[1].Text = cecha[1];
                xrow[1] = cecha[1];

                itemClv.SubItems[2].Text = cecha[2];
                xrow[2] = cecha[2];

                itemClv.SubItems[3].Text = netto.ToString("### ### ##0.00");
                xrow[3] = netto;

                itemClv.SubItems[4].Text = brutto.ToString("### ### ##0.00");
                xrow[4] = brutto;

                if (anMarza.Enabled)
                {
                    itemClv.SubItems[5].Text = marza.ToString("### ### ##0.00");
                    xrow[5] = marza;

                    // The margin percent is recomputed as marza over netto and rounded to two
                    // places with halves away from zero. A marza of 25 with a netto of 200 gives
                    // 12.50, and a zero netto leaves 0.
                    decimal proc = new decimal();
                    if (netto != 0)
                        proc = Math.Round((marza / netto * 100),2, MidpointRounding.AwayFromZero);
                    itemClv.SubItems[6].Text = proc.ToString("##0.00");
                    xrow[6] = proc;
                }
                else
                {
                    // When anMarza is disabled the cells stay blank and the export gets "0", which
                    // the decimal columns convert to zero.
                    itemClv.SubItems[5].Text = "";
                    xrow[5] = "0";
                    itemClv.SubItems[6].Text = "";
                    xrow[6] = "0";
                }
                // The fifth field, held in marzaproc, fills the Ilość column. It is shown with no
                // decimals and exported unrounded.
                itemClv.SubItems[7].Text = marzaproc.ToString("### ##0");
                xrow[7] = marzaproc;
                dtExport.Rows.Add(xrow);
            }
            clvSzczegoly.EndUpdate();
            if (clvSzczegoly.Items.Count != 0)
                clvSzczegoly.FirstVisibleItem.Selected = true;
        }

        #region Zarzadzanie oknem
        private void btZamknij_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        #endregion

        private void btExport_Click(object sender, EventArgs e)
        {
            // The table prefix is set to the name of TypDanychExport.Kontrahent before each
            // export.
            dsExport.Tables[0].Prefix = TypDanychExport.Kontrahent.ToString();
            CLExport clexport = new CLExport();
            // The DataSet is passed to CLExport.ExportExcel as a one-element array, with
            // "AnalizaSzczegoly", true and "xls" as the remaining arguments. The DataSet is named
            // after the mode and kontr_opis, and dtExport is its only table.
            clexport.ExportExcel(new DataSet[] {dsExport}, "AnalizaSzczegoly", true, "xls");
        }

        /// <summary>
        /// The form sets KeyPreview, so Escape reaches this handler even when the list or the
        /// filter box has focus. If a filter is active, Escape clears it; a further Escape with the
        /// filter box empty closes the window.
        /// </summary>
        private void FmAnalizySzczegoly_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                if (filterTextBox1.Text.Length == 0)
                    btZamknij_Click(sender, new EventArgs());
                else
                    clvSzczegoly.ResetFilter(true);
            }
        }

        private void FmAnalizySzczegoly_Load(object sender, EventArgs e)
        {

        }
    }
}
