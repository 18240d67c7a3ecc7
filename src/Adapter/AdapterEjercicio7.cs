/*
 * Shows a List<Ejemplo8> in a list view through the referencias row layout. For each item, GetView
 * reads Nombre, Rutina, Imagen and Imagen2, so Ejemplo8 must expose those four members. Recycled
 * rows are refilled rather than inflated again.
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
    public partial class AdapterEjercicio7:BaseAdapter<Ejemplo8>
    {
        Activity context;
        /// <summary>
        /// The activity's lst51 itself; changes made to it after construction appear on the next
        /// Count or GetView call.
        /// </summary>
        List<Ejemplo8> lst51;
        public AdapterEjercicio7(Activity context, List<Ejemplo8> lst)
        {
            this.context = context;
            lst51 = lst;

        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override Ejemplo8 this[int position]
        {
            get
            {
                return lst51[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst51.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = lst51[position];
            View view = convertView;
            if (view == null)
            {
                // With no recycled row the layout is inflated without a parent; the list view
                // attaches it after GetView returns.
                view = context.LayoutInflater.Inflate(Resource.Layout.referencias, null);
            }
            var TextView1 = view.FindViewById<TextView>(Resource.Id.spintx1);
            var TextView2 = view.FindViewById<TextView>(Resource.Id.spintx2);
            var ImageView1 = view.FindViewById<ImageView>(Resource.Id.spinImage1);
            var Image2 = view.FindViewById<ImageView>(Resource.Id.spinImage2);
            ImageView1.SetImageResource(item.Imagen);
            Image2.SetImageResource(item.Imagen2);
            TextView1.Text = item.Nombre;
            TextView2.Text = item.Rutina;
            return view;
        }
    }
}
