// Stand-in for SelroTro.Zwrotnica.ZWSlowniki: the ERP's dictionary queries the partner editor and
// list use (colour markers, discount profiles, attributes, additional VAT procedures), computed
// over the store.
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using SelroTro.MotoCls.ColorMarkerModel;
using SelroTro.MotoCls.DodatkoweProceduryVAT;
using SelroTro.Ogolne.Dto.Slowniki;

namespace SelroTro.Zwrotnica
{
    public class ZWSlowniki
    {
        /// <summary>The partner colour markers (table "kolory_kontrahentow").</summary>
        public IEnumerable<ColorMarker> GetContractorColorMarker()
        {
            return Tabele.Wiersze("kolory_kontrahentow").Select(r => new ColorMarker { Id = Tabele.Liczba(r, "kolor_id"), Name = Tabele.Tekst(r, "nazwa"), ColorName = Tabele.Tekst(r, "kolor") }).ToList();
        }

        /// <summary>The profile's discounts as "group|discount" rows (table "rabaty_profili").</summary>
        public List<string> ZwrocWartoscRabatowDlaProfili(int profilId)
        {
            return Tabele.Wiersze("rabaty_profili", "profil_id", profilId)
                .Select(r => Tabele.Liczba(r, "nr_grupy") + "|" + ((decimal)r["rabat"]).ToString(CultureInfo.InvariantCulture)).ToList();
        }

        /// <summary>The profile with this name: its id (0 when unknown) and its "group|discount" rows.</summary>
        public List<string> GetPositionByDiscoutName(string nazwa, out int profilId)
        {
            var r = Tabele.Wiersze("profile_rabatowe").FirstOrDefault(w => Tabele.Tekst(w, "nazwa") == nazwa);
            profilId = r == null ? 0 : Tabele.Liczba(r, "profil_id");
            return ZwrocWartoscRabatowDlaProfili(profilId);
        }

        public AttributeDto[] QueryAttributesForContractor(int kontrId)
        {
            var ids = Tabele.Wiersze("atrybuty_kontrahenta", "kontr_id", kontrId).Select(r => Tabele.Liczba(r, "atrybut_id")).ToList();
            return GetAllAttributes().Where(a => ids.Contains(a.AttributeId)).ToArray();
        }

        /// <summary>Every attribute (table "atrybuty").</summary>
        public AttributeDto[] GetAllAttributes()
        {
            return Tabele.Wiersze("atrybuty").Select(r => new AttributeDto { AttributeId = Tabele.Liczba(r, "atrybut_id"), AttributeName = Tabele.Tekst(r, "nazwa") }).ToArray();
        }

        public void SaveAttributeForContractor(int atrybutId, int kontrId)
        {
            if (!QueryAttributesForContractor(kontrId).Any(a => a.AttributeId == atrybutId))
                Baza.Tabela("atrybuty_kontrahenta").Rows.Add(kontrId, atrybutId);
        }

        public void DeleteAttributeFromContractor(int atrybutId, int kontrId)
        {
            foreach (var r in Tabele.Wiersze("atrybuty_kontrahenta", "kontr_id", kontrId).Where(r => Tabele.Liczba(r, "atrybut_id") == atrybutId))
                r.Table.Rows.Remove(r);
        }

        /// <summary>The partner's EE/TP procedure flags (table "procedury_vat_kontrahenta"), or null.</summary>
        public DodatkoweProceduryVATKontrahent PobierzDodatkoweProceduryKontrahenta(int kontrId)
        {
            var r = Tabele.Wiersze("procedury_vat_kontrahenta", "kontr_id", kontrId).FirstOrDefault();
            return r == null ? null : new DodatkoweProceduryVATKontrahent { EE = Tabele.Tekst(r, "ee"), TP = Tabele.Tekst(r, "tp") };
        }

        public void ZapiszDodatkoweProceduryKontrahenta(int kontrId, DodatkoweProceduryVATKontrahent procedury)
        {
            Tabele.Usun("procedury_vat_kontrahenta", "kontr_id", kontrId);
            Baza.Tabela("procedury_vat_kontrahenta").Rows.Add(kontrId, procedury.EE, procedury.TP);
        }
    }
}
