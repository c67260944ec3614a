/*
 * Three independent settable strings; SERIECORRELATIVO is stored, not joined from the other two.
 */
namespace LORVANO
{
    public class Cls_GUIA_REMISION
    {
        public string TXTSERIE { get; set; }
        public string TXTCORRELATIVO { get; set; }
        public string SERIECORRELATIVO { get; set; }
    }

}
