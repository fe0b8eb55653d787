// Stand-in for SelroTro.MotoCls.API: the ERP's client of the public company register (REGON,
// BIR). It answers from the store (table firmy_bir) on a worker thread, like the remote call.
using System;
using System.Data;
using System.Linq;
using System.Threading.Tasks;
using SelroTro.Ogolne.ClientAPI.Domain;
using SelroTro.Zwrotnica;

namespace SelroTro.MotoCls.API
{
    public class ApiClient
    {
        /// <summary>Looks the company up by its 10-digit NIP; calls onFound with it, or onError with a message.</summary>
        public Task GetFirmRequest(string nip, Action<FirmBir> onFound, Action<string> onError)
        {
            return Task.Run(() =>
            {
                var r = Baza.Tabela("firmy_bir").Rows.Cast<DataRow>().FirstOrDefault(w => (string)w["nip"] == nip);
                if (r == null)
                {
                    onError("Nie znaleziono w rejestrze REGON podmiotu o numerze NIP " + nip);
                    return;
                }
                onFound(new FirmBir
                {
                    Name = (string)r["nazwa"],
                    Street = (string)r["ulica"],
                    City = (string)r["miejscowosc"],
                    ZipCode = (string)r["kod"],
                    Regon = (string)r["regon"],
                    Province = (string)r["wojewodztwo"],
                    District = (string)r["powiat"]
                });
            });
        }
    }
}
