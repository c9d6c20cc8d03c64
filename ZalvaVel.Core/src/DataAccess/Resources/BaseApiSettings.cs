namespace ZalvaVel.Core.DataAccess.Resources
{
    /// <summary>
    /// Addresses and keys of the services the app calls.
    /// </summary>
    public abstract class BaseApiSettings
    {
        public abstract string BaseURL { get; }

        public abstract string ProvisionalURLBase { get; }

        public abstract string ProviderName { get; }

        public abstract string SeusSingleSignOnURLBase { get; }

        public abstract string GetString(string key);
    }
}
