/*
 * Stores each e-mail address of a list by calling the sp_addEmailsFenrador procedure once per
 * address over one connection. It returns true when every call ran and false once any step throws,
 * after passing the exception to Utils.setError.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data;
using System.Net.Mail;
using FenradorDA.Entidades;

namespace FenradorDA.DA
{
    public class EmailDA
    {
         public string connectionString = null;

         public EmailDA(string _connection)
        {
            connectionString =_connection;
        }

         public Boolean guardarEmailsEnBase(List<MailAddress> _listCorreos)
         {
             try
             {
                  using (SqlConnection conn = new SqlConnection(connectionString))
                        {
                                conn.Open();
                                // No transaction wraps the loop, so if one call throws, the
                                // addresses stored before it remain and the method returns false.
                                foreach(MailAddress ma in _listCorreos){
                       
                                    using (SqlCommand cmd = new SqlCommand())
                                    {
                                                cmd.Parameters.Clear();
                                                cmd.Connection = conn;
                                                cmd.CommandType = CommandType.StoredProcedure;
                                                cmd.CommandTimeout = 0;
                                                cmd.CommandText = "sp_addEmailsFenrador";
                                                // Only the Address part is sent, so any display name
                                                // on the MailAddress is not stored.
                                                cmd.Parameters.AddWithValue("@correo",ma.Address.ToString());
                                                cmd.ExecuteNonQuery();
                                    }
                                }
                                // An empty list runs no command and still returns true.
                                return true;
                                    
                        }
             }
             catch(Exception exc)
             {
                 Utils.setError(exc, "Error al guardar los correos en la base. [sp_addEmailsFenrador]");
                 return false;
             }
         }
    }
}
