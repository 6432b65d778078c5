using System.Threading.Tasks;

namespace AutoUpdater.Authentication
{
    public class TokenAuthenticator : AutoUpdaterAuthenticator
    {
        public string Token;

        /// <summary>
        /// The token goes in the username slot with an empty password; an unassigned Token sends
        /// null.
        /// </summary>
        public override async Task<(string, string)> OnClientAuthenticate()
        {
            // This should be handled through the editor
            return await Task.FromResult((Token, string.Empty));
        }

        public override async Task<bool> OnServerAuthenticate(string username, string password)
        {
            // Username and password are a token and a bogus string respectively
            // Server should verify it's a valid token
            return await Task.FromResult(true);
        }
    }
}
