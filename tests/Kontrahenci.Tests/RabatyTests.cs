/*
 * Tests for the discounts tab of the partner editor. The KsztaltowanieCenyRabat setting switches
 * it between a flat list of groups and a group>subgroup tree. Each test starts from a fresh store
 * under pl-PL, in margin mode, with an empty reports folder set in the store's settings. The
 * editor is opened on the tab through Otworz. Rows are reached by their path, edit windows and
 * messages are answered through Formy, and file dialogs through OdpowiedzPlikowi. The checks cover
 * cell texts, colours, rows of pozycje_rabatowe_kontrahenta and the messages shown. Dispose puts
 * back the thread's culture.
 */
using System;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Windows.Forms;
using SelroTro.Kontrahenci;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using Xunit;

namespace Kontrahenci.Tests
{
    /// <summary>The discounts tab of the partner editor, in the classic and the price-shaping mode.</summary>
    public class RabatyTests : IDisposable
    {
        /// <summary>
        /// Field initializers run before the constructor body, so this is the culture from before
        /// NowaBaza and the line below change it.
        /// </summary>
        private readonly CultureInfo kultura = Thread.CurrentThread.CurrentCulture;
        // The reports folder; its capital letters matter on a case-sensitive file system.
        private readonly string katalog = Path.Combine(Path.GetTempPath(), "RabatyTests");

        public RabatyTests()
        {
            Formy.NowaBaza();
            // The module is written for Polish number formats (a comma before the decimals).
            Thread.CurrentThread.CurrentCulture = new CultureInfo("pl-PL");
            CLOgolne.MarzaNarzut = MarzaNarzut.Marza;
            // The folder is removed and made again so that export files from earlier runs cannot
            // satisfy the file checks.
            if (Directory.Exists(katalog)) Directory.Delete(katalog, true);
            Directory.CreateDirectory(katalog);
            // Points the store's reports path at the folder, so the exports without a file dialog
            // land where the tests read them.
            Formy.Ustawienie("SciezkaRaportow", katalog);
        }

        public void Dispose()
        {
            // xUnit calls Dispose after each test.
            Thread.CurrentThread.CurrentCulture = kultura;
        }

        /// <summary>The editor as the partner list opens it, shown on its discounts tab.</summary>
        private static FmDodajEdytujKontr Otworz(int kontrId)
        {
            var okno = new FmDodajEdytujKontr(kontrId, false, 0, false);
            okno.Show();
            // Opening a new partner raises a message. It is answered here with OK before the
            // discounts tab is selected.
            if (kontrId == 0) Formy.Odpowiedzi(DialogResult.OK);
            Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab = Formy.Pole<TabPage>(okno, "pageRabaty");
            // Lets the tab change and the list filling run before the test reads any rows.
            Application.DoEvents();
            return okno;
        }

        private static ContainerListView Lista(Form okno)
        {
            return Formy.Pole<ContainerListView>(okno, "tvRabaty");
        }

        /// <summary>The row at the path "group&gt;subgroup&gt;...".</summary>
        private static ContainerListViewItem Wiersz(Form okno, string sciezka)
        {
            // Each part of the path is looked up among the children of the row found for the
            // previous part, so "Filtry>Filtry oleju" finds a subgroup. Single fails the test when
            // a name is missing or repeated at its level.
            ContainerListViewItem wiersz = null;
            var wiersze = Lista(okno).Items;
            foreach (var nazwa in sciezka.Split('>'))
            {
                wiersz = wiersze.Cast<ContainerListViewItem>().Single(w => w.Text == nazwa);
                wiersze = wiersz.Items;
            }
            return wiersz;
        }

        private static string Rabat(Form okno, string sciezka)
        {
            // The second cell is the discount column.
            return Wiersz(okno, sciezka).SubItems[1].Text;
        }

        private static void Zaznacz(Form okno, string sciezka)
        {
            Lista(okno).SetItemSelected(Wiersz(okno, sciezka), true, true, true);
        }

        private static void Klawisz(Form okno, Keys klawisz)
        {
            // Calls the form's KeyDown handler directly, so shortcut keys work without focus or a
            // real key press.
            Formy.Wywolaj(okno, "FmDodajEdytujKontr_KeyDown", okno, new KeyEventArgs(klawisz));
        }

        /// <summary>Answers the next file dialog with the file. Mono shows a FileDialog in a form of
        /// its own (CommonDialog.DialogForm, whose owner is the dialog), closed here with OK as its
        /// Open/Save button does (which first stops the dialog's own closing from cancelling).</summary>
        private static void OdpowiedzPlikowi(string plik)
        {
            var zegar = new System.Windows.Forms.Timer { Interval = 100 };
            zegar.Tick += (s, e) =>
            {
                // Mono warns in a message box of its own when the folder it remembers is gone.
                var uwaga = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "MessageBoxForm");
                // Closed first, because while the warning is open the dialog form cannot be
                // answered.
                if (uwaga != null) uwaga.Close();
                var okno = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().Name == "DialogForm");
                if (okno == null) return;
                zegar.Dispose();
                // The dialog form keeps its FileDialog in a field named owner, and the file name
                // is set on that dialog.
                var dialog = Formy.Pole<FileDialog>(okno, "owner");
                typeof(FileDialog).GetField("disable_form_closed_event", BindingFlags.Instance | BindingFlags.NonPublic).SetValue(dialog, true);
                dialog.FileName = plik;
                okno.DialogResult = DialogResult.OK;
            };
            zegar.Start();
        }

        private static DataRow Pozycja(int kontrId, int grupa, int podgrupa)
        {
            // Only the base position (rotacja and przedzial 0) is considered. The result is null
            // when the partner has none, and the test fails when there are several.
            return Baza.Tabela("pozycje_rabatowe_kontrahenta").Rows.Cast<DataRow>().SingleOrDefault(r => (int)r["kontr_id"] == kontrId
                && (int)r["grupa"] == grupa && (int)r["podgrupa"] == podgrupa && (int)r["rotacja"] == 0 && (int)r["przedzial"] == 0);
        }

        [Fact]
        public void KlasycznieEdycjaProfilUsuniecieIZapisRabatow()
        {
            using (var okno = Otworz(1))
            {
                // Values in classic mode are printed with two decimals.
                Assert.Equal(new[] { "12,50", "8,00", "9,00", "0,00" }, new[] { "Filtry", "Hamulce", "Łożyska", "Oleje" }.Select(g => Rabat(okno, g)));
                // Łożyska shows in green, and a zero value in grey.
                Assert.Equal(Color.Green, Wiersz(okno, "Łożyska").ForeColor);
                Assert.Equal(Color.Gray, Wiersz(okno, "Oleje").SubItems[1].ForeColor);

                Zaznacz(okno, "Hamulce");
                Formy.OdpowiedzOknu<FmEdytujRabat>(f =>
                {
                    Formy.Pole<NumericUpDown>(f, "edRabat").Value = 11;
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(okno, "btEdytujRabat");
                Assert.Equal("11,00", Rabat(okno, "Hamulce"));
                // The seventh cell keeps the value from before the edit. The bisque background
                // marks an unsaved change.
                Assert.Equal("8,00", Wiersz(okno, "Hamulce").SubItems[6].Text);
                Assert.Equal(Color.Bisque, Wiersz(okno, "Hamulce").BackColor);

                // Leaving the tab with the edit unsaved warns.
                Formy.Odpowiedzi(DialogResult.OK);
                // Leaving the tab while an edit is unsaved raises a message, which is answered
                // with OK.
                Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab = Formy.Pole<TabPage>(okno, "pageOgolne");
                Assert.Contains("[1427]", Teksty.Pokazane);
                Formy.Pole<TabControl>(okno, "tcKontrahent").SelectedTab = Formy.Pole<TabPage>(okno, "pageRabaty");

                // Profile "Hurt": the profile and empty groups follow it, the individual ones stay.
                Formy.Pole<ComboBox>(okno, "cbProfilRabat").SelectedValue = 2;
                // Oleje and Łożyska take the new profile's values, while the edited Hamulce keeps
                // its 11.
                Assert.Equal(new[] { "12,50", "11,00", "13,00", "14,00" }, new[] { "Filtry", "Hamulce", "Łożyska", "Oleje" }.Select(g => Rabat(okno, g)));

                Formy.Odpowiedzi(DialogResult.Yes);
                // After the Yes, the individual values are dropped, so Filtry and Hamulce show the
                // profile's values.
                Formy.Klik(okno, "btUsunIndRabaty");
                Assert.Equal(new[] { "11,00", "12,00" }, new[] { "Filtry", "Hamulce" }.Select(g => Rabat(okno, g)));

                Formy.Odpowiedzi(DialogResult.Yes, DialogResult.OK);
                // Saving asks a question (Yes) and then reports (OK). After saving, the edit
                // highlight is cleared.
                Formy.Klik(okno, "btZapiszRabaty");
                Assert.Equal("[1426]", Teksty.Pokazane.Last());
                Assert.Equal(Color.Empty, Wiersz(okno, "Hamulce").BackColor);
                okno.Close();
            }

            var zapisane = CLKontrahent.ZaladujKontrahenta(1, 0, true).Rabaty;
            // Reloaded from the store, all five groups carry the profile's values with source "P".
            Assert.Equal(new[] { 11m, 12m, 13m, 14m, 15m }, Enumerable.Range(1, 5).Select(g => zapisane[g].Rabat));
            Assert.All(Enumerable.Range(1, 5), g => Assert.Equal("P", zapisane[g].Zrodlo));
            using (var okno = Otworz(1))
            {
                Assert.Equal(new[] { "11,00", "12,00", "15,00" }, new[] { "Filtry", "Hamulce", "Wycieraczki" }.Select(g => Rabat(okno, g)));
                okno.Close();
            }
        }
        [Fact]
        public void KsztaltowanieCenDrzewoMarzaNarzutEdycjaZapisIProfil()
        {
            Formy.Ustawienie("KsztaltowanieCenyRabat", "T");
            using (var okno = Otworz(1))
            {
                // Values in the tree are printed without padding to two decimals. The fifth cell
                // of a subgroup holds its minimum margin.
                Assert.Equal(new[] { "10,00", "12,5", "10,00" }, new[] { "Filtry", "Filtry>Filtry oleju", "Filtry>Filtry powietrza" }.Select(g => Rabat(okno, g)));
                Assert.Equal(Color.Black, Wiersz(okno, "Filtry>Filtry oleju").ForeColor);
                Assert.Equal("8", Wiersz(okno, "Filtry>Filtry oleju").SubItems[4].Text);

                // Ctrl+N shows the default markup 25 as a margin of 20, Ctrl+M as it is; the choice is kept.
                Klawisz(okno, Keys.Control | Keys.N);
                // Ctrl+N converts the default markup of 25 into a margin: 25 / (100 + 25) × 100 =
                // 20.
                Assert.Equal(new[] { "Ust. Marża", "20" }, new[] { Lista(okno).Columns[5].Text, Wiersz(okno, "Filtry").SubItems[5].Text });
                Assert.Equal("1", CLConfig.OdczytajWartosc("MarzaNarzut"));
                Klawisz(okno, Keys.Control | Keys.M);
                Assert.Equal(new[] { "Ust. Narzut", "25" }, new[] { Lista(okno).Columns[5].Text, Wiersz(okno, "Filtry").SubItems[5].Text });
                Assert.Equal("0", CLConfig.OdczytajWartosc("MarzaNarzut"));

                Zaznacz(okno, "Filtry>Filtry powietrza");
                // The Yes answers a question raised while the subgroup is edited.
                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.OdpowiedzOknu<FmEdytujRabat>(f =>
                {
                    Formy.Pole<CheckBox>(f, "cbRabat").Checked = true;
                    Formy.Pole<NumericUpDown>(f, "edRabat").Value = 14;
                    Formy.Pole<CheckBox>(f, "cbOverrideSubDiscounts").Checked = true;
                    Formy.Klik(f, "btZapisz");
                });
                Formy.Klik(okno, "btEdytujRabat");
                Assert.Equal("14", Rabat(okno, "Filtry>Filtry powietrza"));
                Assert.True(Lista(okno).HasAnyItemBeenEdited);

                Formy.Odpowiedzi(DialogResult.Yes, DialogResult.OK);
                Formy.Klik(okno, "btZapiszRabaty");
                // The store gets a row for group 1, subgroup 2, with the saved value.
                Assert.Equal(14m, Pozycja(1, 1, 2)["rabat"]);
                okno.Close();
            }

            using (var okno = Otworz(1))
            {
                Assert.Equal("14", Rabat(okno, "Filtry>Filtry powietrza"));
                Assert.Equal(Color.Black, Wiersz(okno, "Filtry>Filtry powietrza").ForeColor);

                // Profile "Hurt": the changed standard values are highlighted, the partner's own are not.
                Formy.Pole<ComboBox>(okno, "cbProfilRabat").SelectedValue = 2;
                Assert.Equal(new[] { "15,00", "14" }, new[] { "Filtry", "Filtry>Filtry powietrza" }.Select(g => Rabat(okno, g)));
                Assert.Equal(new[] { Color.Bisque, Color.Empty }, new[] { "Filtry", "Filtry>Filtry powietrza" }.Select(g => Wiersz(okno, g).BackColor));

                Formy.Odpowiedzi(DialogResult.Yes);
                Formy.Klik(okno, "btUsunIndRabaty");
                // Removing individual discounts gives both subgroups the profile's values and
                // deletes the stored subgroup row.
                Assert.Equal(new[] { "17,00", "15,00" }, new[] { "Filtry>Filtry oleju", "Filtry>Filtry powietrza" }.Select(g => Rabat(okno, g)));
                Assert.Null(Pozycja(1, 1, 2));
                okno.Close();
            }
        }
        [Fact]
        public void EksportIImportCsvWObuTrybach()
        {
            using (var okno = Otworz(1))
            {
                Formy.Klik(okno, "btEksportRabat");
                // Classic export needs no dialog: it writes straight into the reports folder, in
                // the ANSI encoding.
                var linie = File.ReadAllLines(Path.Combine(katalog, "Rabaty AUTOMAX.csv"), Encoding.Default);
                Assert.Equal(new[] { "Filtry;12,50", "Hamulce;8,00" }, linie.Take(2));

                var plik = Path.Combine(katalog, "import.csv");
                // The import accepts both a dot and a comma as the decimal mark, and skips the
                // unknown group. Groups not in the file keep their values.
                File.WriteAllLines(plik, new[] { "Filtry;20,00", "Hamulce;6.5", "Oleje;3,5", "Nieznana;1" }, Encoding.Default);
                OdpowiedzPlikowi(plik);
                Formy.Klik(okno, "btImportRabat");
                Assert.Equal(new[] { "20,00", "6,50", "3,50", "9,00" }, new[] { "Filtry", "Hamulce", "Oleje", "Łożyska" }.Select(g => Rabat(okno, g)));
                // Imported values get source "R" and stay pending in the list until they are
                // saved.
                Assert.Equal("R", ((CLRabat)Wiersz(okno, "Oleje").Tag).Zrodlo);
                Assert.True(Lista(okno).HasAnyItemBeenEdited);
                okno.Close();
            }

            Formy.Ustawienie("KsztaltowanieCenyRabat", "T");
            using (var okno = Otworz(1))
            {
                var plik = Path.Combine(katalog, "drzewo.csv");
                // In tree mode the export asks for a file through a dialog.
                OdpowiedzPlikowi(plik);
                Formy.Klik(okno, "btEksportRabat");
                var linie = File.ReadAllLines(plik);
                Assert.Equal(new[] { "GRUPA RABATOWA;RABAT;KONTROLA;MARŻA MINIMALNA", "Filtry;10,00;N;", "Filtry>Filtry oleju;12,5;T;8" }, linie.Take(3));

                var import = Path.Combine(katalog, "Drzewo2.csv");
                File.WriteAllLines(import, linie.Select(l => l.Replace("Filtry>Filtry powietrza;10,00;N;", "Filtry>Filtry powietrza;9,5;T;6"))
                    .Concat(new[] { "Nieznana>Grupa;3;N;" }), Encoding.UTF8);
                Formy.Odpowiedzi(DialogResult.Yes, DialogResult.OK);
                OdpowiedzPlikowi(import);
                Formy.Klik(okno, "btImportRabat");
                // Rejected lines go to a file next to the import file, named after it in lower
                // case with "_bledy", which is why the folder's case matters.
                Assert.Equal("[1417]:\n" + Path.Combine(katalog, "drzewo2_bledy.csv"), Teksty.Pokazane.Last());
                Assert.Equal(new[] { "Nieznana>Grupa;3;N;" }, File.ReadAllLines(Path.Combine(katalog, "drzewo2_bledy.csv")));
                // Stored at once; the lines left as exported change nothing.
                Assert.Equal(new object[] { 9.5m, true, 6m }, new[] { "rabat", "kontrola_marzy", "marza_min" }.Select(k => Pozycja(1, 1, 2)[k]));
                // Lines left as they were exported store nothing: the group itself gets no row.
                Assert.Null(Pozycja(1, 1, 0));
                Assert.Equal("9,5", Rabat(okno, "Filtry>Filtry powietrza"));
                okno.Close();
            }
        }
        [Fact]
        public void NowyKontrahentWKsztaltowaniuCenProsiOZapis()
        {
            Formy.Ustawienie("KsztaltowanieCenyRabat", "T");
            using (var okno = Otworz(0))
            {
                // Every action on the tab of an unsaved new partner repeats the same message, and
                // the list stays empty.
                Assert.Equal("[1680]", Teksty.Pokazane.Last());
                Formy.Pole<ComboBox>(okno, "cbProfilRabat").SelectedValue = 2;
                Klawisz(okno, Keys.Control | Keys.N);
                Klawisz(okno, Keys.Control | Keys.M);
                Assert.Equal(0, Lista(okno).Items.Count);

                // Five answers cover the three clicks, in the order given by the recorded messages
                // below.
                Formy.Odpowiedzi(DialogResult.Yes, DialogResult.OK, DialogResult.OK, DialogResult.Yes, DialogResult.OK);
                Formy.Klik(okno, "btUsunIndRabaty");
                Formy.Klik(okno, "btImportRabat");
                Formy.Klik(okno, "btZapiszRabaty");
                Assert.Equal(new[] { "[1420]", "[1680]", "[1680]", "[1424]", "[1680]" }, Teksty.Pokazane.Skip(Teksty.Pokazane.Count - 5));
                okno.Close();
            }
        }

        [Fact]
        public void KlasycznyImportPomijaGrupyBezPrawaEdycji()
        {
            Formy.NowaBaza(3);
            // Takes away user 3's edit right on one group. The refresh makes GrupyRabatowe read
            // the change.
            Baza.Tabela("grupy_rabatowe_prawa").Rows.Cast<DataRow>().Single(r => (int)r["uzyt_id"] == 3 && (int)r["nr_grupy"] == 1)["prawo"] = "N";
            GrupyRabatowe.OdswiezGrupyRabatowe();
            using (var okno = Otworz(1))
            {
                // The group without the right is not listed at all.
                Assert.Null(Lista(okno).Items.Cast<ContainerListViewItem>().FirstOrDefault(w => w.Text == "Oleje"));
                var plik = Path.Combine(katalog, "prawa.csv");
                File.WriteAllLines(plik, new[] { "Filtry;20", "Hamulce;30" }, Encoding.Default);
                OdpowiedzPlikowi(plik);
                Formy.Klik(okno, "btImportRabat");
                // Filtry keeps its value and Hamulce takes the imported 30.
                Assert.Equal(new[] { "12,50", "30,00" }, new[] { "Filtry", "Hamulce" }.Select(g => Rabat(okno, g)));
                okno.Close();
            }
        }
    }
}
