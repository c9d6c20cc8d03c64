/*
 * Holds two small fluent builders for mock balance-detail data: one yields a DetailHistoryResponse
 * with a description and a value, the other a DetailHistoryRequest carrying a movement identifier.
 */
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class DetailHistoryResponseBuilder
    {
        /// <summary>
        /// These fields are public, so callers can set them directly instead of through the With
        /// methods; Build reads whichever value is current.
        /// </summary>
        public string description = "Otros conceptos";
        /// <summary>
        /// Value is a string here, unlike the int amounts in the other builders.
        /// </summary>
        public string value = "10000";
        public DetailHistoryResponseBuilder WithDescription(string description)
        {
            this.description = description;
            return this;
        }

        public DetailHistoryResponseBuilder WithValue(string value)
        {
            this.value = value;
            return this;
        }

        public DetailHistoryResponse Build() => new DetailHistoryResponse
        {
            Description = description,
            Value = value
        };
    }

    public class DetailHistoryRequestBuilder
    {
        public string movementIdentifier = "1500914960";

        public DetailHistoryRequestBuilder WithMovementIdentifier(string movementIdentifier)
        {
            this.movementIdentifier = movementIdentifier;
            return this;
        }

        public DetailHistoryRequest Build() => new DetailHistoryRequest
        {
            MovementIdentifier = movementIdentifier
        };
    }
}
