using System;
using System.Collections.Generic;
using System.Linq;
using Android.Gms.Common.Apis;
using Android.Gms.Fitness;
using Android.Gms.Fitness.Data;
using Android.Gms.Fitness.Request;
using Android.Gms.Fitness.Result;
using Java.Util.Concurrent;
using ZalvaVel.Core.Business.Dtos;
using ZalvaVel.Core.Business.Dtos.Base;
using ZalvaVel.Core.Business.Exceptions;
using ZalvaVel.Core.Business.Factories;
using ZalvaVel.Core.Business.Managers;
using ZalvaVel.Core.Resources;

namespace ZalvaVel.Droid.ViewModels.Claims
{
    /// <summary>
    /// Reads the member's daily steps, calories, distance and active minutes from the fitness history,
    /// over the sync period chosen in the settings (in days). A regular read starts at the last sync
    /// when that is later; a retry after an error reads the whole period again. No activity in the
    /// period is a NoDataException.
    /// </summary>
    public class GoogleFitViewModel : BaseResponseHandler<FitnessModel>
    {
        private const string platform = "Android";

        private readonly PreferenceManager preferenceManager;
        private GoogleApiClient googleApiClient;
        private bool isUpdateForError;

        public GoogleFitViewModel()
        {
            preferenceManager = new PreferenceManager();
        }

        public void SetRequest(GoogleApiClient googleApiClient, bool isUpdateForError)
        {
            this.googleApiClient = googleApiClient;
            this.isUpdateForError = isUpdateForError;
        }

        protected override BaseResponse<FitnessModel> LoadInBackground()
        {
            var response = new BaseResponse<FitnessModel>();
            try
            {
                var end = DateTime.Now;
                var request = new DataReadRequest.Builder()
                    .Aggregate(DataType.TypeStepCountDelta, DataType.AggregateStepCountDelta)
                    .Aggregate(DataType.TypeCaloriesExpended, DataType.AggregateCaloriesExpended)
                    .Aggregate(DataType.TypeDistanceDelta, DataType.AggregateDistanceDelta)
                    .Aggregate(DataType.TypeMoveMinutes, DataType.AggregateMoveMinutes)
                    .BucketByTime(1, TimeUnit.Days)
                    .SetTimeRange(ToMillis(SyncStart(end)), ToMillis(end), TimeUnit.Milliseconds)
                    .Build();

                var result = (DataReadResult)FitnessClass.HistoryApi.ReadData(googleApiClient, request).Await();
                if (!result.Status.IsSuccess)
                {
                    throw new ZalvaVelException(GTRStrings.HealtKitError);
                }

                var activities = result.Buckets.Select(ToActivity).Where(activity => activity != null).ToList();
                if (!activities.Any())
                {
                    throw new NoDataException(GTRStrings.NoDataSynchronization);
                }

                preferenceManager.SaveGTRLastSynch(end);
                response.Data = new FitnessModel { FitnessActivities = activities };
            }
            catch (Exception exception)
            {
                response.Exception = exception;
            }

            return response;
        }

        private DateTime SyncStart(DateTime end)
        {
            var period = preferenceManager.RetrieveSyncPeriod() ?? new SynchronizationPeriodFactory().CreateFactory().First();
            var start = end.Date.AddDays(1 - int.Parse(period.Id));
            var lastSync = preferenceManager.RetrieveGTRLastSynch();
            return !isUpdateForError && lastSync > start ? lastSync : start;
        }

        /// <summary>
        /// One day's bucket as an activity; a day with no points gives null.
        /// </summary>
        private static FitnessActivity ToActivity(Bucket bucket)
        {
            var steps = Sum(bucket, DataType.AggregateStepCountDelta, Field.FieldSteps);
            var calories = Sum(bucket, DataType.AggregateCaloriesExpended, Field.FieldCalories);
            var distance = Sum(bucket, DataType.AggregateDistanceDelta, Field.FieldDistance);
            var minutes = Sum(bucket, DataType.AggregateMoveMinutes, Field.FieldDuration);
            if (steps == null && calories == null && distance == null && minutes == null)
            {
                return null;
            }

            var day = DateTimeOffset.FromUnixTimeMilliseconds(bucket.GetStartTime(TimeUnit.Milliseconds)).LocalDateTime;
            return new FitnessActivity
            {
                Steps = (int)(steps ?? 0),
                Calories = (int)(calories ?? 0),
                Distance = distance ?? 0,
                Time = (int)(minutes ?? 0),
                PhysicalActivity = day.ToString(CommonStrings.DateFormatyyyyMMdd),
                Platform = platform
            };
        }

        private static double? Sum(Bucket bucket, DataType dataType, Field field)
        {
            IList<DataPoint> points = bucket.GetDataSet(dataType)?.DataPoints;
            return points == null || points.Count == 0 ? (double?)null : points.Sum(point => (double)point.GetValue(field).AsFloat());
        }

        private static long ToMillis(DateTime date) => new DateTimeOffset(date).ToUnixTimeMilliseconds();
    }
}
