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
    /// The rest of AdapterEjercicio7: a constructor without context or list.
    /// </summary>
    public partial class AdapterEjercicio7:BaseAdapter<Ejemplo8>
    {
        /// <summary>
        /// Leaves context and lst51 null, so Count, the indexer and GetView throw until the other
        /// constructor is used.
        /// </summary>
        public AdapterEjercicio7()
        {
        }
    }
}
