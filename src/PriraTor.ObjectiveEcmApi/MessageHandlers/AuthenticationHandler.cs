/*
 * An empty abstract DelegatingHandler base; its protected constructor lets only derived classes
 * create it.
 */
using System.Net.Http;
namespace PriraTor.ObjectiveEcmApi.MessageHandlers
{
    public abstract class AuthenticationHandler : DelegatingHandler
    {
        #region Protected Constructors
        protected AuthenticationHandler()
        {
        }
        #endregion
    }
}
