/*
 * Converts an absolute margin into a percentage of the net value.
 */
namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public interface IKalkulatroMarzy
    {
        decimal PrzeliczMarzeProcentowa(decimal netto, decimal marza);
    }
}
