// Stand-in for the ERP's messages (SelroTro.Ogolne.Teksty and CLKomunikaty). The texts by
// number live in the host's text table, which is not here: ZwrocTekst gives the number in a
// neutral form. Messages show a message box; a test may queue the answers in Odpowiedzi (and with
// BezOkien set, a message with no queued answer throws instead of waiting for a click), and every
// message shown is kept in Pokazane.
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SelroTro.Ogolne
{
    public static class Teksty
    {
        public static readonly Queue<DialogResult> Odpowiedzi = new Queue<DialogResult>();

        public static readonly List<string> Pokazane = new List<string>();

        public static bool BezOkien;

        public static string ZwrocTekst(int nr)
        {
            return "[" + nr + "]";
        }

        private static DialogResult Pokaz(string tekst, MessageBoxButtons przyciski, MessageBoxIcon ikona)
        {
            Pokazane.Add(tekst);
            if (Odpowiedzi.Count > 0) return Odpowiedzi.Dequeue();
            if (BezOkien) throw new InvalidOperationException("Komunikat bez odpowiedzi: " + tekst);
            return MessageBox.Show(tekst, Application.ProductName, przyciski, ikona);
        }

        public static void Uwaga(string tekst) { Pokaz(tekst, MessageBoxButtons.OK, MessageBoxIcon.Warning); }

        public static void Uwaga(int nr) { Uwaga(ZwrocTekst(nr)); }

        public static void Informacja(string tekst) { Pokaz(tekst, MessageBoxButtons.OK, MessageBoxIcon.Information); }

        public static void Informacja(int nr) { Informacja(ZwrocTekst(nr)); }

        public static void Info(string tekst) { Informacja(tekst); }

        public static void Blad(int nr) { Pokaz(ZwrocTekst(nr), MessageBoxButtons.OK, MessageBoxIcon.Error); }

        public static DialogResult Pytanie(string tekst) { return Pokaz(tekst, MessageBoxButtons.YesNo, MessageBoxIcon.Question); }

        public static DialogResult Pytanie(int nr) { return Pytanie(ZwrocTekst(nr)); }

        public static void BrakUprawnien() { Uwaga("[BrakUprawnien]"); }
    }

    public class CLKomunikaty
    {
        public string ZwrocTekst(int nr) { return Teksty.ZwrocTekst(nr); }

        public void Uwaga(string tekst) { Teksty.Uwaga(tekst); }

        public void Uwaga(int nr) { Teksty.Uwaga(nr); }

        public void Informacja(string tekst) { Teksty.Informacja(tekst); }

        public void Informacja(int nr) { Teksty.Informacja(nr); }

        public void Info(string tekst) { Teksty.Info(tekst); }

        public void Blad(int nr) { Teksty.Blad(nr); }

        public DialogResult Pytanie(string tekst) { return Teksty.Pytanie(tekst); }

        public DialogResult Pytanie(int nr) { return Teksty.Pytanie(nr); }

        public void BrakUprawnien() { Teksty.BrakUprawnien(); }
    }
}
