// Stand-in for the ERP's CSV export (SelroTro.ObiektyDanych.CLEksport): writes the table it is
// given, ';'-separated with a header line, into the reports folder.
using System.Data;
using System.IO;
using System.Linq;
using System.Text;
using SelroTro.Ogolne;

namespace SelroTro.ObiektyDanych
{
    public class CLEksport
    {
        public string EksportujDoCSV(DataTable dt, string nazwa)
        {
            var plik = Path.Combine(CLOgolne.SciezkaRaportow, (nazwa == "" ? "Eksport" : nazwa) + ".csv");
            var linie = new[] { string.Join(";", dt.Columns.Cast<DataColumn>().Select(k => k.ColumnName)) }
                .Concat(dt.Rows.Cast<DataRow>().Select(r => string.Join(";", r.ItemArray)));
            File.WriteAllLines(plik, linie, Encoding.UTF8);
            return plik;
        }
    }
}
