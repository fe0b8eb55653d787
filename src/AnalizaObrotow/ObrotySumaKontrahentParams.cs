/*
 * Carries the filters for a contractor turnover query: the contractor list, the source kind and
 * whether service margin counts. The ObslugaID, FiliaID and NrMagazynu getters always return null,
 * 0 and 0.
 */
using System.Collections.Generic;

namespace SelroTro.Kontrahenci.AnalizaObrotow
{
    public class ObrotySumaKontrahentParams
    {
        public ObrotySumaKontrahentParams()
        {
            ListaKontrahentow = new List<int>();
        }
        public List<int> ListaKontrahentow { get; set; }

        public int? ObslugaID
        {
            get
            {
                return null;
            }
        }

        public int FiliaID
        {
            get
            {
                return 0;
            }
        }

        public int NrMagazynu
        {
            get
            {
                return 0;
            }
        }

        public AnalizaObrotowKontrahentaZrodlo RodzajObrotu { get; set; }

        public bool UwzglednijMarzeZaUslugi { get; set; }

        /// <summary>
        /// Both setters replace the list with a new one instead of clearing it, so a list taken
        /// earlier keeps the old IDs.
        /// </summary>
        internal void SetKontr(int kontr_id)
        {
            ListaKontrahentow = new List<int>();
            ListaKontrahentow.Add(kontr_id);
        }

        /// <summary>
        /// A null argument makes AddRange throw.
        /// </summary>
        internal void SetRangeKontr(List<int> listakontrId)
        {
            ListaKontrahentow = new List<int>();
            ListaKontrahentow.AddRange(listakontrId);
        }
    }
}
