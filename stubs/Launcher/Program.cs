// Stand-in for Android's home screen and window: starts the app's MainLauncher activity as a tap on
// its icon would, shows its screen as text and takes taps as typed lines.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Android.App;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace Launcher
{
    public static class Program
    {
        public static void Main()
        {
            var activity = Start(out var menu);
            Console.Write(Screen(activity, menu));
            string line;
            while (!activity.IsFinishing && (line = Console.ReadLine()) != null)
            {
                var error = Tap(activity, line);
                Console.Write(error ?? (activity.IsFinishing ? activity.GetType().Name + " finished" + Environment.NewLine : Screen(activity, menu)));
            }
        }

        /// <summary>
        /// Creates the app's MainLauncher activity and gives it its create and options-menu calls.
        /// </summary>
        public static Activity Start(out MenuBuilder menu)
        {
            var app = Directory.GetFiles(AppContext.BaseDirectory, "*.dll").Select(Load)
                .Single(assembly => assembly?.GetCustomAttribute<ResourceDesignerAttribute>()?.IsApplication == true);
            var type = app.GetTypes().Single(t => t.GetCustomAttribute<ActivityAttribute>()?.MainLauncher == true);
            var activity = (Activity)Activator.CreateInstance(type);
            // Only onCreate runs, with a null Bundle as on a first launch, and the options menu is
            // built straight after it. Android would also call onStart and onResume, which this
            // launcher never does.
            activity.PerformCreate(null);
            menu = new MenuBuilder();
            activity.OnCreateOptionsMenu(menu);
            return activity;
        }

        /// <summary>
        /// Does one typed line; gives the line to print when it cannot, else null.
        /// </summary>
        public static string Tap(Activity activity, string line)
        {
            var words = line.Split(' ', StringSplitOptions.RemoveEmptyEntries);
            if (words.Length == 1 && words[0] == "home")
            {
                activity.OnOptionsItemSelected(new ActionMenuItem(Android.Resource.Id.Home, null));
                return null;
            }
            if (words.Length != 3 || words[0] != "select")
                return "Unknown line: " + line + " (select <view id> <position>, or home)" + Environment.NewLine;
            var id = activity.Resources.GetIdentifier(words[1], "id", null);
            if (id == 0 || !(activity.FindViewById<View>(id) is AdapterView view))
                return "No list or spinner with id " + words[1] + Environment.NewLine;
            if (!int.TryParse(words[2], out var position) || position < 0 || position >= view.Adapter.Count)
                return words[1] + " has no position " + words[2] + Environment.NewLine;
            // A typed select picks the row directly. On Android, a tap on a spinner first opens
            // its dropdown, and a tap on a list row reports an item click rather than a selection.
            view.SetSelection(position);
            return null;
        }

        public static string Screen(Activity activity, MenuBuilder menu)
        {
            var bar = activity.ActionBar;
            var lines = new List<string>
            {
                $"{bar.Title} | icon {Name(activity, bar.Icon)} | up arrow {(bar.DisplayHomeAsUp ? "on" : "off")}",
                "menu: " + (menu.Size() == 0 ? "(no items)" : string.Join(", ", Enumerable.Range(0, menu.Size()).Select(i => menu.GetItem(i).Title))),
            };
            lines.AddRange(Show(activity, activity.FindViewById<View>(Android.Resource.Id.Content)));
            return string.Join(Environment.NewLine, lines) + Environment.NewLine;
        }

        /// <summary>
        /// The view's lines in layout order; an adapter view's rows are indented under it.
        /// </summary>
        static IEnumerable<string> Show(Activity activity, View view)
        {
            // Only the views that show something are labelled; containers such as the content
            // frame, whose id is Android's own, are not.
            var label = view.Id == 0 || (view is ViewGroup && !(view is AdapterView)) ? "" : activity.Resources.GetResourceEntryName(view.Id) + ": ";
            switch (view)
            {
                case TextView text:
                    yield return label + text.Text.Replace("\r", "").Replace("\n", " / ");
                    break;
                case ImageView image:
                    yield return label + Name(activity, image.ImageResource);
                    break;
                case AdapterView list:
                    yield return label + view.GetType().Name + (list is Spinner ? ", selected " + list.SelectedItemPosition : "");
                    for (int i = 0; list.Adapter != null && i < list.Adapter.Count; i++)
                    {
                        var row = Show(activity, list.Adapter.GetView(i, null, list)).ToList();
                        for (int j = 0; j < row.Count; j++)
                            yield return (j == 0 ? $"  {i}. " : "     ") + row[j];
                    }
                    break;
                case ViewGroup group:
                    for (int i = 0; i < group.ChildCount; i++)
                        foreach (var line in Show(activity, group.GetChildAt(i)))
                            yield return line;
                    break;
            }
        }

        static string Name(Activity activity, int drawable) => drawable == 0 ? "(none)" : activity.Resources.GetResourceEntryName(drawable);

        static Assembly Load(string file)
        {
            try
            {
                return Assembly.LoadFrom(file);
            }
            catch (BadImageFormatException)
            {
                return null;
            }
        }
    }
}
