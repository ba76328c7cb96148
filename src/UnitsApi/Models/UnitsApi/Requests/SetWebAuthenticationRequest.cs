/*
 * Builds a web authentication request that only ByHttpAuth can fill; that method returns the same
 * instance so calls can be chained.
 */
using ZALRALIO.Core.Infrastructure.Validation;

namespace UnitsApi.Models.UnitsApi.Requests
{
    public class SetWebAuthenticationRequest
    {

        private int httpAuth;
        private string username;
        private string password;

        public int HttpAuth { get => httpAuth; }
        public string User { get => username; }
        public string Password { get => password; }

        /// <summary>
        /// Both null checks run before any field is written, so if a check throws, the object is
        /// unchanged. On success, HttpAuth becomes 1.
        /// </summary>
        public SetWebAuthenticationRequest ByHttpAuth(string username, string password)
        {
            Contract.RequiresNotNull(username, nameof(username));
            Contract.RequiresNotNull(password, nameof(password));

            httpAuth = 1;
            this.username = username;
            this.password = password;

            return this;
        }
    }
}
