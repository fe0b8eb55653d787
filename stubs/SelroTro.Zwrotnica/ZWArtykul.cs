// Stand-in for the ERP's article queries (SelroTro.Zwrotnica.ZWArtykul): the article prefixes
// of the store table "artykuly".
using System.Collections.Generic;
using System.Data;
using System.Linq;

namespace SelroTro.Zwrotnica
{
    public class ZWArtykul
    {
        /// <summary>Every prefix, or with a user id only the prefixes assigned to that user in "prefiksy_uzytkownika".</summary>
        public IEnumerable<string> ZwrocPrefiksy(int uzytId)
        {
            var prefiksy = Baza.Tabela("artykuly").Rows.Cast<DataRow>().Select(r => (string)r["prefiks"]).Distinct().OrderBy(p => p);
            if (uzytId == 0) return prefiksy.ToList();
            var wlasne = Baza.Tabela("prefiksy_uzytkownika").Rows.Cast<DataRow>().Where(r => (int)r["uzyt_id"] == uzytId).Select(r => (string)r["prefiks"]);
            return prefiksy.Where(wlasne.Contains).ToList();
        }
    }
}
