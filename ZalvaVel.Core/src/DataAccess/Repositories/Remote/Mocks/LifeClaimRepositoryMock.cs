/*
 * Supplies fixed life-claim data that depends only on the signed-in account, in place of the
 * remote ILifeClaimRepository. Both methods read AuthenticationStore.CachedProfile.AccountId, so a
 * profile must be cached before either is called. Each method then switches on that id to pick
 * either a hard-coded result or an exception. Claims are built with LifeClaimModelBuilder and
 * wrapped by LifeClaimListResponseBuilder. Payment orders are built with
 * LifeClaimPaymentOrderModelBuilder and wrapped by LifeClaimPaymentOrderContainerBuilder. The
 * accounts cover the shapes a caller must handle: filled lists, an empty list, null lists and
 * error paths.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.LifeClaimService;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.LifeClaim;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    /// <summary>
    /// Keeps no state beyond the constants below, and each call creates fresh builders, so results
    /// do not depend on earlier calls.
    /// </summary>
    public class LifeClaimRepositoryMock : BaseRepositoryMock, ILifeClaimRepository
    {
        /// <summary>
        /// Approved entries pair codClaimStatusT with this label, while objected entries use code O
        /// and OBJETADO, written inline.
        /// </summary>
        private const string approved = "APROBADO";
        /// <summary>
        /// Only approved claims use this message; objected claims carry their own inline text.
        /// </summary>
        private const string commentsStudied = "Tu reclamación fue estudiada y aprobada exitosamente, para conocer el monto, medio y tiempo estimado para el desembolso puedes usar la opción ver detalle.";
        private const string codClaimStatusT = "T";
        /// <summary>
        /// Claim type and product name that several entries across the cases share.
        /// </summary>
        private const string hospitalRent = "RENTA MENSUAL HOSPITALARIA";
        private const string successfulProduct = "PRODUCTOS EXITO";
        /// <summary>
        /// Payment method and company code that both payment orders use.
        /// </summary>
        private const string check = "Cheque";
        private const string companyCode = "2000";    
    
        /// <summary>
        /// Returns the claim list for the cached account. For example, C98111111 gets zero recents
        /// and three history entries, and C71717171 gets the same three claims as recents with
        /// history null. C43434343 gets null recents and three other history entries. Callers must
        /// therefore handle both an empty list and a null list.
        /// </summary>
        public LifeClaimListResponse FetchClaims()
        {
            var withResultsBuilder = new LifeClaimListResponseBuilder();
            // A single builder serves every entry in a case, and each entry calls the same full
            // set of With methods. Keep setting every field on a new entry rather than relying on
            // Build to reset the builder.
            var builder = new LifeClaimModelBuilder();

            // Only the account id selects the outcome; no other input is read.
            switch (AuthenticationStore.CachedProfile.AccountId)
            {
                case "C98111111":
                    {
                        // An empty list rather than null, so this account shows the empty-recents
                        // path.
                        var recents = new List<LifeClaimModel>();
                        // Two approved claims have their paid amounts as strings, and one objected
                        // claim has status O and a null paid value, so views must cope with a
                        // missing amount.
                        var history = new List<LifeClaimModel>
                        {
                            builder.WithExpedient("0830099625279")
                                .WithClaimType("ENFERMEDADES GRAVES")
                                .WithRequestDate("2020-10-06T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("8250000")
                                .WithPolicy("083999448958")
                                .WithProductName("PLAN VIDA CLÁSICO NO CONTRIBUTIVO")
                                .WithComments(commentsStudied)
                                .Build(),
                             builder.WithExpedient("BAN0NNA400603")
                                .WithClaimType(hospitalRent)
                                .WithRequestDate("2020-11-06T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("568795")
                                .WithPolicy("BANNN7601429")
                                .WithProductName(successfulProduct)
                                .WithComments(commentsStudied)
                                .Build(),
                              builder.WithExpedient("BANHH99312209")
                                .WithClaimType(hospitalRent)
                                .WithRequestDate("2020-12-06T05:00:00.000+0000")
                                .WithCodClaimStatus("O")
                                .WithDesClaimStatus("OBJETADO")
                                .WithPaidValue(null)
                                .WithPolicy("BANHH7601429")
                                .WithProductName(successfulProduct)
                                .WithComments("Luego de finalizar el estudio de su reclamación, no es posible para Aseguradora Nimbo atender de manera favorable dicha solicitud, te invitamos a conocer la razón de ello por la opción ver detalle (Motivo de la objeción) y en caso de cualquier inconformidad puedes hacer uso de nuestros canales de atención.")
                                .Build()
                        };

                        // Result: Recents is empty and History holds the three claims.
                        return withResultsBuilder
                            .WithRecents(recents)
                            .WithHistory(history)
                            .Build();
                    };

                case "C71717171":
                    {
                        // The same three claims as the previous case, placed in recents instead of
                        // history.
                        var recents = new List<LifeClaimModel>
                        {
                            builder.WithExpedient("0830099625279")
                                .WithClaimType("ENFERMEDADES GRAVES")
                                .WithRequestDate("2020-10-06T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("8250000")
                                .WithPolicy("083999448958")
                                .WithProductName("PLAN VIDA CLÁSICO NO CONTRIBUTIVO")
                                .WithComments(commentsStudied)
                                .Build(),
                             builder.WithExpedient("BAN0NNA400603")
                                .WithClaimType(hospitalRent)
                                .WithRequestDate("2020-11-06T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("568795")
                                .WithPolicy("BANNN7601429")
                                .WithProductName(successfulProduct)
                                .WithComments(commentsStudied)
                                .Build(),
                              builder.WithExpedient("BANHH99312209")
                                .WithClaimType(hospitalRent)
                                .WithRequestDate("2020-12-06T05:00:00.000+0000")
                                .WithCodClaimStatus("O")
                                .WithDesClaimStatus("OBJETADO")
                                .WithPaidValue(null)
                                .WithPolicy("BANHH7601429")
                                .WithProductName(successfulProduct)
                                .WithComments("Luego de finalizar el estudio de su reclamación, no es posible para Aseguradora Nimbo atender de manera favorable dicha solicitud, te invitamos a conocer la razón de ello por la opción ver detalle (Motivo de la objeción) y en caso de cualquier inconformidad puedes hacer uso de nuestros canales de atención.")
                                .Build()
                        };

                        // Here History is null, unlike the empty Recents list in the previous
                        // case.
                        return withResultsBuilder
                            .WithRecents(recents)
                            .WithHistory(null)
                            .Build();
                    };

                case "C43434343":
                    {
                        // In each entry the expedient and the policy number are the same string,
                        // and the amounts are larger, up to 300100000. The third entry is objected
                        // with a null paid value.
                        var history = new List<LifeClaimModel>
                        {
                            builder.WithExpedient("08300990IJNHT")
                                .WithClaimType("Invalidez, pérdida o inutilización por Enf.")
                                .WithRequestDate("2020-11-06T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("20000000")
                                .WithPolicy("08300990IJNHT")
                                .WithProductName("PLAN VIDA INTEGRAL CONTRIBUTIVO")
                                .WithComments(commentsStudied)
                                .Build(),
                             builder.WithExpedient("08300990WSXQA")
                                .WithClaimType("Invalidez, perdida o inutilizacion por Enf.; PERDIDA DE LA CAPACIDAD LABORAL")
                                .WithRequestDate("2020-11-07T05:00:00.000+0000")
                                .WithCodClaimStatus(codClaimStatusT)
                                .WithDesClaimStatus(approved)
                                .WithPaidValue("300100000")
                                .WithPolicy("08300990WSXQA")
                                .WithProductName("PLAN VIDA CLÁSICO CONTRIBUTIVO")
                                .WithComments(commentsStudied)
                                .Build(),
                              builder.WithExpedient("08300990LINHY")
                                .WithClaimType("Invalidez, perdida o inutilizacion por Enf.; PERDIDA DE LA CAPACIDAD LABORAL")
                                .WithRequestDate("2020-11-08T05:00:00.000+0000")
                                .WithCodClaimStatus("O")
                                .WithDesClaimStatus("OBJETADO")
                                .WithPaidValue(null)
                                .WithPolicy("08300990LINHY")
                                .WithProductName("PLAN VIDA CLÁSICO CONTRIBUTIVO")
                                .WithComments("Luego de finalizar el estudio de su reclamación, no es posible para Aseguradora Nimbo atender de manera favorable dicha solicitud, te invitamos a conocer la razón de ello por la opción ver detalle (Motivo de la objeción) y en caso de cualquier inconformidad puedes hacer uso de nuestros canales de atención.")
                                .Build()
                        };

                        // Result: Recents is null and History holds three claims.
                        return withResultsBuilder
                            .WithRecents(null)
                            .WithHistory(history)
                            .Build();
                    }

                case "C11111111":
                    // An error path whose message is the account id itself rather than a resource
                    // string.
                    throw new ZalvaVelException("C11111111");

                default:
                    // Every other account fails with the resource message for list errors.
                    throw new ZalvaVelException(LifeClaimStrings.ListClaimException);
            }
        }

        /// <summary>
        /// Returns the payment orders for a claim, but the expedient argument is never read, so
        /// C98111111 gets the same two orders for any claim. The account set differs from
        /// FetchClaims: C71717171 and C43434343 reach the default branch here and throw.
        /// </summary>
        public LifeClaimPaymentOrderContainer FetchPaymentOrders(string expedient)
        {
            var builder2 = new LifeClaimPaymentOrderContainerBuilder();
            // This builder is reused for both orders, and each order sets every field again.
            var builder = new LifeClaimPaymentOrderModelBuilder();
            switch (AuthenticationStore.CachedProfile.AccountId)
            {
                case "C98111111":
                    {
                        // The first order is 8250000 by cheque, disbursed one day after the order
                        // date and still pending disbursement. The second is 9250000, disbursed
                        // three days after its order date.
                        var paymentOrders = new List<LifeClaimPaymentOrderModel>
                        {
                            builder.WithPaymentNumber("1111111")
                                .WithDatePaymentOrder("2020-11-02T05:00:00.000+0000")
                                .WithValuePayed("8250000")
                                .WithPaymentMethod(check)
                                .WithCompanyCode(companyCode)
                                .WithDateDisbursement("2020-11-03T05:00:00.000+0000" )
                                .WithStatusDisbursement("Pendiente de desembolso")
                                .Build(),
                             builder.WithPaymentNumber("2222222")
                                .WithDatePaymentOrder("2020-07-02T05:00:00.000+0000")
                                .WithValuePayed("9250000")
                                .WithPaymentMethod(check)
                                .WithCompanyCode(companyCode)
                                .WithDateDisbursement("2020-07-05T05:00:00.000+0000")
                                .WithStatusDisbursement("Pendiente")
                                .Build()
                        };

                        // The container always holds these two orders; this mock never returns an
                        // empty or null order list.
                        return builder2
                            .WithPaymentOrders(paymentOrders)
                            .Build();
                    };

                // A payment-entity error for the same account that also fails in FetchClaims.
                case "C11111111": throw new ZalvaVelException(Core.Resources.LifeClaimStrings.PaymentEntityNotValid);

                // Unlike the default branch of FetchClaims, unknown accounts here get
                // UnexpectedException rather than a ZalvaVelException with a resource message.
                default: throw new UnexpectedException();
            }
        }
    }
}
