/*
 * Maps string keys to commands and runs the one registered for a key; an unknown key yields null
 * from the lookup, so nothing runs.
 */
using ZalvaVel.Core.Business.Contracts.Platform;
using System.Collections.Generic;

namespace ZalvaVel.Droid.Services.FirebaseNotification
{
    public class Invoker
    {
        private readonly Dictionary<string, ICommand> commands;

        public Invoker(Dictionary<string, ICommand> commands)
        {
            this.commands = commands;
        }

        public void Execute(string key)
        {
            var command = commands.GetValueOrDefault(key);
            command?.Execute();
        }
    }
}
