using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Shoulder exercise: two drawable ids and the step text in Rutina.
    /// </summary>
    public class Ejemplo6
    {
        public String Nombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
    /// <summary>
    /// Leg exercise, same shape as Ejemplo6.
    /// </summary>
    public class Ejemplo7
    {
        public String Nombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
