/*
 * Margin as a percent of net: 50 on 200 gives 25, and zero net returns 0.
 */
namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public class KalkulatroMarzy : IKalkulatroMarzy
    {
        public decimal PrzeliczMarzeProcentowa(decimal netto, decimal marza)
        {
            if (netto == decimal.Zero) return 0;

            return (marza / netto) * 100;
        }
    }
}
