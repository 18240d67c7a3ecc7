// Stand-in for Xamarin.Android's Mono.Android (Android.App): the activity, its action bar and the
// [Activity] attribute, as far as the app calls them. Android itself cannot run here.
using System;
using Android.Content;
using Android.Content.PM;
using Android.OS;
using Android.Views;

namespace Android.App
{
    [AttributeUsage(AttributeTargets.Class)]
    public sealed class ActivityAttribute : Attribute
    {
        public string Label { get; set; }
        public bool MainLauncher { get; set; }
        public ConfigChanges ConfigurationChanges { get; set; }
        public ScreenOrientation ScreenOrientation { get; set; }
    }

    public class Activity : Context
    {
        // The window's content frame, android:id/content; SetContentView fills it.
        readonly ViewGroup content = new ViewGroup { Id = Android.Resource.Id.Content };

        public Activity()
        {
            ActionBar = new ActionBar(this);
            LayoutInflater = new LayoutInflater(this);
            MenuInflater = new MenuInflater(this);
        }

        public ActionBar ActionBar { get; }
        public LayoutInflater LayoutInflater { get; }
        public MenuInflater MenuInflater { get; }
        public bool IsFinishing { get; private set; }

        /// <summary>
        /// What Android calls to create the activity; the launcher calls it.
        /// </summary>
        public void PerformCreate(Bundle icicle) => OnCreate(icicle);

        protected virtual void OnCreate(Bundle savedInstanceState)
        {
        }

        public void SetContentView(int layoutResID)
        {
            content.RemoveAllViews();
            LayoutInflater.Inflate(layoutResID, content);
        }

        public T FindViewById<T>(int id) where T : View => content.FindViewById<T>(id);

        public virtual bool OnCreateOptionsMenu(IMenu menu) => true;

        public virtual bool OnOptionsItemSelected(IMenuItem item) => false;

        public void Finish() => IsFinishing = true;
    }

    /// <summary>
    /// Keeps what the activity sets, so the launcher can show it.
    /// </summary>
    public class ActionBar
    {
        readonly Context context;

        internal ActionBar(Context context)
        {
            this.context = context;
        }

        public string Title { get; private set; }
        public int Icon { get; private set; }
        public bool HomeButtonEnabled { get; private set; }
        public bool DisplayHomeAsUp { get; private set; }

        public void SetHomeButtonEnabled(bool enabled) => HomeButtonEnabled = enabled;

        public void SetDisplayHomeAsUpEnabled(bool showHomeAsUp) => DisplayHomeAsUp = showHomeAsUp;

        public void SetIcon(int resId) => Icon = resId;

        public void SetTitle(int resId) => Title = context.Resources.GetString(resId);
    }
}
