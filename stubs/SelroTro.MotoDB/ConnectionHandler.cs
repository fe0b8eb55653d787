// Stand-in for SelroTro.MotoDB.Utilities.ConnectionHandler: the ERP's database connection. The
// stand-ins work on the in-memory store, so a connection carries nothing.
namespace SelroTro.MotoDB.Utilities.ConnectionHandler
{
    public interface IConnectionHandler
    {
    }

    public class SimpleConnectionHandler : IConnectionHandler
    {
    }
}
