// Stand-in for the ERP's document queries (SelroTro.Zwrotnica.ZWDokument): a partner's pending
// WZ documents and article reservations, from the store tables "dokumenty_wz" and "rezerwacje".
using System.Data;

namespace SelroTro.Zwrotnica
{
    public class ZWDokument
    {
        /// <summary>The WZ documents of the partners not invoiced yet; the module always passes 0 as the second argument.</summary>
        public DataTable ZaladujDokumentyWZ(int[] kontr, int filia)
        {
            return Baza.Kopia("dokumenty_wz", r => Baza.ZawieraId(kontr, r["kontr_id"]));
        }

        public DataTable ZaladujRezerwacjeKontrahenta(int[] kontr, int filia)
        {
            return Baza.Kopia("rezerwacje", r => Baza.ZawieraId(kontr, r["kontr_id"]));
        }
    }
}
