// Stand-in for the CA mobile app analytics SDK (com.ca.integration.CaMDOIntegration): the customer id,
// session attributes and application transactions, kept in memory and logged; nothing is sent.
using System.Collections.Generic;
using Android.Runtime;

namespace Com.CA.Integration
{
    [Register("com/ca/integration/CaMDOIntegration", DoNotGenerateAcw = true)]
    public static class CaMDOIntegration
    {
        static readonly object gate = new object();
        static string customerId;

        public static string CustomerId {
            get => customerId;
            set {
                customerId = value;
                Android.Util.Log.Debug("CaMDO", "customerId=" + value);
            }
        }

        public static IDictionary<string, string> SessionAttributes { get; } = new Dictionary<string, string>();

        // Transactions started and not yet stopped, by name.
        public static ISet<string> OpenTransactions { get; } = new HashSet<string>();

        public static void SetSessionAttribute(string key, string value)
        {
            lock (gate)
                SessionAttributes[key] = value;
        }

        public static void SetSessionAttribute(string type, string key, string value)
        {
            lock (gate)
                SessionAttributes[key] = value;
        }

        public static void StartApplicationTransaction(string transactionName, string serviceName)
        {
            lock (gate)
                OpenTransactions.Add(transactionName);
            Android.Util.Log.Debug("CaMDO", "start " + transactionName);
        }

        public static void StopApplicationTransaction(string transactionName, string failure)
        {
            lock (gate)
                OpenTransactions.Remove(transactionName);
            Android.Util.Log.Debug("CaMDO", "stop " + transactionName + (failure == null ? "" : " (" + failure + ")"));
        }
    }
}
