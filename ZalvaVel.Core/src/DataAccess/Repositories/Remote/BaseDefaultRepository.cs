using ZalvaVel.Core;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote
{
    /// <summary>
    /// Resolves URLs against the settings held from construction. Every repository shown builds its
    /// requests from ProvisionalURLBase, not UrlBase.
    /// </summary>
    public class BaseDefaultRepository : BaseRepository
    {
        protected const int TimeOut = 60;

        #region Properties

        /// <summary>
        /// Gets the URL base.
        /// </summary>
        /// <value>The URL base.</value>
        protected override string UrlBase {
            get {
                return urlHelper.BuildUrl(settings.BaseURL, rootEndPoint);
            }
        }

        /// <summary>
        /// Settings are read on each access, so a changed ProvisionalURLBase takes effect on the
        /// next request.
        /// </summary>
        protected string ProvisionalURLBase {
            get {
                return urlHelper.BuildUrl(settings.ProvisionalURLBase, rootEndPoint);
            }
        }

        /// <summary>
        /// Returns the bare provisional base without rootEndPoint appended.
        /// </summary>
        protected string ProvisionalUrlBaseMigration {
            get {
                return settings.ProvisionalURLBase;
            }
        }

        #endregion

        #region Constructor

        /// <summary>
        /// Initializes a new instance of the <see cref="ZalvaVel.Core.DataAccess.Repositories.Remote.BaseDefaultRepository"/> class.
        /// </summary>
        /// <param name="rootEndPoint">Root end point.</param>
        protected BaseDefaultRepository(string rootEndPoint) : base(rootEndPoint)
        {

        }

        #endregion
    }
}
