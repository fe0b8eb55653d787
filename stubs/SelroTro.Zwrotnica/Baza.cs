// Stand-in for the ERP's database server: one in-memory DataSet, loaded at first use from the
// seed files Dane/*.xml (embedded; each a DataSet XML with its schema, merged into one). The
// Zwrotnica stand-ins compute every answer from it, and their saves change it for the rest of
// the run.
using System;
using System.Data;

namespace SelroTro.Zwrotnica
{
    public static class Baza
    {
        private static DataSet dane;

        public static DataSet Dane
        {
            get
            {
                if (dane == null) Wczytaj();
                return dane;
            }
        }

        public static DataTable Tabela(string nazwa)
        {
            return Dane.Tables[nazwa];
        }

        /// <summary>Loads the seed data again, dropping every change made in this run.</summary>
        public static void Wczytaj()
        {
            var ds = new DataSet("Baza");
            foreach (var nazwa in typeof(Baza).Assembly.GetManifestResourceNames())
            {
                if (!nazwa.StartsWith("Dane.")) continue;
                var plik = new DataSet();
                using (var s = typeof(Baza).Assembly.GetManifestResourceStream(nazwa))
                    plik.ReadXml(s, XmlReadMode.ReadSchema);
                ds.Merge(plik, false, MissingSchemaAction.Add);
            }
            // A value left out of a seed row takes its column's default from the schema.
            foreach (DataTable t in ds.Tables)
                foreach (DataColumn k in t.Columns)
                    if (k.DefaultValue != DBNull.Value)
                        foreach (DataRow r in t.Rows)
                            if (r.IsNull(k)) r[k] = k.DefaultValue;
            ds.AcceptChanges();
            dane = ds;
        }

        /// <summary>A copy of the rows of a table that meet the condition, with the table's columns.</summary>
        public static DataTable Kopia(string tabela, Func<DataRow, bool> warunek)
        {
            var kopia = Tabela(tabela).Clone();
            foreach (DataRow r in Tabela(tabela).Rows)
                if (warunek(r)) kopia.ImportRow(r);
            return kopia;
        }

        internal static bool ZawieraId(int[] lista, object id)
        {
            return Array.IndexOf(lista, Convert.ToInt32(id)) >= 0;
        }
    }
}
