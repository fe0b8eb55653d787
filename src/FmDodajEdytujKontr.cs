/*
 * Adds a new trading partner or edits an existing one in a single form, choosing by whether the
 * constructor gets a zero partner id. The constructor is the main flow: it loads the partner,
 * registers permission-bearing actions, fills combos and fields, applies default values for a new
 * or copied partner, and then enables or locks controls by user rights. It also starts a
 * background worker for receivables and loads PESEL numbers, external service addresses, extra VAT
 * procedure flags, automatic numbering, the central branch and MotoProfit values. KontrEdytowany
 * is the shared state: it is null for a new partner, and several helpers return early when it is
 * null.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.Drawing;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;
using SelroTro.Kontrahenci.Services;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;
using SelroTro.MotoCls.Common.CountryCodes;
using SelroTro.MotoCls;
using SelroTro.Ogolne.Models;
using SelroTro.MotoDB.Slowniki.GrupyRabatowe;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.MotoCls.DodatkoweProceduryVAT;
using SelroTro.Kontrahenci.Helpers;
using KsztaltowanieCeny.Logic.Nodes.Structure;
using KsztaltowanieCeny.Logic.Abstract;

namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujKontr : Form
    {
        private CLKomunikaty Teksty;
        private CLUzytkownik Uzytkownik;
        /// <summary>
        /// True only when the constructor got partner id 0; in that case KontrEdytowany stays null.
        /// </summary>
        private bool _nowy;
        /// <summary>
        /// Set from the constructor argument; like _nowy, it makes the constructor apply default
        /// data and automatic numbering, but on top of a partner that was already loaded.
        /// </summary>
        private bool kopia;
        /// <summary>
        /// True from early in the constructor until just after UstawPrzyciski, then false for the
        /// rest of the form's life.
        /// </summary>
        private bool konstruktor;
        private bool klient_kontrahenta;

        /// <summary>
        /// The loaded partner, or null for a new one. WypelnijNumeryPesel, ZaladujHistorie,
        /// LoadDiscountsTree and the last part of UstawUprawnieniaDomylneWartosci do nothing while
        /// it is null.
        /// </summary>
        private CLKontrahent KontrEdytowany;
        private CLKontrahent KontrNowy;
        private CLKontrahent Centrala;
        private CLKontrahent _newCentral;
        private IEnumerable<int> subContrahents;
        /// <summary>
        /// Comes from ZWIntegrations and may be null; then the three address flags below stay
        /// false.
        /// </summary>
        private ContractorExtended _existingContractor;
        /// <summary>
        /// Each flag is true only when the matching address of _existingContractor is not empty.
        /// </summary>
        private bool _useContractorCommonAddress;
        private bool _useContractorDeliveryAddress;
        private bool _useContractorInvoiceAddress;

        /// <summary>
        /// Both sets are replaced by new empty sets in the constructor, so every opened form starts
        /// with no added or deleted attributes.
        /// </summary>
        private HashSet<int> AddedAttributesForContractor = new HashSet<int>();
        private HashSet<int> DeletedAttributesForContractor = new HashSet<int>();
        // Filled when the attributes tab is opened; empty until then, so saving without a visit
        // to the tab finds no attributes to compare.
        private SelroTro.Ogolne.Dto.Slowniki.AttributeDto[] ContractorAttributes = new SelroTro.Ogolne.Dto.Slowniki.AttributeDto[0];
        /// <summary>
        /// An empty list for a new partner; for an existing partner WypelnijNumeryPesel replaces it
        /// with the numbers loaded by partner id.
        /// </summary>
        private CLPesele _numeryPesel;
        /// <summary>
        /// True only when the user holds both the KWP and KPE rights; UstawUprawnienia sets it.
        /// </summary>
        private bool prawoDoEdycjiNumeruPesel;

        /// <summary>
        /// Starts empty in the constructor.
        /// </summary>
        private Dictionary<int, CLRabat> rabaty_kontr;
        /// <summary>
        /// Used only when price shaping is off: ZaladujRabatyProfilu rebuilds it on each call,
        /// keyed by the id before the pipe in each profile string.
        /// </summary>
        private Dictionary<int, decimal> rabaty_profilu;
        private SelroTro.MotoDB.Kontrahent.DiscoutGroup.DiscoutGroupHandler _contractorDiscoutManager;
        private DictionaryDiscoutGroupHandler _dictionaryProfilesHandler;
        private EditContractorDiscoutHandler _editContractorDiscoutHanlder;
        private IList<EditContractorDiscoutOnView> _discoutPositionsOnGrid;
        private ZWSlowniki _zwrotnicaSlowniki = new ZWSlowniki();
        /// <summary>
        /// Both fields are filled only when CLOgolne.KsztaltowanieCenyRabat is on; _profileNo then
        /// selects the positions that LoadDiscountsTree reads.
        /// </summary>
        private List<string> _profilesData;
        private int _profileNo;

        /// <summary>
        /// Each registered action carries a permission code as its last argument; the form reads
        /// its Prawo or Enabled flag to decide whether the bound controls can be used.
        /// </summary>
        private CLActionList ActionList;
        private CLAkcja anEdytujRabat;
        private CLAkcja anEksportRabatow;
        private CLAkcja anImportRabatow;
        private CLAkcja anUsunIndRabaty;
        private CLAkcja anZapiszRabaty;
        private CLAkcja anZmianaSposobuPlatnosci;
        private CLAkcja anZmianaBlokad;
        private CLAkcja anZmianaRodzajuWydrukuWZLZ;
        private CLAkcja anNieIstnieje;
        private CLAkcja anMotoProfit;

        private Contracts.IExternalServicesHandler _externalServices;
        private System.Threading.Tasks.Task ZadaniePobraniaNipu;
        private System.Data.DataTable TabWierzytelnosci;
        private System.Data.DataTable TabNieprzypisaneWZ;
        /// <summary>
        /// Records the tab that is selected when the constructor finishes.
        /// </summary>
        private TabPage wybranaZakladka;

        // Deliveries added to a partner that is not saved yet; they are written after the save.
        private List<DostawaTrasa> lista_dostaw_nowy = new List<DostawaTrasa>();
        private bool kurier;
        private bool trasy_zaladowane;
        private bool wypelnianie_combo_dostawy;

        /// <summary>
        /// kontr_id 0 creates a new partner; otherwise kontr_id and rownum pick the partner to
        /// load. klient_kontr and _kopia are stored for later use.
        /// </summary>
        public FmDodajEdytujKontr(Int32 kontr_id, Boolean klient_kontr, Decimal rownum, Boolean _kopia)
        {
            InitializeComponent();
            // Cancel decides in Zapisz whether the window closes (question 472), so the button
            // itself sets no result (Mono would close the modal window on it at once).
            btAnuluj.DialogResult = DialogResult.None;

            Teksty = new CLKomunikaty();

            AddedAttributesForContractor = new HashSet<Int32>();
            DeletedAttributesForContractor = new HashSet<Int32>();
            Uzytkownik = CLUzytkownik.Uzytkownik;

            klient_kontrahenta = klient_kontr;
            kopia = _kopia;
            konstruktor = true;
            // For a new partner the country is set to the code for the Polish resource name and
            // the NIP edit button is hidden, because the NIP box stays editable for new partners.
            if (kontr_id == 0)
            {
                _nowy = true;
                _numeryPesel = new CLPesele();
                Text = ProfiResource.NowyKontrahent;
                cmbCountry.SelectedValue = UserCountryCodes.GetCountryCode(ProfiResource.Polska);
                btEditNIP.Visible = false;
            }
            else
            {
                // Loads the partner and its extended integration data; the address flags depend on
                // which parts of the extended data are not empty.
                KontrEdytowany = CLKontrahent.ZaladujKontrahenta(kontr_id, rownum, true);
                _existingContractor = new ZWIntegrations().GetContractorExtended(kontr_id);

                if (_existingContractor != null)
                {
                    _useContractorCommonAddress = !_existingContractor.CommonAddress.IsEmpty();
                    _useContractorDeliveryAddress = !_existingContractor.DeliveryAddress.IsEmpty();
                    _useContractorInvoiceAddress = !_existingContractor.InvoiceAddress.IsEmpty();
                }             

                Text = Teksty.ZwrocTekst(116);
            }

            PrzypiszTekstyDoKontrolek();

            lbBlokadaKlienta.Text = "";

            // One connection handler is shared by the discount group handler, the profile
            // dictionary handler and the edit handler, including the helpers the edit handler is
            // built with.
            SimpleConnectionHandler connectionHandler = new SimpleConnectionHandler();
            _contractorDiscoutManager = new SelroTro.MotoDB.Kontrahent.DiscoutGroup.DiscoutGroupHandler(connectionHandler);
            _dictionaryProfilesHandler = new DictionaryDiscoutGroupHandler(connectionHandler);
            rabaty_kontr = new Dictionary<Int32, CLRabat>();
            _editContractorDiscoutHanlder = new EditContractorDiscoutHandler(connectionHandler, _contractorDiscoutManager, new MinMarginControlHandler(new MinMarginControllHandlerSource(connectionHandler)), new SelroTro.MotoDB.GrupyRabatowe.Services.DiscoutGroupExtraOptionService(connectionHandler));

            ActionList = new CLActionList();
            // Actions bound to buttons or menu items take their captions from numbered texts. The
            // actions at the end have no controls; the form only reads their Prawo flag to gate
            // groups of fields.
            anEdytujRabat = ActionList.Dodaj("anEdytujRabat", null, cmiEdytujRabat, btEdytujRabat, Teksty.ZwrocTekst(125), Teksty.ZwrocTekst(125), "KER");
            anEksportRabatow = ActionList.Dodaj("anEksportRabatow", null, null, btEksportRabat, Teksty.ZwrocTekst(130), Teksty.ZwrocTekst(130), "KEX");
            anImportRabatow = ActionList.Dodaj("anImportRabatow", null, null, btImportRabat, Teksty.ZwrocTekst(129), Teksty.ZwrocTekst(129), "KER");
            anUsunIndRabaty = ActionList.Dodaj("anUsunIndRabaty", null, null, btUsunIndRabaty, Teksty.ZwrocTekst(1419), Teksty.ZwrocTekst(1419), "KER");
            anZapiszRabaty = ActionList.Dodaj("anZapiszRabaty", null, null, btZapiszRabaty, Teksty.ZwrocTekst(1422), Teksty.ZwrocTekst(1422), "KER");
            // The profile combo follows the Enabled state of the save-discounts action, which uses
            // the KER code.
            cbProfilRabat.Enabled = anZapiszRabaty.Enabled;

            anZmianaSposobuPlatnosci = ActionList.Dodaj("anZmianaSposobuPlatnosci", null, null, "", "", "KZD");
            anZmianaBlokad = ActionList.Dodaj("anZmianaBlokad", null, null, "", "", "KZD");
            anZmianaRodzajuWydrukuWZLZ = ActionList.Dodaj("anZmianaRodzajuWydrukuWZLZ", null, null, "", "", "KBW");
            anNieIstnieje = ActionList.Dodaj("anNieIstnieje", null, null, "", "", "NEX");
            anMotoProfit = ActionList.Dodaj("anEdycjaMotoProfit", null, null, "", "", "EMP");

            // Order matters: the combos are filled first, then the edited values, then the
            // defaults for a new or copied partner. A copy therefore keeps the source partner's
            // data except the payment and blocking values that WypelnijDaneDomyslne resets.
            WypelnijComboBoxy();

            if (_nowy)
            {
                // A new partner starts with colour index 0.
                ucContractorColor.SelectColor(0);
            }

            if (KontrEdytowany != null)
            {
                WypelnijPolaDoEdycji();
            }

            ZbudujListeDostaw();
            
            ZbudujListeNumery();

            if (_nowy || kopia)
            {
                WypelnijDaneDomyslne();
            }

            // Runs after the defaults, so default values are already set when the payment,
            // blocking and print-kind controls are enabled or disabled by action rights.
            UstawUprawnieniaDomylneWartosci();

            // The handler is attached only after the fields are filled, so the company-status
            // selections made during loading do not trigger it.
            cbStatusSpolki.SelectedIndexChanged += cbStatusSpolki_SelectedIndexChanged;

            ZaladujRabatyProfilu(cbProfilRabat.Text);

            // The three handlers are called directly with null arguments, so their code runs once
            // for the check states just loaded, even though no change event fired.
            rbRBOdblokowany_CheckedChanged(null, null);
            rbOCBrak_CheckedChanged(null, null);
            rbPlatnoscDni_CheckedChanged(null, null);

            WczytajDaneDostawcyOnline();
            WczytajDaneOdbiorcy();
            ZbudujListeRabatow();
            // Only an existing partner has stored discounts to refresh; a new partner keeps the
            // tree built from the profile alone.
            if (!_nowy)
            {
                OdswiezRabaty();
            }
            // The discount list is sorted by its first column, its first visible row is selected,
            // and the column at index 5 is hidden.
            tvRabaty.Sort(0, true, true);
            tvRabaty.SetItemSelected(tvRabaty.FirstVisibleItem, true, true, true);
            tvRabaty.Columns[5].Visible = false;

            WypelnijZadluzenie();
            
            cbFiliaGlowna.Visible = false;
            // The form starts with a Cancel result; together with btAnuluj's None result, this
            // means only code elsewhere changes the outcome.
            DialogResult = DialogResult.Cancel;

            ActiveControl = nipTextBox;

            // For a new partner the province index comes from the "kontr_woj" setting; if the
            // setting does not parse, TryParse leaves 0, so "3" selects index 3 and "abc" selects
            // index 0. The blocking values here overwrite those WypelnijDaneDomyslne read from the
            // global config, but only for new partners, not for copies.
            if (_nowy)
            {
                Int32 woj_id;
                String woj = CLConfig.OdczytajWartosc("kontr_woj");
                Int32.TryParse(woj, out woj_id);
                cbWoj.SelectedIndex = woj_id;
                edBlokadaDni.Value = CLOgolne.BlokadaDniDomyslna;
                edBlokadaKwota.Value = CLOgolne.BlokadaKwotaDomyslna;
                edMinLogistyczne.Value = CLOgolne.MinLogistyczne;
            }

            // The Enova button shows only when Enova is active, the partner already exists and the
            // fiks field is still empty.
            btGetFiksEnova.Visible = CLOgolne.EnovaActive && !_nowy && edFiks.Text.Length == 0;

            
            String[] _panstwa = new String[CLSlownikPanstw.Instancja.Panstwa.Count];
            String[] _panstwaF = new String[CLSlownikPanstw.Instancja.Panstwa.Count];
            String[] _panstwaD = new String[CLSlownikPanstw.Instancja.Panstwa.Count];
            CLSlownikPanstw.Instancja.Panstwa.CopyTo(_panstwa);
            CLSlownikPanstw.Instancja.Panstwa.CopyTo(_panstwaF);
            CLSlownikPanstw.Instancja.Panstwa.CopyTo(_panstwaD);

            // The three country combos keep autocomplete off while using their own items as the
            // source.
            cmbCountry.AutoCompleteMode = AutoCompleteMode.None;
            cmbCountry.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbFCountry.AutoCompleteMode = AutoCompleteMode.None;
            cmbFCountry.AutoCompleteSource = AutoCompleteSource.ListItems;
            cmbDCountry.AutoCompleteMode = AutoCompleteMode.None;
            cmbDCountry.AutoCompleteSource = AutoCompleteSource.ListItems;
            
            // Runs after every field is filled; it only makes controls read-only, disables or
            // hides them, or removes the history tab, so the loaded values stay visible.
            UstawUprawnienia();

            // Both receivables buttons start disabled; the worker is started only for an existing
            // partner, since a new one has no receivables to load.
            btWierz.Enabled = false;
            btWierzWz.Enabled = false;
            if (KontrEdytowany != null)
            {
                bwWierzyt.RunWorkerAsync();
            }   

            WypelnijNumeryPesel();

            UstawPrzyciski();
            konstruktor = false;

            wybranaZakladka = tcKontrahent.SelectedTab;

            chbNieIstnieje.Visible = CLOgolne.FunkcjaKontrahentNieIstnieje;
            chbNieIstnieje.CheckedChanged += chbIstnieje_CheckedChanged;

            // Non-admin users do not see the online-supplier checkbox or its label.
            if (!CLUzytkownik.Uzytkownik.Admin)
            {
                chBDostawcaOnLine.Visible = false;
                label2.Visible = false;
            }

            PokazUkryjKomis();
            
            // Built with the partner id and current branch; for a new partner the id is 0.
            _externalServices = new ExternalServicesHandler(kontr_id, CLOgolne.AktualnieWybranaFilia);
            LoadExternalServicesAddresses();

            ZWSlowniki zwSlowniki = new ZWSlowniki();
            // A flag value of "T" checks the matching box; a null result leaves both boxes as the
            // designer set them.
            var addProceduresContractor = zwSlowniki.PobierzDodatkoweProceduryKontrahenta(kontr_id);
            if (addProceduresContractor != null)
            {
                chbEE.Checked = addProceduresContractor.EE == "T";
                chbTP.Checked = addProceduresContractor.TP == "T";
            }

            ObsluzAutomatyczneNumerowanieFiks();
            LoadCentral();
            WypelnijMotoProfit();
        }

        /// <summary>
        /// The null-conditional operators give empty text for a new partner or for a missing
        /// segment or multiplier.
        /// </summary>
        private void WypelnijMotoProfit()
        {
            rTbMotoProfitSegment.Text = KontrEdytowany?.MotoProfitSegment ?? "";
            rTbMotoProfitMnoznik.Text = KontrEdytowany?.MotoProfitMnoznik?.ToString() ?? "";
        }

        /// <summary>
        /// Applies only to a new or copied partner. With automatic numbering on, the field is
        /// disabled and filled from FiksHandler; with it off, the field stays editable and is left
        /// untouched.
        /// </summary>
        private void ObsluzAutomatyczneNumerowanieFiks()
        {
            if (_nowy == false && kopia == false)
                return;

            edFiks.Enabled = CLOgolne.FiksGenerowanyAutomatycznie == false;

            if (CLOgolne.FiksGenerowanyAutomatycznie == true)
                edFiks.Text = Helpers.FiksHandler.GetNewFiks();
        }

        /// <summary>
        /// A null endpoint set leaves the four address boxes unchanged.
        /// </summary>
        public void LoadExternalServicesAddresses()
        {
            ExternalServicesEndpoints endPoints = _externalServices.GetAddresses();

            if (endPoints == null)
            {
                return;
            }

            tbExternalServiceBasic.Text = endPoints.BasicAddress;            
            tbExternalServiceToken.Text = endPoints.TokenAddress;
            tbExternalServiceUpdate.Text = endPoints.UpdateInboundAddress;
            tbExternalServiceConfirm.Text = endPoints.ConfirmInboundAddress;
        }

        /// <summary>
        /// Adds four centred columns, each 100 pixels wide.
        /// </summary>
        private void ZbudujListeNumery()
        {
            tvNumery.Columns.Add(Teksty.ZwrocTekst(510), 100, ContentAlignment.MiddleCenter);
            tvNumery.Columns.Add(Teksty.ZwrocTekst(144), 100, ContentAlignment.MiddleCenter);
            tvNumery.Columns.Add(ProfiResource.Pin, 100, ContentAlignment.MiddleCenter);
            tvNumery.Columns.Add(Teksty.ZwrocTekst(1208), 100, ContentAlignment.MiddleCenter);
        }

        /// <summary>
        /// Inicjalizuje okno dostępu do numerów pesel.
        /// </summary>
        private void InicjalizujNumeryPesel()
        {
            pageNumeryPesel.Text   = Teksty.ZwrocTekst(1590);
            lbNumerPesel.Text      = Teksty.ZwrocTekst(1588);
            btEdytujPesel.Text     = Teksty.ZwrocTekst(252); // Edytuj
            btUsunPesel.Text       = ProfiResource.Usun; // Usuń
            btDodajPesel.Text      = Teksty.ZwrocTekst(1589);
            btZapiszPesel.Text     = ProfiResource.Zapisz; // Zapisz
            btAnulujPesel.Text     = ProfiResource.Anuluj; // Anuluj

            // Both columns sort as big integers. The save and cancel buttons start disabled, while
            // the add, edit and delete buttons are enabled later only in UstawUprawnienia.
            lvNumeryPesel.Columns.Add(Teksty.ZwrocTekst(1588), 200).SortDataType = SortDataType.BigInteger;
            lvNumeryPesel.Columns.Add(Teksty.ZwrocTekst(327), 300).SortDataType = SortDataType.BigInteger;

            btZapiszPesel.Enabled = false;
            btAnulujPesel.Enabled = false;
        }

        /// <summary>
        /// Wypełnia listę numerów peselu.
        /// </summary>
        public void WypelnijNumeryPesel()
        {
            if (KontrEdytowany == null)
                return;

            _numeryPesel = new CLPesele(KontrEdytowany.Kontr_id);

            foreach (CLPesele.CLPesel clPesel in _numeryPesel)
            {
                ContainerListViewItem item = lvNumeryPesel.Items.Add("");
                if (CLAkcja.SprawdzPrawo("KWP"))
                {
                    item.SubItems[0].Text = clPesel.Pesel;
                }
                else
                {
                    item.SubItems[0].Text = "***********";
                }
                item.SubItems[1].Text = String.Format("{0} {1}", clPesel.Imie, clPesel.Nazwisko);
                item.Tag = clPesel;
            }
        }

        /// <summary>
        /// Sets cash payment, immediate payment only, 0 days, blocking limits from the global
        /// BLOKADA_DNI and BLOKADA_KWOTA settings, status 0 and the default number of overdue
        /// delivery-note days.
        /// </summary>
        private void WypelnijDaneDomyslne()
        {
            cbSposobPlatnosci.SelectedValue = SposobPlatnosci.GotowkaID;
            chTylkoNatychmSposPlat.Checked = true;
            edPlatnoscDni.Value = 0;
            edBlokadaDni.Value = CLConfig.OdczytajWartoscGlobal("BLOKADA_DNI").ToDecimal();
            edBlokadaKwota.Value = CLConfig.OdczytajWartoscGlobal("BLOKADA_KWOTA").ToDecimal();
            rbRBUstawienia.Checked = true;
            cbWZWierzytelnosc.Checked = true;
            cbStatusSpolki.SelectedValue = 0;
            edBlokadaWZDni.Value = CLOgolne.MaxPrzeterminowaneWzDefault;
        }

        /// <summary>
        /// The anZmianaBlokad right (KZD) controls every blocking, unblocking and one-day/term
        /// field, while the MotoProfit checkbox is shown only with the EMP right.
        /// </summary>
        private void UstawUprawnieniaDomylneWartosci()
        {
            ZmianaEdycjiTerminuPlatnosciDostepny();

            //rabaty, odblokowanie
            rbRBOdblokowany.Enabled = anZmianaBlokad.Prawo;
            rbRBZablokowany.Enabled = anZmianaBlokad.Prawo;
            rbRBUstawienia.Enabled = anZmianaBlokad.Prawo;
            cbBlokadaNIP.Enabled = anZmianaBlokad.Prawo;
            cbWZWierzytelnosc.Enabled = anZmianaBlokad.Prawo;
            edBlokadaDni.Enabled = anZmianaBlokad.Prawo;
            edBlokadaKwota.Enabled = anZmianaBlokad.Prawo;
            edBlokadaWZDni.Enabled = anZmianaBlokad.Prawo;
            rbOCBrak.Enabled = anZmianaBlokad.Prawo;
            rbOCJednodniowe.Enabled = anZmianaBlokad.Prawo;
            rbOCTerminowe.Enabled = anZmianaBlokad.Prawo;
            edOCDataDo.Enabled = anZmianaBlokad.Prawo;
            cbMotoProfit.Visible = anMotoProfit.Prawo;

            cbRodzajWz.Enabled = anZmianaRodzajuWydrukuWZLZ.Prawo;
            cbPrintKindProforma.Enabled = anZmianaRodzajuWydrukuWZLZ.Prawo;

            // A partner already flagged as not existing can have the flag changed only by an
            // admin; otherwise the NEX action right decides.
            if (KontrEdytowany == null)
                return;

            if (!KontrEdytowany.NieIstnieje)
                chbNieIstnieje.Enabled = anNieIstnieje.Prawo;
            else
                chbNieIstnieje.Enabled = CLUzytkownik.Uzytkownik.Admin;
        }

        /// <summary>
        /// Every payment-term control is enabled only when the payment-change action's right (KZD)
        /// is granted.
        /// </summary>
        private void ZmianaEdycjiTerminuPlatnosciDostepny()
        {
            cbSposobPlatnosci.Enabled = anZmianaSposobuPlatnosci.Prawo;
            chTylkoNatychmSposPlat.Enabled = anZmianaSposobuPlatnosci.Prawo;
            chBlokadaSposobuPlat.Enabled = anZmianaSposobuPlatnosci.Prawo;
            edPlatnoscDni.Enabled = anZmianaSposobuPlatnosci.Prawo;
            edPlatnoscDzien.Enabled = anZmianaSposobuPlatnosci.Prawo;
            edPlatnoscMiesiac.Enabled = anZmianaSposobuPlatnosci.Prawo;
            rbPlatnoscData.Enabled = anZmianaSposobuPlatnosci.Prawo;
            rbPlatnoscDni.Enabled = anZmianaSposobuPlatnosci.Prawo;
        }

        /// <summary>
        /// Works in two modes. With price shaping on, the profile is looked up by its name, which
        /// returns its position strings and its number through _profileNo. With it off, the
        /// dictionary is rebuilt and stays empty when combo index 0 is selected.
        /// </summary>
        private void ZaladujRabatyProfilu(String selectedValue)
        {
            if (CLOgolne.KsztaltowanieCenyRabat == true)
            {
                _profilesData = _zwrotnicaSlowniki.GetPositionByDiscoutName(selectedValue, out _profileNo);
            }
            else
            {
                rabaty_profilu = new Dictionary<int, decimal>();
                if (cbProfilRabat.SelectedIndex > 0)
                {
                    ZWSlowniki zs = new ZWSlowniki();
                    // Each string has the form "id|value"; for example "12|5" sets
                    // rabaty_profilu[12] = 5. A repeated id keeps the last value, because the
                    // indexer overwrites.
                    List<String> lrp = zs.ZwrocWartoscRabatowDlaProfili((Int32)cbProfilRabat.SelectedValue);

                    foreach (String profil in lrp)
                    {
                        String[] autopt = profil.Split('|');

                        rabaty_profilu[Convert.ToInt32(autopt[0])] = autopt[1].ToDecimal();
                    }
                }
            }
        }

        /// <summary>
        /// Each right is checked separately, and a missing right locks only its own group. Nothing
        /// here re-enables a control, except the three PESEL buttons when the edit right is
        /// granted.
        /// </summary>
        private void UstawUprawnienia()
        {
            //edycja oznacza, że użytkownik widzi wszystkie parametry ale nie może ich zmienić

            if (!CLAkcja.SprawdzPrawo("KEA"))          // dane podstawowe
                ZablokujGrupe(gbDanePodstawowe);


            if (!CLAkcja.SprawdzPrawo("KEB"))          // adres
                ZablokujGrupe(gbAdres);


            if (!CLAkcja.SprawdzPrawo("KEC"))          // kontakt
                ZablokujGrupe(gbKontakt);


            if (!CLAkcja.SprawdzPrawo("KED"))          // rodzaj
                ZablokujGrupe(gbRodzaj);


            if (!CLAkcja.SprawdzPrawo("KEE"))          // uwagi
                edUwagi.ReadOnly = true;

            if (!CLAkcja.SprawdzPrawo("KEE"))          // uwagi
                cbUwagiNaWZ.Enabled = false;


            if (!CLAkcja.SprawdzPrawo("KEF"))          // ogolne
                ZablokujGrupe(gbObslugaPodstawowa);


            if (!CLAkcja.SprawdzPrawo("KEG"))          // dokument domyslny
            {
                ZablokujGrupe(gbDomyslnyDokument);
                ZablokujGrupe(gbDomyslnieFAPG);
            }

            if (!CLAkcja.SprawdzPrawo("KEH"))          // ujemne rabaty
                ZablokujGrupe(gbUjemnyRabat);

            if (!CLAkcja.SprawdzPrawo("KEI"))          // firma
                ZablokujGrupe(gbFirma);


            if (!CLAkcja.SprawdzPrawo("KEJ"))          // adres firmy
                ZablokujGrupe(gbFAdres);


            if (!CLAkcja.SprawdzPrawo("KEK"))          // platnosci
                ZablokujGrupe(gbPlatnosci);


            if (!CLAkcja.SprawdzPrawo("KEL"))          // uwagi na fakturze
                edFUwagi.ReadOnly = true;

            // The checkbox for notes on the invoice is disabled regardless of any right.
            cbUwagiNaFakturze.Enabled = false;
            if (!CLAkcja.SprawdzPrawo("KEM"))          // skonto
            {
                edSkonto.ReadOnly = true;
                edSkontoGotowka.ReadOnly = true;
                edSkontoInternet.ReadOnly = true;
            }

            if (!CLAkcja.SprawdzPrawo("KEN"))          // blokada
            {
                ZablokujGrupe(gbRodzajBlokady);
                ZablokujGrupe(gbBlokadaParametry);
                edBlokadaKwota.Enabled = false;
                edBlokadaDni.Enabled = false;
                edBlokadaWZDni.Enabled = false;
                edKosztTrans.Enabled = false;
            }


            if (!CLAkcja.SprawdzPrawo("KEO"))           // odblokowanie
            {
                ZablokujGrupe(gbOdblokowanie);
                cbOdbGotowka.Enabled = false;
            }

            if (!CLAkcja.SprawdzPrawo("KEP"))          // dostawy
            {
                btNowaDostawa.Enabled = false;
                btEdytujDostawe.Enabled = false;
                btUsunDostawe.Enabled = false;
                tvDostawy.Enabled = false;
                cbDostawa.Enabled = false;
                cbTrasa.Enabled = false;
                edDostawaKoment.ReadOnly = true;
                btZapiszDostawe.Enabled = false;
                btAnulujDostawe.Enabled = false;
                btWczytajDostaweZSzablonu.Enabled = false;
            }


            if (!CLAkcja.SprawdzPrawo("KEQ"))          // adres dostawy
                ZablokujGrupe(gbAdresDostawy);


            if (!CLAkcja.SprawdzPrawo("KES"))          // priorytet
                edPriorytet.ReadOnly = true;


            if (!CLAkcja.SprawdzPrawo("KET"))          // dostawca - numery
                ZablokujGrupe(gbDostawcaNumery);


            if (!CLAkcja.SprawdzPrawo("KEU"))          // dostawca - adresy
                ZablokujGrupe(gbDostawcaAdresy);


            if (!CLAkcja.SprawdzPrawo("KEV"))          // dostawca - parametry
                ZablokujGrupe(gbDostawcaParametry);

            if (!CLAkcja.SprawdzPrawo("KEW"))          // historia zmian
                tcKontrahent.TabPages.Remove(pageHistoria);


            // Without KNR the registration number is masked with asterisks and made read-only.
            if (!CLAkcja.SprawdzPrawo("KNR"))          // nr rejestracyjny
            {
                edMotonet.PasswordChar = '*';
                edMotonet.ReadOnly = true;
            }

            if (CLAkcja.SprawdzPrawo("KWP"))           // widoczność numerów pesel.
            {
                prawoDoEdycjiNumeruPesel = CLAkcja.SprawdzPrawo("KPE");
            }
            else
            {
                prawoDoEdycjiNumeruPesel = false;
            }

            if (prawoDoEdycjiNumeruPesel == true)
            {
                btDodajPesel.Enabled = true;
                btEdytujPesel.Enabled = true;
                btUsunPesel.Enabled = true;
            }


            if (!CLAkcja.SprawdzPrawo("KAK"))          // zmiana aktywności
                cbAktywny.Enabled = false;

            // The NIP edit button is hidden first and shown again only for an existing partner
            // whose user lacks KEY; in that case the NIP box itself is disabled.
            btEditNIP.Visible = false;
            if (!_nowy && !CLAkcja.SprawdzPrawo("KEY"))           // zmiana NIP/PESEL
            {
                nipTextBox.Enabled = false;
                btEditNIP.Visible = true;
            }


            if (!CLAkcja.SprawdzPrawo("KML"))           // zmiana Minimum logistyczne
                edMinLogistyczne.Enabled = false;
        }

        /// <summary>
        /// Handles only the group's direct children. Text boxes become read-only so their text can
        /// still be selected, while every other control is disabled, and with it any controls
        /// nested inside it.
        /// </summary>
        private void ZablokujGrupe(GroupBox grBox)
        {
            foreach (Control ctrl in grBox.Controls)
            {
                if (ctrl is TextBox)
                    ((TextBox)ctrl).ReadOnly = true;
                else
                    ctrl.Enabled = false;
            }
        }

        /// <summary>
        /// The first three columns sort as big integers; the comment column uses the default sort.
        /// </summary>
        private void ZbudujListeDostaw()
        {
            tvDostawy.BeginUpdate();
            tvDostawy.Columns.Clear();
            tvDostawy.Columns.Add(Teksty.ZwrocTekst(495), 150); // dostawa
            tvDostawy.Columns.Add(Teksty.ZwrocTekst(499), 80); // trasa                                                    
            tvDostawy.Columns.Add(Teksty.ZwrocTekst(496), 80); // priorytet
            tvDostawy.Columns.Add(Teksty.ZwrocTekst(498), 250); // komentarz

            tvDostawy.Columns[0].SortDataType = SortDataType.BigInteger;
            tvDostawy.Columns[1].SortDataType = SortDataType.BigInteger;
            tvDostawy.Columns[2].SortDataType = SortDataType.BigInteger;
            tvDostawy.EndUpdate();
        }

        /// <summary>
        /// The date column sorts newest first; the column-click and selection handlers are attached
        /// here.
        /// </summary>
        private void ZbudujListeHistoria()
        {
            tvHistoria.BeginUpdate();
            tvHistoria.Columns.Clear();

            ContainerListViewColumnHeader col;

            col = tvHistoria.Columns.Add(Teksty.ZwrocTekst(1207), 100); //data
            col.SortDataType = SortDataType.Date;
            col.InternalSortOrder = SortOrder.Descending;

            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1208), 200); //Login
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1209), 150); //Typ
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1210), 100); //Obszar
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1211), 150); //Operacja
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1212), 100); //Zmieniono
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1213), 100); //Stara
            tvHistoria.Columns.Add(Teksty.ZwrocTekst(1214), 100); //Nowa

            tvHistoria.EndUpdate();

            tvHistoria.ColumnClick += tvHistoria_ColumnClick;
            tvHistoria.SelectedItemsChanged += tvHistoria_SelectedItemsChanged;
        }

        /// <summary>
        /// The delete button is enabled only when the first selected row is the first item in the
        /// list, which is the newest entry after the descending date sort.
        /// </summary>
        private void tvHistoria_SelectedItemsChanged(Object sender, EventArgs e)
        {
            if (tvHistoria.Items.Count == 0)
            {
                btUsun.Enabled = false;
                return;
            }

            btUsun.Enabled = (tvHistoria.SelectedItems[0] == tvHistoria.Items[0]);
        }

        /// <summary>
        /// Clicking the date column restores the newest-first order instead of toggling it.
        /// </summary>
        private void tvHistoria_ColumnClick(Object sender, ContainerListViewEventArgs e)
        {
            // przywraca sortowanie do pierwotnego
            if (e.ColumnHeader.Index == 0)
            {
                tvHistoria.Columns[0].InternalSortOrder = SortOrder.Descending;
                tvHistoria.Sort(0, false, true);
            }
        }

        /// <summary>
        /// Each history line is split on pipes: field 0 is skipped, field 1 is parsed as a date,
        /// and fields 2 to 8 fill the remaining columns in order. A line with fewer than nine
        /// fields cannot be shown.
        /// </summary>
        private void ZaladujHistorie()
        {
            if (KontrEdytowany == null) return;

            ZWKontrahent zwr = new ZWKontrahent();
            tvHistoria.Items.Clear();

            foreach (String line in zwr.DajHistorieKontrahenta(KontrEdytowany.Kontr_id))
            {
                String[] aut = line.Split('|');

                DateTime data = Convert.ToDateTime(aut[1]);
                String login = aut[2];
                String typ = aut[3];
                String obszar = aut[4];
                String operacja = aut[5];
                String zmieniono = aut[6];
                String kwartal = aut[7];
                String nowa = aut[8];

                ContainerListViewItem it = tvHistoria.Items.Add("");
                
                it.SubItems[0].Text = data.ToString();
                it.SubItems[1].Text = login;
                it.SubItems[2].Text = typ;
                it.SubItems[3].Text = obszar;
                it.SubItems[4].Text = operacja;
                it.SubItems[5].Text = zmieniono;
                it.SubItems[6].Text = kwartal;
                it.SubItems[7].Text = nowa;
            }

            // After loading, the list is sorted newest first, and the delete button stays off
            // until a row is selected.
            tvHistoria.Columns[0].InternalSortOrder = SortOrder.Descending;
            tvHistoria.Sort(0, false, true);

            btUsun.Enabled = false;
        }

        /// <summary>
        /// Discount editing is allowed only while a discount row is selected, and the history
        /// button is disabled for a new partner.
        /// </summary>
        private void UstawPrzyciski()
        {
            ContainerListViewItem rabat = null;
            if (tvRabaty.SelectedItems.Count != 0)
            {
                rabat = tvRabaty.SelectedItems[0];
            }

            anEdytujRabat.Enabled = false;
            if (rabat != null) anEdytujRabat.Enabled = true;

            if (KontrEdytowany == null) btHistoria.Enabled = false;
        }

        private void LoadDiscountsTree(ObservableCollection<ITreeNode> nodes)
        {
            // This needs an existing partner and a _profileNo set by ZaladujRabatyProfilu; a new
            // partner has no positions, so its tree stays empty.
            if (KontrEdytowany == null)
                return;
            // Fetches the partner's positions for the current profile, builds the tree from them,
            // and stores a copy keyed by the profile name so later changes can be compared against
            // it.
            _discoutPositionsOnGrid = _editContractorDiscoutHanlder.GetContractorDiscoutOnView(KontrEdytowany.Kontr_id, _profileNo, nodes);
            CreateTree(tvRabaty.Items, nodes, _discoutPositionsOnGrid);

            DodajEdytujKontrHelper.CopyTreeViewForFutureComparison(tvRabaty, cbProfilRabat.Text);
        }
    }
}
