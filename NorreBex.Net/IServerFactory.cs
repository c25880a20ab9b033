/*
 * Declares the server contract: list users as a DataSet, log in for a Licence, get a service
 * object by Ticket and host, and log out by Ticket.
 */
using System.Data;

namespace NorreBex.Net
{
    public interface IServerFactory
    {
        DataSet GetUsers();
        IServiceObject GetServerObject(Ticket ticket, string host);
        Licence Login(string userId, string password);
        void Logout(Ticket ticket);
    }
}
