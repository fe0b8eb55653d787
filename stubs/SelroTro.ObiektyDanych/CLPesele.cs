// Stand-in for SelroTro.ObiektyDanych.CLPesele: the PESEL numbers (personal ids) of a partner's
// people, from the store's table "pesele_kontrahenta"; ZWKontrahent.ZapiszNumeryPesel saves them.
using System.Collections.Generic;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLPesele : List<CLPesele.CLPesel>
    {
        public class CLPesel
        {
            /// <summary>0 until the number is stored.</summary>
            public int PeselId { get; set; }

            public string Pesel { get; set; }

            public string Imie { get; set; }

            public string Nazwisko { get; set; }
        }

        public CLPesele()
        {
        }

        public CLPesele(int kontrId)
        {
            AddRange(Tabele.Wiersze("pesele_kontrahenta", "kontr_id", kontrId).OrderBy(r => Tabele.Liczba(r, "pesel_id")).Select(r => new CLPesel
            {
                PeselId = Tabele.Liczba(r, "pesel_id"), Pesel = Tabele.Tekst(r, "pesel"), Imie = Tabele.Tekst(r, "imie"), Nazwisko = Tabele.Tekst(r, "nazwisko")
            }));
        }

        /// <summary>11 digits whose weighted sum (1,3,7,9,1,3,7,9,1,3) plus the last digit ends in 0.</summary>
        public static bool SprawdzPoprawnoscPesel(string pesel)
        {
            if (pesel == null || pesel.Length != 11 || !pesel.All(c => c >= '0' && c <= '9')) return false;
            int[] wagi = { 1, 3, 7, 9, 1, 3, 7, 9, 1, 3 };
            int suma = wagi.Select((w, i) => w * (pesel[i] - '0')).Sum();
            return (10 - suma % 10) % 10 == pesel[10] - '0';
        }

        /// <summary>The numbers to store: the whole current list.</summary>
        public List<CLPesel> ZwrocNumeryPeselDoZapisu()
        {
            return this.ToList();
        }
    }
}
