// Stand-in for the ERP's month names (SelroTro.Ogolne.Month), shown in the analysis; no name
// holds a space.
namespace SelroTro.Ogolne
{
    public enum Month { Styczeń = 1, Luty, Marzec, Kwiecień, Maj, Czerwiec, Lipiec, Sierpień, Wrzesień, Październik, Listopad, Grudzień }
}
