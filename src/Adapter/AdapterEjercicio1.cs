/*
 * Defines two small row types and an adapter that shows each Ejercicio1's NNombre as one
 * ListItemSpinner row. MainEjercicios hands this adapter the six category entries for its spinner.
 * BaseAdapter's default drop-down view calls GetView, so the same row layout serves both the
 * closed spinner and its open list.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;


namespace ProyectoFinal.Adapter
{
    public class Ejercicio1
    {
        public String NNombre { get; set; }

    }
    public class Ejercicio2
    {
        public String NNombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
    }

    public class AdapterEjercicio1:BaseAdapter<Ejercicio1>
    {
        Activity context;
        /// <summary>
        /// Holds the caller's list by reference, so Count picks up items added to it later without
        /// a new adapter. Nothing here notifies the spinner of such changes.
        /// </summary>
        List<Ejercicio1> lst44;
        public AdapterEjercicio1(Activity context, List<Ejercicio1> lst)
        {
            this.context = context;
            lst44 = lst;

        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override Ejercicio1 this[int position]
        {
            get
            {
                return lst44[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst44.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = lst44[position];
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemSpinner, null);
            }
            var TextView2 = view.FindViewById<TextView>(Resource.Id.spintx1);
            TextView2.Text = item.NNombre;
            return view;
        }

    }
}
