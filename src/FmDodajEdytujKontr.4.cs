/*
 * Saves the partner edit form. Zapisz checks the form's fields and builds a CLKontrahent from the
 * controls. On cancel it only compares that object with the loaded partner and may ask before
 * discarding. On save it writes the partner first and then, using the id it now has, writes
 * addresses, head-office links, deliveries, PESEL numbers, attributes and VAT procedures, in that
 * order. SaveContractorAddresses is called twice: once only to validate before the partner is
 * written, and again with the real id to store the addresses. Small event handlers copy the main
 * address into empty invoice fields, uppercase typed short-name letters and reload overdue data
 * when editing.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls.Common;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Ogolne.Consts;
using SelroTro.Ogolne.Dto.Slowniki;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;
using CountryCodes = SelroTro.MotoCls.Common.CountryCodes;
using Newtonsoft.Json;

namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Dodawanie/Edycja Kontrahenta
    /// </summary>
    public partial class FmDodajEdytujKontr : Form
    {
        /// <summary>
        /// anuluj selects the cancel path: most checks are skipped, and KontrNowy is still built
        /// but only to compare it with KontrEdytowany. zamknij closes the form only if the method
        /// reaches its end, so every early return below leaves the form open with the faulty field
        /// focused.
        /// </summary>
        private void Zapisz(bool anuluj, bool zamknij)
        {
            // An empty edNIP takes the value from nipTextBox, so the digit-only NIP and the
            // duplicate lookup below see that number.
            if (string.IsNullOrEmpty(edNIP.Text) && !string.IsNullOrEmpty(nipTextBox.Text))
            {
                edNIP.Text = nipTextBox.Text;
            }

            // The name length check runs before anything else and stops the cancel path as well.
            if (!CheckFirmNameLength())
            {
                return;
            }

            // When editing, saving is refused with message 1427 while the discount tree has edited
            // items; cancelling is not blocked.
            if (!anuluj && KontrEdytowany != null && tvRabaty.HasAnyItemBeenEdited)
            {
                Teksty.Uwaga(1427);
                return;
            }
            bool sprobuj = true;
            if (!_nowy) sprobuj = false;
            string NIP = "";

            // Keeps only the ASCII digits of edNIP. For example, "123-456-32-18" becomes
            // "1234563218". This stripped value is compared with the stored Nipx and passed to the
            // constructor.
            for (int lp = 0; lp < edNIP.Text.Length; lp++)
            {
                if (edNIP.Text[lp] >= '0' && edNIP.Text[lp] <= '9')
                {
                    NIP = NIP + edNIP.Text[lp];
                }
            }
            // When the selected company status requires PESEL, a new or copied partner must have
            // at least one number. The cast of SelectedValue assumes a status is selected.
            if (!anuluj && CLOgolne.SprawdzajPesel)
            {
                var status = StatusySpolek.ZwrocSlownikStatusow()[(int) cbStatusSpolki.SelectedValue];
                if((_nowy || kopia) && status.PeselWymagany) {
                    if (_numeryPesel == null || _numeryPesel.Count == 0)
                    {
                        // With no PESEL entered, a nonzero payment term is reset to 0 and error
                        // 1593 is shown on the invoice page. The PESEL page is then selected and
                        // saving stops, whether or not the term was reset.
                        if(edPlatnoscDni.Value != 0) {
                            edPlatnoscDni.Value = 0;
                            tcKontrahent.SelectTab(pageFaktura);
                            Teksty.Blad(1593);
                        }
                        tcKontrahent.SelectTab(pageNumeryPesel);
                        return;
                    }
                }
            }

            if (!anuluj)
            {
                // The short name must not be blank after trimming.
                if (edSkrot.Text.Trim() == "")
                {
                    Teksty.Uwaga(91);
                    tcKontrahent.SelectedTab = pageOgolne;
                    ActiveControl = edSkrot;
                    return;
                }
                // A short name containing a single or double quote, <, >, %, * or $ is rejected
                // with message 1019.
                if (edSkrot.Text.IndexOfAny(new [] {'\'', '\"', '<', '>', '%', '*', '$'}) != -1)
                {
                    Teksty.Uwaga(1019);
                    tcKontrahent.SelectedTab = pageOgolne;
                    ActiveControl = edSkrot;
                    return;
                }
                if (edNazwa.Text.Trim() == "")
                {
                    Teksty.Uwaga(1003);
                    tcKontrahent.SelectedTab = pageOgolne;
                    ActiveControl = edNazwa;
                    return;
                }

                // One ZWKontrahent instance serves both the NIP and the fiks duplicate lookups.
                ZWKontrahent zwKontr = new ZWKontrahent();

                // The NIP lookup runs for a new partner or when the stripped NIP differs from the
                // stored Nipx, and it is skipped when no digits remain. When matches are found,
                // the dialog lists them, and anything other than OK stops the save.
                if ((KontrEdytowany != null && KontrEdytowany.Nipx != NIP) || KontrEdytowany == null)
                {
                    if (NIP != "")
                    {
                        DataTable tblNIP = zwKontr.SprawdzNIP(NIP);
                        if (tblNIP.Rows.Count > 0)
                        {
                            FmNipTakiSam fmNipTakiSam = new FmNipTakiSam(edNIP.Text, true, tblNIP);
                            if (fmNipTakiSam.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }

                        }
                    }

                }
                // The fiks duplicate check applies only to a head office (chCentrala) with a
                // non-blank number, padded to five digits as it is stored.
                if (_nowy || (KontrEdytowany != null && KontrEdytowany.Fiks != edFiks.Text))
                {
                    if (chCentrala.Checked && edFiks.Text.Trim() != "")
                    {
                        DataTable tblFiks = zwKontr.SprawdzFiks(edFiks.Text.PadLeft(5, '0'));
                        // A single match that is the edited partner itself is not treated as a
                        // duplicate. For example, editing partner 17 when the lookup returns only
                        // kontr_id 17 opens no dialog. A single match with another id, or several
                        // matches, opens the same dialog with false as the second argument.
                        if (tblFiks.Rows.Count == 1)
                        {
                            int id = tblFiks.Rows[0]["kontr_id"].ToInt();
                            if (KontrEdytowany == null || KontrEdytowany.Kontr_id != id)
                            {
                                FmNipTakiSam fmNipTakiSam = new FmNipTakiSam(edFiks.Text, false, tblFiks);
                                if (fmNipTakiSam.ShowDialog() != DialogResult.OK)
                                {
                                    return;
                                }
                            }

                        }
                        else if (tblFiks.Rows.Count > 0)
                        {
                            FmNipTakiSam fmNipTakiSam = new FmNipTakiSam(edFiks.Text, false, tblFiks);
                            if (fmNipTakiSam.ShowDialog() != DialogResult.OK)
                            {
                                return;
                            }
                        }
                    }
                }

                // Empty invoice postcode, town and street take the main address values. The
                // invoice name is copied only when nipTextBox, the short name and the name are all
                // filled. These are the same rules pageFaktura_Enter applies.
                if (edFKod.Text == "")
                {
                    edFKod.Text = edKod.Text;
                }
                if (edFMiejscowosc.Text == "")
                {
                    edFMiejscowosc.Text = edMiejscowosc.Text;
                }
                if(string.IsNullOrEmpty(edFNazwa.Text) && !string.IsNullOrEmpty(nipTextBox.Text) && !string.IsNullOrEmpty(edSkrot.Text) && !string.IsNullOrEmpty(edNazwa.Text))
                {
                    edFNazwa.Text = edNazwa.Text;
                }

                if (edFUlica.Text == "")
                {
                    edFUlica.Text = edUlica.Text;
                }

                // After the copying above, the invoice street, town and postcode can only all be
                // empty when the main ones are empty too. In that case, with a NIP present, the
                // user must answer Yes to the KSeF warning or saving stops.
                if (string.IsNullOrEmpty((edFUlica.Text + edFMiejscowosc.Text + edFKod.Text))
                    && !string.IsNullOrEmpty(edNIP.Text)
                    && new CLKomunikaty().Pytanie("Dane adresowe do faktury są niekompletne. Faktura bez danych adresowych nie zostanie przyjęta do KSeF. Czy chcesz kontynuować?")
                    != DialogResult.Yes)
                {
                    return;
                }

            }

            // Partner kind defaults to K, or N or U when those options are checked. Only K
            // triggers the NIP checksum further down.
            string rodzaj = "K";
            if (rbNieunijny.Checked)
            {
                rodzaj = "N";
            }

            if (rbUnijny.Checked)
            {
                rodzaj = "U";
            }
            // The three discount texts are parsed together, so a bad value in any of them shows
            // message 93 and focuses edSkonto. This also happens on cancel.
            decimal skonto = 0;
            decimal skontogotowka = 0;
            decimal skontointernet = 0;

            try
            {
                skonto = edSkonto.Text.ToDecimal();
                skontogotowka = edSkontoGotowka.Text.ToDecimal();
                skontointernet = edSkontoInternet.Text.ToDecimal();
            }
            catch
            {
                Teksty.Uwaga(93);
                tcKontrahent.SelectedTab = pageFaktura;
                ActiveControl = edSkonto;
                return;
            }

            // The blocking state is U by default, or O (unblocked) or Z (blocked) from the option
            // buttons.
            string rb = "U";
            if (rbRBOdblokowany.Checked)
            {
                rb = "O";
            }
            if (rbRBZablokowany.Checked)
            {
                rb = "Z";
            }

            // Any conversion failure of the blocking days shows message 94 and opens the blocking
            // page.
            int rbdni = 0;
            try
            {
                rbdni = edBlokadaDni.Value.ToInt();
            }
            catch
            {
                Teksty.Uwaga(94);
                tcKontrahent.SelectedTab = pageBlokada;
                ActiveControl = edBlokadaDni;
                return;
            }

            decimal rbkwota = 0;
            try
            {
                rbkwota = edBlokadaKwota.Value;
            }
            catch
            {
                Teksty.Uwaga(95);
                tcKontrahent.SelectedTab = pageBlokada;
                ActiveControl = edBlokadaKwota;
                return;
            }

            // ocdo stays DateTime.MinValue unless the dated option supplies the picker date or the
            // one-day option sets the current time. The code is B by default, G for one-day and T
            // for dated.
            DateTime ocdo = DateTime.MinValue;
            if (rbOCTerminowe.Checked)
            {

                {
                    ocdo = edOCDataDo.Value;
                }
            }
            string ockod = "B";

            if (rbOCJednodniowe.Checked)
            {
                ockod = "G";
                ocdo = DateTime.Now;
            }
            if (rbOCTerminowe.Checked)
            {
                ockod = "T";
            }

            // The price code defaults to B and becomes D for retail, Z for purchase, or B again
            // for base price.
            string cenur_kod = "B";
            if (rbURCenaDetaliczna.Checked)
            {
                cenur_kod = "D";
            }
            if (rbURCenaZakupu.Checked)
            {
                cenur_kod = "Z";
            }
            if (rbURCenaBazowa.Checked)
            {
                cenur_kod = "B";
            }

            // A checked cbOdbGotowka overrides any earlier ocdo with the current time plus 200
            // years, whichever option is selected.
            if (cbOdbGotowka.Checked)
            {
                ocdo = DateTime.Now.AddYears(200);
            }

            // kontrnr is 0 for a new partner; the real id comes back later from ZapiszKontrahenta.
            // When editing, KontrEdytowany must be set.
            int kontrnr = 0;
            if (!_nowy)
            {
                kontrnr = KontrEdytowany.Kontr_id;
            }
            // The row number is passed to the constructor and reused when the partner is reloaded
            // after result 'z'.
            decimal rowNumber = 0;
            if (KontrEdytowany != null)
            {
                rowNumber = KontrEdytowany.Row_number;
            }

            // typ is a bit sum: supplier 1, buyer 2, workshop 4. For example, supplier plus
            // workshop gives 5.
            int typ = 0;
            if (chBDostawca.Checked)
            {
                typ++;
            }
            if (chBOdbiorca.Checked)
            {
                typ += 2;
            }
            if (chWarsztat.Checked)
            {
                typ += 4;
            }
            // przymiarka defaults to A; the last checked option among F, G and N wins.
            string przymiarka = "A";
            if (rbTylkoFaktura.Checked)
            {
                przymiarka = "F";
            }

            if (rbTylkoPrzymiarka.Checked)
            {
                przymiarka = "G";
            }

            if (rbNieokreslone.Checked)
            {
                przymiarka = "N";
            }
            // Combo values are read only when something is selected; otherwise the id stays 0.
            int obslid = 0;
            if (cbObsluga.Items.Count > 0 && cbObsluga.SelectedValue != null)
            {
                obslid = (int)cbObsluga.SelectedValue;
            }
            int faktorid = 0;
            if (cbFaktor.Items.Count > 0 && cbFaktor.SelectedIndex > -1)
            {
                faktorid = (int)cbFaktor.SelectedValue;
            }
            int fil_id = 0;
            if (cbFilia.SelectedIndex > -1)
            {
                fil_id = (int)cbFilia.SelectedValue;
            }
            // When editing and the routes were never loaded, the stored route code is kept. A new
            // partner, or an edit with loaded routes, takes the code from ZwrocTrasaKod(null).
            string trasa_kod = "";
            if (!trasy_zaladowane && KontrEdytowany != null)
            {
                trasa_kod = KontrEdytowany.Trasa_kod;
            }
            else
            {
                trasa_kod = ZwrocTrasaKod(null);
            }


            // A non-empty fiks other than "-" is left-padded with zeros to five characters, as in
            // the duplicate check. For example, "123" becomes "00123".
            string fiks = edFiks.Text;
            if (fiks != "" && fiks != "-")
            {
                fiks = fiks.PadLeft(5, '0');
            }

            // Both payment-method flags are stored as T or N.
            string natychmsposplat = "N";

            if (chTylkoNatychmSposPlat.Checked)
                natychmsposplat = "T";

            
            string blokadaSposobuPlat = "N";
            if (chBlokadaSposobuPlat.Checked)
                blokadaSposobuPlat = "T";

            // A MotoNet number already used elsewhere blocks saving (not cancelling); the check runs
            // only for a new partner or a changed number.
            if (!anuluj && ((KontrEdytowany != null && KontrEdytowany.Nr_motonet != edMotonet.Text) || KontrEdytowany == null))
            {
                // A blank MotoNet number skips the lookup, so it never blocks the save.
                ZWKontrahent zwKontr = new ZWKontrahent();
                if (edMotonet.Text.Trim() != "" && zwKontr.SprawdzNumerMotonet(edMotonet.Text))
                {
                    Teksty.Uwaga(1739);
                    ActiveControl = edMotonet;
                    return;
                }
            }

            // With no discount profile selected, 0 is stored.
            int profilRabat = 0;
            if (cbProfilRabat.SelectedValue != null)
            {
                profilRabat = (int) cbProfilRabat.SelectedValue;
            }

            bool nieIstnieje = chbNieIstnieje.Checked;

            // && binds tighter than ||, so G results from either an invoice-fitting option with
            // rbDomPG or the fitting-only option; every other combination gives F.
            var przymiarkaFaktura = "F";

            if (rbFakturaPrzymiarka.Checked && rbDomPG.Checked || rbTylkoPrzymiarka.Checked)
                przymiarkaFaktura = "G";

            // Coordinates are serialized only when both latitude and longitude texts are filled,
            // otherwise an empty string is stored. double.Parse uses the current culture, and any
            // parse failure stops with a message and focuses the latitude box.
            var colorId = ucContractorColor.GetSelectedColorId();
            var coordinatesJson = string.Empty;
            if (!string.IsNullOrEmpty(tbPosLat.Text) && !string.IsNullOrEmpty(tbPosLng.Text))
            {
                try
                {
                    coordinatesJson = JsonConvert.SerializeObject(new GeoPosition
                    {
                        Lng = double.Parse(tbPosLng.Text),
                        Lat = double.Parse(tbPosLat.Text)
                    });
                }
                catch
                {
                    Teksty.Uwaga("Wystąpił błąd podczas zapisywania współrzędnych geograficznych.");
                    tcKontrahent.SelectedTab = pageOgolne;
                    ActiveControl = tbPosLat;
                    return;
                }
            }
            // The short name is uppercased, and country codes are turned into Polish country
            // names. Each double newline in the notes becomes single, so "\n\n\n" becomes "\n\n".
            // The payment-term kind is L for days and D otherwise. The invoice download date is
            // MinValue unless that option is checked.
            KontrNowy = new CLKontrahent(kontrnr,(cbAktywny.Checked ? "T" : "N"),edNazwa.Text,edSkrot.Text.ToUpper(),edMiejscowosc.Text,edKod.Text,edUlica.Text,edPowiat.Text,cbWoj.Text,CountryCodes.UserCountryCodes.GetCountryNamePL((string)cmbCountry.SelectedValue),edTelefony.Text,edFax.Text,edEmail1.Text,edEmail2.Text,edWWW.Text,"N","E","N","N",rodzaj,edRegion.Text,edPotencjal.Text,obslid,faktorid,edNIP.Text,fiks,edMotonet.Text,cbPosiadanieDokumentow.Checked ? "T":"N",skonto,skontogotowka,skontointernet,cbWZWierzytelnosc.Checked ? "T":"N",edPlatnoscDni.Value.ToInt(),(int)cbSposobPlatnosci.SelectedValue,rb,cbBlokadaNIP.Checked ? "T" : "N",rbdni,rbkwota,edPin.Text,edFUwagi.Text.Replace("\n\n","\n"),edUwagi.Text.Replace("\n\n","\n"),ocdo,cbUwagiNaWZ.Checked ? "T":"N",(int)cbWaluta.SelectedValue,cbUwagiNaFakturze.Checked ? "T":"N",cenur_kod,ockod,cbNieoferowane.Checked ? "T" : "N",edRegon.Text,Uzytkownik.Uzyt_id,edKierunkowy.Text,edFNazwa.Text,edFMiejscowosc.Text,edFKod.Text,edFUlica.Text, CountryCodes.UserCountryCodes.GetCountryNamePL((string)cmbFCountry.SelectedValue),(rbPlatnoscDni.Checked ? "L" : "D"),edPlatnoscMiesiac.Value,edPlatnoscDzien.Value,rabaty_kontr,przymiarka, typ,trasa_kod,NIP,fil_id,(string)cbRodzajWz.SelectedValue,edDNazwa.Text,edDMiejscowosc.Text,edDKod.Text,edDUlica.Text, CountryCodes.UserCountryCodes.GetCountryNamePL((string)cmbDCountry.SelectedValue), chbTowarNaAdresDostawy.Checked ? "T": "N",cbMPF.Checked ? "T" : "N",chCentrala.Checked ? "T" : "N","NN",edPriorytet.Text,blokadaSposobuPlat,edNumerKonta.Text,profilRabat,(int)edBlokadaWZDni.Value,(int)cbStatusSpolki.SelectedValue,cbGP.Checked ? "T" : "N",rowNumber,_numeryPesel,cbFiliaGlowna.Checked ? "T" : "N",cbTylkoDokSP.Checked ? "T" : "N",nieIstnieje,chOdbiorOsobisty.Checked,przymiarkaFaktura, cbPobieranieFaktur.Checked ? "T" : "N",cbPobieranieFaktur.Checked ? edPobieranieFakturData.Value : DateTime.MinValue,
                cbMotoProfit.Checked ? "T" : "N", (int)cbPriorytety.SelectedValue,
                additionalInformationTextBox.Text, cbAutomatyczneWystawWz.Checked ? "T" : "N", edMinLogistyczne.Value, 
                (DocumentPrintKind) cbPrintKindProforma.SelectedValue, cbOdbGotowka.Checked,
                coordinatesJson, colorId, natychmsposplat,edKosztTrans.Value);

            // Buyer details are attached only when the buyer box is checked; otherwise Odbiorca is
            // null.
            KontrNowy.Odbiorca = chBOdbiorca.Checked ? new DcKontrOdbiorca()
            {
                Kod = edOdbiorcaKodPocztowy.Text,
                Miejscowosc = edOdbiorcaMiejscowosc.Text,
                Nazwa = edOdbiorcaNazwa.Text,
                UlicaNr = edOdbiorcaUlicaNr.Text,
                JST = cbJST.Checked ? "T" : "N",
                Nip = edOdbiorcaNip.Text,
                IDKsef = edOdbiorcaIDKsef.Text,
                InnyNumer = edOdbiorcaInnyNumer.Text
            } : null;

            if (!anuluj && KontrNowy.Odbiorca != null)
            {
                // A local government unit buyer needs at least one of NIP, KSeF identifier or
                // other number (checked on saving, not on cancelling).
                if (cbJST.Checked &&
                    string.IsNullOrEmpty(edOdbiorcaNip.Text) &&
                    string.IsNullOrEmpty(edOdbiorcaIDKsef.Text) &&
                    string.IsNullOrEmpty(edOdbiorcaInnyNumer.Text))
                {
                    Teksty.Uwaga("Dla jednostki samorządu terytorialnego wymagany jest jeden z numerów: NIP, Identyfikator KSeF lub Inny numer.");
                    tcKontrahent.SelectedTab = pageOdbiorca;
                    ActiveControl = edOdbiorcaNip;
                    return;
                }
            }

            // The external service endpoints are saved before validation finishes and before the
            // partner is saved, so they stay saved even if a later check stops the save; Cancel
            // leaves them as stored.
            if (!anuluj && KontrEdytowany != null && KontrEdytowany.DostawcaOnLine != null && KontrEdytowany.DostawcaOnLine.InterfejsId == 0)
            {
                SaveExternalService();
            }

            // NIP checksum validation applies only to saving domestic partners and only when the
            // NIP is new or changed.
            if (!anuluj && rodzaj == "K")
            {
                if (_nowy || (KontrEdytowany != null && KontrNowy.Nipx != KontrEdytowany.Nipx))
                {
                    // The checksum is checked on KontrNowy, and a failure shows error 1754 and
                    // stops.
                    if (!KontrNowy.SprawdzPoprawnoscNip())
                    {
                        Teksty.Blad(1754);
                        return;
                    }
                }
            }

            // Addresses that fail validation stop the save before the partner is written.
            if (!anuluj && !SaveContractorAddresses(0, _nowy, true))
            {
                return;
            }

            // Cancelling asks question 472 only when editing and SprawdzZmiany reports differences
            // from KontrEdytowany and klient_kontrahenta. Answering No keeps the form open with
            // DialogResult.None. A new partner is cancelled without asking.
            if (anuluj)
            {
                if ((!_nowy) &&  KontrNowy.SprawdzZmiany(KontrEdytowany,klient_kontrahenta))
                {
                    sprobuj = true;
                }
                else
                {
                    sprobuj = false;
                }

                if (sprobuj)
                {
                    if (Teksty.Pytanie(472) == DialogResult.No)
                    {
                        DialogResult = DialogResult.None;
                        return;
                    }
                }
                DialogResult = DialogResult.Cancel;
            }
            else
            {
                ZWKontrahent zwKontr = new ZWKontrahent();
                // Result codes: 's' shows message 92 on the short name, 'z' offers a reload, and
                // 'b' shows error 96. Every other value, including 'o', continues to the final
                // saving steps.
                char wynik = 'o';

                if (_nowy)
                {
                    // For a new partner, addresses, the head-office link and the optional Enova
                    // fiks fetch run whenever the returned id is positive. This happens before the
                    // result code is examined.
                    wynik = KontrNowy.ZapiszKontrahenta(out kontrnr);
                    if (kontrnr > 0)
                    {
                        SaveContractorAddresses(kontrnr, true);
                        HandleCentralSubRelation_New(kontrnr);
                        if (CLOgolne.EnovaActive)
                        {
                            zwKontr.FetchContractorFiks(kontrnr,CLOgolne.EnovaGetFiksAddress,CLOgolne.EnovaRabbitAddress,CLOgolne.EnovaRabbitPort,CLOgolne.EnovaRabbitVHost,CLOgolne.EnovaRabbitUsername,CLOgolne.EnovaRabbitPassword);
                        }
                    }
                }
                else
                {
                    // Here kontrnr still holds the edited id set earlier, so it is positive for
                    // any edit.
                    wynik = KontrNowy.AktualizujKontrahenta(KontrEdytowany);
                    // Discount positions, addresses and head-office links follow only a stored
                    // update ('o').
                    if (kontrnr > 0 && wynik == 'o')
                    {
                        _editContractorDiscoutHanlder.UpdatePositionsBasedOnProfileNo(KontrEdytowany.Kontr_id, _profileNo);
                        SaveContractorAddresses(KontrEdytowany.Kontr_id, false);
                        HandleCentralSubRelation_Edited(kontrnr);
                    }
                }

                if (wynik == 's')
                {
                    Teksty.Uwaga(92);
                    tcKontrahent.SelectedTab = pageOgolne;
                    ActiveControl = edSkrot;
                    return;
                }
                if (wynik == 'z')
                {
                    if (Teksty.Pytanie(103) != DialogResult.Yes)
                    {
                        return;
                    }
                    // After Yes to question 103, the partner is reloaded from storage, the fields
                    // are refilled and KontrNowy is cleared. The form stays open without a
                    // DialogResult.
                    KontrEdytowany = CLKontrahent.ZaladujKontrahenta(KontrEdytowany.Kontr_id,rowNumber,true);
                    WypelnijPolaDoEdycji();
                    KontrNowy = null;
                    return;
                }
                if (wynik == 'b')
                {
                    Teksty.Blad(96);
                    return;
                }

                // Only administrators write the online-supplier settings, and only after the
                // partner itself was saved. A failed save (518) or numbers without a main one
                // (1982) stop before deliveries and OK.
                if (CLUzytkownik.Uzytkownik.Admin && KontrEdytowany != null && KontrEdytowany.DostawcaOnLine != null)
                {
                    CLDostawcaOnLine dostawca = KontrEdytowany.DostawcaOnLine;
                    dostawca.WS1 = edDostawcaWS1.Text;
                    dostawca.WS2 = edDostawcaWS2.Text;
                    dostawca.PobierzDok = chbPobierzDokumenty.Checked;
                    dostawca.MPF = cbMPF.Checked ? "T" : "N";
                    dostawca.GP = cbGP.Checked ? "T" : "N";
                    dostawca.Aktywny = chBDostawcaOnLine.Checked;
                    dostawca.KomisFiks = edKomisFiks.Text;
                    dostawca.KomisMotonet = edKomisMotonet.Text;
                    dostawca.KomisPin = edKomisPin.Text;
                    dostawca.SprawdzajStanCene = chbSprawdzStanCene.Checked ? "T" : "N";

                    if (!dostawca.Zapisz())
                    {
                        Teksty.Blad(518);
                        return;
                    }

                    if (dostawca.Numery.ZwrocWszystkieNumery().Rows.Count != 0 && dostawca.Numery.ZwrocGlowneNumery() == "")
                    {
                        Teksty.Uwaga(1982);
                        return;
                    }
                }

                // These run in this order with the new or edited id. DialogResult.OK is set only
                // after all of them.
                ZapiszDostawy(kontrnr);
                ZapiszNumeryPesel(kontrnr);
                SynchronizeAttributesForContractorWithDb(kontrnr);
                ZapiszDodatkoweProceduryVAT(kontrnr);
                DialogResult = DialogResult.OK;
            }
            // Close is reached only without an early return, on both the cancel and the save
            // paths.
            if (zamknij)
            {
                Close();
            }
        }

        /// <summary>
        /// Addresses are saved only for a positive id. A new partner creates only the non-empty
        /// addresses; an edit validates and updates all three. With onlyValidate nothing is saved;
        /// false means a validation message was shown.
        /// </summary>
        private bool SaveContractorAddresses(int kontr_id, bool isNew, bool onlyValidate = false)
        {
            // With onlyValidate, an id of 0 passes, which is how Zapisz checks addresses before
            // the partner exists.
            if (kontr_id <= 0 && !onlyValidate) return true; // No contractor id provided
            // The three addresses are built from the main, delivery and invoice fields. Only the
            // main one carries a phone, and country codes are passed as selected rather than as
            // names.
            var commonAddress = new AddressBase(edNazwa.Text, edUlica.Text, null, null, edMiejscowosc.Text, edKod.Text, (string)cmbCountry.SelectedValue, edTelefony.Text);
            var deliveryAddress = new AddressBase(edDNazwa.Text, edDUlica.Text, null, null, edDMiejscowosc.Text, edDKod.Text, (string)cmbDCountry.SelectedValue, null);
            var invoiceAddress = new AddressBase(edFNazwa.Text, edFUlica.Text, null, null, edFMiejscowosc.Text, edFKod.Text, (string)cmbFCountry.SelectedValue, null);

            if (isNew)
            {
                // These console lines only report each address's emptiness and stored flag; they
                // do not affect the result.
                Console.WriteLine($"{commonAddress} : ISEMPTY => {commonAddress.IsEmpty()}, alreadyExists in DB => {_useContractorCommonAddress}");
                Console.WriteLine($"{deliveryAddress} : ISEMPTY => {deliveryAddress.IsEmpty()}, alreadyExists in DB => {_useContractorDeliveryAddress}");
                Console.WriteLine($"{invoiceAddress} : ISEMPTY => {invoiceAddress.IsEmpty()}, alreadyExists in DB => {_useContractorInvoiceAddress}");

                // For a new partner, empty addresses are neither validated nor created. Messages
                // from all three are joined into one warning box.
                string validationResult = !commonAddress.IsEmpty() ? commonAddress.ValidateForCreate(AddressType.ContractorAddress) : "";
                validationResult += !deliveryAddress.IsEmpty() ? deliveryAddress.ValidateForCreate(AddressType.ContractorDeliveryAddress) : "";
                validationResult += !invoiceAddress.IsEmpty() ? invoiceAddress.ValidateForCreate(AddressType.ContractorInvoiceAddress) : "";

                // A validation failure shows a message and returns false, so Zapisz stops.
                if (!String.IsNullOrWhiteSpace(validationResult))
                {
                    MessageBox.Show(validationResult, "Występują następujące błędy walidacji - popraw je aby zapisać kontrahneta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (onlyValidate) return true;

                if (!commonAddress.IsEmpty()) new ZWIntegrations().CreateNewAddress(commonAddress, kontr_id, AddressType.ContractorAddress);
                if (!deliveryAddress.IsEmpty()) new ZWIntegrations().CreateNewAddress(deliveryAddress, kontr_id, AddressType.ContractorDeliveryAddress);
                if (!invoiceAddress.IsEmpty()) new ZWIntegrations().CreateNewAddress(invoiceAddress, kontr_id, AddressType.ContractorInvoiceAddress);
            }
            else
            {
                // When editing, all three addresses are validated, including empty ones.
                string validationResult = commonAddress.ValidateForUpdate(AddressType.ContractorAddress);
                validationResult += deliveryAddress.ValidateForUpdate(AddressType.ContractorDeliveryAddress);
                validationResult += invoiceAddress.ValidateForUpdate(AddressType.ContractorInvoiceAddress);

                if (!String.IsNullOrWhiteSpace(validationResult))
                {
                    MessageBox.Show(validationResult, "Występują następujące błędy walidacji - popraw je aby zapisać kontrahneta", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return false;
                }
                if (onlyValidate) return true;

                // Each address passes through PrepareForUpdate, so a stored address whose fields
                // are now all empty is replaced by a blank AddressBase before the update.
                new ZWIntegrations().UpdateContractorAddress(PrepareForUpdate(commonAddress, _useContractorCommonAddress), kontr_id, AddressType.ContractorAddress);
                new ZWIntegrations().UpdateContractorAddress(PrepareForUpdate(deliveryAddress, _useContractorDeliveryAddress), kontr_id, AddressType.ContractorDeliveryAddress);
                new ZWIntegrations().UpdateContractorAddress(PrepareForUpdate(invoiceAddress, _useContractorInvoiceAddress), kontr_id, AddressType.ContractorInvoiceAddress);
            }
            return true;
        }

        /// <summary>
        /// Every other address is returned as the same instance, including an empty one that was
        /// never stored. For example, an empty address with the flag false goes to the update
        /// unchanged.
        /// </summary>
        private AddressBase PrepareForUpdate(AddressBase address, bool alreadyExistInDataBase)
        {
            // Jesli adres jest w calosci pusty i istnial w bazie danych to wyzeruj go aby zostal usuniety
            if (address.IsEmpty() && alreadyExistInDataBase)
            {
                return new AddressBase(); // Delete address
            }

            return address;
        }

        /// <summary>
        /// Both VAT procedure flags are written as T or N on every successful save, checked or not.
        /// </summary>
        private void ZapiszDodatkoweProceduryVAT(int kontrId)
        {
            new ZWSlowniki().ZapiszDodatkoweProceduryKontrahenta(kontrId, new MotoCls.DodatkoweProceduryVAT.DodatkoweProceduryVATKontrahent
            {
                EE = chbEE.Checked ? "T" : "N",
                TP = chbTP.Checked ? "T" : "N",
            });
        }

        /// <summary>
        /// The four endpoint texts go to _externalServices in the order basic, token, update,
        /// confirm.
        /// </summary>
        private void SaveExternalService()
        {
            var basic = tbExternalServiceBasic.Text;
            var token = tbExternalServiceToken.Text;
            var update = tbExternalServiceUpdate.Text;
            var confirm = tbExternalServiceConfirm.Text;
            var externalServicesEndpoints = new ExternalServicesEndpoints(basic, token, update, confirm);
            _externalServices.SaveAddresses(externalServicesEndpoints);
        }

        /// <summary>
        /// A new partner saves every added attribute. An edit deletes only deleted ids that are
        /// currently assigned and saves only added ids not already assigned. For example, current
        /// {1,2}, deleted {2,5} and added {2,3} delete 2 and save 3.
        /// </summary>
        private void SynchronizeAttributesForContractorWithDb(int contractorId)
        {
            var service = new ZWSlowniki();
            if (_nowy)
            {
                foreach (var attributeId in AddedAttributesForContractor)
                {
                    service.SaveAttributeForContractor(attributeId, contractorId);
                }
            }
            else
            {
                var attributeIds = ContractorAttributes.Select(x => x.AttributeId).ToArray();

                foreach (var attributeId in attributeIds.Intersect(DeletedAttributesForContractor))
                {
                    service.DeleteAttributeFromContractor(attributeId, contractorId);
                }
                foreach (var attributeId in AddedAttributesForContractor.Except(attributeIds))
                {
                    service.SaveAttributeForContractor(attributeId, contractorId);
                }
            }
        }

        /// <summary>
        /// The first failed delivery shows error 519 and skips the rest, while earlier ones stay
        /// saved. Zapisz still continues to its next steps.
        /// </summary>
        private void ZapiszDostawy(int kontr_id)
        {
            ZWTrasyDostawy zWTrasyDostawy = new ZWTrasyDostawy();

            foreach (DostawaTrasa dostTrasa in lista_dostaw_nowy)
            {
                if (!zWTrasyDostawy.ZapiszDostaweKontrahenta(kontr_id, dostTrasa.tr_id, dostTrasa.dost_id,dostTrasa.komentarz))
                {
                    Teksty.Blad(519);
                    return;
                }
            }
        }

        /// <summary>
        /// This calls a method on _numeryPesel, so the list must exist when Zapisz reaches this
        /// step.
        /// </summary>
        private void ZapiszNumeryPesel(int kontrId)
        {
            new ZWKontrahent().ZapiszNumeryPesel(kontrId, _numeryPesel.ZwrocNumeryPeselDoZapisu(), CLUzytkownik.Uzytkownik.Uzyt_id);
        }

        /// <summary>
        /// Only typed characters are uppercased, using the current culture. Pasted text is not, but
        /// Zapisz uppercases the short name anyway.
        /// </summary>
        private void edSkrot_KeyPress(object sender, KeyPressEventArgs e)
        {
            e.KeyChar = e.KeyChar.ToString().ToUpper()[0];
        }

        /// <summary>
        /// Entering the invoice page pre-fills empty invoice fields by the same rules as Zapisz.
        /// Here the NIP is copied when edNIP is blank after trimming.
        /// </summary>
        private void pageFaktura_Enter(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(edFNazwa.Text) && !string.IsNullOrEmpty(nipTextBox.Text) && !string.IsNullOrEmpty(edSkrot.Text) && !string.IsNullOrEmpty(edNazwa.Text))
            {
                edFNazwa.Text = edNazwa.Text;
            }
            if (edNIP.Text.Trim() == "")
            {
                edNIP.Text = nipTextBox.Text;
            }
            if (edFMiejscowosc.Text == "")
            {
                edFMiejscowosc.Text = edMiejscowosc.Text;
            }
            if (edFUlica.Text == "")
            {
                edFUlica.Text = edUlica.Text;
            }
            if (edFKod.Text == "")
            {
                edFKod.Text = edKod.Text;
            }
        }

        /// <summary>
        /// Overdue data is reloaded only when editing an existing partner.
        /// </summary>
        private void cbBlokadaNIP_CheckedChanged(object sender, EventArgs e)
        {
            if(!_nowy) ZaladujAktualnePrzeterminowanie();
        }

        private void cbWZWierzytelnosc_CheckedChanged(object sender, EventArgs e)
        {
            if (!_nowy) ZaladujAktualnePrzeterminowanie();
        }
    }
}
