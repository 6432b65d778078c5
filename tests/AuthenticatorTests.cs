/*
 * Checks three authenticators by passing each one's client credentials back into its own server
 * check and asserting which pairs the server accepts.
 */
using System;
using System.IO;
using System.Threading.Tasks;
using AutoUpdater.Authentication;
using Xunit;

namespace AutoUpdater.Tests
{
    public class AuthenticatorTests
    {
        [Fact]
        public async Task ExampleAcceptsOnlyItsOwnPairOrdinally()
        {
            AutoUpdaterAuthenticator authenticator = new ExampleAuthenticator();
            var log = new StringWriter();
            // Console output is redirected so the line the server check writes can be asserted;
            // nothing here restores it afterwards.
            Console.SetOut(log);
            var (username, password) = await authenticator.OnClientAuthenticate();

            Assert.True(await authenticator.OnServerAuthenticate(username, password));
            Assert.Contains("Authenticating username User", log.ToString());
            // Rejecting a changed password, and then the name "user", shows that the server
            // accepts only the exact pair it issued.
            Assert.False(await authenticator.OnServerAuthenticate(username, "password"));
            Assert.False(await authenticator.OnServerAuthenticate("user", password));
        }

        [Fact]
        public async Task TokenIsSentAsUsernameAndAccepted()
        {
            AutoUpdaterAuthenticator authenticator = new TokenAuthenticator { Token = "abc" };
            var (username, password) = await authenticator.OnClientAuthenticate();

            // The token travels in the username slot, and the password is empty.
            Assert.Equal(("abc", ""), (username, password));
            Assert.True(await authenticator.OnServerAuthenticate(username, password));
        }

        [Fact]
        public async Task CredentialsSendsEmptyPairAndAccepts()
        {
            AutoUpdaterAuthenticator authenticator = new CredentialsAuthenticator();
            var (username, password) = await authenticator.OnClientAuthenticate();

            // Both values are empty strings, yet the server check still accepts them.
            Assert.Equal(("", ""), (username, password));
            Assert.True(await authenticator.OnServerAuthenticate(username, password));
        }
    }
}
