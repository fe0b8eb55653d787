// Stand-in for SelroTro.Ogolne.Models: the ERP's shared data models.
namespace SelroTro.Ogolne.Models
{
    /// <summary>The four addresses of a partner's external services.</summary>
    public class ExternalServicesEndpoints
    {
        public ExternalServicesEndpoints(string basic, string token, string update, string confirm)
        {
            BasicAddress = basic;
            TokenAddress = token;
            UpdateInboundAddress = update;
            ConfirmInboundAddress = confirm;
        }

        public string BasicAddress { get; }

        public string TokenAddress { get; }

        public string UpdateInboundAddress { get; }

        public string ConfirmInboundAddress { get; }
    }
}
