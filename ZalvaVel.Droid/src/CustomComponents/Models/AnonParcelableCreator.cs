/*
 * Adapts a delegate into an Android parcelable creator: CreateFromParcel hands the parcel to the
 * stored function, and NewArray returns an array of the requested length with every slot null.
 */
using Android.OS;
using System;
using Java.Lang;

using Object = Java.Lang.Object;

namespace ZalvaVel.Droid.CustomComponents.Models
{
    public class AnonParcelableCreator<T> : Object, IParcelableCreator where T : Object, IParcelable
    {
        private Func<Parcel, T> creatorFunc;

        public AnonParcelableCreator(Func<Parcel, T> creatorFunc)
        {
            // A null function is rejected here, so CreateFromParcel never calls through null.
            this.creatorFunc = creatorFunc ?? throw new ArgumentNullException("creatorFunc");
        }

        public Object CreateFromParcel(Parcel source)
        {
            return creatorFunc(source);
        }

        public Object[] NewArray(int size)
        {
            var result = new T[size];
            return result;
        }
    }
}
