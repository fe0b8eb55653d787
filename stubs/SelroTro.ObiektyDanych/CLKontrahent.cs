// Stand-in for SelroTro.ObiektyDanych.CLKontrahent: the ERP's business partner record. It keeps its
// values in a row of the store's table "kontrahenci" (one column per constructor argument), loads
// and saves through the store, and works out the partner's debt and block state from the tables
// "wierzytelnosci" (receivables) and "dokumenty_wz" (delivery notes).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using System.Text.RegularExpressions;
using SelroTro.MotoCls.Common;
using SelroTro.MotoDB.Kontrahent.Models;
using SelroTro.Ogolne.Consts;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLKontrahent
    {
        /// <summary>The online interfaces a supplier can use (CLDostawcaOnLine.InterfejsId; 0 = none).</summary>
        public enum Webservice
        {
            Enova = 1
        }

        /// <summary>Columns of "kontrahenci" in the order of the 102 constructor arguments; null marks
        /// the arguments kept outside the row (discounts 59, row number 82) and the PESEL numbers (83), which
        /// the editor saves on its own through ZWKontrahent.ZapiszNumeryPesel.
        /// znacznik_15..18 and znacznik_74 are flags the editor always passes as "N","E","N","N" and "NN".</summary>
        internal static readonly string[] Pola =
        {
            "kontr_id", "aktywny", "nazwa", "skrot", "miejscowosc", "kod", "ulica_nr", "powiat", "wojewodztwo", "panstwo",
            "telefon", "fax", "email_1", "email_2", "www", "znacznik_15", "znacznik_16", "znacznik_17", "znacznik_18", "rodzaj_kraj",
            "region", "potencjal", "nr_obslugi", "nr_faktora", "nip", "fiks", "nr_motonet", "posiadanie_dokumentow", "skonto", "skonto_gotowka",
            "skonto_internet", "wz_do_blokady", "termin_platnosci", "nr_sposobu_platnosci", "rodzaj_blokady", "blokada_nip", "max_przeterminowanie_faktury", "max_kwota_niesplacona", "pin", "uwagi_do_faktur",
            "uwagi", "data_odblokowania", "uwagi_na_wz", "nr_waluty", "uwagi_na_fakturze", "wyliczanie_ujemnego_rabatu", "rodzaj_odblokowania", "sprzedaz_nieoferowanych", "regon", "uzyt_id",
            "nr_kierunkowy", "f_nazwa", "f_miejscowosc", "f_kod", "f_ulica_nr", "f_panstwo", "rodzaj_terminu_platnosci", "miesiac_platnosci", "dzien_platnosci", null,
            "dokument_sprzedazy", "typ_kontrahenta", "trasa_kod", "nipx", "filia_id", "rodzaj_wydruku_wz", "d_nazwa", "d_miejscowosc", "d_kod", "d_ulica_nr",
            "d_panstwo", "towar_na_adres_dostawy", "mpf", "centrala", "znacznik_74", "priorytet", "blokada_sposobu_platnosci", "numer_konta", "nr_profilu_rabat", "max_przeterminowanie_wz",
            "spolka_id", "gp", null, null, "filia_glowna", "tylko_dokument_sp", "nie_istnieje", "odbior_osobisty", "domyslny_dokument", "pobieranie_faktur",
            "pobieranie_faktur_data", "moto_profit", "priorytet_id_wz", "additional_information", "automatycznie_wystaw_wz", "min_logistyczne", "print_kind_proforma", "odblokowanie_na_gotowke", "pozycja", "kolor_id",
            "tylko_natychmiastowe_sp_plat", "koszt_transportu"
        };

        private readonly DataRow wiersz;

        public CLKontrahent(int kontr_id, string aktywny, string nazwa, string skrot, string miejscowosc, string kod, string ulica_nr, string powiat, string wojewodztwo, string panstwo,
            string telefon, string fax, string email_1, string email_2, string www, string znacznik_15, string znacznik_16, string znacznik_17, string znacznik_18, string rodzaj_kraj,
            string region, string potencjal, int nr_obslugi, int nr_faktora, string nip, string fiks, string nr_motonet, string posiadanie_dokumentow, decimal skonto, decimal skonto_gotowka,
            decimal skonto_internet, string wz_do_blokady, int termin_platnosci, int nr_sposobu_platnosci, string rodzaj_blokady, string blokada_nip, int max_przeterminowanie_faktury, decimal max_kwota_niesplacona, string pin, string uwagi_do_faktur,
            string uwagi, DateTime data_odblokowania, string uwagi_na_wz, int nr_waluty, string uwagi_na_fakturze, string wyliczanie_ujemnego_rabatu, string rodzaj_odblokowania, string sprzedaz_nieoferowanych, string regon, int uzyt_id,
            string nr_kierunkowy, string f_nazwa, string f_miejscowosc, string f_kod, string f_ulica_nr, string f_panstwo, string rodzaj_terminu_platnosci, decimal miesiac_platnosci, decimal dzien_platnosci, Dictionary<int, CLRabat> rabaty,
            string dokument_sprzedazy, int typ_kontrahenta, string trasa_kod, string nipx, int filia_id, string rodzaj_wydruku_wz, string d_nazwa, string d_miejscowosc, string d_kod, string d_ulica_nr,
            string d_panstwo, string towar_na_adres_dostawy, string mpf, string centrala, string znacznik_74, string priorytet, string blokada_sposobu_platnosci, string numer_konta, int nr_profilu_rabat, int max_przeterminowanie_wz,
            int spolka_id, string gp, decimal row_number, CLPesele pesele, string filia_glowna, string tylko_dokument_sp, bool nie_istnieje, bool odbior_osobisty, string domyslny_dokument, string pobieranie_faktur,
            DateTime pobieranie_faktur_data, string moto_profit, int priorytet_id_wz, string additional_information, string automatycznie_wystaw_wz, decimal min_logistyczne, DocumentPrintKind print_kind_proforma, bool odblokowanie_na_gotowke, string pozycja, int kolor_id,
            string tylko_natychmiastowe_sp_plat, decimal koszt_transportu)
        {
            wiersz = Baza.Tabela("kontrahenci").NewRow();
            object[] wartosci =
            {
                kontr_id, aktywny, nazwa, skrot, miejscowosc, kod, ulica_nr, powiat, wojewodztwo, panstwo,
                telefon, fax, email_1, email_2, www, znacznik_15, znacznik_16, znacznik_17, znacznik_18, rodzaj_kraj,
                region, potencjal, nr_obslugi, nr_faktora, nip, fiks, nr_motonet, posiadanie_dokumentow, skonto, skonto_gotowka,
                skonto_internet, wz_do_blokady, termin_platnosci, nr_sposobu_platnosci, rodzaj_blokady, blokada_nip, max_przeterminowanie_faktury, max_kwota_niesplacona, pin, uwagi_do_faktur,
                uwagi, data_odblokowania, uwagi_na_wz, nr_waluty, uwagi_na_fakturze, wyliczanie_ujemnego_rabatu, rodzaj_odblokowania, sprzedaz_nieoferowanych, regon, uzyt_id,
                nr_kierunkowy, f_nazwa, f_miejscowosc, f_kod, f_ulica_nr, f_panstwo, rodzaj_terminu_platnosci, miesiac_platnosci, dzien_platnosci, null,
                dokument_sprzedazy, typ_kontrahenta, trasa_kod, nipx, filia_id, rodzaj_wydruku_wz, d_nazwa, d_miejscowosc, d_kod, d_ulica_nr,
                d_panstwo, towar_na_adres_dostawy, mpf, centrala, znacznik_74, priorytet, blokada_sposobu_platnosci, numer_konta, nr_profilu_rabat, max_przeterminowanie_wz,
                spolka_id, gp, null, null, filia_glowna, tylko_dokument_sp, nie_istnieje, odbior_osobisty, domyslny_dokument, pobieranie_faktur,
                pobieranie_faktur_data, moto_profit, priorytet_id_wz, additional_information, automatycznie_wystaw_wz, min_logistyczne, print_kind_proforma.ToString(), odblokowanie_na_gotowke, pozycja, kolor_id,
                tylko_natychmiastowe_sp_plat, koszt_transportu
            };
            // DateTime.MinValue is the editor's "no date"; the record keeps it empty, as it reads it.
            for (int i = 0; i < Pola.Length; i++)
                if (Pola[i] != null) wiersz[Pola[i]] = wartosci[i] == null || Equals(wartosci[i], DateTime.MinValue) ? DBNull.Value : wartosci[i];
            Rabaty = rabaty ?? new Dictionary<int, CLRabat>();
            Row_number = row_number;
        }

        /// <summary>Reads one list row of ZWKontrahent.ZaladujKontrahentowStrona / ZaladujKontrahenta(int):
        /// kontr_id|skrot|nazwa|miejscowosc|kod|fiks|nip|trasa_kod|region|nr_motonet|telefon|row_number|
        /// aktywny|rodzaj_blokady|odblokowany_gotowka (T/N)|kolor_id|nie_istnieje (T/N)|techniczny (T/N).
        /// The other values stay empty; ZaladujKontrahenta(int) gives the whole record.</summary>
        public CLKontrahent(string wierszListy)
        {
            wiersz = Baza.Tabela("kontrahenci").NewRow();
            var p = wierszListy.Split('|');
            wiersz["kontr_id"] = int.Parse(p[0]);
            string[] teksty = { null, "skrot", "nazwa", "miejscowosc", "kod", "fiks", "nip", "trasa_kod", "region", "nr_motonet", "telefon" };
            for (int i = 1; i < teksty.Length; i++) wiersz[teksty[i]] = p[i];
            Row_number = decimal.Parse(p[11], CultureInfo.InvariantCulture);
            wiersz["aktywny"] = p[12];
            wiersz["rodzaj_blokady"] = p[13];
            OdblokowanyGotowka = p[14] == "T";
            wiersz["kolor_id"] = int.Parse(p[15]);
            wiersz["nie_istnieje"] = p[16] == "T";
            wiersz["techniczny"] = p[17] == "T";
            Rabaty = new Dictionary<int, CLRabat>();
        }

        private CLKontrahent(DataRow zapisany)
        {
            wiersz = zapisany.Table.NewRow();
            wiersz.ItemArray = zapisany.ItemArray;
        }

        public int Kontr_id => Liczba("kontr_id");
        public string Aktywny => Tekst("aktywny");
        public string Nazwa => Tekst("nazwa");
        public string Skrot => Tekst("skrot");
        public string Miejscowosc => Tekst("miejscowosc");
        public string Kod => Tekst("kod");
        public string Ulica_nr => Tekst("ulica_nr");
        public string Powiat => Tekst("powiat");
        public string Wojewodztwo => Tekst("wojewodztwo");
        public string Panstwo => Tekst("panstwo");
        public string Telefon => Tekst("telefon");
        public string Fax => Tekst("fax");
        public string Email_1 => Tekst("email_1");
        public string Email_2 => Tekst("email_2");
        public string WWW => Tekst("www");
        public string Rodzaj_kraj => Tekst("rodzaj_kraj");
        public string Region => Tekst("region");
        public string Potencjal => Tekst("potencjal");
        public int Nr_obslugi => Liczba("nr_obslugi");
        public int Nr_faktora => Liczba("nr_faktora");
        public string Nip => Tekst("nip");
        public string Fiks => Tekst("fiks");
        public string Nr_motonet => Tekst("nr_motonet");
        public string Posiadanie_dokumentow => Tekst("posiadanie_dokumentow");
        public decimal Skonto => Kwota("skonto");
        public decimal Skonto_gotowka => Kwota("skonto_gotowka");
        public decimal Skonto_internet => Kwota("skonto_internet");
        public string Wz_do_blokady => Tekst("wz_do_blokady");
        public int Termin_platnosci => Liczba("termin_platnosci");
        public int Nr_sposobu_platnosci => Liczba("nr_sposobu_platnosci");
        public string Rodzaj_blokady => Tekst("rodzaj_blokady");
        public string Blokada_nip => Tekst("blokada_nip");
        public int Max_przeterminowanie_faktury => Liczba("max_przeterminowanie_faktury");
        public decimal Max_kwota_niesplacona => Kwota("max_kwota_niesplacona");
        public string Pin => Tekst("pin");
        public string Uwagi_do_faktur => Tekst("uwagi_do_faktur");
        public string Uwagi => Tekst("uwagi");
        public DateTime Data_odblokowania => Data("data_odblokowania");
        public string Uwagi_na_wz => Tekst("uwagi_na_wz");
        public int Nr_waluty => Liczba("nr_waluty");
        public string Uwagi_na_fakturze => Tekst("uwagi_na_fakturze");
        public string Wyliczanie_ujemnego_rabatu => Tekst("wyliczanie_ujemnego_rabatu");
        public string Rodzaj_odblokowania => Tekst("rodzaj_odblokowania");
        public string Sprzedaz_nieoferowanych => Tekst("sprzedaz_nieoferowanych");
        public string Regon => Tekst("regon");
        /// <summary>The user who created the partner (an update keeps it).</summary>
        public int Uzyt_id => Liczba("uzyt_id");
        public string Nr_kierunkowy => Tekst("nr_kierunkowy");
        public string F_nazwa => Tekst("f_nazwa");
        public string F_miejscowosc => Tekst("f_miejscowosc");
        public string F_kod => Tekst("f_kod");
        public string F_ulica_nr => Tekst("f_ulica_nr");
        public string F_panstwo => Tekst("f_panstwo");
        public string Rodzaj_terminu_platnosci => Tekst("rodzaj_terminu_platnosci");
        public decimal Miesiac_platnosci => Kwota("miesiac_platnosci");
        public decimal Dzien_platnosci => Kwota("dzien_platnosci");
        /// <summary>Discounts by group number: the groups whose discount differs from the default
        /// (0, source "B", margin control "T", no minimum margin).</summary>
        public Dictionary<int, CLRabat> Rabaty { get; private set; }
        public string Dokument_sprzedazy => Tekst("dokument_sprzedazy");
        /// <summary>Roles as bits: 1 supplier, 2 buyer, 4 workshop.</summary>
        public int TypKontrahenta => Liczba("typ_kontrahenta");
        public string Trasa_kod => Tekst("trasa_kod");
        public string Nipx => Tekst("nipx");
        public int Filia_id => Liczba("filia_id");
        public string Rodzaj_wydruku_wz => Tekst("rodzaj_wydruku_wz");
        public string D_nazwa => Tekst("d_nazwa");
        public string D_miejscowosc => Tekst("d_miejscowosc");
        public string D_kod => Tekst("d_kod");
        public string D_ulica_nr => Tekst("d_ulica_nr");
        public string D_panstwo => Tekst("d_panstwo");
        public string TowarNaAdresDostawy => Tekst("towar_na_adres_dostawy");
        public string MPF => Tekst("mpf");
        public string Centrala { get { return Tekst("centrala"); } set { wiersz["centrala"] = value; } }
        public string Priorytet => Tekst("priorytet");
        public string BlokadaSposobuPlatnosci => Tekst("blokada_sposobu_platnosci");
        public string NumerKonta => Tekst("numer_konta");
        public int NrProfiluRabat => Liczba("nr_profilu_rabat");
        public int Max_przeterminowanie_wz => Liczba("max_przeterminowanie_wz");
        public int SpolkaId => Liczba("spolka_id");
        public string GP => Tekst("gp");
        /// <summary>The position of the partner in the list it was picked from (1-based).</summary>
        public decimal Row_number { get; private set; }
        public string FiliaGlowna => Tekst("filia_glowna");
        public string TylkoDokumentSp => Tekst("tylko_dokument_sp");
        public bool NieIstnieje => Znacznik("nie_istnieje");
        public bool OdbiorOsobisty => Znacznik("odbior_osobisty");
        public string DomyslnyDokument => Tekst("domyslny_dokument");
        public string PobieranieFaktur => Tekst("pobieranie_faktur");
        public DateTime PobieranieFakturData => Data("pobieranie_faktur_data");
        public string MotoProfit => Tekst("moto_profit");
        public int PriorytetIdWz => Liczba("priorytet_id_wz");
        public string AdditionalInformation => Tekst("additional_information");
        public string AutomatycznieWystawWzZRezerwacjiInternetowej => Tekst("automatycznie_wystaw_wz");
        public decimal Min_logistyczne => Kwota("min_logistyczne");
        public DocumentPrintKind PrintKindProforma
        {
            get
            {
                var nazwa = Tekst("print_kind_proforma");
                return Enum.IsDefined(typeof(DocumentPrintKind), nazwa) ? (DocumentPrintKind)Enum.Parse(typeof(DocumentPrintKind), nazwa) : default(DocumentPrintKind);
            }
        }
        public bool OdblokowanieNaGotowkePrzyNiesplaconych => Znacznik("odblokowanie_na_gotowke");
        /// <summary>The stored {"Lat":..,"Lng":..} position, or null.</summary>
        public GeoPosition Position
        {
            get
            {
                var json = Tekst("pozycja");
                var lat = Regex.Match(json, "\"Lat\"\\s*:\\s*(-?[0-9.Ee+-]+)");
                var lng = Regex.Match(json, "\"Lng\"\\s*:\\s*(-?[0-9.Ee+-]+)");
                if (!lat.Success || !lng.Success) return null;
                return new GeoPosition { Lat = double.Parse(lat.Groups[1].Value, CultureInfo.InvariantCulture), Lng = double.Parse(lng.Groups[1].Value, CultureInfo.InvariantCulture) };
            }
        }
        /// <summary>Colour marker id (table "kolory_kontrahentow"); -1 = none.</summary>
        public int KolorId => wiersz.IsNull("kolor_id") ? -1 : Liczba("kolor_id");
        public string TylkoNatychmiastoweSpPlat => Tekst("tylko_natychmiastowe_sp_plat");
        public decimal KosztTransportu => Kwota("koszt_transportu");

        public DateTime Data_zalozenia => Data("data_zalozenia");
        public bool Techniczny => Znacznik("techniczny");
        public string MotoProfitSegment => Tekst("moto_profit_segment");
        public decimal? MotoProfitMnoznik => wiersz.IsNull("moto_profit_mnoznik") ? (decimal?)null : Kwota("moto_profit_mnoznik");
        public CLDostawcaOnLine DostawcaOnLine { get; set; }
        /// <summary>Buyer data (ZaladujDaneOdbiorcy loads it; saving stores it, null deletes it).</summary>
        public DcKontrOdbiorca Odbiorca { get; set; }
        /// <summary>Description of the row's colours, set by the partner list.</summary>
        public string OpisKontrahenta { get; set; }

        /// <summary>Sum of the open receivables (PLN) of the partner, or of all partners with its NIP
        /// when blocking by NIP.</summary>
        public decimal AktualnieNiesplaconaKwota { get; private set; }
        /// <summary>Days the oldest open invoice is overdue.</summary>
        public int AktualniePrzeterminowaneFaktury { get; private set; }
        /// <summary>Age in days of the oldest delivery note with an amount left (0 unless delivery notes count).</summary>
        public int AktualniePrzeterminowaneWZ { get; private set; }
        /// <summary>Unconfirmed documents; any of them blocks the partner.</summary>
        public int AktualnieNiepotwierdzone { get; private set; }
        /// <summary>Sales allowed: unblocked outright ("O"), or by settings ("U") within every limit.</summary>
        public bool Odblokowany { get; private set; }
        /// <summary>A dated release ("T") that has not ended.</summary>
        public bool OdblokowanyCzasowo { get; private set; }
        /// <summary>Cash sales allowed: the cash release flag, or a one-day release ("G") of today.</summary>
        public bool OdblokowanyGotowka { get; private set; }

        internal int Wersja => Liczba("wersja");

        public static CLKontrahent ZaladujKontrahenta(int kontrId)
        {
            return ZaladujKontrahenta(kontrId, 0, true);
        }

        /// <summary>The whole record, or null for an unknown id. rownum is kept as Row_number; without
        /// zRabatami the discounts stay empty.</summary>
        public static CLKontrahent ZaladujKontrahenta(int kontrId, decimal rownum, bool zRabatami)
        {
            var r = Tabele.Kontrahent(kontrId);
            if (r == null) return null;
            var k = new CLKontrahent(r) { Row_number = rownum, DostawcaOnLine = CLDostawcaOnLine.ZwrocDostawceOnline(kontrId) };
            k.Rabaty = zRabatami ? WczytajRabaty(kontrId) : new Dictionary<int, CLRabat>();
            k.UruchomWatekBlokada(k.Nipx, k.Wz_do_blokady, k.Blokada_nip);
            return k;
        }

        /// <summary>All partners sharing the NIP (digits compared), head office first; a text that
        /// matches no NIP is taken as a partner id.</summary>
        public static KontrahentFilie[] WszystkieFilie(string nipLubId)
        {
            var cyfry = Tabele.Cyfry(nipLubId);
            var wiersze = Tabele.Wiersze("kontrahenci").Where(r => cyfry != "" && Tabele.Tekst(r, "nipx") == cyfry).ToList();
            int id;
            if (wiersze.Count == 0 && int.TryParse(nipLubId, out id)) wiersze = Tabele.Wiersze("kontrahenci", "kontr_id", id);
            return wiersze.OrderBy(r => Tabele.Tekst(r, "centrala") == "T" ? 0 : 1).ThenBy(r => Tabele.Tekst(r, "skrot"), StringComparer.Ordinal)
                .Select(r => new KontrahentFilie { ID = Tabele.Liczba(r, "kontr_id"), Skrot = Tabele.Tekst(r, "skrot"), Centrala = Tabele.Tekst(r, "centrala") }).ToArray();
        }

        /// <summary>True when both sets give every group the same discount, source, margin control and
        /// minimum margin; a missing group counts as the default one.</summary>
        public static bool PorownajRabaty(Dictionary<int, CLRabat> rabaty1, Dictionary<int, CLRabat> rabaty2)
        {
            rabaty1 = rabaty1 ?? new Dictionary<int, CLRabat>();
            rabaty2 = rabaty2 ?? new Dictionary<int, CLRabat>();
            foreach (var grupa in rabaty1.Keys.Union(rabaty2.Keys))
            {
                CLRabat a, b;
                rabaty1.TryGetValue(grupa, out a);
                rabaty2.TryGetValue(grupa, out b);
                if (OpisRabatu(a) != OpisRabatu(b)) return false;
            }
            return true;
        }

        /// <summary>Documents of the partner: turnover lines, receivables or delivery notes.</summary>
        public static bool CzyIstniejaDokumentyKontrahenta(int kontrId)
        {
            return new[] { "obroty", "wierzytelnosci", "dokumenty_wz" }.Any(t => Baza.Tabela(t) != null && Tabele.Wiersze(t, "kontr_id", kontrId).Count > 0);
        }

        /// <summary>Inserts the partner with the next id: 's' when the short name is taken, else 'o'.
        /// Also stores its discounts and buyer data and writes a history row.</summary>
        public char ZapiszKontrahenta(out int kontrId)
        {
            kontrId = 0;
            if (SkrotZajety(0)) return 's';
            var tabela = Baza.Tabela("kontrahenci");
            var nowy = tabela.NewRow();
            nowy.ItemArray = wiersz.ItemArray;
            kontrId = Tabele.NoweId("kontrahenci", "kontr_id");
            nowy["kontr_id"] = kontrId;
            nowy["data_zalozenia"] = DateTime.Now;
            nowy["techniczny"] = false;
            nowy["centrala_id"] = 0;
            nowy["wersja"] = 1;
            tabela.Rows.Add(nowy);
            wiersz["kontr_id"] = kontrId;
            ZapiszRabatyKontrahenta(Rabaty);
            ZapiszOdbiorce();
            ZWKontrahent.DopiszHistorie(kontrId, Uzyt_id, "INSERT", "", "", Skrot);
            return 'o';
        }

        /// <summary>Stores the edited values over the record loaded as stary: 'b' when the record is
        /// gone, 'z' when it was saved by someone else since it was loaded, 's' when another partner
        /// has the short name, else 'o'. Each changed column gets a history row under this object's
        /// user (the editor passes the current one); the creator and creation date stay.</summary>
        public char AktualizujKontrahenta(CLKontrahent stary)
        {
            var r = Tabele.Kontrahent(Kontr_id);
            if (r == null) return 'b';
            if (Tabele.Liczba(r, "wersja") != stary.Wersja) return 'z';
            if (SkrotZajety(Kontr_id)) return 's';
            foreach (var k in Pola.Where(p => p != null && p != "kontr_id" && p != "uzyt_id"))
            {
                if (!Rozne(r[k], wiersz[k])) continue;
                ZWKontrahent.DopiszHistorie(Kontr_id, Uzyt_id, "UPDATE", k, Tabele.Tekst(r, k), Tabele.Tekst(wiersz, k));
                r[k] = wiersz[k];
            }
            r["wersja"] = Tabele.Liczba(r, "wersja") + 1;
            ZapiszRabatyKontrahenta(Rabaty);
            ZapiszOdbiorce();
            return 'o';
        }

        /// <summary>Polish NIP check: weights 6,5,7,2,3,4,5,6,7, sum mod 11 equals the tenth digit.
        /// An empty NIP passes (partners without one).</summary>
        public bool SprawdzPoprawnoscNip()
        {
            var nip = Tabele.Cyfry(Nipx == "" ? Nip : Nipx);
            if (nip == "") return true;
            if (nip.Length != 10) return false;
            int[] wagi = { 6, 5, 7, 2, 3, 4, 5, 6, 7 };
            int suma = wagi.Select((w, i) => w * (nip[i] - '0')).Sum();
            return suma % 11 == nip[9] - '0';
        }

        /// <summary>True when any stored value, discount or the buyer data differs from stary. The flag
        /// (false in the module) changes nothing.</summary>
        public bool SprawdzZmiany(CLKontrahent stary, bool klientKontrahenta)
        {
            return Pola.Any(p => p != null && p != "uzyt_id" && Rozne(wiersz[p], stary.wiersz[p])) || !PorownajRabaty(Rabaty, stary.Rabaty)
                || OpisOdbiorcy(Odbiorca) != OpisOdbiorcy(stary.Odbiorca);
        }

        /// <summary>Replaces the partner's stored discounts with the non-default ones of the set.</summary>
        public bool ZapiszRabatyKontrahenta(Dictionary<int, CLRabat> rabaty)
        {
            if (rabaty == null || Tabele.Kontrahent(Kontr_id) == null) return false;
            Tabele.Usun("rabaty_kontrahenta", "kontr_id", Kontr_id);
            var tabela = Baza.Tabela("rabaty_kontrahenta");
            foreach (var r in rabaty.Values.Where(r => OpisRabatu(r) != OpisRabatu(null)))
                tabela.Rows.Add(Kontr_id, r.NrGrupy, r.Rabat, r.KursSpecjalny, r.Zrodlo, r.KontrolaMarzy, r.MinMarza,
                    (object)r.PoprzedniaWartoscRabatu ?? DBNull.Value, (object)r.DataOstatniejZmianyWartosciRabatu ?? DBNull.Value,
                    (object)r.UzytKtoryDokonalOstatniejZmianyWartosciRabatuId ?? DBNull.Value, (object)r.UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie ?? DBNull.Value);
            Rabaty = WczytajRabaty(Kontr_id);
            return true;
        }

        public void ZaladujDaneOdbiorcy()
        {
            var r = Tabele.Wiersze("odbiorcy_kontrahenta", "kontr_id", Kontr_id).FirstOrDefault();
            Odbiorca = r == null ? null : new DcKontrOdbiorca
            {
                Kod = Tabele.Tekst(r, "kod"), Miejscowosc = Tabele.Tekst(r, "miejscowosc"), Nazwa = Tabele.Tekst(r, "nazwa"), UlicaNr = Tabele.Tekst(r, "ulica_nr"),
                Nip = Tabele.Tekst(r, "nip"), IDKsef = Tabele.Tekst(r, "id_ksef"), InnyNumer = Tabele.Tekst(r, "inny_numer"), JST = Tabele.Tekst(r, "jst")
            };
        }

        /// <summary>Column name to value (as text) of every stored field.</summary>
        public Dictionary<string, string> ZwrocSlownikPoleWartosc()
        {
            return Pola.Where(p => p != null).ToDictionary(p => p, p => Tabele.Tekst(wiersz, p));
        }

        /// <summary>Works out the debt and block state again: receivables of the partner, or of every
        /// partner with this NIP when blokadaNip is "T"; delivery notes count only when wzDoBlokady is "T".</summary>
        public void UruchomWatekBlokada(string nipx, string wzDoBlokady, string blokadaNip)
        {
            var grupa = Tabele.Wiersze("kontrahenci").Where(r => Tabele.Liczba(r, "kontr_id") == Kontr_id
                || (blokadaNip == "T" && nipx != "" && Tabele.Tekst(r, "nipx") == nipx)).ToList();
            var ids = grupa.Select(r => Tabele.Liczba(r, "kontr_id")).ToArray();
            var naleznosci = Tabele.Wiersze("wierzytelnosci").Where(r => Baza.ZawieraId(ids, r["kontr_id"])).ToList();
            AktualnieNiesplaconaKwota = naleznosci.Sum(r => (decimal)r["wartosc_pln"]);
            AktualniePrzeterminowaneFaktury = naleznosci.Where(r => (decimal)r["wartosc_pln"] > 0)
                .Select(r => (DateTime.Today - ((DateTime)r["data_platnosci"]).Date).Days).Where(d => d > 0).DefaultIfEmpty(0).Max();
            AktualniePrzeterminowaneWZ = wzDoBlokady != "T" || Baza.Tabela("dokumenty_wz") == null ? 0 : Tabele.Wiersze("dokumenty_wz")
                .Where(r => Baza.ZawieraId(ids, r["kontr_id"]) && Convert.ToDecimal(r["pozostalo"]) > 0)
                .Select(r => (DateTime.Today - ((DateTime)r["data_wystawienia"]).Date).Days).DefaultIfEmpty(0).Max();
            AktualnieNiepotwierdzone = grupa.Sum(r => Tabele.Liczba(r, "aktualnie_niepotwierdzone"));
            bool przekroczony = (Max_przeterminowanie_faktury > 0 && AktualniePrzeterminowaneFaktury > Max_przeterminowanie_faktury)
                || (Max_przeterminowanie_wz > 0 && AktualniePrzeterminowaneWZ > Max_przeterminowanie_wz)
                || (Max_kwota_niesplacona > 0 && AktualnieNiesplaconaKwota > Max_kwota_niesplacona);
            Odblokowany = AktualnieNiepotwierdzone == 0 && (Rodzaj_blokady == "O" || (Rodzaj_blokady != "Z" && !przekroczony));
            OdblokowanyCzasowo = Rodzaj_odblokowania == "T" && Data_odblokowania.Date >= DateTime.Today;
            OdblokowanyGotowka = CzyOdblokowanyGotowka(wiersz);
        }

        internal static bool CzyOdblokowanyGotowka(DataRow r)
        {
            return (!r.IsNull("odblokowanie_na_gotowke") && (bool)r["odblokowanie_na_gotowke"])
                || (Tabele.Tekst(r, "rodzaj_odblokowania") == "G" && !r.IsNull("data_odblokowania") && ((DateTime)r["data_odblokowania"]).Date >= DateTime.Today);
        }

        private static Dictionary<int, CLRabat> WczytajRabaty(int kontrId)
        {
            return Tabele.Wiersze("rabaty_kontrahenta", "kontr_id", kontrId).ToDictionary(r => Tabele.Liczba(r, "nr_grupy"), r => new CLRabat(
                Tabele.Liczba(r, "nr_grupy"), (decimal)r["rabat"], Tabele.Tekst(r, "kurs_specjalny"), Tabele.Tekst(r, "zrodlo"), Tabele.Tekst(r, "kontrola_marzy"),
                r.IsNull("min_marza") ? 0 : (decimal)r["min_marza"], r.IsNull("poprzednia_wartosc") ? (decimal?)null : (decimal)r["poprzednia_wartosc"],
                r.IsNull("data_zmiany") ? (DateTime?)null : (DateTime)r["data_zmiany"], r.IsNull("uzyt_id_zmiany") ? (int?)null : Tabele.Liczba(r, "uzyt_id_zmiany"),
                r.IsNull("uzyt_nazwisko_imie") ? null : Tabele.Tekst(r, "uzyt_nazwisko_imie")));
        }

        /// <summary>The compared part of a discount (numbers by value: 0 = 0.00); null gives the default discount.</summary>
        private static string OpisRabatu(CLRabat r)
        {
            return r == null ? OpisRabatu(new CLRabat(0, 0m, "N", "B", "T", 0m))
                : string.Join("|", r.Rabat.ToString("0.##########", CultureInfo.InvariantCulture), r.Zrodlo, r.KontrolaMarzy, r.MinMarza.ToString("0.##########", CultureInfo.InvariantCulture));
        }

        /// <summary>The compared buyer data; none and an empty one are alike.</summary>
        private static string OpisOdbiorcy(DcKontrOdbiorca o)
        {
            var opis = o == null ? "" : string.Join("|", o.Kod, o.Miejscowosc, o.Nazwa, o.UlicaNr, o.Nip, o.IDKsef, o.InnyNumer, o.JST == "T" ? "T" : "");
            return opis.Replace("|", "") == "" ? "" : opis;
        }

        /// <summary>Values differ unless equal as values (5 = 5.00) or as text (null = "").</summary>
        private static bool Rozne(object a, object b)
        {
            return !Equals(a, b) && Convert.ToString(a, CultureInfo.InvariantCulture) != Convert.ToString(b, CultureInfo.InvariantCulture);
        }

        private bool SkrotZajety(int oprocz)
        {
            return Tabele.Wiersze("kontrahenci").Any(r => Tabele.Liczba(r, "kontr_id") != oprocz && string.Equals(Tabele.Tekst(r, "skrot"), Skrot, StringComparison.OrdinalIgnoreCase));
        }

        private void ZapiszOdbiorce()
        {
            Tabele.Usun("odbiorcy_kontrahenta", "kontr_id", Kontr_id);
            if (Odbiorca != null)
                Baza.Tabela("odbiorcy_kontrahenta").Rows.Add(Kontr_id, Odbiorca.Kod, Odbiorca.Miejscowosc, Odbiorca.Nazwa, Odbiorca.UlicaNr, Odbiorca.Nip, Odbiorca.IDKsef, Odbiorca.InnyNumer, Odbiorca.JST);
        }

        private string Tekst(string kolumna) => Tabele.Tekst(wiersz, kolumna);

        private int Liczba(string kolumna) => Tabele.Liczba(wiersz, kolumna);

        private decimal Kwota(string kolumna) => wiersz.IsNull(kolumna) ? 0 : Convert.ToDecimal(wiersz[kolumna]);

        private DateTime Data(string kolumna) => wiersz.IsNull(kolumna) ? DateTime.MinValue : (DateTime)wiersz[kolumna];

        private bool Znacznik(string kolumna) => !wiersz.IsNull(kolumna) && (bool)wiersz[kolumna];
    }
}
