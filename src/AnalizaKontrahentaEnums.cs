/*
 * Column identifiers for the calendar analysis and the period analysis; calendar values start at
 * 1.
 */
namespace SelroTro.Kontrahenci
{
    public enum AnalizaKontrahentaKalendarzKolumny { Netto = 1, Brutto, Marza, Marzap, Ilosc, PotencjalMP, PotencjalMPProc, PotencjalTotal, PotencjalTotalProc }

    internal enum AnalizaKontrahentaOkresyKolumny { Nr, DataOd, DataDo, Netto, Brutto, Marza, Marzap, Ilosc }
}
