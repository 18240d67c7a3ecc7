/*
 * Binds each Ejemplo4 in the supplied list to one referencias row: Imagen and Imagen2 go to the
 * two image views, and Nombre and Rutina to the two text views. Rows handed back through
 * convertView are reused instead of inflated again.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;


namespace ProyectoFinal.Adapter
{
    public class AdapterEjercicio3:BaseAdapter<Ejemplo4>
    {
        Activity context;
        List<Ejemplo4> lst47;
        public AdapterEjercicio3(Activity context, List<Ejemplo4> lst)
        {
            this.context = context;
            lst47 = lst;

        }
        /// <summary>
        /// Ids are just positions, so after the list is rebuilt the same id names a different
        /// exercise.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }
        public override Ejemplo4 this[int position]
        {
            get
            {
                return lst47[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst47.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            // Throws ArgumentOutOfRangeException for a position outside 0 to Count - 1, the range
            // the list view keeps to while Count matches the list.
            var item = lst47[position];
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.referencias, null);
            }
            var TextView1 = view.FindViewById<TextView>(Resource.Id.spintx1);
            var TextView2 = view.FindViewById<TextView>(Resource.Id.spintx2);
            var ImageView1 = view.FindViewById<ImageView>(Resource.Id.spinImage1);
            var Image2 = view.FindViewById<ImageView>(Resource.Id.spinImage2);
            ImageView1.SetImageResource(item.Imagen);
            Image2.SetImageResource(item.Imagen2);
            TextView1.Text= item.Nombre;
            TextView2.Text= item.Rutina;
            return view;
        }
    }
}
