// Stand-in for the ERP's dictionaries in SelroTro.ObiektyDanych that the partner module reads:
// handlers, factors, users, company statuses, branches, discount profiles, WZ priorities,
// countries, deliveries and routes, each from a small table of the store, plus the partner-type
// enum of the partner list and the minimum-margin cache.
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    /// <summary>Partner kinds of the list's combo; the module sends 0, 1, 2 and 4 as the query's
    /// typ (0 = all, else a bit of CLKontrahent.TypKontrahenta).</summary>
    public enum TypKontrahenta
    {
        HURTOWNIA,
        MOTORYZACYJNA,
        PRZEWOZNIK,
        POZA_ESKLEPEM
    }

    /// <summary>Handlers (table "obslugujacy"; the id is the handler's user id, 0 = none).</summary>
    public static class Obsluga
    {
        public static Dictionary<int, string> ZwrocObslugujacych() => Tabele.Slownik("obslugujacy", "nr_obslugi", "nazwa");
    }

    /// <summary>Factoring companies (table "faktorzy", 0 = none).</summary>
    public static class Faktor
    {
        public static Dictionary<int, string> ZwrocFaktorow() => Tabele.Slownik("faktorzy", "nr_faktora", "nazwa");
    }

    /// <summary>Users by id: surname and first name (table "uzytkownicy").</summary>
    public static class Uzytkownicy
    {
        public static Dictionary<int, string> ZwrocUzytkownikow() => Tabele.Slownik("uzytkownicy", "uzyt_id", "nazwisko_imie");
    }

    /// <summary>Legal forms of partners (table "statusy_spolek").</summary>
    public static class StatusySpolek
    {
        public class StatusSpolki
        {
            public bool PeselWymagany { get; internal set; }
        }

        public static Dictionary<int, StatusSpolki> ZwrocSlownikStatusow()
        {
            return Tabele.Wiersze("statusy_spolek").ToDictionary(r => Tabele.Liczba(r, "spolka_id"), r => new StatusSpolki { PeselWymagany = (bool)r["pesel_wymagany"] });
        }

        public static Dictionary<int, string> ZwrocSlownikStatusowSpolekNazwa() => Tabele.Slownik("statusy_spolek", "spolka_id", "nazwa");
    }

    /// <summary>The company's branches (table "filie") and the users' rights to them ("prawa_filii").</summary>
    public static class CLListaFilii
    {
        public class Filia
        {
            /// <summary>'T' when the branch runs consignment stock.</summary>
            public char Komis { get; internal set; }
        }

        /// <summary>Branch id to name; zPusta adds an empty entry under 0.</summary>
        public static Dictionary<int, string> ZwrocSlownikIdFilia(bool zPusta)
        {
            var wynik = zPusta ? new Dictionary<int, string> { { 0, "" } } : new Dictionary<int, string>();
            foreach (var f in Tabele.Slownik("filie", "filia_id", "nazwa")) wynik[f.Key] = f.Value;
            return wynik;
        }

        public static Dictionary<int, Filia> ZwrocWszystkieFilie()
        {
            return Tabele.Wiersze("filie").ToDictionary(r => Tabele.Liczba(r, "filia_id"), r => new Filia { Komis = Tabele.Tekst(r, "komis").FirstOrDefault() });
        }

        /// <summary>The current user's right to the current branch ("F" = full), "" without one.</summary>
        public static string ZwrocPrawoDoAktualnejFiliiUzytkownika()
        {
            var r = Tabele.Wiersze("prawa_filii", "uzyt_id", CLUzytkownik.Uzytkownik.Uzyt_id).FirstOrDefault(w => Tabele.Liczba(w, "filia_id") == CLOgolne.AktualnieWybranaFilia);
            return r == null ? "" : Tabele.Tekst(r, "prawo");
        }
    }

    /// <summary>Discount profiles (table "profile_rabatowe"; 0 = no profile).</summary>
    public static class ProfileRabatowe
    {
        public static Dictionary<int, string> ZwrocProfileRabatowe() => Tabele.Slownik("profile_rabatowe", "profil_id", "nazwa");
    }

    /// <summary>Priorities in delivery-note dispatch (table "priorytety_wz").</summary>
    public static class CLPriorytetyWz
    {
        public static Dictionary<int, string> ZwrocSlownikPriorytetyWz() => Tabele.Slownik("priorytety_wz", "priorytet_id", "nazwa");
    }

    /// <summary>Country names (table "panstwa_iso").</summary>
    public class CLSlownikPanstw
    {
        public static CLSlownikPanstw Instancja { get; } = new CLSlownikPanstw();

        public List<string> Panstwa => Tabele.Wiersze("panstwa_iso").Select(r => Tabele.Tekst(r, "nazwa")).ToList();
    }

    /// <summary>The ERP's cache of partners' minimum margins. The module only asks it to reload after
    /// an edit and reads nothing from it, so this stand-in keeps no cache and has nothing to reload.</summary>
    public static class KontrahentMinMarza
    {
        public static void Odswiez()
        {
        }
    }

    /// <summary>Deliveries (table "dostawy": dost_id, symbol, nazwa, godzina, rodzaj "K" = courier).</summary>
    public static class Dostawy
    {
        public static bool CzyKurier(int dostId)
        {
            return Tabele.Wiersze("dostawy", "dost_id", dostId).Any(r => Tabele.Tekst(r, "rodzaj") == "K");
        }

        /// <summary>A copy of the table (callers set its row filter).</summary>
        public static DataTable ZwrocTabeleDostaw() => Baza.Tabela("dostawy").Copy();

        /// <summary>Id to name and hour.</summary>
        public static Dictionary<int, string> ZwrocSlownikDoCombo()
        {
            return Tabele.Wiersze("dostawy").ToDictionary(r => Tabele.Liczba(r, "dost_id"), r => Tabele.Tekst(r, "nazwa") + " " + Tabele.Tekst(r, "godzina"));
        }
    }

    /// <summary>Routes (table "trasy": tr_id, symbol, nazwa, dzien = day of the week).</summary>
    public static class Trasy
    {
        public static DataTable ZwrocTabeleTras() => Baza.Tabela("trasy").Copy();

        public static Dictionary<int, string> ZwrocSlownikDoCombo() => Tabele.Slownik("trasy", "tr_id", "nazwa");
    }
}
