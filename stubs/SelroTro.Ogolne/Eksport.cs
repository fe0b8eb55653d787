// Stand-in for the ERP's export to spreadsheet and CSV files (SelroTro.Ogolne.CLExport): writes
// real files into the reports folder (CLOgolne.SciezkaRaportow); an .xls file is an HTML table,
// which spreadsheet programs open. Opening the file afterwards is the host's and is not done here.
using System.Data;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;

namespace SelroTro.Ogolne
{
    /// <summary>Kinds of export tables, kept in DataTable.Prefix.</summary>
    public enum TypDanychExport { Naglowek, Obroty, Suma, Sprzedaż, Kontrahent }

    public class CLExport
    {
        public string ExportExcel(DataSet[] zestawy, string nazwa, bool otworz, string rozszerzenie)
        {
            var html = new StringBuilder("<html><head><meta charset=\"utf-8\"></head><body>");
            foreach (DataTable t in zestawy.SelectMany(z => z.Tables.Cast<DataTable>()))
            {
                html.Append("<table border=\"1\"><tr>");
                foreach (DataColumn k in t.Columns) html.Append("<th>" + WebUtility.HtmlEncode(k.ColumnName) + "</th>");
                html.Append("</tr>");
                foreach (DataRow r in t.Rows)
                    html.Append("<tr>" + string.Concat(r.ItemArray.Select(v => "<td>" + WebUtility.HtmlEncode(v.ToString()) + "</td>")) + "</tr>");
                html.Append("</table><br/>");
            }
            var plik = Path.Combine(CLOgolne.SciezkaRaportow, nazwa + "." + rozszerzenie);
            File.WriteAllText(plik, html.Append("</body></html>").ToString(), Encoding.UTF8);
            return plik;
        }

        /// <summary>The path of a CSV file of that name in the reports folder.</summary>
        public string Export_SciezkaCSV(string nazwa, bool flaga)
        {
            return Path.Combine(CLOgolne.SciezkaRaportow, nazwa + ".csv");
        }
    }
}
