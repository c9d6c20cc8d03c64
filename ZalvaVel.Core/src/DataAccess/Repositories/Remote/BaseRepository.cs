/*
 * Holds the shared plumbing every remote repository builds on. The constructor creates a URL
 * helper, resolves BaseApiSettings and IPlatformService from the ServiceLocator, and asks the
 * platform service for two HTTP handlers. It also stores the root endpoint that derived classes
 * join to their base URLs.
 */
using System.Net.Http;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Visitors;
using ZalvaVel.Core.DataAccess.Resources;
using Newtonsoft.Json;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    public abstract class BaseRepository
    {
        #region Attributess

        protected readonly HttpClientHandler httpClientHandler;
        /// <summary>
        /// Every repository call in these files passes this generic handler, never
        /// httpClientHandler.
        /// </summary>
        protected readonly HttpClientHandler httpClientHandlerGeneric;
        protected readonly URLHelper urlHelper;
        protected readonly BaseApiSettings settings;
        protected readonly IPlatformService platformService;
        protected readonly string rootEndPoint;
        protected string fullUrl;

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvaVel.Core.DataAccess.Repositories.Remote.BaseRepository"/> class.
        /// </summary>
        /// <param name="rootEndPoint">Root end point.</param>
        protected BaseRepository(string rootEndPoint)
        {
            urlHelper = new URLHelper();
            settings = ServiceLocator.Get<BaseApiSettings>();
            // This must run before the next two lines, which call into platformService. Both
            // service registrations have to exist before any repository is constructed.
            platformService = ServiceLocator.Get<IPlatformService>();
            httpClientHandler = platformService.PlatformHttpClientHandler();
            httpClientHandlerGeneric = platformService.GenericHttpClientHandler();
            this.rootEndPoint = rootEndPoint;
        }

        #endregion

        #region Properties

        /// <summary>
        /// Gets the URL base.
        /// </summary>
        /// <value>The URL base.</value>
        protected abstract string UrlBase { get; }

        #endregion
    }
}
