// The ERP reads these texts from its translated resources (one text per name, in the
// user's language). They are not part of this module, so each value here is its own name;
// a {0} placeholder that a caller fills is kept.
namespace SelroTro.Kontrahenci
{
    /// <summary>
    /// Each member is a get-only static property that returns a constant string literal, so reading
    /// it has no side effects, takes no arguments, does not depend on the current culture and gives
    /// the same text on every call.
    /// </summary>
    public static class ProfiResource
    {
        public static string Adres { get { return "Adres"; } }
        public static string AktualnaKwotaNiesplaconaBrutto { get { return "AktualnaKwotaNiesplaconaBrutto"; } }
        public static string AktualnePrzeterminowanieFaktury { get { return "AktualnePrzeterminowanieFaktury"; } }
        public static string Anuluj { get { return "Anuluj"; } }
        public static string BlokadaWzgledemNIP { get { return "BlokadaWzgledemNIP"; } }
        public static string Brak { get { return "Brak"; } }
        /// <summary>
        /// This is the only text with a {0} placeholder, and it comes after a space. Formatting it
        /// with string.Format and the argument "ABC" gives "CzyChceszUsunacKontrahenta ABC".
        /// Formatting it without an argument throws a FormatException.
        /// </summary>
        public static string CzyChceszUsunacKontrahenta { get { return "CzyChceszUsunacKontrahenta {0}"; } }
        public static string DanePodstawowe { get { return "DanePodstawowe"; } }
        public static string Dni { get { return "Dni"; } }
        public static string DoFaktury { get { return "DoFaktury"; } }
        public static string Dodaj { get { return "Dodaj"; } }
        public static string DopuszczalnaKwotaNiesplaconaBrutto { get { return "DopuszczalnaKwotaNiesplaconaBrutto"; } }
        public static string DopuszczalnePrzeterminowanieFaktury { get { return "DopuszczalnePrzeterminowanieFaktury"; } }
        public static string DzienMiesiacaKiedyPlatnosc { get { return "DzienMiesiacaKiedyPlatnosc"; } }
        public static string EdytujPrzegladaj { get { return "EdytujPrzegladaj"; } }
        public static string Email1 { get { return "Email1"; } }
        public static string Email2 { get { return "Email2"; } }
        public static string FIKS { get { return "FIKS"; } }
        public static string Faktor { get { return "Faktor"; } }
        public static string Fax { get { return "Fax"; } }
        public static string Firma { get { return "Firma"; } }
        public static string JednodnioweNaGotowke { get { return "JednodnioweNaGotowke"; } }
        public static string Kierunkowy { get { return "Kierunkowy"; } }
        public static string KodPocztowy { get { return "KodPocztowy"; } }
        public static string Kontakt { get { return "Kontakt"; } }
        public static string KontrahentAktywny { get { return "KontrahentAktywny"; } }
        public static string Krajowy { get { return "Krajowy"; } }
        public static string Miejscowosc { get { return "Miejscowosc"; } }
        public static string MiesiacPlatnosciOdDatyWystawienia { get { return "MiesiacPlatnosciOdDatyWystawienia"; } }
        public static string NIP { get { return "NIP"; } }
        public static string Nazwa { get { return "Nazwa"; } }
        public static string Nieunijny { get { return "Nieunijny"; } }
        public static string NowyKontrahent { get { return "NowyKontrahent"; } }
        public static string NumerMotonet { get { return "NumerMotonet"; } }
        public static string Obsluga { get { return "Obsluga"; } }
        public static string ObslugaSR { get { return "ObslugaSR"; } }
        public static string OdblokowanieCzasowe { get { return "OdblokowanieCzasowe"; } }
        public static string OdblokowanyBezwzglednie { get { return "OdblokowanyBezwzglednie"; } }
        public static string Ogolne { get { return "Ogolne"; } }
        public static string Panstwo { get { return "Panstwo"; } }
        public static string Parametry { get { return "Parametry"; } }
        public static string Pin { get { return "Pin"; } }
        public static string PlatnoscNaDate { get { return "PlatnoscNaDate"; } }
        public static string PlatnoscOdroczonaO { get { return "PlatnoscOdroczonaO"; } }
        public static string Platnosci { get { return "Platnosci"; } }
        public static string PlusDlaGotowki { get { return "PlusDlaGotowki"; } }
        public static string Polska { get { return "Polska"; } }
        public static string PosiadanieDokumentow { get { return "PosiadanieDokumentow"; } }
        public static string Potencjal { get { return "Potencjal"; } }
        public static string Powiat { get { return "Powiat"; } }
        public static string Priorytet { get { return "Priorytet"; } }
        public static string REGON { get { return "REGON"; } }
        public static string Region { get { return "Region"; } }
        public static string RodzajBlokady { get { return "RodzajBlokady"; } }
        public static string RodzajKontrahenta { get { return "RodzajKontrahenta"; } }
        public static string Skonto { get { return "Skonto"; } }
        public static string SkrotNazwy { get { return "SkrotNazwy"; } }
        public static string SposobPlatnosci { get { return "SposobPlatnosci"; } }
        public static string Telefony { get { return "Telefony"; } }
        public static string TerminoweDo { get { return "TerminoweDo"; } }
        public static string Trasa { get { return "Trasa"; } }
        public static string UlicaNr { get { return "UlicaNr"; } }
        public static string Unijny { get { return "Unijny"; } }
        public static string Usun { get { return "Usun"; } }
        public static string Uwagi { get { return "Uwagi"; } }
        public static string UwagiUmieszczoneNaFakturze { get { return "UwagiUmieszczoneNaFakturze"; } }
        public static string Waluta { get { return "Waluta"; } }
        public static string WaznaLZJakoWierzytelnosc { get { return "WaznaLZJakoWierzytelnosc"; } }
        public static string Wojewodztwo { get { return "Wojewodztwo"; } }
        public static string WyliczenieUjemnegoRabatu { get { return "WyliczenieUjemnegoRabatu"; } }
        public static string WzgledemCenyDetalicznej { get { return "WzgledemCenyDetalicznej"; } }
        public static string WzgledemCenyZakupuFIFO { get { return "WzgledemCenyZakupuFIFO"; } }
        public static string ZablokowanyBezwzglednie { get { return "ZablokowanyBezwzglednie"; } }
        public static string Zapisz { get { return "Zapisz"; } }
        public static string ZgodnieZPodanymiUstawieniami { get { return "ZgodnieZPodanymiUstawieniami"; } }
    }
}
