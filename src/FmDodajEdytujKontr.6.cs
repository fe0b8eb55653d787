/*
 * Part of the contractor add/edit form. It looks up company data by tax number in the background
 * and moves attributes between two list views by button or drag-and-drop, recording the changes in
 * two id sets. It gathers every field into a new CLKontrahent, saves it, and then writes
 * deliveries, PESEL numbers, attributes and VAT procedures under the returned id. It also picks a
 * head-office contractor and copies that contractor's data into the fields, and adds deliveries
 * from templates. KontrEdytowany is null for a new contractor; in that case deliveries wait in
 * lista_dostaw_nowy until the contractor has been saved.
 */
using System.Windows.Forms;
using System;
using System.Diagnostics;
using System.Data;
using SelroTro.Komponenty;
using SelroTro.Komponenty.TreeList;
using System.Collections.Generic;
using System.Text.RegularExpressions;
using SelroTro.MotoCls.Common;
using System.Linq;
using SelroTro.MotoCls.Common.CountryCodes;
using SelroTro.UslugiZewnetrzne.DeliveryRoutes;
using KsztaltowanieCeny.Logic.ExchangeModels;
using SelroTro.Ogolne;
using Newtonsoft.Json;
using PBR.Dostawy.Service.Models;
using SelroTro.Ogolne.ClientAPI.Domain;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using SelroTro.Ogolne.Models;
using SelroTro.Ogolne.Consts;
using SelroTro.MotoCls.API;

namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujKontr : Form
    {
        /// <summary>
        /// Starts the company lookup only for exactly ten digits taken from the NIP box; every
        /// other character is dropped. Example: "PL 123-456-32-18" becomes "1234563218" (10 digits)
        /// and is sent, while "123-45" gives "12345" and the click silently does nothing.
        /// </summary>
        private void btPobierz_Click(object sender, EventArgs e)
        {
            string contractorNip = String.Empty;

            if (String.IsNullOrWhiteSpace(nipTextBox.Text))
            {

                return;
            }
            if (Environment.OSVersion.Version.Major < 6) //microsoft windows xp
            {

                Teksty.Informacja(2217);
                return;

            }
            for (int i = 0; i < nipTextBox.Text.Length; i++)
            {
                if ((nipTextBox.Text[i] >= '0') && (nipTextBox.Text[i] <= '9'))
                    contractorNip += nipTextBox.Text[i].ToString();
            }
            if (contractorNip.Length != 10)
            {
                return;
            }

            // A new request starts only when none exists or the previous task has completed, so
            // clicks during a running lookup are ignored. The button is disabled while the request
            // runs.
            if (ZadaniePobraniaNipu == null || (ZadaniePobraniaNipu != null && ZadaniePobraniaNipu.IsCompleted))
            {
                btPobierz.Enabled = false;

                var apiClient = new ApiClient();

                // The reply comes back through CallBackRequestNip on success or
                // CallBackRequestError on failure.
                ZadaniePobraniaNipu = apiClient.GetFirmRequest(contractorNip, CallBackRequestNip, CallBackRequestError);
            }
        }

        /// <summary>
        /// Can be called from outside the UI thread, so the work is marshalled with Invoke. When
        /// the form has no handle yet, or has already been disposed before the reply arrives, the
        /// button is not re-enabled and the message is dropped.
        /// </summary>
        private void CallBackRequestError(string blad)
        {
            try
            {
                if (IsHandleCreated)
                    Invoke(new MethodInvoker(() =>
                    {
                        btPobierz.Enabled = true;
                        new CLKomunikaty().Informacja(blad);
                    }));
            }
            catch(ObjectDisposedException) { }
        }

        private void edPanstwo_PreviewKeyDown(object sender, PreviewKeyDownEventArgs e)
        {
            // Marks Return as an input key so that the key reaches the country control's own key
            // handling instead of being treated as a dialog key by the form.
            e.IsInputKey = e.KeyCode == Keys.Return || e.KeyCode == Keys.Return;
        }

        private void btEditNIP_Click(object sender, EventArgs e)
        {
            // Unlocks the NIP box and moves focus to it only when CheckNipEditAviability allows
            // editing; otherwise the no-permission message is shown.
            if ((bool)CheckNipEditAviability())
            {
                nipTextBox.Enabled = true;
                ActiveControl = nipTextBox;
            }
            else
                Teksty.BrakUprawnien();
        }

        private void btAddAttribute_Click(object sender, EventArgs e)
        {
            var selectedItems = allAttributesListView.SelectedItems;
            AddAttributesToContractor(selectedItems);
        }

        /// <summary>
        /// Clones each selected item into the contractor's list and removes the originals from the
        /// list of all attributes, so every attribute appears in exactly one list. An empty
        /// selection changes nothing. Each item's Tag must be an int attribute id, because the cast
        /// below requires it.
        /// </summary>
        private void AddAttributesToContractor(ContainerListViewSelectedItemCollection selectedAttributes)
        {
            if (selectedAttributes.Count > 0)
            {
                // BeginUpdate/EndUpdate batch the redraw of the list while many items are added.
                contractorAttributesListView.BeginUpdate();
                foreach (ContainerListViewItem item in selectedAttributes)
                {
                    ContainerListViewItem newItem = (ContainerListViewItem)item.Clone();
                    int attrId = (int)newItem.Tag;
                    contractorAttributesListView.Items.Add(newItem);
                    AddedAttributesForContractor.Add(attrId);
                    // Keeps the two pending-change sets from contradicting each other. Example:
                    // attribute 7 is removed (Deleted = {7}) and then added back, giving Added =
                    // {7} and Deleted = {}.
                    DeletedAttributesForContractor.RemoveWhere(x => x == attrId);
                }
                contractorAttributesListView.EndUpdate();
                allAttributesListView.BeginUpdate();
                // Runs after the loop, so the source items leave their list only once enumeration
                // of the selection has finished.
                allAttributesListView.Items.RemoveRange(selectedAttributes);
                allAttributesListView.EndUpdate();
            }
        }

        private void btRemoveAttribute_Click(object sender, EventArgs e)
        {
            var selectedItems = contractorAttributesListView.SelectedItems;
            RemoveAttributesFromContractor(selectedItems);
        }

        /// <summary>
        /// Mirror of AddAttributesToContractor: moves the selected attributes back to the list of
        /// all attributes. It records each id in DeletedAttributesForContractor and drops it from
        /// AddedAttributesForContractor.
        /// </summary>
        private void RemoveAttributesFromContractor(ContainerListViewSelectedItemCollection selectedAttributes)
        {
            if (selectedAttributes.Count > 0)
            {
                allAttributesListView.BeginUpdate();
                foreach (ContainerListViewItem item in selectedAttributes)
                {
                    ContainerListViewItem newItem = (ContainerListViewItem)item.Clone();
                    allAttributesListView.Items.Add(newItem);
                    int attrId = (int)newItem.Tag;
                    DeletedAttributesForContractor.Add(attrId);
                    AddedAttributesForContractor.RemoveWhere(x => x == attrId);
                }
                allAttributesListView.EndUpdate();
                contractorAttributesListView.BeginUpdate();
                contractorAttributesListView.Items.RemoveRange(selectedAttributes);
                contractorAttributesListView.EndUpdate();
            }
        }

        /// <summary>
        /// The drag payload is the live selected-items collection. The target list's DragOver reads
        /// it back to find out which list the drag came from.
        /// </summary>
        private void allAttributesListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var selectedItems = allAttributesListView.SelectedItems;
            DoDragDrop(selectedItems, DragDropEffects.Copy);
        }

        /// <summary>
        /// Dropping onto the list the items came from, or anything from outside, is refused (effect
        /// None). Only a drag from the other list is accepted. The payload is read from the first
        /// format the data object reports.
        /// </summary>
        private void contractorAttributesListView_DragOver(object sender, DragEventArgs e)
        {
            String[] formats = e.Data.GetFormats();
            ContainerListViewSelectedItemCollection items = e.Data.GetData(formats[0]) as ContainerListViewSelectedItemCollection;
            e.Effect = items == null || items[0].ListView == contractorAttributesListView ? DragDropEffects.None : DragDropEffects.Copy;
        }

        /// <summary>
        /// The drop is reached only after DragOver has allowed Copy, which means the payload is a
        /// selection from the other list; the items are then moved to the contractor.
        /// </summary>
        private void contractorAttributesListView_DragDrop(object sender, DragEventArgs e)
        {
            String[] formats = e.Data.GetFormats();
            var items = (ContainerListViewSelectedItemCollection)e.Data.GetData(formats[0]);
            AddAttributesToContractor(items);
        }

        private void contractorAttributesListView_ItemDrag(object sender, ItemDragEventArgs e)
        {
            var selectedItems = contractorAttributesListView.SelectedItems;
            DoDragDrop(selectedItems, DragDropEffects.Copy);
        }

        /// <summary>
        /// Mirror of the contractor list's DragOver: refuses a drop of items that came from this
        /// same list, or a payload that is not a selection collection.
        /// </summary>
        private void allAttributesListView_DragOver(object sender, DragEventArgs e)
        {
            String[] formats = e.Data.GetFormats();
            ContainerListViewSelectedItemCollection items = e.Data.GetData(formats[0]) as ContainerListViewSelectedItemCollection;
            e.Effect = items == null || items[0].ListView == allAttributesListView ? DragDropEffects.None : DragDropEffects.Copy;
        }

        /// <summary>
        /// A drop here moves the dragged contractor attributes back to the list of all attributes.
        /// </summary>
        private void allAttributesListView_DragDrop(object sender, DragEventArgs e)
        {
            String[] formats = e.Data.GetFormats();
            var items = (ContainerListViewSelectedItemCollection)e.Data.GetData(formats[0]);
            RemoveAttributesFromContractor(items);
        }

        /// <summary>
        /// A new contractor may always edit its NIP. An existing one may edit it only when
        /// CLKontrahent.CzyIstniejaDokumentyKontrahenta returns false for its Kontr_id.
        /// </summary>
        private bool CheckNipEditAviability()
        {
            bool isContractorNew = _nowy;
            if (isContractorNew)
                return true;
            bool hasOrphanDocuments = CLKontrahent.CzyIstniejaDokumentyKontrahenta(KontrEdytowany.Kontr_id);
            return !hasOrphanDocuments;
        }

        private void nipTextBox_Leave(object sender, EventArgs e)
        {
            // Copies the edited NIP into edNIP, which is the field SaveNewContractor reads.
            edNIP.Text = nipTextBox.Text;
        }

        private void cbAutomatyczneWystawWz_CheckedChanged(object sender, EventArgs e)
        {
            // Print kind "P" cannot be combined with automatic WZ. Turning the option on while "P"
            // is selected shows a warning and unticks it again. That untick raises this event once
            // more, but the condition is then false, so it does not repeat.
            if (cbAutomatyczneWystawWz.Checked == true && (string)cbRodzajWz.SelectedValue == "P")
            {
                Teksty.Uwaga("Do automatycznego wydruku WZ potrzeba jest konfiguracja rodzaju wydruku");
                cbAutomatyczneWystawWz.Checked = false;
            }
        }

        /// <summary>
        /// When the print kind is changed to "P" while automatic WZ is on, the user chooses to
        /// switch automatic WZ off. Otherwise the print kind goes back to the contractor's stored
        /// value (a new contractor has none, so it stays).
        /// </summary>
        private void cbRodzajWz_DropDownClosed(object sender, EventArgs e)
        {
            if (cbAutomatyczneWystawWz.Checked == true && (string)cbRodzajWz.SelectedValue == "P")
            {
                if (Teksty.Pytanie("Konfiguracja rodzaju wydruku jest potrzebna do automatycznego wydruku WZ. Czy chesz wyłączyć automatyczny wydruk ?") == DialogResult.Yes)
                    cbAutomatyczneWystawWz.Checked = false;
                else if (KontrEdytowany != null)
                    cbRodzajWz.SelectedValue = KontrEdytowany.Rodzaj_wydruku_wz;
            }
        }


        /// <summary>
        /// Builds a CLKontrahent from the form fields and saves it. It returns the new id, or 0
        /// when ZapiszKontrahenta reports 'b'; in that case nothing else is written. The dependent
        /// records are saved only after the save succeeds, because they need the id it returns.
        /// </summary>
        public int SaveNewContractor()
        {
            // Covers the case where nipTextBox was filled but its Leave handler never copied the
            // value into edNIP.
            if ((String.IsNullOrEmpty(edNIP.Text)) && (!String.IsNullOrEmpty(nipTextBox.Text)))
                edNIP.Text = nipTextBox.Text;

            // Keeps only digits for the NIP value passed separately from the raw edNIP.Text.
            // Example: "123-456-32-18" becomes "1234563218".
            string nipkontr = "";
            for (int i = 0; i < edNIP.Text.Length; i++)
            {
                if ((edNIP.Text[i] >= '0') && (edNIP.Text[i] <= '9'))
                    nipkontr += edNIP.Text[i].ToString();
            }

            ZWKontrahent zwakontrahent = new ZWKontrahent();
            // Jeżeli nie wpisano żadnych danych do "faktury na", to zapis z "normalnych" danych
            if (edFKod.Text == "")
                edFKod.Text = edKod.Text;
            if (edFMiejscowosc.Text == "")
                edFMiejscowosc.Text = edMiejscowosc.Text;
            // Unlike the other invoice fields, the invoice name is copied from the main name only
            // when NIP, short name and name are all filled in.
            if (String.IsNullOrEmpty(edFNazwa.Text) && (!String.IsNullOrEmpty(nipTextBox.Text)) &&
                (!String.IsNullOrEmpty(edSkrot.Text)) && (!String.IsNullOrEmpty(edNazwa.Text)))
                edFNazwa.Text = edNazwa.Text;
            if (edFUlica.Text == "")
                edFUlica.Text = edUlica.Text;


            string sposob_ob = "K";
            decimal skonto = 0;
            decimal skonto_gotowka = 0;
            decimal skonto_internet = 0;

            skonto = edSkonto.Text.ToDecimal();
            skonto_gotowka = edSkontoGotowka.Text.ToDecimal();
            skonto_internet = edSkontoInternet.Text.ToDecimal();

            // Block status defaults to "U". "O" is used when unblocked is chosen and "Z" when
            // blocked is chosen; the later check wins.
            string blokada = "U";
            if (rbRBOdblokowany.Checked)
                blokada = "O";
            if (rbRBZablokowany.Checked)
                blokada = "Z";

            int blokada_dni = 0;

            blokada_dni = edBlokadaDni.Value.ToInt();
            decimal blokada_kwota = 0;
            blokada_kwota = (edBlokadaKwota.Value);

            // Stays DateTime.MinValue unless the term option supplies edOCDataDo, or the one-day
            // option supplies the current time.
            DateTime otoczkakom_data = DateTime.MinValue;
            if (rbOCTerminowe.Checked)
                otoczkakom_data = edOCDataDo.Value;

            // Mode code: "B" by default, "G" for one-day, "T" for term.
            string otoczkakom_cal = "B";
            if (rbOCJednodniowe.Checked)
            {
                otoczkakom_cal = "G";
                otoczkakom_data = DateTime.Now;
            }
            if (rbOCTerminowe.Checked)
                otoczkakom_cal = "T";


            // Discount basis: "D" for retail price, "Z" for purchase price, and "B" for base price
            // or when nothing is chosen.
            string uwzgl_rab = "B";
            if (rbURCenaDetaliczna.Checked)
                uwzgl_rab = "D";
            if (rbURCenaZakupu.Checked)
                uwzgl_rab = "Z";
            if (rbURCenaBazowa.Checked)
                uwzgl_rab = "B";

            // Both values are always passed to the constructor as zero.
            int branza = 0;
            decimal earning_payment_to_dispatch = 0;

            // Contractor kind is a bit sum: supplier adds 1, recipient adds 2, workshop adds 4.
            // Example: supplier and workshop gives 5.
            int rodzaj = 0;
            if (chBDostawca.Checked)
                rodzaj++;
            if (chBOdbiorca.Checked)
                rodzaj += 2;
            if (chWarsztat.Checked)
                rodzaj += 4;

            // Preferred document: "F" invoice only, "G" fitting only, "N" undefined, and "A"
            // otherwise.
            string preferowane_doc = "A";
            if (rbTylkoFaktura.Checked)
                preferowane_doc = "F";
            if (rbTylkoPrzymiarka.Checked)
                preferowane_doc = "G";
            if (rbNieokreslone.Checked)
                preferowane_doc = "N";
            // Stays 0 when the list is empty or nothing is selected; otherwise SelectedValue must
            // be an int.
            int obsluga = 0;
            if (cbObsluga.Items.Count > 0)
            {
                if (cbObsluga.SelectedValue != null)
                    obsluga = (int)cbObsluga.SelectedValue;
            }

            int faktor = 0;
            if (cbFaktor.Items.Count > 0)
            {
                if (cbFaktor.SelectedIndex > -1)
                    faktor = (int)cbFaktor.SelectedValue;
            }

            int cfil_id = 0;
            if (cbFilia.SelectedIndex > -1)
                cfil_id = (int)cbFilia.SelectedValue;

            String dostawy = "";
            dostawy = ZwrocTrasaKod(null);

            // A fiks code other than empty or "-" is left-padded with zeros to five characters.
            // Example: "123" becomes "00123"; longer codes are not cut.
            string fiks = edFiks.Text;
            if ((fiks != "") && (fiks != "-"))
                fiks = fiks.PadLeft(5, '0');

            string NatSposPlatKontr = chTylkoNatychmSposPlat.Checked ? "T" : "N";

            string KontrBlokadaSposobuPlat = chBlokadaSposobuPlat.Checked ? "T" : "N";

            int rabat_profil = 0;
            if (cbProfilRabat.SelectedValue != null)
                rabat_profil = (int)cbProfilRabat.SelectedValue;

            bool notexist = chbNieIstnieje.Checked;

            // Payment status is "G" for fitting only, or for invoice-plus-fitting with rbDomPG
            // chosen; otherwise it is "F".
            String contractorPaymentStatus = "F";
            //kontrahentPrzymiarzanyJednorazowo albo faktura+przymiarka
            if ((rbFakturaPrzymiarka.Checked && rbDomPG.Checked) || rbTylkoPrzymiarka.Checked)
            {
                contractorPaymentStatus = "G";
            }

            int colorId = ucContractorColor.GetSelectedColorId();
            string position = null;
            // The position is stored as JSON only when both coordinates are filled in; a value
            // that fails to parse stores no position. double.Parse uses the current culture, and
            // the coordinate boxes turn '.' into ',' as the user types.
            if (!string.IsNullOrEmpty(tbPosLat.Text) && !string.IsNullOrEmpty(tbPosLng.Text))
            {
                try
                {
                    position = Newtonsoft.Json.JsonConvert.SerializeObject(new GeoPosition { Lng = double.Parse(tbPosLng.Text), Lat = double.Parse(tbPosLat.Text) });
                }
                catch
                {
                    position = null;
                }
            }

            // Arguments are positional and must follow the parameter order of this CLKontrahent
            // constructor. Checkbox flags are passed as "T"/"N", and country codes are turned into
            // Polish country names. Remarks have "\n\n" replaced by "\n". The invoice-download
            // date is MinValue when that option is off. The casts of cbSposobPlatnosci, cbWaluta,
            // cbStatusSpolki, cbPriorytety and cbPrintKindProforma require each combo to have a
            // selected value.
            KontrNowy = new CLKontrahent(branza, cbAktywny.Checked ? "T" : "N",
                                            edNazwa.Text, edSkrot.Text.ToUpper(), edMiejscowosc.Text, edKod.Text, edUlica.Text,
                                            edPowiat.Text, cbWoj.Text, UserCountryCodes.GetCountryNamePL((string)cmbCountry.SelectedValue), edTelefony.Text, edFax.Text, edEmail1.Text, edEmail2.Text, edWWW.Text,
                "N", "E", "N", "N", sposob_ob, edRegion.Text, edPotencjal.Text, obsluga, faktor, edNIP.Text, fiks,
                            edMotonet.Text, cbPosiadanieDokumentow.Checked ? "T" : "N", skonto, skonto_gotowka, skonto_internet,
                            cbWZWierzytelnosc.Checked ? "T" : "N", (edPlatnoscDni.Value).ToInt(), (int)cbSposobPlatnosci.SelectedValue,
                            blokada, cbBlokadaNIP.Checked ? "T" : "N", blokada_dni, blokada_kwota, edPin.Text,
                            edFUwagi.Text.Replace("\n\n", "\n"), edUwagi.Text.Replace("\n\n", "\n"), otoczkakom_data,
                            cbUwagiNaWZ.Checked ? "T" : "N", (int)cbWaluta.SelectedValue, cbUwagiNaFakturze.Checked ? "T" : "N", uwzgl_rab,
                            otoczkakom_cal, cbNieoferowane.Checked ? "T" : "N", edRegon.Text, Uzytkownik.Uzyt_id, edKierunkowy.Text,
                            edFNazwa.Text, edFMiejscowosc.Text, edFKod.Text, edFUlica.Text, UserCountryCodes.GetCountryNamePL((string)cmbFCountry.SelectedValue),
                            //Oznaczamy rodzaj platnosci "L" - Dni, "D" - dzien miesiaca
                rbPlatnoscDni.Checked ? "L" : "D",
                edPlatnoscMiesiac.Value, edPlatnoscDzien.Value, rabaty_kontr, preferowane_doc, rodzaj, dostawy, nipkontr, cfil_id, (string)cbRodzajWz.SelectedValue,
                edDNazwa.Text, edDMiejscowosc.Text, edDKod.Text, edDUlica.Text, UserCountryCodes.GetCountryNamePL((string)cmbDCountry.SelectedValue),
                            chbTowarNaAdresDostawy.Checked ? "T" : "N", cbMPF.Checked ? "T" : "N", chCentrala.Checked ? "T" : "N", "NN",
                            edPriorytet.Text, KontrBlokadaSposobuPlat, edNumerKonta.Text, rabat_profil, (int)edBlokadaWZDni.Value,
                            (int)cbStatusSpolki.SelectedValue, cbGP.Checked ? "T" : "N", earning_payment_to_dispatch,
                            _numeryPesel, cbFiliaGlowna.Checked ? "T" : "N", cbTylkoDokSP.Checked ? "T" : "N",
                            notexist, chOdbiorOsobisty.Checked, contractorPaymentStatus, cbPobieranieFaktur.Checked ? "T" : "N",
                            cbPobieranieFaktur.Checked ? edPobieranieFakturData.Value : DateTime.MinValue, cbMotoProfit.Checked ? "T" : "N",
                            (int)cbPriorytety.SelectedValue, additionalInformationTextBox.Text,
                            cbAutomatyczneWystawWz.Checked ? "T" : "N", edMinLogistyczne.Value, (DocumentPrintKind)cbPrintKindProforma.SelectedValue,
                            cbOdbGotowka.Checked, position, colorId, NatSposPlatKontr, edKosztTrans.Value);
            
            // Recipient details are attached only when the recipient kind is ticked; otherwise
            // Odbiorca is null.
            KontrNowy.Odbiorca = chBOdbiorca.Checked ? new DcKontrOdbiorca
            {
                Kod = edOdbiorcaKodPocztowy.Text,
                Miejscowosc = edOdbiorcaMiejscowosc.Text,
                Nazwa = edOdbiorcaNazwa.Text,
                UlicaNr = edOdbiorcaUlicaNr.Text,
            }
            : null;

            // For an edited contractor whose online-supplier record uses the Webservice interface
            // checked here, the external-service data is saved before the contractor itself.
            if (KontrEdytowany?.DostawcaOnLine != null && KontrEdytowany.DostawcaOnLine.InterfejsId == (int)CLKontrahent.Webservice.Enova)
                SaveExternalService();

            // The result code and the new id come back together; 'b' is the only result treated as
            // failure.
            char wykonane = KontrNowy.ZapiszKontrahenta(out int id_wyn);

            if (wykonane == 'b')
                return 0;

            // These writes all key on id_wyn, so they can only run once the contractor row exists.
            ZapiszDostawy(id_wyn);
            ZapiszNumeryPesel(id_wyn);
            SynchronizeAttributesForContractorWithDb(id_wyn);
            ZapiszDodatkoweProceduryVAT(id_wyn);

            return id_wyn;
        }

        /// <summary>
        /// Fills the main and invoice address from the looked-up company data and uses the NIP as
        /// both tax number and short name. FindString matches the first province starting with the
        /// lowercased name; when none matches it returns -1, which clears the province selection.
        /// The country is set to Poland.
        /// </summary>
        public void SetFirmBir(FirmBir firmBir, string nip)
        {
            edNazwa.Text = firmBir.Name;
            edFNazwa.Text = firmBir.Name;
            edFUlica.Text = firmBir.Street;
            edNIP.Text = nip;
            edSkrot.Text = nip;
            edUlica.Text = firmBir.Street;
            edMiejscowosc.Text = firmBir.City;
            edFMiejscowosc.Text = firmBir.City;
            edFKod.Text = firmBir.ZipCode;
            edKod.Text = firmBir.ZipCode;
            edRegon.Text = firmBir.Regon;
            int tmpInt = cbWoj.FindString(firmBir.Province.ToLower());
            cbWoj.SelectedIndex = tmpInt;
            cmbCountry.SelectedValue = UserCountryCodes.GetCountryCode(ProfiResource.Polska);
            edPowiat.Text = firmBir.District;
        }

        /// <summary>
        /// Checks both names against the 120-character limit. It returns true when both fit, or
        /// when the user agrees to automatic shortening, and false when the user refuses. The
        /// message names whichever field is too long, or both. Only an over-long field is
        /// shortened: it is trimmed at both ends and then cut to 120 characters. Example: 130
        /// characters with 5 leading spaces become 125 and then the first 120.
        /// </summary>
        private bool CheckFirmNameLength()
        {
            var skrotIsTooLong = edNazwa.Text.Length > 120;
            var nazwaIsTooLong = edFNazwa.Text.Length > 120;

            string message = "Nazwa firmy oraz nazwa firmy dla faktury są za długie ";
            string messageThatFieldIsTooLong =
                    skrotIsTooLong ? "Nazwa firmy jest za długa "
                    : "Nazwa firmy dla faktury jest za długa ";

            string messageFinal =
                (
                    (skrotIsTooLong & nazwaIsTooLong) ? message : messageThatFieldIsTooLong
                )
                + "(max. 120 znaków). "
                ;


            if (skrotIsTooLong | nazwaIsTooLong)
            {
                if (MessageBox.Show(messageFinal + "Czy skrócić tekst automatycznie?", "Za długa nazwa", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    var trimmedNazwa = edNazwa.Text.TrimEnd().TrimStart();
                    edNazwa.Text = skrotIsTooLong ? trimmedNazwa.Substring(0, Math.Min(120, trimmedNazwa.Length)) : edNazwa.Text;

                    var trimmedFNazwa = edFNazwa.Text.TrimEnd().TrimStart();
                    edFNazwa.Text = nazwaIsTooLong ? trimmedFNazwa.Substring(0, Math.Min(120, trimmedFNazwa.Length)) : edFNazwa.Text;

                    return true;
                }
                return false;
            }
            else
                return true;
        }

        private void edNazwa_TextChanged(object sender, EventArgs e)
        {
            // Live counter for the name; it turns red above the 120-character limit that
            // CheckFirmNameLength enforces.
            lblNameLength.Text = edNazwa.Text.Length + "/120 znaków";
            lblNameLength.ForeColor = edNazwa.Text.Length > 120 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        private void edFNazwa_TextChanged(object sender, EventArgs e)
        {
            lblNameLengthInvoice.Text = edFNazwa.Text.Length + "/120 znaków";
            lblNameLengthInvoice.ForeColor = edFNazwa.Text.Length > 120 ? System.Drawing.Color.Red : System.Drawing.Color.Black;
        }

        /// <summary>
        /// Adds every delivery from the templates chosen in the picker to the contractor. Any
        /// exception, including the one ZapiszDostawe throws on a courier mismatch, ends the loop
        /// quietly: the remaining deliveries are skipped, and so are the list refresh and the end
        /// of editing. The route synchronisation below runs regardless, only for an edited
        /// contractor, and shows its own errors.
        /// </summary>
        private void btWczytajDostaweZSzablonu_Click(object sender, EventArgs e)
        {
            FmWczytajSzablonyDostaw picker = new FmWczytajSzablonyDostaw();
            picker.ShowDialog();
            List<RouteWithDeliveries> rwdList = picker.SelectedRouteWithDeliveriesTemplates;
            picker.Dispose();

            try
            {
                foreach (RouteWithDeliveries rwd in rwdList)
                {
                    foreach (Delivery DeliveryTemplate in rwd.Deliveries)
                    {
                        ZapiszDostawe(rwd.Route.Id, DeliveryTemplate.Id, picker.Comment);
                    }
                }

                OdswiezListeDostaw();
                ZakonczEdycjeDostawy();
            }
            catch (Exception)
            {
            }

            try
            {
                if (CLOgolne.SynchronizacjaTrasMCO && KontrEdytowany != null)
                {
                    var dr = new DeliveryRoutesService(KontrEdytowany.Kontr_id);
                    dr.Init();
                    dr.WyslijDane();
                }
            }
            catch (Exception ex) { MessageBox.Show("Wystapił błąd synchronizacji tras z katalogiem MCO [" + ex.Message + "]"); }
        }

        /// <summary>
        /// Once the list holds deliveries, a new one must match its courier kind (the kurier
        /// field). A mismatch shows warning 525 and throws, so the calling loop stops.
        /// </summary>
        private void ZapiszDostawe(int tr_id, int dost_id, string komentarz)
        {
            if (tvDostawy.Items.Count > 0)
            {
                if ((kurier && !(SelroTro.ObiektyDanych.Dostawy.CzyKurier(dost_id)))
                    || (!kurier && SelroTro.ObiektyDanych.Dostawy.CzyKurier(dost_id)))
                {
                    Teksty.Uwaga(525);
                    throw new Exception("Błąd");
                }
            }

            var zwak = new ZWTrasyDostawy();
            // A contractor not yet saved keeps the delivery in lista_dostaw_nowy, as
            // btZapiszDostawe does; it is written after the save. Line breaks are stored as <br>.
            if (KontrEdytowany == null)
            {
                // Indexing [0] requires the delivery and route rows to exist for the given ids.
                // The day comes from the route row's "dzien" column.
                DataRow d = Dostawy.ZwrocTabeleDostaw().Select("dost_id=" + dost_id)[0];
                DataRow t = Trasy.ZwrocTabeleTras().Select("tr_id=" + tr_id)[0];
                // A delivery id already pending is reported as error 519 instead of being added
                // twice.
                if (lista_dostaw_nowy.Any(x => x.dost_id == dost_id)) Teksty.Blad(519);
                else lista_dostaw_nowy.Add(new DostawaTrasa { dost_id = dost_id, tr_id = tr_id, dzien = int.Parse(t["dzien"].ToString()), komentarz = komentarz.Replace("\r\n", "<br>"), symbol_dostawy = d["symbol"].ToString(), symbol_trasy = t["symbol"].ToString(), nazwa = d["nazwa"].ToString(), godzina = d["godzina"].ToString() });
            }
            else if (!zwak.ZapiszDostaweKontrahenta(KontrEdytowany.Kontr_id, tr_id, dost_id, komentarz.Replace("\r\n", "<br>")))
                Teksty.Blad(519);
        }

        /// <summary>
        /// Copies the chosen head office's data into the form by pointing KontrEdytowany at it
        /// while the fill routines run, then restores the edited contractor. The loaded head-office
        /// object is marked Centrala "N" before filling. Afterwards the user's short name and name
        /// are restored, the head-office checkbox is unticked but left enabled, fiks is locked and
        /// the Motonet field is cleared.
        /// </summary>
        private void SetUpCentral(CLKontrahent central)
        {
            _newCentral = central;

            var originalSkrot = edSkrot.Text;
            var originalNazwa = edNazwa.Text;

            edCentrala.Text = _newCentral.Skrot;

            CLKontrahent tempKontr = KontrEdytowany;
            KontrEdytowany = _newCentral;

            KontrEdytowany.Centrala = "N";


            ZWIntegrations zwi = new ZWIntegrations();
            _existingContractor = zwi.GetContractorExtended(KontrEdytowany.Kontr_id);

            // A head office with no extended record fills the addresses from its own columns.
            _useContractorCommonAddress = _existingContractor != null && !_existingContractor.CommonAddress.IsEmpty();
            _useContractorDeliveryAddress = _existingContractor != null && !_existingContractor.DeliveryAddress.IsEmpty();
            _useContractorInvoiceAddress = _existingContractor != null && !_existingContractor.InvoiceAddress.IsEmpty();

            Text = Teksty.ZwrocTekst(116);
            WypelnijPolaDoEdycji();
            WczytajDaneDostawcyOnline();
            WczytajDaneOdbiorcy();
            OdswiezRabaty();
            WypelnijZadluzenie();
            WypelnijNumeryPesel();
            // Must run after every fill call, because those calls read KontrEdytowany.
            KontrEdytowany = tempKontr;

            edSkrot.Text = originalSkrot;
            edNazwa.Text = originalNazwa;

            chCentrala.Checked = false;
            chCentrala.Enabled = true;
            edFiks.Enabled = false;
            edMotonet.Text = string.Empty;
        }

        /// <summary>
        /// Refuses to pick a head office for a contractor that is itself a head office with
        /// branches. The picked contractor must not be the one being edited, and must not have a
        /// head office of its own. Only then is it fully loaded and applied through SetUpCentral.
        /// </summary>
        private void btWybierzCentrale_Click(object sender, EventArgs e)
        {
            if (KontrEdytowany != null && KontrEdytowany.Centrala.Equals("T")
                && subContrahents != null && subContrahents.Count() != 0)
            {
                Teksty.Info("Obecny kontrahent posiada filie podrzędne. Przed wybraniem filii nadrzędnych należy usunąć powiazania z filiami podrzędnymi");
                return;
            }

            FmWyborKontr fmWyborKontr = new FmWyborKontr(0);
            fmWyborKontr.ShowDialog();
            if (fmWyborKontr.DialogResult == DialogResult.OK)
            {
                CLKontrahent wybranyCentral = fmWyborKontr.ZwrocWybranegoKontrahenta();

                if (KontrEdytowany != null && wybranyCentral.Kontr_id == KontrEdytowany.Kontr_id)
                {
                    Teksty.Info("Wybrano obecnie edytyowanego kontrahenta");
                    return;
                }

                ZWKontrahent zWKontrahent = new ZWKontrahent();

                if (zWKontrahent.GetCentral(wybranyCentral.Kontr_id) > 0)
                {
                    Teksty.Info("Kontrahent fili podrzędnej nie może być wybrany jako filia nadrzędna");
                    return;
                }

                CLKontrahent nowyCentral = CLKontrahent.ZaladujKontrahenta(wybranyCentral.Kontr_id, 0, true);
                SetUpCentral(nowyCentral);

            }
        }
        /// <summary>
        /// Skipped for new contractors and copies. GetCentral returning -1 or 0 means there is no
        /// head office: the contractor counts as a head office itself, the checkbox is ticked and
        /// locked, and its branches are loaded for the check in btWybierzCentrale. Otherwise the
        /// head office is loaded and shown. The checkbox is then enabled only with the "KEA" right,
        /// and fiks is locked.
        /// </summary>
        private void LoadCentral()
        {
            if (_nowy || kopia)
                return;


            ZWKontrahent z = new ZWKontrahent();
            int id_central = z.GetCentral(KontrEdytowany.Kontr_id);
            
            if (id_central != -1 && id_central != 0)
            {
                Centrala = new CLKontrahent(z.ZaladujKontrahenta(id_central));
                edCentrala.Text = Centrala.Skrot;
                chCentrala.Enabled = CLAkcja.SprawdzPrawo("KEA");
                chCentrala.Checked = false;
                edFiks.Enabled = false;

            }
            else
            {
                chCentrala.Enabled = false;
                chCentrala.Checked = true;
                subContrahents = z.GetSubContrahents(KontrEdytowany.Kontr_id);

            }
        }

        private void chCentrala_CheckedChanged(object sender, EventArgs e)
        {
            // Ticking makes the contractor its own head office: the pending head office is
            // dropped, fiks is unlocked and the box is locked. Unticking does nothing here;
            // SetUpCentral and LoadCentral enable the box again.
            if (chCentrala.Checked)
            {
                _newCentral = null;
                edCentrala.Text = string.Empty;
                edFiks.Enabled = true;
                chCentrala.Enabled = false;
            }
        }

        private void FmDodajEdytujKontr_Load(object sender, EventArgs e)
        {
            // Restores a saved position unless either coordinate is -1.
            if (_formLocation.X != -1 && _formLocation.Y != -1)
            {
                Location = _formLocation;
            }
        }
        /// <summary>
        /// Opens an OpenStreetMap Nominatim search built from country, postal code, city and
        /// street, joined with '+'. Nothing happens when country, code and city are all empty,
        /// since the street alone is not enough. Example: "Polska", "80-001", "Gdańsk", "ul. Długa
        /// 5/7" gives "...?q=Polska+80-001+Gdańsk+Długa 5".
        /// </summary>
        private void btOpenStreetMaps_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(cmbCountry.Text) && string.IsNullOrEmpty(edKod.Text) && string.IsNullOrEmpty(edMiejscowosc.Text))
                return;
            string searchUrl = "https://nominatim.openstreetmap.org/ui/search.html?q=";
            bool hasValue = false;
            if (!string.IsNullOrWhiteSpace(cmbCountry.Text))
            {
                searchUrl += $"{cmbCountry.Text}";
                hasValue = true;
            }
            if (!string.IsNullOrWhiteSpace(edKod.Text))
            {
                searchUrl += $"{(hasValue ? "+" : "")}{edKod.Text}";
                hasValue = true;
            }
            if (!string.IsNullOrWhiteSpace(edMiejscowosc.Text))
            {
                searchUrl += $"{(hasValue ? "+" : "")}{edMiejscowosc.Text}";
                hasValue = true;
            }
            if (!string.IsNullOrWhiteSpace(edUlica.Text))
            {
                string tempUlica = edUlica.Text;
                // Removes "ul. " and "ul " case-insensitively, then cuts the street at its first
                // '/' when that is not the first character.
                tempUlica = Regex.Replace(tempUlica, @"ul\. ", "", RegexOptions.IgnoreCase);
                tempUlica = Regex.Replace(tempUlica, "ul ", "", RegexOptions.IgnoreCase);
                int slashIndex = tempUlica.IndexOf("/");
                if (slashIndex > 0)
                    tempUlica = tempUlica.Substring(0, slashIndex);
                searchUrl += $"{(hasValue ? "+" : "")}{tempUlica}";
            }

            // The URL is handed to the shell through Process.Start.
            Process.Start(searchUrl);
        }

        /// <summary>
        /// '.' is turned into ','. Only control keys, digits and a single comma are accepted, so a
        /// second comma is rejected.
        /// </summary>
        private void tbPosLat_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
        }

        private void tbPosLng_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == '.')
                e.KeyChar = ',';
            if (!Char.IsControl(e.KeyChar) && !Char.IsDigit(e.KeyChar) && e.KeyChar != ',')
            {
                e.Handled = true;
            }
            if (e.KeyChar == ',' && (sender as TextBox).Text.IndexOf(',') > -1)
            {
                e.Handled = true;
            }
        }

        /// <summary>
        /// Covers pasted text. Setting Text raises this event again, and that second pass finds no
        /// '.' and stops.
        /// </summary>
        private void tbPosLat_TextChanged(object sender, EventArgs e)
        {
            if (tbPosLat.Text.Contains('.'))
                tbPosLat.Text = tbPosLat.Text.Replace('.', ',');
        }

        private void tbPosLng_TextChanged(object sender, EventArgs e)
        {
            if (tbPosLng.Text.Contains('.'))
                tbPosLng.Text = tbPosLng.Text.Replace('.', ',');
        }

        /// <summary>
        /// Cash on delivery unticks all three options. With none ticked, SaveNewContractor stores
        /// mode "B" and DateTime.MinValue.
        /// </summary>
        private void cbOdbGotowka_CheckedChanged(object sender, EventArgs e)
        {
            if (cbOdbGotowka.Checked)
            {
                rbOCBrak.Checked = false;
                rbOCJednodniowe.Checked = false;
                rbOCTerminowe.Checked = false;
            }
        }

        /// <summary>
        /// Fetches the fiks code for the edited contractor using the connection settings in
        /// CLOgolne. KontrEdytowany must be set; the button is shown only for existing contractors.
        /// </summary>
        private void btGetFiksEnova_Click(object sender, EventArgs e)
        {
            var z = new ZWKontrahent();
            edFiks.Text = z.FetchContractorFiks(KontrEdytowany.Kontr_id,
                                                CLOgolne.EnovaGetFiksAddress, 
                                                CLOgolne.EnovaRabbitAddress, CLOgolne.EnovaRabbitPort, CLOgolne.EnovaRabbitVHost,
                                                CLOgolne.EnovaRabbitUsername, CLOgolne.EnovaRabbitPassword);
        }

        private void edFiks_TextChanged(object sender, EventArgs e)
        {
            // The button appears only when the integration flag in CLOgolne is on, the contractor
            // is not new and fiks is empty, so it hides once a code has been filled in.
            btGetFiksEnova.Visible = CLOgolne.EnovaActive && !_nowy && edFiks.Text.Length == 0;
        }
    }
}
