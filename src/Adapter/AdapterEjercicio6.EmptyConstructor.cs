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
    /// The rest of AdapterEjercicio6: a constructor without context or list.
    /// </summary>
    public partial class AdapterEjercicio6 : BaseAdapter<Ejemplo7>
    {
        /// <summary>
        /// Leaves context and lst50 null, so Count, the indexer and GetView throw until the other
        /// constructor is used.
        /// </summary>
        public AdapterEjercicio6()
        {
        }
    }
}
