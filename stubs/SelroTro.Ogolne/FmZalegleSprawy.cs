// Stand-in for the ERP's dialog of a partner's open matters (SelroTro.Ogolne.FmZalegleSprawy):
// lists the partner's receivables, pending WZ documents and reservations from the store. Its
// "OK" answers OK when nothing is open and No when something is; "Anuluj" answers Cancel.
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public class FmZalegleSprawy : Form
    {
        public FmZalegleSprawy(int kontrId)
        {
            var sprawy = new ListBox { Dock = DockStyle.Fill };
            foreach (var tabela in new[] { "wierzytelnosci", "dokumenty_wz", "rezerwacje" })
                foreach (DataRow r in Baza.Tabela(tabela).Rows.Cast<DataRow>().Where(w => (int)w["kontr_id"] == kontrId))
                    sprawy.Items.Add(tabela + ": " + string.Join(" ", r.ItemArray));
            var ok = new Button { Text = "OK", Dock = DockStyle.Bottom, DialogResult = sprawy.Items.Count == 0 ? DialogResult.OK : DialogResult.No };
            var anuluj = new Button { Text = "Anuluj", Dock = DockStyle.Bottom, DialogResult = DialogResult.Cancel };
            Controls.AddRange(new Control[] { sprawy, ok, anuluj });
            AcceptButton = ok;
            CancelButton = anuluj;
            StartPosition = FormStartPosition.CenterParent;
        }
    }
}
