// Stand-in for SelroTro.Ogolne.Abstractions.Slowniki: the synchronisation contract of the
// ERP's dictionaries. The ERP that loads the module hands in the implementation.
namespace SelroTro.Ogolne.Abstractions.Slowniki
{
    public interface ISynchronized
    {
        bool IsSynchronized();

        void Synchronize();
    }
}
