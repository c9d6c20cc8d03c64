/*
 * Callback that receives a confirmed DateTime selection.
 */
using System;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IOnDateConfirmation
    {
        void OnDateConfirmation(DateTime selectedDate);
    }
}
