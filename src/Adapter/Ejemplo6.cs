using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Shoulder exercise: two drawable ids and the step text in Rrrutina.
    /// </summary>
    public class Ejemplo6
    {
        public String NnrNombre { get; set; }
        public String Rrrutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
    /// <summary>
    /// Leg exercise, same shape as Ejemplo6.
    /// </summary>
    public class Ejemplo7
    {
        public String NnrNombre { get; set; }
        public String Rrrutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
