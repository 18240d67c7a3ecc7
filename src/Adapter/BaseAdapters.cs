/*
 * Declares the Base row type, which sqlite-net maps to a table with an auto-incremented integer
 * key, and an adapter that lists Base rows in the ListItemPeso layout. The adapter keeps the
 * caller's list by reference and fills two of the layout's text views per row.
 */
using System;
using System.Collections.Generic;
using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;
using SQLite;


namespace ProyectoFinal.Adapter
{
    public class Base
    {
        /// <summary>
        /// SQLite assigns id on insert because of AutoIncrement. It is not the list position, which
        /// GetItemId returns instead.
        /// </summary>
        [PrimaryKey, AutoIncrement]
        public int id { get; set; }
        /// <summary>
        /// MaxLength declares a 100-character size for the indice column when sqlite-net creates
        /// the table.
        /// </summary>
        [MaxLength(100)]
        public String indice { get; set; }
        public String Fecha { get; set; }
    }

    public class BaseAdapters:BaseAdapter<Base>
    {
        Activity context;
        List<Base> lst4;

        public BaseAdapters(Activity context, List<Base> lst4)
        {
            this.context = context;
            this.lst4 = lst4;

        }
        public override long GetItemId(int position)
        {
            return position;
        }
        public override Base this[int position]
        {
            get
            {
                return lst4[position];

            }
        }

        public override int Count
        {
            get
            {
                return lst4.Count;
            }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            var item = lst4[position];
            View view = convertView;
            if (view == null)
            {
                view = context.LayoutInflater.Inflate(Resource.Layout.ListItemPeso, null);
            }
            // The names cross over: TextView2 is txt1Peso and shows Fecha, while TextView1 is
            // txtPeso1 and shows indice.
            var TextView2 = view.FindViewById<TextView>(Resource.Id.txt1Peso);
            var TextView1 = view.FindViewById<TextView>(Resource.Id.txtPeso1);
            var TextView3 = view.FindViewById<TextView>(Resource.Id.txtPeso2);
            TextView1.Text = item.indice;
            TextView2.Text = item.Fecha;





            return view;
        }
    }
}
