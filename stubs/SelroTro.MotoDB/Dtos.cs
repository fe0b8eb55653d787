// Stand-in for SelroTro.MotoDB.Dtos and SelroTro.MotoDB.Kontrahent.Models: the partner search
// criteria of the list and a partner's branch.
namespace SelroTro.MotoDB.Dtos
{
    public class ContractorSearchCriteria
    {
        public string Nazwa { get; set; }
        public string Miejscowosc { get; set; }
        public string Fiks { get; set; }
        public string Skrot { get; set; }
        public string NrTelefonu { get; set; }

        /// <summary>True while no field is filtered.</summary>
        public bool NoFilter { get { return IsEmpty(); } }

        public static ContractorSearchCriteria CreateEmpty()
        {
            return new ContractorSearchCriteria { Nazwa = "", Miejscowosc = "", Fiks = "", Skrot = "", NrTelefonu = "" };
        }

        public bool IsEmpty()
        {
            return string.IsNullOrEmpty(Nazwa) && string.IsNullOrEmpty(Miejscowosc) && string.IsNullOrEmpty(Fiks)
                && string.IsNullOrEmpty(Skrot) && string.IsNullOrEmpty(NrTelefonu);
        }
    }
}

namespace SelroTro.MotoDB.Kontrahent.Models
{
    public class KontrahentFilie
    {
        public int ID { get; set; }
        public string Skrot { get; set; }

        /// <summary>"T" for the head office.</summary>
        public string Centrala { get; set; }
    }
}
