/*
 * Tests for the partner module's smaller windows. The constructor gives each test a freshly loaded
 * store, then the test opens a form, drives it through Formy's reflection helpers and checks its
 * controls, the store tables and the messages collected in Teksty.Pokazane. A modal window is
 * answered by registering a callback with Formy.OdpowiedzOknu before the click that opens it,
 * because ShowDialog blocks the test until the callback's timer acts on the window. Answers to
 * messages are queued in Teksty.Odpowiedzi before the click that raises them, in the order the
 * messages come.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.Kontrahenci.AnalizaObrotow;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;
using Xunit;

namespace Kontrahenci.Tests
{
    public class MaleOknaTests
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so every test starts from a newly loaded
        /// store, with user 1 logged in and empty answer and message queues.
        /// </summary>
        public MaleOknaTests()
        {
            Formy.NowaBaza();
        }

        private static void Zaznacz(Form okno, string pole, bool zaznaczony)
        {
            // Setting Checked runs the box's change handlers just as a click would, as long as the
            // value actually changes.
            Formy.Pole<CheckBox>(okno, pole).Checked = zaznaczony;
        }

        /// <summary>
        /// Matches how the windows print amounts. The spaces in the pattern are literal, and Trim
        /// removes those left over before the first digit. Under pl-PL, 1250m gives "1 250,00".
        /// </summary>
        private static string Kwota(decimal kwota)
        {
            return kwota.ToString("### ### ##0.00").Trim();
        }

        /// <summary>
        /// Searches only the top-level rows. First throws when no row has the text, so a missing
        /// row fails the test.
        /// </summary>
        private static ContainerListViewItem Wiersz(ContainerListViewItemCollection wiersze, string tekst)
        {
            return wiersze.First(w => w.Text == tekst);
        }

        /// <summary>
        /// The cells start with the row's own text. They are trimmed so that column padding does
        /// not affect the comparisons.
        /// </summary>
        private static string[] Komorki(ContainerListViewItem wiersz)
        {
            return wiersz.SubItems.Select(k => k.Text.Trim()).ToArray();
        }

        [Fact]
        public void FiltrZawezaListeKontrahentowAKrotkiTekstOstrzega()
        {
            // The list is only shown, not run modally, so the test thread keeps control while the
            // filter window opens above it.
            using (var lista = new FmWyborKontr(new object()))
            {
                lista.Show();
                // Starts from a value the filter window never sets, so the assertion below shows
                // that the first click really left DialogResult at None.
                var poKrotkim = DialogResult.Abort;
                // Registered before the click at the end of the test, because that click opens
                // FmFiltr modally and blocks until this callback has finished with it.
                Formy.OdpowiedzOknu<FmFiltr>(f =>
                {
                    // A text that is a single letter once trimmed causes one message, answered
                    // with the queued OK, and the window stays open.
                    Formy.Ustaw(f, "edFiltr", " G ");
                    Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                    Formy.Klik(f, "btFiltr");
                    poKrotkim = f.DialogResult;
                    // With the city, fiks and phone boxes unticked, the criteria below search only
                    // the short name and the name, and leave the city empty.
                    Formy.Ustaw(f, "edFiltr", "GREEN");
                    Zaznacz(f, "chbMiejscowosc", false);
                    Zaznacz(f, "chbFiks", false);
                    Zaznacz(f, "chbNrTelefonu", false);
                    Formy.Klik(f, "btFiltr");
                });
                Formy.Klik(lista, "btUstawFiltr");

                Assert.Equal(DialogResult.None, poKrotkim);
                // Only one message is recorded in total, so the second click passed the length
                // check and closed the window.
                Assert.Equal(new[] { "[1172]" }, Teksty.Pokazane);
                var kryteria = Formy.Pole<SelroTro.MotoDB.Dtos.ContractorSearchCriteria>(lista, "SearchFilters");
                Assert.Equal(new[] { "GREEN", "GREEN", "" }, new[] { kryteria.Skrot, kryteria.Nazwa, kryteria.Miejscowosc });
                var wiersze = Formy.Pole<ContainerListView>(lista, "tvKontrahenci").Items;
                Assert.Equal(6, wiersze.Count);
                // All six remaining rows begin with the searched text. The clear-filter button is
                // enabled only while a filter is set.
                Assert.All(wiersze, w => Assert.StartsWith("GREEN", w.Text));
                Assert.True(Formy.Pole<Button>(lista, "btCzyscFiltr").Enabled);
            }
        }

        [Fact]
        public void NipTakiSamPokazujeKontrahentowIZwracaDecyzje()
        {
            // The window receives the table of partners found under the same NIP. It is not a
            // lookup of its own.
            var tabela = new ZWKontrahent().SprawdzNIP("5580730219");
            using (var okno = new FmNipTakiSam("5580730219", true, tabela))
            {
                // Read before ShowDialog, so the constructor has already filled the list, in the
                // order the table returns.
                var lista = Formy.Pole<ContainerListView>(okno, "tvKontr");
                Assert.Equal(new[] { "AUTOMAX", "AUTOMAX-KRK" }, new[] { lista.Items[0].Text, lista.Items[1].Text });
                Formy.OdpowiedzOknu<FmNipTakiSam>(f => Formy.Klik(f, "btZamknij"));
                // btZamknij ends the dialog with OK and btAnuluj with Cancel. The caller reads its
                // decision from those two results.
                Assert.Equal(DialogResult.OK, okno.ShowDialog());
            }
            // The same window also works with a fiks check result, with the flag false.
            using (var okno = new FmNipTakiSam("00101", false, new ZWKontrahent().SprawdzFiks("00101")))
            {
                Formy.OdpowiedzOknu<FmNipTakiSam>(f => Formy.Klik(f, "btAnuluj"));
                Assert.Equal(DialogResult.Cancel, okno.ShowDialog());
            }
        }

        [Fact]
        public void NumeryDostawcyOnlineDodaneIPoprawione()
        {
            using (var edytor = new FmDodajEdytujKontr(3, false, 0, false))
            {
                var numery = Formy.Pole<ContainerListView>(edytor, "tvNumery");
                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(f =>
                {
                    // Two answers are queued for the two messages raised during the saves before
                    // the last one.
                    Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                    Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "edFiks", "22222");
                    Formy.Ustaw(f, "edMotonet", "3333");
                    Formy.Ustaw(f, "edPin", "4444");
                    Formy.Ustaw(f, "edNazwa", "Centrala");
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "edNazwa", "Oddział Gdańsk");
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(edytor, "btDodajNumer");
                Assert.Equal(new[] { "[1980]", "[1981]" }, Teksty.Pokazane);
                // The new row carries the values typed last, including the name from the final
                // save.
                Assert.Equal(new[] { "22222", "3333", "4444", "Oddział Gdańsk" }, Komorki(Wiersz(numery.Items, "22222")));

                numery.SetItemSelected(Wiersz(numery.Items, "12346"), true, true, false);
                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(f =>
                {
                    Formy.Ustaw(f, "edPin", "5555");
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(edytor, "btEdytujNumer");
                // The edit adds no message to the two already recorded.
                Assert.Equal(2, Teksty.Pokazane.Count);
                // The edited number is written to the store under its existing name, with the new
                // PIN.
                var zapisane = Baza.Tabela("dostawcy_numery").Select("nazwa = 'Oddział Kraków'");
                Assert.Equal("5555", zapisane.Single()["pin"]);
                Assert.Equal(3, Baza.Tabela("dostawcy_numery").Rows.Count);
            }
        }

        [Fact]
        public void RabatGrupyZrodloWedlugKoduIStempelZmiany()
        {
            using (var edytor = new FmDodajEdytujKontr(1, false, 0, false))
            {
                var rabaty = Formy.Pole<ContainerListView>(edytor, "tvRabaty");
                var wynik = Formy.Pole<Dictionary<int, CLRabat>>(edytor, "rabaty_kontr");
                // Selects the group row by Id, registers the change to make in FmEdytujRabat
                // followed by a save, then opens the window. All three steps are needed on every
                // call, because each opening needs its own answer.
                Action<int, Action<FmEdytujRabat>> edytuj = (grupa, zmiana) =>
                {
                    rabaty.SetItemSelected(rabaty.Items.First(w => w.Id == grupa), true, true, false);
                    Formy.OdpowiedzOknu<FmEdytujRabat>(f => { zmiana(f); Formy.Klik(f, "btZapisz"); });
                    Formy.Klik(edytor, "btEdytujRabat");
                };

                edytuj(1, f => Formy.Pole<NumericUpDown>(f, "edRabat").Value = 15);
                // rabaty_kontr holds the editor's working discounts, keyed by group number.
                var r = wynik[1];
                // Typing 15 makes the source "R", keeps the margin control and the minimum margin,
                // records 12.5 as the previous value, and stamps user 1 with today's date.
                Assert.Equal(new object[] { 15m, "R", "T", 5m, 12.5m, 1, "Kowalski Jan" },
                    new object[] { r.Rabat, r.Zrodlo, r.KontrolaMarzy, r.MinMarza, r.PoprzedniaWartoscRabatu, r.UzytKtoryDokonalOstatniejZmianyWartosciRabatuId, r.UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie });
                Assert.Equal(DateTime.Today, r.DataOstatniejZmianyWartosciRabatu.Value.Date);

                edytuj(2, f => Zaznacz(f, "cbRabat", false));
                // Unticking cbRabat turns the source to "P" with the value 7, and keeps 8 as the
                // previous value.
                Assert.Equal(new object[] { 7m, "P", 8m }, new object[] { wynik[2].Rabat, wynik[2].Zrodlo, wynik[2].PoprzedniaWartoscRabatu });

                edytuj(7, f => { Zaznacz(f, "cbRabat", false); Zaznacz(f, "cbBezpiecznik", false); });
                // With the safety box also unticked, the discount is 0, the source is "B" and
                // there is no margin control.
                Assert.Equal(new object[] { 0m, "B", "N" }, new object[] { wynik[7].Rabat, wynik[7].Zrodlo, wynik[7].KontrolaMarzy });
                // The list row shows the new value of group 1 too, not only the dictionary.
                Assert.StartsWith("15", Wiersz(rabaty.Items, "Filtry").SubItems[1].Text);
            }
        }

        [Fact]
        public void RabatKsztaltowaniaCenPytaPrzedNadpisaniemPodgrup()
        {
            // Turns on the price-shaping mode directly in the loaded store, so the editor builds
            // the group and subgroup tree.
            Baza.Tabela("konfiguracja").Select("klucz = 'KsztaltowanieCenyRabat'").Single()["wartosc"] = "T";
            using (var edytor = new FmDodajEdytujKontr(1, false, 0, false))
            {
                var rabaty = Formy.Pole<ContainerListView>(edytor, "tvRabaty");
                var wiersz = Wiersz(Wiersz(rabaty.Items, "Filtry").Items, "Filtry oleju");
                rabaty.SetItemSelected(wiersz, true, true, false);
                var stany = new List<object>();
                Formy.OdpowiedzOknu<FmEdytujRabat>(f =>
                {
                    // Records the state of the override-subgroups box as the window opens. It
                    // starts ticked.
                    stany.Add(Formy.Pole<CheckBox>(f, "cbOverrideSubDiscounts").Checked);
                    Formy.Pole<NumericUpDown>(f, "edRabat").Value = 14;
                    // Answering No to the question raised on save keeps the window open
                    // (DialogResult None). The save goes through only after the Yes.
                    Teksty.Odpowiedzi.Enqueue(DialogResult.No);
                    Formy.Klik(f, "btZapisz");
                    stany.Add(f.DialogResult);
                    Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(edytor, "btEdytujRabat");

                Assert.Equal(new object[] { true, DialogResult.None }, stany);
                Assert.Equal(new[] { "[2279]", "[2279]" }, Teksty.Pokazane);
                // In this mode the row's Tag is an EditContractorDiscoutOnView, and the value is
                // held as text.
                var rabat = (EditContractorDiscoutOnView)wiersz.Tag;
                Assert.Equal(new object[] { "14", 12.5m, 1, true, true }, new object[] { rabat.DiscoutValue, rabat.PreviousDiscountPercentageValue,
                    rabat.UserWhoMadeLastChangeToDiscountGroupId, rabat.ForAllSubgroups, rabat.EditedPosition });
                // The edit is only marked as pending in the list, not stored.
                Assert.True(rabaty.HasAnyItemBeenEdited);
            }
        }

        [Fact]
        public void BlokujaceFiltrujaSieIEksportujaDoCsv()
        {
            var dokumenty = new DataTable();
            dokumenty.Columns.Add("numer");
            dokumenty.Columns.Add("data_wystawienia");
            dokumenty.Rows.Add("FV/2026/08/0301", "2026-08-10");
            dokumenty.Rows.Add("FV/2026/11/0590", "2026-11-25");
            dokumenty.Rows.Add("KOR/2026/09/0022", "2026-09-12");
            // The export is written under this name into the reports folder.
            var plik = Path.Combine(CLOgolne.SciezkaRaportow, "Eksport.csv");
            using (var okno = new FmBlokujace(dokumenty))
            {
                okno.Show();
                var lista = Formy.Pole<ContainerListView>(okno, "tvDok");
                // Sorts on the second column (the date), so the oldest document comes first.
                lista.Sort(1, false, true);
                Assert.Equal("FV/2026/08/0301", lista.FirstVisibleItem.Text);
                Formy.Pole<FilterTextBox>(okno, "filterTextBox1").Text = "kor";
                // Lets the filter box's pending work run before the visible rows are read.
                Application.DoEvents();
                // Matching ignores case: "kor" leaves only the correction, so the first and last
                // visible rows are the same row.
                Assert.Same(lista.FirstVisibleItem, lista.LastVisibleItem);
                Assert.Equal(new[] { "KOR/2026/09/0022", "2026-09-12" }, Komorki(lista.FirstVisibleItem));

                // The export writes every row of the source table, not only the filtered ones,
                // with a header line, fields split by ";" and the columns in source order.
                Formy.Klik(okno, "btEksport");
                Assert.Equal(new[] { "numer;data_wystawienia", "FV/2026/08/0301;2026-08-10", "FV/2026/11/0590;2026-11-25", "KOR/2026/09/0022;2026-09-12" },
                    File.ReadAllLines(plik));
                File.Delete(plik);
            }
        }

        [Fact]
        public void SzablonyDostawRegulyZaznaczeniaIZapisWybranych()
        {
            using (var edytor = new FmDodajEdytujKontr(3, false, 0, false))
            {
                var stany = new List<string>();
                Func<TreeNode, string> stan = null;
                // Ticks read depth first, one digit per node: the node itself, then each child's
                // string in turn.
                stan = w => string.Concat(w.Checked ? "1" : "0", string.Concat(w.Nodes.Cast<TreeNode>().Select(stan)));
                Formy.OdpowiedzOknu<FmWczytajSzablonyDostaw>(f =>
                {
                    var drzewo = Formy.Pole<TreeView>(f, "routesWithDeliveriesTemplatesTrv");
                    TreeNode miejski = drzewo.Nodes[0], centrum = miejski.Nodes[0], polnoc = miejski.Nodes[1];
                    // Ticking the template ticks all its descendants: 111111.
                    miejski.Checked = true;
                    stany.Add(stan(miejski));
                    // Unticking one delivery also unticks its route and the template, but leaves
                    // the other nodes: 001011.
                    centrum.Nodes[1].Checked = false;
                    stany.Add(stan(miejski));
                    // Unticking a route leaves its delivery ticked: 001001.
                    polnoc.Checked = false;
                    stany.Add(stan(miejski));
                    polnoc.Nodes[0].Checked = false;
                    Formy.Ustaw(f, "deliveryComment", "z szablonu");
                    Formy.Klik(f, "loadSelectedTemplatesBt");
                    // Each selected route is listed with its ticked deliveries. The Północ route
                    // and a third route are selected without any.
                    stany.AddRange(f.SelectedRouteWithDeliveriesTemplates.Select(t => t.Route.Name + ":" + string.Join(",", t.Deliveries.Select(d => d.Name))));
                });
                Formy.Klik(edytor, "btWczytajDostaweZSzablonu");

                // ticks of: template, route Centrum, its 2 deliveries, route Północ, its delivery
                Assert.Equal(new[] { "111111", "001011", "001001", "Trasa Centrum:Dostawa poranna", "Trasa Północ:", "Kurier:" }, stany);
                // Only the one ticked delivery is stored, with the typed comment, so the editor's
                // list of deliveries gets one row.
                var zapisane = Baza.Tabela("dostawy_kontrahenta").Select("kontr_id = 3");
                Assert.Equal(new object[] { 1, 1, "z szablonu" }, new[] { zapisane.Single()["dost_id"], zapisane.Single()["tr_id"], zapisane.Single()["komentarz"] });
                Assert.Single(Formy.Pole<ContainerListView>(edytor, "tvDostawy").Items);
            }
        }

        [Fact]
        public void KonfiguracjaKolumnEksportuZapisanaIOdczytana()
        {
            // A relative path, so the file lives in the current directory. It is backed up and put
            // back in the finally block, so the test leaves no trace.
            const string plik = "KolAnKontr.dat";
            var kopia = File.Exists(plik) ? File.ReadAllBytes(plik) : null;
            try
            {
                // Without the file, the window starts with all columns visible.
                File.Delete(plik);
                using (var okno = new FmKonfigKolumnAnalizy())
                {
                    var kolumny = Formy.Pole<ContainerListView>(okno, "clvKolumny").Items;
                    Assert.Equal(new[] { "Netto", "Marza", "Marza %" }, kolumny.Select(k => k.Text));
                    Assert.All(kolumny, k => Assert.Equal(CheckState.Checked, k.CheckBoxState));
                    kolumny[1].CheckBoxState = CheckState.Unchecked;
                    Formy.Klik(okno, "btZapisz");
                }
                using (var okno = new FmKonfigKolumnAnalizy())
                {
                    // The second instance reads the saved file: the middle column is hidden.
                    Assert.Equal(new[] { true, false, true }, okno.KolumnyObroty.Values.Select(k => k.Widocznosc));
                    Formy.Pole<ContainerListView>(okno, "clvKolumny").Items[0].CheckBoxState = CheckState.Unchecked;
                    Formy.Klik(okno, "btAnuluj");
                }
                // Cancel writes nothing, so a third instance still sees the first column as
                // visible.
                Assert.True(new FmKonfigKolumnAnalizy().KolumnyObroty[0].Widocznosc);
            }
            finally
            {
                if (kopia == null) File.Delete(plik);
                else File.WriteAllBytes(plik, kopia);
            }
        }

        [Fact]
        public void SzczegolyWierzytelnosciKolorySumaFiltrIEksport()
        {
            var kontrahent = CLKontrahent.ZaladujKontrahenta(2);
            var plik = Path.Combine(CLOgolne.SciezkaRaportow, "AnalizaSzczegoly.xls");
            // The last document has its own payment term, not the partner's 21 days.
            Formy.Wiersze("wierzytelnosci", 2)[2]["termin"] = 30;
            using (var okno = new FmAnalizySzczegoly(0, new ZWKontrahent().ZwrocWierzytelnosciKontrahenta(new[] { 2 }, 0, 0), kontrahent, kontrahent.Skrot))
            {
                okno.Show();
                var lista = Formy.Pole<ContainerListView>(okno, "clvSzczegoly");
                // The fifth cell holds the document number. Rows come in date order, with the
                // correction between the two invoices.
                Assert.Equal(new[] { "FV/2026/08/0301", "KOR/2026/09/0022", "FV/2026/11/0590" }, lista.Items.Select(w => w.SubItems[4].Text));
                // The colour depends on today's date, so the expected colour is worked out at run
                // time: more than 45 days overdue is red, 1 to 45 days is maroon, and otherwise no
                // colour.
                var zwloka = (DateTime.Today - new DateTime(2026, 8, 31)).Days;
                Assert.Equal(zwloka > 45 ? Color.Red : zwloka > 0 ? Color.Maroon : Color.Empty, lista.Items[0].ForeColor);
                Assert.Equal(Color.DarkBlue, lista.Items[1].ForeColor);
                // The summary row holds the label and two equal totals. Empty cells are left out
                // of the comparison.
                Assert.Equal(new[] { "Suma", Kwota(9580.2m), Kwota(9580.2m) }, Komorki(Formy.Pole<ContainerListView>(okno, "clvPodsumowanie").Items[0]).Where(t => t != ""));

                var filtr = Formy.Pole<FilterTextBox>(okno, "filterTextBox1");
                filtr.Text = "fv/2026/11";
                Application.DoEvents();
                Assert.Same(lista.Items[2], lista.FirstVisibleItem);
                Assert.Same(lista.Items[2], lista.LastVisibleItem);
                // With a filter set, Escape only clears the filter and leaves the window open.
                // Once the filter is empty, a second Escape closes the window.
                Formy.Wywolaj(okno, "FmAnalizySzczegoly_KeyDown", okno, new KeyEventArgs(Keys.Escape));
                Assert.Equal("", filtr.Text);
                Assert.True(okno.Visible);

                Formy.Klik(okno, "btExport");
                var eksport = File.ReadAllText(plik);
                // The .xls export is an HTML table. The amount is formatted with the current
                // culture, so -850.0m reads "-850,0".
                Assert.Contains("<td>KOR/2026/09/0022</td><td>" + -850.0m + "</td>", eksport);
                // The due date follows the 30-day term set above, not the partner's default term.
                Assert.Contains("<td>30</td><td>" + new DateTime(2026, 12, 16).ToShortDateString() + "</td>", eksport);
                File.Delete(plik);
                Formy.Wywolaj(okno, "FmAnalizySzczegoly_KeyDown", okno, new KeyEventArgs(Keys.Escape));
                Assert.False(okno.Visible);
            }
        }

        [Fact]
        public void SzczegolyRezerwacjiWzIArtykulow()
        {
            var kontrahent = CLKontrahent.ZaladujKontrahenta(1);
            var kontr = new[] { 1, 4 };
            // Mode 2 lists WZ documents for partners 1 and 4 together.
            using (var okno = new FmAnalizySzczegoly(2, new ZWDokument().ZaladujDokumentyWZ(kontr, 0), kontrahent, kontrahent.Skrot))
            {
                var wz = Wiersz(Formy.Pole<ContainerListView>(okno, "clvSzczegoly").Items, "WZ/0412/2026");
                // The third amount is the sum of the first two: 1250 + 287.5 = 1537.5.
                Assert.Equal(new[] { "WZ/0412/2026", Kwota(1250m), Kwota(287.5m), Kwota(1537.5m), Kwota(1250m), new DateTime(2026, 11, 28).ToShortDateString(), "[F]", "Na fakturę zbiorczą" }, Komorki(wz));
                // The row's Id carries the document's key.
                Assert.Equal(412, wz.Id);
            }
            var artykuly = new AnalizaKontrahentaRepo().ZwrocObrotyArtykulPrefiks(new DateTime(2025, 1, 1), new DateTime(2025, 12, 31), new[] { "BOS" }, new[] { 1 });
            using (var okno = new FmAnalizySzczegoly(artykuly, kontrahent, kontrahent.Skrot))
            {
                // The percentage is the third amount over the first: 630.05 / 2780.15 × 100 ≈
                // 22.66.
                Assert.Equal(new[] { "BOS", "1457", "Filtr powietrza", Kwota(2780.15m), Kwota(3419.58m), Kwota(630.05m), 22.66m.ToString("##0.00"), "13" },
                    Komorki(Formy.Pole<ContainerListView>(okno, "clvSzczegoly").Items[0]));
            }

            // A user without PRC (user 2) sees the reservations without margins.
            Formy.NowaBaza(2);
            using (var okno = new FmAnalizySzczegoly(1, new ZWDokument().ZaladujRezerwacjeKontrahenta(kontr, 0), kontrahent, kontrahent.Skrot))
            {
                // Reservation amounts are quantity times price, printed with the plain decimal
                // ToString: 30.1 × 4 gives "120,4". The margin cells stay empty for this user.
                Assert.Equal(new[] { "BOS", "0986", "Filtr oleju", (30.1m * 4).ToString(), (42.5m * 4).ToString(), "4", "", "" },
                    Komorki(Formy.Pole<ContainerListView>(okno, "clvSzczegoly").Items[0]));
                // The export table carries a margin of 0 rather than the real value.
                Assert.Equal(0m, Formy.Pole<DataTable>(okno, "dtExport").Rows[0]["Marża"]);
            }
        }
    }
}
