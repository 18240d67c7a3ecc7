using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Chest exercise: Imagen and Imagen2 are drawable resource ids, Rrutina the step text.
    /// </summary>
    public class Ejemplo3
    {
        public String NnNombre { get; set; }
        public String Rrutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
