using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Abdomen exercise, same shape as Ejemplo3.
    /// </summary>
    public class Ejemplo4
    {
        public String NnNombre { get; set; }
        public String Rrutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
    /// <summary>
    /// Back exercise; the property names differ from Ejemplo4, so adapters cannot share code
    /// between them.
    /// </summary>
    public class Ejemplo5
    {
        public String NnrNombre { get; set; }
        public String Rrrutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
