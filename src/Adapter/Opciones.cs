using System;

namespace ProyectoFinal.Adapter
{
    /// <summary>
    /// Holds one display name.
    /// </summary>
    public class Opciones
    {
        public String Nombre { get; set; }

    }

    /// <summary>
    /// Pairs of name and content strings, each class with differently spelled property names.
    /// </summary>
    public class Prueba
    {
        public String nome { get; set; }
        public String conte { get; set; }
    }
    public class Prueba2
    {
        public String noome { get; set; }
        public String coonte { get; set; }
    }
    public class Prueba3
    {
        public String nooome { get; set; }
        public String cooonte { get; set; }
    }
    public class Prueba4
    {
        public String noooome { get; set; }
        public String coooonte { get; set; }
    }
}
