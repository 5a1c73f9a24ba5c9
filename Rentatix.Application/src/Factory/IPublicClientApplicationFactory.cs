/*
 * Contract for building a Microsoft.Identity.Client public client application.
 */
using Microsoft.Identity.Client;

namespace Rentatix.Application.Factory
{
    public interface IPublicClientApplicationFactory
    {
        IPublicClientApplication Create();
    }
}
