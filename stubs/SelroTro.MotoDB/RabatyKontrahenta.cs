// Stand-in for the ERP's database library (SelroTro.MotoDB) on the price-shaping discounts: a
// partner's own positions on the tree of discount groups (table pozycje_rabatowe_kontrahenta),
// their extra options (opcje_rabatowe_kontrahenta) and the discount profiles' positions
// (pozycje_rabatowe_profilu). A position is (group, subgroup, rotation, price interval), 0 where
// a level does not apply.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Zwrotnica;

namespace SelroTro.MotoDB.Kontrahent.DiscoutGroup
{
    /// <summary>A partner's own discount on one position; Discout null leaves the standard discount.</summary>
    public class ContractorDiscoutPosition
    {
        public int KontrId { get; set; }

        public Tuple<int, int, int, int> Position { get; set; }

        public decimal? Discout { get; set; }

        public bool MinMarginControl { get; set; }

        public decimal? MinMargin { get; set; }

        public decimal? PreviousDiscout { get; set; }

        public DateTime ChangeDate { get; set; }

        public int UserId { get; set; }

        public string UserName { get; set; }
    }

    public class DiscoutGroupHandler
    {
        public DiscoutGroupHandler(IConnectionHandler connection)
        {
        }

        public IList<ContractorDiscoutPosition> GetPositions(int kontrId)
        {
            return Pozycje.Wiersze("pozycje_rabatowe_kontrahenta", "kontr_id", kontrId).Select(r => new ContractorDiscoutPosition
            {
                KontrId = kontrId,
                Position = Pozycje.Klucz(r),
                Discout = r["rabat"] as decimal?,
                MinMarginControl = (bool)r["kontrola_marzy"],
                MinMargin = r["marza_min"] as decimal?,
                PreviousDiscout = r["poprzedni_rabat"] as decimal?,
                ChangeDate = (DateTime)r["data_zmiany"],
                UserId = (int)r["uzyt_id"],
                UserName = r["uzyt"] as string
            }).ToList();
        }

        /// <summary>Stores the position, replacing the partner's earlier value on the same position.</summary>
        public void SavePosition(ContractorDiscoutPosition position)
        {
            var r = Pozycje.Wiersz("pozycje_rabatowe_kontrahenta", "kontr_id", position.KontrId, position.Position);
            r["rabat"] = (object)position.Discout ?? DBNull.Value;
            r["kontrola_marzy"] = position.MinMarginControl;
            r["marza_min"] = (object)position.MinMargin ?? DBNull.Value;
            r["poprzedni_rabat"] = (object)position.PreviousDiscout ?? DBNull.Value;
            r["data_zmiany"] = position.ChangeDate;
            r["uzyt_id"] = position.UserId;
            r["uzyt"] = (object)position.UserName ?? DBNull.Value;
        }

        public void DeletePosition(int kontrId, Tuple<int, int, int, int> position)
        {
            foreach (var r in Pozycje.Wiersze("pozycje_rabatowe_kontrahenta", "kontr_id", kontrId).Where(r => Pozycje.Klucz(r).Equals(position)).ToList())
                r.Table.Rows.Remove(r);
        }
    }

    internal static class Pozycje
    {
        public static Tuple<int, int, int, int> Klucz(DataRow r)
        {
            return Tuple.Create((int)r["grupa"], (int)r["podgrupa"], (int)r["rotacja"], (int)r["przedzial"]);
        }

        public static IEnumerable<DataRow> Wiersze(string tabela, string pole, int id)
        {
            return Baza.Tabela(tabela).Rows.Cast<DataRow>().Where(r => (int)r[pole] == id);
        }

        /// <summary>The row of the position, added when there is none yet.</summary>
        public static DataRow Wiersz(string tabela, string pole, int id, Tuple<int, int, int, int> pozycja)
        {
            var r = Wiersze(tabela, pole, id).FirstOrDefault(w => Klucz(w).Equals(pozycja));
            if (r != null) return r;
            r = Baza.Tabela(tabela).NewRow();
            r[pole] = id;
            r["grupa"] = pozycja.Item1;
            r["podgrupa"] = pozycja.Item2;
            r["rotacja"] = pozycja.Item3;
            r["przedzial"] = pozycja.Item4;
            Baza.Tabela(tabela).Rows.Add(r);
            return r;
        }
    }
}

namespace SelroTro.MotoDB.GrupyRabatowe.Services
{
    using SelroTro.MotoDB.Kontrahent.DiscoutGroup;

    /// <summary>The extra option of a partner's position: whether its discount applies to all subgroups.</summary>
    public class DiscoutGroupExtraOptionService
    {
        public DiscoutGroupExtraOptionService(IConnectionHandler connection)
        {
        }

        public bool GetForAllSubgroups(int kontrId, Tuple<int, int, int, int> position)
        {
            return Pozycje.Wiersze("opcje_rabatowe_kontrahenta", "kontr_id", kontrId)
                .Any(r => Pozycje.Klucz(r).Equals(position) && (bool)r["dla_wszystkich_podgrup"]);
        }

        /// <summary>A position without the option gets a row only when the option is set.</summary>
        public void SetForAllSubgroups(int kontrId, Tuple<int, int, int, int> position, bool value)
        {
            if (value || GetForAllSubgroups(kontrId, position))
                Pozycje.Wiersz("opcje_rabatowe_kontrahenta", "kontr_id", kontrId, position)["dla_wszystkich_podgrup"] = value;
        }
    }
}

namespace SelroTro.MotoDB.Slowniki.GrupyRabatowe
{
    using SelroTro.MotoDB.Kontrahent.DiscoutGroup;

    /// <summary>The discount profiles' values on the positions of the tree (profiles by the id of
    /// profile_rabatowe).</summary>
    public class DictionaryDiscoutGroupHandler
    {
        public DictionaryDiscoutGroupHandler(IConnectionHandler connection)
        {
        }

        public IDictionary<Tuple<int, int, int, int>, decimal> GetProfileDiscouts(int profileNo)
        {
            return Pozycje.Wiersze("pozycje_rabatowe_profilu", "profil_id", profileNo).ToDictionary(Pozycje.Klucz, r => (decimal)r["rabat"]);
        }
    }
}
