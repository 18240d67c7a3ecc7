using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Chest exercise: Imagen and Imagen2 are drawable resource ids, Rutina the step text.
    /// </summary>
    public class Ejemplo3
    {
        public String Nombre { get; set; }
        public String Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
