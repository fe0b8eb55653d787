// Stand-in for the ERP's global settings (SelroTro.Ogolne.CLOgolne and CLConfig): read from the
// store table "konfiguracja" (uzyt_id 0 for the global keys, else the user's own keys).
using System;
using System.Data;
using System.IO;
using System.Linq;
using SelroTro.ObiektyDanych;
using SelroTro.Zwrotnica;

namespace SelroTro.Ogolne
{
    public enum MarzaNarzut { Marza, Narzut }

    public static class CLConfig
    {
        private static DataRow Wiersz(int uzytId, string klucz)
        {
            return Baza.Tabela("konfiguracja").Rows.Cast<DataRow>()
                .FirstOrDefault(r => (int)r["uzyt_id"] == uzytId && (string)r["klucz"] == klucz);
        }

        public static string OdczytajWartoscGlobal(string klucz)
        {
            var r = Wiersz(0, klucz);
            return r == null ? null : (string)r["wartosc"];
        }

        public static string OdczytajWartosc(string klucz)
        {
            var r = Wiersz(CLUzytkownik.Uzytkownik.Uzyt_id, klucz);
            return r == null ? null : (string)r["wartosc"];
        }

        public static void ZapiszKlucz(string klucz, string wartosc)
        {
            var r = Wiersz(CLUzytkownik.Uzytkownik.Uzyt_id, klucz);
            if (r == null) Baza.Tabela("konfiguracja").Rows.Add(CLUzytkownik.Uzytkownik.Uzyt_id, klucz, wartosc);
            else r["wartosc"] = wartosc;
        }
    }

    public static class CLOgolne
    {
        private static bool? nettoBrutto;
        private static MarzaNarzut? marzaNarzut;

        private static string Tekst(string klucz) { return CLConfig.OdczytajWartoscGlobal(klucz) ?? ""; }

        private static bool Flaga(string klucz) { return Tekst(klucz) == "T"; }

        private static int Liczba(string klucz) { return Tekst(klucz) == "" ? 0 : Convert.ToInt32(Tekst(klucz)); }

        public static bool KsztaltowanieCenyRabat { get { return Flaga("KsztaltowanieCenyRabat"); } }
        public static bool EnovaActive { get { return Flaga("EnovaActive"); } }
        public static bool FunkcjaKontrahentNieIstnieje { get { return Flaga("FunkcjaKontrahentNieIstnieje"); } }
        public static bool FiksGenerowanyAutomatycznie { get { return Flaga("FiksGenerowanyAutomatycznie"); } }
        public static bool PomniejszSaldoOKorekty { get { return Flaga("PomniejszSaldoOKorekty"); } }
        public static bool SprawdzajPesel { get { return Flaga("SprawdzajPesel"); } }
        public static bool SynchronizacjaTrasMCO { get { return Flaga("SynchronizacjaTrasMCO"); } }
        public static int WalutaDomyslna { get { return Liczba("WalutaDomyslna"); } }
        public static int AktualnieWybranaFilia { get { return Liczba("AktualnieWybranaFilia"); } }
        public static int BlokadaDniDomyslna { get { return Liczba("BLOKADA_DNI"); } }
        public static int BlokadaKwotaDomyslna { get { return Liczba("BLOKADA_KWOTA"); } }
        public static int MinLogistyczne { get { return Liczba("MinLogistyczne"); } }
        public static int MaxPrzeterminowaneWzDefault { get { return Liczba("MaxPrzeterminowaneWzDefault"); } }
        public static string EnovaGetFiksAddress { get { return Tekst("EnovaGetFiksAddress"); } }
        public static string EnovaRabbitAddress { get { return Tekst("EnovaRabbitAddress"); } }
        public static int EnovaRabbitPort { get { return Liczba("EnovaRabbitPort"); } }
        public static string EnovaRabbitVHost { get { return Tekst("EnovaRabbitVHost"); } }
        public static string EnovaRabbitUsername { get { return Tekst("EnovaRabbitUsername"); } }
        public static string EnovaRabbitPassword { get { return Tekst("EnovaRabbitPassword"); } }

        public static string SciezkaRaportow
        {
            get { return Tekst("SciezkaRaportow") == "" ? Path.GetTempPath() : Tekst("SciezkaRaportow"); }
        }

        /// <summary>True shows net values, false gross; switched for the whole program.</summary>
        public static bool NettoBrutto
        {
            get { return nettoBrutto ?? (bool)(nettoBrutto = Tekst("NettoBrutto") != "B"); }
            set { nettoBrutto = value; }
        }

        /// <summary>Margin or markup in the discount lists; the user's choice is kept by CLConfig.</summary>
        public static MarzaNarzut MarzaNarzut
        {
            get { return marzaNarzut ?? (MarzaNarzut)(marzaNarzut = (MarzaNarzut)Convert.ToInt32(CLConfig.OdczytajWartosc("MarzaNarzut") ?? "0")); }
            set { marzaNarzut = value; }
        }

        /// <summary>Saturdays, Sundays and the days of the table "dni_wolne".</summary>
        public static bool DzienWolny(DateTime dzien, bool sobotaRobocza)
        {
            if (dzien.DayOfWeek == DayOfWeek.Sunday || (dzien.DayOfWeek == DayOfWeek.Saturday && !sobotaRobocza)) return true;
            return Baza.Tabela("dni_wolne").Rows.Cast<DataRow>().Any(r => ((DateTime)r["data"]).Date == dzien.Date);
        }

        /// <summary>The destination of a WZ (F, G, R, N) in neutral form: its texts are the host's.</summary>
        public static string ZwrocDocelowoTekst(string docelowo, CLKomunikaty teksty)
        {
            return "[" + docelowo + "]";
        }
    }
}
