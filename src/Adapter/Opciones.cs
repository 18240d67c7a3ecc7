/*
 * Plain data classes. Opciones holds a single Nombre, and the four Prueba types each carry a nome
 * and a conte string, with no behavior or validation.
 */
using System;

namespace ProyectoFinal.Adapter
{
    public class Opciones
    {
        public String Nombre { get; set; }

    }

    /// <summary>
    /// Pairs of name and content strings.
    /// </summary>
    public class Prueba
    {
        public String nome { get; set; }
        public String conte { get; set; }
    }
    /// <summary>
    /// Prueba2 through Prueba4 match Prueba field for field but are distinct types, so a value of
    /// one cannot be assigned to another without copying.
    /// </summary>
    public class Prueba2
    {
        public String nome { get; set; }
        public String conte { get; set; }
    }
    public class Prueba3
    {
        public String nome { get; set; }
        public String conte { get; set; }
    }
    public class Prueba4
    {
        public String nome { get; set; }
        public String conte { get; set; }
    }
}
