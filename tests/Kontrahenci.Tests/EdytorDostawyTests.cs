/*
 * Drives the partner editor through four tabs: deliveries on routes, online-order numbers and
 * endpoints, PESEL numbers and attributes. Each test checks the window and the stored rows. Small
 * helpers switch a tab, read a list column and select a row by its first cell. Other helpers fill
 * and save one delivery, save the partner with confirmations pre-answered, and read deliveries
 * back as sorted "dost/tr/comment" strings. Answers to prompts are queued in Teksty.Odpowiedzi
 * before the click that raises them, and the messages shown are checked through Teksty.Pokazane.
 */
using System;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace Kontrahenci.Tests
{
    /// <summary>The partner editor's deliveries, online orders, PESEL numbers and attributes.</summary>
    public class EdytorDostawyTests
    {
        /// <summary>
        /// xUnit builds a new instance for every test, so each test starts from a fresh database.
        /// </summary>
        public EdytorDostawyTests()
        {
            Formy.NowaBaza();
        }

        private static void Zakladka(Form okno, string strona)
        {
            Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab = Formy.Pole<TabPage>(okno, strona);
            // Pumps the message loop so the tab's enter handlers have run and its lists are filled
            // before the test reads them.
            Application.DoEvents();
        }

        private static ContainerListView Lista(Form okno, string nazwa)
        {
            return Formy.Pole<ContainerListView>(okno, nazwa);
        }

        private static string[] Kolumna(Form okno, string lista, int kolumna)
        {
            // Reads one column's text from every row in display order, so assertions also check
            // the order of the list.
            return Lista(okno, lista).Items.Cast<ContainerListViewItem>().Select(i => i.SubItems[kolumna].Text).ToArray();
        }

        private static void Zaznacz(Form okno, string lista, string tekst)
        {
            var l = Lista(okno, lista);
            // Selects the first row whose first cell matches; First throws if the text is missing,
            // which fails the test at this point.
            l.SetItemSelected(l.Items.Cast<ContainerListViewItem>().First(i => i.SubItems[0].Text == tekst), true, true, true);
        }

        /// <summary>New (or, with a row selected, edited) delivery on a route, saved by the tab's button.</summary>
        private static void Dostawa(Form okno, int dostId, int trId, string komentarz = "")
        {
            // After btEdytujDostawe the form is already in edit mode and btNowaDostawa is
            // disabled, so it is clicked only when enabled.
            if (Formy.Pole<Button>(okno, "btNowaDostawa").Enabled) Formy.Klik(okno, "btNowaDostawa");
            Formy.Pole<ComboBox>(okno, "cbDostawa").SelectedValue = dostId;
            Formy.Pole<ComboBox>(okno, "cbTrasa").SelectedValue = trId;
            Formy.Ustaw(okno, "edDostawaKoment", komentarz);
            Formy.Klik(okno, "btZapiszDostawe");
            // A refused save leaves the form open with Cancel enabled; cancelling then puts the
            // tab in the same state as after an accepted save.
            if (Formy.Pole<Button>(okno, "btAnulujDostawe").Enabled) Formy.Klik(okno, "btAnulujDostawe");
        }

        private static void Zapisz(Form okno)
        {
            // Three Yes answers cover the confirmations the save may raise. Clearing afterwards
            // keeps unused answers from reaching later prompts.
            for (int i = 0; i < 3; i++) Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
            Formy.Klik(okno, "btZapisz");
            Teksty.Odpowiedzi.Clear();
        }

        private static string[] Dostawy(int kontrId)
        {
            // Sorting makes the comparison independent of the order in which rows were stored.
            return Formy.Wiersze("dostawy_kontrahenta", kontrId).Select(r => r["dost_id"] + "/" + r["tr_id"] + "/" + r["komentarz"]).OrderBy(s => s).ToArray();
        }

        private static object Kontrahent(int kontrId, string kolumna)
        {
            return Formy.Wiersze("kontrahenci", kontrId).Single()[kolumna];
        }

        private static int Nowy()
        {
            // The highest kontr_id is taken as the partner just saved by the new-partner editor.
            return Baza.Tabela("kontrahenci").Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["kontr_id"]));
        }

        [Fact]
        public void DostawyEdytowanegoKontrahenta()
        {
            Formy.Ustawienie("SynchronizacjaTrasMCO", "T");
            using (var okno = Formy.Edytor(1))
            {
                Zakladka(okno, "pageDostawy");
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));

                // The line break in the comment is stored as "<br>", as the next assertion shows.
                Dostawa(okno, 3, 2, "Brama 2" + Environment.NewLine + "dzwonek");
                // For an existing partner the delivery is written at once, before the partner
                // itself is saved.
                Assert.Contains("3/2/Brama 2<br>dzwonek", Dostawy(1));
                // The SynchronizacjaTrasMCO setting is on, so mco_trasy follows the deliveries and
                // holds three rows for partner 1 after the added one.
                Assert.Equal(3, Formy.Wiersze("mco_trasy", 1).Length);

                Formy.Klik(okno, "btNowaDostawa");
                Formy.Pole<ComboBox>(okno, "cbDostawa").SelectedValue = 4;
                // Choosing delivery 4 disables the route box.
                Assert.False(Formy.Pole<ComboBox>(okno, "cbTrasa").Enabled);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Klik(okno, "btZapiszDostawe");
                // Saving it is refused with message 525; the queued OK answers it, and Cancel then
                // closes the form.
                Assert.Equal("[525]", Teksty.Pokazane.Last());
                Formy.Klik(okno, "btAnulujDostawe");

                // The selected delivery is changed to 2/5 "zmieniony", then the morning one is
                // removed after a Yes to the confirmation.
                Zaznacz(okno, "tvDostawy", "Dostawa popołudniowa");
                Formy.Klik(okno, "btEdytujDostawe");
                Dostawa(okno, 2, 5, "zmieniony");
                Zaznacz(okno, "tvDostawy", "Dostawa poranna");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                Formy.Klik(okno, "btUsunDostawe");
                Assert.Equal(new[] { "Dostawa wieczorna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                // The stored rows reflect the edit and the removal before the partner is saved.
                Assert.Equal(new[] { "2/5/zmieniony", "3/2/Brama 2<br>dzwonek" }, Dostawy(1));

                Zapisz(okno);
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                // On save trasa_kod is rebuilt from the deliveries left on the partner.
                Assert.Equal("W1PN_P1ZA", Kontrahent(1, "trasa_kod"));
            }
        }

        [Fact]
        public void DostawyZSzablonu()
        {
            Formy.Ustawienie("SynchronizacjaTrasMCO", "T");
            using (var okno = Formy.Edytor(4))
            {
                Zakladka(okno, "pageDostawy");
                // The handler is registered before the click that opens the modal template window,
                // and it runs inside that window.
                Formy.OdpowiedzOknu<FmWczytajSzablonyDostaw>(d =>
                {
                    // Ticks the first template under the first node; its deliveries get the
                    // comment typed in the template window.
                    Formy.Pole<TreeView>(d, "routesWithDeliveriesTemplatesTrv").Nodes[0].Nodes[0].Checked = true;
                    Formy.Ustaw(d, "deliveryComment", "z szablonu");
                    Formy.Klik(d, "loadSelectedTemplatesBt");
                });
                Formy.Klik(okno, "btWczytajDostaweZSzablonu");
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                // Both deliveries from the template are stored with route 1 and the typed comment,
                // and mco_trasy gets a row for each.
                Assert.Equal(new[] { "1/1/z szablonu", "2/1/z szablonu" }, Dostawy(4));
                Assert.Equal(2, Formy.Wiersze("mco_trasy", 4).Length);
            }

            // Without KEP no delivery can be added, from a template neither.
            CLUzytkownik.Zaloguj(2);
            using (var okno = Formy.Edytor(4))
            {
                Zakladka(okno, "pageDostawy");
                Assert.False(Formy.Pole<Button>(okno, "btWczytajDostaweZSzablonu").Enabled);
            }
        }

        [Fact]
        public void KurierINowyKontrahent()
        {
            // A courier partner takes another courier, refuses a plain delivery, and its route code
            // follows the list's day and hour.
            using (var okno = Formy.Edytor(2))
            {
                Zakladka(okno, "pageDostawy");
                // Delivery 5 on route 3 is accepted for this courier partner; the plain delivery 1
                // after it is refused with 525, answered by the queued OK.
                Dostawa(okno, 5, 3);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Dostawa(okno, 1, 1);
                // Only the one refusal was shown; the accepted courier raised no message.
                Assert.Equal(new[] { "[525]" }, Teksty.Pokazane);
                Assert.Equal(new[] { "Kurier GLS", "Kurier DPD" }, Kolumna(okno, "tvDostawy", 0));
                Zapisz(okno);
                // The route code is built from the two courier deliveries left on the list.
                Assert.Equal("KGKR_KUKR", Kontrahent(2, "trasa_kod"));
            }

            // A new partner keeps the same rules; its deliveries, those from a template too, are
            // written once it is saved.
            Teksty.Pokazane.Clear();
            using (var okno = Formy.Edytor(0))
            {
                Formy.Ustaw(okno, "edSkrot", "NOWYKURIER");
                Formy.Ustaw(okno, "edNazwa", "Nowy kurierski");
                Zakladka(okno, "pageDostawy");
                // A new partner takes two courier deliveries and is refused the plain one, as the
                // existing partner was.
                Dostawa(okno, 4, 3);
                Dostawa(okno, 5, 3);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Dostawa(okno, 1, 1);
                Assert.Equal(new[] { "[525]" }, Teksty.Pokazane);
                Zapisz(okno);
                // A new partner's deliveries reach dostawy_kontrahenta only after Zapisz; Nowy()
                // finds the row just written.
                Assert.Equal(new[] { "4/3/", "5/3/" }, Dostawy(Nowy()));
                // With the same two courier deliveries, the code matches the one partner 2 got
                // above.
                Assert.Equal("KGKR_KUKR", Kontrahent(Nowy(), "trasa_kod"));
            }
            using (var okno = Formy.Edytor(0))
            {
                Formy.Ustaw(okno, "edSkrot", "NOWYSZABLON");
                Formy.Ustaw(okno, "edNazwa", "Nowy z szablonu");
                Zakladka(okno, "pageDostawy");
                Formy.OdpowiedzOknu<FmWczytajSzablonyDostaw>(d =>
                {
                    // The second template under the first node adds delivery 1 on route 2, stored
                    // as 1/2 with an empty comment.
                    Formy.Pole<TreeView>(d, "routesWithDeliveriesTemplatesTrv").Nodes[0].Nodes[1].Checked = true;
                    Formy.Klik(d, "loadSelectedTemplatesBt");
                });
                Formy.Klik(okno, "btWczytajDostaweZSzablonu");
                Dostawa(okno, 3, 1);
                Dostawa(okno, 2, 5);
                // The list shows the template delivery and the two added by hand, in the order
                // added.
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa wieczorna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                Zapisz(okno);
                Assert.Equal(new[] { "1/2/", "2/5/", "3/1/" }, Dostawy(Nowy()));
                // Routes of days 2, 1 and 4: the code orders them by the route's day before the hour.
                Assert.Equal("W1CE_R1PN_P1ZA", Kontrahent(Nowy(), "trasa_kod"));
            }
        }

        [Fact]
        public void ZamowieniaOnline()
        {
            using (var okno = Formy.Edytor(3))
            {
                Zakladka(okno, "pageZamOnline");
                // The basic endpoint shown is read from the stored uslugi_zewnetrzne row of
                // partner 3.
                Assert.Equal("http://localhost:8082/api", Formy.Pole<TextBox>(okno, "tbExternalServiceBasic").Text);
                // The red row moves to whichever number btGlownyNumer chooses, as checked after
                // the deletions below.
                Assert.Equal(Color.Red, Lista(okno, "tvNumery").Items[0].ForeColor);

                // The add dialog is answered before btDodajNumer opens it modally; the new number
                // 12347 gets the name Gdańsk.
                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(d =>
                {
                    Formy.Ustaw(d, "edFiks", "12347"); Formy.Ustaw(d, "edMotonet", "1236"); Formy.Ustaw(d, "edPin", "3333"); Formy.Ustaw(d, "edNazwa", "Gdańsk");
                    Formy.Klik(d, "btZapisz");
                });
                Formy.Klik(okno, "btDodajNumer");
                Zaznacz(okno, "tvNumery", "12346");
                // Only the name is changed, so the other fields keep the values of the number
                // being edited.
                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(d => { Formy.Ustaw(d, "edNazwa", "Kraków"); Formy.Klik(d, "btZapisz"); });
                Formy.Klik(okno, "btEdytujNumer");
                Assert.Equal(new[] { "Centrala", "Kraków", "Gdańsk" }, Kolumna(okno, "tvNumery", 3));

                // The four answers are used in the order the prompts come. The first deletion is
                // confirmed (1977) and then ends in 1978, and 12345 stays on the list. The second
                // deletion is confirmed and removes 12347. The last Yes confirms the new main
                // number (1979).
                foreach (var odp in new[] { DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.Yes }) Teksty.Odpowiedzi.Enqueue(odp);
                Zaznacz(okno, "tvNumery", "12345");
                Formy.Klik(okno, "btUsunNumer");
                Zaznacz(okno, "tvNumery", "12347");
                Formy.Klik(okno, "btUsunNumer");
                Zaznacz(okno, "tvNumery", "12346");
                Formy.Klik(okno, "btGlownyNumer");
                Assert.Equal(new[] { "[1977]", "[1978]", "[1977]", "[1979]" }, Teksty.Pokazane);
                Assert.Equal(new[] { "Centrala", "Kraków" }, Kolumna(okno, "tvNumery", 3));
                // After btGlownyNumer on 12346 (Kraków), the second row is the red one.
                Assert.Equal(Color.Red, Lista(okno, "tvNumery").Items[1].ForeColor);

                // The OK answers the prompt raised by ticking cbMPF, which also shows the
                // commission number box.
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Pole<CheckBox>(okno, "cbMPF").Checked = true;
                Assert.True(Formy.Pole<GroupBox>(okno, "gbKomisNumery").Visible);
                Formy.Ustaw(okno, "edKomisFiks", "77777");
                Formy.Ustaw(okno, "edDostawcaWS1", "http://nowy/ws1");
                Formy.Ustaw(okno, "tbExternalServiceBasic", "http://nowy/api");
                Zapisz(okno);
                // One save writes the online-supplier fields to dostawcy_online and the basic
                // endpoint to the branch 1 row of uslugi_zewnetrzne.
                Assert.Equal(new object[] { "http://nowy/ws1", "T", "77777" }, new[] { "ws1", "mpf", "komis_fiks" }.Select(k => Formy.Wiersze("dostawcy_online", 3).Single()[k]).ToArray());
                Assert.Equal("http://nowy/api", Formy.Wiersze("uslugi_zewnetrzne", 3).Single(r => (int)r["filia_id"] == 1)["basic"]);
            }

            // The supplier record comes with the ticked box and goes with the unticked one, but not
            // while its numbers are in use.
            using (var okno = Formy.Edytor(1))
            {
                Formy.Pole<CheckBox>(okno, "chBDostawca").Checked = true;
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = true;
                // Ticking and unticking the online-supplier box adds or removes the
                // dostawcy_online row at once, without a save.
                Assert.Single(Formy.Wiersze("dostawcy_online", 1));
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = false;
                Assert.Empty(Formy.Wiersze("dostawcy_online", 1));
            }
            using (var okno = Formy.Edytor(3))
            {
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                // Partner 3 still has numbers, so the untick is refused with a message answered
                // OK, and the box and row stay.
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = false;
                Assert.True(Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked);
                Assert.Single(Formy.Wiersze("dostawcy_online", 3));

                // Cancel leaves the endpoints as stored.
                Formy.Ustaw(okno, "tbExternalServiceBasic", "http://porzucony/api");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                Formy.Klik(okno, "btAnuluj");
                // Cancel, confirmed with Yes, stores nothing; the endpoint is the one saved
                // earlier in this test.
                Assert.Equal("http://nowy/api", Formy.Wiersze("uslugi_zewnetrzne", 3).Single(r => (int)r["filia_id"] == 1)["basic"]);
            }
        }

        [Fact]
        public void NumeryPesel()
        {
            using (var okno = Formy.Edytor(2))
            {
                Zakladka(okno, "pageNumeryPesel");
                Formy.Klik(okno, "btDodajPesel");
                Formy.Ustaw(okno, "edPesel", "12345678901");
                Formy.Ustaw(okno, "edPeselImie", "Anna");
                Formy.Ustaw(okno, "edPeselNazwisko", "Nowak");
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                // 12345678901 is refused with message 2013. The fields keep their text, so only
                // the number is retyped before the next save.
                Formy.Klik(okno, "btZapiszPesel");
                Assert.Equal("[2013]", Teksty.Pokazane.Last());
                Formy.Ustaw(okno, "edPesel", "44051401359");
                Formy.Klik(okno, "btZapiszPesel");

                // Rows are matched on the PESEL in the first column; column 1 holds first name and
                // surname.
                Zaznacz(okno, "lvNumeryPesel", "75041224395");
                Formy.Klik(okno, "btEdytujPesel");
                Formy.Ustaw(okno, "edPeselImie", "Janusz");
                Formy.Klik(okno, "btZapiszPesel");
                // The edited row keeps its place ahead of the new one.
                Assert.Equal(new[] { "Janusz Kowalski", "Anna Nowak" }, Kolumna(okno, "lvNumeryPesel", 1));

                Formy.Klik(okno, "btDodajPesel");
                Formy.Ustaw(okno, "edPesel", "02070803628"); Formy.Ustaw(okno, "edPeselImie", "Ewa"); Formy.Ustaw(okno, "edPeselNazwisko", "Lis");
                Formy.Klik(okno, "btZapiszPesel");
                Zaznacz(okno, "lvNumeryPesel", "02070803628");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                // The Lis row, added and removed before the save, never reaches
                // pesele_kontrahenta.
                Formy.Klik(okno, "btUsunPesel");
                Zapisz(okno);
                // Only the two numbers left on the list are written, together with the edited
                // first name.
                Assert.Equal(new[] { "44051401359 Anna Nowak", "75041224395 Janusz Kowalski" },
                    Formy.Wiersze("pesele_kontrahenta", 2).Select(r => r["pesel"] + " " + r["imie"] + " " + r["nazwisko"]).OrderBy(s => s).ToArray());
            }

            // Without KWP the number is masked and cannot be edited.
            CLUzytkownik.Zaloguj(2);
            using (var okno = Formy.Edytor(2))
            {
                // Only the first row is checked. Its number is shown as eleven asterisks, the
                // length of a PESEL.
                Assert.Equal(new[] { "***********" }, Kolumna(okno, "lvNumeryPesel", 0).Take(1).ToArray());
                Assert.False(Formy.Pole<Button>(okno, "btDodajPesel").Enabled);
            }

            // A new sole trader cannot be saved without a PESEL.
            CLUzytkownik.Zaloguj(1);
            using (var okno = Formy.Edytor(0))
            {
                Formy.Ustaw(okno, "edSkrot", "JDG");
                Formy.Ustaw(okno, "edNazwa", "Jan Bez Pesela");
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                // Company status 2 raises a prompt, answered by the queued OK.
                Formy.Pole<ComboBox>(okno, "cbStatusSpolki").SelectedValue = 2;
                Zapisz(okno);
                // The refused save moves the editor to the PESEL tab.
                Assert.Equal("pageNumeryPesel", Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab.Name);
                // The row count checks that no partner row was written.
                Assert.Equal(230, Baza.Tabela("kontrahenci").Rows.Count);
            }
        }

        [Fact]
        public void Atrybuty()
        {
            using (var okno = Formy.Edytor(1))
            {
                Zakladka(okno, "attributesPage");
                // The partner's list starts with its two stored attributes, in display order.
                Assert.Equal(new[] { "Sieć MotoPartner", "Dostawa 24h" }, Kolumna(okno, "contractorAttributesListView", 0));

                Zaznacz(okno, "allAttributesListView", "Program lojalnościowy");
                Formy.Klik(okno, "btAddAttribute");
                Zaznacz(okno, "contractorAttributesListView", "Sieć MotoPartner");
                Formy.Klik(okno, "btRemoveAttribute");
                Zaznacz(okno, "allAttributesListView", "Kontrola kredytowa");
                // No mouse drag is made: the DragDrop handler is called directly with a DataObject
                // wrapping the rows selected in the list of all attributes.
                var przeciagane = new DataObject(Lista(okno, "allAttributesListView").SelectedItems);
                Formy.Wywolaj(okno, "contractorAttributesListView_DragDrop", null, new DragEventArgs(przeciagane, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                // Leaving and re-entering the tab rebuilds both lists, so the checks below see the
                // editor's state and not just the controls.
                Zakladka(okno, "pageOgolne");
                Zakladka(okno, "attributesPage");
                Assert.Equal(new[] { "Dostawa 24h", "Program lojalnościowy", "Kontrola kredytowa" }, Kolumna(okno, "contractorAttributesListView", 0));
                // Attributes removed from the partner return to the list of all attributes, and
                // the ones added leave it.
                Assert.Equal(new[] { "Płatnik VAT UE", "Sieć MotoPartner" }, Kolumna(okno, "allAttributesListView", 0));
                Zapisz(okno);
                // The IDs are sorted so the check does not depend on insertion order.
                Assert.Equal(new[] { 2, 3, 5 }, Formy.Wiersze("atrybuty_kontrahenta", 1).Select(r => Convert.ToInt32(r["atrybut_id"])).OrderBy(i => i).ToArray());
            }
        }
    }
}
