/*
 * Declares the turnover queries of the contractor analysis: earliest document date, totals,
 * grouping by prefix per calendar level or per period, and article turnover. Results are raw text
 * lines that callers parse, as OborotySumaService does for totals.
 */
using System;

namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public interface IAnalizaKontrahentaRepository
    {
        DateTime ZwrocMinDateDokumentow();

        string[] ZwrocObrotySumaKontrahent(ObrotySumaKontrahentParams param, DateTime DataOd, DateTime DataDo);

        string[] ZwrocObrotyKontrahentaPrefiks(ObrotySumaKontrahentParams param, DateTime WybranaDataPocz, DateTime WybranaDataKon, ZakresObrotuKalendarz level);

        string[] ZwrocObrotyArtykulPrefiks(DateTime WybranaDataPocz, DateTime WybranaDataKon, string[] PrefiksLista, int[] ListaKontr);

        string[] ZwrocObrotyKontrahentaPrefiksOkres(ObrotySumaKontrahentParams param, DateTime DataOd, DateTime DataDo);
    }
}
