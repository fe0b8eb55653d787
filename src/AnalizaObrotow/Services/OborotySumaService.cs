/*
 * Sums a contractor's turnover over a date range from the repository's text lines and derives the
 * margin percentage with the injected calculator.
 */
using SelroTro.Kontrahenci.AnalizaObrotow.Models;
using SelroTro.Ogolne;

namespace SelroTro.Kontrahenci.AnalizaObrotow.Services
{
    public class OborotySumaService
    {
        IAnalizaKontrahentaRepository _repo;
        IKalkulatroMarzy _kalkulatorMarza;

        public OborotySumaService(IAnalizaKontrahentaRepository repo, IKalkulatroMarzy kalkulatorMarza)
        {
            _repo = repo;
            _kalkulatorMarza = kalkulatorMarza;
        }

        public ObrotyWartosc ZwrocObrotySuma(ObrotySumaKontrahentParams param, System.DateTime DataOd, System.DateTime DataDo)
        {
            string[] obroty = _repo.ZwrocObrotySumaKontrahent(param, DataOd, DataDo);
            decimal NettoSuma = 0;
            decimal BruttoSuma = 0;
            decimal MarzaSuma = 0;
            decimal IloscSuma = 0;

            // Each line is '|'-separated, with netto, brutto, margin and quantity in fields 1 to
            // 4; field 0 is ignored, and a shorter line throws IndexOutOfRangeException.
            for (int i = 0; i <= obroty.Length - 1; i++)
            {
                string[] linia = obroty[i].Split('|');
                NettoSuma += linia[1].ToDecimal();
                BruttoSuma += linia[2].ToDecimal();
                MarzaSuma += linia[3].ToDecimal();
                IloscSuma += linia[4].ToDecimal();
            }

            // Lines with netto 100 and 50 and margin 20 and 5 give Netto 150, Marza 25 and, with
            // KalkulatroMarzy, MarzaProc about 16.67. With that calculator, no lines give all
            // zeros.
            return new ObrotyWartosc()
            {
                Netto = NettoSuma,
                Brutto = BruttoSuma,
                Marza = MarzaSuma,
                Ilosc = IloscSuma,
                MarzaProc = _kalkulatorMarza.PrzeliczMarzeProcentowa(NettoSuma, MarzaSuma)
            };
        }
    }
}
