/*
 * Passes IsSynchronized and Synchronize straight to the wrapped ISynchronized and adds nothing of
 * its own. A null constructor argument is stored and only fails when a method is called.
 */
using SelroTro.MotoDB.Utilities.ConnectionHandler;
using SelroTro.Ogolne.Abstractions.Slowniki;

namespace SelroTro.Kontrahenci.DiscoutGroups
{
    public class DiscoutGroupSynchronization : ISynchronized
    {
        private readonly ISynchronized _synchronization;

        public DiscoutGroupSynchronization(ISynchronized synchronization)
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
