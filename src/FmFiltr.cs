/*
 * Edits contractor search criteria in a modal dialog: one text box holds the search phrase, and
 * the check boxes choose which criteria fields receive it. The constructor fills the box and check
 * boxes from the incoming criteria. The Filtruj handler checks the phrase and copies it into a
 * separate, new criteria object. The caller reads that object through ZwrocSearchFilters after the
 * dialog closes.
 */
using System;
using System.Windows.Forms;
using SelroTro.MotoDB.Dtos;
using SelroTro.Ogolne;

namespace SelroTro.Kontrahenci
{
    public partial class FmFiltr : Form
    {
        public FmFiltr(ContractorSearchCriteria searchFilters)
        {
            InitializeComponent();

            // Each non-empty incoming field overwrites the text, so the last one in this order
            // wins; with Nazwa "AB" and Skrot "CD" the box shows "CD" while both boxes are
            // checked.
            if (!string.IsNullOrEmpty(searchFilters.Nazwa))
            {
                edFiltr.Text = searchFilters.Nazwa;
                chbNazwa.Checked = true;
            }

            if (!string.IsNullOrEmpty(searchFilters.Miejscowosc))
            {
                edFiltr.Text = searchFilters.Miejscowosc;
                chbMiejscowosc.Checked = true;
            }

            if (!string.IsNullOrEmpty(searchFilters.Fiks))
            {
                edFiltr.Text = searchFilters.Fiks;
                chbFiks.Checked = true;
            }

            if (!string.IsNullOrEmpty(searchFilters.Skrot))
            {
                edFiltr.Text = searchFilters.Skrot;
                chbSkrot.Checked = true;
            }

            if (!string.IsNullOrEmpty(searchFilters.NrTelefonu))
            {
                edFiltr.Text = searchFilters.NrTelefonu;
                chbNrTelefonu.Checked = true;
            }

            // NoFilter only checks every box; the text keeps whatever the fields above set.
            if (searchFilters.NoFilter)
            {
                chbNazwa.Checked = true;
                chbMiejscowosc.Checked = true;
                chbFiks.Checked = true;
                chbSkrot.Checked = true;
                chbNrTelefonu.Checked = true;
            }

            ActiveControl = edFiltr;

            Teksty = new CLKomunikaty();
        }

        CLKomunikaty Teksty;

        /// <summary>
        /// Starts empty and is separate from the constructor argument, so after Cancel, or for
        /// unchecked boxes, these criteria stay empty.
        /// </summary>
        ContractorSearchCriteria SearchFilters = ContractorSearchCriteria.CreateEmpty();


        #region Funkcje zdarzeń

        /// <summary> Kliknięcie przycisku Wyjdź </summary>
        private void btAnuluj_Click(object sender, EventArgs e)
        {
            DialogResult = DialogResult.Cancel;
        }

        /// <summary> Kliknięcie przycisku Filtruj </summary>
        private void btFiltr_Click(object sender, EventArgs e)
        {
            edFiltr.Text = edFiltr.Text.Trim();

            // A trimmed phrase under two characters, e.g. " A " becoming "A", shows message 1172
            // and keeps the dialog open.
            if (edFiltr.Text.Length < 2)
            {
                Teksty.Uwaga(Teksty.ZwrocTekst(1172));
                return;
            }

            if (chbNazwa.Checked)
            {
                SearchFilters.Nazwa = edFiltr.Text;
            }

            if (chbSkrot.Checked)
            {
                SearchFilters.Skrot = edFiltr.Text;
            }

            if (chbMiejscowosc.Checked)
            {
                SearchFilters.Miejscowosc = edFiltr.Text;
            }

            if (chbFiks.Checked)
            {
                SearchFilters.Fiks = edFiltr.Text;
            }

            if (chbNrTelefonu.Checked)
            {
                SearchFilters.NrTelefonu = edFiltr.Text;
            }

            DialogResult = DialogResult.OK;
        }

        /// <summary> Zwrócenie ciągu wyszukiwania </summary>
        public ContractorSearchCriteria ZwrocSearchFilters()
        {
            return SearchFilters;
        }

        #endregion
    }
}
