/*
 * Part of the contractor add/edit form that loads a stored contractor into the controls and keeps
 * dependent controls in step. WypelnijPolaDoEdycji reads KontrEdytowany field by field. For the
 * common, invoice and delivery addresses it reads _existingContractor instead when the matching
 * _use…Address flag is set. Single-letter codes are turned into radio-button choices by the Ustaw…
 * helpers. Checked-changed handlers then enable or lock fields according to the chosen mode and
 * the anZmianaBlokad / anZmianaSposobuPlatnosci rights. The rest builds a route code from delivery
 * entries and updates head-office/branch links after a save.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using SelroTro.MotoCls.Common.CountryCodes;
using SelroTro.ObiektyDanych;
using SelroTro.Kontrahenci.Helpers;
using SelroTro.Zwrotnica;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Kontrahenci
{
	public partial class FmDodajEdytujKontr: System.Windows.Forms.Form
	{
		/// <summary>
		/// Fills every control from KontrEdytowany. It reads _existingContractor's address objects
		/// whenever a _use…Address flag is true, so those flags need a non-null _existingContractor
		/// with the address set.
		/// </summary>
		void WypelnijPolaDoEdycji()
		{
			cbAktywny.Checked = KontrEdytowany.Aktywny=="T" ? true : false;

                // Only name, city, post code, street, phone and country follow the common-address
                // flag; abbreviation, district and the remaining fields come from KontrEdytowany
                // in every case.
                edNazwa.Text = _useContractorCommonAddress ? _existingContractor.CommonAddress.Name : KontrEdytowany.Nazwa;
			edSkrot.Text = KontrEdytowany.Skrot;
                edMiejscowosc.Text = _useContractorCommonAddress ? _existingContractor.CommonAddress.City : KontrEdytowany.Miejscowosc;
                edKod.Text = _useContractorCommonAddress ? _existingContractor.CommonAddress.PostCode : KontrEdytowany.Kod;
                edUlica.Text = _useContractorCommonAddress ? _existingContractor.CommonAddress.StreetName : KontrEdytowany.Ulica_nr;
			edPowiat.Text = KontrEdytowany.Powiat;

			// Position may be null, and then both coordinate boxes receive null text.
			tbPosLat.Text = KontrEdytowany.Position?.Lat.ToString();
			tbPosLng.Text = KontrEdytowany.Position?.Lng.ToString();
			UstawWojewodztwo(KontrEdytowany.Wojewodztwo);
			// The null-conditional only guards a missing _existingContractor; when the flag is
			// false, the new code is ignored and the old Panstwo text is looked up instead.
			cmbCountry.SelectedValue = GetCountryCode(_existingContractor?.CommonAddress.CountryCode, KontrEdytowany.Panstwo, _useContractorCommonAddress);
                edTelefony.Text = _useContractorCommonAddress ? _existingContractor.CommonAddress.PhoneNumber : KontrEdytowany.Telefon;
                edFax.Text = KontrEdytowany.Fax;
                edEmail1.Text = KontrEdytowany.Email_1;
                edEmail2.Text = KontrEdytowany.Email_2;
                edWWW.Text = KontrEdytowany.WWW;
			UstawRodzajKraj(KontrEdytowany.Rodzaj_kraj);
				edRegion.Text = KontrEdytowany.Region;
			cbObsluga.SelectedValue = KontrEdytowany.Nr_obslugi;
				cbFaktor.SelectedValue = KontrEdytowany.Nr_faktora;
				edNIP.Text = KontrEdytowany.Nip;
                nipTextBox.Text = KontrEdytowany.Nip;
				edFiks.Text = KontrEdytowany.Fiks;
				edMotonet.Text = KontrEdytowany.Nr_motonet;
				cbPosiadanieDokumentow.Checked = KontrEdytowany.Posiadanie_dokumentow=="T" ? true : false;
				edSkonto.Text = KontrEdytowany.Skonto.ToString();
				edSkontoGotowka.Text = KontrEdytowany.Skonto_gotowka.ToString();
				edSkontoInternet.Text = KontrEdytowany.Skonto_internet.ToString();
				cbWZWierzytelnosc.Checked = KontrEdytowany.Wz_do_blokady=="T" ? true : false;
				edPlatnoscDni.Value = KontrEdytowany.Termin_platnosci;
				cbSposobPlatnosci.SelectedValue = KontrEdytowany.Nr_sposobu_platnosci;
				UstawRodzajBlokady(KontrEdytowany.Rodzaj_blokady);
				cbBlokadaNIP.Checked = KontrEdytowany.Blokada_nip=="T" ? true : false;
				edBlokadaDni.Value = KontrEdytowany.Max_przeterminowanie_faktury;
				edBlokadaWZDni.Value = KontrEdytowany.Max_przeterminowanie_wz;
				edBlokadaKwota.Value = KontrEdytowany.Max_kwota_niesplacona;

				edMinLogistyczne.Value = KontrEdytowany.Min_logistyczne;
			edPin.Text = KontrEdytowany.Pin;
				edFUwagi.Text = KontrEdytowany.Uwagi_do_faktur;
				edUwagi.Text = KontrEdytowany.Uwagi;
				cbUwagiNaWZ.Checked = KontrEdytowany.Uwagi_na_wz=="T" ? true : false;
				// A creation date of DateTime.MinValue counts as unset and leaves the label empty.
				lbDataUtworzenia.Text = KontrEdytowany.Data_zalozenia==DateTime.MinValue ? "" : Teksty.ZwrocTekst(102)+" "+KontrEdytowany.Data_zalozenia.ToShortDateString();
				lbUtworzyl.Text = Teksty.ZwrocTekst(417) + ": " + Uzytkownicy.ZwrocUzytkownikow()[KontrEdytowany.Uzyt_id];
			cbWaluta.SelectedValue = KontrEdytowany.Nr_waluty;
			cbUwagiNaFakturze.Checked = KontrEdytowany.Uwagi_na_fakturze=="T" ? true : false;
			UstawUjemnyRabat(KontrEdytowany.Wyliczanie_ujemnego_rabatu);
			cbOdbGotowka.Checked = KontrEdytowany.OdblokowanieNaGotowkePrzyNiesplaconych;
                // Cash unblocking and the unblock kind are alternatives. rbOCBrak_CheckedChanged
                // clears cbOdbGotowka when any unblock radio is checked, so the kind is set only
                // when cash unblocking is off.
                if (!cbOdbGotowka.Checked)
                {
				    UstawRodzajOdblokowania(KontrEdytowany.Rodzaj_odblokowania); 
                }
                cbNieoferowane.Checked = KontrEdytowany.Sprzedaz_nieoferowanych == "T" ? true : false;
				edRegon.Text = KontrEdytowany.Regon;
				// The date picker shows the stored unblock date only for kind "T" with a real
				// date. A MinValue date or any other kind shows today.
				edOCDataDo.Value = KontrEdytowany.Rodzaj_odblokowania=="T" ? (KontrEdytowany.Data_odblokowania==DateTime.MinValue ? DateTime.Now : KontrEdytowany.Data_odblokowania) : DateTime.Now;
				edKierunkowy.Text = KontrEdytowany.Nr_kierunkowy;
                edFNazwa.Text = _useContractorInvoiceAddress ? _existingContractor.InvoiceAddress.Name : KontrEdytowany.F_nazwa;
                edFMiejscowosc.Text = _useContractorInvoiceAddress ? _existingContractor.InvoiceAddress.City : KontrEdytowany.F_miejscowosc;
                edFKod.Text = _useContractorInvoiceAddress ? _existingContractor.InvoiceAddress.PostCode : KontrEdytowany.F_kod;
                edFUlica.Text = _useContractorInvoiceAddress ? _existingContractor.InvoiceAddress.StreetName : KontrEdytowany.F_ulica_nr;
                cmbFCountry.SelectedValue = GetCountryCode(_existingContractor?.InvoiceAddress.CountryCode, KontrEdytowany.F_panstwo, _useContractorInvoiceAddress);
			UstawRodzajTerminuPlatnosci(KontrEdytowany.Rodzaj_terminu_platnosci);
				edPlatnoscMiesiac.Value = KontrEdytowany.Miesiac_platnosci;
				edPlatnoscDzien.Value = KontrEdytowany.Dzien_platnosci;
            edPotencjal.Text = KontrEdytowany.Potencjal;
            additionalInformationTextBox.Text = KontrEdytowany.AdditionalInformation;
			// Each known code ticks one radio button. A code outside A/F/G/N leaves all four as
			// they were.
			if(KontrEdytowany.Dokument_sprzedazy=="A")
            rbFakturaPrzymiarka.Checked = true;
			if (KontrEdytowany.Dokument_sprzedazy == "F")
            rbTylkoFaktura.Checked = true;	
			if (KontrEdytowany.Dokument_sprzedazy == "G")
                rbTylkoPrzymiarka.Checked = true;
			if (KontrEdytowany.Dokument_sprzedazy == "N")
				rbNieokreslone.Checked = true;

			//sprawdzenie czy w bitach jest wszedzie ustawiony switch
			chBDostawca.Checked = (KontrEdytowany.TypKontrahenta & 1) == 1;
			// TypKontrahenta is a bit mask: 1 supplier, 2 recipient, 4 workshop. For example, 5
			// ticks supplier and workshop, leaves recipient unticked, and so drops the recipient
			// tab below.
			chBOdbiorca.Checked = (KontrEdytowany.TypKontrahenta & 2) == 2;
			chWarsztat.Checked = (KontrEdytowany.TypKontrahenta & 4) == 4;
			chCentrala.Checked = KontrEdytowany.Centrala == "T" ? true : false;

			// The Contains check keeps a repeated load from trying to remove a tab that is already
			// gone.
			if( !chBOdbiorca.Checked && tcKontrahent.TabPages.Contains(pageOdbiorca))
				tcKontrahent.TabPages.Remove(pageOdbiorca); //wyrzucenie nieuzywanego widoku


            // A branch id of 0 or less leaves the branch combo at its current selection.
            if (KontrEdytowany.Filia_id > 0) 
            	cbFilia.SelectedValue = KontrEdytowany.Filia_id;
           
			
			cbRodzajWz.SelectedValue = KontrEdytowany.Rodzaj_wydruku_wz;
			cbPrintKindProforma.SelectedValue = KontrEdytowany.PrintKindProforma;

			//Warunki dostawy	
            edDNazwa.Text = _useContractorDeliveryAddress ? _existingContractor.DeliveryAddress.Name : KontrEdytowany.D_nazwa;
            edDMiejscowosc.Text = _useContractorDeliveryAddress ? _existingContractor.DeliveryAddress.City : KontrEdytowany.D_miejscowosc;
            edDKod.Text = _useContractorDeliveryAddress ? _existingContractor.DeliveryAddress.PostCode : KontrEdytowany.D_kod;
            edDUlica.Text = _useContractorDeliveryAddress ? _existingContractor.DeliveryAddress.StreetName : KontrEdytowany.D_ulica_nr;
            cmbDCountry.SelectedValue = GetCountryCode(_existingContractor?.DeliveryAddress.CountryCode, KontrEdytowany.D_panstwo, _useContractorDeliveryAddress);
                chbTowarNaAdresDostawy.Checked = KontrEdytowany.TowarNaAdresDostawy == "T" ? true : false;
				cbMPF.Checked = KontrEdytowany.MPF=="T" ? true : false;
				cbGP.Checked = KontrEdytowany.GP == "T" ? true : false;
				edPriorytet.Text = KontrEdytowany.Priorytet;
			chTylkoNatychmSposPlat.Checked = KontrEdytowany.TylkoNatychmiastoweSpPlat=="T" ? true : false;
			chBlokadaSposobuPlat.Checked = KontrEdytowany.BlokadaSposobuPlatnosci == "T";
				edNumerKonta.Text = KontrEdytowany.NumerKonta;
			// Selects the discount profile through the helper, which takes the combo by ref.
			SetFirstElementIntoDiscoutGroupComboBox();
			    cbStatusSpolki.SelectedValue = KontrEdytowany.SpolkaId;
			    cbFiliaGlowna.Checked = KontrEdytowany.FiliaGlowna=="T" ? true : false;
			    cbTylkoDokSP.Checked = KontrEdytowany.TylkoDokumentSp=="T" ? true : false;
                cbPobieranieFaktur.Checked = KontrEdytowany.PobieranieFaktur == "T" ? true : false;
                cbAutomatyczneWystawWz.Checked = KontrEdytowany.AutomatycznieWystawWzZRezerwacjiInternetowej == "T" ? true : false;
                // Calls the invoice-download handler directly, with null sender and args, so its
                // dependent controls match the checkbox before the stored date is written.
                cbPobieranieFaktur_CheckedChanged(null, null);
                if (cbPobieranieFaktur.Checked)
                {
                    edPobieranieFakturData.Value = KontrEdytowany.PobieranieFakturData;
                }
            PrzepiszRabaty();


            chbNieIstnieje.Checked = KontrEdytowany.NieIstnieje;
            chOdbiorOsobisty.Checked = KontrEdytowany.OdbiorOsobisty;
            // Only "F" selects the FA default document; any other value, null included, selects
            // PG.
            if (KontrEdytowany.DomyslnyDokument == "F")
            {
                rbDomFA.Checked = true;
            }
            else
            {
                rbDomPG.Checked = true;
            }
            cbMotoProfit.Checked = KontrEdytowany.MotoProfit == "T";

            cbPriorytety.SelectedValue = KontrEdytowany.PriorytetIdWz;
            this.ucContractorColor.SelectColor(KontrEdytowany.KolorId);

            edKosztTrans.Value = KontrEdytowany.KosztTransportu;
            // Runs last so it overrides the Aktywny value set at the top: a contractor marked as
            // non-existent is shown inactive and the checkbox is locked.
            if (chbNieIstnieje.Checked)
                {
                cbAktywny.Checked = false;
                cbAktywny.Enabled = false;
            }
        }

        /// <summary>
        /// With useNew, the new code is returned only if it exists in the dictionary. Otherwise a
        /// warning quoting panstwoOld is shown and "POL" is returned. Without useNew, the old
        /// country text is passed to UserCountryCodes.GetCountryCode and its result returned as is.
        /// </summary>
        private string GetCountryCode(string countryCodeNew, string panstwoOld, bool useNew)
        {
            if (useNew)
            {
                if (UserCountryCodes.CountryCodeExists(countryCodeNew)) return countryCodeNew;
            }
            else
            {
                return UserCountryCodes.GetCountryCode(panstwoOld);
            }
            MessageBox.Show(
            "Nie odnaleziono wyrażenia \"" + panstwoOld + "\" w słowniku Państw. \n Zostanie zastosowana domyślna wartość -\"Polska\"",
                "Nie znaleziono klucza w słowniku Państw",
                MessageBoxButtons.OK, MessageBoxIcon.Exclamation);

            return "POL";

        }

        private void SetFirstElementIntoDiscoutGroupComboBox()
        {
            DodajEdytujKontrHelper.SetContractorProfileNo(ref cbProfilRabat, KontrEdytowany.NrProfiluRabat);
        }

		/// <summary>
		/// Copies each discount of KontrEdytowany into rabaty_kontr as a new CLRabat keyed by group
		/// number. Edits to the form's entries therefore do not change the objects in
		/// KontrEdytowany.Rabaty. Entries for other groups already in rabaty_kontr stay; a null
		/// Rabaty leaves it untouched.
		/// </summary>
		private void PrzepiszRabaty()
        {
			if (KontrEdytowany.Rabaty == null)
            {
				return;
            }
			foreach (CLRabat rb in KontrEdytowany.Rabaty.Values)
            {
				CLRabat new_rb = new CLRabat(rb.NrGrupy, rb.Rabat, rb.KursSpecjalny, rb.Zrodlo, rb.KontrolaMarzy, rb.MinMarza, rb.PoprzedniaWartoscRabatu, rb.DataOstatniejZmianyWartosciRabatu, rb.UzytKtoryDokonalOstatniejZmianyWartosciRabatuId, rb.UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie);
				rabaty_kontr[rb.NrGrupy] = new_rb;
			}
        }

		/// <summary>
		/// "L" selects payment after a number of days. Every other value, null included, selects a
		/// fixed day and month.
		/// </summary>
		void UstawRodzajTerminuPlatnosci(string p)
		{
			if(p=="L")
			{
				rbPlatnoscDni.Checked = true;
				rbPlatnoscData.Checked = false;
			}
			else
			{
				rbPlatnoscDni.Checked = false;
				rbPlatnoscData.Checked = true;
			}
		}

		/// <summary>
		/// Each of B, G and T checks one radio and clears the other two. An unknown code changes
		/// nothing.
		/// </summary>
		void UstawRodzajOdblokowania(string p)
		{
			if(p=="B")
			{
				rbOCBrak.Checked = true;
				rbOCJednodniowe.Checked = false;
				rbOCTerminowe.Checked = false;
			}
			if(p=="G")
			{
				rbOCBrak.Checked = false;
				rbOCJednodniowe.Checked = true;
				rbOCTerminowe.Checked = false;
			}
			if(p=="T")
			{
				rbOCBrak.Checked = false;
				rbOCJednodniowe.Checked = false;
				rbOCTerminowe.Checked = true;
			}
		}

        /// <summary>
        /// Cena przy odliczaniu od kwoty rabatu     
        /// </summary>
        /// <param name="p"></param>
		void UstawUjemnyRabat(string p)
		{
			// An unknown code leaves all three price radios as they were.
			if(p=="D")
				rbURCenaDetaliczna.Checked = true;
			if(p=="B")
				rbURCenaBazowa.Checked = true;
			if(p=="Z")
				rbURCenaZakupu.Checked = true;
		}

		/// <summary>
		/// O, Z and U pick unblocked, blocked or by-settings. Any other code keeps the current
		/// selection.
		/// </summary>
		void UstawRodzajBlokady(string p)
		{
			if(p=="O")
			{
				rbRBOdblokowany.Checked = true;
				rbRBZablokowany.Checked = false;
				rbRBUstawienia.Checked = false;
			}
			if(p=="Z")
			{
				rbRBOdblokowany.Checked = false;
				rbRBZablokowany.Checked = true;
				rbRBUstawienia.Checked = false;
			}
			if(p=="U")
			{
				rbRBOdblokowany.Checked = false;
				rbRBZablokowany.Checked = false;
				rbRBUstawienia.Checked = true;
			}
		}

		/// <summary>
		/// K, U and N pick domestic, EU or non-EU. Any other code keeps the current selection.
		/// </summary>
		void UstawRodzajKraj(string p)
		{
			if(p=="K")
			{
				rbKrajowy.Checked = true;
				rbUnijny.Checked = false;
				rbNieunijny.Checked = false;
			}
			if(p=="U")
			{
				rbKrajowy.Checked = false;
				rbUnijny.Checked = true;
				rbNieunijny.Checked = false;
			}
			if(p=="N")
			{
				rbKrajowy.Checked = false;
				rbUnijny.Checked = false;
				rbNieunijny.Checked = true;
			}
		}

		/// <summary>
		/// The selection is cleared first so that a name with no match leaves no province selected.
		/// Otherwise the first item that matches ignoring case is chosen.
		/// </summary>
		void UstawWojewodztwo(string p)
		{
			cbWoj.SelectedIndex = -1;
			for(int i=0; i<cbWoj.Items.Count; i++)
			{
				if(p.ToUpper()==cbWoj.Items[i].ToString().ToUpper())
				{
					cbWoj.SelectedIndex = i;
					break;
				}
			}
		}

		private void rbRBOdblokowany_CheckedChanged(object sender, System.EventArgs e)
		{
			// Shared handler: the detailed blocking limits are editable only under the "by
			// settings" blocking kind, and only with the KZD right.
			if(rbRBOdblokowany.Checked || rbRBZablokowany.Checked)
			{
				cbBlokadaNIP.Enabled = false;
				cbWZWierzytelnosc.Enabled = false;
				edBlokadaDni.Enabled = false;
				edBlokadaWZDni.Enabled = false;
				edBlokadaKwota.Enabled = false;
				gbOdblokowanie.Enabled = false;
			}
			// Without the right, picking the by-settings kind leaves the limits in whatever
			// enabled state they had.
			if(rbRBUstawienia.Checked && anZmianaBlokad.Prawo)
			{
				cbBlokadaNIP.Enabled = true;
				cbWZWierzytelnosc.Enabled = true;
				edBlokadaDni.Enabled = true;
				edBlokadaWZDni.Enabled = true;
				edBlokadaKwota.Enabled = true;
				gbOdblokowanie.Enabled = true;
			}
		}

		private void rbOCBrak_CheckedChanged(object sender, System.EventArgs e)
		{
			// The end date can be edited only for the time-limited kind and only with the
			// blocking-change right.
			if(rbOCTerminowe.Checked && anZmianaBlokad.Prawo)
				edOCDataDo.Enabled = true;
			else
				edOCDataDo.Enabled = false;

			if(rbOCBrak.Checked || rbOCJednodniowe.Checked || rbOCTerminowe.Checked)
			{
				cbOdbGotowka.Checked = false;
			}
		}

		private void rbPlatnoscDni_CheckedChanged(object sender, System.EventArgs e)
		{
			// Days mode and date mode each unlock only their own inputs, and only when the
			// payment-change right allows it. The other inputs are always disabled.
			if(rbPlatnoscDni.Checked)
			{
				edPlatnoscDni.Enabled = anZmianaSposobuPlatnosci.Prawo;
				edPlatnoscDzien.Enabled = false;
				edPlatnoscMiesiac.Enabled = false;
			}
			else
			{
				edPlatnoscDni.Enabled = false;
				edPlatnoscDzien.Enabled = anZmianaSposobuPlatnosci.Prawo;
				edPlatnoscMiesiac.Enabled = anZmianaSposobuPlatnosci.Prawo;
			}
		}

		// The two payment limits exclude each other: either only the chosen method or only the
		// immediate methods, so ticking one clears the other.
		private void chBlokadaSposobuPlat_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chBlokadaSposobuPlat.Checked)
				chTylkoNatychmSposPlat.Checked = false;
		}

		private void chTylkoNatychmSposPlat_CheckedChanged(object sender, System.EventArgs e)
		{
			if(chTylkoNatychmSposPlat.Checked)
				chBlokadaSposobuPlat.Checked = false;
		}

		private void btAnuluj_Click(object sender, System.EventArgs e)
		{
            Zapisz(true, true);
		}

		/// <summary>
		/// Builds a route code by joining symbol_dostawy + symbol_trasy of each entry with "_".
		/// Entries come from the delivery tree when lista is null, otherwise from lista. Entries
		/// are ordered by the string key "day|hour|delivery id". Example: entries keyed "1|08:00|7"
		/// with symbols B,2 and "2|09:00|3" with A,1 give "B2_A1"; no entries give "".
		/// </summary>
		public string ZwrocTrasaKod(List<DostawaTrasa> lista = null)
		{
			List<string> lista_unikalna = new List<string>();
			Dictionary<string, DostawaTrasa> mapowanie_elementu = new Dictionary<string, DostawaTrasa>();

			if(lista == null)
			{
				foreach(ContainerListViewItem item in tvDostawy.Items)
				{
					DostawaTrasa elem = (DostawaTrasa)item.Tag;
					// For tree items, the hour part comes from the second column's text rather
					// than from the entry's godzina field.
					string unikalny_klucz = elem.dzien.ToString() + "|" + item.SubItems[1].Text + "|" + elem.dost_id.ToString();
					lista_unikalna.Add(unikalny_klucz);
					// Equal keys add two list entries but keep only the last element in the map,
					// so that element's symbols appear twice.
					mapowanie_elementu[unikalny_klucz] = elem;
				}
			}
			else
			{
				foreach(DostawaTrasa elem in lista)
				{
					string unikalny_klucz = elem.dzien.ToString() + "|" + elem.godzina.ToString() + "|" + elem.dost_id.ToString();
					lista_unikalna.Add(unikalny_klucz);
					mapowanie_elementu[unikalny_klucz] = elem;
				}
			}
			// The sort is a string sort, so with these keys day 10 comes before day 2.
			lista_unikalna.Sort();

			string kod_name = "";

			for(int i=0; i<lista_unikalna.Count; i++)
			{
				DostawaTrasa elem = mapowanie_elementu[lista_unikalna[i]];
				kod_name += elem.symbol_dostawy + elem.symbol_trasy + "_";
			}
			// Drops the trailing separator left by the loop.
			if(kod_name.Length > 0)
				kod_name = kod_name.Substring(0, kod_name.Length-1);

			return kod_name;
		}

		private void btZapisz_Click(object sender, System.EventArgs e)
		{
            Zapisz(false, true);

		}

		/// <summary>
		/// For a new contractor, the branch link is created only when it is not flagged as a head
		/// office and a head office was chosen.
		/// </summary>
		private void HandleCentralSubRelation_New(int kontr_id)
		{
			if(!chCentrala.Checked && _newCentral != null)
			{
				ZWKontrahent zwr = new ZWKontrahent();
				zwr.AddSubContrahent(_newCentral.Kontr_id, kontr_id);
			}
		}

		/// <summary>
		/// Keeps head-office links in step with the checkbox compared with the stored Centrala
		/// flag. If the contractor stays a head office and its Fiks changed, the new Fiks is copied
		/// to all branches. If it becomes a head office, it is removed as a branch of another. If
		/// the box is unchecked and a head office was chosen (_newCentral), it is added as a
		/// branch of it, also when it was a branch of another one before.
		/// </summary>
		private void HandleCentralSubRelation_Edited(int kontr_id)
		{
			ZWKontrahent zwr = new ZWKontrahent();

			if(chCentrala.Checked)
			{
				if(KontrEdytowany.Centrala.Equals("T"))
				{
					// The branch update writes KontrNowy.Fiks to every entry in subContrahents and
					// is skipped when there are none.
					if(KontrEdytowany.Fiks != edFiks.Text)
					{
						if(subContrahents != null && subContrahents.Count() != 0)
						{
							if(subContrahents != null && subContrahents.Count() != 0)
							{
								Teksty.Info(string.Format($"Fiks zostanie zaaktualizowany w następującej liczbie pod filii: {subContrahents.Count()}"));
								zwr.UpdateSubContrahentsFiks(subContrahents, KontrNowy.Fiks);
							}
						}
					}
				}
				else
				{
					// The contractor was not a head office before but is one now, so it is removed
					// as a branch.
					zwr.DeleteSubContrahent(KontrEdytowany.Kontr_id);
				}
			}
			else //byla centrala
			{
				if(_newCentral != null)
				{
					zwr.AddSubContrahent(_newCentral.Kontr_id, kontr_id);
				}
			}
		}
	}
}
