/*
 * Forwards IsSynchronized and Synchronize to the injected ISynchronized without adding behavior,
 * so its state depends only on that object. A null argument is accepted and fails on the first
 * call.
 */
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Abstractions.Slowniki;

namespace SelroTro.Kontrahenci.DiscoutGroups
{
    public class ContractorMinMarginHandler : ISynchronized
    {
        private readonly ISynchronized _synchronization;

        public ContractorMinMarginHandler(ISynchronized synchronization)
        {
            this._synchronization = synchronization;
        }

        public bool IsSynchronized()
        {
            return this._synchronization.IsSynchronized();
        }

        public void Synchronize()
        {
            _synchronization.Synchronize();
        }
    }
}
