/*
 * Implements the turnover repository by forwarding each query to a ZWObroty instance created with
 * the repository. It unpacks ObrotySumaKontrahentParams into the plain arguments ZWObroty takes
 * and returns its text lines unchanged.
 */
using SelroTro.Ogolne;
using SelroTro.Zwrotnica;
using System;

namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public class AnalizaKontrahentaRepo : IAnalizaKontrahentaRepository
    {
        private ZWObroty zwo;

        public AnalizaKontrahentaRepo()
        {
            zwo = new ZWObroty();
        }

        public DateTime ZwrocMinDateDokumentow()
        {
            return zwo.ZwrocMinDateDokumentow();
        }

        public string[] ZwrocObrotySumaKontrahent(ObrotySumaKontrahentParams param, DateTime DataOd, DateTime DataDo)
        {
            // The contractor list is copied to an array and the source enum is cast to its char
            // code. ObslugaID, FiliaID and NrMagazynu pass the fixed values those getters return.
            return zwo.ZwrocObrotySumaKontrahent(param.ListaKontrahentow.ToArray(), param.ObslugaID, DataOd, DataDo, param.FiliaID, param.NrMagazynu, (char)param.RodzajObrotu, param.UwzglednijMarzeZaUslugi);
        }

        public string[] ZwrocObrotyKontrahentaPrefiks(ObrotySumaKontrahentParams param, DateTime DataOd, DateTime DataDo, ZakresObrotuKalendarz level)
        {
            // The calendar level goes on as its int value, from Rok 1 to Godzina 4.
            return zwo.ZwrocObrotyKontrahentaPrefiks(DataOd, DataDo, param.ListaKontrahentow.ToArray(), (int)level, (char)param.RodzajObrotu, param.UwzglednijMarzeZaUslugi);
        }

        public string[] ZwrocObrotyArtykulPrefiks(DateTime WybranaDataPocz, DateTime WybranaDataKon, string[] PrefiksLista, int[] ListaKontr)
        {
            return zwo.ZwrocObrotyArtykulPrefiks(WybranaDataPocz, WybranaDataKon, PrefiksLista, ListaKontr);
        }

        public string[] ZwrocObrotyKontrahentaPrefiksOkres(ObrotySumaKontrahentParams param, DateTime DataOd, DateTime DataDo)
        {
            return zwo.ZwrocObrotyKontrahentaPrefiksOkres(DataOd, DataDo, param.ListaKontrahentow.ToArray(), (char)param.RodzajObrotu, param.UwzglednijMarzeZaUslugi);
        }
    }
}
