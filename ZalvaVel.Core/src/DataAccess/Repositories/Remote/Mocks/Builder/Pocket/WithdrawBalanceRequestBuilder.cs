/*
 * Builds a mock WithdrawBalanceRequest. The constructor makes a default account with
 * RegisteredAccountBuilder and a one-item movement list with MovementBuilder. The With methods
 * replace the amount, account or movements, and Build assembles a new request from the current
 * fields.
 */
using ZalvaVel.Core.Business.Dtos.Pocket;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class WithdrawBalanceRequestBuilder
    {
        private RegisteredAccountResponse account;
        private IEnumerable<BalanceMovementResponse> movements;
        /// <summary>
        /// The default amount is fifty million, inside int range; WithValue accepts any int without
        /// checks.
        /// </summary>
        private int value = 50000000;

        RegisteredAccountBuilder registeredAccountBuilder;
        MovementBuilder movementBuilder;
        public WithdrawBalanceRequestBuilder()
        {
            registeredAccountBuilder = new RegisteredAccountBuilder();
            movementBuilder = new MovementBuilder();

            account = registeredAccountBuilder.Build();
            var movementList = new List<BalanceMovementResponse>();
            movementList.Add(movementBuilder.Build());
            movements = movementList;

        }

        public WithdrawBalanceRequestBuilder WithValue(int value)
        {
            this.value = value;

            return this;
        }

        public WithdrawBalanceRequestBuilder WithAccount(RegisteredAccountResponse account)
        {
            this.account = account;

            return this;
        }

        public WithdrawBalanceRequestBuilder WithMovements(IEnumerable<BalanceMovementResponse> movements)
        {
            this.movements = movements;

            return this;
        }

        /// <summary>
        /// Account and Movements are passed by reference, so every request built from one builder
        /// shares the same default account and list objects.
        /// </summary>
        public WithdrawBalanceRequest Build() => new WithdrawBalanceRequest
        {
            Value = value,
            Account = account,
            Movements = movements
        };
    }
}
