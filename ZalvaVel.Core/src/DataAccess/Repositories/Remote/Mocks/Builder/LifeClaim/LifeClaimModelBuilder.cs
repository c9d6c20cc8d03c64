/*
 * Produces mock LifeClaimModel data. Nine string fields start out describing one approved claim,
 * and chainable With methods overwrite them. Build copies the current values into a new model, and
 * BuildList returns four claims. BuildList reuses this same builder and calls With methods between
 * Build calls, so it changes the builder's state, and the order of its steps decides each record's
 * values. Every value, amounts and dates included, stays a string and is never parsed or checked.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.LifeClaim
{
    public class LifeClaimModelBuilder
    {
        /// <summary>
        /// The defaults describe an approved claim, with status code T paired with the description
        /// APROBADO. A later With call can break that pairing, because nothing keeps the two fields
        /// in step.
        /// </summary>
        private string expedient = "0830099625210";
        private string claimType = "ENFERMEDADES GRAVES";
        private string requestDate = "2020-10-07T05:00:00.000+0000";
        private string codClaimStatus = "T";
        private string desClaimStatus = "APROBADO";
        /// <summary>
        /// The paid value is a digit string with no separators; BuildList sets it to null for
        /// objected claims.
        /// </summary>
        private string paidValue = "8250000";
        private string policy = "083111448958";
        private string productName = "PLAN VIDA CLÁSICO NO CONTRIBUTIVO";
        private string comments = "Tu reclamación fue estudiada y aprobada exitosamente, para conocer el monto, medio y tiempo estimado para el desembolso puedes usar la opción ver detalle.";

        public LifeClaimModelBuilder WithExpedient(string expedient)
        {
            this.expedient = expedient;
            return this;
        }

        public LifeClaimModelBuilder WithClaimType(string claimType)
        {
            this.claimType = claimType;
            return this;
        }

        public LifeClaimModelBuilder WithRequestDate(string requestDate)
        {
            this.requestDate = requestDate;
            return this;
        }

        public LifeClaimModelBuilder WithCodClaimStatus(string codClaimStatus)
        {
            this.codClaimStatus = codClaimStatus;
            return this;
        }

        public LifeClaimModelBuilder WithDesClaimStatus(string desClaimStatus)
        {
            this.desClaimStatus = desClaimStatus;
            return this;
        }

        public LifeClaimModelBuilder WithPaidValue(string paidValue)
        {
            this.paidValue = paidValue;
            return this;
        }

        public LifeClaimModelBuilder WithPolicy(string policy)
        {
            this.policy = policy;
            return this;
        }

        public LifeClaimModelBuilder WithProductName(string productName)
        {
            this.productName = productName;
            return this;
        }

        public LifeClaimModelBuilder WithComments(string comments)
        {
            this.comments = comments;
            return this;
        }

        public LifeClaimModel Build()
        {
            // Each call creates a new model from the fields as they stand, so later With calls do
            // not change records built earlier.
            return new LifeClaimModel()
            {
                Expedient = expedient,
                ClaimType = claimType,
                RequestDate = requestDate,
                CodClaimStatus = codClaimStatus,
                DesClaimStatus = desClaimStatus,
                PaidValue = paidValue,
                Policy = policy,
                ProductName = productName,
                Comments = comments
            };
        }

        public List<LifeClaimModel> BuildList()
        {
            var list = new List<LifeClaimModel>();
            // This must run first, because it captures the defaults before the chained With calls
            // below overwrite the fields.
            list.Add(Build());
            // Every field is set again explicitly, because any field left untouched would keep the
            // value the previous record set.
            list.Add(WithExpedient("BAN009940QQQQ")
                .WithClaimType("RENTA MENSUAL HOSPITALARIA")
                .WithRequestDate("2020-10-08T05:00:00.000+0000")
                .WithCodClaimStatus("T")
                .WithDesClaimStatus("APROBADO")
                .WithPaidValue("568795")
                .WithPolicy("BAN009940QQQQ")
                .WithProductName("PRODUCTOS EXITO")
                .WithComments("Tu reclamación fue estudiada y aprobada exitosamente, para conocer el monto, medio y tiempo estimado para el desembolso puedes usar la opción ver detalle.")
                .Build());
            // Objected claim: status O is paired with OBJETADO, and the paid value is null, so the
            // model receives null rather than an empty string.
            list.Add(WithExpedient("BAN009931PERO")
                .WithClaimType("RENTA MENSUAL HOSPITALARIA")
                .WithRequestDate("2020-10-09T05:00:00.000+0000")
                .WithCodClaimStatus("O")
                .WithDesClaimStatus("OBJETADO")
                .WithPaidValue(null)
                .WithPolicy("BAN009931PERO")
                .WithProductName("PRODUCTOS EXITO")
                .WithComments("Luego de finalizar el estudio de su reclamación, no es posible para Aseguradora Andina atender de manera favorable dicha solicitud, te invitamos a conocer la razón de ello por la opción ver detalle (Motivo de la objeción) y en caso de cualquier inconformidad puedes hacer uso de nuestros canales de atención.")
                .Build());
            // This record has the same expedient and policy as the one above and differs only in
            // request date, so the list holds a duplicate expedient.
            list.Add(WithExpedient("BAN009931PERO")
                .WithClaimType("RENTA MENSUAL HOSPITALARIA")
                .WithRequestDate("2020-10-16T05:00:00.000+0000")
                .WithCodClaimStatus("O")
                .WithDesClaimStatus("OBJETADO")
                .WithPaidValue(null)
                .WithPolicy("BAN009931PERO")
                .WithProductName("PRODUCTOS EXITO")
                .WithComments("Luego de finalizar el estudio de su reclamación, no es posible para Aseguradora Andina atender de manera favorable dicha solicitud, te invitamos a conocer la razón de ello por la opción ver detalle (Motivo de la objeción) y en caso de cualquier inconformidad puedes hacer uso de nuestros canales de atención.")
                .Build());
            // On return the builder holds the last record's values, so a later Build on the same
            // instance yields that objected claim, not the defaults.
            return list;
        }
    }
}
