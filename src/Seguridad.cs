using System;
using System.Text;

namespace Proyecto
{
    /*Clase que codifica cada linea del archivo de la partida salvada*/
    public static class Seguridad
    {
        /*Metodo que codifica un valor en una sola linea de texto*/
        public static string Encripta(string a)
        {
            return Convert.ToBase64String(Encoding.UTF8.GetBytes(a));
        }

        /*Metodo que devuelve el valor original de una linea codificada*/
        public static string DesEncripta(string a)
        {
            return Encoding.UTF8.GetString(Convert.FromBase64String(a));
        }
    }
}
