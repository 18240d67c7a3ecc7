// Stand-in for Xamarin.Android's Mono.Android (Android.Widget): the widgets and adapters that the
// app uses.
using System;
using System.Collections;
using Android.Content;
using Android.Views;

namespace Android.Widget
{
    public class TextView : View
    {
        public string Text { get; set; } = "";
    }

    public class ImageView : View
    {
        /// <summary>
        /// The drawable last set, so that its name can be read back.
        /// </summary>
        public int ImageResource { get; private set; }

        public void SetImageResource(int resId) => ImageResource = resId;
    }

    /// <summary>
    /// A view whose rows are what its adapter's GetView returns.
    /// </summary>
    public class AdapterView : ViewGroup
    {
        public const int InvalidPosition = -1;

        public virtual BaseAdapter Adapter { get; set; }

        public int SelectedItemPosition { get; protected set; } = InvalidPosition;

        public event EventHandler<ItemSelectedEventArgs> ItemSelected;

        /// <summary>
        /// Selects a row; ItemSelected is raised only when the selection changes, as on Android.
        /// </summary>
        public void SetSelection(int position)
        {
            if (position == SelectedItemPosition)
                return;
            SelectedItemPosition = position;
            ItemSelected?.Invoke(this, new ItemSelectedEventArgs(position));
        }

        public class ItemSelectedEventArgs : EventArgs
        {
            public ItemSelectedEventArgs(int position)
            {
                Position = position;
            }

            public int Position { get; }
        }
    }

    public class ListView : AdapterView
    {
    }

    public class Spinner : AdapterView
    {
        /// <summary>
        /// A new adapter selects its first row, which Android reports at the next layout.
        /// </summary>
        public override BaseAdapter Adapter
        {
            get => base.Adapter;
            set
            {
                base.Adapter = value;
                SelectedItemPosition = InvalidPosition;
                if (value.Count > 0)
                    SetSelection(0);
            }
        }
    }

    public abstract class BaseAdapter
    {
        public abstract int Count { get; }

        public abstract long GetItemId(int position);

        public abstract View GetView(int position, View convertView, ViewGroup parent);
    }

    public abstract class BaseAdapter<T> : BaseAdapter
    {
        public abstract T this[int position] { get; }
    }

    /// <summary>
    /// Rows are one TextView with the item's text, as Android's simple_spinner_item layouts are.
    /// </summary>
    public class ArrayAdapter : BaseAdapter
    {
        readonly IList objects;

        protected ArrayAdapter(IList objects)
        {
            this.objects = objects;
        }

        public override int Count => objects.Count;

        public override long GetItemId(int position) => position;

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var view = convertView as TextView ?? new TextView();
            view.Text = objects[position].ToString();
            return view;
        }

        /// <summary>
        /// The stand-in draws no separate dropdown, so this layout is not used.
        /// </summary>
        public void SetDropDownViewResource(int resource)
        {
        }
    }

    public class ArrayAdapter<T> : ArrayAdapter
    {
        public ArrayAdapter(Context context, int textViewResourceId, T[] objects) : base(objects)
        {
        }
    }
}
