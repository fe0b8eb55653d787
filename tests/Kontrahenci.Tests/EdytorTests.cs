/*
 * Opens the partner editor against a fresh database under Polish culture and tests each tab. It
 * checks the values loaded and the defaults for a new partner, and the validations that stop a
 * save. It also covers conflict handling, cancelling, rights that lock fields, head-office and
 * Fiks rules, blocking, history and saving without changes. Small helpers read controls through
 * Formy.Pole, tick boxes, fetch stored rows, log a user in with given rights, and poll for
 * background work. Prompts are answered by queuing results with Formy.Odpowiedzi, and nested
 * windows by registering a handler with Formy.OdpowiedzOknu before the click that opens them.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using SelroTro.FormatkiOgolne;
using SelroTro.FormatkiOgolne.ColorMarkerUC;
using SelroTro.Komponenty.TreeList;
using SelroTro.Kontrahenci;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace Kontrahenci.Tests
{
    /// <summary>The partner editor (FmDodajEdytujKontr) opened as the partner list opens it.</summary>
    public class EdytorTests : IDisposable
    {
        /// <summary>
        /// The field initializer runs before the constructor body, so this holds the culture from
        /// before the switch to pl-PL.
        /// </summary>
        private readonly CultureInfo kultura = Thread.CurrentThread.CurrentCulture;

        public EdytorTests()
        {
            Formy.NowaBaza();
            // The module runs under Polish settings (decimal comma, e.g. in the GPS fields).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test, so the Polish culture does not reach other test
            // classes on this thread.
            Thread.CurrentThread.CurrentCulture = kultura;
        }

        [Fact]
        public void OtwarciePokazujeZapisaneWartosci()
        {
            // AUTOMAX keeps its addresses also in the extended record: those are shown.
            Formy.Wiersze("adresy_kontrahenta", 1).First(r => (string)r["rodzaj"] == "ContractorAddress")["ulica"] = "ul. Rozszerzona 3";
            using (var f = Formy.Edytor(1))
            {
                Assert.Equal(new[] { "ul. Rozszerzona 3", "AUTOMAX - magazyn", "AUTOMAX", "558-073-02-19", "00101", "0101", "52,1934", "Warsztat", "AUTOMAX - magazyn centralny", "Przelew" },
                    new[] { "edUlica", "edDNazwa", "edSkrot", "nipTextBox", "edFiks", "edMotonet", "tbPosLat", "cbProfilRabat", "edOdbiorcaNazwa", "cbSposobPlatnosci" }.Select(n => Tekst(f, n)));
                // The block limits and the payment term come back as decimals from the
                // NumericUpDown controls.
                Assert.Equal(new[] { 30m, 5000m, 14m, 30m }, new[] { "edBlokadaDni", "edBlokadaKwota", "edBlokadaWZDni", "edPlatnoscDni" }.Select(n => P<NumericUpDown>(f, n).Value));
                Assert.True(Zaznaczone(f, "chbTP") && Zaznaczone(f, "rbRBUstawienia") && Zaznaczone(f, "chCentrala") && !Zaznaczone(f, "chbEE"));
            }
            // DELTA has no extended record: its own columns are shown.
            using (var f = Formy.Edytor(3))
            {
                Assert.Equal("ul. Głogowska 210", Tekst(f, "edUlica"));
                Assert.Equal("POL", P<ComboBox>(f, "cmbCountry").SelectedValue);
            }
            using (var f = Formy.Edytor(7))
            {
                // Partner 7 has DEU in both country boxes and currency 1, and is an EU partner.
                Assert.Equal(new object[] { "DEU", "DEU", 1 }, new[] { "cmbCountry", "cmbFCountry", "cbWaluta" }.Select(n => P<ComboBox>(f, n).SelectedValue));
                Assert.True(Zaznaczone(f, "rbUnijny") && Zaznaczone(f, "chbEE") && Zaznaczone(f, "chBDostawca") && !Zaznaczone(f, "chBOdbiorca"));
            }
        }

        [Fact]
        public void NowyKontrahentDostajeWartosciDomyslne()
        {
            // With automatic Fiks on, a new partner gets the first free number, padded with "D5"
            // (for example 42 becomes "00042"), and cannot edit it.
            Formy.Ustawienie("FiksGenerowanyAutomatycznie", "T");
            using (var f = Formy.Edytor(0))
            {
                Assert.Equal(SposobPlatnosci.GotowkaID, P<ComboBox>(f, "cbSposobPlatnosci").SelectedValue);
                Assert.True(Zaznaczone(f, "chTylkoNatychmSposPlat"));
                Assert.Equal(new[] { 30m, 5000m, 0m }, new[] { "edBlokadaDni", "edBlokadaKwota", "edPlatnoscDni" }.Select(n => P<NumericUpDown>(f, n).Value));
                Assert.Equal(new ZWKontrahent().GetFreeFiks().ToString("D5"), Tekst(f, "edFiks"));
                Assert.False(P<TextBox>(f, "edFiks").Enabled);
                // Province index 5 is picked and the window cancelled; the next new partner's
                // editor offers it again.
                P<ComboBox>(f, "cbWoj").SelectedIndex = 5;
                Formy.Klik(f, "btAnuluj");
            }
            // The province of the last new partner is offered again.
            using (var f = Formy.Edytor(0))
                Assert.Equal(5, P<ComboBox>(f, "cbWoj").SelectedIndex);
            // A copy, as the list makes it, gets the same payment and block defaults.
            int kopia = new ZWKontrahent().KopiujKontrahenta(2, 1);
            using (var f = Formy.Edytor(kopia, true))
            {
                Assert.Equal(SposobPlatnosci.GotowkaID, P<ComboBox>(f, "cbSposobPlatnosci").SelectedValue);
                Assert.Equal(new[] { 30m, 5000m, 0m }, new[] { "edBlokadaDni", "edBlokadaKwota", "edPlatnoscDni" }.Select(n => P<NumericUpDown>(f, n).Value));
            }
        }

        [Fact]
        public void ZapisNowegoSprawdzaDaneIPokazujeGoNaLiscie()
        {
            using (var lista = new FmWyborKontr(new object()))
            {
                lista.Show();
                Application.DoEvents();
                Formy.OdpowiedzOknu<FmDodajEdytujKontr>(f =>
                {
                    // Each of the three saves is refused with its own message: no short name (91),
                    // "NOWY*" (1019), then a missing name (1003).
                    Formy.Odpowiedzi(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "edSkrot", "NOWY*");
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "edSkrot", "NOWY");
                    Formy.Klik(f, "btZapisz");
                    Assert.Equal(new[] { "[91]", "[1019]", "[1003]" }, Teksty.Pokazane);
                    Formy.Ustaw(f, "edNazwa", "Nowy Sp. z o.o.");
                    Formy.Ustaw(f, "edMiejscowosc", "Poznań");
                    Formy.Ustaw(f, "edKod", "60-104");
                    Formy.Ustaw(f, "edUlica", "ul. Głogowska 1");
                    // AUTOMAX's NIP: the dialog of partners with it; Anuluj there stops the save.
                    Formy.Ustaw(f, "nipTextBox", "558-073-02-19");
                    // Anuluj in that dialog leaves the editor open; Visible stays true.
                    Formy.OdpowiedzOknu<FmNipTakiSam>(n => Formy.Klik(n, "btAnuluj"));
                    Formy.Klik(f, "btZapisz");
                    Assert.True(f.Visible);
                    // A MotoNet number used elsewhere, a wrong NIP checksum, a taken short name.
                    Formy.Ustaw(f, "nipTextBox", "7790003679");
                    // After each NIP change edNIP is emptied too.
                    Formy.Ustaw(f, "edNIP", "");
                    Formy.Ustaw(f, "edMotonet", "0101");
                    // Three OK answers cover the three refusals below: the MotoNet number in use
                    // (1739), the NIP checksum (1754) and the taken short name (92).
                    Formy.Odpowiedzi(DialogResult.OK, DialogResult.OK, DialogResult.OK);
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "edMotonet", "");
                    Formy.Ustaw(f, "nipTextBox", "1234567890");
                    Formy.Ustaw(f, "edNIP", "");
                    Formy.Klik(f, "btZapisz");
                    Formy.Ustaw(f, "nipTextBox", "7790003679");
                    Formy.Ustaw(f, "edNIP", "");
                    Formy.Ustaw(f, "edSkrot", "AUTOMAX");
                    Formy.Klik(f, "btZapisz");
                    // The first three messages came from the earlier refusals, so only the next
                    // three are checked.
                    Assert.Equal(new[] { "[1739]", "[1754]", "[92]" }, Teksty.Pokazane.Skip(3));
                    Formy.Ustaw(f, "edSkrot", "NOWY");
                    // An address that fails validation stops the save before the partner is written.
                    Formy.Ustaw(f, "edKod", "6010");
                    Formy.Klik(f, "btZapisz");
                    Assert.True(f.Visible);
                    Assert.StartsWith("ContractorAddress: kod pocztowy 6010", Teksty.Pokazane.Last());
                    Formy.Ustaw(f, "edKod", "60-104");
                    // The last save succeeds and closes the editor, returning control to btDodaj,
                    // which refreshes the list.
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(lista, "btDodaj");
                var wiersz = P<ContainerListView>(lista, "tvKontrahenci").Items.Single(i => i.Text == "NOWY");
                // List columns 1, 2 and 5 show the name, the city and the NIP.
                Assert.Equal(new[] { "Nowy Sp. z o.o.", "Poznań", "7790003679" }, new[] { 1, 2, 5 }.Select(i => wiersz.SubItems[i].Text));
                // Reopening from the list shows what was saved.
                P<ContainerListView>(lista, "tvKontrahenci").SetItemSelected(wiersz, true, true, true);
                // The handler runs while the editor is modal inside btEdytuj, so the street is
                // kept in a captured variable for the check afterwards.
                string ulica = null;
                Formy.OdpowiedzOknu<FmDodajEdytujKontr>(f =>
                {
                    ulica = Tekst(f, "edFUlica");
                    Formy.Klik(f, "btAnuluj");
                });
                Formy.Klik(lista, "btEdytuj");
                Assert.Equal("ul. Głogowska 1", ulica);
            }
            // Payment method 0 is stored for a new partner whose payment box was not changed.
            Assert.Equal(new object[] { "Nowy Sp. z o.o.", "7790003679", "Poznań", 0 }, new[] { "nazwa", "nipx", "f_miejscowosc", "nr_sposobu_platnosci" }.Select(k => Kontr("NOWY")[k]));
        }

        [Fact]
        public void AktualizacjaZglaszaZmianeWMiedzyczasieIBlad()
        {
            using (var f = Formy.Edytor(2))
            {
                // Another user saved MOTOSERWIS meanwhile: the stored record is loaded again.
                Kontr(2)["wersja"] = 5;
                Kontr(2)["fax"] = "12 999 99 99";
                Formy.Ustaw(f, "edEmail2", "x@motoserwis.pl");
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Klik(f, "btZapisz");
                Assert.Equal(new[] { "[103]" }, Teksty.Pokazane);
                // The reload shows the fax from the store and drops the unsaved email change.
                Assert.Equal(new[] { "12 999 99 99", "" }, new[] { Tekst(f, "edFax"), Tekst(f, "edEmail2") });
                // After the reload the versions match, so the second save goes through.
                Formy.Klik(f, "btZapisz");
                Assert.Equal(DialogResult.OK, f.DialogResult);
            }
            using (var f = Formy.Edytor(3))
            {
                // With the row gone, the save ends in message 96 and writes no address rows for
                // partner 3.
                Baza.Tabela("kontrahenci").Rows.Remove(Kontr(3));
                Formy.Odpowiedzi(DialogResult.OK);
                Formy.Klik(f, "btZapisz");
                Assert.Equal("[96]", Teksty.Pokazane.Last());
                Assert.Empty(Formy.Wiersze("adresy_kontrahenta", 3));
            }
        }

        [Fact]
        public void AnulowaniePytaPrzedPorzuceniemZmian()
        {
            var przed = Kontr(2).ItemArray;
            // The editor is built directly here, so ShowDialog returns the result once the nested
            // handlers close it.
            using (var f = new FmDodajEdytujKontr(2, false, 0, false))
            {
                // Anuluj, then No: the window stays open; Esc, then Yes: it closes.
                Formy.OdpowiedzOknu<FmDodajEdytujKontr>(e =>
                {
                    Formy.Ustaw(e, "edTelefony", "11 111 11 11");
                    Formy.Odpowiedzi(DialogResult.No);
                    P<Button>(e, "btAnuluj").PerformClick();
                    Formy.OdpowiedzOknu<FmDodajEdytujKontr>(d =>
                    {
                        Formy.Odpowiedzi(DialogResult.Yes);
                        Formy.Wywolaj(d, "ProcessDialogKey", Keys.Escape);
                    });
                });
                Assert.Equal(DialogResult.Cancel, f.ShowDialog());
            }
            // Both attempts to leave asked question 472: the first answered No, the second Yes.
            Assert.Equal(new[] { "[472]", "[472]" }, Teksty.Pokazane);
            // An empty queue shows both answers were used.
            Assert.Empty(Teksty.Odpowiedzi);
            // The stored row is unchanged, so nothing was saved on the way out.
            Assert.Equal(przed, Kontr(2).ItemArray);
            // Without changes the window closes at once.
            using (var f = Formy.Edytor(1))
            {
                Formy.Klik(f, "btAnuluj");
                Assert.False(f.Visible);
            }
            // No new message appeared: an editor without changes closes without asking.
            Assert.Equal(2, Teksty.Pokazane.Count);
        }

        [Fact]
        public void AnulowanieNieZapisujeINieZatrzymujeNaBlednychPolach()
        {
            using (var f = Formy.Edytor(3))
            {
                Formy.Ustaw(f, "tbExternalServiceBasic", "http://zmiana");
                Formy.Ustaw(f, "edMotonet", "0101");
                Formy.Ustaw(f, "nipTextBox", "1234567890");
                Formy.Ustaw(f, "edNIP", "1234567890");
                // Fields holding invalid or duplicate values do not hold the window on cancel;
                // only 472 is shown.
                Zaznacz(f, "chBOdbiorca");
                Zaznacz(f, "cbJST");
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Klik(f, "btAnuluj");
                Assert.Equal(new[] { "[472]" }, Teksty.Pokazane);
                Assert.False(f.Visible);
            }
            // The typed endpoint was not stored; the original one stays.
            Assert.Equal("http://localhost:8082/api", Formy.Wiersze("uslugi_zewnetrzne", 3).First()["basic"]);
            // A short name already taken stores nothing of the edit, not even the address.
            using (var f = Formy.Edytor(3))
            {
                Formy.Ustaw(f, "edUlica", "ul. Inna 2");
                Formy.Ustaw(f, "edSkrot", "AUTOMAX");
                // OK answers the refusal of the taken short name; Yes confirms leaving on Anuluj.
                Formy.Odpowiedzi(DialogResult.OK, DialogResult.Yes);
                Formy.Klik(f, "btZapisz");
                Formy.Klik(f, "btAnuluj");
            }
            using (var f = Formy.Edytor(3))
                Assert.Equal("ul. Głogowska 210", Tekst(f, "edUlica"));
        }

        [Fact]
        public void BezUprawnienPolaSaZablokowane()
        {
            // The fresh database is set up for user 2, who lacks these rights.
            Formy.NowaBaza(2);
            using (var f = Formy.Edytor(1))
            {
                foreach (var n in new[] { "edSkrot", "edUlica", "edTelefony", "edUwagi", "edFiks", "edFNazwa", "edFUlica", "edFUwagi", "edSkonto", "edDNazwa", "edPriorytet", "edMotonet" })
                    Assert.True(P<TextBox>(f, n).ReadOnly, n);
                foreach (var n in new[] { "rbKrajowy", "cbUwagiNaWZ", "rbDomFA", "rbURCenaBazowa", "cbSposobPlatnosci", "edPlatnoscDni", "rbRBUstawienia", "cbBlokadaNIP", "edBlokadaDni",
                    "edBlokadaKwota", "edOCDataDo", "cbOdbGotowka", "btNowaDostawa", "cbRodzajWz", "cbPrintKindProforma", "chbNieIstnieje", "cbAktywny", "nipTextBox", "edMinLogistyczne", "btDodajPesel" })
                    Assert.False(P<Control>(f, n).Enabled, n);
                // The MotoNet number is masked for this user.
                Assert.Equal('*', P<TextBox>(f, "edMotonet").PasswordChar);
                Assert.True(P<Button>(f, "btEditNIP").Visible);
                Assert.False(P<CheckBox>(f, "cbMotoProfit").Visible);
                Assert.DoesNotContain(P<TabPage>(f, "pageHistoria"), P<TabControl>(f, "tcKontrahent").TabPages.Cast<TabPage>());
            }
            // Without KEY the NIP is unlocked only for a partner with no documents.
            Prawa(3, "KEA");
            using (var f = Formy.Edytor(1))
            {
                Formy.Odpowiedzi(DialogResult.OK);
                Formy.Klik(f, "btEditNIP");
                // Partner 1 stays locked, and the only message is the rights notice.
                Assert.Equal("[BrakUprawnien]", Teksty.Pokazane.Single());
                Assert.False(P<TextBox>(f, "nipTextBox").Enabled);
            }
            using (var f = Formy.Edytor(50))
            {
                Formy.Klik(f, "btEditNIP");
                // Partner 50 has no documents, so btEditNIP unlocks the NIP without KEY.
                Assert.True(P<TextBox>(f, "nipTextBox").Enabled);
            }
        }

        [Fact]
        public void UprawnieniaNieWracajaPoStarcieIZmianieStatusu()
        {
            // Without KZD the limits and the payment term stay locked, also under "by settings".
            Prawa(3, "KEA,KEK,KEN,KEO");
            using (var f = Formy.Edytor(1))
                foreach (var n in new[] { "cbBlokadaNIP", "cbWZWierzytelnosc", "edBlokadaDni", "edBlokadaKwota", "edBlokadaWZDni", "edPlatnoscDni" })
                    Assert.False(P<Control>(f, n).Enabled, n);
            // Without KEK a change of company status leaves the payments locked.
            Prawa(3, "KEA,KZD");
            using (var f = Formy.Edytor(2))
            {
                // Changing the status re-evaluates the payment controls, yet both stay disabled.
                P<ComboBox>(f, "cbStatusSpolki").SelectedValue = 1;
                Assert.False(P<ComboBox>(f, "cbSposobPlatnosci").Enabled || P<NumericUpDown>(f, "edPlatnoscDni").Enabled);
            }
            // Without KEA a branch may not be made a head office.
            Prawa(3, "KEB");
            using (var f = Formy.Edytor(4))
                Assert.False(P<CheckBox>(f, "chCentrala").Enabled);
            // With all rights a status change keeps only the boxes of the chosen payment term.
            Formy.NowaBaza(1);
            using (var f = Formy.Edytor(1))
            {
                P<ComboBox>(f, "cbStatusSpolki").SelectedValue = 1;
                Assert.True(P<NumericUpDown>(f, "edPlatnoscDni").Enabled);
                // Status 1 with a term in days enables only the days box; the day and month boxes
                // stay off.
                Assert.False(P<NumericUpDown>(f, "edPlatnoscDzien").Enabled || P<NumericUpDown>(f, "edPlatnoscMiesiac").Enabled);
            }
        }

        [Fact]
        public void ZakladkaOgolna()
        {
            using (var f = Formy.Edytor(0))
            {
                // REGON/BIR lookup by NIP: found (the user accepts the data), then not found.
                Formy.Ustaw(f, "nipTextBox", "701-000-12-46");
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Klik(f, "btPobierz");
                // The lookup runs in the background and disables btPobierz, so the test waits
                // until it is enabled again and REGON is filled.
                Czekaj(() => P<Button>(f, "btPobierz").Enabled && Tekst(f, "edRegon") != "");
                Assert.Equal(new[] { "Warszawa", "02-232", "ul. Przemysłowa 12", "140000123", "mazowieckie", "Warszawa" },
                    new[] { "edMiejscowosc", "edKod", "edUlica", "edRegon", "cbWoj", "edFMiejscowosc" }.Select(n => Tekst(f, n)));
                Formy.Ustaw(f, "nipTextBox", "1234567890");
                Formy.Odpowiedzi(DialogResult.OK);
                Formy.Klik(f, "btPobierz");
                // The second lookup is done once a second message has appeared and the button is
                // back.
                Czekaj(() => Teksty.Pokazane.Count == 2 && P<Button>(f, "btPobierz").Enabled);
                Assert.StartsWith("Nie znaleziono", Teksty.Pokazane[1]);
                // A company status that needs PESEL numbers reminds of them.
                Formy.Odpowiedzi(DialogResult.OK);
                P<ComboBox>(f, "cbStatusSpolki").SelectedValue = 2;
                // Message 1594 is shown after the status change, answered by the queued OK.
                Assert.Equal("[1594]", Teksty.Pokazane.Last());
                // "No longer exists": a new partner has no open matters, so it becomes inactive.
                Formy.Odpowiedzi(DialogResult.Yes);
                // The FmZalegleSprawy handler is registered before the tick that opens it, and it
                // presses the button captioned OK.
                Formy.OdpowiedzOknu<FmZalegleSprawy>(z => z.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Zaznacz(f, "chbNieIstnieje");
                Assert.False(Zaznaczone(f, "cbAktywny") || P<CheckBox>(f, "cbAktywny").Enabled);
            }
            using (var f = Formy.Edytor(2))
            {
                var zakladki = P<TabControl>(f, "tcKontrahent").TabPages;
                Zaznacz(f, "chBOdbiorca", false);
                // Unticking the receiver box also unticks the workshop box and removes the
                // receiver tab.
                Assert.False(Zaznaczone(f, "chWarsztat") || zakladki.Contains(P<TabPage>(f, "pageOdbiorca")));
                Zaznacz(f, "chWarsztat");
                // Ticking the workshop box ticks the receiver box and brings the receiver tab
                // back.
                Assert.True(Zaznaczone(f, "chBOdbiorca") && zakladki.Contains(P<TabPage>(f, "pageOdbiorca")));
                // MOTOSERWIS has open matters: the mark is refused.
                Formy.Odpowiedzi(DialogResult.Yes, DialogResult.OK);
                Formy.OdpowiedzOknu<FmZalegleSprawy>(z => z.Controls.OfType<Button>().First(b => b.Text == "OK").PerformClick());
                Zaznacz(f, "chbNieIstnieje");
                Assert.False(Zaznaczone(f, "chbNieIstnieje"));
                // The refusal is message 2021, answered by the second queued answer.
                Assert.Equal("[2021]", Teksty.Pokazane.Last());
                Formy.Ustaw(f, "tbPosLat", "50.5");
                // Latitude typed with a dot and longitude with the pl-PL comma are both stored as
                // invariant numbers in the JSON checked below.
                Formy.Ustaw(f, "tbPosLng", "19,25");
                P<ucColorPicker>(f, "ucContractorColor").SelectColor(4);
                // The map address is built from country, postal code, city and street of partner
                // 2.
                Assert.Equal("https://nominatim.openstreetmap.org/ui/search.html?q=Polska+30-418+Kraków+Zakopiańska 105", OtwartyAdres(f));
                Formy.Klik(f, "btZapisz");
            }
            // The position is kept as JSON, the colour by the index picked (4), and the cleared
            // mark as false.
            Assert.Equal(new object[] { "{\"Lat\":50.5,\"Lng\":19.25}", 4, 6, false }, new[] { "pozycja", "kolor_id", "typ_kontrahenta", "nie_istnieje" }.Select(k => Kontr(2)[k]));
        }

        [Fact]
        public void CentralaWybranaZListyIZapisana()
        {
            // Saved once, MOTOSERWIS keeps its addresses in the extended record; DELTA has none.
            using (var f = Formy.Edytor(2))
                Formy.Klik(f, "btZapisz");
            using (var f = Formy.Edytor(2))
            {
                Formy.Odpowiedzi(DialogResult.OK, DialogResult.OK);
                // Choosing the edited partner itself and then a branch are both refused, with the
                // two texts checked next.
                Wybierz(f, "MOTOSERWIS", 2);
                Wybierz(f, "AUTOMAX-KRK", 4);
                Assert.Equal(new[] { "Wybrano obecnie edytyowanego kontrahenta", "Kontrahent fili podrzędnej nie może być wybrany jako filia nadrzędna" }, Teksty.Pokazane);
                Wybierz(f, "DELTA", 3);
                // The head-office field shows DELTA, the short name stays MOTOSERWIS, and the
                // street shown is the one DELTA holds in its own columns.
                Assert.Equal(new[] { "DELTA", "MOTOSERWIS", "ul. Głogowska 210" }, new[] { "edCentrala", "edSkrot", "edUlica" }.Select(n => Tekst(f, n)));
                Assert.False(Zaznaczone(f, "chCentrala"));
                // Closing the same-NIP dialog with btZamknij lets the save go on.
                Formy.OdpowiedzOknu<FmNipTakiSam>(n => Formy.Klik(n, "btZamknij"));
                Formy.Klik(f, "btZapisz");
            }
            // The chosen head office is stored as centrala_id 3, and the partner is no longer
            // marked as a head office ("N").
            Assert.Equal(new object[] { 3, "N", "MOTOSERWIS" }, new[] { "centrala_id", "centrala", "skrot" }.Select(k => Kontr(2)[k]));
            // A head office with branches may not become a branch.
            using (var f = Formy.Edytor(1))
            {
                Formy.Odpowiedzi(DialogResult.OK);
                Formy.Klik(f, "btWybierzCentrale");
                // Partner 1 has branches, so the head-office button refuses before any list opens.
                Assert.StartsWith("Obecny kontrahent posiada filie podrzędne", Teksty.Pokazane.Last());
            }
            // A branch moves to another head office.
            using (var f = Formy.Edytor(4))
            {
                Wybierz(f, "SCHMIDT-DE", 7);
                Formy.OdpowiedzOknu<FmNipTakiSam>(n => Formy.Klik(n, "btZamknij"));
                Formy.Klik(f, "btZapisz");
            }
            Assert.Equal(7, Kontr(4)["centrala_id"]);
            // After the move, partner 7 has partner 4 as its only branch.
            Assert.Equal(new[] { 4 }, new ZWKontrahent().GetSubContrahents(7));
        }

        [Fact]
        public void FiksSprawdzanyIPrzenoszonyJakZapisany()
        {
            // "101" is stored as 00101, AUTOMAX's Fiks: the dialog of partners with it opens.
            using (var f = Formy.Edytor(0))
            {
                Formy.Ustaw(f, "edSkrot", "NOWYFIKS");
                Formy.Ustaw(f, "edNazwa", "Nowy Fiks");
                Formy.Ustaw(f, "edFiks", "101");
                // The dialog is captured so its list can be checked after the handler closes it.
                FmNipTakiSam okno = null;
                Formy.OdpowiedzOknu<FmNipTakiSam>(n =>
                {
                    okno = n;
                    Formy.Klik(n, "btAnuluj");
                });
                Formy.Klik(f, "btZapisz");
                Assert.Equal(2, P<ContainerListView>(okno, "tvKontr").Items.Count);
            }
            // Cancelling in the dialog stops the save, so no row with this short name exists.
            Assert.Empty(Baza.Tabela("kontrahenci").Select("skrot = 'NOWYFIKS'"));
            // A head office's new Fiks goes to its branch as it is stored.
            using (var f = Formy.Edytor(1))
            {
                Formy.Ustaw(f, "edFiks", "777");
                Formy.Odpowiedzi(DialogResult.OK);
                Formy.Klik(f, "btZapisz");
            }
            // Both values are stored padded to five digits, the head office's and its branch's
            // alike.
            Assert.Equal(new object[] { "00777", "00777" }, new[] { Kontr(1)["fiks"], Kontr(4)["fiks"] });
        }

        [Fact]
        public void ZakladkaObsluga()
        {
            // With EnovaActive on, the Obsługa tab shows btGetFiksEnova.
            Formy.Ustawienie("EnovaActive", "T");
            // Partner 12's Fiks is emptied so the button has something to fill.
            Kontr(12)["fiks"] = "";
            var zw = new ZWKontrahent();
            // The expected free Fiks and MotoNet number are worked out before the editor opens and
            // assigns them.
            var fiks = zw.GetFreeFiks().ToString("D5");
            var motonet = zw.WyznaczNrMotonet();
            using (var f = Formy.Edytor(12))
            {
                P<TabControl>(f, "tcKontrahent").SelectedTab = P<TabPage>(f, "pageObsluga");
                Application.DoEvents();
                Assert.True(P<Button>(f, "btGetFiksEnova").Visible);
                Formy.Klik(f, "btGetFiksEnova");
                // The context-menu handler is called directly; no menu is opened.
                Formy.Wywolaj(f, "cmiWyznaczMotonet_Click", null, EventArgs.Empty);
                // Automatic WZ needs a print kind other than "P" (ask).
                Formy.Odpowiedzi(DialogResult.OK);
                Zaznacz(f, "cbAutomatyczneWystawWz");
                // The queued OK answers the refusal, and the box stays unticked.
                Assert.False(Zaznaczone(f, "cbAutomatyczneWystawWz"));
                P<ComboBox>(f, "cbRodzajWz").SelectedValue = "B";
                Zaznacz(f, "cbAutomatyczneWystawWz");
                // Switching back to "P" is checked only when the drop-down closes; Yes to that
                // question unticks automatic WZ.
                P<ComboBox>(f, "cbRodzajWz").SelectedValue = "P";
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Wywolaj(f, "cbRodzajWz_DropDownClosed", null, EventArgs.Empty);
                Assert.False(Zaznaczone(f, "cbAutomatyczneWystawWz"));
                Zaznacz(f, "cbPobieranieFaktur");
                // Ticking invoice download enables its date.
                Assert.True(P<DateTimePicker>(f, "edPobieranieFakturData").Enabled);
                P<DateTimePicker>(f, "edPobieranieFakturData").Value = new DateTime(2026, 11, 15);
                Zaznacz(f, "rbFakturaPrzymiarka");
                // The invoice-fitting option enables the FA/PG default box, where PG is then
                // chosen.
                Assert.True(P<GroupBox>(f, "gbDomyslnieFAPG").Enabled);
                Zaznacz(f, "rbDomPG");
                Formy.Klik(f, "btZapisz");
            }
            // The saved row holds the assigned Fiks and MotoNet number, automatic WZ off with
            // print kind "P", invoice download on with its date, and the two sales-document
            // settings.
            Assert.Equal(new object[] { fiks, motonet, "N", "P", "T", new DateTime(2026, 11, 15), "A", "G" },
                new[] { "fiks", "nr_motonet", "automatycznie_wystaw_wz", "rodzaj_wydruku_wz", "pobieranie_faktur", "pobieranie_faktur_data", "dokument_sprzedazy", "domyslny_dokument" }.Select(k => Kontr(12)[k]));
            // A new partner keeps automatic WZ when the user declines to switch it off.
            using (var f = Formy.Edytor(0))
            {
                P<ComboBox>(f, "cbRodzajWz").SelectedValue = "B";
                Zaznacz(f, "cbAutomatyczneWystawWz");
                P<ComboBox>(f, "cbRodzajWz").SelectedValue = "P";
                // No keeps automatic WZ ticked for a new partner.
                Formy.Odpowiedzi(DialogResult.No);
                Formy.Wywolaj(f, "cbRodzajWz_DropDownClosed", null, EventArgs.Empty);
                Assert.True(Zaznaczone(f, "cbAutomatyczneWystawWz"));
            }
        }

        [Fact]
        public void ZakladkaFaktura()
        {
            using (var f = Formy.Edytor(0))
            {
                Formy.Ustaw(f, "edSkrot", "FAKTURA");
                Formy.Ustaw(f, "edNazwa", "Faktura Test");
                Formy.Ustaw(f, "nipTextBox", "7790003679");
                Formy.Ustaw(f, "edMiejscowosc", "Poznań");
                Formy.Ustaw(f, "edKod", "60-104");
                Formy.Ustaw(f, "edUlica", "ul. Głogowska 210");
                // Calling the tab's enter handler fills the empty invoice fields from the general
                // tab.
                Formy.Wywolaj(f, "pageFaktura_Enter", null, EventArgs.Empty);
                Assert.Equal(new[] { "Faktura Test", "Poznań", "60-104", "ul. Głogowska 210", "7790003679" },
                    new[] { "edFNazwa", "edFMiejscowosc", "edFKod", "edFUlica", "edNIP" }.Select(n => Tekst(f, n)));
                Zaznacz(f, "rbPlatnoscData");
                // A term by date enables the day box and disables the days box.
                Assert.True(P<NumericUpDown>(f, "edPlatnoscDzien").Enabled && !P<NumericUpDown>(f, "edPlatnoscDni").Enabled);
                P<NumericUpDown>(f, "edPlatnoscDzien").Value = 15;
                P<NumericUpDown>(f, "edPlatnoscMiesiac").Value = 1;
                P<ComboBox>(f, "cbSposobPlatnosci").SelectedValue = 1;
                Zaznacz(f, "chbEE");
                Zaznacz(f, "chbTP");
                Formy.Klik(f, "btZapisz");
            }
            var r = Kontr("FAKTURA");
            // The term kind is stored as "D", with the day and month as decimals and the payment
            // method as an int.
            Assert.Equal(new object[] { "D", 1m, 15m, 1, "ul. Głogowska 210" }, new[] { "rodzaj_terminu_platnosci", "miesiac_platnosci", "dzien_platnosci", "nr_sposobu_platnosci", "f_ulica_nr" }.Select(k => r[k]));
            var procedury = Formy.Wiersze("procedury_vat_kontrahenta", (int)r["kontr_id"]).Single();
            // The EE and TP boxes are kept as "T" flags in one row of procedury_vat_kontrahenta.
            Assert.Equal(new object[] { "T", "T" }, new[] { procedury["ee"], procedury["tp"] });
        }

        [Fact]
        public void ZakladkaBlokada()
        {
            using (var f = Formy.Edytor(1))
            {
                var stan = P<Label>(f, "lbBlokadaKlienta");
                // Partner 1 is shown blocked (120, red), with 9 285,90 unpaid in the pl-PL number
                // format.
                Assert.Equal(new object[] { "[120]", Color.Red, "9 285,90" }, new object[] { stan.Text, stan.ForeColor, Tekst(f, "lbNiesplacona").Trim() });
                // Blocking by NIP adds the branch's receivables.
                Zaznacz(f, "cbBlokadaNIP");
                // Blocking by NIP adds 640,00: 9 285,90 + 640,00 = 9 925,90.
                Assert.Equal("9 925,90", Tekst(f, "lbNiesplacona").Trim());
                // A dated release lets the blocked partner buy.
                Zaznacz(f, "rbOCTerminowe");
                var data = P<DateTimePicker>(f, "edOCDataDo");
                Assert.True(data.Enabled);
                data.Value = DateTime.Today.AddDays(10);
                Zaznacz(f, "cbWZWierzytelnosc", false);
                // With a release ten days ahead and receivables no longer counted for WZ, the
                // status turns to 121 in dark green.
                Assert.Equal(new object[] { "[121]", Color.DarkGreen }, new object[] { stan.Text, stan.ForeColor });
                // Both detail buttons are enabled only after background loading, so the test polls
                // for them.
                Czekaj(() => P<Button>(f, "btWierz").Enabled && P<Button>(f, "btWierzWz").Enabled);
                int wierzytelnosci = 0, wz = 0;
                // Each detail window is answered before its button opens it; the handler counts
                // the rows and closes the window.
                Formy.OdpowiedzOknu<FmAnalizySzczegoly>(a => { wierzytelnosci = P<ContainerListView>(a, "clvSzczegoly").Items.Count; a.Close(); });
                Formy.Klik(f, "btWierz");
                Formy.OdpowiedzOknu<FmAnalizySzczegoly>(a => { wz = P<ContainerListView>(a, "clvSzczegoly").Items.Count; a.Close(); });
                Formy.Klik(f, "btWierzWz");
                Assert.Equal(new[] { 4, 4 }, new[] { wierzytelnosci, wz });
                // Unblocked outright: the limits are not editable.
                Zaznacz(f, "rbRBOdblokowany");
                // Unblocked outright disables both limit fields. The test then goes back to "by
                // settings" before saving.
                Assert.False(P<NumericUpDown>(f, "edBlokadaDni").Enabled || P<NumericUpDown>(f, "edBlokadaKwota").Enabled);
                Zaznacz(f, "rbRBUstawienia");
                Formy.Klik(f, "btZapisz");
            }
            // Dates are compared by their date part only, since a time part may be stored.
            Assert.Equal(new object[] { "T", DateTime.Today.AddDays(10), "T", "N" }, new[] { "rodzaj_odblokowania", "data_odblokowania", "blokada_nip", "wz_do_blokady" }.Select(k => Kontr(1)[k] is DateTime ? ((DateTime)Kontr(1)[k]).Date : Kontr(1)[k]));
        }

        [Fact]
        public void HistoriaZmian()
        {
            using (var f = Formy.Edytor(1))
            {
                P<TabControl>(f, "tcKontrahent").SelectedTab = P<TabPage>(f, "pageHistoria");
                Application.DoEvents();
                var historia = P<ContainerListView>(f, "tvHistoria");
                // History rows are identified by the field name in column 5; the third row has
                // none.
                Assert.Equal(new[] { "telefon", "max_kwota_niesplacona", "" }, historia.Items.Select(i => i.SubItems[5].Text));
                var usun = P<Button>(f, "btUsun");
                historia.SetItemSelected(historia.Items[1], true, true, true);
                // The second row cannot be deleted, and the button stays disabled.
                Assert.False(usun.Enabled);
                historia.SetItemSelected(historia.Items[0], true, true, true);
                Assert.True(usun.Enabled);
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Klik(f, "btUsun");
                Assert.Equal(new[] { "max_kwota_niesplacona", "" }, historia.Items.Select(i => i.SubItems[5].Text));
                // Deleting the first row, confirmed with Yes, leaves two rows in the store.
                Assert.Equal(2, Formy.Wiersze("historia_kontrahenta", 1).Count());
                string[] pola = null;
                Formy.OdpowiedzOknu<FmHistoria>(h =>
                {
                    // The history window lists field=value pairs of the stored record, read before
                    // it closes.
                    pola = h.Controls.OfType<ListView>().Single().Items.Cast<ListViewItem>().Select(i => i.Text + "=" + i.SubItems[1].Text).ToArray();
                    h.Close();
                });
                Formy.Klik(f, "btHistoria");
                Assert.Contains("skrot=AUTOMAX", pola);
                Assert.Contains("fiks=00101", pola);
            }
            using (var f = Formy.Edytor(0))
                Assert.False(P<Button>(f, "btHistoria").Enabled);
        }

        [Fact]
        public void ZapisBezZmianNiczegoNieZmienia()
        {
            // For each partner, saving with no changes closes with OK and adds no history rows.
            foreach (var id in new[] { 1, 2, 7 })
            {
                int przed = Formy.Wiersze("historia_kontrahenta", id).Count();
                using (var f = Formy.Edytor(id))
                {
                    Formy.Klik(f, "btZapisz");
                    Assert.Equal(DialogResult.OK, f.DialogResult);
                }
                Assert.Equal(przed, Formy.Wiersze("historia_kontrahenta", id).Count());
            }
            // None of these saves showed a message.
            Assert.Empty(Teksty.Pokazane);
        }

        /// <summary>The editor as the list opens it (0 = new partner), shown.</summary>
        private static T P<T>(object f, string nazwa)
        {
            // Thin alias for Formy.Pole, used throughout to reach a named control on a form.
            return Formy.Pole<T>(f, nazwa);
        }

        private static string Tekst(object f, string nazwa)
        {
            return P<Control>(f, nazwa).Text;
        }

        private static bool Zaznaczone(object f, string nazwa)
        {
            var c = P<Control>(f, nazwa);
            // Anything other than a CheckBox is cast to RadioButton, so other control types throw
            // InvalidCastException.
            return c is CheckBox ? ((CheckBox)c).Checked : ((RadioButton)c).Checked;
        }

        private static void Zaznacz(object f, string nazwa, bool wartosc = true)
        {
            var c = P<Control>(f, nazwa);
            if (c is CheckBox) ((CheckBox)c).Checked = wartosc;
            else ((RadioButton)c).Checked = wartosc;
        }

        private static DataRow Kontr(int id)
        {
            return Formy.Wiersze("kontrahenci", id).Single();
        }

        private static DataRow Kontr(string skrot)
        {
            // The "as string" comparison means a row whose short name is DBNull never matches;
            // Single throws unless exactly one row matches.
            return Baza.Tabela("kontrahenci").Rows.Cast<DataRow>().Single(r => r["skrot"] as string == skrot);
        }

        /// <summary>Logs the user in with exactly these rights (besides the list's own).</summary>
        private static void Prawa(int uzytId, string prawa)
        {
            // The rights column is replaced, not appended to, and the login afterwards makes the
            // new rights take effect.
            Baza.Tabela("uzytkownicy").Rows.Cast<DataRow>().Single(r => (int)r["uzyt_id"] == uzytId)["prawa"] = "KPO," + prawa;
            CLUzytkownik.Zaloguj(uzytId);
        }

        private static void Czekaj(Func<bool> warunek)
        {
            var koniec = DateTime.Now.AddSeconds(10);
            // Polls for up to ten seconds and pumps the message loop every 20 ms, so background
            // work can post its results to the UI.
            while (!warunek() && DateTime.Now < koniec)
            {
                Application.DoEvents();
                Thread.Sleep(20);
            }
            // The condition is checked once more, so a timeout fails the test here.
            Assert.True(warunek());
        }

        /// <summary>Picks the partner in the list the head-office button opens.</summary>
        private static void Wybierz(Form f, string skrot, int id)
        {
            Formy.OdpowiedzOknu<FmWyborKontr>(w =>
            {
                // The list is filtered by the short name as if it were typed, and the row is then
                // picked by Id.
                Formy.Wywolaj(w, "ZaladujListeKlawisz", skrot);
                var lista = P<ContainerListView>(w, "tvKontrahenci");
                lista.SetItemSelected(lista.Items.First(i => i.Id == id), true, true, true);
                P<Button>(w, "btWybierz").PerformClick();
            });
            // The handler is registered before this click because the selection list opens
            // modally.
            Formy.Klik(f, "btWybierzCentrale");
        }

        /// <summary>The address the map button opens. There is no browser here: Mono first runs the
        /// address as a program path under the current folder, so a script at exactly the expected
        /// address stands in for the browser and records that it was opened.</summary>
        private static string OtwartyAdres(Form f)
        {
            const string adres = "https://nominatim.openstreetmap.org/ui/search.html?q=Polska+30-418+Kraków+Zakopiańska 105";
            var folder = Path.Combine(Path.GetTempPath(), "mapa" + Guid.NewGuid().ToString("N"));
            // Collapsing "//" to "/" turns the address into a relative path under the folder, with
            // "https:" as its first directory.
            var skrypt = Path.Combine(folder, adres.Replace("//", "/"));
            Directory.CreateDirectory(Path.GetDirectoryName(skrypt));
            // The script writes the path it was run as into a file named "otwarty" in the temp
            // folder.
            File.WriteAllText(skrypt, "#!/bin/sh\necho \"$0\" > \"" + folder + "/otwarty\"\n");
            // Mono runs the file only if it is executable.
            Process.Start("chmod", "+x \"" + skrypt + "\"").WaitForExit();
            var biezacy = Environment.CurrentDirectory;
            Environment.CurrentDirectory = folder;
            try
            {
                Formy.Klik(f, "btOpenStreetMaps");
                // The program is started without waiting, so the test polls until the file exists
                // and has content.
                Czekaj(() => File.Exists(Path.Combine(folder, "otwarty")) && new FileInfo(Path.Combine(folder, "otwarty")).Length > 0);
                // Strips the temp folder and the separator after it from the recorded path.
                return File.ReadAllText(Path.Combine(folder, "otwarty")).Trim().Substring(folder.Length + 1);
            }
            finally
            {
                // The working folder is restored and the temp folder deleted even when the wait
                // fails.
                Environment.CurrentDirectory = biezacy;
                Directory.Delete(folder, true);
            }
        }
    }
}
