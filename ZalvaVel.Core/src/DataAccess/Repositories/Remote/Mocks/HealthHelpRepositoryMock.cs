/*
 * Returns canned health family-group, contract and membership-card data, choosing each result by a
 * document number in a switch. The family-group, adults and card lookups read the profile's
 * document number, while the contract lookup switches on its documentNumber argument. Members
 * returned for one profile can therefore be fed back in: the two extra members built for 43209598
 * carry numbers that the contract lookup answers with a single contract. Other numbers give null,
 * an empty response, ZalvaVelException, NoDataException, a bare Exception, or an Exception whose
 * message comes from a fixed JSON error body.
 */
using System;
using System.Net.Http;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Core.Business.Contracts.Repositories.Remote;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.HealthHelp;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.FamilyGroup;
using ZalvaVel.Core.Business.Models.Account;
using System.Collections.Generic;
using Newtonsoft.Json;


namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks
{
	public class HealthHelpRepositoryMock : BaseRepositoryMock, IHealthHelpRepository
	{
        public FamilyGroupResponse FetchFamilyGroup()
        {
            // Each data case builds members with HealthMemberBuilder and wraps them with
            // FamilyGroupResponseBuilder. Some cases copy the profile's own document number onto
            // the member, and the third also sets the product list to a single "EPS" entry.
            var cachedProfile = AuthenticationStore.CachedProfile;
            switch(cachedProfile.DocumentNumber)
            {
                case "98111111":
                    var affiliateA = new HealthMemberBuilder().Build();
                    List<HealthMember> affliatesA = new List<HealthMember>{ affiliateA };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affliatesA).Build();
                case "1235654342":
                    var affiliateB = new HealthMemberBuilder().WithDocumentNumber(cachedProfile.DocumentNumber).Build();
                    List<HealthMember> affiliatesB = new List<HealthMember>{ affiliateB };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affiliatesB).Build();
                case "1796271699":
                    var products = new List<string> { "EPS" };
                    var affiliateC = new HealthMemberBuilder().WithProducts(products).WithDocumentNumber(cachedProfile.DocumentNumber).Build();
                    var affliatesC = new List<HealthMember> { affiliateC };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affliatesC).Build();
                // Returns three members, all with contract plan description "Póliza". The second
                // and third also get document type "R", a name and a document number, and those
                // numbers are ones FetchFamilyGroupContract maps to a contract.
                case "43209598":
                    List<HealthMember> affliates = new List<HealthMember>();
                    var affliate =  new HealthMemberBuilder().WithContractPlanDescription ("Póliza").Build ();
                    var affliateA1 = new HealthMemberBuilder().WithContractPlanDescription("Póliza").WithDocumentType("R").WithDocumentNumber("1572654234").WithName("LAUTARO").Build();
                    var affliateA2 = new HealthMemberBuilder().WithContractPlanDescription("Póliza").WithDocumentType("R").WithDocumentNumber("1808080807").WithName("ABELARDO").Build();
                    affliates.Add(affliate);
                    affliates.Add(affliateA1);
                    affliates.Add(affliateA2);
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affliates).Build();     
                case "98000000":
                    var affiliateD = new HealthMemberBuilder().WithDocumentNumber(cachedProfile.DocumentNumber).Build();
                    List<HealthMember> affiliatesD = new List<HealthMember>{ affiliateD };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affiliatesD).Build();
                // The next four cases give distinct results: ZalvaVelException with a message,
                // null, a FamilyGroupResponse from its plain constructor rather than the builder,
                // and a plain Exception.
                case "11223344":
                    throw new ZalvaVelException(HealthHelpStrings.NoFamilyGroupDataFound);
                case "22334455":
                    return null;
                case "3344556":
                    return new FamilyGroupResponse();
                case "44556677":
                    // Generic failure with no message, separate from the ZalvaVelException path.
                    throw new Exception();
                default:
                    // Unlisted numbers deserialize a fixed JSON error body into ErrorResponse and
                    // throw a plain Exception carrying the first error's reason. The body also
                    // holds a 404 code and a NotFound message, but only the reason reaches the
                    // exception.
                    var message = JsonConvert.DeserializeObject<ErrorResponse>("{\"error\": {\"errors\": [{ \"domain\": \"insurer.example\", \"reason\": \"Lo sentimos actualmente no tienes productos de salud para visualizar la opción\",\"location\": \"\",\"type\": \"System.Web.HttpException\" }],\"code\": 404,\"message\": \"NotFound\"}}");
                    throw new Exception(message.Error.Errors[0].Reason);
            }
        }

        public FamilyGroupContractResponse FetchFamilyGroupContract(string documentType, string documentNumber)
        {           
            // Keys on the documentNumber argument; documentType is only copied onto the affiliate
            // in the 1235654342 case. Numbers 1572654234 and 1808080807 share the one-contract
            // response with 98111111. The other known numbers throw ZalvaVelException (with or
            // without a message) or a plain Exception, and unknown ones throw NoDataException.
            switch (documentNumber)
            {
                case "1572654234":
                case "1808080807":
                case "98111111":
                    var contractA = new HealthContractBuilder().Build();      
                    List<HealthContract> contractsA = new List<HealthContract> { contractA };
                    return new FamilyGroupContractResponseBuilder().WithHealthContracts(contractsA).Build();  
                case "1235654342":
                    var affiliateB = new HealthAffiliateMemberBuilder().WithDocumentNumber(documentNumber).WithDocumentType(documentType).Build();
                    var contractB = new HealthContractBuilder().WithHealthAffiliateMember(affiliateB).Build();      
                    List<HealthContract> contractsB = new List<HealthContract> { contractB };
                    return new FamilyGroupContractResponseBuilder().WithHealthContracts(contractsB).Build();
                case "43209598":
                    throw new ZalvaVelException (ExceptionStrings.NotFoundContract);  
                case "1796271699":
                    throw new ZalvaVelException();
                case "98000000":
                    throw new Exception();
                default:
                    throw new NoDataException(HealthStrings.NoMemberMessage);                   
            }

        }

        public IEnumerable<HealthMembershipCard> FetchFamilyGroupInfoCard()
        { 
            var cachedProfile = AuthenticationStore.CachedProfile;  
            // Only 98111111 yields a list, holding one card. 1235654342 throws NoDataException,
            // 1796271699 returns null, and every other number, 43209598 included, throws a plain
            // Exception.
            switch (cachedProfile.DocumentNumber)
            {
                case "98111111":
                    var cardA = new HealthMembershipCardBuilder().Build();                    
                    List<HealthMembershipCard> cardsA = new List<HealthMembershipCard> { cardA };
                    return cardsA;                   
                case "1235654342":
                    throw new NoDataException (HealthStrings.NoMemberMessage);                    
                case "1796271699":
                    return null;  
                default:                  
                    throw new Exception();
            }
        }


        public FamilyGroupResponse FetchFamilyGroupAdults()
        {                                
            // Reads the profile through ServiceLocator rather than the AuthenticationStore used by
            // the other lookups. Only 98111111 and 1235654342 return a one-member group, built the
            // same way as in FetchFamilyGroup. Other numbers throw the same JSON-derived Exception
            // as FetchFamilyGroup's default.
            var cachedProfile = ServiceLocator.Get<IAuthenticationStore>().CachedProfile;
            switch (cachedProfile.DocumentNumber)
            {
                case "98111111":
                    var affiliateA = new HealthMemberBuilder().Build();
                    List<HealthMember>affiliatesA = new List<HealthMember> { affiliateA };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affiliatesA).Build();
                case "1235654342":
                    var affiliate = new HealthMemberBuilder().WithDocumentNumber(cachedProfile.DocumentNumber).Build();
                    var affliates = new List<HealthMember> { affiliate };
                    return new FamilyGroupResponseBuilder().WithFamilyGroupMembers(affliates).Build();
                default:
                    var message = JsonConvert.DeserializeObject<ErrorResponse>("{\"error\": {\"errors\": [{ \"domain\": \"insurer.example\", \"reason\": \"Lo sentimos actualmente no tienes productos de salud para visualizar la opción\",\"location\": \"\",\"type\": \"System.Web.HttpException\" }],\"code\": 404,\"message\": \"NotFound\"}}");
                    throw new Exception(message.Error.Errors[0].Reason);
            }
        }       
    }    
}
