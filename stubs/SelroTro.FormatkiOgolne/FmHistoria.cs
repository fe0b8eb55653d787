// Stand-in for SelroTro.FormatkiOgolne.FmHistoria: the ERP's window with a record's fields and
// their values, here showing what it is handed.
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SelroTro.FormatkiOgolne
{
    public class FmHistoria : Form
    {
        /// <summary>area: the kind of record (e.g. "KONTRAHENT"); fields: field name -> value.</summary>
        public FmHistoria(string area, int id, IDictionary<string, string> fields)
        {
            Text = area + " " + id;
            Size = new Size(500, 400);
            StartPosition = FormStartPosition.CenterParent;
            var lista = new ListView { Dock = DockStyle.Fill, View = View.Details, FullRowSelect = true };
            lista.Columns.Add("Pole", 180);
            lista.Columns.Add("Wartość", 280);
            foreach (var p in fields)
                lista.Items.Add(new ListViewItem(new[] { p.Key, p.Value }));
            Controls.Add(lista);
        }
    }
}
