/*
 * Item type for AdapterEjercicio7: two strings and two integers, with no logic.
 */
namespace ProyectoFinal.Adapter
{
    public class Ejemplo8
    {
        public string Nombre { get; set; }
        public string Rutina { get; set; }
        public int Imagen { get; set; }
        public int Imagen2 { get; set; }
    }
}
