/*
 * Turnover source kinds; the repository sends each value on as a char code.
 */
namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public enum AnalizaObrotowKontrahentaZrodlo { Paragon = 80, Faktura = 70, Ogolem = 79 }

}
