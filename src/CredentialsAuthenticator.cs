using System.Threading.Tasks;

namespace AutoUpdater.Authentication
{
    public class CredentialsAuthenticator : AutoUpdaterAuthenticator
    {
        /// <summary>
        /// Gives an empty username and password pair; derived types such as ExampleAuthenticator
        /// override this to supply real values.
        /// </summary>
        public override Task<(string, string)> OnClientAuthenticate()
        {
            // Return the username and password
            // This should be handled through the editor

            return Task.FromResult((string.Empty, string.Empty));
        }

        public override async Task<bool> OnServerAuthenticate(string username, string password)
        {
            // Server should hold the credentials securely
            // (And safely compare the strings in constant time)
            return await Task.FromResult(true);
        }
    }
}
