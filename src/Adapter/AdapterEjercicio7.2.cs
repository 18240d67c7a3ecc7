using System.Collections.Generic;
using Android.App;
using Android.Content;
using Android.Database;
using Android.OS;
using Android.Runtime;
using Android.Views;
using Android.Widget;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Same row binding as AdapterEjercicio6, but over Ejemplo8 items in lst51, held by reference.
    /// </summary>
    public class AdapterEjercicio7:BaseAdapter<Ejemplo8>
    {
          private Activity context;
          private List<Ejemplo8> lst51;

        public AdapterEjercicio7(Activity context, List<Ejemplo8> lst)
        {
            this.context = context;
            this.lst51 = lst;
        }

        /// <summary>
        /// Leaves context and lst51 null, so Count, the indexer and GetView throw until the other
        /// constructor is used.
        /// </summary>
        public AdapterEjercicio7()
        {
        }

        /// <summary>
        /// The id is just the position, so ids are not stable if the list is reordered.
        /// </summary>
        public override long GetItemId(int position)
        {
            return position;
        }

        public override Ejemplo8 this[int position]
        {
            get { return lst51[position]; }
        }

        public override int Count
        {
            get { return lst51.Count; }
        }

        public override View GetView(int position, View convertView, ViewGroup parent)
        {
            Ejemplo8 item = lst51[position];

            // A recycled row still shows the previous item, so every field below must be set each
            // time.
            View view = convertView; // re-use an existing view, if one is available
            if (view == null) // otherwise create a new one
                view = context.LayoutInflater.Inflate(Resource.Layout.SetEjercicios, null);

            TextView txtNombre = view.FindViewById<TextView>(Resource.Id.txtNombreRegister);
            TextView txtRutina = view.FindViewById<TextView>(Resource.Id.txtRutinapRegister);

            ImageView imageView1 = view.FindViewById<ImageView>(Resource.Id.imageView1);
            ImageView imageView2 = view.FindViewById<ImageView>(Resource.Id.imageView2);

            // Imagen and Imagen2 must be drawable resource ids; zero or an unknown id shows no
            // valid picture.
            imageView1.SetImageResource(item.Imagen);
            imageView2.SetImageResource(item.Imagen2);

            txtNombre.Text = item.NnrNombre;
            txtRutina.Text = item.Rrrutina;


            return view;
        }

    }
}
