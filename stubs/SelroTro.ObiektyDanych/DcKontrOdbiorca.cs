// Stand-in for SelroTro.ObiektyDanych.DcKontrOdbiorca: a partner's buyer data (table
// "odbiorcy_kontrahenta"), loaded by CLKontrahent.ZaladujDaneOdbiorcy and saved with the partner.
namespace SelroTro.ObiektyDanych
{
    public class DcKontrOdbiorca
    {
        public string Kod { get; set; }

        public string Miejscowosc { get; set; }

        public string Nazwa { get; set; }

        public string UlicaNr { get; set; }

        public string Nip { get; set; }

        public string IDKsef { get; set; }

        public string InnyNumer { get; set; }

        /// <summary>"T" for a local government unit.</summary>
        public string JST { get; set; }
    }
}
