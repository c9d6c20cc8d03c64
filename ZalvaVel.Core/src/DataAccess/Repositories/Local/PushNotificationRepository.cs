/*
 * Reads and appends push notifications in local storage. Reading copies each stored entity's
 * fields into a new PushNotification by hand. Save converts through the mapper and adds one record
 * without clearing the existing ones.
 */
using AutoMapper;
using Realms;
using ZalvaVel.Core.Business.Contracts.Repositories.Local;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Models.Common;
using ZalvaVel.Core.Data.Entities;
using System.Collections.Generic;

namespace ZalvaVel.Core.DataAccess.Repositories.Local
{
	public class PushNotificationRepository : BaseLocalStorage, IPushNotificationRepository
	{
		public IEnumerable<PushNotification> PushNotifications()
		{
			var realmNotifications = databaseConsumer.GetItems<PushNotificationRealm>();
			var notifications = new List<PushNotification>();

			// Data, Id, Message, ReceptionDate and Title are the only fields carried into each
			// result.
			foreach (var realmNotification in realmNotifications)
			{
				notifications.Add(new PushNotification
				{
					Data = realmNotification.Data,
					Id = realmNotification.Id,
					Message = realmNotification.Message,
					ReceptionDate = realmNotification.ReceptionDate,
					Title = realmNotification.Title
				});
			}

			return notifications;
		}

		public void Save(PushNotification pushNotification)
		{
			var notification = mapper.Map<PushNotification, PushNotificationRealm>(pushNotification);
			databaseConsumer.Save(notification);
		}
	}
}
