/*
 * Shows a small dialog whose four text boxes are filled from the constructor arguments. Save
 * checks them and closes with DialogResult.OK, and Cancel closes with DialogResult.Cancel. The
 * caller then reads the edited values through the read-only properties. These return the text
 * exactly as typed, without trimming.
 */
using System;
using System.Windows.Forms;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne;
using SelroTro.Komponenty;


namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujNumery : Form
    {
        private CLKomunikaty Teksty;
        private string nazwaOld;
        public CLDostawcaOnLine DostOnLine;

        public string Fiks
        {
            get { return edFiks.Text; }
        }
        public string Motonet
        {
            get { return edMotonet.Text; }
        }
        public string Pin
        {
            get { return edPin.Text; }
        }
        public string Nazwa
        {
            get { return edNazwa.Text; }
        }

        public FmDodajEdytujNumery(string fiks, string motonet, string pin, string nazwa, CLDostawcaOnLine dost)
        {
            InitializeComponent();
            
            DostOnLine = dost;
            // Keeping the name passed in lets Save skip the duplicate check when the name is left
            // as it was.
            nazwaOld = nazwa;

            Teksty = new CLKomunikaty();

            btAnuluj.Text = ProfiResource.Anuluj;
            btZapisz.Text = ProfiResource.Zapisz;
            this.Text = Teksty.ZwrocTekst(1976);

            edFiks.Text = fiks;
            edMotonet.Text = motonet;
            edPin.Text = pin;
            edNazwa.Text = nazwa;
        }

        private void btAnuluj_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        private void btZapisz_Click(object sender, EventArgs e)
        {
            // A field that holds only spaces counts as empty, and the early return leaves the
            // dialog open for correction.
            if ((edFiks.Text.Trim() == "" || edMotonet.Text.Trim() == "" || edPin.Text.Trim() == "" || edNazwa.Text.Trim() == ""))
            {
                Teksty.Uwaga(1980);
                return;
            }

            // The comparison is exact and untrimmed, so "Abc " against an original "Abc" counts as
            // a change and is checked against DostOnLine.Numery.
            if (nazwaOld != edNazwa.Text && DostOnLine.Numery.CzyNazwaIstnieje(edNazwa.Text))
            {
                Teksty.Uwaga(1981);
                return;
            }
            
            this.DialogResult = DialogResult.OK;
            this.Close();
        }
    }
}
