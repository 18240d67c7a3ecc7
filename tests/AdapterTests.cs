/*
 * Each test builds one of the app's adapters over two items. It checks that the row drawn for item
 * 0 is handed back as convertView for item 1 and then shows item 1's values, read from its text
 * views and from the entry name of its image. Program.Start runs first, so the adapters get an
 * activity whose Resources and layout inflater can resolve the app's layouts, ids and drawables.
 * The weight-record test first stores its two records in an in-memory SQLite table and reads them
 * back.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using Android.App;
using Android.Views;
using Android.Widget;
using Launcher;
using ProyectoFinal;
using ProyectoFinal.Adapter;
using SQLite;
using Xunit;

namespace ProyectoFinal.Tests
{
    public class AdapterTests
    {
        /// <summary>
        /// Item 0 as shown in a new row, then item 1 as shown in that row handed back as convertView.
        /// </summary>
        static string[] TwoItemsInOneRow(BaseAdapter adapter, Func<View, string> shown)
        {
            // The ListView is only the parent argument for GetView; it is never given the adapter
            // and never shown.
            var list = new ListView();
            var row = adapter.GetView(0, null, list);
            var first = shown(row);
            // Assert.Same fails if the adapter builds a new view instead of refilling convertView.
            // Without this check, the second string would still be read from item 0's untouched
            // row.
            Assert.Same(row, adapter.GetView(1, row, list));
            return new[] { first, shown(row) };
        }

        /// <summary>
        /// A tile row as "caption | picture".
        /// </summary>
        static Func<View, string> Tile(Activity activity) => row =>
            row.FindViewById<TextView>(Resource.Id.txtHorizontal).Text + " | " + MainEjerciciosTests.Drawable(activity, row, Resource.Id.ImageViewHorizontal);

        [Fact]
        public void DietTilesShowNameAndPictureInAReusedRow()
        {
            // Start supplies an activity whose Resources resolve the row layout and drawable
            // names; the options menu it returns is not needed here.
            var activity = Program.Start(out _);
            var adapter = new EmptyClass(activity, new List<dietaActividad>
            {
                new dietaActividad { Nombre = "Desayuno", Imagen = Resource.Drawable.ab5 },
                new dietaActividad { Nombre = "Cena", Imagen = Resource.Drawable.ej2 },
            });

            Assert.Equal(new[] { "Desayuno | ab5", "Cena | ej2" }, TwoItemsInOneRow(adapter, Tile(activity)));
        }

        [Fact]
        public void ExerciseTilesShowNameAndPictureInAReusedRow()
        {
            var activity = Program.Start(out _);
            var adapter = new ejerciciosActividad(activity, new List<ejercicioss>
            {
                new ejercicioss { Nombre = "Pecho", Imagen = Resource.Drawable.ej13 },
                new ejercicioss { Nombre = "Pierna", Imagen = Resource.Drawable.pj1 },
            });

            Assert.Equal(new[] { "Pecho | ej13", "Pierna | pj1" }, TwoItemsInOneRow(adapter, Tile(activity)));
        }

        [Fact]
        public void WeightRecordsReadFromSqliteShowIndexAndDateInAReusedRow()
        {
            var activity = Program.Start(out _);
            using var db = new SQLiteConnection(":memory:");
            db.CreateTable<Base>();
            db.Insert(new Base { indice = "24.5", Fecha = "01/12/2026" });
            db.Insert(new Base { indice = "23.9", Fecha = "08/12/2026" });
            var records = db.Table<Base>().ToList();
            // Ids 1 and 2 show that each insert got its own key, in insert order, before the
            // records reach the adapter.
            Assert.Equal(new[] { 1, 2 }, records.Select(r => r.id));
            // The schema SQLite stored for Base contains varchar(100), so at least one of its
            // columns was created with a length of 100.
            Assert.Contains("varchar(100)", db.ExecuteScalar<string>("select sql from sqlite_master where name = 'Base'"));

            var adapter = new BaseAdapters(activity, records);
            // txtPeso2 reads empty for both records, which is why each expected string ends with a
            // separator and nothing after it.
            Assert.Equal(new[] { "24.5 | 01/12/2026 | ", "23.9 | 08/12/2026 | " }, TwoItemsInOneRow(adapter, row =>
                string.Join(" | ", new[] { Resource.Id.txtPeso1, Resource.Id.txt1Peso, Resource.Id.txtPeso2 }.Select(id => row.FindViewById<TextView>(id).Text))));
        }
    }
}
