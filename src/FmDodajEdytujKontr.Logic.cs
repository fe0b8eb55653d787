/*
 * Drives the contractor edit form's behaviour. It works out the block status label from the
 * contractor's debt figures, the limit fields and the unlock radio buttons, and handles keyboard
 * shortcuts and tab switches. It edits, imports and exports discounts in two modes chosen by
 * CLOgolne.KsztaltowanieCenyRabat, handles the online-supplier checkboxes and tab, and switches
 * the delivery/route editor in and out of edit mode. Most members depend on KontrEdytowany, which
 * is null when no saved contractor is loaded, so many of them return early or show a message in
 * that case. Shared state includes rabaty_kontr (the working discounts, compared with
 * KontrEdytowany.Rabaty), wybranaZakladka (the previously selected tab) and the one-time load
 * flags trasy_zaladowane and wypelnianie_combo_dostawy.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoCls;
using SelroTro.MotoDB;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Dto.Slowniki;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using System.Drawing;
using System.Linq;
using SelroTro.Kontrahenci.Helpers;
using SelroTro.Kontrahenci.Services;
using SelroTro.Ogolne.Models;

namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujKontr
    {
        /// <summary>
        /// Works out the status in layers, and each later layer overrides the earlier ones. First
        /// the contractor's stored flags are read. Exceeding any positive limit clears odblokowany.
        /// A negative unpaid amount sets it back when PomniejszSaldoOKorekty is on. The manual
        /// radio buttons override both, and the temporary and cash unlocks apply only in settings
        /// mode. Unconfirmed documents clear everything. Example: limit 1000, unpaid 1200 gives
        /// blocked; with rbRBOdblokowany checked it becomes unlocked; with one unconfirmed document
        /// it is blocked again.
        /// </summary>
        private void WypelnijZadluzenie()
        {
            // The label is reset before the null check, so a form without a saved contractor shows
            // the unlocked text in green.
            lbBlokadaKlienta.Text = Teksty.ZwrocTekst(119);
            lbBlokadaKlienta.ForeColor = Color.Green;
            if (KontrEdytowany == null)
                return;

            decimal niesplacona = KontrEdytowany.AktualnieNiesplaconaKwota;
            int przeterminowane = KontrEdytowany.AktualniePrzeterminowaneFaktury;
            int przeterminowaneDok = KontrEdytowany.AktualniePrzeterminowaneWZ;
            int niepotwierdzone = KontrEdytowany.AktualnieNiepotwierdzone;
            bool przedluzony = KontrEdytowany.OdblokowanyCzasowo;
            bool gotowka = KontrEdytowany.OdblokowanyGotowka;
            bool odblokowany = KontrEdytowany.Odblokowany;

            // Wyświetl wartości w etykietach
            lbNiesplacona.Text = niesplacona.ToString("# ### ##0.00");
            // Amount labels are chained left to right, 10 px apart: caption, amount, then
            // currency. The counter labels below are right-aligned against lbAktDni by subtracting
            // their own width.
            lbNiesplacona.Left = lbAktualnaKwota.Left + lbAktualnaKwota.Width + 10;
            lbAktPLN.Left = lbNiesplacona.Left + lbNiesplacona.Width + 10;

            lbPrzeterminowanie.Text = przeterminowane.ToString();
            lbAktDni.Left = lbAktPLN.Left;
            lbPrzeterminowanie.Left = lbAktDni.Left - 10 - lbPrzeterminowanie.Width;

            lbNiepotwierdzone.Text = przeterminowaneDok.ToString(); // liczba nieroz. dok. dłuzszych niz limit
            lbNiepotwierdzone.Left = lbAktDni.Left - 10 - lbNiepotwierdzone.Width;

            // Odczytaj ustalone limity
            int limitDni = 0;
            int limitWZDni = 0;
            decimal limitKwota = 0;
            // If reading a field throws, the limits read before it keep their values and the rest
            // stay 0.
            try
            {
                limitDni = edBlokadaDni.Value.ToInt();
                limitWZDni = edBlokadaWZDni.Value.ToInt();
                limitKwota = edBlokadaKwota.Value;
            }
            catch
            {
                // Błąd parsowania limitów — pozostawiamy 0 (brak limitu)
            }

            // Each check needs a positive limit and a value strictly above it. With limitDni 30, a
            // count of 30 keeps the contractor unlocked and 31 blocks it.
            if (limitDni > 0 && przeterminowane > limitDni)
            {
                odblokowany = false;
            }

            if (limitWZDni > 0 && przeterminowaneDok > limitWZDni)
            {
                odblokowany = false;
            }

            if (limitKwota > 0 && niesplacona > limitKwota)
            {
                odblokowany = false;
            }

            // ujemna kwota nieopłaconych faktur odblokowuje salado kontrahenta
            if (CLOgolne.PomniejszSaldoOKorekty && niesplacona < 0)
            {
                odblokowany = true ;
            }

            // The manual choice is applied after the automatic limits, so it wins over them. If
            // both were checked, rbRBZablokowany is evaluated last and would win.
            if (rbRBOdblokowany.Checked)
            {
                odblokowany = true;
            }

            if (rbRBZablokowany.Checked)
            {
                odblokowany = false;
            }

            // Time-limited unlock counts only while the "settings" radio is chosen. Only dates are
            // compared, so an end date of today still counts as unlocked for the whole day.
            if (rbOCTerminowe.Checked && rbRBUstawienia.Checked)
            {
                if (edOCDataDo.Value.Date >= DateTime.Now.Date)
                {
                    przedluzony = true;
                }
                else
                {
                    przedluzony = false;
                }
            }

            // This only sets the cash unlock; it never clears a stored cash flag.
            if (rbOCJednodniowe.Checked && rbRBUstawienia.Checked)
            {
                gotowka = true;
            }

            if (rbOCBrak.Checked && rbRBUstawienia.Checked)
            {
                przedluzony = false;
                gotowka = false;
            }

            /* blokady technologiczne
             * 
             */
            // wiszące niepotwierdzone dokumenty blokują kontrahenta
            if (niepotwierdzone > 0)
            {
                // Applied last, so unconfirmed documents block the contractor even when
                // rbRBOdblokowany is checked.
                odblokowany = false;
                przedluzony = false;
                gotowka = false;
            }


            // Wypełnienie etykiety stanu
            if (odblokowany)
            {
                lbBlokadaKlienta.Text = Teksty.ZwrocTekst(119);
                lbBlokadaKlienta.ForeColor = Color.Green;
            }
            else
            {
                // A blocked contractor with a time or cash unlock gets text 121 in dark green
                // instead of the red blocked text 120.
                if (przedluzony || gotowka)
                {
                    lbBlokadaKlienta.Text = Teksty.ZwrocTekst(121);
                    lbBlokadaKlienta.ForeColor = Color.DarkGreen;
                }
                else
                {
                    lbBlokadaKlienta.Text = Teksty.ZwrocTekst(120);
                    lbBlokadaKlienta.ForeColor = Color.Red;
                }
            }
        }

        /// <summary>
        /// On the discounts tab, the first Escape clears an active filter and the next one cancels
        /// the form. Ctrl+M and Ctrl+N toggle column 5 between margin and markup.
        /// </summary>
        private void FmDodajEdytujKontr_KeyDown(object sender, KeyEventArgs e)
        {
            if (tcKontrahent.SelectedTab == pageRabaty)
            {
                if (e.KeyCode == Keys.Escape)
                {
                    if (tvRabaty.FilterTextBox.Text != "")
                    {
                        tvRabaty.ResetFilter(true);
                        tvRabaty.Focus();
                    }
                    else
                    {
                        btAnuluj_Click(null, null);
                    }
                }

                if (e.Control && e.KeyCode == Keys.M)
                {
                    // Pressing the shortcut for the mode already shown while column 5 is visible
                    // just hides the column. Otherwise the mode is switched, saved to config, the
                    // columns are rebuilt and the discounts reloaded. Example: in margin mode with
                    // the column shown, Ctrl+M hides it, and a second Ctrl+M shows it again
                    // through a full rebuild.
                    if ((CLOgolne.MarzaNarzut == MarzaNarzut.Marza) && (tvRabaty.Columns[5].Visible))
                    {
                        tvRabaty.Columns[5].Visible = false;
                    }
                    else
                    {
                        CLOgolne.MarzaNarzut = MarzaNarzut.Marza;
                        // The mode is stored as its integer enum value under the key
                        // "MarzaNarzut".
                        CLConfig.ZapiszKlucz("MarzaNarzut", ((int)CLOgolne.MarzaNarzut).ToString());
                        tvRabaty.Columns[5].Visible = true;
                        tvRabaty.Columns.Clear();
                        ZbudujListeRabatow();
                        OdswiezRabaty();
                    }
                }

                if (e.Control && e.KeyCode == Keys.N)
                {
                    if ((CLOgolne.MarzaNarzut == MarzaNarzut.Narzut) && (tvRabaty.Columns[5].Visible))
                    {
                        tvRabaty.Columns[5].Visible = false;
                    }
                    else
                    {
                        CLOgolne.MarzaNarzut = MarzaNarzut.Narzut;
                        CLConfig.ZapiszKlucz("MarzaNarzut", ((int)CLOgolne.MarzaNarzut).ToString());
                        tvRabaty.Columns[5].Visible = true;
                        tvRabaty.Columns.Clear();
                        ZbudujListeRabatow();
                        OdswiezRabaty();
                    }
                }
            }
            else
            {
                if (e.KeyCode == Keys.Escape)
                {
                    btAnuluj_Click(null, null);
                }
            }
        }

        /// <summary>
        /// A contractor created in this form takes precedence; otherwise the edited one is
        /// returned, which may be null.
        /// </summary>
        public CLKontrahent ZwrocNowegoKontrahenta()
        {
            if (KontrNowy != null)
                return KontrNowy;
            else
                return KontrEdytowany;
        }

        /// <summary>
        /// In price-shaping mode the row's tag is an EditContractorDiscoutOnView edited in place by
        /// the dialog. HasAnyItemBeenEdited is OR-ed, so once set it stays set. In the classic mode
        /// the dialog returns a new CLRabat that goes into rabaty_kontr.
        /// </summary>
        private void btEdytujRabat_Click(object sender, EventArgs e)
        {
            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                var selectedItem = tvRabaty.SelectedItems[0].Tag as EditContractorDiscoutOnView;
                var editForm = new FmEdytujRabat(selectedItem, Teksty);
                if (editForm.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                GridViewHelper.RefreshContractorEditDiscoutGridView(tvRabaty, selectedItem);
                tvRabaty.HasAnyItemBeenEdited = (tvRabaty.SelectedItems[0].Tag as EditContractorDiscoutOnView).EditedPosition || tvRabaty.HasAnyItemBeenEdited;
            }
            else
            {
                ContainerListViewItem wybrany = null;

                if (tvRabaty.SelectedItems.Count == 0)
                    return;

                wybrany = tvRabaty.SelectedItems[0];

                CLRabat r = wybrany.Tag as CLRabat;

                // The group is looked up by the selected row's Id in the groups the user has
                // rights to.
                CLGrupaRabatowa gr = GrupyRabatowe.ZwrocGrupyRabatowePrawo()[wybrany.Id];

                ContainerListViewItem Item = null;
                // Finds the last row in tvRabaty.Items whose CLRabat has the selected group's
                // number. Its child rows are the ones updated when sub-discounts are overridden.
                // Every row's tag is cast to CLRabat here.
                foreach (ContainerListViewItem item in tvRabaty.Items)
                {
                    if ((item.Tag as CLRabat).NrGrupy == gr.NrGrupy)
                        Item = item;
                }

                var form = new FmEdytujRabat(gr, r, rabaty_profilu);
                if (form.ShowDialog() != DialogResult.OK)
                {
                    return;
                }

                // With the override option, the dialog's values are copied onto every descendant
                // of the matched row. Without it, only the selected group's entry in rabaty_kontr
                // is replaced.
                if (form.OverrideSubDiscounts)
                {
                    UpdateDiscounts(Item.Items, form.ZwrocRabat());
                }
                else
                {
                    rabaty_kontr[wybrany.Id] = form.ZwrocRabat();
                }

                OdswiezRabaty();

                // After the refresh, the edited group is selected again by its number and focus
                // returns to the list.
                foreach (ContainerListViewItem item in tvRabaty.Items)
                {
                    if (item.Id == gr.NrGrupy)
                    {
                        tvRabaty.SetItemSelected(item, true, true, true);
                        break;
                    }
                }

                tvRabaty.Focus();
                tvRabaty.HasAnyItemBeenEdited = true;
            }

        }

        /// <summary>
        /// Walks the rows depth-first and copies five fields onto the existing rabaty_kontr entries
        /// keyed by each row's Id. The entries' objects are kept and only their fields change, so
        /// each row Id must already have an entry.
        /// </summary>
        private void UpdateDiscounts(ContainerListViewItemCollection itemsToUpdate, CLRabat updatedDiscount)
        {
            foreach (ContainerListViewItem item in itemsToUpdate)
            {
                rabaty_kontr[item.Id].Rabat = updatedDiscount.Rabat;
                rabaty_kontr[item.Id].MinMarza = updatedDiscount.MinMarza;
                rabaty_kontr[item.Id].KontrolaMarzy = updatedDiscount.KontrolaMarzy;
                rabaty_kontr[item.Id].KursSpecjalny = updatedDiscount.KursSpecjalny;
                rabaty_kontr[item.Id].Zrodlo = updatedDiscount.Zrodlo;

                if (item.HasChildren)
                {
                    UpdateDiscounts(item.Items, updatedDiscount);
                }
            }
        }

        private void tvRabaty_SelectedItemsChanged(object sender, EventArgs e)
        {
            UstawPrzyciski();
        }

        private void tvRabaty_DoubleClick(object sender, EventArgs e)
        {
            // Double-click and Enter open the editor only while the edit action is enabled.
            if (anEdytujRabat.Enabled)
                btEdytujRabat_Click(null, null);
        }

        private void tcKontrahent_SelectedIndexChanged(object sender, EventArgs e)
        {
            // On the additional-information page no AcceptButton is set, so Enter there does not
            // press btZapisz.
            AcceptButton = tcKontrahent.SelectedTab == additionalInformationPage ? null : btZapisz;

            if (tcKontrahent.SelectedTab == pageRabaty)
            {
                if (KontrEdytowany == null)
                {
                    Teksty.Informacja(1680);
                }
            }
            else
            {
                // wybranaZakladka still holds the tab being left, because it is updated only at
                // the end of this handler. Leaving the discounts tab with unsaved changes shows
                // warning 1427.
                if (wybranaZakladka == pageRabaty)
                {
                    if (KontrEdytowany != null)
                    {
                        if (!CLKontrahent.PorownajRabaty(rabaty_kontr, KontrEdytowany.Rabaty))
                        {
                            Teksty.Uwaga(1427);
                        }
                    }
                }
            }

            if (tcKontrahent.SelectedTab == pageDostawy)
            {
                // Delivery routes load only on the first visit; trasy_zaladowane stops them from
                // being reloaded.
                if (!trasy_zaladowane)
                {
                    ZaladujTrasyDostawy();
                    trasy_zaladowane = true;
                }
            }

            if (tcKontrahent.SelectedTab == pageHistoria)
            {
                // History is built and loaded only while its list has no columns yet, which means
                // once per form.
                if (tvHistoria.Columns.Count == 0)
                {
                    ZbudujListeHistoria();
                    ZaladujHistorie();
                }
            }

            if (tcKontrahent.SelectedTab == pageOgolne)
            {
                // Going back to the general tab copies a non-empty NIP into nipTextBox.
                if (!string.IsNullOrEmpty(edNIP.Text))
                {
                    nipTextBox.Text = edNIP.Text;
                }
            }

            // The attribute lists are loaded on the first visit only, so moves not yet saved stay
            // shown when the tab is opened again.
            if (tcKontrahent.SelectedTab == attributesPage && allAttributesListView.Columns.Count == 0)
            {
                OnAttributesTabSelected();
            }

            // Must stay last so that the next tab change can tell which tab was left.
            wybranaZakladka = tcKontrahent.SelectedTab;
        }

        /// <summary>
        /// Loads the contractor's attributes and the full catalogue, then shows only those not yet
        /// owned. Except uses AttributeDto's equality and also removes duplicates from the
        /// catalogue list.
        /// </summary>
        private void OnAttributesTabSelected()
        {
            var zw = new ZWSlowniki();

            ContractorAttributes = LoadContractorAttributes(zw);
            var allAttributes = LoadAllAttributes(zw);
            FillContractorAttributesList(ContractorAttributes);

            var allAttributesWithoutAlreadyOwned = allAttributes.Except(ContractorAttributes).ToArray();
            FillAllAttributesList(allAttributesWithoutAlreadyOwned);
        }

        /// <summary>
        /// A contractor not yet saved has no attributes, so an empty array is returned and the
        /// catalogue list shows everything.
        /// </summary>
        private AttributeDto[] LoadContractorAttributes(ZWSlowniki zw)
        {
            return KontrEdytowany != null
                ? zw.QueryAttributesForContractor(KontrEdytowany.Kontr_id)
                : new AttributeDto[0];
        }

        private AttributeDto[] LoadAllAttributes(ZWSlowniki zw)
        {
            return zw.GetAllAttributes();
        }

        private void FillContractorAttributesList(AttributeDto[] contractorAttributes)
        {
            contractorAttributesListView.Columns.Clear();

            // One column as wide as the list; the rows hold the attribute names.
            var column = contractorAttributesListView.Columns.Add("Atrybuty Kontrahenta", contractorAttributesListView.Width, ContentAlignment.MiddleLeft);
            column.SortDataType = SortDataType.Numeric;

            FillAttributesList(contractorAttributesListView, contractorAttributes);
        }

        private void FillAllAttributesList(AttributeDto[] allAttributes)
        {
            allAttributesListView.Columns.Clear();
            
            var column = allAttributesListView.Columns.Add("Atrybuty", allAttributesListView.Width, ContentAlignment.MiddleLeft);
            column.SortDataType = SortDataType.Numeric;

            FillAttributesList(allAttributesListView, allAttributes);
        }

        /// <summary>
        /// Each row shows the attribute name and keeps the attribute id in Tag. Refilling clears
        /// the list first, so calling it again does not duplicate rows.
        /// </summary>
        private void FillAttributesList(ContainerListView listView, AttributeDto[] attributes)
        {
            listView.BeginUpdate();
            listView.Items.Clear();
            foreach (var listElement in attributes)
            {
                var item = listView.Items.Add(listElement.AttributeName);
                item.Tag = listElement.AttributeId;
                item.SubItems[0].Text = listElement.AttributeName;
            }
            listView.EndUpdate();
        }

        /// <summary>
        /// Binds both combos to dictionaries (Key as value, Value as text) and loads the delivery
        /// list. All editing controls start disabled until New or Edit is pressed.
        /// wypelnianie_combo_dostawy is true only while this filling runs.
        /// </summary>
        private void ZaladujTrasyDostawy()
        {
            wypelnianie_combo_dostawy = true;

            cbDostawa.DataSource = new BindingSource(Dostawy.ZwrocSlownikDoCombo(), null);

            cbDostawa.DisplayMember = "Value";
            cbDostawa.ValueMember = "Key";

            cbTrasa.DataSource = new BindingSource(Trasy.ZwrocSlownikDoCombo(), null);

            cbTrasa.DisplayMember = "Value";
            cbTrasa.ValueMember = "Key";
            OdswiezListeDostaw();

            cbTrasa.Enabled = false;
            cbDostawa.Enabled = false;
            edDostawaKoment.Enabled = false;
            btZapiszDostawe.Enabled = false;
            btAnulujDostawe.Enabled = false;

            wypelnianie_combo_dostawy = false;
        }

        private void tvRabaty_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                if (anEdytujRabat.Enabled)
                    btEdytujRabat_Click(null, null);
            }
        }

        /// <summary>
        /// In price-shaping mode the export is handed to ExportDataToFile. Otherwise each row is
        /// written as "name;discount" in the system default encoding, which is the format
        /// btImportRabat_Click reads. An empty path from the save dialog cancels.
        /// </summary>
        private void btEksportRabat_Click(object sender, EventArgs e)
        {
            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                ExportDataToFile.ExportToFile(ref tvRabaty, (int) DiscountOrderBy.ByProfile);
                return;
            }

            string fileName = "";

            CLExport e_clx = new CLExport();
            fileName = "Rabaty " + edSkrot.Text;
            fileName = e_clx.Export_SciezkaCSV(fileName, true);

            if (string.IsNullOrEmpty(fileName))
                return;

            System.IO.StreamWriter sw;
            System.Text.Encoding enc = System.Text.Encoding.Default;
            sw = new System.IO.StreamWriter(fileName, false, enc);

            foreach (ContainerListViewItem item in tvRabaty.Items)
            {
                sw.WriteLine(item.Text + ";" + item.SubItems[1].Text);
            }

            sw.Close();
        }

        /// <summary>
        /// In price-shaping mode the imported grid positions that are marked edited are saved at
        /// once, and the edited flag is cleared. In classic mode values only change in memory and
        /// the list is marked edited for a later save.
        /// </summary>
        private void btImportRabat_Click(object sender, EventArgs e)
        {
            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                // As in btZapiszRabaty_Click, a partner not yet saved has no positions to import to.
                if (KontrEdytowany == null)
                {
                    Teksty.Informacja(1680);
                    return;
                }

                ExportDataToFile.ImportFromFile(ref tvRabaty, (int)DiscountOrderBy.ByProfile, Teksty, new SimpleConnectionHandler());

                _editContractorDiscoutHanlder.UpdateEditedPositions(_discoutPositionsOnGrid.Where(w => w.EditedPosition), _profileNo, KontrEdytowany.Kontr_id, Uzytkownik.Uzyt_id);
                tvRabaty.HasAnyItemBeenEdited = false;
                OdswiezRabaty();
                return;
            }

            System.Globalization.NumberFormatInfo provider = null;
            // The culture's format is cloned so its decimal separator can be changed on a writable
            // copy; "." is then used for parsing.
            provider = (System.Globalization.NumberFormatInfo)System.Globalization.CultureInfo.InstalledUICulture.NumberFormat.Clone();
            provider.NumberDecimalSeparator = ".";

            System.Windows.Forms.OpenFileDialog _ofd = new System.Windows.Forms.OpenFileDialog();

            _ofd.Filter = "Pliki tekstowe (*.csv)|*.csv";
            _ofd.RestoreDirectory = true;

            if (_ofd.ShowDialog() != DialogResult.OK)
                return;

            System.IO.StreamReader sr = new System.IO.StreamReader(_ofd.FileName, System.Text.Encoding.Default);

            CLRabat rab = null;

            var dictab = new Dictionary<string, string>();

            try
            {
                // Each line is split on ';' into group name and discount. A later line for the
                // same name overwrites an earlier one. A line without a semicolon makes linia[1]
                // throw, and the finally block still closes the reader.
                while (!sr.EndOfStream)
                {
                    var linia = sr.ReadLine().Split(';');

                    dictab[linia[0]] = linia[1];
                }
            }
            finally
            {
                sr.Close();
            }

            foreach (ContainerListViewItem item in tvRabaty.Items)
            {
                // Groups the user has no edit right for (hidden column 2 reads "N") are skipped
                // and keep their discount.
                if ((dictab.ContainsKey(item.Text)) && (item.SubItems[2].Text != "N"))
                {
                    rab = item.Tag as CLRabat;

                    // Commas are turned into dots before parsing, so "12,5" and "12.5" both give
                    // 12.5. An imported value is marked as source "R" with no special rate.
                    rab.Rabat = Convert.ToDecimal(dictab[item.Text].Replace(',', '.'), provider);

                    rab.Zrodlo = "R";

                    rab.KursSpecjalny = "N";
                }
            }

            tvRabaty.HasAnyItemBeenEdited = true;
            OdswiezRabaty();
        }

        /// <summary>
        /// The discount cell is grey when the row has no CLRabat or its source is "B". The row
        /// turns bisque when its rate, source or margin control differs from the saved
        /// contractor's. A group missing from the saved discounts turns bisque unless its source is
        /// "B".
        /// </summary>
        private void PokolorujRabaty()
        {
            foreach (ContainerListViewItem item in tvRabaty.Items)
            {
                CLRabat rab = item.Tag as CLRabat;
                {
                    if (rab == null)
                    {
                        item.SubItems[1].ForeColor = Color.Gray;
                        continue;
                    }

                    item.SubItems[1].ForeColor = item.ForeColor;

                    if (rab.Zrodlo == "B")
                    {
                        item.SubItems[1].ForeColor = Color.Gray;
                    }

                    // zmiana koloru komórki jeżeli domyślny rabat grupy został zmieniony
                    if (KontrEdytowany != null)
                    {
                        CLRabat r = null;

                        if (KontrEdytowany.Rabaty.TryGetValue(rab.NrGrupy, out r))
                        {
                            if ((rab.Rabat != r.Rabat) || (rab.Zrodlo != r.Zrodlo))
                            {
                                item.BackColor = Color.Bisque;
                            }

                            if (rab.KontrolaMarzy != r.KontrolaMarzy)
                            {
                                item.BackColor = Color.Bisque;
                            }
                        }
                        else
                        {
                            if (rab.Zrodlo != "B")
                            {
                                item.BackColor = Color.Bisque;
                            }
                        }
                    }
                }
            }
        }

        private void btHistoria_Click(object sender, EventArgs e)
        {
            // Uses KontrEdytowany directly, so it needs a saved contractor.
            var Okno = new SelroTro.FormatkiOgolne.FmHistoria("KONTRAHENT", KontrEdytowany.Kontr_id, KontrEdytowany.ZwrocSlownikPoleWartosc());
            Okno.ShowDialog();
        }

        /// <summary>
        /// Outside the constructor, unchecking "supplier" is refused and reverted while the online
        /// supplier is bound to an interface (InterfejsId not 0). The online checkbox follows the
        /// supplier checkbox only when no interface is bound. Unchecking the supplier also unchecks
        /// online, which runs chBDostawcaOnLine_CheckedChanged.
        /// </summary>
        private void chBDostawca_CheckedChanged(object sender, EventArgs e)
        {
            if (KontrEdytowany == null)
                return;

            if (!konstruktor)
            {
                if (!chBDostawca.Checked)
                {
                    if (KontrEdytowany.DostawcaOnLine != null)
                    {
                        if (KontrEdytowany.DostawcaOnLine.InterfejsId != 0)
                        {
                            Teksty.Info("Przed zmiana statusu dostacwy usuń powiązanie z zewnętrznym dostawcą online w panelu administracyjnym.");
                            chBDostawca.Checked = true;
                            return;
                        }
                    }
                }
            }

            if ((KontrEdytowany.DostawcaOnLine == null) || (KontrEdytowany.DostawcaOnLine.InterfejsId == 0))
            {
                chBDostawcaOnLine.Enabled = chBDostawca.Checked;
            }

            if (!chBDostawca.Checked)
            {
                chBDostawcaOnLine.Checked = false;
            }
        }

        private void chBDostawcaOnLine_CheckedChanged(object sender, EventArgs e)
        {

            // Checking online as an admin shows the online-orders tab and, if the contractor has
            // no online supplier record yet, creates one. For non-admins, checking does nothing
            // here.
            if (chBDostawcaOnLine.Checked && CLUzytkownik.Uzytkownik.Admin)
            {
                if (!tcKontrahent.TabPages.Contains(pageZamOnline))
                    tcKontrahent.TabPages.Add(pageZamOnline);

                if (KontrEdytowany != null)
                {
                    if (KontrEdytowany.DostawcaOnLine == null)
                    {
                        ZapiszDostawceOnline(KontrEdytowany.Kontr_id);
                    }
                }
            }
            else if (!chBDostawcaOnLine.Checked)
            {
                if (KontrEdytowany != null)
                {
                    if (KontrEdytowany.DostawcaOnLine != null)
                    {
                        // Result 0 shows warning 2034 and re-checks the box, which goes back
                        // through this handler. Result -1 shows error 702 and leaves the record
                        // and the tab in place. Any other result drops the record and removes the
                        // tab.
                        int res = CLDostawcaOnLine.UsunDostawceOnline(KontrEdytowany.DostawcaOnLine.Dos_id);

                        if (res == 0)
                        {
                            Teksty.Uwaga(2034);
                            chBDostawcaOnLine.Checked = true;
                            return;
                        }
                        else
                        {
                            if (res == -1)
                            {
                                Teksty.Blad(702);
                                return;
                            }
                        }

                        KontrEdytowany.DostawcaOnLine = null;
                    }

                }

                tcKontrahent.TabPages.Remove(pageZamOnline);
            }
        }

        private void WczytajDaneDostawcyOnline()
        {
            // The tab is always removed first; only an admin with an online supplier gets it back,
            // through the checkbox handler.
            tcKontrahent.TabPages.Remove(pageZamOnline);

            if (!CLUzytkownik.Uzytkownik.Admin)
                return;

            if (KontrEdytowany != null)
            {
                if (KontrEdytowany.DostawcaOnLine == null)
                {
                    chBDostawcaOnLine.Checked = false;
                    return;
                }

                if (KontrEdytowany.DostawcaOnLine.InterfejsId != 0)
                {
                    chBDostawcaOnLine.Enabled = false;
                }


                CLDostawcaOnLine dost = KontrEdytowany.DostawcaOnLine;

                edDostawcaWS1.Text = dost.WS1;
                edDostawcaWS2.Text = dost.WS2;
                chbPobierzDokumenty.Checked = dost.PobierzDok;
                // Setting Checked here runs chBDostawcaOnLine_CheckedChanged when the value
                // changes, and that handler adds or removes the online-orders tab.
                chBDostawcaOnLine.Checked = dost.Aktywny;

                edKomisMotonet.Text = dost.KomisMotonet;
                edKomisFiks.Text = dost.KomisFiks;
                edKomisPin.Text = dost.KomisPin;
                // The stored flag is "T" for checked; any other value leaves it unchecked.
                chbSprawdzStanCene.Checked = dost.SprawdzajStanCene == "T" ? true: false;

                WypelnijListeNumery();
            }
        }

        private void WczytajDaneOdbiorcy()
        {
            if (KontrEdytowany != null)
            {
                KontrEdytowany.ZaladujDaneOdbiorcy();

                DcKontrOdbiorca dane = KontrEdytowany.Odbiorca;

                if (dane != null)
                {
                    edOdbiorcaKodPocztowy.Text = dane.Kod;
                    edOdbiorcaMiejscowosc.Text = dane.Miejscowosc;
                    edOdbiorcaNazwa.Text = dane.Nazwa;
                    edOdbiorcaUlicaNr.Text = dane.UlicaNr;
                    edOdbiorcaNip.Text = dane.Nip;
                    edOdbiorcaIDKsef.Text = dane.IDKsef;
                    edOdbiorcaInnyNumer.Text = dane.InnyNumer;
                    // JST is stored as "T" or another value; only "T" checks the box.
                    cbJST.Checked = dane.JST == "T" ? true : false;
                }
            }
        }

        private void WypelnijListeNumery()
        {

            // Needs KontrEdytowany.DostawcaOnLine to be set; it is called only after that is
            // checked.
            DataTable dt = KontrEdytowany.DostawcaOnLine.Numery.ZwrocWszystkieNumery();

            tvNumery.Items.Clear();

            foreach (DataRow r in dt.Rows)
            {
                ContainerListViewItem item = tvNumery.Items.Add("");

                item.SubItems[0].Text = r["fiks"].ToString();
                item.SubItems[1].Text = r["motonet"].ToString();
                item.SubItems[2].Text = r["pin"].ToString();
                item.SubItems[3].Text = r["nazwa"].ToString();
                // The main number (glowne = "T") is shown in red, and each row's Id holds
                // dostnumery_id.
                if (r["glowne"].ToString() == "T")
                {
                    item.ForeColor = Color.Red;
                }
                item.Id = r["dostnumery_id"].ToInt();
            }

            if (tvNumery.Items.Count > 0)
            {
                tvNumery.FirstVisibleItem.ZaznaczItem();
            }
        }

        private void ZapiszDostawceOnline(int kid)
        {
            CLDostawcaOnLine DostawcaOnLine = new CLDostawcaOnLine(kid, chbPobierzDokumenty.Checked, edDostawcaWS1.Text, edDostawcaWS2.Text, chBDostawcaOnLine.Checked, "", "", edKomisFiks.Text, edKomisMotonet.Text, edKomisPin.Text);

            // A failed save shows error 518, but the record is still read back into KontrEdytowany
            // afterwards.
            if (!DostawcaOnLine.Zapisz())
            {
                Teksty.Blad(518);
            }

            if (KontrEdytowany != null)
            {
                KontrEdytowany.DostawcaOnLine = CLDostawcaOnLine.ZwrocDostawceOnline(KontrEdytowany.Kontr_id);
            }
        }

        private void tvDostawy_SelectedItemsChanged(object sender, EventArgs e)
        {
            if (tvDostawy.SelectedItems.Count == 0)
                return;

            // Each row's Tag holds a DostawaTrasa. Stored comments use "<br>" for line breaks,
            // which become real newlines in the text box.
            FmDodajEdytujKontr.DostawaTrasa dt = (FmDodajEdytujKontr.DostawaTrasa)tvDostawy.SelectedItems[0].Tag;

            cbDostawa.SelectedValue = dt.dost_id;
            cbTrasa.SelectedValue = dt.tr_id;
            edDostawaKoment.Text = dt.komentarz.Replace("<br>", "\r\n");

        }

        /// <summary>
        /// A new entry allows choosing the delivery too. The list is cleared and locked until save
        /// or cancel, and the delivery handler is run by hand to sync the route combo.
        /// </summary>
        private void btNowaDostawa_Click(object sender, EventArgs e)
        {
            cbTrasa.Enabled = true;
            cbDostawa.Enabled = true;
            edDostawaKoment.Enabled = true;
            btZapiszDostawe.Enabled = true;
            btAnulujDostawe.Enabled = true;
            btNowaDostawa.Enabled = false;
            btEdytujDostawe.Enabled = false;
            btUsunDostawe.Enabled = false;

            tvDostawy.SelectedItems.Clear();
            tvDostawy.Enabled = false;

            cbDostawa_SelectedIndexChanged(null, null);
        }

        private void btAnulujDostawe_Click(object sender, EventArgs e)
        {
            ZakonczEdycjeDostawy();
        }

        /// <summary>
        /// Restores browse mode and selects the first visible delivery, which fills the editors
        /// through the selection handler.
        /// </summary>
        private void ZakonczEdycjeDostawy() 
        {
            cbTrasa.Enabled = false;
            cbDostawa.Enabled = false;
            edDostawaKoment.Enabled = false;
            btZapiszDostawe.Enabled = false;
            btAnulujDostawe.Enabled = false;
            btNowaDostawa.Enabled = true;
            btEdytujDostawe.Enabled = true;
            btUsunDostawe.Enabled = true;

            tvDostawy.Enabled = true;
            tvDostawy.SetItemSelected(tvDostawy.FirstVisibleItem, true, true, true);
            tvDostawy.Focus();
        }

        /// <summary>
        /// Editing an existing entry leaves cbDostawa disabled, so only the route and comment can
        /// change.
        /// </summary>
        private void btEdytujDostawe_Click(object sender, EventArgs e)
        {
            if (tvDostawy.SelectedItems.Count == 0)
                return;

            cbTrasa.Enabled = true;
            edDostawaKoment.Enabled = true;
            btZapiszDostawe.Enabled = true;
            btAnulujDostawe.Enabled = true;
            btNowaDostawa.Enabled = false;
            btEdytujDostawe.Enabled = false;
            btUsunDostawe.Enabled = false;

            tvDostawy.Enabled = false;

            cbDostawa_SelectedIndexChanged(null, null);
        }
    }
}
