/*
 * Handler subclass that forwards every message to OnHandeleMessage, doing nothing when no handler
 * is set.
 */
using Android.OS;
using System;

namespace ZalvaVel.Droid.CustomComponents.Listener
{
    public class HandlerDelegate : Handler
    {
        public EventHandler<Message> OnHandeleMessage;

        public override void HandleMessage(Message msg)
        {
            OnHandeleMessage?.Invoke(this, msg);
        }
    }
}
