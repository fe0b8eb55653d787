// Stand-in for SelroTro.MotoCls.ColorMarkerModel: the colour markers a partner can be given, as
// kept in the store (table kolory_kontrahentow: kolor_id, nazwa, kolor = a .NET colour name).
using System.Data;
using System.Linq;
using SelroTro.Zwrotnica;

namespace SelroTro.MotoCls.ColorMarkerModel
{
    public class ColorMarker
    {
        public int Id { get; set; }

        public string Name { get; set; }

        /// <summary>A name for Color.FromName; empty for "no colour".</summary>
        public string ColorName { get; set; }
    }

    public static class ContractorColors
    {
        /// <summary>The colour name of the marker; "" when it has none or does not exist.</summary>
        public static string GetColorName(int colorId)
        {
            var r = Baza.Tabela("kolory_kontrahentow").Rows.Cast<DataRow>().FirstOrDefault(w => (int)w["kolor_id"] == colorId);
            return r == null ? "" : r["kolor"] as string ?? "";
        }
    }
}
