using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.Business.AXA
{
    /// <summary>
    /// Base class for the process of sending information to Axa
    /// </summary>
    public abstract class BaseAxaHandler
    {
        /// <summary>
        /// Tracking provider instance
        /// </summary>
        protected readonly ITrackingProvider TrackingProvider;

        /// <summary>
        /// Data to send
        /// </summary>
        private readonly BaseDto dataToSend;

        /// <summary>
        /// Axa record type
        /// </summary>
        private readonly AxaRecordType axaRecordType;

        /// <summary>
        /// Successor instance
        /// </summary>
        public BaseAxaHandler Successor;

        /// <summary>
        /// Axa record type
        /// </summary>
        protected abstract AxaRecordType AxaRecordType { get; }

        /// <summary>
        /// Set the attributes according to the record type
        /// </summary>
        /// <param name="dataToSend"></param>
        protected abstract void SetAttributes(BaseDto dataToSend);

        /// <summary>
        /// Base constructor
        /// </summary>
        /// <param name="dataToSend"></param>
        protected BaseAxaHandler(BaseDto dataToSend, AxaRecordType axaRecordType)
        {
            // The handler fixes its record type here. SendAttributes compares it with the
            // subclass's AxaRecordType property to decide whether this link handles the data.
            this.dataToSend = dataToSend;
            this.axaRecordType = axaRecordType;
            // The tracking provider is resolved from the service locator at construction, so it
            // must already be registered before any handler is created.
            TrackingProvider = ServiceLocator.Get<ITrackingProvider>();
        }

        /// <summary>
        /// Handle the chain of responsibility process to send the attributes to AXA
        /// </summary>
        public void SendAttributes()
        {
            // Only the first link whose type matches handles the data, and the rest of the chain
            // is skipped. Each successor is separately constructed with its own dataToSend and
            // record type.
            if (axaRecordType == AxaRecordType)
            {
                SetAttributes(dataToSend);
            }
            else
            {
                // If no link matches and the chain ends, the data is dropped without an error.
                Successor?.SendAttributes();
            }
        }

        /// <summary>
        /// Process to send attributes to axa
        /// </summary>
        /// <param name="attributes"></param>
        protected void SetAttributesToAxa(System.Collections.Generic.Dictionary<string, string> attributes)
        {
            // A null dictionary throws. An empty dictionary sets nothing and returns normally.
            if (attributes == null)
            {
                throw new ZalvaVelException(ValidationStrings.AttributeRequired);
            }

            foreach (var item in attributes)
            {
                TrackingProvider.SetAttribute(item.Key, item.Value);
            }
        }
    }
}
