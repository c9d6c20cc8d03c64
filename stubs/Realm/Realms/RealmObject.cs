// Stand-in for Realm's RealmObject: base of the stored entities. A managed object reads and writes its row in
// the realm through the woven Get*/Set*Value members; writes need an open Write transaction.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Linq;
using Newtonsoft.Json.Linq;

namespace Realms
{
    public class RealmObject : INotifyPropertyChanged
    {
        internal Realm ManagingRealm;
        internal string Key;

        public event PropertyChangedEventHandler PropertyChanged;

        public bool IsManaged => ManagingRealm != null;

        protected void RaisePropertyChanged(string propertyName)
        {
            PropertyChanged?.Invoke(this, new PropertyChangedEventArgs(propertyName));
        }

        protected string GetStringValue(string propertyName) => GetValue<string>(propertyName);

        protected void SetStringValue(string propertyName, string value) => SetValue(propertyName, value);

        protected void SetStringValueUnique(string propertyName, string value)
        {
            ManagingRealm.CheckUnique(this, propertyName, value);
            SetValue(propertyName, value);
        }

        protected bool GetBooleanValue(string propertyName) => GetValue<bool>(propertyName);

        protected void SetBooleanValue(string propertyName, bool value) => SetValue(propertyName, value);

        protected DateTimeOffset? GetNullableDateTimeOffsetValue(string propertyName) => GetValue<DateTimeOffset?>(propertyName);

        protected void SetNullableDateTimeOffsetValue(string propertyName, DateTimeOffset? value) => SetValue(propertyName, value);

        protected T GetRealmIntegerValue<T>(string propertyName) where T : struct => GetValue<T>(propertyName);

        protected void SetRealmIntegerValue<T>(string propertyName, T value) where T : struct => SetValue(propertyName, value);

        protected IList<T> GetListValue<T>(string propertyName)
        {
            return new ManagedList<T>(this, propertyName, GetValue<List<T>>(propertyName) ?? new List<T>());
        }

        private T GetValue<T>(string propertyName)
        {
            var token = ManagingRealm.RowOf(this)[propertyName];
            return token == null || token.Type == JTokenType.Null ? default : token.ToObject<T>();
        }

        internal void SetValue(string propertyName, object value)
        {
            ManagingRealm.RowOf(this, forWrite: true)[propertyName] = value == null ? JValue.CreateNull() : JToken.FromObject(value);
        }

        /// <summary>A list held in a row: each change is written back to the row.</summary>
        private class ManagedList<T> : Collection<T>
        {
            private readonly RealmObject owner;
            private readonly string propertyName;

            public ManagedList(RealmObject owner, string propertyName, List<T> items) : base(items)
            {
                this.owner = owner;
                this.propertyName = propertyName;
            }

            protected override void InsertItem(int index, T item)
            {
                base.InsertItem(index, item);
                Store();
            }

            protected override void SetItem(int index, T item)
            {
                base.SetItem(index, item);
                Store();
            }

            protected override void RemoveItem(int index)
            {
                base.RemoveItem(index);
                Store();
            }

            protected override void ClearItems()
            {
                base.ClearItems();
                Store();
            }

            private void Store() => owner.SetValue(propertyName, Items.ToList());
        }
    }
}
