// Stand-in for SelroTro.Language: the ERP's translated texts. They are not part of the module,
// so each value is its own name.
namespace SelroTro.Language
{
    public static class StringResource
    {
        public static string AdditionalInformation { get { return "AdditionalInformation"; } }
    }
}
