/*
 * Holds summed net, gross, margin and quantity of turnover, plus margin as a percentage of net.
 */
namespace SelroTro.Kontrahenci.AnalizaObrotow.Models
{
    public class ObrotyWartosc
    {
        public decimal Netto { get; set; }

        public decimal Brutto { get; set; }

        public decimal Marza { get; set; }

        public decimal Ilosc { get; set; }

        public decimal MarzaProc { get; set; }
    }
}
