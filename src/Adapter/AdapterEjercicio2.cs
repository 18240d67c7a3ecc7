/*
 * Feeds a list view from a List<Ejemplo3>, one row per element. The framework asks Count, then
 * calls GetView for each visible position. GetView inflates the referencias layout only when no
 * recycled row is offered, then sets the two images and the Nombre and Rutina texts.
 */
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using ProyectoFinal;


namespace ProyectoFinal.Adapter
{
    public class AdapterEjercicio2:BaseAdapter<Ejemplo3>
    {
        Activity context;
        List<Ejemplo3> lst45;
        /// <summary>
        /// Keeps the caller's list reference rather than a copy, so Count and GetView see later
        /// changes to it. MainEjercicios clears and refills that list, then sets a fresh adapter.
        /// </summary>
        public AdapterEjercicio2(Activity context, List<Ejemplo3> lst)
        {
            this.context = context;
            lst45 = lst;

        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override Ejemplo3 this[int position]
        {
            get
            {
                return lst45[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst45.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = lst45[position];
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
            TextView1.Text = item.Nombre;
            TextView2.Text = item.Rutina;
            return view;
        }
    }
}
