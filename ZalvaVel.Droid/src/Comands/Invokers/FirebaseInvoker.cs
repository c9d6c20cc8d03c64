/*
 * Maps pager notification types to commands built once for a single incoming message, and runs the
 * command for a given type. Only NewMessage and EncounterEnd are mapped.
 */
using System.Collections.Generic;
using Android.Content;
using Com.Pager.Sdk;
using Firebase.Messaging;
using ZalvaVel.Core.Business.Contracts.Platform;
using ZalvaVel.Droid.Comands.FirebaseNotifications;

namespace ZalvaVel.Droid.Comands.Invokers
{
    public class FirebaseInvoker
    {
        readonly Dictionary<PagerNotification.Type, ICommand> commands;

        public FirebaseInvoker(Context context, RemoteMessage notification)
        {
            // Both commands are constructed up front, even though Execute runs at most one of
            // them.
            commands = new Dictionary<PagerNotification.Type, ICommand>
            {
                { PagerNotification.Type.NewMessage, new NewMessageCommand(context, notification)},
                { PagerNotification.Type.EncounterEnd, new EncounterEndCommand(context)},
            };
        }

        public void Execute(PagerNotification.Type key)
        {
            var command = commands.GetValueOrDefault(key);

            // Unmapped types get null from GetValueOrDefault and are ignored.
            if (command != null)
            {
                commands.GetValueOrDefault(key).Execute();
            }
        }
    }
}
