/*
 * Keeps the contractor form's lists of deliveries, discounts, PESEL numbers and online supplier
 * numbers, along with several checkbox and Enter-key handlers. Most handlers branch on
 * KontrEdytowany: when it is set, changes go through Zwrotnica gateway objects and the list is
 * reloaded from storage; when it is null, deliveries are held only in lista_dostaw_nowy. Shared
 * flags steer the handlers: konstruktor mutes change events during setup, kurier records whether
 * the listed deliveries are courier ones, and wypelnianie_combo_dostawy mutes cbDostawa while it
 * is filled. PESEL entries live both in _numeryPesel and as Tags on lvNumeryPesel items. Edit mode
 * locks the list until save or cancel.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using System.Linq;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujKontr : Form
    {
        #region tvDostawy
        /// <summary>
        /// Saves the delivery chosen in cbDostawa with the route chosen in cbTrasa. For a stored
        /// contractor the pair goes straight to storage. For a new one it is added to
        /// lista_dostaw_nowy. The list is then rebuilt, and the edit ends.
        /// </summary>
        private void btZapiszDostawe_Click(object sender, EventArgs e)
        {
            // Empty combos are rejected first, because SelectedValue would be null and the int
            // unboxing below would throw.
            if (cbTrasa.Items.Count == 0) { Teksty.Uwaga(522); return; }
            if (cbDostawa.Items.Count == 0) { Teksty.Uwaga(523); return; }
            int dost_id = (int)cbDostawa.SelectedValue;
            int tr_id = (int)cbTrasa.SelectedValue;

            if (tvDostawy.Items.Count > 0)
            {
                // This equals CzyKurier(dost_id) != kurier, so courier and non-courier deliveries
                // never mix. Example: the list holds a courier delivery (kurier true) and a
                // non-courier one is chosen; the second clause is true && true, so message 525 is
                // shown.
                if (!kurier && ObiektyDanych.Dostawy.CzyKurier(dost_id) || kurier && !ObiektyDanych.Dostawy.CzyKurier(dost_id))
                {
                    Teksty.Uwaga(525);
                    return;
                }
            }

            var zt = new Zwrotnica.ZWTrasyDostawy();
            if (KontrEdytowany != null)
            {
                // A selected list row chooses update over insert. The row itself is not passed:
                // the call gets only the contractor id, route, delivery and comment.
                if (tvDostawy.SelectedItems.Count > 0)
                {
                    // Line breaks are stored as "<br>"; OdswiezListeDostaw turns them back into
                    // line breaks for the Tag and into spaces for the column.
                    if (!zt.AktualizujDostaweKontrahenta(KontrEdytowany.Kontr_id, tr_id, dost_id, edDostawaKoment.Text.Replace(Environment.NewLine, "<br>")))
                    {
                        // A failed save only shows error 519. The sync and the list refresh below
                        // still run.
                        Teksty.Blad(519);
                    }
                }
                else
                {
                    if (!zt.ZapiszDostaweKontrahenta(KontrEdytowany.Kontr_id, tr_id, dost_id, edDostawaKoment.Text.Replace(Environment.NewLine, "<br>")))
                    {
                        Teksty.Blad(519);
                    }
                }

                // Sync runs only when CLOgolne.SynchronizacjaTrasMCO is set. Any exception from it
                // is shown in a message box, so the list refresh and ZakonczEdycjeDostawy still
                // run.
                try
                {
                    if (Ogolne.CLOgolne.SynchronizacjaTrasMCO)
                    {
            
                        // The service is built for this one contractor id, and Init is called
                        // before WyslijDane.
                        var st = new SelroTro.UslugiZewnetrzne.DeliveryRoutes.DeliveryRoutesService(KontrEdytowany.Kontr_id);
                        st.Init();
                        st.WyslijDane();
                
                    }
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Wystapił błąd synchronizacji tras z katalogiem MCO [" + ex.Message + "]");
                }

            }
            else
            {
                // For an unsaved contractor a delivery may appear only once. Only dost_id is
                // compared, so the same delivery on a different route is still rejected with 524.
                foreach (ContainerListViewItem item in tvDostawy.Items)
                {
                    DostawaTrasa tr = item.Tag as DostawaTrasa;
                    if (tr.dost_id == dost_id) { Teksty.Uwaga(524); return; }
                }
                // Symbols, day, name and hour are copied from the delivery and route tables. The
                // filtered views must each hold a row for the chosen id, since row 0 is read
                // directly.
                DataTable tabDost = Dostawy.ZwrocTabeleDostaw();
                tabDost.DefaultView.RowFilter = "dost_id=" + dost_id;
                DataTable tabTrasy = Trasy.ZwrocTabeleTras();
                tabTrasy.DefaultView.RowFilter = "tr_id=" + tr_id;
                DostawaTrasa dostTrasa = new DostawaTrasa();
                dostTrasa.dost_id = dost_id;
                dostTrasa.tr_id = tr_id;
                dostTrasa.komentarz = edDostawaKoment.Text.Replace(Environment.NewLine, "<br>");
                dostTrasa.symbol_dostawy = tabDost.DefaultView[0]["symbol"].ToString();
                dostTrasa.symbol_trasy = tabTrasy.DefaultView[0]["symbol"].ToString();
                // The route's "dzien" column goes through ToString and int.Parse, so it must hold
                // an integer.
                dostTrasa.dzien = int.Parse(tabTrasy.DefaultView[0]["dzien"].ToString());
                dostTrasa.nazwa = tabDost.DefaultView[0]["nazwa"].ToString();
                dostTrasa.godzina = tabDost.DefaultView[0]["godzina"].ToString();
                lista_dostaw_nowy.Add(dostTrasa);
                // Clearing the filters leaves the returned tables' default views unfiltered again.
                tabDost.DefaultView.RowFilter = "";
                tabTrasy.DefaultView.RowFilter = "";
            }

            OdswiezListeDostaw();
            ZakonczEdycjeDostawy();
        }

        /// <summary>
        /// Rebuilds tvDostawy, from storage for a stored contractor or from lista_dostaw_nowy
        /// otherwise. Each item gets a DostawaTrasa in its Tag, which the delete and duplicate
        /// checks read. It also resets kurier; because kurier is set per item, the last item
        /// decides, and an empty list leaves it unchanged.
        /// </summary>
        private void OdswiezListeDostaw()
        {
            if (KontrEdytowany != null)
            {
                var zt = new Zwrotnica.ZWTrasyDostawy();
                DataTable tabDost = zt.ZwrocDostawyKontrahenta(KontrEdytowany.Kontr_id);
                // BeginUpdate/EndUpdate wrap the clear and refill so the control is not repainted
                // once per row.
                tvDostawy.BeginUpdate();
                tvDostawy.Items.Clear();
                foreach (DataRow dr in tabDost.Rows)
                {
                    ContainerListViewItem item = tvDostawy.Items.Add(dr["nazwa"].ToString());
                    item.SubItems[1].Text = dr["godzina"].ToString();
                    item.SubItems[2].Text = dr["symbol_tr"].ToString();
                    // Column 3 shows the comment on one line with "<br>" as spaces. The Tag copy
                    // on the next line gets real line breaks for editing.
                    item.SubItems[3].Text = dr["komentarz"].ToString().Replace("<br>", " ");
                    string kom = dr["komentarz"].ToString().Replace("<br>", Environment.NewLine);
                    DostawaTrasa dostTrasa = new DostawaTrasa();
                    dostTrasa.dost_id = int.Parse(dr["dost_id"].ToString());
                    dostTrasa.komentarz = kom;
                    dostTrasa.tr_id = int.Parse(dr["tr_id"].ToString());
                    dostTrasa.dzien = int.Parse(dr["dzien"].ToString());
                    dostTrasa.symbol_dostawy = dr["symbol_d"].ToString();
                    dostTrasa.symbol_trasy = dr["symbol_tr"].ToString();
                    dostTrasa.nazwa = dr["nazwa"].ToString();
                    dostTrasa.godzina = dr["godzina"].ToString();
                    item.Tag = dostTrasa;
                    // A rodzaj of "K" sets kurier. Each row overwrites the flag, so with mixed
                    // rows the last one wins.
                    if (dr["rodzaj"].ToString() == "K")
                    {
                        kurier = true;
                    }
                    else
                    {
                        kurier = false;
                    }
                } tvDostawy.EndUpdate();
            }
            else
            {
                tvDostawy.BeginUpdate();
                tvDostawy.Items.Clear();
                // Unsaved entries keep the "<br>" form in komentarz, as stored by
                // btZapiszDostawe_Click. Only the column text is converted.
                foreach (DostawaTrasa dostTrasa in lista_dostaw_nowy)
                {
                    ContainerListViewItem item = tvDostawy.Items.Add(dostTrasa.nazwa);
                    item.SubItems[1].Text = dostTrasa.godzina;
                    item.SubItems[2].Text = dostTrasa.symbol_trasy;
                    item.SubItems[3].Text = dostTrasa.komentarz.Replace("<br>", " ");
                    item.Tag = dostTrasa;
                    // Here the courier check is asked from Dostawy.CzyKurier per item, since no
                    // rodzaj column is at hand.
                    kurier = Dostawy.CzyKurier(dostTrasa.dost_id);
                } tvDostawy.EndUpdate();
            }
            // After any rebuild, the first visible row is selected. That selection then makes the
            // next save in btZapiszDostawe_Click an update.
            tvDostawy.SetItemSelected(tvDostawy.FirstVisibleItem, true, true, true); 
        }

        /// <summary>
        /// Deletes the selected delivery after a Yes answer. A stored contractor's row is deleted
        /// by contractor id and dost_id alone. For a new contractor the Tag is the very object held
        /// in lista_dostaw_nowy, so Remove finds it there.
        /// </summary>
        private void btUsunDostawe_Click(object sender, EventArgs e)
        {
            if (tvDostawy.SelectedItems.Count == 0) return;
            if (Teksty.Pytanie(521) != System.Windows.Forms.DialogResult.Yes) return;
            DostawaTrasa tr = (DostawaTrasa)tvDostawy.SelectedItems[0].Tag;
            if (KontrEdytowany != null)
            {
                var zt = new Zwrotnica.ZWTrasyDostawy();
                if (!zt.UsunDostaweKontrahenta(KontrEdytowany.Kontr_id, tr.dost_id))
                {
                    Teksty.Blad(519);
                }
                OdswiezListeDostaw();
            }
            else
            {
                lista_dostaw_nowy.Remove(tr);
                OdswiezListeDostaw();
            }
        }

        /// <summary>
        /// While the combo is being filled, or while saving is disabled, nothing changes. Otherwise
        /// a courier delivery disables cbTrasa and any other delivery enables it.
        /// </summary>
        private void cbDostawa_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (wypelnianie_combo_dostawy) return;
            if (!btZapiszDostawe.Enabled) return;
            if (ObiektyDanych.Dostawy.CzyKurier((int)cbDostawa.SelectedValue))
            {
                cbTrasa.Enabled = false;
            }
            else
            {
                cbTrasa.Enabled = true;
            }
        }        
        #endregion tvDostawy



        /// <summary>
        /// Public entry point that only delegates to ZaladujTrasyDostawy.
        /// </summary>
        public void ZaladujDostawyTemp()
        {
            ZaladujTrasyDostawy();
        }

        /// <summary>
        /// konstruktor mutes the warning while the form loads values. After a user change, text 985
        /// is shown with a name filled into its placeholder, and the group visibility is
        /// recalculated.
        /// </summary>
        private void cbMPF_CheckedChanged(object sender, EventArgs e)
        {
            if (konstruktor)
                return;
            Teksty.Uwaga(string.Format(Teksty.ZwrocTekst(985), "SelroTro"));
            PokazUkryjKomis();
        }

        /// <summary>
        /// gbKomisNumery is shown only when the current branch, taken from the list at index
        /// CLOgolne.AktualnieWybranaFilia, has Komis 'T' and cbMPF is checked. In every other case
        /// it is hidden.
        /// </summary>
        private void PokazUkryjKomis()
        {
            if (CLListaFilii.ZwrocWszystkieFilie()[Ogolne.CLOgolne.AktualnieWybranaFilia].Komis == 'T')
            {
                if (cbMPF.Checked)
                {
                    gbKomisNumery.Visible = true;
                    return;
                }
            }
            gbKomisNumery.Visible = false;
        }

        /// <summary>
        /// For a new contractor, the chosen cbWoj index is remembered under config key "kontr_woj".
        /// The minimum-margin cache is refreshed, the helper disposed and the form position kept in
        /// _formLocation.
        /// </summary>
        private void FmDodajEdytujKontr_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (KontrEdytowany == null)
                CLConfig.ZapiszKlucz("kontr_woj", cbWoj.SelectedIndex.ToString());
            KontrahentMinMarza.Odswiez();
            Kontrahenci.Helpers.DodajEdytujKontrHelper.Dispose();
            _formLocation = Location;
        }

        /// <summary>
        /// Runs on the BackgroundWorker thread, so it only fills the two fields and touches no
        /// controls. It reads KontrEdytowany.Kontr_id, so it must only be started for a stored
        /// contractor.
        /// </summary>
        private void bwWierzyt_DoWork(object sender, DoWorkEventArgs e)
        {
            TabWierzytelnosci = new Zwrotnica.ZWKontrahent().ZwrocWierzytelnosciKontrahenta(new int[] { KontrEdytowany.Kontr_id }, 0, 0);
            TabNieprzypisaneWZ = new Zwrotnica.ZWDokument().ZaladujDokumentyWZ(new int[] { KontrEdytowany.Kontr_id }, 0);
        }

        /// <summary>
        /// Runs back on the UI thread after DoWork. Each button is enabled only if its table was
        /// loaded.
        /// </summary>
        private void bwWierzyt_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            if (TabWierzytelnosci != null)
                btWierz.Enabled = true;
            if (TabNieprzypisaneWZ != null)
                btWierzWz.Enabled = true;
        }

        /// <summary>
        /// Opens the analysis window in mode 0 with the receivables table from bwWierzyt_DoWork.
        /// </summary>
        private void btWierz_Click(object sender, EventArgs e)
        {
            FmAnalizySzczegoly fmAnaliza = new FmAnalizySzczegoly(0, TabWierzytelnosci, KontrEdytowany, KontrEdytowany.Skrot);
            fmAnaliza.ShowDialog();
        }

        private void cmiKopiuj_Click(object sender, EventArgs e)
        {
            // Copies the text of the control that opened cmSchowek; the cast requires that control
            // to be a TextBox.
            Clipboard.SetText(((TextBox)cmSchowek.SourceControl).Text);
        }

        /// <summary>
        /// Removes one history entry, keyed by contractor id and the date shown in column 0. The
        /// history is reloaded whether or not removal succeeded.
        /// </summary>
        private void btUsun_Click(object sender, EventArgs e)
        {
            var tvWybrana = tvHistoria.SelectedItems[0];
            if (tvWybrana == null)
                return;

            // The column text is parsed with Convert.ToDateTime, which uses the current culture,
            // so it must match how the date was written into the list.
            DateTime dataHistoria = Convert.ToDateTime(tvWybrana.SubItems[0].Text);
            string komunikat = string.Format(Teksty.ZwrocTekst(1216), dataHistoria, KontrEdytowany.Skrot);
            if (Teksty.Pytanie(komunikat) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (!new Zwrotnica.ZWKontrahent().UsunZHistoriiKontrahenta(KontrEdytowany.Kontr_id, dataHistoria))
                Teksty.Blad(1215);
            ZaladujHistorie();
        }

        /// <summary>
        /// Loads the chosen profile's discounts into rabaty_profilu. In classic mode
        /// (KsztaltowanieCenyRabat off) it recomputes every entry whose Zrodlo is "P" or "B"; "R"
        /// entries are kept. Example: a group found in the profile at 5 gets Rabat 5 and "P", and a
        /// missing group gets 0 and "B".
        /// </summary>
        private void cbProfilRabat_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (konstruktor || string.IsNullOrEmpty(cbProfilRabat.Text.Trim()))
                return;
            ZaladujRabatyProfilu(cbProfilRabat.Text);

            if (!CLOgolne.KsztaltowanieCenyRabat)
            {
                foreach (CLRabat rabat in rabaty_kontr.Values)
                {
                    if (rabat.Zrodlo == "P" || rabat.Zrodlo == "B")
                    {
                        // out writes straight into rabat.Rabat, which the language only allows for
                        // a field. CLRabat must be a reference type for this write to land in
                        // rabaty_kontr.
                        if (!rabaty_profilu.TryGetValue(rabat.NrGrupy, out rabat.Rabat))
                        {
                            rabat.Rabat = 0m;
                            rabat.Zrodlo = "B";
                        }
                        else
                        {
                            rabat.Zrodlo = "P";
                        }
                    }
                }
            }

            OdswiezRabaty();
        }

        /// <summary>
        /// Removes individual discounts after a Yes answer. In classic mode each "R" entry falls
        /// back to the profile value ("P") or to 0 ("B"). The change then stays in rabaty_kontr
        /// until btZapiszRabaty_Click saves it.
        /// </summary>
        private void btUsunIndRabaty_Click(object sender, EventArgs e)
        {
            if (Teksty.Pytanie(1420) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                // As in btZapiszRabaty_Click, a partner not yet saved has no positions.
                if (KontrEdytowany == null)
                {
                    Teksty.Informacja(1680);
                    return;
                }

                // Only grid positions with a non-empty DiscoutValue are passed, together with the
                // current profile number.
                _editContractorDiscoutHanlder.DeletePositions(_discoutPositionsOnGrid.Where(i => i.DiscoutValue != ""), _profileNo, KontrEdytowany.Kontr_id);
            }
            else
            {
                foreach (CLRabat rabat in rabaty_kontr.Values)
                {
                    if (rabat.Zrodlo == "R")
                    {
                        if (rabaty_profilu.TryGetValue(rabat.NrGrupy, out rabat.Rabat))
                        {
                            rabat.Zrodlo = "P";
                        }
                        else
                        {
                            rabat.Rabat = 0m;
                            rabat.Zrodlo = "B";
                        }
                    }
                }
            }

            OdswiezRabaty();
        }

        /// <summary>
        /// Saves discounts after a Yes answer, but only for a stored contractor. In price-shaping
        /// mode, positions are first updated from the profile, then only the edited grid positions
        /// are written with the user id. In classic mode the whole rabaty_kontr dictionary is
        /// saved, and the edited flag is cleared only on success.
        /// </summary>
        private void btZapiszRabaty_Click(object sender, EventArgs e)
        {
            if (Teksty.Pytanie(1424) != System.Windows.Forms.DialogResult.Yes)
                return;

            if (KontrEdytowany == null)
            {
                Teksty.Informacja(1680);
                return;
            }

            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                _editContractorDiscoutHanlder.UpdatePositionsBasedOnProfileNo(KontrEdytowany.Kontr_id, _profileNo);
                _editContractorDiscoutHanlder.UpdateEditedPositions(_discoutPositionsOnGrid.Where(w => w.EditedPosition), _profileNo, KontrEdytowany.Kontr_id, Uzytkownik.Uzyt_id);
                this.tvRabaty.HasAnyItemBeenEdited = false;
                Teksty.Informacja(1426);
                OdswiezRabaty();

            }
            else
            {
                if (KontrEdytowany.ZapiszRabatyKontrahenta(rabaty_kontr))
                {
                    this.tvRabaty.HasAnyItemBeenEdited = false;
                    Teksty.Informacja(1426);
                }
                else
                {
                    Teksty.Blad(1425);
                }
                OdswiezRabaty();
            }
        }

        /// <summary>
        /// Same as btWierz_Click but mode 2 with the unassigned WZ documents table.
        /// </summary>
        private void btWierzWz_Click(object sender, EventArgs e)
        {
            FmAnalizySzczegoly fmAnaliza = new FmAnalizySzczegoly(2, TabNieprzypisaneWZ, KontrEdytowany, KontrEdytowany.Skrot);
            fmAnaliza.ShowDialog();
        }

        /// <summary>
        /// Enters edit mode, then appends a blank selected entry and locks the list. The selection
        /// handler then fills the edit boxes from that blank entry.
        /// </summary>
        private void btDodajPesel_Click(object sender, EventArgs e)
        {
            UstawPeselDoEdycji();
            DodajNowyPesel();

            lvNumeryPesel_SelectedItemsChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Loads the selected entry into the boxes before enabling edit mode. The list is locked so
        /// the selection cannot move while UstawDaneZEdycjiPesel writes to SelectedItems[0].
        /// </summary>
        private void btEdytujPesel_Click(object sender, EventArgs e)
        {
            if (lvNumeryPesel.SelectedItems == null)
                return;
            if (lvNumeryPesel.SelectedItems.Count == 0)
                return;

            lvNumeryPesel_SelectedItemsChanged(null, EventArgs.Empty);
            UstawPeselDoEdycji();

            lvNumeryPesel.Enabled = false;
        }

        /// <summary>
        /// UstawInactive is always true here: the three boxes become writable, save and cancel are
        /// enabled, and add, edit and delete are disabled. UstawPeselKoniecEdycji sets the
        /// opposite.
        /// </summary>
        private void UstawPeselDoEdycji()
        {
            bool UstawInactive = true;
            edPeselImie.ReadOnly = !UstawInactive;
            edPeselNazwisko.ReadOnly = !UstawInactive;
            edPesel.ReadOnly = !UstawInactive;
            btZapiszPesel.Enabled = UstawInactive;
            btAnulujPesel.Enabled = UstawInactive;

            btDodajPesel.Enabled = !UstawInactive;
            btEdytujPesel.Enabled = !UstawInactive;
            btUsunPesel.Enabled = !UstawInactive;
        }

        private void btUsunPesel_Click(object sender, EventArgs e)
        {
            if (lvNumeryPesel.SelectedItems == null)
                return;
            if (lvNumeryPesel.SelectedItems.Count == 0)
                return;

            // Only a No answer stops the delete; any other dialog result goes on.
            if (Teksty.Pytanie(1592) == System.Windows.Forms.DialogResult.No)
                return;

            var pesel = lvNumeryPesel.SelectedItems[0].Tag as CLPesele.CLPesel;
            if (pesel == null)
                return;

            // The entry is removed from _numeryPesel and from the list, so both stay in step. The
            // selection handler then clears the boxes.
            _numeryPesel.Remove(pesel);
            lvNumeryPesel.Items.Remove(lvNumeryPesel.SelectedItems[0]);
            lvNumeryPesel_SelectedItemsChanged(null, EventArgs.Empty);
        }

        /// <summary>
        /// Nothing is written when validation fails, and edit mode stays on. The finally block
        /// unlocks the list even if writing throws.
        /// </summary>
        private void btZapiszPesel_Click(object sender, EventArgs e)
        {
            if (!SprawdzPoprawnoscPesel())
                return;

            try
            {
                UstawDaneZEdycjiPesel();
                UstawPeselKoniecEdycji();
            }
            finally
            {
                lvNumeryPesel.Enabled = true;
            }
        }

        /// <summary>
        /// Only the domestic option (rbKrajowy) is checked; otherwise any input, even empty,
        /// passes. For domestic numbers all three boxes must be non-blank (message 2012), then the
        /// number must pass CLPesele.SprawdzPoprawnoscPesel (message 2013).
        /// </summary>
        private bool SprawdzPoprawnoscPesel()
        {
            if (!rbKrajowy.Checked)
                return true;

            string pesel = edPesel.Text;
            string imie = edPeselImie.Text;
            string nazwisko = edPeselNazwisko.Text;

            if (string.IsNullOrWhiteSpace(pesel) || string.IsNullOrWhiteSpace(imie) || string.IsNullOrWhiteSpace(nazwisko))
            {
                Teksty.Informacja(2012);
                return false;
            }
            bool wynik = CLPesele.SprawdzPoprawnoscPesel(pesel);
            if (!wynik)
            {
                Teksty.Informacja(2013);
            }
            return wynik;
        }

        /// <summary>
        /// Writes the boxes into the Tag object, which is the same object held in _numeryPesel, and
        /// then updates the row. Example: Imie "A" and Nazwisko "B" show as "A B" in column 1.
        /// </summary>
        private void UstawDaneZEdycjiPesel()
        {
            var pesel = lvNumeryPesel.SelectedItems[0].Tag as CLPesele.CLPesel;
            if (pesel == null)
                return;

            pesel.Imie = edPeselImie.Text;
            pesel.Nazwisko = edPeselNazwisko.Text;
            pesel.Pesel = edPesel.Text;

            var item = lvNumeryPesel.SelectedItems[0];
            item.SubItems[0].Text = pesel.Pesel;
            item.SubItems[1].Text = String.Format("{0} {1}", pesel.Imie, pesel.Nazwisko);                
        }

        /// <summary>
        /// PeselId 0 marks an entry not yet stored, which btAnulujPesel_Click uses to drop it. With
        /// blank names, column 1 shows a single space.
        /// </summary>
        private void DodajNowyPesel()
        {
            var pesel = new CLPesele.CLPesel()
            {
                Pesel = "",
                Imie = "",
                Nazwisko = "",
                PeselId = 0
            };
            _numeryPesel.Add(pesel);

            var item = lvNumeryPesel.Items.Add("");
            item.SubItems[0].Text = pesel.Pesel;
            item.SubItems[1].Text = String.Format("{0} {1}", pesel.Imie, pesel.Nazwisko);
            item.Tag = pesel;
            item.Selected = true;

            lvNumeryPesel.Enabled = false;
        }

        private void UstawPeselKoniecEdycji()
        {
            edPeselImie.ReadOnly = true;
            edPeselNazwisko.ReadOnly = true;
            edPesel.ReadOnly = true;
            btZapiszPesel.Enabled = false;
            btAnulujPesel.Enabled = false;

            btDodajPesel.Enabled = true;
            btEdytujPesel.Enabled = true;
            btUsunPesel.Enabled = true;
        }

        /// <summary>
        /// Cancels after a Yes answer and leaves edit mode. If the selected entry has PeselId 0, it
        /// is removed from _numeryPesel and from the list; a stored entry keeps its object values
        /// and only the boxes are refreshed.
        /// </summary>
        private void btAnulujPesel_Click(object sender, EventArgs e)
        {
            if (Teksty.Pytanie(541) != System.Windows.Forms.DialogResult.Yes)
                return;
            try
            {
                UstawPeselKoniecEdycji();

                var pesel = lvNumeryPesel.SelectedItems[0].Tag as CLPesele.CLPesel;
                if (pesel != null && pesel.PeselId == 0)
                {
                    _numeryPesel.Remove(pesel);
                    lvNumeryPesel.Items.Remove(lvNumeryPesel.SelectedItems[0]);
                }
                lvNumeryPesel_SelectedItemsChanged(null, EventArgs.Empty);
            }
            finally
            {
                lvNumeryPesel.Enabled = true;
            }
        }

        /// <summary>
        /// The boxes are cleared first, so they stay blank when nothing is selected or
        /// prawoDoEdycjiNumeruPesel is false. Otherwise they are filled from the selected Tag.
        /// </summary>
        private void lvNumeryPesel_SelectedItemsChanged(object sender, EventArgs e)
        {
            edPesel.Text = "";
            edPeselImie.Text = "";
            edPeselNazwisko.Text = "";

            if (lvNumeryPesel.SelectedItems == null || lvNumeryPesel.SelectedItems.Count == 0
                || !prawoDoEdycjiNumeruPesel)
                return;

            var pesel = lvNumeryPesel.SelectedItems[0].Tag as CLPesele.CLPesel;
            if (pesel == null)
                return;

            edPesel.Text = pesel.Pesel;
            edPeselImie.Text = pesel.Imie;
            edPeselNazwisko.Text = pesel.Nazwisko;
        }

        private void cbStatusSpolki_SelectedIndexChanged(object sender, EventArgs e)
        {
            UstawDostepnoscTerminuPlatnosci();
        }

        /// <summary>
        /// Looks up the chosen status in the status dictionary by cbStatusSpolki.SelectedValue,
        /// then resets payment-term access. Message 1594 appears only when the status needs a
        /// PESEL, none is listed, CLOgolne.SprawdzajPesel is on, and the contractor is new or a
        /// copy.
        /// </summary>
        private void UstawDostepnoscTerminuPlatnosci()
        {
            var slownikStatusow = SelroTro.ObiektyDanych.StatusySpolek.ZwrocSlownikStatusow();
            int statusId = (int)cbStatusSpolki.SelectedValue;
            var statusSpolki = slownikStatusow[statusId];
            ZmianaEdycjiTerminuPlatnosciDostepny();
            // As at start-up: only the boxes of the chosen payment term, and the KEK lock kept.
            rbPlatnoscDni_CheckedChanged(null, null);
            if (!CLAkcja.SprawdzPrawo("KEK")) ZablokujGrupe(gbPlatnosci);
            if (!statusSpolki.PeselWymagany)
                return;
            if (_numeryPesel != null && _numeryPesel.Count > 0)
                return;
            if (!CLOgolne.SprawdzajPesel)
                return;
            if (!_nowy && !kopia)
                return;
            Teksty.Informacja(1594);
        }
        /// <summary>
        /// Same pattern as cbMPF_CheckedChanged: no warning during setup, then text 985 with
        /// another name filled in.
        /// </summary>
        private void cbGP_CheckedChanged(object sender, EventArgs e)
        {
            if (konstruktor)
                return;
            Teksty.Uwaga(string.Format(Teksty.ZwrocTekst(985), "Galvavex"));
        }

        /// <summary>
        /// Fills edMotonet with a newly assigned number, but only while the box is enabled. An
        /// empty result counts as failure and shows error 1738.
        /// </summary>
        private void cmiWyznaczMotonet_Click(object sender, EventArgs e)
        {
            if (!edMotonet.Enabled)
                return;
            var nrMotonet = new Zwrotnica.ZWKontrahent().WyznaczNrMotonet();
            if (nrMotonet == "")
            {
                Teksty.Blad(1738);
                return;
            }
            edMotonet.Text = nrMotonet;
        }

        private void edPesel_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                // Enter in the PESEL box saves the entry via PerformClick, which does nothing
                // while the button is disabled.
                btZapiszPesel.PerformClick();
            }
        }

        private void edPesel_Enter(object sender, EventArgs e)
        {
            // While the PESEL box has focus and saving is enabled, the form's Enter key saves the
            // PESEL entry instead of the whole form.
            if (btZapiszPesel.Enabled)
                AcceptButton = btZapiszPesel;
        }

        private void edPesel_Leave(object sender, EventArgs e)
        {
            AcceptButton = btZapisz;
        }

        /// <summary>
        /// Fields wired to this handler get no accept button, so Enter in them does not submit the
        /// form. Leaving one restores btZapisz.
        /// </summary>
        private void poleEdycyjne_Enter(object sender, EventArgs e)
        {
            AcceptButton = null;
        }

        private void poleEdycyjne_Leave(object sender, EventArgs e)
        {
            AcceptButton = btZapisz;
        }

        /// <summary>
        /// Enter on the delivery list opens the selected delivery for editing.
        /// </summary>
        private void tvDostawy_KeyDown(object sender, KeyEventArgs e)
        {
            if (tvDostawy.SelectedItems[0] == null)
                return;
            if (e.KeyCode == Keys.Enter)
            {
                btEdytujDostawe.PerformClick();
            }
        }



        /// <summary>
        /// Opens the number dialog with empty fields and the DostawcaOnLine object. On OK it adds
        /// Fiks, Motonet, Pin and Nazwa, then reloads the list. It reads KontrEdytowany, so it
        /// needs a stored contractor.
        /// </summary>
        private void btDodajNumer_Click(object sender, EventArgs e)
        {
           
            FmDodajEdytujNumery wybNumer = new FmDodajEdytujNumery("", "", "", "", KontrEdytowany.DostawcaOnLine);
            if (wybNumer.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            KontrEdytowany.DostawcaOnLine.Numery.DodajNumery(wybNumer.Fiks, wybNumer.Motonet, wybNumer.Pin, wybNumer.Nazwa);
            WypelnijListeNumery();
        }

        private void btEdytujNumer_Click(object sender, EventArgs e)
        {
            if (tvNumery.SelectedItems.Count == 0)
                return;

            var item = tvNumery.SelectedItems[0];
            // Column 3 holds the entry's id. It is passed as poprzednieID so EdytujNumery changes
            // that entry rather than adding one.
            var poprzednieID = item.SubItems[3].Text;

            FmDodajEdytujNumery wybNumer = new FmDodajEdytujNumery(item.SubItems[0].Text, item.SubItems[1].Text, item.SubItems[2].Text, poprzednieID, KontrEdytowany.DostawcaOnLine);
            if (wybNumer.ShowDialog() != DialogResult.OK)
            {
                return;
            }
            KontrEdytowany.DostawcaOnLine.Numery.EdytujNumery(wybNumer.Fiks, wybNumer.Motonet, wybNumer.Pin, poprzednieID, wybNumer.Nazwa);
            WypelnijListeNumery();
        }

        private void btUsunNumer_Click(object sender, EventArgs e)
        {
            if (tvNumery.SelectedItems.Count == 0)
                return;

            var item = tvNumery.SelectedItems[0];

            if (Teksty.Pytanie(1977) != DialogResult.Yes)
            {
                return;
            }

            // After confirmation, numbers still in use (checked by item.Id) are refused with 1978.
            // Otherwise the entry is deleted by the id in column 3.
            if(KontrEdytowany.DostawcaOnLine.Numery.SprawdzUzycieNumerowDostawcyOnLine(item.Id))
            {
                Teksty.Uwaga(1978);
                return;
            }

            KontrEdytowany.DostawcaOnLine.Numery.UsunNumery(item.SubItems[3].Text);
            WypelnijListeNumery();
        }

        private void btGlownyNumer_Click(object sender, EventArgs e)
        {
            if (tvNumery.SelectedItems.Count == 0)
                return;

            var item = tvNumery.SelectedItems[0];
            if (Teksty.Pytanie(1979) != DialogResult.Yes)
            {
                return;
            }
            // Marks the selected entry as the main one, passing both item.Id and the id text from
            // column 3.
            KontrEdytowany.DostawcaOnLine.Numery.UstawGlowneNumery(item.Id, item.SubItems[3].Text);

            WypelnijListeNumery();
        }

        /// <summary>
        /// Lets through digits, backspace and one decimal separator. A second separator is refused
        /// whether it is '.' or ','. Example: after "12,5", typing '.' is swallowed. Only typed
        /// keys are filtered.
        /// </summary>
        private void edCofaceLimit_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.' || e.KeyChar == ',')
            {
                if (((TextBox)sender).Text.IndexOf('.') > -1 || ((TextBox)sender).Text.IndexOf(',') > -1)
                {
                    e.Handled = true;
                    return;
                }
            }
            if (!Char.IsDigit(e.KeyChar) && e.KeyChar != '.' && e.KeyChar != ',' && e.KeyChar != Convert.ToChar(Keys.Back))
            {
                e.Handled = true;
                return;
            }
        }

        /// <summary>
        /// Unticking chbNieIstnieje unlocks cbAktywny and ticks it. Ticking it needs a Yes to 2020
        /// and then a confirming dialog. Cancel or No undoes the tick, and No also shows 2021 with
        /// the contractor's short name. Any other result unticks cbAktywny and locks it.
        /// </summary>
        private void chbIstnieje_CheckedChanged(object sender, EventArgs e)
        {
            cbAktywny.Enabled = true;
            if (!chbNieIstnieje.Checked)
            {
                cbAktywny.Checked = true;
                return;
            }
            if (Teksty.Pytanie(2020) != DialogResult.Yes)
            {
                chbNieIstnieje.Checked = false;
                return;
            }
            var progress = new FmProgressMaly();
            progress.Pokaz();
            // The progress window covers only building the dialog, which loads the open matters,
            // and is closed before the modal dialog shows. A new partner (id 0) has none.
            FmZalegleSprawy zalegleSprawy = new FmZalegleSprawy(KontrEdytowany?.Kontr_id ?? 0);
            progress.Zamknij();
            var dialogResult = zalegleSprawy.ShowDialog();
            if (dialogResult == System.Windows.Forms.DialogResult.Cancel)
            {
                chbNieIstnieje.Checked = false;
                return;
            }
            if (dialogResult == System.Windows.Forms.DialogResult.No)
            {
                Teksty.Informacja(string.Format(Teksty.ZwrocTekst(2021), KontrEdytowany.Skrot));
                chbNieIstnieje.Checked = false;
                return;
            }
            cbAktywny.Checked = false;
            cbAktywny.Enabled = false;
        }

        /// <summary>
        /// The default-document group is usable only when rbFakturaPrzymiarka is checked and the
        /// user has right "KEG". Otherwise it is locked, and the default follows the single allowed
        /// document: invoice-only sets rbDomFA and the other single choice sets rbDomPG.
        /// </summary>
        private void rbFakturaPrzymiarka_CheckedChanged(object sender, EventArgs e)
        {
            if (rbFakturaPrzymiarka.Checked && CLAkcja.SprawdzPrawo("KEG"))
            {
                gbDomyslnieFAPG.Enabled = true;
            }
            else
            {
                gbDomyslnieFAPG.Enabled = false;
                if (rbTylkoFaktura.Checked)
                    rbDomFA.Checked = true;
                if (rbTylkoPrzymiarka.Checked)
                    rbDomPG.Checked = true;
            }


        }

        /// <summary>
        /// The download date box is enabled exactly when the checkbox is ticked.
        /// </summary>
        private void cbPobieranieFaktur_CheckedChanged(object sender, EventArgs e)
        {
            if (cbPobieranieFaktur.Checked)
            {
                edPobieranieFakturData.Enabled = true;
            }
            else
            {
                edPobieranieFakturData.Enabled = false;
            }
        }

        /// <summary>
        /// Can be called off the UI thread, so all work goes through Invoke, and only once the
        /// window handle exists. ObjectDisposedException covers the form closing between that check
        /// and Invoke. On a Yes answer both address sets are overwritten with the found data, and
        /// the NIP is copied from nipTextBox.
        /// </summary>
        private void CallBackRequestNip(Ogolne.ClientAPI.Domain.FirmBir firmBir)
        {
            if (firmBir != null)
            {
                try
                {
                    if (this.IsHandleCreated)
                        this.Invoke(new MethodInvoker(() => 
                        {
                            btPobierz.Enabled = true;
                            var result = new CLKomunikaty().Pytanie("W publicznej bazie REGON odnaleziono dane kontrahenta, czy zastąpić pola danymi?");
                            if (result == DialogResult.Yes)
                            {
                                edNazwa.Text = firmBir.Name;
                                edFNazwa.Text = firmBir.Name;
                                edFUlica.Text = firmBir.Street;
                                edNIP.Text = nipTextBox.Text;
                                edUlica.Text = firmBir.Street;
                                edMiejscowosc.Text = firmBir.City;
                                edFMiejscowosc.Text = firmBir.City;
                                edFKod.Text = firmBir.ZipCode;
                                edKod.Text = firmBir.ZipCode;
                                edRegon.Text = firmBir.Regon;
                                // The province is matched by FindString on its lower-case name. If
                                // nothing matches, FindString returns -1 and setting it clears the
                                // selection.
                                int indexWojewodztwa = cbWoj.FindString(firmBir.Province.ToLower());
                                cbWoj.SelectedIndex = indexWojewodztwa;
                                cmbCountry.SelectedValue = SelroTro.MotoCls.Common.CountryCodes.UserCountryCodes.GetCountryCode(ProfiResource.Polska);
                                edPowiat.Text = firmBir.District;

                            }
                        }));
                }
                catch (ObjectDisposedException)
                {
                    return;
                }
            }
        }

        /// <summary>
        /// A workshop is always a recipient too, so ticking chWarsztat also ticks chBOdbiorca.
        /// </summary>
        private void chWarsztat_CheckedChanged(object sender, EventArgs e)
        {
            if (chWarsztat.Checked)
            {
                chBOdbiorca.Checked = true;
            }
        }

        /// <summary>
        /// Unticking chBOdbiorca also unticks chWarsztat and hides pageOdbiorca. Ticking it adds
        /// the page back at the end of the tabs. The Contains checks prevent removing a missing
        /// page or adding it twice.
        /// </summary>
        private void chBOdbiorca_CheckedChanged(object sender, EventArgs e)
        {
            if (chBOdbiorca.Checked == false)
            {
                chWarsztat.Checked = false;
                if (tcKontrahent.TabPages.Contains(pageOdbiorca))
                    tcKontrahent.TabPages.Remove(pageOdbiorca);
            }
            else
            {
                if (!tcKontrahent.TabPages.Contains(pageOdbiorca))
                    tcKontrahent.TabPages.Add(pageOdbiorca);
            }
        }
    }
}
