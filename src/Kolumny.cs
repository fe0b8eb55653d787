/*
 * Holds one configurable column: its name, its visibility and Lp, which is also its dictionary key
 * and row index.
 */
namespace SelroTro.Kontrahenci
{
    public class Kolumny
    {
        public int Lp { get; set; }

        public string Nazwa { get; set; }

        public bool Widocznosc { get; set; }

        public Kolumny(int _lp, string _nazwa, bool _widocznosc)
        {
            Lp = _lp;
            Nazwa = _nazwa;
            Widocznosc = _widocznosc;
        }
    }
}
