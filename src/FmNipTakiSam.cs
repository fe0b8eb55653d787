/*
 * Shows the contractors that share a given NIP or Fiks number and asks the user to confirm. The
 * caller reads DialogResult, where the Zapisz button gives OK and Anuluj gives Cancel.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelroTro.Ogolne;

namespace SelroTro.Kontrahenci
{
    public partial class FmNipTakiSam : Form
    {
        CLKomunikaty Teksty;

        public FmNipTakiSam(string numer, bool nip_fiks, DataTable dt)
        {
            InitializeComponent();

            Teksty = new CLKomunikaty();

            btZamknij.Text = ProfiResource.Zapisz;
            btAnuluj.Text = ProfiResource.Anuluj;

            // Message 990 is formatted with the label, "NIP" when nip_fiks is true, and then the
            // number.
            if (nip_fiks)
                lbInfo.Text = String.Format(Teksty.ZwrocTekst(990), "NIP", numer);
            else
                lbInfo.Text = String.Format(Teksty.ZwrocTekst(990), "Fiks", numer);

            Text = Teksty.ZwrocTekst(113);

            tvKontr.Columns.Add(ProfiResource.SkrotNazwy, 100);
            tvKontr.Columns.Add(ProfiResource.Nazwa, 150);
            tvKontr.Columns.Add(ProfiResource.Miejscowosc, 150);
            tvKontr.Columns.Add(ProfiResource.UlicaNr, 150);
            tvKontr.Columns.Add(ProfiResource.KodPocztowy, 100);

            // Each row of dt needs the columns skrot, nazwa, miejscowosc, ulica_nr and kod to fill
            // the five columns added above.
            foreach (DataRow dr in dt.Rows)
            {
                var lvi = tvKontr.Items.Add(dr["skrot"].ToString());

                lvi.SubItems[1].Text = dr["nazwa"].ToString();
                lvi.SubItems[2].Text = dr["miejscowosc"].ToString();
                lvi.SubItems[3].Text = dr["ulica_nr"].ToString();
                lvi.SubItems[4].Text = dr["kod"].ToString();
            }
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;

            Close();
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.OK;

            Close();
        }
    }
}
