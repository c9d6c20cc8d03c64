/*
 * Turns a question type stored in a bundle into the matching next step: a locksmith bottom sheet,
 * a confirmation dialog before a form or a call, or a grid of mobility assistance types. Navigate
 * reads the type and dispatches on it; for mobility it fetches the types and keeps them in a
 * field, and SetGridSelectionModel builds the grid from that field and maps a tapped position back
 * to the same list. The context must be an AppCompatActivity, since it is cast to one to reach the
 * fragment manager.
 */
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.OS;
using Android.Support.V4.App;
using Android.Support.V7.App;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Enumerations;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;
using ZalvaVel.Droid.Activities;
using ZalvaVel.Droid.Activities.Assistance;
using ZalvaVel.Droid.Fragments.BottomSheet;
using ZalvaVel.Droid.Models;
using ZalvaVel.Droid.Models.Enumerations;

namespace ZalvaVel.Droid.Helpers
{
    public class DialogNavigationHelper
    {
        private readonly Context context;
        private MobilityManager mobilityManager;
        private IntentHelper intentHelper;
        private QuestionType questionType;
        /// <summary>
        /// Holds the fetched assistance types between Navigate and the grid's click handler, which
        /// indexes this list by tapped position.
        /// </summary>
        private IEnumerable<AssistanceType> types;

        const string bottomSheetTag = "bottomSheet";

        public DialogNavigationHelper(Context context)
        {
            this.context = context;
        }

        public void Navigate(Bundle extras)
        {
            // A missing key reads as 0; a value that matches no case below leaves the screen
            // unchanged.
            questionType = (QuestionType)extras.GetInt(SharedKeys.QuestionTypeTag);

            switch (questionType)
            {
                case QuestionType.QuestionResolveLocksmithProblemHome:
                    var locksmithBottomSheet = LocksmithServiceBottomSheetFragment.NewInstance(extras);
                    var fragment = ((AppCompatActivity)context).SupportFragmentManager.BeginTransaction();
                    fragment.Add(locksmithBottomSheet, bottomSheetTag);
                    // CommitAllowingStateLoss lets the sheet be added even after the activity has
                    // saved its state, where a plain Commit would throw.
                    fragment.CommitAllowingStateLoss();
                    break;
                case QuestionType.QuestionResolveGlassBreakage:
                    AlertDialog.Builder alertBuilder = new AlertDialog.Builder(context, Resource.Style.AlertDialogStyle);
                    alertBuilder.SetTitle(MenuStrings.GlassTitle);
                    alertBuilder.SetMessage(HomeAssistanceStrings.GlassesWarning);
                    // Not cancelable, so the user must choose a button; only Accept goes on to the
                    // home assistance form with the same extras.
                    alertBuilder.SetCancelable(false);

                    alertBuilder.SetPositiveButton(CommonStrings.Accept, delegate
                    {
                        intentHelper = new IntentHelper(context);
                        intentHelper.Navigate(ActionType.Activity, typeof(HomeAssistanceFormActivity), extras);
                    });

                    alertBuilder.SetNegativeButton(CommonStrings.Cancel, delegate { });

                    alertBuilder.Show();
                    break;
                case QuestionType.QuestionNeedMobility:
                    mobilityManager = new MobilityManager();
                    var assistanceTypes = mobilityManager.FetchAssistanceTypes("varada");

                    // On a failed fetch the switch ends here, so no grid is shown.
                    if (assistanceTypes.Exception != null)
                        break;

                    types = assistanceTypes.Data;
                    SetGridSelectionModel();
                    break;
                case QuestionType.QuestionThermalSensation:
                    AlertDialog.Builder alertBuilder1 = new AlertDialog.Builder(context, Resource.Style.AlertDialogStyle);
                    alertBuilder1.SetTitle(CommonStrings.Warning);
                    alertBuilder1.SetMessage(HomeAssistanceStrings.WarningMessage);
                    alertBuilder1.SetCancelable(false);

                    alertBuilder1.SetPositiveButton(CommonStrings.Accept, delegate
                    {
                        intentHelper = new IntentHelper(context);
                        // Accepting starts a call action through IntentHelper with the original
                        // extras; no activity type is needed for a call.
                        intentHelper.Navigate(ActionType.Call, null, extras);
                    });

                    alertBuilder1.SetNegativeButton(CommonStrings.Cancel, delegate
                    {
                        if (extras.GetString(SharedKeys.HomeAssistanceType) == "Locksmith")
                        {
                            intentHelper = new IntentHelper(context);
                            extras.PutInt(SharedKeys.QuestionTypeTag, (int)QuestionType.QuestionResolveLocksmithProblemHome);
                        }
                    });

                    alertBuilder1.Show();
                    break;
            }
            
        }

        private void SetGridSelectionModel()
        {
            // Items are built in the same order as the types, so a grid position maps straight
            // back to an assistance type in the click handler.
            var items = types.ToList().ConvertAll(x =>
                            new SelectionListItem()
                            {
                                Title = x.Title,
                                DefaultImageName = x.ImageResource,
                                DefaultImageHexColor = x.ImageHexColor
                            });

            var fragment = CommonRecyclerBottomSheetFragment.NewInstance(MenuStrings.Grounding, items,
                           -1, RecyclerViewType.Grid);
            fragment.OnItemClick += (sender, e) =>
            {
                // With three types, tapping the second gives e = 1 and so the second type.
                var assistance = types.ElementAt(e);

                // A fresh bundle carries only the chosen type and its title to the map screen; the
                // incoming extras are not passed on.
                Bundle extras = new Bundle();
                extras.PutInt(SharedKeys.QuestionTypeTag, (int)assistance.Type);
                extras.PutString(SharedKeys.QuestionTypeTitle, assistance.Title);

                intentHelper = new IntentHelper(context);
                intentHelper.Navigate(ActionType.Activity, typeof(AssistanceMapActivity), extras);
            };

            fragment.Show(((AppCompatActivity)context).SupportFragmentManager, null);
        }
    }
}
