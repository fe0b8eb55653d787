// Stand-in for SelroTro.MotoDB.Utilities.ConnectionHandler: the ERP's database connection.
namespace SelroTro.MotoDB.Utilities.ConnectionHandler
{
    public interface IConnectionHandler
    {
    }
}
