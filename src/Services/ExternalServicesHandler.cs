using System.Data;
using System.Linq;
using SelroTro.Kontrahenci.Contracts;
using SelroTro.Ogolne.Models;
using SelroTro.Zwrotnica;

namespace SelroTro.Kontrahenci.Services
{
    /// <summary>
    /// Reads and saves one partner's external service endpoints for one branch. They are kept in
    /// the table uslugi_zewnetrzne, one row per partner and branch.
    /// </summary>
    public class ExternalServicesHandler : IExternalServicesHandler
    {
        private readonly int _kontrId;
        private readonly int _filiaId;

        public ExternalServicesHandler(int kontrId, int filiaId)
        {
            _kontrId = kontrId;
            _filiaId = filiaId;
        }

        private static DataTable Tabela
        {
            get { return Baza.Tabela("uslugi_zewnetrzne"); }
        }

        private DataRow Wiersz()
        {
            return Tabela.Rows.Cast<DataRow>().FirstOrDefault(r => (int)r["kontr_id"] == _kontrId && (int)r["filia_id"] == _filiaId);
        }

        /// <summary>
        /// Returns null when the partner has no endpoints stored for the branch.
        /// </summary>
        public ExternalServicesEndpoints GetAddresses()
        {
            var r = Wiersz();
            if (r == null)
                return null;

            return new ExternalServicesEndpoints(r["basic"] as string, r["token"] as string, r["update_inbound"] as string, r["confirm_inbound"] as string);
        }

        /// <summary>
        /// Overwrites the stored row, or adds one when the partner has none for the branch yet.
        /// </summary>
        public void SaveAddresses(ExternalServicesEndpoints e)
        {
            var r = Wiersz();
            if (r == null)
            {
                r = Tabela.NewRow();
                r["kontr_id"] = _kontrId;
                r["filia_id"] = _filiaId;
                Tabela.Rows.Add(r);
            }

            r["basic"] = e.BasicAddress;
            r["token"] = e.TokenAddress;
            r["update_inbound"] = e.UpdateInboundAddress;
            r["confirm_inbound"] = e.ConfirmInboundAddress;
        }
    }
}
