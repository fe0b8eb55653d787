/*
 * Shows the rows of a DataTable passed in by the caller as a two-column list of each row's "numer"
 * and "data_wystawienia" values, and lets the user export that same table to CSV or close the
 * window. The constructor adds the columns first, then fills one list item per row.
 */
using System;
using System.Data;
using System.Windows.Forms;
using SelroTro.Komponenty.TreeList;
using SelroTro.ObiektyDanych;

namespace SelroTro.Kontrahenci
{
    public partial class FmBlokujace : Form
    {
        private DataTable dt;

        /// <summary>
        /// Values are used as subitem indexes, so their order must match the order of the
        /// Columns.Add calls in ZbudujListe.
        /// </summary>
        private enum DokColumnOrder
        {
            NUMER,
            DATA
        }

        public FmBlokujace(DataTable _dt)
        {
            InitializeComponent();
            dt = _dt;
            ZbudujListe();
            WypelnijListe();
        }

        private void WypelnijListe()
        {
            tvDok.Items.Clear();
            foreach(DataRow dr in dt.Rows)
            {
                ContainerListViewItem item = (ContainerListViewItem)tvDok.Items.Add("");
                item.SubItems[(int)DokColumnOrder.NUMER].Text = dr["numer"].ToString();
                item.SubItems[(int)DokColumnOrder.DATA].Text = dr["data_wystawienia"].ToString();
            }
        }

        private void ZbudujListe()
        {
            tvDok.Columns.Add("Numer", 150, System.Drawing.ContentAlignment.MiddleLeft).SortDataType = SortDataType.STRING;
            // Marked as DATE so this column sorts by date type rather than as text.
            tvDok.Columns.Add("Data wystawienia", 150, System.Drawing.ContentAlignment.MiddleCenter).SortDataType = SortDataType.DATE;
        }

        private void btZamknij_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btEksport_Click(object sender, EventArgs e)
        {
            CLEksport eksport = new CLEksport();
            // Exports the whole DataTable given to the constructor, not just the two columns shown
            // or the rows left by the filter.
            eksport.EksportujDoCSV(dt, "");
        }
    }
}
