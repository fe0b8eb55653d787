/*
 * Lets the user pick which turnover analysis columns are visible and stores that choice in an XML
 * file. The constructor loads the table from the file, or builds three default rows, turns the
 * rows into KolumnyObroty keyed by Lp and fills the checked list. Saving copies the check states
 * back through the dictionary into the DataSet and writes the file. Lp ties the three together: it
 * is the dictionary key, the list item Id and the row index.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using SelroTro.Ogolne;
using SelroTro.Komponenty.TreeList;

namespace SelroTro.Kontrahenci
{
    public partial class FmKonfigKolumnAnalizy : Form
    {
        public Dictionary<int, Kolumny> KolumnyObroty;

        #region Zmienne globalne

        DataSet dsKonfigKolumn = new DataSet();
        /// <summary>
        /// The name is relative, so the file is read and written in the process's current
        /// directory.
        /// </summary>
        String PlikKonf = "KolAnKontr.dat";

        #endregion

        #region Konstruktory

        public FmKonfigKolumnAnalizy()
        {
            InitializeComponent();

            WczytajKolumny();
            WypelnijDane();
        }

        #endregion

        #region Funkcje prywatne

        private void WczytajKolumny()
        {
            if (File.Exists(PlikKonf))
                dsKonfigKolumn.ReadXml(PlikKonf);
            else
            {
                // These columns have no type set, so they hold strings; true is stored as "True",
                // which bool.Parse later accepts.
                List<DataColumn> dc = new List<DataColumn>();
                dc.Add(new DataColumn("Lp"));
                dc.Add(new DataColumn("Nazwa"));
                dc.Add(new DataColumn("Widocznosc"));

                DataTable dt = new DataTable("Obroty");

                dt.Columns.AddRange(dc.ToArray());
                dt.Rows.Add(0, "Netto", true);
                dt.Rows.Add(1, "Marza", true);
                dt.Rows.Add(2, "Marza %", true);

                dsKonfigKolumn.Tables.Add(dt);
            }

            KolumnyObroty = new Dictionary<int, Kolumny>();

            WypelnijListy(KolumnyObroty, dsKonfigKolumn.Tables["Obroty"]);
        }

        private void WypelnijListy(Dictionary<int, Kolumny> lista, DataTable dane)
        {
            foreach (DataRow dr in dane.Rows)
            {
                // A duplicate Lp in the file makes Dictionary.Add throw. The lowercase
                // "widocznosc" still finds the Widocznosc column because DataTable column lookup
                // falls back to a case-insensitive match.
                lista.Add(int.Parse(dr["Lp"].ToString()),
                    new Kolumny(
                        int.Parse(dr["Lp"].ToString()),
                        dr["Nazwa"].ToString(),
                        bool.Parse(dr["widocznosc"].ToString())
                    )
                );
            }
        }

        private void WypelnijDane()
        {
            clvKolumny.Items.Clear();

            foreach (Kolumny k in KolumnyObroty.Values)
            {
                var lvi = clvKolumny.Items.Add(k.Nazwa);
                lvi.Id = k.Lp;
                if (k.Widocznosc)
                    lvi.CheckBoxState = System.Windows.Forms.CheckState.Checked;
                else
                    lvi.CheckBoxState = System.Windows.Forms.CheckState.Unchecked;
            }
        }

        #endregion

        #region Funkcje zdarzeń

        /// <summary>
        /// Kliknięcie przycisku Zapisz
        /// </summary>
        private void btZapisz_Click(Object sender, EventArgs e)
        {
            OdswiezDataSet();

            dsKonfigKolumn.WriteXml(PlikKonf);

            Close();
        }

        /// <summary>
        /// Odświeżenie danych w dataset
        /// </summary>
        private void OdswiezDataSet()
        {
            foreach (ContainerListViewItem lvi in clvKolumny.Items)
            {
                KolumnyObroty[lvi.Id].Widocznosc = lvi.CheckBoxState == System.Windows.Forms.CheckState.Checked ? true : false;
            }

            foreach (Kolumny k in KolumnyObroty.Values)
            {
                // Uses Lp as the row position, which holds only while the rows are numbered 0, 1,
                // 2 in order, as in the defaults.
                dsKonfigKolumn.Tables["Obroty"].Rows[k.Lp]["Widocznosc"] = k.Widocznosc;
            }
        }

        private void btAnuluj_Click(Object sender, EventArgs e)
        {
            Close();
        }

        #endregion
    }
}
