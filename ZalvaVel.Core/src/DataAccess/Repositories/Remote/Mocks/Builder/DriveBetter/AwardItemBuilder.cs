/*
 * Produces AwardItem sample objects through a chained builder: each With method overwrites one
 * stored field and returns the same instance, and Build copies the current fields into a new
 * AwardItem. Every field starts with a sample value except expirationDate, which stays null unless
 * WithExpirationDate runs.
 */
using System.Collections.Generic;
using ZalvaVel.Core.Business.Dtos.DriveBetter;

namespace ZalvaVel.Core.DataAccess.Repositories.Remote.Mocks.Builder.DriveBetter
{
    public class AwardItemBuilder
		{
            string id = "12345";
            bool enable= true;
            string title= "Alitas de pollo";
            string description= "Deliciosas alitas picantes";
            string expirationDate;
			
			public AwardItemBuilder WithId(string id)
			{
				this.id = id;
				return this;
			}

			public AwardItemBuilder WithEnable(bool enable)
			{
				this.enable = enable;
				return this;
			}

			public AwardItemBuilder WithTitle(string title)
			{
				this.title = title;
				return this;
			}

			public AwardItemBuilder WithDescription(string description)
			{
				this.description = description;
				return this;
			}

			public AwardItemBuilder WithExpirationDate(string expirationDate)
			{
				this.expirationDate = expirationDate;
				return this;
			}
			
			public AwardItem Build()
			{
				return new AwardItem {
					Id = this.id,
					Enable = this.enable,
                    Title = this.title,
                    Description = this.description,
                    ExpirationDate = this.expirationDate
				};
			}

            /// <summary>
            /// Calls Build once, so the list always holds exactly one item, and that item reflects
            /// the builder's fields at the moment of the call.
            /// </summary>
            public List<AwardItem> BuildList()
			{
				var result = new List<AwardItem>();
                result.Add(Build());
				return result;
			}
		}
}
