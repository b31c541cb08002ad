// Stand-in for the NanoHTTPD Java library (org.nanohttpd): runs the server's client handlers.
namespace Org.Nanohttpd.Protocols.Http.Threading
{
    public interface IAsyncRunner
    {
        void CloseAll();

        void Closed(ClientHandler clientHandler);

        void Exec(ClientHandler clientHandler);
    }
}
