/*
 * Returns the connectionString app setting from the configuration file, trimmed of surrounding
 * whitespace.
 */
using System;
using System.Configuration;

namespace ExportaTodo
{
    public static class LeerDataAccess
    {
        public static string conectar()
        {
     
           

                return ConfigurationManager.AppSettings["connectionString"].ToString().Trim();

            
        }

    }
}
