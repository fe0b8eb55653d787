using SelroTro.MotoDB.Utilities.ConnectionHandler;

namespace SelroTro.Kontrahenci.Services
{
    // FmDodajEdytujKontr builds these only to hand them to EditContractorDiscoutHandler. A
    // position's minimum margin and its control flag are stored with the position itself
    // (DiscoutGroupHandler), so neither class needs a member beyond its constructor.

    /// <summary>The source of the minimum-margin control settings on a connection.</summary>
    public class MinMarginControllHandlerSource
    {
        public MinMarginControllHandlerSource(IConnectionHandler connection)
        {
        }
    }

    /// <summary>The minimum-margin control over its source.</summary>
    public class MinMarginControlHandler
    {
        public MinMarginControlHandler(MinMarginControllHandlerSource source)
        {
        }
    }
}
