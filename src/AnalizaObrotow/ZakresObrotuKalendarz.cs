/*
 * Calendar granularity of grouped turnover; the repository passes the numeric value through.
 */
namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public enum ZakresObrotuKalendarz { Godzina = 4, Dzien = 3, Miesiac = 2, Rok = 1 }
}
