/*
 * Event-handler-shaped callback for joining a virtual appointment from its detail view.
 */
using System;

namespace ZalvaVel.Droid.Models.Contracts
{
    public interface IDetailVirtualAppointmentListener
    {
        void OnJoinAppointmentClick(object sender, EventArgs e);
    }
}
