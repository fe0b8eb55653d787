// Stand-in for the ERP's logged-in user and rights (SelroTro.ObiektyDanych.CLUzytkownik,
// CLAkcja, CLActionList): the users and their rights come from the store table "uzytkownicy";
// an administrator has every right. The host logs a user in with Zaloguj (default: user 1).
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using SelroTro.Zwrotnica;

namespace SelroTro.ObiektyDanych
{
    public class CLUzytkownik
    {
        private static CLUzytkownik uzytkownik;
        private List<string> prawa;

        public static CLUzytkownik Uzytkownik
        {
            get { return uzytkownik ?? (uzytkownik = Wczytaj(1)); }
        }

        public static void Zaloguj(int uzytId)
        {
            uzytkownik = Wczytaj(uzytId);
        }

        private static CLUzytkownik Wczytaj(int uzytId)
        {
            var r = Baza.Tabela("uzytkownicy").Rows.Cast<DataRow>().First(w => (int)w["uzyt_id"] == uzytId);
            return new CLUzytkownik
            {
                Uzyt_id = uzytId,
                NazwiskoImie = (string)r["nazwisko_imie"],
                Admin = (bool)r["admin"],
                NrProfilu = (int)r["nr_profilu"],
                Prefiksy = Lista(r["prefiksy"]),
                prawa = Lista(r["prawa"])
            };
        }

        private static List<string> Lista(object wartosc)
        {
            return wartosc.ToString().Split(new[] { ',' }, System.StringSplitOptions.RemoveEmptyEntries).ToList();
        }

        public int Uzyt_id { get; private set; }

        public string NazwiskoImie { get; private set; }

        public bool Admin { get; private set; }

        public int NrProfilu { get; private set; }

        /// <summary>The article prefixes the user may see; empty means all.</summary>
        public List<string> Prefiksy { get; private set; }

        public bool SprawdzDostep(string kod)
        {
            return Admin || prawa.Contains(kod);
        }
    }

    /// <summary>An action guarded by a right: its menu item and button are enabled and shown
    /// only as far as the logged-in user has the right.</summary>
    public class CLAkcja
    {
        private readonly ToolStripItem menu;
        private readonly ToolStripItem przycisk;
        private bool enabled = true;
        private bool visible = true;

        public CLAkcja(string kod)
        {
            Prawo = SprawdzPrawo(kod);
        }

        public CLAkcja(string nazwa, object menuGlowne, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz, string kod) : this(kod)
        {
            this.menu = menu;
            this.przycisk = przycisk;
            if (menu != null) menu.Text = tekst;
            Hint = podpowiedz;
            Enabled = true;
        }

        public static bool SprawdzPrawo(string kod)
        {
            return CLUzytkownik.Uzytkownik.SprawdzDostep(kod);
        }

        public bool Prawo { get; private set; }

        public string Hint
        {
            get { return przycisk == null ? null : przycisk.ToolTipText; }
            set { if (przycisk != null) przycisk.ToolTipText = value; }
        }

        public bool Enabled
        {
            get { return enabled && Prawo; }
            set
            {
                enabled = value;
                if (menu != null) menu.Enabled = Enabled;
                if (przycisk != null) przycisk.Enabled = Enabled;
            }
        }

        public bool Visible
        {
            get { return visible; }
            set
            {
                visible = value;
                if (menu != null) menu.Visible = value;
                if (przycisk != null) przycisk.Visible = value;
            }
        }
    }

    public class CLActionList : List<CLAkcja>
    {
        public CLAkcja Dodaj(string nazwa, object menuGlowne, ToolStripMenuItem menu, ToolStripItem przycisk, string tekst, string podpowiedz, string kod)
        {
            var akcja = new CLAkcja(nazwa, menuGlowne, menu, przycisk, tekst, podpowiedz, kod);
            Add(akcja);
            return akcja;
        }

        public CLAkcja Dodaj(string nazwa, object menuGlowne, ToolStripMenuItem menu, string tekst, string podpowiedz, string kod)
        {
            return Dodaj(nazwa, menuGlowne, menu, null, tekst, podpowiedz, kod);
        }
    }
}
