// Stand-in for Xamarin.Android's Mono.Android (Android.Views): views, the layout and menu
// inflaters and the options menu, as far as the app calls them.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Xml.Linq;
using Android.Content;
using Android.Content.Res;
using Android.Widget;

namespace Android.Views
{
    public class View
    {
        public int Id { get; set; }

        /// <summary>
        /// This view or the first of its descendants with that id, or null.
        /// </summary>
        public T FindViewById<T>(int id) where T : View => (T)FindViewTraversal(id);

        internal virtual View FindViewTraversal(int id) => id == Id ? this : null;
    }

    public class ViewGroup : View
    {
        readonly List<View> children = new List<View>();

        public int ChildCount => children.Count;

        public View GetChildAt(int index) => children[index];

        public void AddView(View child) => children.Add(child);

        public void RemoveAllViews() => children.Clear();

        internal override View FindViewTraversal(int id) =>
            base.FindViewTraversal(id) ?? children.Select(child => child.FindViewTraversal(id)).FirstOrDefault(view => view != null);
    }

    /// <summary>
    /// Builds views from a layout file: each element becomes the Android.Widget view of its name,
    /// any other element (LinearLayout...) a ViewGroup.
    /// </summary>
    public class LayoutInflater
    {
        readonly Context context;

        internal LayoutInflater(Context context)
        {
            this.context = context;
        }

        public View Inflate(int resource, ViewGroup root)
        {
            var view = Create(context.Resources.Open(resource));
            if (root == null)
                return view;
            root.AddView(view);
            return root;
        }

        View Create(XElement element)
        {
            var type = typeof(TextView).Assembly.GetType("Android.Widget." + element.Name.LocalName) ?? typeof(ViewGroup);
            var view = (View)Activator.CreateInstance(type);
            view.Id = context.Resources.IdOf(element);
            foreach (var child in element.Elements())
                ((ViewGroup)view).AddView(Create(child));
            return view;
        }
    }

    public class MenuInflater
    {
        readonly Context context;

        internal MenuInflater(Context context)
        {
            this.context = context;
        }

        public void Inflate(int menuRes, IMenu menu)
        {
            foreach (var item in context.Resources.Open(menuRes).Elements("item"))
                menu.Add(0, context.Resources.IdOf(item), 0, Resources.Attribute(item, "title"));
        }
    }

    public interface IMenu
    {
        IMenuItem Add(int groupId, int itemId, int order, string title);
        int Size();
        IMenuItem GetItem(int index);
    }

    public interface IMenuItem
    {
        int ItemId { get; }
        string Title { get; }
    }

    /// <summary>
    /// The options menu that Android hands to OnCreateOptionsMenu.
    /// </summary>
    public class MenuBuilder : IMenu
    {
        readonly List<IMenuItem> items = new List<IMenuItem>();

        public IMenuItem Add(int groupId, int itemId, int order, string title)
        {
            var item = new ActionMenuItem(itemId, title);
            items.Add(item);
            return item;
        }

        public int Size() => items.Count;

        public IMenuItem GetItem(int index) => items[index];
    }

    /// <summary>
    /// A menu item such as the action bar's up arrow (ItemId Android.Resource.Id.Home).
    /// </summary>
    public class ActionMenuItem : IMenuItem
    {
        public ActionMenuItem(int itemId, string title)
        {
            ItemId = itemId;
            Title = title;
        }

        public int ItemId { get; }
        public string Title { get; }
    }
}
