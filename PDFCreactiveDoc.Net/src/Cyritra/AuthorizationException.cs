/*
 * Exception that carries an AuthorizerResult, read through AuthResult; the parameterless
 * constructor leaves it null.
 */
using System;

namespace Cyritra
{
    public class AuthorizationException : Exception
    {
        internal AuthorizerResult authResult;

        public AuthorizationException()
            : base()
        {
            authResult = null;
        }

        /// <summary>
        /// Keeps the given reference as is; the base Exception gets no message.
        /// </summary>
        public AuthorizationException(AuthorizerResult _authResult)
            : base()
        {
            authResult = _authResult;
        }

        public AuthorizerResult AuthResult
        {
            get { return authResult; }
        }
    }
}
