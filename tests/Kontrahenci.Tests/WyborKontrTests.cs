/*
 * These xUnit tests drive the contractor list form FmWyborKontr, either opened from the FmGlowne
 * host or shown on its own as a modal picker. They check paging, sorting, search-as-you-type,
 * filters, picking, editing and the buttons that open other module windows. Helpers reach private
 * controls and handlers by name through Formy.Pole and Formy.Wywolaj, so typing and key presses
 * are simulated without real input. Dialogs are answered in advance with Formy.OdpowiedzOknu,
 * message boxes through the Teksty.Odpowiedzi queue, and the text of each shown message is read
 * back from Teksty.Pokazane.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Host;
using SelroTro.Kontrahenci;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.MotoDB.Dtos;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using SelroTro.FormatkiOgolne.ColorMarkerUC;
using Xunit;

namespace Kontrahenci.Tests
{
    public class WyborKontrTests : IDisposable
    {
        /// <summary>
        /// Only Otworz assigns this, so it stays null in the picker test; Dispose therefore uses
        /// the null-conditional call.
        /// </summary>
        private FmGlowne host;
        /// <summary>
        /// The picker test replaces this with the dialog under test, so Lista and Wpisz act on
        /// whichever form is current.
        /// </summary>
        private FmWyborKontr modul;

        /// <summary>
        /// xUnit builds a new instance for every test, so Formy.NowaBaza runs before each one.
        /// </summary>
        public WyborKontrTests()
        {
            Formy.NowaBaza();
        }

        public void Dispose()
        {
            host?.Dispose();
        }

        /// <summary>Opens the module from the host's register, as its menu does.</summary>
        private ContainerListView Otworz()
        {
            host = new FmGlowne();
            host.Show();
            // The cast fails if the host opens a different form for text 107.
            modul = (FmWyborKontr)host.Otworz(Teksty.ZwrocTekst(107));
            // Processes queued window messages from showing and opening before the list is read.
            Application.DoEvents();
            return Lista;
        }

        /// <summary>
        /// This is re-read on every access, so it follows any change to modul.
        /// </summary>
        private ContainerListView Lista => Formy.Pole<ContainerListView>(modul, "tvKontrahenci");

        /// <summary>
        /// Returns the first loaded row whose Text equals skrot, or null if that contractor is not
        /// in the current page.
        /// </summary>
        private ContainerListViewItem Wiersz(string skrot) =>
            Enumerable.Range(0, Lista.Items.Count).Select(i => Lista.Items[i]).FirstOrDefault(i => i.Text == skrot);

        /// <summary>
        /// The filter box is cleared first so earlier searches don't add to this one. Each
        /// character then goes through the key-press handler, and the timer tick is fired directly
        /// so the search runs at once. For example, "ZBY" makes three KeyPress calls and one tick.
        /// </summary>
        private void Wpisz(string tekst)
        {
            Formy.Pole<TextBox>(modul, "edFiltr").Text = "";
            foreach (var znak in tekst) Formy.Wywolaj(modul, "tvKontrahenci_KeyPress", null, new KeyPressEventArgs(znak));
            Formy.Wywolaj(modul, "timKlawisz_Tick", null, EventArgs.Empty);
        }

        /// <summary>
        /// Invokes the list's own key-navigation method by name, bypassing focus and the message
        /// loop.
        /// </summary>
        private void Klawisz(Keys klawisz) => Formy.Wywolaj(Lista, "ProcessMoveKey", klawisz);

        [Fact]
        public void StartZHostaPokazujeAktywnychZKoloramiIOpisem()
        {
            var lista = Otworz();
            Assert.Equal(50, lista.Items.Count);
            Assert.True(Enumerable.Range(0, 50).All(i => ((CLKontrahent)lista.Items[i].Tag).Aktywny == "T"));
            Assert.Equal("AUTODETAL", lista.SelectedItems[0].Text);
            Assert.Equal(Color.Red, Wiersz("GOTOWKA-BIS").ForeColor);
            Assert.Equal(Color.Maroon, Wiersz("DLUZNIK").ForeColor);
            Wiersz("DLUZNIK").Selected = true;
            Assert.Equal("[2111]", Formy.Pole<Label>(modul, "lbOpisKontrahenta").Text);

            // Switching to all contractors lets the inactive ZBYSZEK be found; it is expected in
            // gray.
            Formy.Pole<RadioButton>(modul, "rbWszyscy").Checked = true;
            Wpisz("ZBY");
            Assert.Equal(Color.Gray, Wiersz("ZBYSZEK").ForeColor);
            Assert.Equal("[2109]", Formy.Pole<Label>(modul, "lbOpisKontrahenta").Text);
        }

        [Fact]
        public void StronicowanieKlawiszamiTrzymaNajwyzej200Wierszy()
        {
            var lista = Otworz();
            Formy.Pole<RadioButton>(modul, "rbWszyscy").Checked = true;
            Klawisz(Keys.End);
            // Loads one row straight through ZWKontrahent, independent of the form, as the
            // expected target of the End key.
            var ostatni = new ZWKontrahent().ZaladujKontrahentowStrona("skrot", "", 0, 1, false, false, 0, 0, true, "", ContractorSearchCriteria.CreateEmpty());
            Assert.Equal(new CLKontrahent(ostatni[0]).Skrot, lista.SelectedItems[0].Text);
            Klawisz(Keys.Home);
            Assert.Equal("AUTODETAL", lista.SelectedItems[0].Text);
            // Selecting the last visible row before each PageDown makes paging continue from the
            // bottom. After five pages the list still holds only 200 rows and no longer starts at
            // AUTODETAL, so earlier rows have been dropped.
            for (int i = 0; i < 5; i++)
            {
                lista.LastVisibleItem.Selected = true;
                Klawisz(Keys.PageDown);
            }
            Assert.Equal(200, lista.Items.Count);
            Assert.Equal(new CLKontrahent(ostatni[0]).Skrot, lista.LastVisibleItem.Text);
            Assert.NotEqual("AUTODETAL", lista.FirstVisibleItem.Text);
            lista.FirstVisibleItem.Selected = true;
            // Moving up past the first visible row must load earlier rows without growing the list
            // beyond 200.
            Klawisz(Keys.Up);
            Assert.Equal(200, lista.Items.Count);
        }

        [Fact]
        public void KlikKolumnyZmieniaSortowanieIPoleWyszukiwania()
        {
            var lista = Otworz();
            Wiersz("BOSMAL").Selected = true;
            // Clicking column 2 must change both the sort column and the field that
            // search-as-you-type looks in.
            Formy.Wywolaj(lista, "OnListColumnClick", null, new ColumnClickEventArgs(2));
            Assert.Equal("miejscowosc", Formy.Pole<string>(modul, "pole"));
            Assert.Equal(2, modul.KolumnaSort);
            var miasta = Enumerable.Range(0, lista.Items.Count).Select(i => lista.Items[i].SubItems[2].Text).ToList();
            Assert.StartsWith("Gdańsk", miasta[0]);
            // Order is compared with culture-aware, case-insensitive comparison, so Polish letters
            // sort as the form sorts them.
            Assert.Equal(miasta.OrderBy(m => m, StringComparer.CurrentCultureIgnoreCase), miasta);
        }

        [Fact]
        public void WyszukiwaniePrzyPisaniuRowniezNipCyframi()
        {
            var lista = Otworz();
            Wpisz("DEL");
            Assert.Equal("DELTA", lista.SelectedItems[0].Text);
            // After column 5 is clicked, the search text "558-07" with digits and a dash must
            // select AUTOMAX.
            Formy.Wywolaj(lista, "OnListColumnClick", null, new ColumnClickEventArgs(5));
            Wpisz("558-07");
            Assert.Equal("AUTOMAX", lista.SelectedItems[0].Text);
            // A search with no match keeps the previous selection and turns the filter box red.
            Wpisz("99999999");
            Assert.Equal(Color.Red, Formy.Pole<TextBox>(modul, "edFiltr").ForeColor);
            Assert.Equal("AUTOMAX", lista.SelectedItems[0].Text);
        }

        [Fact]
        public void FiltryAktywnychTypuIZaawansowany()
        {
            var lista = Otworz();
            Formy.Pole<ComboBox>(modul, "cbTypKontrahenta").SelectedIndex = 1;
            // Index 1 must leave only rows whose typ_kontrahenta has bit 1 set; each row's Id is
            // looked up in the table.
            Assert.True(Enumerable.Range(0, lista.Items.Count).All(i => ((int)Baza.Tabela("kontrahenci").Select("kontr_id=" + lista.Items[i].Id)[0]["typ_kontrahenta"] & 1) != 0));
            Formy.Pole<ComboBox>(modul, "cbTypKontrahenta").SelectedIndex = 0;

            // The responder is registered before the click that opens FmFiltr, because the dialog
            // blocks until it is answered.
            Formy.OdpowiedzOknu<FmFiltr>(f =>
            {
                Formy.Pole<TextBox>(f, "edFiltr").Text = "KRAK";
                Formy.Pole<CheckBox>(f, "chbMiejscowosc").Checked = true;
                Formy.Klik(f, "btFiltr");
            });
            Formy.Klik(modul, "btUstawFiltr");
            Assert.True(lista.Items.Count > 0);
            Assert.True(Enumerable.Range(0, lista.Items.Count).All(i => lista.Items[i].SubItems[2].Text == "Kraków"));
            Assert.True(Formy.Pole<Button>(modul, "btCzyscFiltr").Enabled);

            Formy.Klik(modul, "btCzyscFiltr");
            // Clearing the filter returns to the first 50 rows and disables the clear button
            // again.
            Assert.Equal(50, lista.Items.Count);
            Assert.False(Formy.Pole<Button>(modul, "btCzyscFiltr").Enabled);
        }

        [Fact]
        public void WybieraczZwracaWyborDetalAnulujIOdmawiaZablokowanego()
        {
            // Registers a responder that types the search text and presses the given button, then
            // shows the dialog and returns its result. Setting modul inside the responder points
            // the helpers at this dialog.
            Func<FmWyborKontr, string, string, DialogResult> wybierz = (okno, skrot, przycisk) =>
            {
                Formy.OdpowiedzOknu<FmWyborKontr>(f =>
                {
                    modul = f;
                    Wpisz(skrot);
                    Formy.Pole<Button>(f, przycisk).PerformClick();
                });
                return okno.ShowDialog();
            };
            using (var okno = new FmWyborKontr(0))
            {
                Assert.Equal(DialogResult.OK, wybierz(okno, "DELTA", "btWybierz"));
                Assert.Equal("DELTA", okno.ZwrocWybranegoKontrahenta().Skrot);
            }
            using (var okno = new FmWyborKontr(0))
            {
                // btDetal closes with Ignore and leaves no chosen contractor.
                Assert.Equal(DialogResult.Ignore, wybierz(okno, "DELTA", "btDetal"));
                Assert.Null(okno.ZwrocWybranegoKontrahenta());
            }
            using (var okno = new FmWyborKontr(0))
                Assert.Equal(DialogResult.Cancel, wybierz(okno, "DELTA", "btAnuluj"));

            // With user 2 and the constructor flag set, picking DLUZNIK is refused: the queued OK
            // answers the [1129] message and the dialog ends with Cancel.
            CLUzytkownik.Zaloguj(2);
            Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
            using (var okno = new FmWyborKontr(0, true))
                Assert.Equal(DialogResult.Cancel, wybierz(okno, "DLUZNIK", "btWybierz"));
            Assert.Equal("[1129] DLUZNIK", Teksty.Pokazane.Last());
        }

        [Fact]
        public void DodanieEdycjaIKopiaPrzezEdytor()
        {
            var lista = Otworz();
            Formy.OdpowiedzOknu<FmDodajEdytujKontr>(f =>
            {
                Formy.Pole<TextBox>(f, "edSkrot").Text = "NOWYKLIENT";
                Formy.Pole<TextBox>(f, "edNazwa").Text = "Nowy Klient Sp. z o.o.";
                Formy.Klik(f, "btZapisz");
            });
            Formy.Klik(modul, "btDodaj");
            Assert.Equal("NOWYKLIENT", lista.SelectedItems[0].Text);

            Wpisz("BOSMAL");
            Formy.OdpowiedzOknu<FmDodajEdytujKontr>(f =>
            {
                Formy.Pole<TextBox>(f, "edMiejscowosc").Text = "Sopot";
                Formy.Klik(f, "btZapisz");
            });
            Formy.Klik(modul, "btEdytuj");
            Assert.Equal("Sopot", lista.SelectedItems[0].SubItems[2].Text);
            Assert.Equal("Sopot", CLKontrahent.ZaladujKontrahenta(10, 0, true).Miejscowosc);

            var przed = Baza.Tabela("kontrahenci").Rows.Count;
            // Both Yes answers are queued for the prompts that come before the copy editor.
            // Cancelling the editor must leave the row count unchanged.
            Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
            Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
            Formy.OdpowiedzOknu<FmDodajEdytujKontr>(f => Formy.Klik(f, "btAnuluj"));
            Formy.Klik(modul, "btKopia");
            Assert.Equal(przed, Baza.Tabela("kontrahenci").Rows.Count);

            // For user 2, editing DETAL must show the "Kontrahent techniczny !" message and not
            // open the editor.
            CLUzytkownik.Zaloguj(2);
            Wpisz("DETAL");
            Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
            Formy.Klik(modul, "btEdytuj");
            Assert.Equal("Kontrahent techniczny !", Teksty.Pokazane.Last());
        }

        [Fact]
        public void PodgladyModulowDlaWybranegoKontrahenta()
        {
            var lista = Otworz();
            Wpisz("AUTOMAX");
            Formy.Klik(modul, "btAnalizy");
            Assert.Contains(host.MdiChildren, f => f is FmAnalizy);
            // Ctrl+D is sent through the KeyDown handler before btFakturowanie, which must open
            // FmDokumenty with contractor 1 and the "fakturowanie" parameter.
            Formy.Wywolaj(modul, "tvKontrahenci_KeyDown", null, new KeyEventArgs(Keys.D | Keys.Control));
            Formy.Klik(modul, "btFakturowanie");
            var dokumenty = host.MdiChildren.OfType<FmDokumenty>().Single();
            Assert.Equal(1, dokumenty.KontrId);
            Assert.Equal("fakturowanie", dokumenty.ParametrModulu);
            Formy.Klik(modul, "btCennik");
            Assert.Equal("AUTOMAX (00101)", host.MdiChildren.OfType<FmArtykuly>().Single().KontekstKontrahenta);
            Formy.Klik(modul, "btKoszyk");
            Assert.Single(host.MdiChildren.OfType<FmKoszyk>());

            Wpisz("DLUZNIK");
            Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
            // For DLUZNIK the basket is refused with [1129], so there is still just one FmKoszyk.
            Formy.Klik(modul, "btKoszyk");
            Assert.Equal("[1129]", Teksty.Pokazane.Last());
            Assert.Single(host.MdiChildren.OfType<FmKoszyk>());

            Formy.Wywolaj(modul, "llColorLegend_LinkClicked", null, null);
            Assert.Contains(Application.OpenForms.OfType<FmColorLegend>(), f => f.Visible);
            // The legend is closed here because Application.OpenForms is not emptied when the host
            // is disposed.
            Application.OpenForms.OfType<FmColorLegend>().ToList().ForEach(f => f.Close());
        }
    }
}
