// Stand-in for the maker's Alpha.Util.Cache (library not in the repository):
// an in-memory cache whose entries expire after the given time.
using System;
using System.Collections.Generic;

namespace Alpha.Util
{
    public static class Cache
    {
        private static readonly Dictionary<string, KeyValuePair<object, DateTime>> entradas =
            new Dictionary<string, KeyValuePair<object, DateTime>>();

        public static object GetCache(string clave)
        {
            lock (entradas)
            {
                KeyValuePair<object, DateTime> entrada;
                if (!entradas.TryGetValue(clave, out entrada))
                    return null;
                if (DateTime.Now < entrada.Value)
                    return entrada.Key;
                entradas.Remove(clave);
                return null;
            }
        }

        public static void AddCacheWhithDependency(string clave, object valor, TimeSpan duracion)
        {
            lock (entradas)
                entradas[clave] = new KeyValuePair<object, DateTime>(valor, DateTime.Now.Add(duracion));
        }
    }
}
