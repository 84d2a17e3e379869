using System.Linq;
using System.Text.RegularExpressions;
using FenradorDA.DA;
using FenradorDA.Entidades;

namespace Fenrador
{
    public static class MetodosNCM
    {
        /// <summary>
        /// Valida la posicion ingresada (con o sin puntos: 8471.30.12.000A) y que exista en el nomenclador; devuelve en ncm la posicion con puntos
        /// </summary>
        public static bool ValidarNCM(string valor, ref string ncm)
        {
            string pa = Regex.Replace(valor ?? "", "[^0-9A-Za-z]", "").ToUpper();
            if (!Regex.IsMatch(pa, @"^\d{11}[A-Z]$"))
                return false;
            ncm = pa.Substring(0, 4) + "." + pa.Substring(4, 2) + "." + pa.Substring(6, 2) + "." + pa.Substring(8);
            return new NCMDA(LeerDataAccess.Connection).ExisteNcm(ncm);
        }

        /// <summary>
        /// Indica si la cadena de sufijos (AB(valor)-ZZ01-...) tiene todos los sufijos que pide la posicion
        /// </summary>
        public static bool ValidarSufijos(string ncm, string sufijos)
        {
            string[] partes = sufijos.Split('-');
            foreach (Sufijos s in new NCMDA(LeerDataAccess.Connection).ObtenerSufijos(ncm))
            {
                bool esta = s.Sufijo.Length == 2
                    ? partes.Any(p => p.StartsWith(s.Sufijo + "(") && p.EndsWith(")"))
                    : partes.Any(p => p.Length == 4 && p.StartsWith(s.Sufijo.Substring(0, 2)));
                if (!esta)
                    return false;
            }
            return true;
        }
    }
}
