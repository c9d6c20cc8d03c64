/*
 * Extends the appointment detail screen for virtual appointments by showing a join button whose
 * taps go to the host activity's listener. An argument flag chooses between two button layouts:
 * when it is set, the cancel button is hidden and an auxiliary view is shown; otherwise the
 * auxiliary view is hidden. The host must implement both IStateLayoutListener and
 * IDetailVirtualAppointmentListener.
 */
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Runtime;
using Android.Support.Design.Widget;
using Android.Support.V4.App;
using Android.Views;
using Android.Widget;
using ZalvaVel.Core;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.AppointmentService;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Models.Account;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Callbacks.Permissions;
using ZalvaVel.Droid.DependencyInjection.Implementations;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Parcelables;
using ZalvaVel.Droid.ViewModels.Health;
using Com.Lilarcor.Cheeseknife;
using ZalvaVel.Droid.Utilities.StateLayout.View;
using ZalvaVel.Droid.Models.Contracts;

namespace ZalvaVel.Droid.Fragments.Health
{
    public class DetailVirtualAppointmentFragment : BaseDetailAppointmentFragment
    {
        /// <summary>
        /// Read from the arguments in OnCreate, before SetLabels runs in OnViewCreated; it stays
        /// false when the key is absent.
        /// </summary>
        private bool newFlow = false;
        private IDetailVirtualAppointmentListener listener;

        [InjectView(Resource.Id.button_virtual_appointment_join)]
        private Button joinAppointment;
        [InjectView(Resource.Id.button_appointment_cancel)]
        private Button cancelAppoiment;
        [InjectView(Resource.Id.aux)]
        private View auxiliarButton;

        public override void OnAttach(Context context)
        {
            base.OnAttach(context);

            if (!(context is IDetailVirtualAppointmentListener))
            {
                throw new ArgumentException(ExceptionStrings.IDetailVirtualListenerFragment);
            }
        }

        public override void OnCreate(Bundle savedInstanceState)
        {
            // The base runs first so the shared state is ready. GetExtras must run before the view
            // is created, because SetLabels reads newFlow.
            base.OnCreate(savedInstanceState);
            listener = Activity as IDetailVirtualAppointmentListener;
            GetExtras();
        }

        protected override void SetLabels()
        {
            base.SetLabels();

            if (newFlow)
            {
                cancelAppoiment.Visibility = ViewStates.Gone;
                auxiliarButton.Visibility = ViewStates.Visible;
            }
            else
            {
                auxiliarButton.Visibility = ViewStates.Gone;
            }

            joinAppointment.Visibility = ViewStates.Visible;
            joinAppointment.Text = AppointmentStrings.JoinAppointment;

            // Taps are forwarded straight to the host activity's handler with the button as
            // sender.
            joinAppointment.Click += listener.OnJoinAppointmentClick;
        }

        private void GetExtras()
        {
            newFlow = Arguments.GetBoolean(SharedKeys.IsVirtualAppointment, false);
        }
    }
}
