/*
 * Drives the turnover analysis window for partners from the store, through its calendar tree,
 * prefix grid, periods tab, chart, detail dialogs, branch menu, keyboard shortcuts and export. The
 * constructor resets the store and switches the thread to pl-PL, and Dispose closes every window
 * the test registered and restores the culture. Helpers reach the window's private controls and
 * handlers by name through Formy, so a renamed control or handler breaks only these tests. Many
 * expected values cross-check each other: a year's netto equals the sum of its months, a root
 * total equals the sum of its years, and a total equals its sources added together.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.Kontrahenci.AnalizaObrotow;
using SelroTro.Komponenty.TreeList;
using SelroTro.ModulBazowy;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using Xunit;
using ZedGraph;

namespace Kontrahenci.Tests
{
    /// <summary>The turnover analysis of a partner (FmAnalizy) as the partner list opens it, in the
    /// host's Polish number format ("1 234,50").</summary>
    public class AnalizyTests : IDisposable
    {
        private readonly List<Form> okna = new List<Form>();
        /// <summary>
        /// The field initializer runs before the constructor body, so this captures the runner's
        /// culture before it is replaced with pl-PL.
        /// </summary>
        private readonly CultureInfo kultura = Thread.CurrentThread.CurrentCulture;

        public AnalizyTests()
        {
            // xUnit builds a new instance for each test, so every test starts here;
            // BezPrawaDoMarzyRezerwacjeBezMarzy calls NowaBaza(2) again afterwards.
            Formy.NowaBaza();
            // Every expected string is written for this culture: "1 234,50" with a group space and
            // a decimal comma, and Polish month names.
            Thread.CurrentThread.CurrentCulture = CultureInfo.GetCultureInfo("pl-PL");
        }

        public void Dispose()
        {
            // This covers windows from Otworz and those added directly (the host form, and the
            // window built without Show in DrugiKonstruktorZaznaczaDzienIRodzaj).
            okna.ForEach(o => o.Dispose());
            Thread.CurrentThread.CurrentCulture = kultura;
        }

        private FmAnalizy Otworz(int kontrId, Form mdi = null)
        {
            // With mdi null the window is top-level; only the documents test passes a host so that
            // module windows open as its MDI children.
            var okno = new FmAnalizy(CLKontrahent.ZaladujKontrahenta(kontrId)) { MdiParent = mdi };
            okna.Add(okno);
            okno.Show();
            // Lets the window handle the messages its Show queued, so the grids are filled before
            // the first assertion.
            Application.DoEvents();
            return okno;
        }

        private static ContainerListView Lista(FmAnalizy f, string nazwa = "cLVPrefiksy") => Formy.Pole<ContainerListView>(f, nazwa);

        private static ContainerListViewItem Wezel(FmAnalizy f, params string[] sciezka)
        {
            // Items[0] is the root "Ogółem" node, and the path goes down through year, month name
            // and day number, for example ("2025", "Marzec", "24"). First throws on an unknown
            // text, which fails the test.
            var wezel = Lista(f, "cLVKalendarz").Items[0];
            foreach (var tekst in sciezka) wezel = wezel.Items.First(w => w.Text == tekst);
            return wezel;
        }

        /// <summary>
        /// The row's text is the prefix, such as "BOS" or "USL".
        /// </summary>
        private static ContainerListViewItem Wiersz(FmAnalizy f, string prefiks, string lista = "cLVPrefiksy") => Lista(f, lista).Items.First(w => w.Text == prefiks);

        /// <summary>
        /// Trimmed so that padding around a cell does not matter; spaces inside the text, as in "-
        /// 850,00", stay.
        /// </summary>
        private static string Tekst(ContainerListViewItem w, int kolumna) => w.SubItems[kolumna].Text.Trim();

        private static string Pole(FmAnalizy f, string nazwa) => Formy.Pole<Control>(f, nazwa).Text.Trim();

        /// <summary>
        /// Calls the form's own key handler with the form as sender; the tests use Ctrl+B, Ctrl+M,
        /// Ctrl+Shift+P and Escape.
        /// </summary>
        private static void Klawisz(FmAnalizy f, Keys klawisz) => Formy.Wywolaj(f, "FmAnalizy_KeyDown", f, new KeyEventArgs(klawisz));

        private static double[] Wykres(FmAnalizy f)
        {
            // The Y values of the first curve in point order; in a year view, index 2 is March and
            // index 10 is November.
            var krzywa = Formy.Pole<ZedGraphControl>(f, "zGrObroty").GraphPane.CurveList[0];
            return Enumerable.Range(0, krzywa.Points.Count).Select(i => krzywa.Points[i].Y).ToArray();
        }

        /// <summary>
        /// Moves to the periods tab, sets the range, the period length and the period type, and
        /// then presses recalculate. The recalculation happens only on the click.
        /// </summary>
        private static void Okresy(FmAnalizy f, string od, string @do, int ile, int typ)
        {
            Formy.Pole<TabControl>(f, "tcData").SelectedTab = Formy.Pole<TabPage>(f, "pageOkres");
            Formy.Pole<DateTimePicker>(f, "edDataOd").Value = DateTime.Parse(od, CultureInfo.InvariantCulture);
            Formy.Pole<DateTimePicker>(f, "edDataDo").Value = DateTime.Parse(@do, CultureInfo.InvariantCulture);
            Formy.Pole<NumericUpDown>(f, "edOkres").Value = ile;
            Formy.Pole<ComboBox>(f, "cbOkresTyp").SelectedIndex = typ;
            Formy.Klik(f, "btPrzeliczZakresDat");
        }

        /// <summary>Opens the details dialog with the button and returns its rows (cells joined by '|') and colours.</summary>
        private static List<Tuple<string, Color>> Szczegoly(FmAnalizy f, string przycisk)
        {
            var wiersze = new List<Tuple<string, Color>>();
            // The handler is registered before the click that opens the dialog; it copies the rows
            // and colours and then closes the dialog.
            Formy.OdpowiedzOknu<FmAnalizySzczegoly>(d =>
            {
                wiersze.AddRange(Formy.Pole<ContainerListView>(d, "clvSzczegoly").Items.Select(w => Tuple.Create(string.Join("|", w.SubItems.Select(s => s.Text.Trim())), w.ForeColor)));
                d.Close();
            });
            // Double-clicking the grid has no button, so the handler is called by name with a null
            // sender.
            if (przycisk == "cLVPrefiksy_DoubleClick") Formy.Wywolaj(f, przycisk, null, EventArgs.Empty);
            else Formy.Klik(f, przycisk);
            return wiersze;
        }

        [Fact]
        public void OtwarciePokazujeKalendarzZObrotamiFakturowymi()
        {
            var f = Otworz(1);
            var ogolem = Wezel(f);
            Assert.True(ogolem.Selected);
            // 2 781,38 / 12 988,65 × 100 = 21,41, and the root netto equals the two years added: 9
            // 329,42 + 3 659,23 = 12 988,65.
            Assert.Equal(new[] { "Ogółem", "12 988,65", "15 976,04", "2 781,38", "21,41" }, Enumerable.Range(0, 5).Select(k => Tekst(ogolem, k)));
            Assert.Equal(new[] { "9 329,42", "11 475,19", "2 068,94", "22,18", "52" }, Enumerable.Range(1, 5).Select(k => Tekst(Wezel(f, "2025"), k)));
            Assert.Equal("3 659,23", Tekst(Wezel(f, "2026"), 1));
            Assert.Equal(AnalizaObrotowKontrahentaZrodlo.Faktura, Formy.Pole<ObrotySumaKontrahentParams>(f, "param").RodzajObrotu);
            // At the root the grid has one column per year: BOS made 2 566,90 in 2025 and 1 147,84
            // in 2026.
            Assert.Equal(new[] { "2 566,90", "1 147,84" }, new[] { Tekst(Wiersz(f, "BOS"), 1), Tekst(Wiersz(f, "BOS"), 2) });
            Assert.Equal("[386]", f.Text);
        }

        [Fact]
        public void WyborRokuMiesiacaIDniaPrzebudowujeSiatkeIWykres()
        {
            var f = Otworz(1);
            Wezel(f, "2025").Selected = true;
            Assert.Equal("2025 r.", Pole(f, "lb"));
            Assert.Equal("1 395,96", Tekst(Wezel(f, "2025", "Marzec"), 1));
            // In a year view the grid has 14 columns: the prefix, twelve months and a year total
            // in column 13.
            Assert.Equal(14, Lista(f).Columns.Count);
            Assert.Equal(new[] { "0,00", "519,28" }, new[] { Tekst(Wiersz(f, "BOS"), 1), Tekst(Wiersz(f, "BOS"), 3) });
            // The chart's March point (index 2) equals the March netto in the tree.
            Assert.Equal(1395.96, Wykres(f)[2]);

            Wezel(f, "2025", "Marzec").Selected = true;
            Assert.Equal("Marzec 2025", Pole(f, "lb"));
            // In the month view BOS's March netto appears in column 2, where the year view had it
            // in column 3.
            Assert.Equal("519,28", Tekst(Wiersz(f, "BOS"), 2));
            Wezel(f, "2025", "Marzec", "24").Selected = true;
            Assert.Equal("24 Marzec 2025", Pole(f, "lb"));
            // The grid scrolls so that the day's column comes first: a scroll value of 23 shows
            // column 24 first.
            Assert.Equal(23, Formy.Pole<HScrollBar>(f, "hScrollPrefiksy").Value);
            Assert.True(Lista(f).Columns[24].Hovered);

            // With March still expanded, a day clicked after the year gets March's grid again.
            Wezel(f, "2025").Selected = true;
            Wezel(f, "2025", "Marzec", "14").Selected = true;
            // In a day view, column n is headed by day n.
            Assert.Equal("14", Lista(f).Columns[14].Text);
            // VAL's March turnover all falls on the 24th; the same 690,48 shows in the year chart
            // and in the 21–30 March period.
            Assert.Equal("690,48", Tekst(Wiersz(f, "VAL"), 24));
            // An emptied selection leaves the period shown.
            Wezel(f, "2025", "Marzec", "14").Selected = false;
            Assert.Equal("14 Marzec 2025", Pole(f, "lb"));
        }

        [Fact]
        public void SiatkaPrefiksowMiaryZeraPrzewijanieISzukanie()
        {
            var f = Otworz(1);
            Wezel(f, "2025").Selected = true;
            // BOS's January cell, which holds 0,00, is drawn red.
            Assert.Equal(Color.Red, Wiersz(f, "BOS").SubItems[1].ForeColor);
            Formy.Pole<RadioButton>(f, "rBPrefiksMarza").Checked = true;
            Assert.Equal("597,74", Tekst(Wiersz(f, "BOS"), 13));
            Formy.Pole<RadioButton>(f, "rBPrefiksMarzaP").Checked = true;
            // Column 13 now shows the margin percent: 597,74 / 2 566,90 × 100 = 23,286, shown as
            // 23,29.
            Assert.Equal("23,29", Tekst(Wiersz(f, "BOS"), 13));
            Formy.Pole<RadioButton>(f, "rBPrefiksIlosc").Checked = true;
            Assert.Equal("17", Tekst(Wiersz(f, "SKF"), 13));

            Wezel(f, "2025", "Marzec").Selected = true;
            // SKF is hidden while chbUkryjZerowe is checked, which it is on opening, and shown
            // again once it is unchecked.
            Assert.False(Wiersz(f, "SKF").Visible);
            Formy.Pole<CheckBox>(f, "chbUkryjZerowe").Checked = false;
            Assert.True(Wiersz(f, "SKF").Visible);

            Wezel(f, "2025").Selected = true;
            Formy.Pole<HScrollBar>(f, "hScrollPrefiksy").Value = 4;
            Formy.Wywolaj(f, "cLVPrefiksy_KeyDown", null, new KeyEventArgs(Keys.Right));
            // Right moves the scroll from 4 to 5, so columns 6 to 11 show: June to November, six
            // months at a time.
            Assert.Equal("Czerwiec Lipiec Sierpień Wrzesień Październik Listopad", string.Join(" ", Lista(f).Columns.Skip(1).Take(12).Where(k => k.Visible).Select(k => k.Text)));
            // Typed keys build a prefix search: "us" selects USL, and the "x" that follows matches
            // nothing, so the search box turns red.
            foreach (var znak in "us") Formy.Wywolaj(f, "cLVPrefiksy_KeyPress", null, new KeyPressEventArgs(znak));
            Assert.Equal("USL", Lista(f).SelectedItems[0].Text);
            Formy.Wywolaj(f, "cLVPrefiksy_KeyPress", null, new KeyPressEventArgs('x'));
            Assert.Equal(Color.Red, Formy.Pole<TextBox>(f, "edPrefiks").ForeColor);
        }

        [Fact]
        public void ZakresDatDzieliNaOkresyZSumamiIPrefiksami()
        {
            var f = Otworz(1);
            Okresy(f, "2025-01-01", "2025-12-31", 3, 1);
            var okresy = Lista(f, "clvOkresy").Items;
            Assert.Equal(4, okresy.Count);
            // Twelve months split into periods of 3 months make 4 quarters; 376,09 / 2 093,99 ×
            // 100 = 17,96.
            Assert.Equal(new[] { "1", "01.01.2025", "31.03.2025", "2 093,99", "2 575,60", "376,09", "17,96", "18" }, Enumerable.Range(0, 8).Select(k => Tekst(okresy[0], k)));
            // Each period has its own column for the prefix, and the last column is their sum:
            // 884,23 + 615,42 + 0,00 + 1 768,53 = 3 268,18.
            Assert.Equal(new[] { "884,23", "615,42", "0,00", "1 768,53", "3 268,18" }, Enumerable.Range(1, 5).Select(k => Tekst(Wiersz(f, "USL"), k)));

            Okresy(f, "2025-03-01", "2025-03-31", 10, 0);
            // The test reads the Items collection it got before the recalculation, so it relies on
            // that collection being refilled in place. Periods of 10 days over March give 1–10,
            // 11–20, 21–30 and 31, so the fourth period starts on 31.03.
            Assert.Equal(new[] { "31.03.2025", "876,68" }, new[] { Tekst(okresy[3], 1), Tekst(okresy[2], 3) });
            Assert.Equal("690,48", Tekst(Wiersz(f, "VAL"), 3));
        }

        [Fact]
        public void WykresKalendarzaIPrefiksuWlaczanyIWylaczany()
        {
            var f = Otworz(1);
            Wezel(f, "2025").Selected = true;
            Wiersz(f, "VAL").Selected = true;
            Formy.Pole<RadioButton>(f, "rBWykresPrefKon").Checked = true;
            // In prefix mode the chart has twelve monthly points for the selected prefix VAL in
            // the selected year.
            Assert.Equal(new[] { 0, 0, 690.48, 0, 0, 0, 0, 748.9, 0, 0, 0, 0 }, Wykres(f));
            Assert.Equal("Obroty kontrahenta AUTOMAX na prefiksie VAL 2025 r.", Formy.Pole<ZedGraphControl>(f, "zGrObroty").GraphPane.Title.Text);
            Formy.Pole<RadioButton>(f, "rBWykresKalendarz").Checked = true;
            // Index 10 is November in the calendar chart.
            Assert.Equal(3816.15, Wykres(f)[10]);
            Formy.Pole<CheckBox>(f, "chbWykres").Checked = false;
            Assert.Empty(Formy.Pole<ZedGraphControl>(f, "zGrObroty").GraphPane.CurveList);
        }

        [Fact]
        public void WierzytelnosciISzczegoly()
        {
            var f = Otworz(2);
            // The corrections amount is read as the field shows it, with the gap after the minus
            // sign.
            Assert.Equal(new[] { "9 580,20", "-   850,00" }, new[] { Pole(f, "edWierzWart"), Pole(f, "edWierzKorekty") });
            var wiersze = Szczegoly(f, "btWierzytelnosciSzczegoly");
            Assert.Equal(3, wiersze.Count);
            // The 21 equals the days from 10.08.2026 to 31.08.2026.
            Assert.StartsWith("10.08.2026|21|31.08.2026|", wiersze[0].Item1);
            Assert.Equal(new[] { Color.Red, Color.DarkBlue }, new[] { wiersze[0].Item2, wiersze[1].Item2 });

            var obcy = Otworz(7);
            // Partner 7's receivables show a second value together with its currency.
            Assert.Equal(new[] { "5 088,00", "1 200,00", "EUR" }, new[] { Pole(obcy, "edWierzWart"), Pole(obcy, "edWierzWartWal"), Pole(obcy, "edWal1") });
        }

        [Fact]
        public void WzIRezerwacjeZeSzczegolami()
        {
            var f = Otworz(1);
            // The first field is the sum of the next four: 1 250,00 + 340,50 + 89,90 + 215,00 = 1
            // 895,40; edWartDep is not part of that sum.
            Assert.Equal(new[] { "1 895,40", "1 250,00", "340,50", "89,90", "215,00", "530,00" },
                new[] { "edWartWZ", "edWartWZF", "edWartWZG", "edWartWZR", "edWartWZP", "edWartDep" }.Select(p => Pole(f, p)));
            var wz = Szczegoly(f, "btWZSzczegoly");
            Assert.Equal(4, wz.Count);
            // 1 250,00 + 287,50 = 1 537,50.
            Assert.StartsWith("WZ/0412/2026|1 250,00|287,50|1 537,50|", wz[0].Item1);
            var rezerwacje = Szczegoly(f, "btRezerwacjeSzczegoly");
            // The last two cells match (170,0 − 120,4) / 4 = 12,40 and 49,6 / 170,0 × 100 = 29,18.
            Assert.Equal("BOS|0986|Filtr oleju|120,4|170,0|4|12,40|29,18", rezerwacje[0].Item1);
        }

        [Fact]
        public void WyborFiliiZmieniaObroty()
        {
            var f = Otworz(1);
            var filie = Formy.Pole<ToolStripDropDownButton>(f, "tsbFilie");
            // The empty text is the third entry of the menu, between the two branches and
            // "Wszystkie".
            Assert.Equal(new[] { "AUTOMAX", "AUTOMAX-KRK", "", "Wszystkie" }, filie.DropDownItems.Cast<ToolStripItem>().Select(i => i.Text));
            filie.DropDownItems[1].PerformClick();
            Assert.Equal(new[] { "AUTOMAX-KRK", "650,00", "640,00", "0,00" }, new[] { filie.Text, Tekst(Wezel(f), 1), Pole(f, "edWierzWart"), Pole(f, "edWartWZ") });
            filie.DropDownItems[3].PerformClick();
            // "Wszystkie" adds both branches: 12 988,65 + 650,00 = 13 638,65. On opening, the
            // window shows the first branch only.
            Assert.Equal(new[] { "13 638,65", "9 925,90" }, new[] { Tekst(Wezel(f), 1), Pole(f, "edWierzWart") });
        }

        [Fact]
        public void RodzajObrotuIMarzaZaUslugi()
        {
            var f = Otworz(1);
            var rodzaj = Formy.Pole<ToolStripComboBox>(f, "cbRodzajObrotu");
            Assert.Equal(new[] { "Fakturowy", "12 988,65" }, new[] { rodzaj.Text, Tekst(Wezel(f), 1) });
            Klawisz(f, Keys.P | Keys.Control | Keys.Shift);
            Assert.True(rodzaj.Visible);
            rodzaj.SelectedIndex = 0;
            Assert.Equal("23 240,51", Tekst(Wezel(f), 1));
            rodzaj.SelectedIndex = 2;
            // Index 0 is the sum of invoices and index 2: 12 988,65 + 10 251,86 = 23 240,51.
            Assert.Equal("10 251,86", Tekst(Wezel(f), 1));
            Klawisz(f, Keys.P | Keys.Control | Keys.Shift);
            Assert.Equal(new[] { "False", "12 988,65" }, new[] { rodzaj.Visible.ToString(), Tekst(Wezel(f), 1) });
            Formy.Pole<CheckBox>(f, "chbUwzglednijMarzeZaUslugi").Checked = false;
            // Leaving out the service margin lowers the total margin from 2 781,38 by 925,03.
            Assert.Equal("1 856,35", Tekst(Wezel(f), 3));
        }

        [Fact]
        public void NettoBruttoMarzaIEscape()
        {
            var f = Otworz(1);
            var kalendarz = Lista(f, "cLVKalendarz");
            Klawisz(f, Keys.B | Keys.Control);
            // Ctrl+B switches the calendar from netto to brutto columns, and the prefix grid and
            // the WZ field follow.
            Assert.Equal(new[] { false, true }, new[] { kalendarz.Columns[1].Visible, kalendarz.Columns[2].Visible });
            Assert.Equal(new[] { "3 157,28", "2 331,35" }, new[] { Tekst(Wiersz(f, "BOS"), 1), Pole(f, "edWartWZ") });
            Klawisz(f, Keys.M | Keys.Control);
            // Ctrl+M hides the margin column of the calendar and the margin measure of the grid.
            Assert.False(kalendarz.Columns[3].Visible || Formy.Pole<RadioButton>(f, "rBPrefiksMarza").Visible);

            // On the periods tab the switch refills the periods' grid.
            Okresy(f, "2025-01-01", "2025-12-31", 3, 1);
            Klawisz(f, Keys.B | Keys.Control);
            // A second Ctrl+B goes back to netto: BOS's first and fourth quarters, 519,28 + 2
            // 047,62, make its 2025 netto of 2 566,90.
            Assert.Equal(new[] { "519,28", "2 047,62" }, new[] { Tekst(Wiersz(f, "BOS"), 1), Tekst(Wiersz(f, "BOS"), 4) });

            Klawisz(f, Keys.Escape);
            // Escape closes the window, and the closed window is disposed.
            Assert.True(f.IsDisposed);
        }

        [Fact]
        public void ArtykulyPrefiksuZKalendarzaIZOkresu()
        {
            var f = Otworz(1);
            Wezel(f, "2025").Selected = true;
            Wiersz(f, "USL").Selected = true;
            var artykuly = Szczegoly(f, "cLVPrefiksy_DoubleClick");
            // Each row holds prefix, index, name, netto, brutto, margin, margin % and quantity;
            // 595,77 / 2 954,66 × 100 = 20,16.
            Assert.Equal(new[] { "USL|DIAG|Diagnostyka|2 954,66|3 634,22|595,77|20,16|20", "USL|MONT|Montaż|1 252,54|1 540,63|217,22|17,34|8" }, artykuly.Select(a => a.Item1));

            Okresy(f, "2025-03-01", "2025-03-31", 1, 1);
            Wiersz(f, "BOS").Selected = true;
            // With a periods grid, the articles list covers the one period: BOS's March netto of
            // 519,28 again.
            Assert.Equal("BOS|1457|Filtr powietrza|519,28|638,71|127,61|24,57|2", Szczegoly(f, "cLVPrefiksy_DoubleClick").Single().Item1);
        }

        [Fact]
        public void EksportWedlugKonfiguracjiKolumn()
        {
            var plik = Path.Combine(CLOgolne.SciezkaRaportow, "AnalizaAUTOMAX.xls");
            // The column configuration in the working folder is saved, removed so that the export
            // uses the default columns, and restored in finally.
            var konfiguracja = File.Exists("KolAnKontr.dat") ? File.ReadAllText("KolAnKontr.dat") : null;
            File.Delete("KolAnKontr.dat");
            try
            {
                var f = Otworz(1);
                Formy.Klik(f, "btEksport");
                // The export shows netto, margin and margin % per year, written without group
                // separators.
                Assert.Contains("<tr><td>BOS</td><td>2566,9</td><td>597,74</td><td>23,28", File.ReadAllText(plik));
                Assert.Contains("</td><td>1147,84</td><td>174,34</td><td>15,18", File.ReadAllText(plik));
                Wezel(f, "2025").Selected = true;
                Formy.Klik(f, "btEksport");
                var html = File.ReadAllText(plik);
                Assert.Contains("<td>0</td><td>519,28</td><td>127,61</td><td>24,57", html);
                // 108,63 / 698,03 × 100 = 15,56.
                Assert.Contains("<tr><td>Suma</td><td>698,03</td><td>108,63</td><td>15,56</td><td>0,00</td>", html);

                Formy.OdpowiedzOknu<FmKonfigKolumnAnalizy>(k =>
                {
                    // Item 1 is the margin column: after unchecking it, March's netto is followed
                    // by its percent, 519,28 then 24,57.
                    Formy.Pole<ContainerListView>(k, "clvKolumny").Items[1].CheckBoxState = CheckState.Unchecked;
                    Formy.Klik(k, "btZapisz");
                });
                Formy.Wywolaj(f, "cmiKonfKolumn_Click", null, EventArgs.Empty);
                Formy.Klik(f, "btEksport");
                html = File.ReadAllText(plik);
                Assert.DoesNotContain("PLN</th><th>Marzec - mar&#380;a PLN", html);
                Assert.Contains("<td>0</td><td>0</td><td>519,28</td><td>24,57", html);
                // A selected day sums the month the grid shows.
                Wezel(f, "2025", "Listopad", "14").Selected = true;
                Formy.Klik(f, "btEksport");
                Assert.Matches("<tr><td>Suma</td>(<td>[^<]*</td>)*<td>876,96</td><td>32,18</td>", File.ReadAllText(plik));
            }
            finally
            {
                File.Delete("KolAnKontr.dat");
                if (konfiguracja != null) File.WriteAllText("KolAnKontr.dat", konfiguracja);
            }
        }

        [Fact]
        public void PokazDokumentyOtwieraModulRazDlaKontrahenta()
        {
            var host = new Host.FmGlowne();
            okna.Add(host);
            host.Show();
            var f = Otworz(1, host);
            Wezel(f, "2025", "Marzec").Selected = true;
            Formy.Wywolaj(f, "cmiDokumenty_Click", null, EventArgs.Empty);
            Wezel(f, "2025", "Kwiecień").Selected = true;
            Formy.Wywolaj(f, "cmiDokumenty_Click", null, EventArgs.Empty);
            Application.DoEvents();
            // Both calls reuse a single documents window, and its parameter holds the month
            // selected last, April.
            var dokumenty = host.MdiChildren.OfType<FmModulBazowy>().Where(o => o.Name == "FmDokumenty").ToList();
            Assert.Single(dokumenty);
            Assert.Equal(new object[] { 1, "AUTOMAX", "d|f|" + new DateTime(2025, 4, 1) + "|" + new DateTime(2025, 4, 30) },
                new object[] { dokumenty[0].KontrId, dokumenty[0].KontekstKontrahenta, dokumenty[0].ParametrModulu });
        }

        [Fact]
        public void DrugiKonstruktorZaznaczaDzienIRodzaj()
        {
            // The window is never shown: the constructor alone selects the day node, the kind
            // index and the label.
            var f = new FmAnalizy(CLKontrahent.ZaladujKontrahenta(1), "2026", Month.Czerwiec.ToString(), "29", 0);
            okna.Add(f);
            var dzien = Lista(f, "cLVKalendarz").SelectedItems[0];
            Assert.Equal(new[] { "29", "Czerwiec", "0", "23 240,51", "29 Czerwiec 2026" }, new[] { dzien.Text, dzien.ParentItem.Text, Formy.Pole<ToolStripComboBox>(f, "cbRodzajObrotu").SelectedIndex.ToString(), Tekst(Wezel(f), 1), Pole(f, "lb") });
            Assert.Equal(AnalizaObrotowKontrahentaZrodlo.Ogolem, Formy.Pole<ObrotySumaKontrahentParams>(f, "param").RodzajObrotu);
            // Column 29 is the 29th day of June in the day view.
            Assert.Equal("590,79", Tekst(Wiersz(f, "USL"), 29));
        }

        [Fact]
        public void BezPrawaDoMarzyRezerwacjeBezMarzy()
        {
            // Replaces the store set up by the constructor before the window opens.
            Formy.NowaBaza(2);
            var f = Otworz(1);
            Assert.DoesNotContain(Lista(f).Items, w => w.Text == "USL");
            Assert.Equal("BOS|0986|Filtr oleju|120,4|170,0|4||", Szczegoly(f, "btRezerwacjeSzczegoly")[0].Item1);
        }
    }
}
