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
        public EdytorDostawyTests()
        {
            Formy.NowaBaza();
        }

        private static FmDodajEdytujKontr Otworz(int kontrId)
        {
            var okno = new FmDodajEdytujKontr(kontrId, false, 0, false);
            okno.Show();
            Application.DoEvents();
            return okno;
        }

        private static void Zakladka(Form okno, string strona)
        {
            Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab = Formy.Pole<TabPage>(okno, strona);
            Application.DoEvents();
        }

        private static void Tekst(Form okno, string pole, string tekst)
        {
            Formy.Pole<Control>(okno, pole).Text = tekst;
        }

        private static ContainerListView Lista(Form okno, string nazwa)
        {
            return Formy.Pole<ContainerListView>(okno, nazwa);
        }

        private static string[] Kolumna(Form okno, string lista, int kolumna)
        {
            return Lista(okno, lista).Items.Cast<ContainerListViewItem>().Select(i => i.SubItems[kolumna].Text).ToArray();
        }

        private static void Zaznacz(Form okno, string lista, string tekst)
        {
            var l = Lista(okno, lista);
            l.SetItemSelected(l.Items.Cast<ContainerListViewItem>().First(i => i.SubItems[0].Text == tekst), true, true, true);
        }

        /// <summary>New (or, with a row selected, edited) delivery on a route, saved by the tab's button.</summary>
        private static void Dostawa(Form okno, int dostId, int trId, string komentarz = "")
        {
            if (Formy.Pole<Button>(okno, "btNowaDostawa").Enabled) Formy.Klik(okno, "btNowaDostawa");
            Formy.Pole<ComboBox>(okno, "cbDostawa").SelectedValue = dostId;
            Formy.Pole<ComboBox>(okno, "cbTrasa").SelectedValue = trId;
            Tekst(okno, "edDostawaKoment", komentarz);
            Formy.Klik(okno, "btZapiszDostawe");
            if (Formy.Pole<Button>(okno, "btAnulujDostawe").Enabled) Formy.Klik(okno, "btAnulujDostawe");
        }

        private static void Zapisz(Form okno)
        {
            for (int i = 0; i < 3; i++) Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
            Formy.Klik(okno, "btZapisz");
            Teksty.Odpowiedzi.Clear();
        }

        private static DataRow[] Wiersze(string tabela, int kontrId)
        {
            return Baza.Tabela(tabela).Rows.Cast<DataRow>().Where(r => Convert.ToInt32(r["kontr_id"]) == kontrId).ToArray();
        }

        private static string[] Dostawy(int kontrId)
        {
            return Wiersze("dostawy_kontrahenta", kontrId).Select(r => r["dost_id"] + "/" + r["tr_id"] + "/" + r["komentarz"]).OrderBy(s => s).ToArray();
        }

        private static object Kontrahent(int kontrId, string kolumna)
        {
            return Wiersze("kontrahenci", kontrId).Single()[kolumna];
        }

        private static int Nowy()
        {
            return Baza.Tabela("kontrahenci").Rows.Cast<DataRow>().Max(r => Convert.ToInt32(r["kontr_id"]));
        }

        private static void Synchronizacja()
        {
            Baza.Tabela("konfiguracja").Rows.Cast<DataRow>().Single(r => (string)r["klucz"] == "SynchronizacjaTrasMCO")["wartosc"] = "T";
        }

        [Fact]
        public void DostawyEdytowanegoKontrahenta()
        {
            Synchronizacja();
            using (var okno = Otworz(1))
            {
                Zakladka(okno, "pageDostawy");
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));

                Dostawa(okno, 3, 2, "Brama 2" + Environment.NewLine + "dzwonek");
                Assert.Contains("3/2/Brama 2<br>dzwonek", Dostawy(1));
                Assert.Equal(3, Wiersze("mco_trasy", 1).Length);

                Formy.Klik(okno, "btNowaDostawa");
                Formy.Pole<ComboBox>(okno, "cbDostawa").SelectedValue = 4;
                Assert.False(Formy.Pole<ComboBox>(okno, "cbTrasa").Enabled);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Klik(okno, "btZapiszDostawe");
                Assert.Equal("[525]", Teksty.Pokazane.Last());
                Formy.Klik(okno, "btAnulujDostawe");

                Zaznacz(okno, "tvDostawy", "Dostawa popołudniowa");
                Formy.Klik(okno, "btEdytujDostawe");
                Dostawa(okno, 2, 5, "zmieniony");
                Zaznacz(okno, "tvDostawy", "Dostawa poranna");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                Formy.Klik(okno, "btUsunDostawe");
                Assert.Equal(new[] { "Dostawa wieczorna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                Assert.Equal(new[] { "2/5/zmieniony", "3/2/Brama 2<br>dzwonek" }, Dostawy(1));

                Zapisz(okno);
                Assert.Equal(DialogResult.OK, okno.DialogResult);
                Assert.Equal("W1PN_P1ZA", Kontrahent(1, "trasa_kod"));
            }
        }

        [Fact]
        public void DostawyZSzablonu()
        {
            Synchronizacja();
            using (var okno = Otworz(4))
            {
                Zakladka(okno, "pageDostawy");
                Formy.OdpowiedzOknu<FmWczytajSzablonyDostaw>(d =>
                {
                    Formy.Pole<TreeView>(d, "routesWithDeliveriesTemplatesTrv").Nodes[0].Nodes[0].Checked = true;
                    Tekst(d, "deliveryComment", "z szablonu");
                    Formy.Klik(d, "loadSelectedTemplatesBt");
                });
                Formy.Klik(okno, "btWczytajDostaweZSzablonu");
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                Assert.Equal(new[] { "1/1/z szablonu", "2/1/z szablonu" }, Dostawy(4));
                Assert.Equal(2, Wiersze("mco_trasy", 4).Length);
            }

            // Without KEP no delivery can be added, from a template neither.
            CLUzytkownik.Zaloguj(2);
            using (var okno = Otworz(4))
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
            using (var okno = Otworz(2))
            {
                Zakladka(okno, "pageDostawy");
                Dostawa(okno, 5, 3);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Dostawa(okno, 1, 1);
                Assert.Equal(new[] { "[525]" }, Teksty.Pokazane);
                Assert.Equal(new[] { "Kurier GLS", "Kurier DPD" }, Kolumna(okno, "tvDostawy", 0));
                Zapisz(okno);
                Assert.Equal("KGKR_KUKR", Kontrahent(2, "trasa_kod"));
            }

            // A new partner keeps the same rules; its deliveries, those from a template too, are
            // written once it is saved.
            Teksty.Pokazane.Clear();
            using (var okno = Otworz(0))
            {
                Tekst(okno, "edSkrot", "NOWYKURIER");
                Tekst(okno, "edNazwa", "Nowy kurierski");
                Zakladka(okno, "pageDostawy");
                Dostawa(okno, 4, 3);
                Dostawa(okno, 5, 3);
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Dostawa(okno, 1, 1);
                Assert.Equal(new[] { "[525]" }, Teksty.Pokazane);
                Zapisz(okno);
                Assert.Equal(new[] { "4/3/", "5/3/" }, Dostawy(Nowy()));
                Assert.Equal("KGKR_KUKR", Kontrahent(Nowy(), "trasa_kod"));
            }
            using (var okno = Otworz(0))
            {
                Tekst(okno, "edSkrot", "NOWYSZABLON");
                Tekst(okno, "edNazwa", "Nowy z szablonu");
                Zakladka(okno, "pageDostawy");
                Formy.OdpowiedzOknu<FmWczytajSzablonyDostaw>(d =>
                {
                    Formy.Pole<TreeView>(d, "routesWithDeliveriesTemplatesTrv").Nodes[0].Nodes[0].Checked = true;
                    Formy.Klik(d, "loadSelectedTemplatesBt");
                });
                Formy.Klik(okno, "btWczytajDostaweZSzablonu");
                Assert.Equal(new[] { "Dostawa poranna", "Dostawa popołudniowa" }, Kolumna(okno, "tvDostawy", 0));
                Zapisz(okno);
                Assert.Equal(new[] { "1/1/", "2/1/" }, Dostawy(Nowy()));
                Assert.Equal("R1CE_P1CE", Kontrahent(Nowy(), "trasa_kod"));
            }
        }

        [Fact]
        public void ZamowieniaOnline()
        {
            using (var okno = Otworz(3))
            {
                Zakladka(okno, "pageZamOnline");
                Assert.Equal("http://localhost:8082/api", Formy.Pole<TextBox>(okno, "tbExternalServiceBasic").Text);
                Assert.Equal(Color.Red, Lista(okno, "tvNumery").Items[0].ForeColor);

                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(d =>
                {
                    Tekst(d, "edFiks", "12347"); Tekst(d, "edMotonet", "1236"); Tekst(d, "edPin", "3333"); Tekst(d, "edNazwa", "Gdańsk");
                    Formy.Klik(d, "btZapisz");
                });
                Formy.Klik(okno, "btDodajNumer");
                Zaznacz(okno, "tvNumery", "12346");
                Formy.OdpowiedzOknu<FmDodajEdytujNumery>(d => { Tekst(d, "edNazwa", "Kraków"); Formy.Klik(d, "btZapisz"); });
                Formy.Klik(okno, "btEdytujNumer");
                Assert.Equal(new[] { "Centrala", "Kraków", "Gdańsk" }, Kolumna(okno, "tvNumery", 3));

                foreach (var odp in new[] { DialogResult.Yes, DialogResult.OK, DialogResult.Yes, DialogResult.Yes }) Teksty.Odpowiedzi.Enqueue(odp);
                Zaznacz(okno, "tvNumery", "12345");
                Formy.Klik(okno, "btUsunNumer");
                Zaznacz(okno, "tvNumery", "12347");
                Formy.Klik(okno, "btUsunNumer");
                Zaznacz(okno, "tvNumery", "12346");
                Formy.Klik(okno, "btGlownyNumer");
                Assert.Equal(new[] { "[1977]", "[1978]", "[1977]", "[1979]" }, Teksty.Pokazane);
                Assert.Equal(new[] { "Centrala", "Kraków" }, Kolumna(okno, "tvNumery", 3));
                Assert.Equal(Color.Red, Lista(okno, "tvNumery").Items[1].ForeColor);

                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Pole<CheckBox>(okno, "cbMPF").Checked = true;
                Assert.True(Formy.Pole<GroupBox>(okno, "gbKomisNumery").Visible);
                Tekst(okno, "edKomisFiks", "77777");
                Tekst(okno, "edDostawcaWS1", "http://nowy/ws1");
                Tekst(okno, "tbExternalServiceBasic", "http://nowy/api");
                Zapisz(okno);
                Assert.Equal(new object[] { "http://nowy/ws1", "T", "77777" }, new[] { "ws1", "mpf", "komis_fiks" }.Select(k => Wiersze("dostawcy_online", 3).Single()[k]).ToArray());
                Assert.Equal("http://nowy/api", Wiersze("uslugi_zewnetrzne", 3).Single(r => (int)r["filia_id"] == 1)["basic"]);
            }

            // The supplier record comes with the ticked box and goes with the unticked one, but not
            // while its numbers are in use.
            using (var okno = Otworz(1))
            {
                Formy.Pole<CheckBox>(okno, "chBDostawca").Checked = true;
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = true;
                Assert.Single(Wiersze("dostawcy_online", 1));
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = false;
                Assert.Empty(Wiersze("dostawcy_online", 1));
            }
            using (var okno = Otworz(3))
            {
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked = false;
                Assert.True(Formy.Pole<CheckBox>(okno, "chBDostawcaOnLine").Checked);
                Assert.Single(Wiersze("dostawcy_online", 3));

                // Cancel leaves the endpoints as stored.
                Tekst(okno, "tbExternalServiceBasic", "http://porzucony/api");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                Formy.Klik(okno, "btAnuluj");
                Assert.Equal("http://nowy/api", Wiersze("uslugi_zewnetrzne", 3).Single(r => (int)r["filia_id"] == 1)["basic"]);
            }
        }

        [Fact]
        public void NumeryPesel()
        {
            using (var okno = Otworz(2))
            {
                Zakladka(okno, "pageNumeryPesel");
                Formy.Klik(okno, "btDodajPesel");
                Tekst(okno, "edPesel", "12345678901");
                Tekst(okno, "edPeselImie", "Anna");
                Tekst(okno, "edPeselNazwisko", "Nowak");
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Klik(okno, "btZapiszPesel");
                Assert.Equal("[2013]", Teksty.Pokazane.Last());
                Tekst(okno, "edPesel", "44051401359");
                Formy.Klik(okno, "btZapiszPesel");

                Zaznacz(okno, "lvNumeryPesel", "75041224395");
                Formy.Klik(okno, "btEdytujPesel");
                Tekst(okno, "edPeselImie", "Janusz");
                Formy.Klik(okno, "btZapiszPesel");
                Assert.Equal(new[] { "Janusz Kowalski", "Anna Nowak" }, Kolumna(okno, "lvNumeryPesel", 1));

                Formy.Klik(okno, "btDodajPesel");
                Tekst(okno, "edPesel", "02070803628"); Tekst(okno, "edPeselImie", "Ewa"); Tekst(okno, "edPeselNazwisko", "Lis");
                Formy.Klik(okno, "btZapiszPesel");
                Zaznacz(okno, "lvNumeryPesel", "02070803628");
                Teksty.Odpowiedzi.Enqueue(DialogResult.Yes);
                Formy.Klik(okno, "btUsunPesel");
                Zapisz(okno);
                Assert.Equal(new[] { "44051401359 Anna Nowak", "75041224395 Janusz Kowalski" },
                    Wiersze("pesele_kontrahenta", 2).Select(r => r["pesel"] + " " + r["imie"] + " " + r["nazwisko"]).OrderBy(s => s).ToArray());
            }

            // Without KWP the number is masked and cannot be edited.
            CLUzytkownik.Zaloguj(2);
            using (var okno = Otworz(2))
            {
                Assert.Equal(new[] { "***********" }, Kolumna(okno, "lvNumeryPesel", 0).Take(1).ToArray());
                Assert.False(Formy.Pole<Button>(okno, "btDodajPesel").Enabled);
            }

            // A new sole trader cannot be saved without a PESEL.
            CLUzytkownik.Zaloguj(1);
            using (var okno = Otworz(0))
            {
                Tekst(okno, "edSkrot", "JDG");
                Tekst(okno, "edNazwa", "Jan Bez Pesela");
                Teksty.Odpowiedzi.Enqueue(DialogResult.OK);
                Formy.Pole<ComboBox>(okno, "cbStatusSpolki").SelectedValue = 2;
                Zapisz(okno);
                Assert.Equal("pageNumeryPesel", Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab.Name);
                Assert.Equal(230, Baza.Tabela("kontrahenci").Rows.Count);
            }
        }

        [Fact]
        public void Atrybuty()
        {
            using (var okno = Otworz(1))
            {
                Zakladka(okno, "attributesPage");
                Assert.Equal(new[] { "Sieć MotoPartner", "Dostawa 24h" }, Kolumna(okno, "contractorAttributesListView", 0));

                Zaznacz(okno, "allAttributesListView", "Program lojalnościowy");
                Formy.Klik(okno, "btAddAttribute");
                Zaznacz(okno, "contractorAttributesListView", "Sieć MotoPartner");
                Formy.Klik(okno, "btRemoveAttribute");
                Zaznacz(okno, "allAttributesListView", "Kontrola kredytowa");
                var przeciagane = new DataObject(Lista(okno, "allAttributesListView").SelectedItems);
                Formy.Wywolaj(okno, "contractorAttributesListView_DragDrop", null, new DragEventArgs(przeciagane, 0, 0, 0, DragDropEffects.Copy, DragDropEffects.Copy));

                Zakladka(okno, "pageOgolne");
                Zakladka(okno, "attributesPage");
                Assert.Equal(new[] { "Dostawa 24h", "Program lojalnościowy", "Kontrola kredytowa" }, Kolumna(okno, "contractorAttributesListView", 0));
                Assert.Equal(new[] { "Płatnik VAT UE", "Sieć MotoPartner" }, Kolumna(okno, "allAttributesListView", 0));
                Zapisz(okno);
                Assert.Equal(new[] { 2, 3, 5 }, Wiersze("atrybuty_kontrahenta", 1).Select(r => Convert.ToInt32(r["atrybut_id"])).OrderBy(i => i).ToArray());
            }
        }
    }
}
