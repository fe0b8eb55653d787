/*
 * Shows a partner's turnover analysis in two modes, chosen by the tab in tcData: a calendar tree
 * and a list of user-defined date periods. WyswietlZamowienia loads and totals the partner's WZ
 * documents and reservations. btPrzeliczZakresDat_Click splits a date range into periods, rebuilds
 * the prefix grid with one column per period, and fills slDane, keyed by prefix and period number,
 * which both the grid and the Excel export read. The remaining handlers switch the turnover kind,
 * the net/gross mode and margin visibility, then refresh whichever tab is active. Other handlers
 * open detail dialogs or the partner's documents window.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using ZedGraph;
using SelroTro.Komponenty.TreeList;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using SelroTro.ModulBazowy;
using SelroTro.Kontrahenci.AnalizaObrotow;

namespace SelroTro.Kontrahenci
{
    public partial class FmAnalizy : Form
    {
        /// <summary>
        /// Loads the WZ documents and reservations of every partner in param.ListaKontrahentow and
        /// writes their totals into the text boxes. The loaded tables stay in TabWZ and
        /// TabRezerwacje for the detail buttons. When CLOgolne.NettoBrutto is false, VAT is added,
        /// so the totals are gross.
        /// </summary>
        private void WyswietlZamowienia()
        {
            ZWDokument dokZamowien = new ZWDokument();
            TabWZ = dokZamowien.ZaladujDokumentyWZ(param.ListaKontrahentow.ToArray(), 0);
            decimal wartoscWZ = 0, wartoscWZF = 0, wartoscWZG = 0, wartoscWZR = 0, wartoscWZP = 0;
            // Each row goes into the overall total and, by its docelowo code, into one of four
            // buckets. A code other than F, G, R or N counts only in the overall total, so the
            // buckets need not add up to it. Example: rows F 100 and X 50 give WZ 150 and WZF 100.
            foreach (DataRow row in TabWZ.Rows)
            {
                // The netto and vat cells must hold text that decimal.Parse accepts, or loading
                // stops with an exception.
                decimal wartoscNetto = decimal.Parse(row["netto"].ToString());
                if (!CLOgolne.NettoBrutto)
                {
                    wartoscNetto += decimal.Parse(row["vat"].ToString());
                }
                string docelowo = "";
                docelowo = row["docelowo"].ToString();
                switch (docelowo)
                {
                    case "F": wartoscWZF += wartoscNetto;
                        break;
                    case "G": wartoscWZG += wartoscNetto;
                        break;
                    case "R": wartoscWZR += wartoscNetto;
                        break;
                    case "N": wartoscWZP += wartoscNetto;
                        break;

                    default:
                        break;
                }

                wartoscWZ += wartoscNetto;
            }

            // The format groups the integer part with literal spaces. The export methods strip
            // those spaces before decimal.Parse, so changing the separator here means changing it
            // there too.
            string format = "### ### ##0.00";
            edWartWZ.Text = wartoscWZ.ToString(format);
            edWartWZF.Text = wartoscWZF.ToString(format);
            edWartWZG.Text = wartoscWZG.ToString(format);
            edWartWZR.Text = wartoscWZR.ToString(format);
            edWartWZP.Text = wartoscWZP.ToString(format);

            TabRezerwacje = dokZamowien.ZaladujRezerwacjeKontrahenta(param.ListaKontrahentow.ToArray(), 0);
            decimal wartRez = 0;
            foreach (DataRow row in TabRezerwacje.Rows)
            {
                // A reservation is worth price times quantity, plus its wartosc_vat in gross mode.
                // Example: cena 12.50, ilosc 4 and VAT 11.50 give 50.00 net or 61.50 gross.
                wartRez += decimal.Parse(row["cena"].ToString()) * decimal.Parse(row["ilosc"].ToString());
                if (!CLOgolne.NettoBrutto)
                {
                    wartRez += decimal.Parse(row["wartosc_vat"].ToString());
                }
            }
            edWartDep.Text = wartRez.ToString(format);
        }

        /// <summary>
        /// Opens the details dialog in mode 2 with the WZ table that WyswietlZamowienia last
        /// loaded. The reservation button below uses mode 1 and TabRezerwacje.
        /// </summary>
        private void btWZSzczegoly_Click(object sender, EventArgs e)
        {
            FmAnalizySzczegoly fAn = new FmAnalizySzczegoly(2, TabWZ, Kontrahent, ZwrocOpisKontrahenta());
            fAn.ShowDialog();
        }

        private void btRezerwacjeSzczegoly_Click(object sender, EventArgs e)
        {
            FmAnalizySzczegoly fAn = new FmAnalizySzczegoly(1, TabRezerwacje, Kontrahent, ZwrocOpisKontrahenta());
            fAn.ShowDialog();
        }

        /// <summary>
        /// When the calendar chart option is switched on, the calendar tab charts the children of
        /// the selected calendar node and the periods tab charts every period row. The calendar
        /// branch reads SelectedItems[0], so a calendar item must be selected.
        /// </summary>
        private void rBWykresKalendarz_CheckedChanged(object sender, EventArgs e)
        {
            if (rBWykresKalendarz.Checked)
            {
                if (tcData.SelectedTab == pageKalendarz)
                {
                    zedGr(cLVKalendarz.SelectedItems[0].Items);
                }
                else
                {
                    zedGrOkres(clvOkresy.Items);
                }
            }
        }

        /// <summary>
        /// Charts the selected prefix row, which must exist because SelectedItems[0] is read
        /// directly.
        /// </summary>
        private void rBWykresPrefKon_CheckedChanged(object sender, EventArgs e)
        {
            if (rBWykresPrefKon.Checked)
                zedGr(cLVPrefiksy.SelectedItems[0]);
        }

        /// <summary>
        /// The arrow keys move hScrollPrefiksy. Right works only while the column before Suma, the
        /// last period, is still hidden, and Left only while the value is above zero. Enter opens
        /// the selected prefix's details, as a double click does.
        /// </summary>
        private void cLVPrefiksy_KeyDown(object sender, KeyEventArgs e)
        {
            if ((e.KeyCode == Keys.Right) && !(cLVPrefiksy.Columns[cLVPrefiksy.Columns.Count - 2].Visible))
                hScrollPrefiksy.Value += 1;
            if ((e.KeyCode == Keys.Left) && (hScrollPrefiksy.Value != 0))
                hScrollPrefiksy.Value -= 1;

            if (e.KeyCode == Keys.Enter)
                cLVPrefiksy_DoubleClick(null, null);
        }

        /// <summary>
        /// Type-ahead into edPrefiks. Backspace (character 8) drops the last character if there is
        /// one, and every character from 32 up is appended. Backspace is below 32, so it is never
        /// appended itself.
        /// </summary>
        private void cLVPrefiksy_KeyPress(object sender, KeyPressEventArgs e)
        {
            if ((edPrefiks.Text.Length != 0) && (e.KeyChar == 8))
            {
                edPrefiks.Text = edPrefiks.Text.Substring(0, edPrefiks.Text.Length - 1);
            }

            if (e.KeyChar >= 32)
            { edPrefiks.Text = edPrefiks.Text + e.KeyChar; }
        }

        /// <summary>
        /// Each change searches the prefix grid with Locate. A hit moves the selection and shows
        /// the text black. A miss leaves the selection alone and turns the text red.
        /// </summary>
        private void edPrefiks_TextChanged(object sender, EventArgs e)
        {
            if (cLVPrefiksy.Locate(edPrefiks.Text, true, true, false, false) == true)
            {
                cLVPrefiksy.MoveSelectionTop();
                edPrefiks.ForeColor = Color.Black;
            }
            else
            {
                edPrefiks.ForeColor = Color.Red;
            }
        }

        #region TabeleExportowe

        /// <summary>
        /// Refills all four export tables from what the form shows now, so the file never holds
        /// values from an earlier state. Then it writes the three data sets to one xls file named
        /// "Analiza" plus the partner's short name.
        /// </summary>
        private void btEksport_Click(object sender, EventArgs e)
        {
            WypelnijExportPrefiks();
            WypelnijExportSuma();
            WypelnijExportWierzytelnosci();
            WypelnijExportZamowienia();

            CLExport cLExport = new CLExport();
            cLExport.ExportExcel(new DataSet[] { dsExportObroty, dsExportWierzytelnosci, dsExportZamowienia }, "Analiza" + Kontrahent.Skrot, true, "xls");
        }
             

        /// <summary>
        /// Reads the totals back from the boxes WyswietlZamowienia filled. Removing the grouping
        /// spaces lets decimal.Parse read the text again.
        /// </summary>
        private void WypelnijExportZamowienia()
        {
            dtExportWZ.Rows.Clear();
            dtExportWZ.Rows.Add(new object[] { "Wartość WZ", decimal.Parse(edWartWZ.Text.Replace(" ", "")), "PLN" });
            dtExportWZ.Rows.Add(new object[] { "    na fakture", decimal.Parse(edWartWZF.Text.Replace(" ", "")), "PLN" });
            dtExportWZ.Rows.Add(new object[] { "    na przymiarke", decimal.Parse(edWartWZG.Text.Replace(" ", "")), "PLN" });
            dtExportWZ.Rows.Add(new object[] { "    na RW reklamowe", decimal.Parse(edWartWZR.Text.Replace(" ", "")), "PLN" });
            dtExportWZ.Rows.Add(new object[] { "    bez akcji", decimal.Parse(edWartWZP.Text.Replace(" ", "")), "PLN" });

            dtExportRezerwacje.Rows.Clear();
            dtExportRezerwacje.Rows.Add(new object[] { "Wartość rezerwacji", decimal.Parse(edWartDep.Text.Replace(" ", "")), "PLN" });
        }

        /// <summary>
        /// Built like the order rows: each receivables box must hold text that parses as a decimal
        /// once its spaces are removed.
        /// </summary>
        private void WypelnijExportWierzytelnosci()
        {
            dtExportWierzytelnosci.Rows.Clear();
            dtExportWierzytelnosci.Rows.Add(new object[] { "Wartość wierzytelności", decimal.Parse(edWierzWart.Text.Replace(" ", "")), "PLN" });
            dtExportWierzytelnosci.Rows.Add(new object[] { "Wierzytelności przeterminowane", decimal.Parse(edWierzPrzeterminowane.Text.Replace(" ", "")), "PLN" });
            dtExportWierzytelnosci.Rows.Add(new object[] { "w tym blokujace", decimal.Parse(edWierzBlok.Text.Replace(" ", "")), "PLN" });
        }

        /// <summary>
        /// Builds the single Suma row. For each period it copies netto, marża and marża % into
        /// columns named after the period's text, but only the kinds switched on in KolumnyObroty.
        /// Every such column name must already exist in dtExportSuma, because assigning a value to
        /// a missing column throws.
        /// </summary>
        private void WypelnijExportSuma()
        {
            dtExportSuma.Rows.Clear();
            // The settings form is created only to read KolumnyObroty. Entries 0, 1 and 2 govern
            // the netto PLN, marża PLN and marża % columns.
            FmKonfigKolumnAnalizy fKonfigKolumn = new FmKonfigKolumnAnalizy();;
            DataRow nRow = dtExportSuma.NewRow();
            nRow[0] = "Suma";

            if (tcData.SelectedTab == pageKalendarz)
            {
                // The sum runs over the periods the prefix grid shows: a selected day's month.
                foreach (ContainerListViewItem clvi in ((ContainerListViewItem)cLVPrefiksy.Tag).Items)
                {
                    // Calendar rows hold netto, vat, marża, marża % and quantity at sub-items 1 to
                    // 5.
                    var netto = clvi.SubItems[1].Text.Replace(" ", "").ToDecimal();
                    var vat = clvi.SubItems[2].Text.Replace(" ", "").ToDecimal();
                    var marza = clvi.SubItems[3].Text.Replace(" ", "").ToDecimal();
                    var marzaP = clvi.SubItems[4].Text.Replace(" ", "").ToDecimal();
                    var ilosc = clvi.SubItems[5].Text.Replace(" ", "").ToDecimal();
                    
                    // Example: a row with text "2" and only netto switched on fills the column "2
                    // - netto PLN".
                    if (fKonfigKolumn.KolumnyObroty[0].Widocznosc)
                    { nRow[clvi.Text + " - netto PLN"] = netto; }
                    if (fKonfigKolumn.KolumnyObroty[1].Widocznosc)
                    { nRow[clvi.Text + " - marża PLN"] = marza; }
                    if (fKonfigKolumn.KolumnyObroty[2].Widocznosc)
                    { nRow[clvi.Text + " - marża %"] = marzaP; }
                }
            }
            else
            {
                foreach (ContainerListViewItem clvi in clvOkresy.Items)
                {
                    // Period rows carry their start and end dates at sub-items 1 and 2, so the
                    // same five values sit two places further right, at 3 to 7.
                    var netto = clvi.SubItems[3].Text.Replace(" ", "").ToDecimal();
                    var vat = clvi.SubItems[4].Text.Replace(" ", "").ToDecimal();
                    var marza = clvi.SubItems[5].Text.Replace(" ", "").ToDecimal();
                    var marzaP = clvi.SubItems[6].Text.Replace(" ", "").ToDecimal();
                    var ilosc = clvi.SubItems[7].Text.Replace(" ", "").ToDecimal();

                    if (fKonfigKolumn.KolumnyObroty[0].Widocznosc)
                    { nRow[clvi.Text + " - netto PLN"] = netto; }
                    if (fKonfigKolumn.KolumnyObroty[1].Widocznosc)
                    { nRow[clvi.Text + " - marża PLN"] = marza; }
                    if (fKonfigKolumn.KolumnyObroty[2].Widocznosc)
                    { nRow[clvi.Text + " - marża %"] = marzaP; }

                }
            }

            dtExportSuma.Rows.Add(nRow);
        }

        /// <summary>
        /// Writes one export row per visible prefix, taking up to three values per period from
        /// slDane. The columns after the first are walked in groups, one group per period.
        /// </summary>
        private void WypelnijExportPrefiks()
        {
            dtExportPrefiks.Rows.Clear();
            FmKonfigKolumnAnalizy fKonfigKolumn = new FmKonfigKolumnAnalizy();;

            foreach (ContainerListViewItem clvi in cLVPrefiksy.Items)
            {
                if (clvi.Visible)
                {
                    DataRow nRow = dtExportPrefiks.NewRow();
                    nRow[0] = clvi.Text;
                    int ile_kolumn = 1;

                    for (int i = 0; i < dtExportPrefiks.Columns.Count - 1; i++)
                    {
                        ile_kolumn = 1;
                        // The period number is the first word of the export column name. For
                        // prefix "AB" and column "3 - netto PLN" the key is "AB_3", the form
                        // btPrzeliczZakresDat_Click uses when it fills slDane.
                        string klucz = clvi.Text + "_" + dtExportPrefiks.Columns[i + 1].ColumnName.Split(' ')[0];
                        if (!(dtExportPrefiks.Columns[i + 1].ColumnName.Split(' ')[0] == "Suma"))
                        {
                            if (slDane.ContainsKey(klucz))
                            {
                                if (fKonfigKolumn.KolumnyObroty[0].Widocznosc)
                                {
                                    nRow[i + ile_kolumn] = slDane[klucz][0];
                                    ile_kolumn++;
                                }

                                if (fKonfigKolumn.KolumnyObroty[1].Widocznosc)
                                {
                                    nRow[i + ile_kolumn] = slDane[klucz][2];
                                    ile_kolumn++;
                                }

                                // Marża % is derived, not stored: netto 200 and marża 50 give 25.
                                // A netto of 0 gives 0 instead of a division by zero.
                                if (fKonfigKolumn.KolumnyObroty[2].Widocznosc)
                                {
                                    decimal proc = 0;
                                    if (slDane[klucz][0] != 0)
                                        proc = slDane[klucz][2] / slDane[klucz][0] * 100;
                                    nRow[i + ile_kolumn] = proc;
                                    ile_kolumn++;
                                }
                                
                            }
                            else
                            {
                                // A prefix with no data in a period still gets a zero in each
                                // visible column, so its values stay under the right headers.
                                if (fKonfigKolumn.KolumnyObroty[0].Widocznosc)
                                {
                                    nRow[i + ile_kolumn] = 0;
                                    ile_kolumn++;
                                }
                                if (fKonfigKolumn.KolumnyObroty[1].Widocznosc)
                                {
                                    nRow[i + ile_kolumn] = 0;
                                    ile_kolumn++;
                                }
                                if (fKonfigKolumn.KolumnyObroty[2].Widocznosc)
                                {
                                    nRow[i + ile_kolumn] = 0;
                                    ile_kolumn++;
                                }
                            }
                        }

                        // Each export period can own up to three columns (netto, marża PLN, marża
                        // %), so the index moves on by the number written beyond the first (the
                        // loop adds the first); the table has no Suma column.
                        i += (ile_kolumn - 2);
                    }

                    dtExportPrefiks.Rows.Add(nRow);
                }
            }
        }

        #endregion

        /// <summary>
        /// Form-wide shortcuts. Escape moves focus to the calendar and closes the form. Ctrl+M
        /// toggles the margin columns. Ctrl+B flips the net/gross switch. Ctrl+Shift+P shows or
        /// hides the turnover-kind choice. The Ctrl+M and Ctrl+B checks compare Modifiers exactly,
        /// so pressing Shift with them does nothing.
        /// </summary>
        private void FmAnalizy_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                ActiveControl = cLVKalendarz;
                e.Handled = true;
                Close();
            }
            if ((e.KeyCode == Keys.M) && (e.Modifiers == Keys.Control))
            {
                PokazUkryjMarze();
            }
            if ((e.KeyCode == Keys.B) && (e.Modifiers == Keys.Control))
            {
                // CLOgolne.NettoBrutto is also read by WyswietlZamowienia and
                // btPrzeliczZakresDat_Click, so it is flipped before ZmienNetttoBrutto redraws.
                CLOgolne.NettoBrutto = !CLOgolne.NettoBrutto;
                ZmienNetttoBrutto();
            }
            if (e.KeyCode == Keys.P && e.Control && e.Shift)
            {
                // The combo is set to index 1 (Faktura) before it is hidden, so a hidden combo
                // leaves invoice turnover in force. If the index actually changes,
                // cbRodzajObrotu_SelectedIndexChanged runs and reloads the data.
                if (cbRodzajObrotu.Visible == true)
                {
                    cbRodzajObrotu.SelectedIndex = 1;
                }

                cbRodzajObrotu.Visible = !cbRodzajObrotu.Visible;
                lbRodzajObrotu.Visible = !lbRodzajObrotu.Visible;
                e.Handled = true;
            }
        }

        /// <summary>
        /// Does nothing unless anMarza is enabled. The turnover option is checked first, so a
        /// margin option is never left selected while hidden. Calendar columns 3 and 4 are the ones
        /// WypelnijExportSuma reads as marża and marża %. Every state is flipped, so two calls
        /// restore the view.
        /// </summary>
        private void PokazUkryjMarze()
        {
            if (!anMarza.Enabled)
                return;
            rBPrefiksObrot.Checked = true;
            cLVKalendarz.Columns[3].Visible = !cLVKalendarz.Columns[3].Visible;
            cLVKalendarz.Columns[4].Visible = !cLVKalendarz.Columns[4].Visible;
            rBPrefiksMarza.Visible = !rBPrefiksMarza.Visible;
            rBPrefiksMarzaP.Visible = !rBPrefiksMarzaP.Visible;
            cmiMarza.Visible = !cmiMarza.Visible;
            cmiMarzaP.Visible = !cmiMarzaP.Visible;
        }

        /// <summary>
        /// Unchecking replaces the graph with an empty pane of the same rectangle, which clears the
        /// chart. Checking draws nothing here.
        /// </summary>
        private void chbWykres_CheckedChanged(object sender, EventArgs e)
        {
            if (chbWykres.Checked == false)
            {
                var gp = new GraphPane();
                gp.Rect = zGrObroty.GraphPane.Rect;
                zGrObroty.GraphPane = gp;
                zGrObroty.Refresh();
            }
        }

        /// <summary>
        /// Opens article details of the selected prefix for a date range. On the periods tab the
        /// range comes from the date pickers. On the calendar tab WybranaDataPocz and
        /// WybranaDataKon keep the values already set in them.
        /// </summary>
        private void cLVPrefiksy_DoubleClick(object sender, EventArgs e)
        {
            if (cLVPrefiksy.SelectedItems.Count != 0)
            {
                FmProgressMaly fp = new FmProgressMaly();
                fp.Pokaz();
                if (tcData.SelectedTab == pageOkres)
                {
                    WybranaDataPocz = edDataOd.Value.Date;
                    WybranaDataKon = edDataDo.Value.Date;
                }
                // The end date is capped at yesterday: with today the 10th, an end of the 10th or
                // the 15th becomes the 9th.
                if (WybranaDataKon >= DateTime.Now.Date)
                    WybranaDataKon = DateTime.Now.AddDays(-1).Date;
                FmAnalizySzczegoly fas = new FmAnalizySzczegoly(analizaKontrahentaRepository.ZwrocObrotyArtykulPrefiks(WybranaDataPocz, WybranaDataKon, new string[] { cLVPrefiksy.SelectedItems[0].Text }, (param.ListaKontrahentow.ToArray())), Kontrahent, ZwrocOpisKontrahenta());
                // The progress window is closed before the modal details dialog opens, so it is
                // not left showing while the dialog waits.
                fp.Zamknij();
                fas.ShowDialog();
            }
        }

        private void cmiObrot_Click(object sender, EventArgs e)
        {
            rBPrefiksObrot.Checked = true;
        }

        private void cmiIlosc_Click(object sender, EventArgs e)
        {
            rBPrefiksIlosc.Checked = true;
        }

        private void cmiMarza_Click(object sender, EventArgs e)
        {
            rBPrefiksMarza.Checked = true;
        }

        private void cmiMarzaP_Click(object sender, EventArgs e)
        {
            rBPrefiksMarzaP.Checked = true;
        }

        /// <summary>
        /// Copies the menu item's state to the checkbox, so the menu and the checkbox set the same
        /// option.
        /// </summary>
        private void cmiUkryjZerowe_Click(object sender, EventArgs e)
        {
            chbUkryjZerowe.Checked = cmiUkryjZerowe.Checked;
        }

        /// <summary>
        /// Maps the combo index to a turnover source: 1 is invoices, 2 is receipts, and any other
        /// index, -1 included, is the total. Then it recomputes the active tab and returns focus to
        /// that tab's main list.
        /// </summary>
        private void cbRodzajObrotu_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cbRodzajObrotu.SelectedIndex == 1)
            {
                param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Faktura;
            }
            else if (cbRodzajObrotu.SelectedIndex == 2)
            {
                param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Paragon;
            }
            else
            {
                param.RodzajObrotu = AnalizaObrotowKontrahentaZrodlo.Ogolem;
            }

            if (tcData.SelectedTab == pageKalendarz)
            {
                WypelnijTabeleDat();
                WyswietlWierzytelnosci();
                WyswietlZamowienia();

                ActiveControl = cLVKalendarz;
            }
            else
            {
                btPrzeliczZakresDat_Click(null, null);
                ActiveControl = clvOkresy;
            }     
        }

        /// <summary>
        /// Splits the date range into numbered periods and fills the periods grid with totals for
        /// each one. It then rebuilds the prefix grid with one column per period plus Suma, reloads
        /// slDane and writes the values the checked option asks for.
        /// </summary>
        private void btPrzeliczZakresDat_Click(object sender, EventArgs e)
        {
            var okresy = new List<Okres>();
            FmProgressMaly fp = new FmProgressMaly();
            fp.Pokaz();

            DateTime dataPocz = edDataOd.Value.Date;
            DateTime dataKon = edDataDo.Value.Date;

            var liczbaOkresow = 1;
            // The do-while always creates at least one period. Each period starts at dataPocz and
            // ends the day before the next start, clipped to dataKon. Example: 1 Jan to 15 Mar
            // with a step of 1 month gives 1–31 Jan, 1 Feb to the end of Feb, and 1–15 Mar.
            do
            {
                DateTime nextBeginDate = dataPocz;
                DateTime nextEndDate = dataPocz;
                // The combo's index is cast to TimePeriodType, so the order of the list items must
                // follow the enum.
                switch ((TimePeriodType)cbOkresTyp.SelectedIndex)
                {
                    case TimePeriodType.Days:
                        nextBeginDate = dataPocz.AddDays((int)edOkres.Value);
                        nextEndDate = nextBeginDate.AddDays(-1);
                        break;
                    case TimePeriodType.Months:
                        nextBeginDate = dataPocz.AddMonths((int)edOkres.Value);
                        nextEndDate = nextBeginDate.AddDays(-1);
                        break;
                    default:
                        break;
                }

                if (nextEndDate > dataKon)
                    nextEndDate = dataKon;
                okresy.Add(new Okres(liczbaOkresow, dataPocz, nextEndDate));
                dataPocz = nextBeginDate;
                liczbaOkresow++;
            } while (dataPocz <= dataKon);

            clvOkresy.BeginUpdate();
            clvOkresy.Items.Clear();
            foreach (var okres in okresy)
            {
                ContainerListViewItem clvi = clvOkresy.Items.Add(okres.Numer.ToString());
                clvi.Tag = okres;
                clvi.SubItems[1].Text = okres.DataOd.ToShortDateString();
                clvi.SubItems[2].Text = okres.DataDo.ToShortDateString();
                // One repository query per period; UzupelnijObrotyItemOkres writes the returned
                // totals into that row.
                var wynikiZapytaniaSumaOkres = analizaKontrahentaRepository.ZwrocObrotySumaKontrahent(param, okres.DataOd, okres.DataDo);
                UzupelnijObrotyItemOkres(clvi, wynikiZapytaniaSumaOkres);
            }

            clvOkresy.EndUpdate();

            StworzTabeleExportowe();

            cLVPrefiksy.BeginUpdate();
            cLVPrefiksy.Columns.Clear();

            ContainerListViewColumnHeader cv = new ContainerListViewColumnHeader("Prefiks");
            cv.Width = 70;
            cv.SortDataType = SortDataType.String;
            cLVPrefiksy.Columns.Add(cv);

            // Period columns are titled with the period number, the text that the slDane keys and
            // the export code rely on. A column added when the grid already has more than six
            // columns starts hidden. With "Prefiks" first, the first six periods are visible and
            // the rest are reached through the scrollbar.
            foreach (ContainerListViewItem net in clvOkresy.Items)
            {
                cv = new ContainerListViewColumnHeader(net.Text);
                cv.ContentAlign = ContentAlignment.MiddleRight;
                cv.SortDataType = SortDataType.Int;
                if (cLVPrefiksy.Columns.Count > 6) cv.Visible = false;
                cLVPrefiksy.Columns.Add(cv);
            }

            cv = new ContainerListViewColumnHeader("Suma");
            cv.ContentAlign = ContentAlignment.MiddleRight;
            cv.SortDataType = SortDataType.Int;
            cLVPrefiksy.Columns.Add(cv);

            hScrollPrefiksy.Minimum = 0;
            // The scrollbar range is the period count plus 3. The bar is hidden when that range is
            // below LargeChange, and its value restarts at 0.
            hScrollPrefiksy.Maximum = clvOkresy.Items.Count + 3;
            if (hScrollPrefiksy.Maximum < hScrollPrefiksy.LargeChange)
                hScrollPrefiksy.Visible = false;
            else
                hScrollPrefiksy.Visible = true;
            hScrollPrefiksy.Value = 0;

            // The two lines mark the left edge of the first period column and the right edge of
            // the sixth, assuming every period column is as wide as the first.
            kLinia5.Left = cLVPrefiksy.Left + cLVPrefiksy.Columns[0].Width + 1;
            kLinia6.Left = cLVPrefiksy.Left + cLVPrefiksy.Columns[0].Width + cLVPrefiksy.Columns[1].Width * 6 + 1;
            cLVPrefiksy.EndUpdate();

            WypelnijPrefiksy();
            cLVPrefiksy.MoveSelectionTop();

            WypelnijTabeleExportowe();

            // slDane is rebuilt from scratch. Each repository string splits on '|' into a prefix
            // and four values: [0] netto, [1] the value shown in gross mode, [2] marża and [3]
            // quantity. Dictionary.Add throws if a prefix appears twice in the same period.
            slDane = new Dictionary<string, decimal[]>();
            cLVPrefiksy.BeginUpdate();

            foreach (ContainerListViewItem net in clvOkresy.Items)
            {
                Okres okres = net.Tag as Okres;

                var obroty = analizaKontrahentaRepository.ZwrocObrotyKontrahentaPrefiksOkres(param, okres.DataOd, okres.DataDo);

                foreach (var ob in obroty)
                {
                    String[] ob1 = ob.Split('|');
                    slDane.Add(ob1[0] + "_" + okres.Numer, new decimal[] { ob1[1].ToDecimal(), ob1[2].ToDecimal(), ob1[3].ToDecimal(), ob1[4].ToDecimal() });
                }
            }

            foreach (ContainerListViewItem net in cLVPrefiksy.Items)
            {
                decimal sum = 0;
                decimal sumNetto = 0;
                decimal sumMarza = 0;
                string format = "### ### ##0.00";
                // Runs only over the period columns, from 1 to Count - 2, skipping Prefiks and
                // Suma. A prefix with no entry for a period uses a zeroed array.
                for (int i = 1; i <= cLVPrefiksy.Columns.Count - 2; i++)
                {
                    decimal[] dane;
                    if (!slDane.TryGetValue(net.Text + "_" + cLVPrefiksy.Columns[i].Text, out dane))
                    {
                        dane = new decimal[4];
                    }

                    // The checked option picks the value. Quantity also switches the format to
                    // whole numbers for the rest of this row.
                    decimal val = 0;
                    if (rBPrefiksObrot.Checked)
                    {
                        if (CLOgolne.NettoBrutto)
                        {
                            val = dane[0];
                        }
                        else
                        {
                            val = dane[1];
                        }
                    }
                    if (rBPrefiksMarza.Checked) val = dane[2];
                    if (rBPrefiksMarzaP.Checked)
                    {
                        decimal proc = 0;
                        if (dane[0] != 0)
                            proc = dane[2] / dane[0] * 100;
                        val = proc;
                    }
                    if (rBPrefiksIlosc.Checked)
                    {
                        val = dane[3];
                        format = "### ### ##0";
                    }
                    net.SubItems[i].Text = val.ToString(format);
                    sum += val;
                    sumNetto += dane[0];
                    sumMarza += dane[2];
                }

                // For marża %, the Suma cell is recomputed from the summed marża and netto, not
                // from the summed percentages. Example: 10 of 100 and 90 of 300 give 100/400 = 25,
                // not 40.
                if (rBPrefiksMarzaP.Checked)
                {
                    decimal procSum = 0;
                    if (sumNetto != 0)
                        procSum = sumMarza / sumNetto * 100;
                    net.SubItems[cLVPrefiksy.Columns.Count - 1].Text = procSum.ToString(format);
                }
                else
                {
                    net.SubItems[cLVPrefiksy.Columns.Count - 1].Text = sum.ToString(format);
                }

            }
            PokazUkryjZerowe(chbUkryjZerowe.Checked);
            cLVPrefiksy.Refresh();
            fp.Zamknij();
            // After zero rows are hidden, the first visible row is selected, then the chart for
            // the current chart option is redrawn.
            if (cLVPrefiksy.FirstVisibleItem != null) { cLVPrefiksy.FirstVisibleItem.Selected = true; }
            cLVPrefiksy.EndUpdate();
            if (rBWykresPrefKon.Checked == true && cLVPrefiksy.SelectedItems[0] != null)
            { zedGr(cLVPrefiksy.SelectedItems[0]); }
            if (rBWykresKalendarz.Checked == true)
            { zedGrOkres(clvOkresy.Items); }
        }

        /// <summary>
        /// Brings this partner's documents window forward, or opens a new one. The form must be an
        /// MDI child, since the loop walks MdiParent.MdiChildren. A match is a window named
        /// FmDokumenty whose KontrId equals this partner's id. Either way, the chosen date range is
        /// passed as a '|'-separated ParametrModulu string.
        /// </summary>
        private void PokazDokumenty()
        {
            foreach (Form f in this.MdiParent.MdiChildren)
            {
                if (f.Name == "FmDokumenty")
                {
                    var dokumenty = (FmModulBazowy)f;
                    if (dokumenty.KontrId == Kontrahent.Kontr_id)
                    {
                        dokumenty.ParametrModulu = ("d|f|" + WybranaDataPocz.ToString() + "|" + WybranaDataKon.ToString());
                        f.BringToFront();
                        Cursor = Cursors.Default;
                        return;
                    }
                }
            }

            // A new documents window is opened only when the loop above found none for this
            // partner and the module is registered.
            if (CLModuly.ListaModulow.ContainsKey("Dokumenty"))
            {
                FmModulBazowy fNowe = CLModuly.ListaModulow["Dokumenty"].CreateInstance(new object());
                fNowe.MdiParent = ParentForm;
                fNowe.UstawKontekstKontrahenta(Kontrahent.Kontr_id, Kontrahent.Skrot);
                fNowe.ParametrModulu = ("d|f|" + WybranaDataPocz.ToString() + "|" + WybranaDataKon.ToString());
                fNowe.Show();
            }
        }

        private void cmiDokumenty_Click(object sender, EventArgs e)
        {
            PokazDokumenty();
        }

        /// <summary>
        /// WypelnijExportSuma and WypelnijExportPrefiks read column visibility through new
        /// FmKonfigKolumnAnalizy instances. After this dialog closes, the export tables are rebuilt
        /// and refilled to match the new choice.
        /// </summary>
        private void cmiKonfKolumn_Click(object sender, EventArgs e)
        {
            FmKonfigKolumnAnalizy fCzesci = new FmKonfigKolumnAnalizy();
            fCzesci.ShowDialog();
            StworzTabeleExportowe();
            WypelnijTabeleExportowe();
        }

        #region "Ustawianie dat tabili preefiksów"
        /// <summary>
        /// Returns the month-level node (level 3) of the calendar selection, or its parent month
        /// when a day is selected. It returns null when nothing is selected or the node sits above
        /// month level.
        /// </summary>
        private ContainerListViewItem ZwrocAktualnieWybranyMiesiac()
        {
            if (cLVKalendarz.SelectedItems.Count == 0)
                return null;

            ContainerListViewItem item = cLVKalendarz.SelectedItems[0];
            
            if (item.Level < 3)
                return null;

            if (item.Level == 4)   // jesli zaznacz dzientym to pobierz wiersz miesiccem
                item = item.ParentItem;

            return item;
        }

        /// <summary>
        /// Looks for today under the calendar's first root and returns the deepest node it matches:
        /// today's day, else its month, else its year, else null. Months are matched by the Month
        /// enum name of the current month number.
        /// </summary>
        private ContainerListViewItem ZwrocBiezacyMiesiac()
        {
            DateTime dzis = System.DateTime.Now.Date;
            string rok = dzis.Year.ToString();
            string miesiac = ((Month)dzis.Month).ToString();
            string dzien = dzis.Day.ToString();

            ContainerListViewItem item = null;

            foreach (ContainerListViewItem clvi in cLVKalendarz.Items[0].Items)
            {
                if (clvi.Level == 2 && clvi.Text == rok)
                {
                    item = clvi;

                    foreach (ContainerListViewItem clvim in clvi.Items)
                    {
                        if (clvim.Level == 3 && clvim.Text == miesiac)
                        {
                            item = clvim;

                            foreach (ContainerListViewItem clvid in clvim.Items)
                            {
                                if (clvid.Level == 4 && clvid.Text == dzien)
                                {
                                    item = clvid;
                                }
                            }
                        }
                    }
                }
            }

            return item;
        }
        #endregion

        #region Związane z zakładkami

        /// <summary>
        /// Switching tabs refreshes the prefix grid for the tab just chosen.
        /// </summary>
        private void tcData_SelectedIndexChanged(object sender, EventArgs e)
        {
            TabControl tControl = sender as TabControl;
            if (tControl != null)
            {
                RefreshPrefixesTable(tControl.SelectedTab);
            }
        }

        private void RefreshPrefixesTable(TabPage tcSelectedTab)
        {
            if(tcSelectedTab == pageKalendarz)
            {
                WypelnijTabeleDat();
            }
            else
            {
                RefreshPrefixesTableByTimePeriods();
            }
        }

        /// <summary>
        /// On the periods tab the grid is recalculated only when periods already exist. Otherwise
        /// its columns and rows are cleared, and it stays empty until the period calculation runs.
        /// </summary>
        private void RefreshPrefixesTableByTimePeriods()
        {
            if (clvOkresy.Items.Count > 0)
            {
                btPrzeliczZakresDat_Click(null, null);
            }
            else
            {
                ClearPrefixesTable();
            }
        }

        private void ClearPrefixesTable()
        {
            cLVPrefiksy.BeginUpdate();
            cLVPrefiksy.Columns.Clear();
            cLVPrefiksy.Items.Clear();
            cLVPrefiksy.EndUpdate();
        }
        #endregion

        /// <summary>
        /// Stores the services-margin flag in param, or false if the checkbox is null. It then
        /// recomputes the active tab, as a change of turnover kind does.
        /// </summary>
        private void chbUwzglednijMarzeZaUslugi_CheckedChanged(object sender, EventArgs e)
        {
            param.UwzglednijMarzeZaUslugi = chbUwzglednijMarzeZaUslugi?.Checked ?? false;

            if (tcData.SelectedTab == pageKalendarz)
            {
                WypelnijTabeleDat();
                WyswietlWierzytelnosci();
                WyswietlZamowienia();
                ActiveControl = cLVKalendarz;
            }
            else
            {
                btPrzeliczZakresDat_Click(null, null);
                ActiveControl = clvOkresy;
            }
        }

        /// <summary>
        /// Releases the designer components only when disposing is true, then lets the base form
        /// dispose.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
