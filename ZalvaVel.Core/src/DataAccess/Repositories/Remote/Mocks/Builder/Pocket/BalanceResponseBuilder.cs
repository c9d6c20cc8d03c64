/*
 * Builds a BalanceResponse that holds a total value and a list of movements. The movements are
 * produced by one MovementBuilder kept for the builder's lifetime, always with that builder's
 * default values.
 */
using System;
using ZalvaVel.Core.Business.Dtos.Pocket;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket
{
    public class BalanceResponseBuilder
    {
        private readonly MovementBuilder movementBuilder;

        /// <summary>
        /// This default total stands apart from the movements and is never recalculated from their
        /// values.
        /// </summary>
        private int value = 50000000;
        private List<BalanceMovementResponse> movements = new List<BalanceMovementResponse>();

        public BalanceResponseBuilder()
        {
            movementBuilder = new MovementBuilder();
        }

        public BalanceResponseBuilder WithValue(int value)
        {
            this.value = value;
            return this;
        }

        /// <summary>
        /// Appends rather than replaces, so calls add up: WithMovements(2) then WithMovements(3)
        /// leaves five identical default movements. A count of zero also resets the total to 0,
        /// which overrides any earlier WithValue. A negative count adds nothing and keeps the
        /// total.
        /// </summary>
        public BalanceResponseBuilder WithMovements(int numberOfMovements)
        {
            for (var i = 0; i < numberOfMovements; i++)
            {
                var movement = movementBuilder.Build();
                movements.Add(movement);
            }
            if (numberOfMovements.Equals(0))
            {
                value = 0;
            }
            return this;
        }

        public BalanceResponse Build()
        {
            return new BalanceResponse
            {
                Value = value,
                Movements = movements
            };
        }
    }
}
