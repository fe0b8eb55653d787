/*
 * Fills a customer-analysis form with turnover figures, bar charts and receivables totals.
 * Turnover comes from analizaKontrahentaRepository as pipe-separated strings, and the code sums or
 * indexes them before formatting them into list cells with space-grouped number formats. The
 * prefix table has one column for each child of the selected calendar row, and its cells are
 * looked up in a dictionary keyed by prefix and period label. StworzTabelePrefiks builds the
 * columns and then calls WypelnijPrefiksy to add empty rows, and WypelnijObrotyPrefiksy must run
 * after both to fill the cells. The selected calendar item, the radio buttons,
 * CLOgolne.NettoBrutto and the param filter carry state between these methods, and the branch menu
 * changes param before reloading the views.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using System.Runtime.InteropServices;
using SelroTro.Ogolne;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using SelroTro.Zwrotnica;
using SelroTro.ObiektyDanych;
using static SelroTro.ObiektyDanych.CLUzytkownik;
using System.Linq;
using SelroTro.ModulBazowy;
using SelroTro.Kontrahenci;
using SelroTro.Kontrahenci.AnalizaObrotow;
using SelroTro.Kontrahenci.Extensions;

namespace SelroTro.Kontrahenci
{
    public partial class FmAnalizy : Form
    {

        /// <summary>
        /// Fills the children of an expanded calendar row with turnover sums, issuing one
        /// repository query per child over that child's date span. The item's Level decides what
        /// the children are: under level 1 they are years, under level 2 they are months, and under
        /// level 3 they are days.
        /// </summary>
        private void WypelnijObrotyKalendarz(ContainerListViewItem item)
        {
            cLVKalendarz.BeginUpdate();

            // Any other level leaves the children untouched, but BeginUpdate is still paired with
            // the EndUpdate below.
            switch (item.Level)
            {
                case 1: //Lata                    
                    foreach (ContainerListViewItem lviRok in item.Items)
                    {
                        // Year children must have purely numeric text, or int.Parse throws.
                        int rok = int.Parse(lviRok.Text);
                        DateTime data = new DateTime(rok, 1, 1);
                        var obroty = analizaKontrahentaRepository.ZwrocObrotySumaKontrahent(param, data, data.GetLastDayOfYear());
                        UzupelnijObrotyItemKalendarz(lviRok, obroty);
                    }
                    break;
                case 2: //Miesiące
                    foreach (ContainerListViewItem lviMie in item.Items)
                    {
                        int rok = int.Parse(item.Text);
                        // Month rows carry no number of their own, so the month comes from the
                        // row's position. The first child is month 1, which means the children
                        // must be stored in calendar order.
                        int mie = item.Items.IndexOf(lviMie) + 1;
                        DateTime data = new DateTime(rok, mie, 1);
                        var obroty = analizaKontrahentaRepository.ZwrocObrotySumaKontrahent(param, data, data.GetLastDayOfMonth());
                        UzupelnijObrotyItemKalendarz(lviMie, obroty);
                    }
                    break;
                case 3: //Tygodnie (odpowiednie dni)
                    foreach (ContainerListViewItem lviTydz in item.Items)
                    {
                        // The day's month is the position of this item inside its parent year. For
                        // example, the third month row of a year gives mie = 3, and a child whose
                        // text is "14" then queries the range from that 14th day to the same 14th
                        // day.
                        int rok = int.Parse(item.ParentItem.Text);
                        int mie = item.ParentItem.Items.IndexOf(lviTydz.ParentItem) + 1;
                        int dzie = int.Parse(lviTydz.Text);
                        DateTime data = new DateTime(rok, mie, dzie);
                        var obroty = analizaKontrahentaRepository.ZwrocObrotySumaKontrahent(param, data, data);
                        UzupelnijObrotyItemKalendarz(lviTydz, obroty);
                    }
                    break;
            }
            cLVKalendarz.EndUpdate();
        }

        /// <summary>
        /// Sums fields 1 to 4 of every "|"-separated record. Field 0 is ignored and each record
        /// needs at least five fields. The four totals are written to calendar columns 1 to 5.
        /// </summary>
        private void UzupelnijObrotyItemKalendarz(ContainerListViewItem item, string[] obroty)
        {
            decimal wartBrutto = 0; decimal wartNetto = 0; decimal narz = 0; decimal iloscPoz = 0;

            for (int i = 0; i <= obroty.Length - 1; i++)
            {
                var k = obroty[i].Split('|');
                wartBrutto += k[1].ToDecimal();
                wartNetto += k[2].ToDecimal();
                narz += k[3].ToDecimal();
                iloscPoz += k[4].ToDecimal();
            }

            // The spaces in the format are literal group separators, so 1234567.5 becomes "1 234
            // 567.50". Code that parses these cells strips the spaces first.
            item.SubItems[1].Text = wartBrutto.ToString("### ### ##0.00");
            item.SubItems[2].Text = wartNetto.ToString("### ### ##0.00");
            item.SubItems[3].Text = narz.ToString("### ### ##0.00");
            decimal wynik = 0;

            // The margin percentage is left at 0 when the gross total is zero, which avoids a
            // division by zero. For example, narz 25 and wartBrutto 200 give 12.50.
            if (wartBrutto != 0)
            {
                wynik = Math.Round((narz / wartBrutto) * 100, 2, MidpointRounding.AwayFromZero);
            }
            item.SubItems[4].Text = wynik.ToString("##0.00");
            item.SubItems[5].Text = iloscPoz.ToString("### ### ##0");
        }

        /// <summary>
        /// Does the same summing as UzupelnijObrotyItemKalendarz, but for rows of the date-range
        /// list, where the values start at column 3. Here the percentage uses the grouped format
        /// instead of "##0.00".
        /// </summary>
        private void UzupelnijObrotyItemOkres(ContainerListViewItem item, string[] obroty)
        {
            decimal wartBrutto = 0; decimal wartNetto = 0; decimal narz = 0; decimal iloscPoz = 0;

            foreach (string z in obroty)
            {
                var k = z.Split('|');
                wartBrutto += k[1].ToDecimal();
                wartNetto += k[2].ToDecimal();
                narz += k[3].ToDecimal();
                // Unlike the three fields above it, the count field goes through decimal.Parse. A
                // non-numeric value here throws instead of being converted by ToDecimal.
                iloscPoz += decimal.Parse(z.Split('|')[4].ToString());
            }

            decimal wynik = 0;

            if (wartBrutto != 0)
            {
                wynik = Math.Round((narz / wartBrutto) * 100, 2, MidpointRounding.AwayFromZero);
            }

            item.SubItems[3].Text = wartBrutto.ToString("### ### ##0.00");
            item.SubItems[4].Text = wartNetto.ToString("### ### ##0.00");
            item.SubItems[5].Text = narz.ToString("### ### ##0.00");
            item.SubItems[6].Text = wynik.ToString("### ### ##0.00");
            item.SubItems[7].Text = iloscPoz.ToString("### ### ##0");
        }

        /// <summary>
        /// Rebuilds the prefix table's columns from the selected calendar row. The table gets a
        /// "Prefiks" column, one column per child period and a final "Suma" column, and it then
        /// gets its rows and a reset scroll window. It needs a selected calendar item and throws if
        /// none is selected.
        /// </summary>
        private void StworzTabelePrefiks()
        {
            cLVPrefiksy.BeginUpdate();
            cLVPrefiksy.Columns.Clear();
            // The Tag keeps the calendar row that the columns were built from.
            cLVPrefiksy.Tag = cLVKalendarz.SelectedItems[0];
            ContainerListViewColumnHeader clvh = new ContainerListViewColumnHeader("Prefiks");
            clvh.Width = 70;
            clvh.SortDataType = SortDataType.String;
            cLVPrefiksy.Columns.Add(clvh);
            foreach (ContainerListViewItem cLvi in cLVKalendarz.SelectedItems[0].Items)
            {
                clvh = new ContainerListViewColumnHeader(cLvi.Text);
                clvh.ContentAlign = ContentAlignment.MiddleRight;
                clvh.SortDataType = SortDataType.Int;
                // The check runs before Add, so the first six period columns stay visible and
                // later ones start hidden. This matches the six-column window that
                // hScrollPrefiksy_ValueChanged shows at Value 0.
                if (cLVPrefiksy.Columns.Count > 6)
                {
                    clvh.Visible = false;
                }

                cLVPrefiksy.Columns.Add(clvh);
            }

            clvh = new ContainerListViewColumnHeader("Suma");
            clvh.ContentAlign = ContentAlignment.MiddleRight;
            clvh.SortDataType = SortDataType.Int;
            cLVPrefiksy.Columns.Add(clvh);
            hScrollPrefiksy.Minimum = 0;
            // The maximum is the number of periods plus 3. When it is below LargeChange, the
            // scroll bar is hidden because every period fits at once.
            hScrollPrefiksy.Maximum = cLVKalendarz.SelectedItems[0].Items.Count + 3;
            if (hScrollPrefiksy.Maximum < hScrollPrefiksy.LargeChange)
            {
                hScrollPrefiksy.Visible = false;
            }
            else
            {
                hScrollPrefiksy.Visible = true;
            }
            hScrollPrefiksy.Value = 0;
            // The two lines mark the start and end of the six-column period window. The end is
            // computed as six times the width of column 1, which assumes all period columns share
            // that width.
            kLinia5.Left = cLVPrefiksy.Left + cLVPrefiksy.Columns[0].Width + 1;
            kLinia6.Left = cLVPrefiksy.Left + cLVPrefiksy.Columns[0].Width + (cLVPrefiksy.Columns[1].Width * 6) + 1;
            hScrollPrefiksy.Left = kLinia5.Left;
            hScrollPrefiksy.Width = kLinia6.Left - kLinia5.Left;
            cLVPrefiksy.EndUpdate();
            // Rows are added only after the columns exist, because each row gets one empty
            // sub-item per period column.
            WypelnijPrefiksy();
            cLVPrefiksy.MoveSelectionTop();
        }

        /// <summary>
        /// Adds one row per prefix that the user may see. Each row starts with blank period cells
        /// numbered 1 to n, matching the columns made by StworzTabelePrefiks. The values are filled
        /// later by WypelnijObrotyPrefiksy.
        /// </summary>
        private void WypelnijPrefiksy()
        {
            //zmiana żeby tylko moje prefiksy
            ZWArtykul zWArtykul = new ZWArtykul();
            // The value passed to ZwrocPrefiksy is 0, except for profile number 284, where it is
            // the user's id.
            int usun = 0;
            if (Uzytkownik.NrProfilu == 284)
            {
                usun = Uzytkownik.Uzyt_id;
            }

            // Items are cleared before BeginUpdate, so the clear happens outside the update batch.
            cLVPrefiksy.Items.Clear();
            cLVPrefiksy.BeginUpdate();
            foreach (string prefiks in zWArtykul.ZwrocPrefiksy(usun))
            {

                //jeżeli ma jakiekolwiek uprawnienia do prefiksów i nie ma go w liście prefiksów wychodze
                if (Uzytkownik.Prefiksy.Count > 0 && !Uzytkownik.Prefiksy.Contains(prefiks)) { continue; }

                // No "Suma" sub-item is added here. Code that later writes the last column relies
                // on the list supplying that sub-item.
                ContainerListViewItem clvi = new ContainerListViewItem(prefiks);
                int i = 1;
                foreach (ContainerListViewItem l in cLVKalendarz.SelectedItems[0].Items)
                {
                    ContainerListViewSubItem subItem = new ContainerListViewSubItem(i);
                    subItem.Text = "";
                    clvi.SubItems.Add(subItem);
                    i++;
                }
                cLVPrefiksy.Items.Add(clvi);
            }
            cLVPrefiksy.EndUpdate();
        }

        /// <summary>
        /// Loads prefix turnover for the selected dates and calendar level, then fills every period
        /// cell and the "Suma" cell of each prefix row. Which figure goes in the cells depends on
        /// the checked radio button: turnover, margin, margin percent or quantity. Afterwards it
        /// applies the zero-row filter, selects the first visible row and may redraw the prefix
        /// chart.
        /// </summary>
        private void WypelnijObrotyPrefiksy()
        {
            // The selected calendar item's Level is cast to ZakresObrotuKalendarz, so the two
            // numberings must match.
            string[] obroty = analizaKontrahentaRepository.ZwrocObrotyKontrahentaPrefiks(param, WybranaDataPocz, WybranaDataKon, (ZakresObrotuKalendarz)cLVKalendarz.SelectedItems[0].Level);

            cLVPrefiksy.BeginUpdate();
            // slDane is replaced on every refresh. Its keys are built from the same period labels
            // that the column headers show.
            slDane = StworzSlownikString(obroty);
            foreach (ContainerListViewItem lviPref in cLVPrefiksy.Items)
            {
                decimal sumaD = 0;
                decimal sumaNetto = 0;
                decimal sumaMarza = 0;
                string wzorzecOkres = "### ### ##0.00";
                bool czyKolorowac = false;

                // The loop covers only the period columns and skips column 0 (the prefix) and the
                // last column (the sum).
                for (int i = 1; i <= cLVPrefiksy.Columns.Count - 2; i++)
                {
                    // A prefix with no data for a period gets four zeros, so it shows 0 instead of
                    // failing. Such an array has no fifth element and never triggers highlighting.
                    if (!slDane.TryGetValue(lviPref.Text + "_" + cLVPrefiksy.Columns[i].Text, out decimal[] tablica))
                    {
                        tablica = new decimal[4];
                    }

                    decimal nPom = 0;


                    // Only a fifth element equal to 1 marks the row; one marked period column is
                    // enough.
                    czyKolorowac |= tablica.Length > 4 && tablica[4] == 1; //czy podświetlić agenta

                    if (rBPrefiksObrot.Checked)
                    {
                        if (CLOgolne.NettoBrutto == true) //Netto
                        {
                            // The array order is [0] gross value, [1] net value, [2] margin, [3]
                            // quantity, taken from fields 1 to 4 of the source record.
                            nPom = tablica[0]; // wartBrutto
                        }
                        else
                        {
                            nPom = tablica[1]; // warNetto
                        }
                    }

                    if (rBPrefiksMarza.Checked)
                        nPom = tablica[2];
                    if (rBPrefiksMarzaP.Checked)
                    {
                        // The percentage is computed from element 0 and is 0 when that is zero.
                        // For example, margin 30 on 120 gives 25.00.
                        decimal nP = 0;
                        if (tablica[0] != 0)
                        {
                            nP = tablica[2] / tablica[0] * 100;
                        }
                        nPom = nP;
                    }
                    if (rBPrefiksIlosc.Checked)
                    {
                        nPom = tablica[3];
                        // The quantity format keeps no decimals. Because it is set inside the
                        // loop, every later cell and the sum of the row use it.
                        wzorzecOkres = "### ### ##0";
                    }
                    lviPref.SubItems[i].Text = nPom.ToString(wzorzecOkres);
                    
                    // sumaD totals the figure shown in the cells. The other two sums feed the
                    // margin-percent total, which cannot be a sum of per-period percentages.
                    sumaD += nPom;
                    sumaNetto += tablica[0];
                    sumaMarza += tablica[2];                    
                }

                //kolorowanie pozycji agenta
                if (czyKolorowac)
                {
                    // When any period marks the row, every cell, including the prefix and the sum,
                    // is colored red.
                    for (int i = 0; i < lviPref.SubItems.Count; i++)
                    {
                        lviPref.SubItems[i].ForeColor = Color.Red;
                    }                    
                }                 

                if (rBPrefiksMarzaP.Checked)
                {
                    decimal suma = 0;
                    if (sumaNetto != 0)
                    {
                        // The total percentage is total margin over total value. For example,
                        // periods (10 on 100) and (30 on 50) give 40/150*100 = 26.67, not the
                        // average of 10 and 60.
                        suma = sumaMarza / sumaNetto * 100;
                    }
                    lviPref.SubItems[cLVPrefiksy.Columns.Count - 1].Text = suma.ToString(wzorzecOkres);
                }
                else
                {
                    lviPref.SubItems[cLVPrefiksy.Columns.Count - 1].Text = sumaD.ToString(wzorzecOkres);
                }


            }
            // Hiding runs after the sums exist, because PokazUkryjZerowe reads the "Suma" column.
            PokazUkryjZerowe(chbUkryjZerowe.Checked);
            cLVPrefiksy.EndUpdate();
            cLVPrefiksy.Refresh();
            if (cLVPrefiksy.FirstVisibleItem != null)
            {
                // Selecting the first visible row makes sure hidden zero rows are not the ones
                // selected.
                cLVPrefiksy.FirstVisibleItem.Selected = true;
            }
            cLVPrefiksy.MoveSelectionTop();

            if (rBWykresPrefKon.Checked && cLVPrefiksy.SelectedItems[0] != null)
            {
                zedGr(cLVPrefiksy.SelectedItems[0]);
            }

        }

        /// <summary>
        /// Hides rows whose "Suma" cell is zero when ukryjZerowe is set, and shows every row
        /// otherwise. The spaces inserted by the number formats are removed before parsing, or
        /// decimal.Parse would fail.
        /// </summary>
        private void PokazUkryjZerowe(bool ukryjZerowe)
        {
            cLVPrefiksy.BeginUpdate();
            foreach (ContainerListViewItem item in cLVPrefiksy.Items)
            {
                decimal suma = decimal.Parse(item.SubItems[cLVPrefiksy.Columns.Count - 1].Text.Replace(" ", ""));
                item.Visible = (((suma == 0) & (ukryjZerowe)) ? false : true);
            }
            cLVPrefiksy.EndUpdate();

        }

        /// <summary>
        /// Slides a six-column window over the period columns. Column 0 and the last "Suma" column
        /// are skipped so they stay as they are. For example, Value 2 shows columns 3 to 8 and
        /// hides the rest.
        /// </summary>
        private void hScrollPrefiksy_ValueChanged(object sender, EventArgs e)
        {
            cLVPrefiksy.BeginUpdate();
            foreach (ContainerListViewColumnHeader col in cLVPrefiksy.Columns)
            {
                if (!((col.Index == 0) | (col.Index == cLVPrefiksy.Columns.Count - 1)))
                {
                    if ((col.Index - 1 >= hScrollPrefiksy.Value) && (col.Index - 1 < hScrollPrefiksy.Value + 6))
                    {
                        col.Visible = true;
                    }
                    else
                    {
                        col.Visible = false;
                    }
                }
            }
            cLVPrefiksy.EndUpdate();
        }

        private void chbUkryjZerowe_CheckedChanged(object sender, System.EventArgs e)
        {
            PokazUkryjZerowe(chbUkryjZerowe.Checked);
            cLVPrefiksy.Focus();
        }

        /// <summary>
        /// CheckedChanged also fires for the button that loses its check. Acting only on the
        /// checked sender makes the refresh run once per change of choice.
        /// </summary>
        private void rBPrefiksObrot_CheckedChanged(object sender, EventArgs e)
        {
            if ((sender as RadioButton).Checked)
            {
                // On the calendar tab, the prefix values are recomputed directly. Otherwise the
                // date-range recalculation is rerun by calling its click handler with null
                // arguments.
                if (tcData.SelectedTab == pageKalendarz)
                {
                    WypelnijObrotyPrefiksy();
                }
                else
                {
                    btPrzeliczZakresDat_Click(null, null);
                }
                cLVPrefiksy.Focus();
            }
        }

        private void cLVPrefiksy_SelectedItemsChanged(object sender, EventArgs e)
        {
            if (rBWykresPrefKon.Checked)
                zedGr(cLVPrefiksy.SelectedItems[0]);
        }

        #region wykresy
        /// <summary>
        /// Draws one bar per row of a calendar item collection, using the gross value from column
        /// 1. Rows colored brown are skipped, and the chart is drawn only when chbWykres is
        /// checked. A fresh GraphPane takes over the current pane's rectangle and then replaces it
        /// on the control.
        /// </summary>
        private void zedGr(ContainerListViewItemCollection lviColl)
        {
            if (!chbWykres.Checked) { return; }

            ZedGraph.GraphPane gPane = new ZedGraph.GraphPane();
            gPane.Rect = zGrObroty.GraphPane.Rect;
            gPane.Title.Text = "Obroty kontrahenta " + ZwrocOpisKontrahenta() + " " + cLVKalendarz.SelectedItems[0].Text;

            // Every level except 2 appends the parent row's text to the title. Level 2 appends "
            // r." instead.
            if (cLVKalendarz.SelectedItems[0].ParentItem != null && cLVKalendarz.SelectedItems[0].Level != 2)
            {
                gPane.Title.Text += " " + cLVKalendarz.SelectedItems[0].ParentItem.Text;
            }
            if (cLVKalendarz.SelectedItems[0].Level == 2)
            {
                gPane.Title.Text += " r.";
            }

            List<string> lStrOkresy = new List<string>();
            //Okres
            List<double> lDblWart = new List<double>();
            List<double> lDblNarz = new List<double>();
            List<double> iloscD = new List<double>();
            List<double> wartZ = new List<double>();
            List<double> zTimes = new List<double>();

            foreach (ContainerListViewItem h in lviColl)
            {
                if (h.ForeColor == Color.Brown) { continue; }
                // A row whose value fails to parse adds neither label nor bar, so labels and bars
                // stay in step.
                try
                {
                    zTimes.Add(0);
                    wartZ.Add(0);
                    iloscD.Add(0);
                    // The value is added before its label, and a failure at this parse adds
                    // neither. A failure in the column 3 parse below, however, comes after both
                    // are added.
                    lDblWart.Add(double.Parse(h.SubItems[1].Text.Replace(" ", "")));
                    lStrOkresy.Add(h.Text);

                    lDblNarz.Add(double.Parse(h.SubItems[3].Text.Replace(" ", "")));
                }
                catch { }
            }

            #region opis osi X
            gPane.XAxis.MajorTic.IsBetweenLabels = true;
            gPane.XAxis.MajorTic.IsOpposite = true;
            // A text axis places the labels at positions 1 to n, in step with the bars from
            // lDblWart.
            gPane.XAxis.Scale.TextLabels = lStrOkresy.ToArray();
            gPane.XAxis.Type = ZedGraph.AxisType.Text;

            #endregion


            #region wypelnienie wykresu            
            gPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
            gPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 250, 255));
            //Obrot brutto
            gPane.AddBar("", null, lDblWart.ToArray(), Color.Red).Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.LightYellow, Color.Blue);
            #endregion

            // The gradient set here replaces the plain pane fill set a few lines earlier. Only the
            // chart area keeps its own fill.
            LinearGradientBrush linGrBrush = new LinearGradientBrush(gPane.Rect, Color.White, Color.Beige, 45f);
            gPane.Fill = new ZedGraph.Fill(linGrBrush);
            linGrBrush.Dispose();

            zGrObroty.GraphPane = gPane;
            zGrObroty.AxisChange();
            zGrObroty.Refresh();

        }

        /// <summary>
        /// Charts one prefix row, with one bar per period column labeled with that column's header.
        /// Columns are taken by position, so hidden columns outside the scroll window are charted
        /// too. The method returns early when charts are off or no row is selected.
        /// </summary>
        private void zedGr(ContainerListViewItem item)
        {
            if (!chbWykres.Checked) { return; }
            if (item == null) { return; }

            ZedGraph.GraphPane gPane = new ZedGraph.GraphPane();
            gPane.Rect = zGrObroty.GraphPane.Rect;
            gPane.Title.Text = "Obroty kontrahenta " + ZwrocOpisKontrahenta() + " na prefiksie " + item.Text;

            // Outside the calendar tab, the title says the chart covers the chosen range. The
            // level-based suffixes below still read the calendar selection, so a calendar row must
            // be selected there too.
            if (tcData.SelectedTab == pageKalendarz)
            {
                gPane.Title.Text += " " + cLVKalendarz.SelectedItems[0].Text;
            }
            else
            {
                gPane.Title.Text += " za zadany okres";
            }

            if (cLVKalendarz.SelectedItems[0].ParentItem != null && cLVKalendarz.SelectedItems[0].Level != 2)
            {
                gPane.Title.Text += " " + cLVKalendarz.SelectedItems[0].ParentItem.Text;
            }
            if (cLVKalendarz.SelectedItems[0].Level == 2)
            {
                gPane.Title.Text += " r.";
            }

            List<string> lStrOkresy = new List<string>();
            //Okres
            List<double> lDblWart = new List<double>();
            List<double> lDblNarz = new List<double>();
            List<double> iloscD = new List<double>();
            List<double> wartZ = new List<double>();
            List<double> zTimes = new List<double>();

            foreach (ContainerListViewSubItem h in item.SubItems)
            {
                if (!((h.ColumnIndex == 0) || (h.ColumnIndex == cLVPrefiksy.Columns.Count - 1)))
                {
                    lStrOkresy.Add(cLVPrefiksy.Columns[h.ColumnIndex].Text);
                    // Every period cell must hold a number once the spaces are removed. A blank
                    // cell, as left by WypelnijPrefiksy before values are filled, throws here.
                    lDblWart.Add(double.Parse(h.Text.Replace(" ", "")));
                }
            }

            #region opis osi X
            gPane.XAxis.MajorTic.IsBetweenLabels = true;
            gPane.XAxis.MajorTic.IsOpposite = true;
            gPane.XAxis.Scale.TextLabels = lStrOkresy.ToArray();
            gPane.XAxis.Type = ZedGraph.AxisType.Text;

            #endregion


            #region wypelnienie wykresu            
            gPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
            gPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 250, 255));
            //Obrot brutto
            gPane.AddBar("", null, lDblWart.ToArray(), Color.Red).Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.LightYellow, Color.Blue);
            #endregion

            LinearGradientBrush linGrBrush = new LinearGradientBrush(gPane.Rect, Color.White, Color.Beige, 45f);
            gPane.Fill = new ZedGraph.Fill(linGrBrush);
            linGrBrush.Dispose();

            zGrObroty.GraphPane = gPane;
            zGrObroty.AxisChange();
            zGrObroty.Refresh();

        }

        /// <summary>
        /// Charts the rows of the date-range list in the same way as the calendar chart. Here the
        /// gross value comes from column 3, and brown rows and rows whose numbers fail to parse are
        /// skipped.
        /// </summary>
        private void zedGrOkres(ContainerListViewItemCollection lviColl)
        {
            if (!chbWykres.Checked) { return; }

            ZedGraph.GraphPane gPane = new ZedGraph.GraphPane();
            gPane.Rect = zGrObroty.GraphPane.Rect;
            gPane.Title.Text = "Obroty kontrahenta " + ZwrocOpisKontrahenta() + " w zadanym okresie.";

            List<string> lStrOkresy = new List<string>();
            //Okres
            List<double> lDblWart = new List<double>();
            List<double> lDblNarz = new List<double>();
            List<double> iloscD = new List<double>();
            List<double> wartZ = new List<double>();
            List<double> zTimes = new List<double>();

            foreach (ContainerListViewItem h in lviColl)
            {
                if (h.ForeColor == Color.Brown) { continue; }
                try
                {
                    zTimes.Add(0);
                    wartZ.Add(0);
                    iloscD.Add(0);
                    lDblWart.Add(double.Parse(h.SubItems[3].Text.Replace(" ", "")));
                    lStrOkresy.Add(h.Text);

                    lDblNarz.Add(double.Parse(h.SubItems[5].Text.Replace(" ", "")));
                }
                catch { }
            }

            #region opis osi X
            gPane.XAxis.MajorTic.IsBetweenLabels = true;
            gPane.XAxis.MajorTic.IsOpposite = true;
            gPane.XAxis.Scale.TextLabels = lStrOkresy.ToArray();
            gPane.XAxis.Type = ZedGraph.AxisType.Text;

            #endregion


            #region wypelnienie wykresu            
            gPane.Chart.Fill = new ZedGraph.Fill(Color.White, Color.FromArgb(255, 255, 166), 90.0f);
            gPane.Fill = new ZedGraph.Fill(Color.FromArgb(250, 250, 255));
            //Obrot brutto
            gPane.AddBar("", null, lDblWart.ToArray(), Color.Red).Bar.Fill = new ZedGraph.Fill(Color.Blue, Color.LightYellow, Color.Blue);
            #endregion

            LinearGradientBrush linGrBrush = new LinearGradientBrush(gPane.Rect, Color.White, Color.Beige, 45f);
            gPane.Fill = new ZedGraph.Fill(linGrBrush);
            linGrBrush.Dispose();

            zGrObroty.GraphPane = gPane;
            zGrObroty.AxisChange();
            zGrObroty.Refresh();
        }
        #endregion

        /// <summary>
        /// Turns records shaped "prefix_date|v1|v2|..." into a map from "prefix_periodLabel" to the
        /// decimals after the first field. The label is chosen by the selected calendar level so
        /// that it equals a prefix-table column header. For example, at level 3 the record
        /// "AB_&lt;date&gt;|100|80|20|3" is stored as key "AB_" plus that date's day number, with
        /// values [100, 80, 20, 3].
        /// </summary>
        private Dictionary<string, decimal[]> StworzSlownikString(string[] lista)
        {
            Dictionary<string, decimal[]> slDane = new Dictionary<string, decimal[]>();
            foreach (var s in lista)
            {
                List<decimal> akt = new List<decimal>();

                string[] sWartosci = s.Split('|');
                // Only the parts before and after the first underscore are used. A prefix
                // containing "_" would break the split and the date parse.
                string prefiks = sWartosci[0].Split('_')[0].ToString();
                DateTime okres = DateTime.Parse(sWartosci[0].Split('_')[1].ToString());
                string sOkres = "";
                int zakresKal = cLVKalendarz.SelectedItems[0].Level;
                switch (zakresKal)
                {
                    case 1:
                        sOkres = okres.Year.ToString();
                        break;
                    case 2:
                        // The month's enum name must equal the text of the month rows, because
                        // that text becomes the column header used in the lookup.
                        sOkres = ((Month)okres.Month).ToString();
                        break;
                    case 3:
                    case 4:
                        sOkres = okres.Day.ToString();
                        break;
                }

                for (int i = 1; i < sWartosci.Length; i++)
                {
                    akt.Add(sWartosci[i].ToDecimal());
                }

                // Add throws on a duplicate key, so the source must give at most one record per
                // prefix and period label.
                slDane.Add(prefiks + "_" + sOkres, akt.ToArray());
            }
            return slDane;
        }

        /// <summary>
        /// Switches which of the two value columns is visible in the calendar list and in the
        /// date-range list, and relabels the turnover radio button, menu item and orders tab to
        /// match CLOgolne.NettoBrutto. The prefix values and orders are then recomputed so they use
        /// the new setting.
        /// </summary>
        private void ZmienNetttoBrutto()
        {
            cLVKalendarz.BeginUpdate();
            if (!CLOgolne.NettoBrutto)
            {
                //wartBrutto
                cLVKalendarz.Columns[2].Visible = true; //true
                cLVKalendarz.Columns[1].Visible = false; //false

                //wartBrutto 2023-12-21
                clvOkresy.Columns[4].Visible = true;
                clvOkresy.Columns[3].Visible = false;

                //prefiksy
                rBPrefiksObrot.Text = "Obrót brutto";
                cmiObrot.Text = "Obrót brutto";
                tPZamowienia.Text = "Wartość zamówień brutto";
            }
            else
            {
                //wartNetto 
                cLVKalendarz.Columns[2].Visible = false; //false
                cLVKalendarz.Columns[1].Visible = true; //true

                //wartNetto 2023-12-21
                clvOkresy.Columns[4].Visible = false;
                clvOkresy.Columns[3].Visible = true;

                //prefiksy
                rBPrefiksObrot.Text = "Obrót netto";
                cmiObrot.Text = "Obrót netto";
                tPZamowienia.Text = "Wartość zamówień netto";
            }
            // Only the active tab is recomputed. The date-range view is refreshed through its
            // click handler.
            if (tcData.SelectedTab == pageKalendarz)
            {
                WypelnijObrotyPrefiksy();
            }
            else
            {
                btPrzeliczZakresDat_Click(null, null);
            }
            WyswietlZamowienia();
            cLVKalendarz.EndUpdate();

        }

        /// <summary>
        /// Sets the customer filter from the branch menu and reloads the calendar, receivables and
        /// orders. The range view is reloaded too when it is the active tab. "Wszystkie" selects
        /// all branch names in the menu.
        /// </summary>
        private void tsbFilie_DropDownItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {
            List<int> lPom = new List<int>();
            string sPom = e.ClickedItem.Text;
            if (sPom == "Wszystkie")
            {
                // The scan stops at the first "-" or "Wszystkie" entry, so only branch names
                // listed before those entries are collected. Names that are not keys of
                // FilieKontrahenta are skipped.
                foreach (ToolStripItem item in tsbFilie.DropDownItems)
                {
                    if (item.Text == "-" || item.Text == "Wszystkie")
                    {
                        break;
                    }
                    else
                    {
                        if (FilieKontrahenta.ContainsKey(item.Text))
                        {
                            lPom.Add(FilieKontrahenta[item.Text]);
                        }
                    }
                }

            }
            else
            {
                // A single branch is looked up directly, so a menu text missing from
                // FilieKontrahenta throws KeyNotFoundException.
                lPom.Add(FilieKontrahenta[sPom]);
            }
            param.SetRangeKontr(lPom);

            tsbFilie.Text = e.ClickedItem.Text;
            WypelnijTabeleDat();
            WyswietlWierzytelnosci();
            WyswietlZamowienia();
            if (tcData.SelectedTab == pageOkres)
            {
                btPrzeliczZakresDat_Click(null, null);
            }
        }

        /// <summary>
        /// Totals the customer's open receivables from the table it stores in TabWierzytelnosci. It
        /// then shows the totals in the home currency and, for a customer in a foreign currency,
        /// also in that currency. The stored table is what the details button later passes to its
        /// dialog.
        /// </summary>
        private void WyswietlWierzytelnosci()
        {
            decimal wierzWart = 0;
            decimal wierzWartPLN = 0;
            decimal wierzPrzeterminowane = 0;
            decimal wierzPrzeterminowanePLN = 0;
            decimal wierzBlok = 0;
            decimal wierzBlokPLN = 0;
            decimal wierzKorekty = 0;
            decimal wierzKorektyPLN = 0;
            ZWKontrahent zwKontrahent = new ZWKontrahent();
            TabWierzytelnosci = zwKontrahent.ZwrocWierzytelnosciKontrahenta(param.ListaKontrahentow.ToArray(), 0, 0);
            if (TabWierzytelnosci.Rows.Count == 0)
            {
                // The details button is enabled only when there are rows to show.
                btWierzytelnosciSzczegoly.Enabled = false;
            }
            else
            {
                btWierzytelnosciSzczegoly.Enabled = true;
            }

            foreach (DataRow dr in TabWierzytelnosci.Rows)
            {
                decimal wartMpk = 0;
                decimal wartMpkPLN = 0;
                wartMpk = decimal.Parse(dr["wartosc"].ToString());
                wartMpkPLN = decimal.Parse(dr["wartosc_pln"].ToString());
                // Days overdue is the whole days from the payment date to now, truncated. A
                // payment date later today or in the future gives 0 or less and so does not count
                // as overdue.
                TimeSpan ts = DateTime.Now - DateTime.Parse(dr["data_platnosci"].ToString());
                int roznicaDni = ts.Days;

                wierzWart = wierzWart + wartMpk;
                wierzWartPLN = wierzWartPLN + wartMpkPLN;
                // Negative values are counted only as corrections and never as overdue or blocked.
                // Every value still adds to the overall total.
                if (wartMpk < 0)
                {
                    wierzKorekty = wierzKorekty + wartMpk;
                    wierzKorektyPLN = wierzKorektyPLN + wartMpkPLN;
                }
                else
                {
                    if (roznicaDni > 0)
                    {
                        wierzPrzeterminowane = wierzPrzeterminowane + wartMpk;
                        wierzPrzeterminowanePLN = wierzPrzeterminowanePLN + wartMpkPLN;
                    }

                    // The blocked amount is a separate test. With a non-negative limit it is a
                    // subset of the overdue amount. For example, with a limit of 7 days, an
                    // invoice 10 days past due counts in both totals and one 5 days past due
                    // counts only as overdue.
                    if (roznicaDni > Kontrahent.Max_przeterminowanie_faktury)
                    {
                        wierzBlok = wierzBlok + wartMpk;
                        wierzBlokPLN = wierzBlokPLN + wartMpkPLN;
                    }
                }
            }

            edWierzWart.Text = wierzWartPLN.ToString("### ### ### ##0.00");
            edWierzPrzeterminowane.Text = wierzPrzeterminowanePLN.ToString("### ### ### ##0.00");
            edWierzBlok.Text = wierzBlokPLN.ToString("### ### ### ##0.00");
            edWierzKorekty.Text = wierzKorektyPLN.ToString("### ### ### ##0.00");

            // The foreign-currency fields are filled only for a non-default currency. Otherwise
            // they are hidden, and the totals computed in the invoice currency are not shown.
            if (Kontrahent.Nr_waluty != CLOgolne.WalutaDomyslna)
            {
                edWal1.Text = Waluty.ZwrocNazwyWalut()[this.Kontrahent.Nr_waluty];
                edWal2.Text = Waluty.ZwrocNazwyWalut()[this.Kontrahent.Nr_waluty];
                edWal3.Text = Waluty.ZwrocNazwyWalut()[this.Kontrahent.Nr_waluty];
                edWal4.Text = Waluty.ZwrocNazwyWalut()[this.Kontrahent.Nr_waluty];
                edWierzWartWal.Text = wierzWart.ToString("### ### ### ##0.00");
                edWierzPrzeterminowaneWal.Text = wierzPrzeterminowane.ToString("### ### ### ##0.00");
                edWierzBlokWal.Text = wierzBlok.ToString("### ### ### ##0.00");
                edWierzKorektyWal.Text = wierzKorekty.ToString("### ### ### ##0.00");

            }
            else
            {
                edWal1.Visible = false;
                edWal2.Visible = false;
                edWal3.Visible = false;
                edWal4.Visible = false;
                edWierzWartWal.Visible = false;
                edWierzPrzeterminowaneWal.Visible = false;
                edWierzBlokWal.Visible = false;
                edWierzKorektyWal.Visible = false;
            }


        }


        /// <summary>
        /// Opens a modal details dialog on the table loaded by WyswietlWierzytelnosci, so that
        /// method must have run first.
        /// </summary>
        private void btWierzytelnosciSzczegoly_Click(object sender, System.EventArgs e)
        {
            FmAnalizySzczegoly dialog = new FmAnalizySzczegoly(0, TabWierzytelnosci, Kontrahent, ZwrocOpisKontrahenta());
            dialog.ShowDialog();
        }

    }


}
