// Stand-in for android.widget.ArrayAdapter: items shown as text in a layout's TextView (the layout's
// root, or its view with the given id).
using System;
using System.Collections.Generic;
using System.Linq;
using Android.Content;
using Android.Runtime;
using Android.Views;

namespace Android.Widget
{
    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter<T> : BaseAdapter
    {
        readonly List<T> items;
        readonly int resource;
        readonly int textViewResourceId;
        int dropDownResource;

        public ArrayAdapter(Context context, int resource)
            : this(context, resource, 0, new List<T>())
        {
        }

        public ArrayAdapter(Context context, int resource, IList<T> objects)
            : this(context, resource, 0, objects)
        {
        }

        public ArrayAdapter(Context context, int resource, T[] objects)
            : this(context, resource, 0, objects)
        {
        }

        public ArrayAdapter(Context context, int resource, int textViewResourceId, IList<T> objects)
        {
            Context = context;
            this.resource = dropDownResource = resource;
            this.textViewResourceId = textViewResourceId;
            items = objects?.ToList() ?? new List<T>();
        }

        public Context Context { get; }

        public override int Count => items.Count;

        public T this[int position] => items[position];

        public override Java.Lang.Object GetItem(int position) => items[position] as Java.Lang.Object ?? Android.Content.ContentValues.ToJava(items[position]);

        public override long GetItemId(int position) => position;

        public int GetPosition(T item) => items.IndexOf(item);

        public void Add(T item)
        {
            items.Add(item);
            NotifyDataSetChanged();
        }

        public void AddAll(ICollection<T> collection)
        {
            items.AddRange(collection);
            NotifyDataSetChanged();
        }

        public void Insert(T item, int index)
        {
            items.Insert(index, item);
            NotifyDataSetChanged();
        }

        public void Remove(T item)
        {
            items.Remove(item);
            NotifyDataSetChanged();
        }

        public void Clear()
        {
            items.Clear();
            NotifyDataSetChanged();
        }

        public void SetDropDownViewResource(int resource) => dropDownResource = resource;

        public override View GetView(int position, View convertView, ViewGroup parent) => Bind(position, convertView, parent, resource);

        public override View GetDropDownView(int position, View convertView, ViewGroup parent) => Bind(position, convertView, parent, dropDownResource);

        View Bind(int position, View convertView, ViewGroup parent, int layout)
        {
            var view = convertView ?? LayoutInflater.From(Context).Inflate(layout, parent, false);
            var text = textViewResourceId == 0 ? view as TextView : view.FindViewById<TextView>(textViewResourceId);
            if (text != null)
                text.Text = items[position]?.ToString();
            return view;
        }
    }

    [Register("android/widget/ArrayAdapter", DoNotGenerateAcw = true)]
    public class ArrayAdapter : ArrayAdapter<Java.Lang.Object>
    {
        public ArrayAdapter(Context context, int resource)
            : base(context, resource)
        {
        }

        public ArrayAdapter(Context context, int resource, IList<Java.Lang.Object> objects)
            : base(context, resource, objects)
        {
        }
    }
}
