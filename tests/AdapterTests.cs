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
        /// A tile row as "caption | picture", and the same for a second item shown in that row again.
        /// </summary>
        static string[] Tiles(Activity activity, BaseAdapter adapter)
        {
            var list = new ListView();
            var row = adapter.GetView(0, null, list);
            var first = Tile(activity, row);
            Assert.Same(row, adapter.GetView(1, row, list));
            return new[] { first, Tile(activity, row) };
        }

        static string Tile(Activity activity, View row) =>
            row.FindViewById<TextView>(Resource.Id.txtHorizontal).Text + " | " +
            activity.Resources.GetResourceEntryName(row.FindViewById<ImageView>(Resource.Id.ImageViewHorizontal).ImageResource);

        [Fact]
        public void DietTilesShowNameAndPictureInAReusedRow()
        {
            var activity = Program.Start(out _);
            var adapter = new EmptyClass(activity, new List<dietaActividad>
            {
                new dietaActividad { Nombre = "Desayuno", Imagen = Resource.Drawable.ab5 },
                new dietaActividad { Nombre = "Cena", Imagen = Resource.Drawable.ej2 },
            });

            Assert.Equal(new[] { "Desayuno | ab5", "Cena | ej2" }, Tiles(activity, adapter));
        }

        [Fact]
        public void ExerciseTilesShowNameAndPictureInAReusedRow()
        {
            var activity = Program.Start(out _);
            var adapter = new ejerciciosActividad(activity, new List<ejercicioss>
            {
                new ejercicioss { Nombre3 = "Pecho", Imagen3 = Resource.Drawable.ej13 },
                new ejercicioss { Nombre3 = "Pierna", Imagen3 = Resource.Drawable.pj1 },
            });

            Assert.Equal(new[] { "Pecho | ej13", "Pierna | pj1" }, Tiles(activity, adapter));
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
            Assert.Equal(new[] { 1, 2 }, records.Select(r => r.id));
            Assert.Contains("varchar(100)", db.ExecuteScalar<string>("select sql from sqlite_master where name = 'Base'"));

            var adapter = new BaseAdapters(activity, records);
            var list = new ListView();
            var row = adapter.GetView(0, null, list);
            string Shown() => string.Join(" | ", new[] { Resource.Id.txtPeso1, Resource.Id.txt1Peso, Resource.Id.txtPeso2 }
                .Select(id => row.FindViewById<TextView>(id).Text));
            Assert.Equal("24.5 | 01/12/2026 | ", Shown());
            Assert.Same(row, adapter.GetView(1, row, list));
            Assert.Equal("23.9 | 08/12/2026 | ", Shown());
        }
    }
}
