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
    /// <summary>
    /// Tile data for exercises: Imagen is a drawable resource id, Nombre the caption.
    /// </summary>
    public class ejercicioss
    {
        public int Imagen { get; set; }
        public String Nombre { get; set; }
    }
}

namespace ProyectoFinal
{
    /// <summary>
    /// Adapter for horizontal exercise tiles, sharing the modeloHorizontal layout with the diet
    /// tiles.
    /// </summary>
    public class ejerciciosActividad : BaseAdapter<Adapter.ejercicioss>
    {
        Activity context;
        List<Adapter.ejercicioss> lst3;
        public ejerciciosActividad(Activity context, List<Adapter.ejercicioss> lst3)
        {
            //le pasamos la actividad que tendra las listas
            this.context = context;
            this.lst3 = lst3;
        }
        /// <summary>
        /// The row id is the position, not a stored key.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        //lo utilizamos para atrapar la posicion
        public override Adapter.ejercicioss this[int position]
        {
            get
            {
                return lst3[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst3.Count;
            }
        }
        //lo que tendremos en nuestras listas
        public override View GetView(int position, View convertView, Android.Views.ViewGroup parent)
        {

            //obtenemos las posiciones
            var item = lst3[position];
            View view = convertView;

            // Inflate only when no recycled row is given; a reused row keeps its layout.
            if (view == null)
            {
                //obetenemos el layout
                view = context.LayoutInflater.Inflate(Resource.Layout.modeloHorizontal, null);
            }
            var TextView1 = view.FindViewById<TextView>(Resource.Id.txtHorizontal);
            //asignamos los id correspondientes
            var ImageView1 = view.FindViewById<ImageView>(Resource.Id.ImageViewHorizontal);
            // Always overwrite image and text so a recycled row never keeps an old exercise.
            ImageView1.SetImageResource(item.Imagen);
            TextView1.Text = item.Nombre;

            return view;


        }
    }
}
