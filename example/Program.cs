/*
 * Builds a client and a server authenticator; the client's username/password pair, produced after
 * it is given the first two arguments, is checked by the server, and the verdict prints as
 * Accepted or Refused.
 */
using System;
using System.Threading.Tasks;
using AutoUpdater.Authentication;

namespace AutoUpdater.Example
{
    public static class Program
    {
        static async Task Main(string[] args)
        {
            // Needs at least two arguments; with fewer, indexing args throws
            // IndexOutOfRangeException.
            AutoUpdaterAuthenticator client = new ExampleAuthenticator { Username = args[0], Password = args[1] };
            AutoUpdaterAuthenticator server = new ExampleAuthenticator();

            var (username, password) = await client.OnClientAuthenticate();
            Console.WriteLine(await server.OnServerAuthenticate(username, password) ? "Accepted" : "Refused");
        }
    }
}
