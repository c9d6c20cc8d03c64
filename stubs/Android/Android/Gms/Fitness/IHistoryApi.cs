// Stand-in for com.google.android.gms.fitness.HistoryApi: the fitness history kept on this device, the activity it
// recorded, in <AppHost.DataDir>/fitness.json: a list of days, each {"date": "YYYY-MM-DD", "steps": N, "calories": N,
// "distance": METRES, "moveMinutes": N}, recorded at the start of that day (at its time when the date has one). A read
// answers one bucket of the request's length after another over its time range, each with the sum of what was recorded
// in it; no file, no activity.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.Json;
using Android.Gms.Common.Apis;
using Android.Gms.Fitness.Data;
using Android.Gms.Fitness.Request;
using Android.Gms.Fitness.Result;
using Android.Runtime;

namespace Android.Gms.Fitness
{
    [Register("com/google/android/gms/fitness/HistoryApi", "", "Android.Gms.Fitness.IHistoryApiInvoker")]
    public interface IHistoryApi : IJavaObject
    {
        PendingResult ReadData(GoogleApiClient client, DataReadRequest request);
    }

    sealed class HistoryApi : Java.Lang.Object, IHistoryApi
    {
        // Each aggregated type: the file's key and the field of its points.
        static readonly Dictionary<string, (string Key, Field Field)> Recorded = new Dictionary<string, (string, Field)> {
            [DataType.AggregateStepCountDelta.Name] = ("steps", Field.FieldSteps),
            [DataType.AggregateCaloriesExpended.Name] = ("calories", Field.FieldCalories),
            [DataType.AggregateDistanceDelta.Name] = ("distance", Field.FieldDistance),
            [DataType.AggregateMoveMinutes.Name] = ("moveMinutes", Field.FieldDuration),
        };

        public PendingResult ReadData(GoogleApiClient client, DataReadRequest request)
        {
            var path = Path.Combine(Android.App.AppHost.DataDir, "fitness.json");
            var days = File.Exists(path) ? JsonDocument.Parse(File.ReadAllText(path)).RootElement.EnumerateArray().ToList() : new List<JsonElement>();
            var buckets = new List<Bucket>();
            for (var start = request.StartMillis; request.BucketMillis > 0 && start < request.EndMillis; start += request.BucketMillis) {
                var end = Math.Min(start + request.BucketMillis, request.EndMillis);
                var inBucket = days.Where(d => RecordedAt(d) >= start && RecordedAt(d) < end).ToList();
                buckets.Add(new Bucket(start, request.Aggregates.Select(type => {
                    var (key, field) = Recorded[type.Name];
                    var values = inBucket.Where(d => d.TryGetProperty(key, out _)).Select(d => d.GetProperty(key).GetDouble()).ToList();
                    var points = values.Count == 0 ? new DataPoint[0] : new[] { new DataPoint(new Dictionary<string, Value> { [field.Name] = new Value(values.Sum()) }) };
                    return new DataSet(type, points);
                }).ToList()));
            }
            return new PendingResult(new DataReadResult(new Statuses(CommonStatusCodes.Success), buckets));
        }

        static long RecordedAt(JsonElement day) =>
            new DateTimeOffset(DateTime.Parse(day.GetProperty("date").GetString(), CultureInfo.InvariantCulture)).ToUnixTimeMilliseconds();
    }
}
