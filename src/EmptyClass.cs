/*
 * Adapter in the ProyectoFinal namespace over Adapter.dietaActividad items, each drawn as an image
 * with a caption in the modeloHorizontal layout. dietaActividad itself is declared at the end of
 * this file, in ProyectoFinal.Adapter. Count and GetView read the caller's list directly.
 */
using System;
using System.Collections.Generic;

using Android.App;
using Android.OS;
using Android.Content;
using Android.Util;
using Android.Views;
using Android.Widget;



namespace ProyectoFinal
{
    public class EmptyClass : BaseAdapter<Adapter.dietaActividad>
    {
        Activity context;
        List<Adapter.dietaActividad> lst2;
        public EmptyClass(Activity context, List<Adapter.dietaActividad> lst2)
        {
            //le pasamos la actividad que tendra las listas
            this.context = context;
            // Stored by reference, so changes the caller makes to the list after construction
            // affect Count and later rows.
            this.lst2 = lst2;
        }
        public override long GetItemId(int position)
        {
            return position;
        }

        //lo utilizamos para atrapar la posicion
        public override Adapter.dietaActividad this[int position]
        {
            get
            {
                return lst2[position];
            }
        }

        public override int Count
        {
            get
            {
                return lst2.Count;
            }
        }
        //lo que tendremos en nuestras listas
        public override View GetView(int position, View convertView, ViewGroup parent)
        {

            //obtenemos las posiciones
            var item = lst2[position];
            // A non-null convertView is a recycled row; both its image and caption are overwritten
            // below.
            View view = convertView;

            if (view == null){
                //obetenemos el layout
                    view = context.LayoutInflater.Inflate(Resource.Layout.modeloHorizontal, null);
            }
            var TextView1 = view.FindViewById<TextView>(Resource.Id.txtHorizontal);
            //asignamos los id correspondientes
            var ImageView1 = view.FindViewById<ImageView>(Resource.Id.ImageViewHorizontal);
            // Imagen is passed to SetImageResource as a drawable resource id, not as a bitmap.
            ImageView1.SetImageResource(item.Imagen);
            TextView1.Text = item.Nombre;
         
            return view;


        }


    }

}

namespace ProyectoFinal.Adapter
{
    public class dietaActividad
    {
        public int Imagen { get; set; }
        public String Nombre { get; set; }
    }
}
