/*
 * Reads and saves the set of external service endpoint addresses.
 */
using SelroTro.Ogolne.Models;

namespace SelroTro.Kontrahenci.Contracts
{
    public interface IExternalServicesHandler
    {
        ExternalServicesEndpoints GetAddresses();

        void SaveAddresses(ExternalServicesEndpoints e);
    }
}
