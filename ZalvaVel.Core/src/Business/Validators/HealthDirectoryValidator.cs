/*
 * Checks required string inputs for the health directory and returns a list of ValidationStrings
 * messages, which is empty when the input passes.
 */
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Resources;
using System;
using System.Collections.Generic;

namespace ZalvaVel.Core.Business.Validators
{
    public class HealthDirectoryValidator : CommonValidator
    {
        public List<string> IsHealthDirectoryTypeValid(string type)
        {
            var errors = new List<string>();

            // Null and empty strings fail, but a whitespace-only value such as " " passes because
            // IsNullOrEmpty does not trim.
            if (String.IsNullOrEmpty(type))
            {
                errors.Add(ValidationStrings.HealthDirectoryTypeRequired);

                return errors;
            }

            return errors;

        }

        /// <summary>
        /// Applies the same rule as above but reports the product-required message.
        /// </summary>
        public List<string> IsProductValid(string type)
        {
            var errors = new List<string>();

            if (String.IsNullOrEmpty(type))
            {
                errors.Add(ValidationStrings.ProductRequired);

                return errors;
            }

            return errors;

        }
    }
}
