/*
 * Pairs an integer Id with a Nombre string; the parameterless constructor leaves Id zero and
 * Nombre null.
 */
using System;

namespace LORVANO
{
    public class DATOS
    {
        public Int32 Id { get; set; }
        public string Nombre { get; set; }
        public DATOS(Int32 id, string nombre)
        {
            Id = id;
            Nombre = nombre;
        }
        public DATOS()
        {

        }
    }
}
