/*
 * Drives the app's launcher activity the way a user would: Program.Start creates it, Program.Tap
 * picks a muscle group in the spinner, and the helpers read what the list would show by asking its
 * adapter for fresh rows. The tests check the action bar, the six groups with the first one
 * selected, and the four exercises of each picked group with their two pictures and step text.
 * They also check that the up arrow finishes the activity while any other menu item returns false.
 */
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Launcher;
using ProyectoFinal;
using Xunit;

namespace ProyectoFinal.Tests
{
    public class MainEjerciciosTests
    {
        /// <summary>
        /// Each row of the exercise list as "name | picture 1 | picture 2".
        /// </summary>
        static string[] Rows(Activity activity)
        {
            var list = activity.FindViewById<ListView>(Resource.Id.lista);
            // Each row is drawn with a null convertView, so every string comes from a fresh view
            // and a fault in view reuse cannot show up here.
            return Enumerable.Range(0, list.Adapter.Count).Select(i => list.Adapter.GetView(i, null, list)).Select(row => string.Join(" | ",
                row.FindViewById<TextView>(Resource.Id.spintx1).Text,
                Drawable(activity, row, Resource.Id.spinImage1),
                Drawable(activity, row, Resource.Id.spinImage2))).ToArray();
        }

        /// <summary>
        /// An ImageView that was never given a picture holds 0, which matches no resource constant,
        /// so the lookup throws NotFoundException instead of returning a name. AdapterTests uses
        /// this helper too.
        /// </summary>
        internal static string Drawable(Activity activity, View row, int id) =>
            activity.Resources.GetResourceEntryName(row.FindViewById<ImageView>(id).ImageResource);

        static string Steps(Activity activity, int position)
        {
            var list = activity.FindViewById<ListView>(Resource.Id.lista);
            return list.Adapter.GetView(position, null, list).FindViewById<TextView>(Resource.Id.spintx2).Text;
        }

        [Fact]
        public void OpensWithTheSixGroupsAndTheChestExercises()
        {
            var activity = Program.Start(out _);

            Assert.Equal("Ejercicios", activity.ActionBar.Title);
            Assert.Equal("Logo", activity.Resources.GetResourceEntryName(activity.ActionBar.Icon));
            Assert.True(activity.ActionBar.DisplayHomeAsUp);
            var spinner = activity.FindViewById<Spinner>(Resource.Id.spin1);
            var groups = Enumerable.Range(0, spinner.Adapter.Count)
                .Select(i => spinner.Adapter.GetView(i, null, spinner).FindViewById<TextView>(Resource.Id.spintx1).Text);
            Assert.Equal(new[] { "PECHO", "ABDOMEN", "ESPALDA", "HOMBROS", "PIERNA", "BRAZO" }, groups);
            // Position 0 is reported without any tap, because setting the spinner's adapter
            // selects its first row.
            Assert.Equal(0, spinner.SelectedItemPosition);
            Assert.Equal(new[]
            {
                "Apertura con mancuernas en banco inclinado | ej13 | ab7",
                "Aperturas inclinadas con mancuernas en supinación  | ej15 | ab5",
                "Press de banca al cuello | ej14 | ab8",
                "Press de banca con barra y agarre cerrado | ej16 | ab6",
            }, Rows(activity));
            // The step text is matched as stored, including the \n\r pair that follows
            // "Ejecución:".
            Assert.StartsWith("Ejecución:\n\rSiéntate en un banco inclinado", Steps(activity, 0));
        }

        [Fact]
        public void PickingAGroupShowsItsExercisesOnce()
        {
            var activity = Program.Start(out _);
            var back = new[]
            {
                "Ejecución De Las Dominadas | ej8 | ej7",
                "Remo con barra | ej6 | ej17",
                "barra de pie | ej18 | ej19",
                "Remo mancuerna a una mano | ej20 | ej21",
            };

            // Position 2 is ESPALDA in the group order asserted above; a null from Tap means the
            // line was carried out.
            Assert.Null(Program.Tap(activity, "select spin1 2"));
            Assert.Equal(back, Rows(activity));
            Assert.StartsWith(" Incline el pecho", Steps(activity, 1));

            Assert.Null(Program.Tap(activity, "select spin1 4"));
            Assert.Equal(new[]
            {
                "Sentadilla con barra | pier3 | pijer4",
                "Extensiones en máquina | pj1 | pj2",
                "Subir escalón con mancuernas | ej11 | pijer7",
                "Zancadas con barra | pj5 | pj6",
            }, Rows(activity));
            // Spinner position 4 is PIERNA, and row 2 of its list is the step-climbing exercise,
            // whose steps begin with two spaces.
            Assert.StartsWith("  De pie, frente a un escalon", Steps(activity, 2));

            // Going back to ESPALDA after PIERNA gives the same four rows, not eight, so the list
            // is replaced on each pick rather than added to.
            Assert.Null(Program.Tap(activity, "select spin1 2"));
            Assert.Equal(back, Rows(activity));
        }

        [Fact]
        public void TheUpArrowClosesTheScreenAndOtherItemsGoToTheBaseClass()
        {
            var activity = Program.Start(out var menu);

            // The menu that the launcher built stays empty, so the activity adds no options items
            // of its own.
            Assert.Equal(0, menu.Size());
            Assert.True(activity.OnCreateOptionsMenu(new MenuBuilder()));
            // An item id other than Home gets false, the base Activity's answer, and leaves the
            // activity running.
            Assert.False(activity.OnOptionsItemSelected(new ActionMenuItem(1, "otro")));
            Assert.False(activity.IsFinishing);
            // home sends an item with Android.Resource.Id.Home, the up arrow's id, and the
            // activity then finishes.
            Assert.Null(Program.Tap(activity, "home"));
            Assert.True(activity.IsFinishing);
        }
    }
}
