// Stand-in for SelroTro.MotoCls.DodatkoweProceduryVAT: a partner's additional VAT procedures.
namespace SelroTro.MotoCls.DodatkoweProceduryVAT
{
    /// <summary>"T" when the procedure (EE, TP) applies to the partner, "N" when not.</summary>
    public class DodatkoweProceduryVATKontrahent
    {
        public string EE { get; set; }

        public string TP { get; set; }
    }
}
