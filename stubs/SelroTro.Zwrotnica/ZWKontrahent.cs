// Stand-in for SelroTro.Zwrotnica.ZWKontrahent: the ERP's partner queries, computed over the
// store's table "kontrahenci" and its side tables (receivables, history, PESEL numbers).
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using SelroTro.MotoDB.Dtos;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    public class ZWKontrahent
    {
        /// <summary>The list's sort order: Polish collation, case ignored; ties by kontr_id.</summary>
        private static readonly StringComparer Porzadek = StringComparer.Create(CultureInfo.GetCultureInfo("pl-PL"), true);

        /// <summary>One page of the partner list, each row in the layout CLKontrahent(string) reads:
        /// kontr_id|skrot|nazwa|miejscowosc|kod|fiks|nip|trasa_kod|region|nr_motonet|telefon|row_number|
        /// aktywny|rodzaj_blokady|odblokowany_gotowka (T/N)|kolor_id|nie_istnieje (T/N)|techniczny (T/N)
        /// ('|' inside a value becomes '/'). The partners are filtered (active only; typ 0 = all, else a
        /// bit of typ_kontrahenta; nrObslugi 0 = all, else that handler; the criteria: any filled field
        /// of Nazwa, Miejscowosc, Fiks, Skrot, NrTelefonu contained, case ignored) and sorted by the
        /// column pole (upper-cased text; "nipx" = NIP digits), then by kontr_id; row_number is the
        /// position in that order. A prefix keeps the rows whose sort text starts with it. A non-zero
        /// anchor id keeps the rows after (forward) or before (backward) the anchor (text, id); ostatnia
        /// ignores the anchor. Forward returns the first count rows ascending, backward the last count
        /// rows nearest-first (descending).</summary>
        public string[] ZaladujKontrahentowStrona(string pole, string kotwica, int kotwicaId, int ile, bool wPrzod, bool tylkoAktywni, int typ, int nrObslugi, bool ostatnia, string prefiks, ContractorSearchCriteria kryteria)
        {
            var lista = Tabele.Wiersze("kontrahenci")
                .Where(r => (!tylkoAktywni || Tabele.Tekst(r, "aktywny") == "T")
                    && (typ == 0 || (Tabele.Liczba(r, "typ_kontrahenta") & typ) != 0)
                    && (nrObslugi == 0 || Tabele.Liczba(r, "nr_obslugi") == nrObslugi)
                    && Pasuje(r, kryteria))
                .Select(r => new { r, klucz = Klucz(r, pole), id = Tabele.Liczba(r, "kontr_id") })
                .OrderBy(x => x.klucz, Porzadek).ThenBy(x => x.id)
                .Select((x, i) => new { x.r, x.klucz, x.id, nr = i + 1 });
            if (!string.IsNullOrEmpty(prefiks))
            {
                var poczatek = pole == "nipx" ? Tabele.Cyfry(prefiks) : prefiks.ToUpper();
                lista = lista.Where(x => x.klucz.StartsWith(poczatek, StringComparison.Ordinal));
            }
            if (kotwicaId != 0 && !ostatnia)
            {
                var tekst = (kotwica ?? "").ToUpper();
                lista = lista.Where(x =>
                {
                    int c = Porzadek.Compare(x.klucz, tekst);
                    if (c == 0) c = x.id.CompareTo(kotwicaId);
                    return wPrzod ? c > 0 : c < 0;
                });
            }
            var strona = wPrzod ? lista.Take(ile) : lista.Reverse().Take(ile);
            return strona.Select(x => WierszListy(x.r, x.nr)).ToArray();
        }

        /// <summary>One partner in the list layout (row number 0), or null.</summary>
        public string ZaladujKontrahenta(int kontrId)
        {
            var r = Tabele.Kontrahent(kontrId);
            return r == null ? null : WierszListy(r, 0);
        }

        /// <summary>True when the partner may not buy: it has unconfirmed documents, or is neither
        /// unblocked nor released (dated or cash).</summary>
        public bool CzyBlokadaKontrahenta(int kontrId)
        {
            var k = CLKontrahent.ZaladujKontrahenta(kontrId, 0, false);
            return k != null && (k.AktualnieNiepotwierdzone > 0 || !(k.Odblokowany || k.OdblokowanyCzasowo || k.OdblokowanyGotowka));
        }

        /// <summary>Deletes the partner and its side rows; refused (false) when it has documents.</summary>
        public bool UsunKontrahenta(int kontrId)
        {
            if (Tabele.Kontrahent(kontrId) == null || CLKontrahent.CzyIstniejaDokumentyKontrahenta(kontrId)) return false;
            foreach (var t in new[] { "kontrahenci", "rabaty_kontrahenta", "dostawy_kontrahenta", "pesele_kontrahenta", "odbiorcy_kontrahenta",
                "adresy_kontrahenta", "atrybuty_kontrahenta", "procedury_vat_kontrahenta", "historia_kontrahenta" })
                Tabele.Usun(t, "kontr_id", kontrId);
            foreach (var r in Tabele.Wiersze("kontrahenci", "centrala_id", kontrId)) r["centrala_id"] = 0;
            return true;
        }

        /// <summary>Inserts a copy (same short name, no MotoNet number, own head office) with its
        /// discounts, deliveries and buyer data; returns the new id, 0 for an unknown partner, -1 for a
        /// technical or no longer existing one.</summary>
        public int KopiujKontrahenta(int kontrId, int uzytId)
        {
            var zrodlo = Tabele.Kontrahent(kontrId);
            if (zrodlo == null) return 0;
            if (Tabele.Znacznik(zrodlo, "techniczny") || Tabele.Znacznik(zrodlo, "nie_istnieje")) return -1;
            int noweId = Tabele.NoweId("kontrahenci", "kontr_id");
            foreach (var t in new[] { "kontrahenci", "rabaty_kontrahenta", "dostawy_kontrahenta", "odbiorcy_kontrahenta" })
            {
                foreach (var r in Tabele.Wiersze(t, "kontr_id", kontrId))
                {
                    var kopia = r.Table.NewRow();
                    kopia.ItemArray = r.ItemArray;
                    kopia["kontr_id"] = noweId;
                    if (t == "kontrahenci")
                    {
                        kopia["data_zalozenia"] = DateTime.Now;
                        kopia["uzyt_id"] = uzytId;
                        kopia["nr_motonet"] = "";
                        kopia["centrala"] = "T";
                        kopia["centrala_id"] = 0;
                        kopia["wersja"] = 1;
                    }
                    r.Table.Rows.Add(kopia);
                }
            }
            DopiszHistorie(noweId, uzytId, "INSERT", "", "", Tabele.Tekst(zrodlo, "skrot"));
            return noweId;
        }

        /// <summary>Partners whose NIP has these digits.</summary>
        public DataTable SprawdzNIP(string nip)
        {
            var cyfry = Tabele.Cyfry(nip);
            return Dane(Tabele.Wiersze("kontrahenci").Where(r => Tabele.Tekst(r, "nipx") == cyfry));
        }

        /// <summary>Partners with this Fiks number (compared as typed).</summary>
        public DataTable SprawdzFiks(string fiks)
        {
            return Dane(Tabele.Wiersze("kontrahenci").Where(r => Tabele.Tekst(r, "fiks") == fiks.Trim()));
        }

        /// <summary>True when a partner already has this MotoNet number.</summary>
        public bool SprawdzNumerMotonet(string numer)
        {
            return Tabele.Wiersze("kontrahenci").Any(r => Tabele.Tekst(r, "nr_motonet") == numer.Trim());
        }

        /// <summary>The lowest Fiks number (1-99999) no partner has; 0 when none is left.</summary>
        public int GetFreeFiks()
        {
            var zajete = new HashSet<int>(Tabele.Wiersze("kontrahenci").Select(r => { int n; return int.TryParse(Tabele.Tekst(r, "fiks"), out n) ? n : 0; }));
            return Enumerable.Range(1, 99999).FirstOrDefault(n => !zajete.Contains(n));
        }

        /// <summary>The lowest four-digit MotoNet number no partner has; "" when none is left.</summary>
        public string WyznaczNrMotonet()
        {
            var zajete = new HashSet<string>(Tabele.Wiersze("kontrahenci").Select(r => Tabele.Tekst(r, "nr_motonet")));
            return Enumerable.Range(1, 9999).Select(n => n.ToString("D4")).FirstOrDefault(n => !zajete.Contains(n)) ?? "";
        }

        /// <summary>The partner's change history, newest first:
        /// kontr_id|date (yyyy-MM-dd HH:mm:ss)|login|type|area|operation|column|old value|new value.</summary>
        public string[] DajHistorieKontrahenta(int kontrId)
        {
            return Tabele.Wiersze("historia_kontrahenta", "kontr_id", kontrId).OrderByDescending(r => (DateTime)r["data"])
                .Select(r => string.Join("|", kontrId, ((DateTime)r["data"]).ToString("yyyy-MM-dd HH:mm:ss", CultureInfo.InvariantCulture),
                    Pole(r, "login"), Pole(r, "typ"), Pole(r, "obszar"), Pole(r, "operacja"), Pole(r, "pole"), Pole(r, "stara"), Pole(r, "nowa"))).ToArray();
        }

        /// <summary>Deletes the history rows of the partner written in that second.</summary>
        public bool UsunZHistoriiKontrahenta(int kontrId, DateTime data)
        {
            var wiersze = Tabele.Wiersze("historia_kontrahenta", "kontr_id", kontrId).Where(r => DoSekundy((DateTime)r["data"]) == DoSekundy(data)).ToList();
            foreach (var r in wiersze) r.Table.Rows.Remove(r);
            return wiersze.Count > 0;
        }

        /// <summary>The partner's head office id; 0 when it has none, -1 for an unknown partner.</summary>
        public int GetCentral(int kontrId)
        {
            var r = Tabele.Kontrahent(kontrId);
            return r == null ? -1 : Tabele.Liczba(r, "centrala_id");
        }

        /// <summary>Ids of the head office's branches.</summary>
        public IEnumerable<int> GetSubContrahents(int centralaId)
        {
            return Tabele.Wiersze("kontrahenci", "centrala_id", centralaId).Select(r => Tabele.Liczba(r, "kontr_id")).ToList();
        }

        /// <summary>Makes the partner a branch of the head office.</summary>
        public bool AddSubContrahent(int centralaId, int kontrId)
        {
            var r = Tabele.Kontrahent(kontrId);
            if (r == null || Tabele.Kontrahent(centralaId) == null || centralaId == kontrId) return false;
            r["centrala_id"] = centralaId;
            r["centrala"] = "N";
            return true;
        }

        /// <summary>Unlinks the branch from its head office.</summary>
        public bool DeleteSubContrahent(int kontrId)
        {
            var r = Tabele.Kontrahent(kontrId);
            if (r == null) return false;
            r["centrala_id"] = 0;
            return true;
        }

        /// <summary>Gives the branches the head office's Fiks number.</summary>
        public void UpdateSubContrahentsFiks(IEnumerable<int> filie, string fiks)
        {
            foreach (var id in filie)
            {
                var r = Tabele.Kontrahent(id);
                if (r != null) r["fiks"] = fiks;
            }
        }

        /// <summary>Makes the partner's stored PESEL numbers the given list: blank numbers are skipped,
        /// new ones (PeselId 0) get an id, the missing ones are deleted.</summary>
        public bool ZapiszNumeryPesel(int kontrId, IEnumerable<CLPesele.CLPesel> numery, int uzytId)
        {
            if (Tabele.Kontrahent(kontrId) == null) return false;
            var tabela = Baza.Tabela("pesele_kontrahenta");
            var lista = numery.Where(p => !string.IsNullOrWhiteSpace(p.Pesel)).ToList();
            foreach (var r in Tabele.Wiersze("pesele_kontrahenta", "kontr_id", kontrId).Where(r => lista.All(p => p.PeselId != Tabele.Liczba(r, "pesel_id"))))
                tabela.Rows.Remove(r);
            foreach (var p in lista)
            {
                var r = Tabele.Wiersze("pesele_kontrahenta", "kontr_id", kontrId).FirstOrDefault(w => p.PeselId != 0 && Tabele.Liczba(w, "pesel_id") == p.PeselId);
                if (r == null)
                {
                    p.PeselId = Tabele.NoweId("pesele_kontrahenta", "pesel_id");
                    tabela.Rows.Add(p.PeselId, kontrId, p.Pesel, p.Imie, p.Nazwisko, uzytId);
                    continue;
                }
                r["pesel"] = p.Pesel;
                r["imie"] = p.Imie;
                r["nazwisko"] = p.Nazwisko;
                r["uzyt_id"] = uzytId;
            }
            return true;
        }

        /// <summary>Stand-in for the accounting system (Enova) that numbers partners: the connection
        /// settings are not used; a partner without a Fiks number gets the lowest free one. Returns
        /// the partner's Fiks ("" for an unknown partner).</summary>
        public string FetchContractorFiks(int kontrId, string adres, string adresRabbit, int portRabbit, string vhostRabbit, string uzytkownikRabbit, string hasloRabbit)
        {
            var r = Tabele.Kontrahent(kontrId);
            if (r == null) return "";
            if (Tabele.Tekst(r, "fiks") == "")
            {
                int wolny = GetFreeFiks();
                if (wolny > 0) r["fiks"] = wolny.ToString("D5");
            }
            return Tabele.Tekst(r, "fiks");
        }

        /// <summary>Open receivables of the partners by due date: kontr_id, typ, numer, data_wystawienia,
        /// termin, data_platnosci, wartosc, wartosc_pln, nr_sposobu_platnosci, kontr_skrot, Uwagi. The two
        /// numbers (0 and 0 in the module) filter nothing.</summary>
        public DataTable ZwrocWierzytelnosciKontrahenta(int[] kontrIds, int parametr1, int parametr2)
        {
            var wiersze = Tabele.Wiersze("wierzytelnosci").Where(r => Baza.ZawieraId(kontrIds, r["kontr_id"])).OrderBy(r => (DateTime)r["data_platnosci"]).ToList();
            var wynik = Tabele.Kopia(wiersze, Baza.Tabela("wierzytelnosci"), "kontr_id", "typ", "numer", "data_wystawienia", "termin", "data_platnosci", "wartosc", "wartosc_pln", "nr_sposobu_platnosci");
            wynik.Columns.Add("kontr_skrot");
            wynik.Columns.Add("Uwagi");
            for (int i = 0; i < wiersze.Count; i++)
            {
                var k = Tabele.Kontrahent(Tabele.Liczba(wiersze[i], "kontr_id"));
                wynik.Rows[i]["kontr_skrot"] = k == null ? "" : Tabele.Tekst(k, "skrot");
                wynik.Rows[i]["Uwagi"] = Tabele.Tekst(wiersze[i], "uwagi");
            }
            return wynik;
        }

        /// <summary>Appends a row to the partner's history (table "historia_kontrahenta"); the login is
        /// the user's from "uzytkownicy".</summary>
        internal static void DopiszHistorie(int kontrId, int uzytId, string operacja, string pole, string stara, string nowa)
        {
            var u = Tabele.Wiersze("uzytkownicy", "uzyt_id", uzytId).FirstOrDefault();
            Baza.Tabela("historia_kontrahenta").Rows.Add(kontrId, DoSekundy(DateTime.Now), u == null ? uzytId.ToString() : Tabele.Tekst(u, "login"),
                "KONTRAHENT", "kontrahenci", operacja, pole, stara, nowa);
        }

        private static string WierszListy(DataRow r, int nr)
        {
            return string.Join("|", Tabele.Liczba(r, "kontr_id"), Pole(r, "skrot"), Pole(r, "nazwa"), Pole(r, "miejscowosc"), Pole(r, "kod"), Pole(r, "fiks"),
                Pole(r, "nip"), Pole(r, "trasa_kod"), Pole(r, "region"), Pole(r, "nr_motonet"), Pole(r, "telefon"), nr, Pole(r, "aktywny"), Pole(r, "rodzaj_blokady"),
                CLKontrahent.CzyOdblokowanyGotowka(r) ? "T" : "N", r.IsNull("kolor_id") ? -1 : Tabele.Liczba(r, "kolor_id"),
                Tabele.Znacznik(r, "nie_istnieje") ? "T" : "N", Tabele.Znacznik(r, "techniczny") ? "T" : "N");
        }

        private static string Pole(DataRow r, string kolumna)
        {
            return Tabele.Tekst(r, kolumna).Replace('|', '/');
        }

        private static string Klucz(DataRow r, string pole)
        {
            if (pole == "nipx") return Tabele.Tekst(r, "nipx");
            return Tabele.Tekst(r, r.Table.Columns.Contains(pole) ? pole : "skrot").Replace("\n", " ").Replace("\r", "").ToUpper();
        }

        private static bool Pasuje(DataRow r, ContractorSearchCriteria kryteria)
        {
            if (kryteria == null) return true;
            var pola = new[] { Tuple.Create("nazwa", kryteria.Nazwa), Tuple.Create("miejscowosc", kryteria.Miejscowosc), Tuple.Create("fiks", kryteria.Fiks),
                Tuple.Create("skrot", kryteria.Skrot), Tuple.Create("telefon", kryteria.NrTelefonu) }.Where(p => !string.IsNullOrEmpty(p.Item2)).ToList();
            return pola.Count == 0 || pola.Any(p => Tabele.Tekst(r, p.Item1).IndexOf(p.Item2, StringComparison.CurrentCultureIgnoreCase) >= 0);
        }

        private static DataTable Dane(IEnumerable<DataRow> wiersze)
        {
            return Tabele.Kopia(wiersze, Baza.Tabela("kontrahenci"), "skrot", "nazwa", "miejscowosc", "ulica_nr", "kod", "kontr_id");
        }

        private static DateTime DoSekundy(DateTime d)
        {
            return new DateTime(d.Year, d.Month, d.Day, d.Hour, d.Minute, d.Second);
        }
    }
}
