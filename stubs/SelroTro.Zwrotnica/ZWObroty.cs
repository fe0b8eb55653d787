// Stand-in for the ERP's turnover queries (SelroTro.Zwrotnica.ZWObroty): sums and groups the
// turnover lines of the store (table "obroty") and returns them as '|'-separated rows.
using System;
using System.Collections.Generic;
using System.Data;
using System.Globalization;
using System.Linq;
using SelroTro.ObiektyDanych;

namespace SelroTro.Zwrotnica
{
    public class ZWObroty
    {
        public DateTime ZwrocMinDateDokumentow()
        {
            var daty = Baza.Tabela("obroty").Rows.Cast<DataRow>().Select(r => (DateTime)r["data"]).ToList();
            return daty.Count == 0 ? DateTime.Today : daty.Min();
        }

        /// <summary>One row per partner: id|netto|brutto|marza|ilosc. The handler, branch and
        /// warehouse are never set by the module's callers (null, 0, 0) and filter nothing.</summary>
        public string[] ZwrocObrotySumaKontrahent(int[] kontr, int? obslugaId, DateTime od, DateTime @do, int filiaId, int nrMagazynu, char rodzaj, bool uwzglMarzeUslug)
        {
            return Grupuj(Linie(od, @do, kontr, rodzaj), r => r["kontr_id"].ToString(), uwzglMarzeUslug);
        }

        /// <summary>prefiks_data|netto|brutto|marza|ilosc|agent by prefix and by year (1), month (2) or
        /// day (3); agent is 1 for the prefixes assigned to the logged-in user in "prefiksy_uzytkownika".</summary>
        public string[] ZwrocObrotyKontrahentaPrefiks(DateTime od, DateTime @do, int[] kontr, int level, char rodzaj, bool uwzglMarzeUslug)
        {
            var agenta = new ZWArtykul().ZwrocPrefiksy(CLUzytkownik.Uzytkownik.Uzyt_id).ToList();
            return Grupuj(Linie(od, @do, kontr, rodzaj), r =>
            {
                var d = (DateTime)r["data"];
                var okres = level == 1 ? new DateTime(d.Year, 1, 1) : level == 2 ? new DateTime(d.Year, d.Month, 1) : d.Date;
                return r["prefiks"] + "_" + okres.ToString("yyyy-MM-dd");
            }, uwzglMarzeUslug).Select(w => w + "|" + (agenta.Contains(w.Substring(0, w.IndexOf('_'))) ? 1 : 0)).ToArray();
        }

        /// <summary>prefiks$indeks$nazwa|netto|brutto|marza|ilosc for the articles of the prefixes, every kind of turnover.</summary>
        public string[] ZwrocObrotyArtykulPrefiks(DateTime od, DateTime @do, string[] prefiksy, int[] kontr)
        {
            var artykuly = Baza.Tabela("artykuly").Rows.Cast<DataRow>();
            return Grupuj(Linie(od, @do, kontr, 'O').Where(r => prefiksy.Contains(r["prefiks"].ToString())), r =>
            {
                var art = artykuly.FirstOrDefault(a => a["prefiks"].Equals(r["prefiks"]) && a["indeks"].Equals(r["indeks"]));
                return r["prefiks"] + "$" + r["indeks"] + "$" + (art == null ? "" : art["nazwa"]);
            }, true);
        }

        /// <summary>prefiks|netto|brutto|marza|ilosc for the whole range.</summary>
        public string[] ZwrocObrotyKontrahentaPrefiksOkres(DateTime od, DateTime @do, int[] kontr, char rodzaj, bool uwzglMarzeUslug)
        {
            return Grupuj(Linie(od, @do, kontr, rodzaj), r => r["prefiks"].ToString(), uwzglMarzeUslug);
        }

        /// <summary>The lines of the partners between the two days, both included: 'F' invoices,
        /// 'P' receipts, 'O' both.</summary>
        private static IEnumerable<DataRow> Linie(DateTime od, DateTime @do, int[] kontr, char rodzaj)
        {
            return Baza.Tabela("obroty").Rows.Cast<DataRow>().Where(r =>
                Baza.ZawieraId(kontr, r["kontr_id"])
                && ((DateTime)r["data"]).Date >= od.Date && ((DateTime)r["data"]).Date <= @do.Date
                && (rodzaj == 'O' || r["rodzaj"].ToString() == rodzaj.ToString()));
        }

        /// <summary>Without the service margin, the margin of service lines is left out.</summary>
        private static string[] Grupuj(IEnumerable<DataRow> linie, Func<DataRow, string> klucz, bool uwzglMarzeUslug)
        {
            return linie.GroupBy(klucz).OrderBy(g => g.Key, StringComparer.Ordinal).Select(g => string.Join("|",
                g.Key,
                Liczba(g.Sum(r => (decimal)r["netto"])),
                Liczba(g.Sum(r => (decimal)r["brutto"])),
                Liczba(g.Sum(r => uwzglMarzeUslug || !(bool)r["usluga"] ? (decimal)r["marza"] : 0)),
                Liczba(g.Sum(r => (decimal)r["ilosc"])))).ToArray();
        }

        private static string Liczba(decimal d)
        {
            return d.ToString("0.##", CultureInfo.CurrentCulture);
        }
    }
}
