/*
 * Builds the discount grid (tvRabaty) of the contractor add/edit form and fills its dropdowns and
 * control captions. ZbudujListeRabatow defines nine columns, and their order matches the SubItems
 * indexes 1 to 8 that both fill paths write into. OdswiezRabaty clears the grid and picks a data
 * source from CLOgolne.KsztaltowanieCenyRabat. When it is set, branches are turned into a tree and
 * handed to LoadDiscountsTree, and CreateTree and FillDiscountsCellsKsztaltowanieCeny fill that
 * tree row by row. Otherwise LoadStandardDiscoutView lists the flat groups from rabaty_kontr and
 * adds default entries for groups it lacks. WypelnijComboBoxy and PrzypiszTekstyDoKontrolek set
 * dropdown contents and captions, and both set the cmbCountry selection, so whichever runs last
 * decides it.
 */
#region

using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Diagnostics.Contracts;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using KsztaltowanieCeny.Logic.Abstract;
using KsztaltowanieCeny.UI;
using KsztaltowanieCeny.UI.Helpers;
using SelroTro.Kontrahenci.DiscoutGroups.Helpers;
using SelroTro.Kontrahenci.Helpers;
using SelroTro.Komponenty.TreeList;
using SelroTro.MotoCls.Common.CountryCodes;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Consts = SelroTro.Ogolne.Consts;
using SelroTro.MotoCls.ColorMarkerModel;

#endregion

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Formularz służy zarówno do wykonania akcji dodawania jak i wykonania akcji modyfikowania kontrahenta.
    /// </summary>
    public partial class FmDodajEdytujKontr : Form
    {
        /// <summary>
        /// Walks the nodes depth first and adds one row per node to the given collection, placing
        /// children under their parent row's Items so the grid mirrors the tree. Each node's
        /// decoded position must have an entry in positionsData. FirstOrDefault returns null when
        /// nothing matches, and the DiscoutGroupName access below would then throw.
        /// </summary>
        private void CreateTree(ContainerListViewItemCollection list, ObservableCollection<ITreeNode> node, IList<EditContractorDiscoutOnView> positionsData)
        {
            foreach (var childNode in node)
            {
                // The decoded position is the key that links a tree node to its display data,
                // compared through DiscoutGroupPosition.Equals.
                var actualPosition = TreeNodeHelpers.DecodeTreeNode(childNode);
                var data = positionsData.FirstOrDefault(f =>
                    f.DiscoutGroupPosition.Equals(actualPosition));

                var lvi = list.Add(data.DiscoutGroupName);

                // A row's subtree is built before its own cells are filled, so a parent row's
                // values are written after all its descendants' rows.
                if (childNode.Children.Count > 0)
                {
                    CreateTree(lvi.Items, childNode.Children, positionsData);
                }

                FillDiscountsCellsKsztaltowanieCeny(lvi, data, childNode);
            }
        }

        /// <summary>
        /// Writes one tree row's cells from its view data and its tree node, and stores the data
        /// object in Tag for later reads of the row.
        /// </summary>
        private void FillDiscountsCellsKsztaltowanieCeny(ContainerListViewItem lvi, EditContractorDiscoutOnView data, ITreeNode group)
        {
            // Column 1 shows the contractor's own discount and falls back to the standard value
            // when the own value is null or empty.
            lvi.SubItems[1].Text = string.IsNullOrEmpty(data.DiscoutValue) ? data.StandardDiscoutValue : data.DiscoutValue;
            // In this path the edit-rights column is always "T". That column is hidden by
            // ZbudujListeRabatow.
            lvi.SubItems[2].Text = "T";
            lvi.SubItems[3].Text = data.MinMarginControl ? "T" : "N";
            lvi.SubItems[4].Text = Convert.ToString(data.MinMarginValue);
            // The null-conditional operators leave columns 6 and 7 with null text when no previous
            // value or change date exists.
            lvi.SubItems[6].Text = data.PreviousDiscountPercentageValue?.ToString("##0.00");
            lvi.SubItems[7].Text = data.DateOfLastChangeToDiscountGroupValue?.ToShortDateString();
            lvi.SubItems[8].Text = data.UserWhoMadeLastChangeToDiscountGroupSurnameName;

            // In markup mode the node's default markup is shown as a margin, rounded to two
            // places: margin = m / (m + 100) * 100. For example, DefaultValue 25 gives 25 / 125 *
            // 100 = 20, and 100 gives 50. The column header set in ZbudujListeRabatow switches its
            // label on the same setting.
            if (CLOgolne.MarzaNarzut == MarzaNarzut.Narzut)
            {
                lvi.SubItems[5].Text =
                    Convert.ToString(Math.Round(
                        Convert.ToDouble(group.DefaultValue) / (Convert.ToDouble(group.DefaultValue) + 100d) * 100d, 2)
                        .ToString());
            }
            else
            {
                // In the other mode the default value is shown unconverted.
                lvi.SubItems[5].Text = Convert.ToString(group.DefaultValue);
            }

            lvi.ForeColor = data.ForeColor;
            lvi.Tag = data;

            // Highlighting applies only when a profile is chosen, a backed-up profile exists, and
            // the two differ. The row's shown discount from column 1 is passed so the helper can
            // compare or colour it.
            if (!string.IsNullOrEmpty(cbProfilRabat.Text) && cbProfilRabat.Text != DodajEdytujKontrHelper.BackupedProfile && !string.IsNullOrEmpty(DodajEdytujKontrHelper.BackupedProfile))
                DodajEdytujKontrHelper.ChangeBackgroundColorForDiscoutValue(lvi, lvi.SubItems[1].Text);
        }

        /// <summary>
        /// Rebuilds the discount grid from scratch. The Clear keeps repeated calls from stacking
        /// duplicate rows. BeginUpdate and EndUpdate stop the control from redrawing after each
        /// added row.
        /// </summary>
        private void OdswiezRabaty()
        {
            tvRabaty.BeginUpdate();
            tvRabaty.Items.Clear();

            if (CLOgolne.KsztaltowanieCenyRabat)
            {
                var handler = new KsztaltowanieCeny.Logic.Service.BranchHandler();

                var mainView = handler.GetBranches();

                // TreeBuilder.CreateTree has to run before TreeNode is read. Only the root's
                // children are passed on, so the root itself never becomes a row.
                var tree = new TreeBuilder(mainView);
                tree.CreateTree();

                LoadDiscountsTree(tree.TreeNode.Children);
            }
            else
            {
                // Colouring runs after loading because PokolorujRabaty works on the rows this call
                // has just added.
                LoadStandardDiscoutView();
                PokolorujRabaty();
            }

            tvRabaty.EndUpdate();
        }

        /// <summary>
        /// Adds one flat row per discount group with edit rights. As a side effect, rabaty_kontr
        /// ends up holding an entry for every listed group, so later code can index it by group
        /// number without a missing key.
        /// </summary>
        private void LoadStandardDiscoutView()
        {
            foreach (CLGrupaRabatowa item in GrupyRabatowe.ZwrocGrupyRabatowePrawo().Values)
            {
                // A group whose name is a single space is not listed and gets no default entry in
                // rabaty_kontr.
                if (item.NazwaGrupy == " ")
                    continue;

                CLRabat rabat;
                var lvi = tvRabaty.Items.Add(item.NazwaGrupy);
                lvi.Id = item.NrGrupy;
                var prawo = item.PrawoEdycji.ToString();
                // Defaults for a group the contractor has no discount for: a literal zero text,
                // plus the group's edit right taken from PrawoEdycji.
                lvi.SubItems[1].Text = "0,00";
                lvi.SubItems[2].Text = prawo;

                rabat = null;
                if (rabaty_kontr.ContainsKey(item.NrGrupy))
                {
                    rabat = rabaty_kontr[item.NrGrupy];
                    // Formats as "##0.00", which gives at least one integer digit and exactly two
                    // decimals with the current culture's separator. For example, 5 becomes 5.00
                    // or 5,00, and 12.345 becomes 12.35.
                    lvi.SubItems[1].Text = rabat.Rabat.ToString("##0.00");
                    lvi.SubItems[2].Text = prawo;
                    lvi.SubItems[3].Text = rabat.KontrolaMarzy;
                    // The minimum margin is shown only when it is positive, so a zero value leaves
                    // the cell empty rather than showing 0.
                    if (rabat.MinMarza > 0m)
                        lvi.SubItems[4].Text = rabat.MinMarza.ToString();

                    // Discounts whose Zrodlo is "P" are shown in green. All other sources keep the
                    // default colour.
                    if (rabat.Zrodlo == "P")
                    {
                        lvi.ForeColor = Color.Green;
                    }

                    // The three history columns are filled only when a previous discount value
                    // exists. Otherwise they stay empty even if a date or user is recorded.
                    if (rabat.PoprzedniaWartoscRabatu != null)
                    {
                        lvi.SubItems[6].Text = rabat.PoprzedniaWartoscRabatu?.ToString("##0.00");
                        lvi.SubItems[7].Text = rabat.DataOstatniejZmianyWartosciRabatu?.ToShortDateString();
                        lvi.SubItems[8].Text = rabat.UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie;
                    }
                }
                else
                {
                    // A missing group gets a zero-discount CLRabat that is written back into
                    // rabaty_kontr. The row's Tag and the dictionary then refer to the same
                    // object.
                    rabat = new CLRabat(item.NrGrupy, 0m, "N", "B", "T", 0.00m);
                    rabaty_kontr[item.NrGrupy] = rabat;
                }

                lvi.Tag = rabat;
            }
        }

        /// <summary>
        /// Defines the nine grid columns with their widths, alignment and sort types. Columns 1 and
        /// 6 sort as numbers, 7 as dates, and the rest as strings. Their order is the index
        /// contract that both fill paths rely on.
        /// </summary>
        private void ZbudujListeRabatow()
        {
            tvRabaty.BeginUpdate();
            tvRabaty.Columns.Add(Teksty.ZwrocTekst(123), 250).SortDataType = SortDataType.StringType;
            tvRabaty.Columns.Add(Teksty.ZwrocTekst(124), 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.NumericType;
            tvRabaty.Columns.Add(Teksty.ZwrocTekst(1347), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringType;
            tvRabaty.Columns.Add(Teksty.ZwrocTekst(2056), 120, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringType;
            tvRabaty.Columns.Add(Teksty.ZwrocTekst(2204), 100, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringType;
            // The header says "Ust. Marża" in markup mode because the fill code converts markup to
            // margin in that mode. In the other mode the raw value is labelled "Ust. Narzut".
            tvRabaty.Columns.Add(CLOgolne.MarzaNarzut == MarzaNarzut.Narzut ? "Ust. Marża" : "Ust. Narzut", 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringType;
            tvRabaty.Columns.Add("Poprz. wartość rabatu", 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.NumericType;
            tvRabaty.Columns.Add("Data zmiany wartości rabatu", 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.DateType;
            tvRabaty.Columns.Add("Użyt. który dokonał zmiany", 150, ContentAlignment.MiddleCenter).SortDataType = SortDataType.StringType;
            tvRabaty.EndUpdate();

            // Column 2 holds the edit-rights flag. It stays in the grid so its text can be read,
            // but it is not shown.
            tvRabaty.Columns[2].Visible = false;
        }

        /// <summary>
        /// Runs only when an existing contractor is being edited, since a new one has no NIP to
        /// check yet. UruchomWatekBlokada gets the NIP and two T/N flags read from the checkboxes
        /// at call time. WypelnijZadluzenie is then called to fill the debt fields.
        /// </summary>
        private void ZaladujAktualnePrzeterminowanie()
        {
            if (KontrEdytowany != null)
            {
                this.KontrEdytowany.UruchomWatekBlokada(KontrEdytowany.Nipx,
                    cbWZWierzytelnosc.Checked ? "T" : "N", cbBlokadaNIP.Checked ? "T" : "N");
                this.WypelnijZadluzenie();
            }
        }

        /// <summary>
        /// Each dropdown wraps a key/value source in a BindingSource, displays Value and stores
        /// Key. Defaults are assigned only after ValueMember is set, because SelectedValue is
        /// matched against the value member.
        /// </summary>
        private void WypelnijComboBoxy()
        {
            // Teren

			// Wojewodztwa
            cbWoj.Items.Add("");
            // The voivodeship list is a fixed set of names led by an empty entry. Index 0 selects
            // that empty entry, so no region is chosen by default.
            cbWoj.Items.Add("dolnośląskie");
            cbWoj.Items.Add("kujawsko-pomorskie");
            cbWoj.Items.Add("lubelskie");
            cbWoj.Items.Add("lubuskie");
            cbWoj.Items.Add("łódzkie");
            cbWoj.Items.Add("małopolskie");
            cbWoj.Items.Add("mazowieckie");
            cbWoj.Items.Add("opolskie");
            cbWoj.Items.Add("podkarpackie");
            cbWoj.Items.Add("podlaskie");
            cbWoj.Items.Add("pomorskie");
            cbWoj.Items.Add("śląskie");
            cbWoj.Items.Add("świętokrzyskie");
            cbWoj.Items.Add("warmińsko-mazurskie");
            cbWoj.Items.Add("wielkopolskie");
            cbWoj.Items.Add("zachodniopomorskie");
            cbWoj.SelectedIndex = 0;

			// Sposób płatności
            cbSposobPlatnosci.DataSource = new BindingSource(SposobPlatnosci.ZwrocNazwySposobyPlatnosci(), null);
            cbSposobPlatnosci.DisplayMember = "Value";
            cbSposobPlatnosci.ValueMember = "Key";

			// Waluta
            cbWaluta.DataSource = new BindingSource(Waluty.ZwrocNazwyWalut(), null);
            cbWaluta.DisplayMember = "Value";
            cbWaluta.ValueMember = "Key";
            // Preselects the application's default currency. If that key is not in the list, the
            // WinForms combo keeps its current selection.
            cbWaluta.SelectedValue = CLOgolne.WalutaDomyslna;

			// Obsluga
            cbObsluga.DataSource = new BindingSource(Obsluga.ZwrocObslugujacych(), null);
            cbObsluga.DisplayMember = "Value";
            cbObsluga.ValueMember = "Key";

			// Faktor
            cbFaktor.DataSource = new BindingSource(Faktor.ZwrocFaktorow(), null);
            cbFaktor.DisplayMember = "Value";
            cbFaktor.ValueMember = "Key";

            // Filia

            cbFilia.DataSource = new BindingSource(CLListaFilii.ZwrocSlownikIdFilia(false), null);
            cbFilia.DisplayMember = "Value";
            cbFilia.ValueMember = "Key";
            // The branch is preselected only when the list has entries, so an empty branch list
            // leaves the combo without a selected value.
            if (cbFilia.Items.Count > 0)
                cbFilia.SelectedValue = CLOgolne.AktualnieWybranaFilia;

            // Uwagi

            Dictionary<string, string> item = new Dictionary<string, string>();
            // Document print kinds are fixed one-letter codes mapped to display names. The stored
            // value is the letter, and "P" is the default.
            item["B"] = "Bez cen";
            item["R"] = "Cena rabat";
            item["D"] = "Cena detal";
            item["A"] = "Rabat / Detal";
            item["P"] = "Pytaj";
            item["W"] = "Brak wydruku";

            cbRodzajWz.DataSource = new BindingSource(item, null);
            cbRodzajWz.DisplayMember = "Value";
            cbRodzajWz.ValueMember = "Key";
            cbRodzajWz.SelectedValue = "P";

            // Proforma print kinds come from a constants dictionary, with the proforma invoice
            // kind preselected.
            cbPrintKindProforma.DataSource = new BindingSource(Consts.DocumentPrintKindProforma.GetDictionary(), null);
            cbPrintKindProforma.DisplayMember = "Value";
            cbPrintKindProforma.ValueMember = "Key";
            cbPrintKindProforma.SelectedValue = Consts.DocumentPrintKind.DocumentProformaInvoice;

			// Rabat

            cbProfilRabat.DataSource = new BindingSource(ProfileRabatowe.ZwrocProfileRabatowe(), null);
            cbProfilRabat.DisplayMember = "Value";
            cbProfilRabat.ValueMember = "Key";

			// Status spółki

            cbStatusSpolki.DataSource = new BindingSource(StatusySpolek.ZwrocSlownikStatusowSpolekNazwa(), null);
            cbStatusSpolki.DisplayMember = "Value";
            cbStatusSpolki.ValueMember = "Key";

            // Priorytet w wykupie wysyłek

            cbPriorytety.DataSource = new BindingSource(CLPriorytetyWz.ZwrocSlownikPriorytetyWz(), null);
            cbPriorytety.DisplayMember = "Value";
            cbPriorytety.ValueMember = "Key";

            // The colour-marker control gets its colours as a materialized list rather than
            // through a BindingSource.
            ucContractorColor.FillColors(new ZWSlowniki().GetContractorColorMarker().ToList());

            // Country combos do the reverse of the others: they display Key and store Value. The
            // list is sorted by the displayed key. Each of the three combos gets its own list and
            // BindingSource, so choosing a country in one does not move the others. All three
            // default to the code looked up for ProfiResource.Polska.
            cmbCountry.DataSource = new BindingSource(new CountryCodesISO3166_PL().OrderBy(x => x.Key).ToList(), null);
            cmbCountry.DisplayMember = "Key";
            cmbCountry.ValueMember = "Value";
            cmbCountry.SelectedValue = UserCountryCodes.GetCountryCode(ProfiResource.Polska);

            cmbFCountry.DataSource = new BindingSource(new CountryCodesISO3166_PL().OrderBy(x => x.Key).ToList(), null);
            cmbFCountry.DisplayMember = "Key";
            cmbFCountry.ValueMember = "Value";
            cmbFCountry.SelectedValue = UserCountryCodes.GetCountryCode(ProfiResource.Polska);

            cmbDCountry.DataSource = new BindingSource(new CountryCodesISO3166_PL().OrderBy(x => x.Key).ToList(), null);
            cmbDCountry.DisplayMember = "Key";
            cmbDCountry.ValueMember = "Value";
            cmbDCountry.SelectedValue = UserCountryCodes.GetCountryCode(ProfiResource.Polska);
        }

        /// <summary>
        /// Sets captions on tabs, group boxes, labels, buttons and options. Most come from
        /// ProfiResource or from numbered texts through Teksty.ZwrocTekst, and many labels get a
        /// trailing colon added here.
        /// </summary>
        private void PrzypiszTekstyDoKontrolek()
        {
            pageOgolne.Text = ProfiResource.Ogolne;
            pageObsluga.Text = ProfiResource.Obsluga;
            pageFaktura.Text = ProfiResource.DoFaktury;
            pageRabaty.Text = Teksty.ZwrocTekst(122);
            pageZamOnline.Text = Teksty.ZwrocTekst(149);
            pageDostawy.Text = Teksty.ZwrocTekst(361);
            pageHistoria.Text = Teksty.ZwrocTekst(1206);
            gbDanePodstawowe.Text = ProfiResource.DanePodstawowe;
            gbAdres.Text =ProfiResource.Adres;
            gbFAdres.Text = ProfiResource.Adres;
            gbKontakt.Text = ProfiResource.Kontakt;
            gbRodzajBlokady.Text = ProfiResource.RodzajBlokady;
            gbRodzaj.Text = ProfiResource.RodzajKontrahenta;
            gbFirma.Text = ProfiResource.Firma;
            gbPlatnosci.Text = ProfiResource.Platnosci;
            gbUjemnyRabat.Text = ProfiResource.WyliczenieUjemnegoRabatu;
            gbOdblokowanie.Text = ProfiResource.OdblokowanieCzasowe;
            gbBlokadaParametry.Text = ProfiResource.Parametry;
            gbDomyslnyDokument.Text = Teksty.ZwrocTekst(314);
            gbDomyslnieFAPG.Text = Teksty.ZwrocTekst(2078);
            gbAdresDostawy.Text = Teksty.ZwrocTekst(873);
            gbObslugaPodstawowa.Text = Teksty.ZwrocTekst(1231);
            gbKomisNumery.Text = Teksty.ZwrocTekst(2076);
            lbDostawaOpis.Text = Teksty.ZwrocTekst(444) + ":";
            lbTrasaOpis.Text = ProfiResource.Trasa + ":";
            btZapiszDostawe.Text = ProfiResource.Zapisz;
            btEdytujDostawe.Text = Teksty.ZwrocTekst(517);
            btAnulujDostawe.Text = ProfiResource.Anuluj;
            btNowaDostawa.Text = Teksty.ZwrocTekst(516);
            btUsunDostawe.Text = Teksty.ZwrocTekst(520);
            lbKomentarzOpis.Text = Teksty.ZwrocTekst(498) + ":";
            cbAktywny.Text = ProfiResource.KontrahentAktywny;
            lbSkrot.Text = ProfiResource.SkrotNazwy + ":";
            lbNazwa.Text = ProfiResource.Nazwa + ":";
            lbFNazwa.Text = ProfiResource.Nazwa + ":";
            lbDNazwa.Text = ProfiResource.Nazwa + ":";
            lbMiejscowosc.Text = ProfiResource.Miejscowosc + ":";
            lbFMiejscowosc.Text = ProfiResource.Miejscowosc + ":";
            lbDMiejscowosc.Text = ProfiResource.Miejscowosc + ":";
            lbUlica.Text = ProfiResource.UlicaNr + ":";
            lbFUlica.Text = ProfiResource.UlicaNr + ":";
            lbDUlica.Text = ProfiResource.UlicaNr + ":";
            lbKod.Text = ProfiResource.KodPocztowy + ":";
            lbFKod.Text = ProfiResource.KodPocztowy + ":";
            lbDKod.Text = ProfiResource.KodPocztowy + ":";
            lbPowiat.Text = ProfiResource.Powiat;
            lbWoj.Text = ProfiResource.Wojewodztwo;
            lbPanstwo.Text = ProfiResource.Panstwo;
            lbFPanstwo.Text = ProfiResource.Panstwo;
            lbDPanstwo.Text = ProfiResource.Panstwo;
            lbTelefony.Text = ProfiResource.Telefony;
            lbKierunkowy.Text = ProfiResource.Kierunkowy;
            lbFax.Text = ProfiResource.Fax;
            lbEmail1.Text = ProfiResource.Email1;
            lbEmail2.Text = ProfiResource.Email2;
            lbUwagi.Text = ProfiResource.Uwagi + ":";
            lbFUwagi.Text = ProfiResource.Uwagi + ":";
            cbUwagiNaWZ.Text = Teksty.ZwrocTekst(22);
            btAnuluj.Text = ProfiResource.Anuluj;
            rbKrajowy.Text = ProfiResource.Krajowy;
            rbUnijny.Text = ProfiResource.Unijny;
            rbNieunijny.Text = ProfiResource.Nieunijny;
            lbWaluta.Text = ProfiResource.Waluta + ":";
            lbMotonet.Text = ProfiResource.NumerMotonet;
            lbFiks.Text = ProfiResource.FIKS + ":";
            lbPin.Text = ProfiResource.Pin;
            lbKomisMotonetOpis.Text = ProfiResource.NumerMotonet;
            lbKomisFiksOpis.Text = ProfiResource.FIKS + ":";
            lbKomisPinOpis.Text = ProfiResource.Pin + ":";
            lbObsluga.Text = ProfiResource.ObslugaSR;
            lbFaktor.Text = ProfiResource.Faktor + ":";
            lbRegion.Text = ProfiResource.Region + ":";
            lbPotencjal.Text = ProfiResource.Potencjal;
            cbNieoferowane.Text = Teksty.ZwrocTekst(40);
            rbURCenaZakupu.Text = ProfiResource.WzgledemCenyZakupuFIFO;
            rbURCenaDetaliczna.Text = ProfiResource.WzgledemCenyDetalicznej;
            rbRBOdblokowany.Text = ProfiResource.OdblokowanyBezwzglednie;
            rbRBZablokowany.Text = ProfiResource.ZablokowanyBezwzglednie;
            rbRBUstawienia.Text = ProfiResource.ZgodnieZPodanymiUstawieniami;
            cbBlokadaNIP.Text = ProfiResource.BlokadaWzgledemNIP;
            cbWZWierzytelnosc.Text = ProfiResource.WaznaLZJakoWierzytelnosc;
            lbDopuszczalnePrzeterminowanie.Text = ProfiResource.DopuszczalnePrzeterminowanieFaktury;
            lbDopuszczalnePrzeterminowanieWZ.Text = Teksty.ZwrocTekst(1447);
            lbDopuszczalnaKwota.Text = ProfiResource.DopuszczalnaKwotaNiesplaconaBrutto;
            lbDni.Text = ProfiResource.Dni;
            lbDniWZ.Text = ProfiResource.Dni;
            lbAktualnePrzeterminowanie.Text = ProfiResource.AktualnePrzeterminowanieFaktury;
            lbAktualnaKwota.Text = ProfiResource.AktualnaKwotaNiesplaconaBrutto;
            lbAktDni.Text = ProfiResource.Dni;
            rbOCBrak.Text = ProfiResource.Brak;
            rbOCJednodniowe.Text = ProfiResource.JednodnioweNaGotowke;
            rbOCTerminowe.Text = ProfiResource.TerminoweDo;
            lbFDni.Text = ProfiResource.Dni;
            lbNIP.Text = ProfiResource.NIP + ":";
            lbREGON.Text = ProfiResource.REGON;
            cbPosiadanieDokumentow.Text = ProfiResource.PosiadanieDokumentow;
            cbUwagiNaFakturze.Text = ProfiResource.UwagiUmieszczoneNaFakturze;
            lbSposobPlatnosci.Text = ProfiResource.SposobPlatnosci + ":";
            rbPlatnoscDni.Text = ProfiResource.PlatnoscOdroczonaO;
            rbPlatnoscData.Text = ProfiResource.PlatnoscNaDate;
            lbPlatnoscMiesiac.Text = ProfiResource.MiesiacPlatnosciOdDatyWystawienia;
            lbPlatnoscDzien.Text = ProfiResource.DzienMiesiacaKiedyPlatnosc;
            lbSkonto.Text = ProfiResource.Skonto;
            lbSkontoGotowka.Text = ProfiResource.PlusDlaGotowki;
            lbSkontoInternet.Text = Teksty.ZwrocTekst(469);
            rbFakturaPrzymiarka.Text = Teksty.ZwrocTekst(463);
            rbTylkoFaktura.Text = Teksty.ZwrocTekst(464);
            rbTylkoPrzymiarka.Text = Teksty.ZwrocTekst(554);
            // The creation-date label is filled with the current date at the moment this method
            // runs.
            lbDataUtworzenia.Text = Teksty.ZwrocTekst(102) + ": " + System.DateTime.Now.ToShortDateString();
            // The creator label looks up the logged-in user's display name by Uzyt_id in the
            // dictionary returned by Uzytkownicy.ZwrocUzytkownikow.
            lbUtworzyl.Text = Teksty.ZwrocTekst(417) + ": " + Uzytkownicy.ZwrocUzytkownikow()[CLUzytkownik.Uzytkownik.Uzyt_id];
            lbAktualneNiepotwierdzone.Text = Teksty.ZwrocTekst(1448);
            btHistoria.Text = Teksty.ZwrocTekst(134);
            btZapisz.Text = ProfiResource.Zapisz;
            chBDostawca.Text = Teksty.ZwrocTekst(146);
            chBOdbiorca.Text = Teksty.ZwrocTekst(318);
            lbDostawcaWS1.Text = Teksty.ZwrocTekst(511);
            lbDostawcaWS2.Text = Teksty.ZwrocTekst(512);
            gbDostawcaAdresy.Text = Teksty.ZwrocTekst(514);
            gbDostawcaNumery.Text = Teksty.ZwrocTekst(354);
            gbDostawcaParametry.Text = ProfiResource.Parametry;
            pageZamOnline.Text = Teksty.ZwrocTekst(515);
            chbPobierzDokumenty.Text = Teksty.ZwrocTekst(626);
            chbSprawdzStanCene.Text = Teksty.ZwrocTekst(2152);
            lbFilia.Text = Teksty.ZwrocTekst(409);
            lbRodzajWz.Text = Teksty.ZwrocTekst(829);
            // The same numbered text serves as a format pattern for both checkboxes, with a
            // different name substituted into its placeholder each time.
            cbMPF.Text = string.Format(Teksty.ZwrocTekst(984),"SelroTro");
            cbGP.Text = string.Format(Teksty.ZwrocTekst(984), "Galvavex");

            lbPriorytet.Text = ProfiResource.Priorytet + ":";
            btWierz.Text = Teksty.ZwrocTekst(756);

            btWierzWz.Text = Teksty.ZwrocTekst(1454);

            lbNumerKonta.Text = Teksty.ZwrocTekst(942) + ":";
            lbProfilRabatowy.Text = Teksty.ZwrocTekst(292) + ":";
            lbStatusSpolki.Text = Teksty.ZwrocTekst(1596);
            // PESEL-related controls are set up by a separate call made in the middle of the
            // caption assignments.
            this.InicjalizujNumeryPesel();
            cmiWyznaczMotonet.Text = Teksty.ZwrocTekst(1737);  //ustal numer motonet
            cbTylkoDokSP.Text = Teksty.ZwrocTekst(1926);
            chbNieIstnieje.Text = Teksty.ZwrocTekst(2002);
            chOdbiorOsobisty.Text = Teksty.ZwrocTekst(2077);
            rbDomFA.Text = Teksty.ZwrocTekst(315);
            rbDomPG.Text = Teksty.ZwrocTekst(316);

            cbMotoProfit.Text = Teksty.ZwrocTekst(2172);

            btPobierz.Text = Teksty.ZwrocTekst(2215);

            // Replaces the cmbCountry selection with the code looked up from a numbered text. If
            // it runs after WypelnijComboBoxy, it overrides the Polska default there for
            // cmbCountry only, and cmbFCountry and cmbDCountry keep their earlier selections.
            cmbCountry.SelectedValue = UserCountryCodes.GetCountryCode(Teksty.ZwrocTekst(2229));
        }
    }
}
