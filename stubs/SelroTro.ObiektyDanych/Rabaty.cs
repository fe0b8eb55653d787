// Stand-in for the ERP's discount groups and partner discounts (SelroTro.ObiektyDanych.CLRabat,
// CLGrupaRabatowa, GrupyRabatowe), from the store tables "grupy_rabatowe" and
// "grupy_rabatowe_prawa".
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLRabat
    {
        /// <summary>A field, not a property: callers pass it as an out argument.</summary>
        public decimal Rabat;

        public CLRabat(int nrGrupy, decimal rabat, string kursSpecjalny, string zrodlo, string kontrolaMarzy, decimal minMarza)
        {
            NrGrupy = nrGrupy;
            Rabat = rabat;
            KursSpecjalny = kursSpecjalny;
            Zrodlo = zrodlo;
            KontrolaMarzy = kontrolaMarzy;
            MinMarza = minMarza;
        }

        public CLRabat(int nrGrupy, decimal rabat, string kursSpecjalny, string zrodlo, string kontrolaMarzy, decimal minMarza,
            decimal? poprzedniaWartosc, DateTime? dataZmiany, int? uzytId, string uzytNazwiskoImie)
            : this(nrGrupy, rabat, kursSpecjalny, zrodlo, kontrolaMarzy, minMarza)
        {
            PoprzedniaWartoscRabatu = poprzedniaWartosc;
            DataOstatniejZmianyWartosciRabatu = dataZmiany;
            UzytKtoryDokonalOstatniejZmianyWartosciRabatuId = uzytId;
            UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie = uzytNazwiskoImie;
        }

        public int NrGrupy { get; set; }

        public string KursSpecjalny { get; set; }

        /// <summary>R individual, P from the profile, B none.</summary>
        public string Zrodlo { get; set; }

        public string KontrolaMarzy { get; set; }

        public decimal MinMarza { get; set; }

        public decimal? PoprzedniaWartoscRabatu { get; set; }

        public DateTime? DataOstatniejZmianyWartosciRabatu { get; set; }

        public int? UzytKtoryDokonalOstatniejZmianyWartosciRabatuId { get; set; }

        public string UzytkownikKtoryDokonalOstatniejZmianyWartosciRabatuNazwiskoImie { get; set; }
    }

    public class CLGrupaRabatowa
    {
        public int NrGrupy { get; set; }

        public string NazwaGrupy { get; set; }

        public char PrawoEdycji { get; set; }
    }

    public static class GrupyRabatowe
    {
        private static Dictionary<int, CLGrupaRabatowa> grupy;

        /// <summary>Reads the groups the logged-in user has a right to: an administrator all of
        /// them with the edit right, another user those listed for him in "grupy_rabatowe_prawa"
        /// with his right there ('T' edit, 'N' view).</summary>
        public static void OdswiezGrupyRabatowe()
        {
            var uzyt = CLUzytkownik.Uzytkownik;
            var prawa = Baza.Tabela("grupy_rabatowe_prawa").Rows.Cast<DataRow>()
                .Where(r => (int)r["uzyt_id"] == uzyt.Uzyt_id).ToDictionary(r => (int)r["nr_grupy"], r => ((string)r["prawo"])[0]);
            grupy = Baza.Tabela("grupy_rabatowe").Rows.Cast<DataRow>()
                .Where(r => uzyt.Admin || prawa.ContainsKey((int)r["nr_grupy"])).OrderBy(r => (int)r["nr_grupy"]).ToDictionary(
                r => (int)r["nr_grupy"],
                r => new CLGrupaRabatowa
                {
                    NrGrupy = (int)r["nr_grupy"],
                    NazwaGrupy = (string)r["nazwa"],
                    PrawoEdycji = uzyt.Admin ? 'T' : prawa[(int)r["nr_grupy"]]
                });
        }

        public static Dictionary<int, CLGrupaRabatowa> ZwrocGrupyRabatowePrawo()
        {
            if (grupy == null) OdswiezGrupyRabatowe();
            return grupy;
        }
    }
}
