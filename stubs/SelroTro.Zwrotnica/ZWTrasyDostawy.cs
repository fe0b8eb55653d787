// Stand-in for SelroTro.Zwrotnica.ZWTrasyDostawy: a partner's deliveries on routes (table
// "dostawy_kontrahenta", one row per partner and delivery), joined with "dostawy" and "trasy".
using System.Data;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    public class ZWTrasyDostawy
    {
        /// <summary>Adds the delivery on the route; false when the partner, delivery or route is unknown
        /// or the partner already has the delivery.</summary>
        public bool ZapiszDostaweKontrahenta(int kontrId, int trId, int dostId, string komentarz)
        {
            if (Tabele.Kontrahent(kontrId) == null || Tabele.Wiersze("dostawy", "dost_id", dostId).Count == 0 || Tabele.Wiersze("trasy", "tr_id", trId).Count == 0
                || Wiersz(kontrId, dostId) != null)
                return false;
            Baza.Tabela("dostawy_kontrahenta").Rows.Add(kontrId, dostId, trId, komentarz);
            return true;
        }

        /// <summary>Changes the route and comment of the partner's delivery.</summary>
        public bool AktualizujDostaweKontrahenta(int kontrId, int trId, int dostId, string komentarz)
        {
            var r = Wiersz(kontrId, dostId);
            if (r == null || Tabele.Wiersze("trasy", "tr_id", trId).Count == 0) return false;
            r["tr_id"] = trId;
            r["komentarz"] = komentarz;
            return true;
        }

        public bool UsunDostaweKontrahenta(int kontrId, int dostId)
        {
            var r = Wiersz(kontrId, dostId);
            if (r == null) return false;
            r.Table.Rows.Remove(r);
            return true;
        }

        /// <summary>The partner's deliveries by day and hour: nazwa, godzina, symbol_tr, komentarz
        /// (line breaks as "&lt;br&gt;"), dost_id, tr_id, dzien, symbol_d, rodzaj ("K" = courier).</summary>
        public DataTable ZwrocDostawyKontrahenta(int kontrId)
        {
            var wynik = new DataTable("dostawy_kontrahenta");
            foreach (var k in new[] { "nazwa", "godzina", "symbol_tr", "komentarz" }) wynik.Columns.Add(k);
            foreach (var k in new[] { "dost_id", "tr_id", "dzien" }) wynik.Columns.Add(k, typeof(int));
            foreach (var k in new[] { "symbol_d", "rodzaj" }) wynik.Columns.Add(k);
            var wiersze = from dk in Tabele.Wiersze("dostawy_kontrahenta", "kontr_id", kontrId)
                          join d in Tabele.Wiersze("dostawy") on Tabele.Liczba(dk, "dost_id") equals Tabele.Liczba(d, "dost_id")
                          join t in Tabele.Wiersze("trasy") on Tabele.Liczba(dk, "tr_id") equals Tabele.Liczba(t, "tr_id")
                          orderby Tabele.Liczba(t, "dzien"), Tabele.Tekst(d, "godzina")
                          select new object[] { Tabele.Tekst(d, "nazwa"), Tabele.Tekst(d, "godzina"), Tabele.Tekst(t, "symbol"), Tabele.Tekst(dk, "komentarz"),
                              Tabele.Liczba(d, "dost_id"), Tabele.Liczba(t, "tr_id"), Tabele.Liczba(t, "dzien"), Tabele.Tekst(d, "symbol"), Tabele.Tekst(d, "rodzaj") };
            foreach (var w in wiersze) wynik.Rows.Add(w);
            return wynik;
        }

        private static DataRow Wiersz(int kontrId, int dostId)
        {
            return Tabele.Wiersze("dostawy_kontrahenta", "kontr_id", kontrId).FirstOrDefault(r => Tabele.Liczba(r, "dost_id") == dostId);
        }
    }
}
