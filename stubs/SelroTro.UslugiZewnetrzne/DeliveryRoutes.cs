// Stand-in for the ERP's route synchronisation with the MCO catalogue
// (SelroTro.UslugiZewnetrzne.DeliveryRoutes): Init reads the partner's deliveries, WyslijDane
// "sends" them, i.e. replaces what the catalogue holds for the partner (table mco_trasy).
using System;
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.UslugiZewnetrzne.DeliveryRoutes
{
    public class DeliveryRoutesService
    {
        private readonly int kontrId;
        private DataTable dostawy;

        public DeliveryRoutesService(int kontrId)
        {
            this.kontrId = kontrId;
        }

        public void Init()
        {
            dostawy = new ZWTrasyDostawy().ZwrocDostawyKontrahenta(kontrId);
        }

        public void WyslijDane()
        {
            if (dostawy == null) throw new InvalidOperationException("DeliveryRoutesService: Init was not called");
            var mco = Baza.Tabela("mco_trasy");
            foreach (var r in mco.Rows.Cast<DataRow>().Where(r => (int)r["kontr_id"] == kontrId).ToList())
                mco.Rows.Remove(r);
            var teraz = DateTime.Now;
            foreach (DataRow d in dostawy.Rows)
                mco.Rows.Add(kontrId, Convert.ToInt32(d["tr_id"]), Convert.ToInt32(d["dost_id"]), Convert.ToString(d["komentarz"]), teraz);
        }
    }
}
