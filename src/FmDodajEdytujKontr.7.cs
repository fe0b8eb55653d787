/*
 * Declares nested types of the partial FmDodajEdytujKontr form: DostawaTrasa holds plain public
 * fields whose strings start empty rather than null, three private enums list column positions,
 * and a static field holds a form location.
 */
using System.Windows.Forms;
using SelroTro.Komponenty;
using SelroTro.ObiektyDanych;
using SelroTro.Ogolne.Dto.Slowniki;
using SelroTro.Ogolne.Models;
using SelroTro.Ogolne;

namespace SelroTro.Kontrahenci
{
    public partial class FmDodajEdytujKontr : Form
    {
        public class DostawaTrasa
        {
            public int tr_id;
            public int dost_id;
            public int dzien;
            public string komentarz = "";
            public string symbol_dostawy = "";
            public string symbol_trasy = "";
            public string nazwa = "";
            public string godzina = "";
        }

        /// <summary>
        /// Members take the values 0 to 3 in declared order, so reordering them changes every
        /// number they convert to.
        /// </summary>
        private enum NumeryColumnOrder
        {
            FIKS,
            MOTONET,
            PIN,
            NAZWA,
        }

        private enum PeselColumnOrder
        {
            PESEL,
            IMIE_NAZWISKO
        }

        private enum DostawyColumnOrder
        {
            NAZWA_DOST,
            GODZINA,
            TRASA,
            KOMENTARZ,
        }

        /// <summary>
        /// Being static, this one value is shared by every instance of the form and outlives each
        /// of them.
        /// </summary>
        private static System.Drawing.Point _formLocation = new System.Drawing.Point(-1, -1);
    }
}
