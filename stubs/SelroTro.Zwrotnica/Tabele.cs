// Stand-in helpers for the partner queries of the ERP's database client: row lookups over the
// store (Baza) shared by ZWKontrahent, ZWSlowniki, ZWTrasyDostawy, ZWIntegrations and the
// SelroTro.ObiektyDanych partner classes.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    internal static class Tabele
    {
        internal static List<DataRow> Wiersze(string tabela)
        {
            return Baza.Tabela(tabela).Rows.Cast<DataRow>().ToList();
        }

        internal static List<DataRow> Wiersze(string tabela, string kolumna, int id)
        {
            return Wiersze(tabela).Where(r => Liczba(r, kolumna) == id).ToList();
        }

        internal static DataRow Kontrahent(int id)
        {
            return Wiersze("kontrahenci", "kontr_id", id).FirstOrDefault();
        }

        internal static string Tekst(DataRow r, string kolumna)
        {
            return r.IsNull(kolumna) ? "" : r[kolumna].ToString();
        }

        internal static int Liczba(DataRow r, string kolumna)
        {
            return r.IsNull(kolumna) ? 0 : Convert.ToInt32(r[kolumna]);
        }

        internal static bool Znacznik(DataRow r, string kolumna)
        {
            return !r.IsNull(kolumna) && (bool)r[kolumna];
        }

        /// <summary>The next id: one above the highest in the column.</summary>
        internal static int NoweId(string tabela, string kolumna)
        {
            return Wiersze(tabela).Select(r => Liczba(r, kolumna)).DefaultIfEmpty(0).Max() + 1;
        }

        internal static void Usun(string tabela, string kolumna, int id)
        {
            foreach (var r in Wiersze(tabela, kolumna, id)) r.Table.Rows.Remove(r);
        }

        /// <summary>Key (int) to text, in the order of the rows.</summary>
        internal static Dictionary<int, string> Slownik(string tabela, string klucz, string wartosc)
        {
            return Wiersze(tabela).ToDictionary(r => Liczba(r, klucz), r => Tekst(r, wartosc));
        }

        /// <summary>A new table with the named columns of the rows (types kept).</summary>
        internal static DataTable Kopia(IEnumerable<DataRow> wiersze, DataTable zrodlo, params string[] kolumny)
        {
            var wynik = new DataTable(zrodlo.TableName);
            foreach (var k in kolumny) wynik.Columns.Add(k, zrodlo.Columns[k].DataType);
            foreach (var r in wiersze) wynik.Rows.Add(kolumny.Select(k => r[k]).ToArray());
            return wynik;
        }

        internal static string Cyfry(string tekst)
        {
            return new string((tekst ?? "").Where(c => c >= '0' && c <= '9').ToArray());
        }
    }
}
