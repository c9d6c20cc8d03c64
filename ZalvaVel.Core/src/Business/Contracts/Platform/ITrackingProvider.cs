/*
 * Performance tracking contract: configure, set key-value attributes, and start and stop
 * transactions that are identified by the same name string.
 */
namespace ZalvaVel.Core.Business.Contracts.Platform
{
    public interface ITrackingProvider
    {
        void Configure();

        void SetAttribute(string key, string value);

        void StartTransaction(string name);

        void StopTransaction(string name);
    }
 }
