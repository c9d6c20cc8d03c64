/*
 * Stores the family group of health members locally as a full replacement set and maps it back
 * through AutoMapper on read. Save clears all stored members before writing each mapped one,
 * copying its products into the entity's product list after mapping. Restore empties the stored
 * group by saving an empty list, then deletes the HealthMember sync state record.
 */
using AutoMapper;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Data.Entities;
using System.Collections.Generic;
using System.Linq;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	public class HealthMemberLocalStorage : BaseLocalStorage, IHealthMemberLocalStorage
	{
		public void Restore()
		{
			var stateStored = databaseConsumer.GetItems<UserDataSyncStateRealm>(
								x => x.SyncType == (int)SyncType.HealthMember).FirstOrDefault();

			Save(new List<HealthMember>());

			databaseConsumer.Delete(stateStored);
		}

		public void Save(IEnumerable<HealthMember> familyGroup)
		{
			databaseConsumer.DeleteAll<HealthMemberRealm>();

			foreach (var healthMember in familyGroup)
			{
				var realmGroupHealthMember =
					mapper.Map<HealthMember, HealthMemberRealm>(healthMember);

				foreach (var product in healthMember.Products)
				{
					realmGroupHealthMember.Products.Add(product);
				}

				databaseConsumer.Save(realmGroupHealthMember);
			}
		}

		public void Update(IEnumerable<HealthMember> newFamilyGroup)
		{
			// An empty group is ignored here, so only Restore or a direct Save with an empty list
			// clears the stored members.
			if (newFamilyGroup.Any())
			{
				Save(newFamilyGroup);
			}
		}

		public IEnumerable<HealthMember> FetchFamilyGroup()
		{
			var realmGroupHealthMemberList =
				databaseConsumer.GetItems<HealthMemberRealm>();

			return mapper.Map<IEnumerable<HealthMemberRealm>, IEnumerable<HealthMember>>(realmGroupHealthMemberList);
		}
	}
}
