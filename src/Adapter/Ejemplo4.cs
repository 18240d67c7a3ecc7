/*
 * Two row types with the same four fields: a name, step text and two drawable resource ids.
 * AdapterEjercicio3 binds Ejemplo4 and AdapterEjercicio4 binds Ejemplo5.
 */
using System;

namespace ProyectoFinal.Adapter
{
    public class Ejemplo4
    {
        public String Nombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
    /// <summary>
    /// Back exercise, same shape as Ejemplo4.
    /// </summary>
    public class Ejemplo5
    {
        public String Nombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
