/*
 * Uses an AsyncTask only for its thread hand-off. OnPreExecute builds normal-type map options with
 * zoom controls off and the compass on, and DoInBackground does nothing. OnPostExecute adds a
 * SupportMapFragment with those options to the owner's mapContainer and then calls
 * owner.OnGetAsyncMap.
 */
using Android.Gms.Maps;
using Android.OS;
using Android.Support.V4.App;
using ZalvaVel.Droid.Activities.Assistance.Maps;

namespace ZalvaVel.Droid.Services.Task
{
    public class LoadMapAsyncTask : AsyncTask
    {
        private IMapAsyncTarget owner;
        private GoogleMapOptions mapOptions;

        public LoadMapAsyncTask(IMapAsyncTarget owner)
        {
            this.owner = owner;
        }

        protected override void OnPreExecute()
        {
            base.OnPreExecute();
            mapOptions = new GoogleMapOptions().InvokeMapType(GoogleMap.MapTypeNormal).InvokeZoomControlsEnabled(false).InvokeCompassEnabled(true);
        }

        private void InitMap()
        {
            // Fragment transactions belong on the UI thread, where OnPostExecute runs this.
            using (var ft = ((FragmentActivity)owner.Target).SupportFragmentManager.BeginTransaction())
            {
                // The fragment is stored on the owner before the transaction is committed, so the
                // owner can reach it in OnGetAsyncMap.
                owner.MapFragment = SupportMapFragment.NewInstance(mapOptions);
                ft.Add(Resource.Id.mapContainer, owner.MapFragment, "map");
                // CommitAllowingStateLoss lets the commit go through even after the activity has
                // saved its state, where a plain Commit would throw.
                ft.CommitAllowingStateLoss();
            }

            owner.OnGetAsyncMap();
        }

        protected override Java.Lang.Object DoInBackground(params Java.Lang.Object[] @params)
        {
            return null;
        }

        protected override void OnPostExecute(Java.Lang.Object result)
        {
            base.OnPostExecute(result);
            InitMap();
        }
    }
}
