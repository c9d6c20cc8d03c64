/*
 * Returns canned pocket-balance data built locally from builders, chosen by document number.
 * Balance, withdrawals-in-progress, balance-history and history-detail lookups each read the
 * document number from AccountManager's cached profile. Each then puts a fresh builder in a field
 * and picks a response shape with a switch. A withdrawal request is judged instead by the document
 * number on the request's account. Numbers outside a method's list end in an exception, so the
 * same number can succeed in one method and throw in another.
 */
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos.Pocket;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.Pocket;
using System.Collections.Generic;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Dtos.Pocket.Balance;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.Business.Contracts.Platform;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
    public class BalanceRepositoryMock : IBalanceRepository
    {

        /// <summary>
        /// Builders are held in fields, but each fetch method assigns a new instance before use, so
        /// builder settings from one call do not carry into the next.
        /// </summary>
        BalanceResponseBuilder balanceResponseBuilder;
        WithdrawInProgressBuilder withdrawInProgressBuilder;
        BalanceHistoryResponseBuilder balanceHistoryResponseBuilder;
        DetailHistoryResponseBuilder detailHistoryResponseBuilder;
        /// <summary>
        /// Created once in the constructor; every fetch method except WithdrawBalance reads its
        /// cached profile to pick the response.
        /// </summary>
        AccountManager accountManager;

        public BalanceRepositoryMock()
        {
            accountManager = new AccountManager();
        }       

        public BalanceResponse FetchBalance()
        {            
            var responseProfile = accountManager.FetchCachedProfile();
            balanceResponseBuilder = new BalanceResponseBuilder();
                            
            // Listed numbers get a balance with five movements. The number in the second case gets
            // zero movements and a value of zero. Any other number throws NoDataException with the
            // no-movements message.
            switch (responseProfile.DocumentNumber)
            {
                case "43209598":
                case "1017256923":
                case "1017236795":
                case "43272009":
                case "98594505":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
				case "1128435431":
                    return balanceResponseBuilder.
                            WithMovements(5).
                            Build();
					
                case "123456789":
					
					return balanceResponseBuilder.
                            WithMovements(0).
                            WithValue(0)
                            .Build();
					
				default:
					throw new NoDataException(PocketStrings.NoMovementsMessage);			
				
			}			
        }

        /// <summary>
        /// Keys on request.Account.UserDocumentNumber rather than the cached profile, so the
        /// outcome depends only on the request. A listed number returns true and any other throws
        /// ZalvaVelException, so false is never returned. A null request or account throws
        /// NullReferenceException before the switch.
        /// </summary>
        public bool WithdrawBalance(WithdrawBalanceRequest request)
        {
            var documentNumber = request.Account.UserDocumentNumber;
            
            switch(documentNumber)
            {
                case "43209598":
                case "1017256923":
                case "1017141378":
                case "43272009":
                case "98594505":
                case "1017236795":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
                    return true;
                default:
                    throw new ZalvaVelException();
            }
        }

        public IEnumerable<WithdrawInProgressResponse> FetchWithdrawsInProgress()
        {
            var responseProfile = accountManager.FetchCachedProfile();
            withdrawInProgressBuilder = new WithdrawInProgressBuilder();

            // The case decides how many entries come back: one for the first case, two for the
            // second, three for the third.
            switch(responseProfile.DocumentNumber)
            {               
                case "1017256923":

                        var singleWithdrawInProgress = new List<WithdrawInProgressResponse>();
                        singleWithdrawInProgress.Add(withdrawInProgressBuilder
                                                        .WithPayments(2)
                                                        .Build());
                        return singleWithdrawInProgress;                   

                case "43209598":
				case "43272009":

                    // Both entries come from the builder created at the start of the method, with
                    // WithPayments(2) and then WithPayments(7) applied before each Build.
                    var twoWithdrawsInProgress = new List<WithdrawInProgressResponse>();
                    twoWithdrawsInProgress.Add(withdrawInProgressBuilder
                                .WithPayments(2)
                                .Build());
                    twoWithdrawsInProgress.Add(withdrawInProgressBuilder
                                .WithPayments(7)
                                .Build());
                    return twoWithdrawsInProgress;

                case "1017236795":
				case "123456789":
				case "98594505":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
				case "1128435431":

                        var threeWithdrawsInProgress = new List<WithdrawInProgressResponse>();
                        threeWithdrawsInProgress.Add(withdrawInProgressBuilder
                                                        .WithPayments(2)
                                                        .Build());
                        // The second and third entries come from helpers that each replace the
                        // builder field with a new one, so they start from fresh builder state
                        // rather than the settings used for the first entry.
                        threeWithdrawsInProgress.Add(SetDefaultInProgressWithdraw());
                        threeWithdrawsInProgress.Add(SetSpecializedInProgressWithdraw());
                        return threeWithdrawsInProgress;
				
                default:
					// Unlike FetchBalance, an unlisted number here throws ZalvaVelException rather
					// than NoDataException, though the message is the same.
					throw new ZalvaVelException(PocketStrings.NoMovementsMessage);
                    
            }
        }

        /// <summary>
        /// Builds an entry with a set reference and 15 payments from a new builder. As a side
        /// effect, the withdrawInProgressBuilder field now points at this builder.
        /// </summary>
        private WithdrawInProgressResponse SetDefaultInProgressWithdraw()
        {
            withdrawInProgressBuilder = new WithdrawInProgressBuilder();
            withdrawInProgressBuilder.WithReference("1234567890");
            withdrawInProgressBuilder.WithPayments(15);
            return withdrawInProgressBuilder.Build(); 
        }

        /// <summary>
        /// Builds an entry through WithSpecializedPayments(1, 1, 1) on a new builder, which also
        /// replaces the field.
        /// </summary>
        private WithdrawInProgressResponse SetSpecializedInProgressWithdraw()
        {
            withdrawInProgressBuilder = new WithdrawInProgressBuilder();
            withdrawInProgressBuilder.WithSpecializedPayments(1, 1, 1);
            return withdrawInProgressBuilder.Build();
        }

        public IEnumerable<BalanceHistoryResponse> FetchBalanceHistory()
        {
            balanceHistoryResponseBuilder = new BalanceHistoryResponseBuilder();
            var responseProfile = accountManager.FetchCachedProfile();
            var historyElements = new List<BalanceHistoryResponse>();

            // For 43209598 the switch breaks with a one-element list, which is returned after the
            // switch. The other listed numbers return the eight-entry list from
            // SetHistoryElements(4, 2, 2), and anything else throws NoDataException.
            switch(responseProfile.DocumentNumber)
            {
                case "43209598":                    
                    
                    historyElements.Add(balanceHistoryResponseBuilder.Build());
                    break;
                case "43272009":
                case "1017256923":
                case "1017236795":
                case "123456789":
                case "98594505":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
				case "1128435431":
                    return SetHistoryElements(4, 2, 2);
                
                default:
					throw new NoDataException(PocketStrings.NoMovementsMessage);

            }
            return historyElements;
        }

        /// <summary>
        /// Appends entries in a fixed order: numberOfPayments plain builds, then numberOfWithdraws
        /// with status "Retiro", then numberOfRejecteds with status "Rechazo". With (4, 2, 2) the
        /// list holds 8 entries: indexes 0–3 plain, 4–5 Retiro, 6–7 Rechazo. A zero or negative
        /// count skips its loop. It uses the balanceHistoryResponseBuilder field, which
        /// FetchBalanceHistory assigns before calling it, and the same builder serves all three
        /// loops.
        /// </summary>
        private List<BalanceHistoryResponse> SetHistoryElements
                                                (int numberOfPayments, int numberOfWithdraws, int numberOfRejecteds)
        {
            var historyElements = new List<BalanceHistoryResponse>();

            for(int e = 0; e < numberOfPayments; e++)
            {
                historyElements.Add(balanceHistoryResponseBuilder.Build());
            }

            for (int i = 0; i < numberOfWithdraws; i++)
            {
                historyElements.Add(balanceHistoryResponseBuilder.
                                                                    WithStatus("Retiro").Build());
            }

			for (int i = 0; i < numberOfRejecteds; i++)
			{
				historyElements.Add(balanceHistoryResponseBuilder.
																WithStatus("Rechazo").Build());
			}

            return historyElements; 
        }

        public IEnumerable<DetailHistoryResponse> FetchHistoryDetail(DetailHistoryRequest request)
        {  
            var detailsList = new List<DetailHistoryResponse>();           
            detailHistoryResponseBuilder = new DetailHistoryResponseBuilder();
            var responseProfile = accountManager.FetchCachedProfile();
           
            // Only 43209598 yields data, as a one-element list returned after the switch. The
            // listed numbers throw ZalvaVelException with no message, and any other number throws
            // NoDataException.
            switch (responseProfile.DocumentNumber)
            {
                case "43209598":

                    detailsList.Add(
                                    detailHistoryResponseBuilder.Build()
                                    );
                    break;
                
                case "43272009":
                case "1017256923":
                case "1017236795":
                case "123456789":
                case "98594505":
                case "1037612224":
                case "80235560":
                case "43157847":
                case "1017139436":
                case "98764772":
				case "1128435431":
                    //RESTRICCION PARA NO VERLO
                    throw new ZalvaVelException();

                default:
					throw new NoDataException(PocketStrings.NoMovementsMessage);

            }


            return detailsList;
        }
    }
}
