/*
 * Manages databases and logins on the local SQL Server through its master database, using Windows
 * authentication. It can attach a database from its data and log files, create a login or reset
 * its password, map a login into a database with read and write roles, and drop a login or detach
 * a database. Each public method opens its own connection, runs system stored procedures, closes
 * the connection in its finally block, and reports failure by returning false instead of throwing.
 * A login must exist before AsociarUsuario maps it, because sp_adduser works from an existing
 * login.
 */
using System;
using System.Data;
using System.Data.SqlClient;

namespace TiendaComun
{
    public class BBDDCreator
    {
        /// <summary>
        /// Points at the master database of the default local instance ("."), so every command runs
        /// as the Windows identity of the process. Commands for other databases are reached with
        /// the "db..procedure" prefix.
        /// </summary>
        private const string _connString = "server=.;database=master;integrated security = true";

        private bool CrearBasesDeDatos(string clave, out string errorMsg)
        {
            bool exito = true;
            errorMsg = string.Empty;

            return exito;
        }

        /// <summary>
        /// Returns true once the attach and the owner change both succeed. On any exception,
        /// errorMsg carries the message and the result is false.
        /// </summary>
        public bool CrearBaseDeDatos(string nombre, string rutaDatos, string rutaLog, out string errorMsg)
        {
            SqlConnection connMaster = null;
            SqlCommand sqlCommand = null;
            errorMsg = string.Empty;

            try
            {
                // Detaches any database already using this name so the attach below does not clash
                // with it. The boolean result is discarded, so the attach runs whether or not the
                // detach worked.
                EliminarBaseDeDatos(nombre);

                connMaster = new SqlConnection(_connString);
                connMaster.Open();

                sqlCommand = new SqlCommand("sp_attach_db @nombre, @rutaDatos, @rutaLog", connMaster);
                // A null argument is sent as an empty string, so each parameter always has a
                // value.
                sqlCommand.Parameters.AddWithValue("@nombre", nombre ?? string.Empty);
                sqlCommand.Parameters.AddWithValue("@rutaDatos", rutaDatos ?? string.Empty);
                sqlCommand.Parameters.AddWithValue("@rutaLog", rutaLog ?? string.Empty);
                sqlCommand.ExecuteNonQuery();

                // The "nombre.." prefix runs sp_changedbowner inside the newly attached database,
                // making the 'sa' login its owner. Because the name is concatenated into the
                // command text, it must be a plain database name.
                sqlCommand = new SqlCommand(nombre + "..sp_changedbowner 'sa', false", connMaster);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                // Connection errors land here too. The finally block still closes the connection
                // if it was created.
                errorMsg = ex.Message;
                return false;
            }
            finally
            {
                if (connMaster != null)
                    connMaster.Close();
            }

            return true;
        }

        /// <summary>
        /// Makes the login exist with the given password. If the login is missing it is created,
        /// and if it already exists only its password is reset, so calling this twice with the same
        /// name just leaves the latest password in place.
        /// </summary>
        public bool CrearUsuario(string usuario, string clave, out string errorMsg)
        {
            SqlConnection connMaster = null;
            SqlCommand sqlCommand = null;
            errorMsg = string.Empty;

            try
            {
                connMaster = new SqlConnection(_connString);
                connMaster.Open();

                sqlCommand = new SqlCommand("select count(*) from syslogins where name=@usuario", connMaster);
                sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                object retorno = sqlCommand.ExecuteScalar();
                // count(*) comes back as a boxed int, so the unboxing cast succeeds. A count of 0
                // means no login has this name.
                if ((int)retorno == 0)
                {
                    sqlCommand = new SqlCommand("sp_addlogin @usuario, @clave", connMaster);
                    sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@clave", clave ?? string.Empty);
                    sqlCommand.ExecuteNonQuery();
                }
                else
                {
                    // Passes NULL as the old password, so the current password is replaced without
                    // being supplied.
                    sqlCommand = new SqlCommand("sp_password NULL, @clave, @usuario", connMaster);
                    sqlCommand.Parameters.AddWithValue("@clave", clave ?? string.Empty);
                    sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
            finally
            {
                if (connMaster != null)
                    connMaster.Close();
            }

            return true;
        }

        /// <summary>
        /// Drops the login and returns false on any failure. Unlike the other methods, it gives no
        /// error message.
        /// </summary>
        public bool EliminarUsuario(string usuario)
        {
            SqlConnection connMaster = null;
            SqlCommand sqlCommand = null;

            try
            {
                connMaster = new SqlConnection(_connString);
                connMaster.Open();

                sqlCommand = new SqlCommand("sp_droplogin @usuario", connMaster);
                sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (connMaster != null)
                    connMaster.Close();
            }

            return true;
        }

        /// <summary>
        /// Maps an existing login into database db under the same user name, in db_datareader and
        /// then db_datawriter. For example, usuario "ventas" and db "Tienda1" run
        /// Tienda1..sp_adduser 'ventas','ventas','db_datareader' and then Tienda1..sp_addrolemember
        /// 'db_datawriter','ventas'.
        /// </summary>
        public bool AsociarUsuario(string usuario, string db, out string errorMsg)
        {
            SqlConnection connMaster = null;
            SqlCommand sqlCommand = null;
            errorMsg = string.Empty;

            try
            {
                connMaster = new SqlConnection(_connString);
                connMaster.Open();

                // db is concatenated into the text, so it must be a plain database name. The query
                // checks whether that database already has a user with this name.
                sqlCommand = new SqlCommand("select count(*) from " + db + "..sysusers where name = @usuario", connMaster);
                sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                object retorno = sqlCommand.ExecuteScalar();
                if ((int)retorno > 0)
                {
                    // Drops an existing user first so that sp_adduser below does not fail on a
                    // duplicate name, and the roles are granted afresh.
                    sqlCommand = new SqlCommand(db + "..sp_dropuser @usuario", connMaster);
                    sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                    sqlCommand.ExecuteNonQuery();
                }

                sqlCommand = new SqlCommand(db + "..sp_adduser @usuario, @usuario, 'db_datareader'", connMaster);
                sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                sqlCommand.ExecuteNonQuery();

                sqlCommand = new SqlCommand(db + "..sp_addrolemember 'db_datawriter', @usuario", connMaster);
                sqlCommand.Parameters.AddWithValue("@usuario", usuario ?? string.Empty);
                sqlCommand.ExecuteNonQuery();
            }
            catch (Exception ex)
            {
                errorMsg = ex.Message;
                return false;
            }
            finally
            {
                if (connMaster != null)
                    connMaster.Close();
            }

            return true;
        }

        /// <summary>
        /// Detaches the named database, leaving its files on disk. It returns true when the
        /// database is detached or does not exist, and false on any error.
        /// </summary>
        public bool EliminarBaseDeDatos(string nombre)
        {
            SqlConnection connMaster = null;
            SqlCommand sqlCommand = null;
            SqlDataAdapter sqlDataAdapter = null;
            DataSet dataSet = new DataSet();

            try
            {
                connMaster = new SqlConnection(_connString);
                connMaster.Open();

                sqlCommand = new SqlCommand("select db_id(@nombre)", connMaster);
                sqlCommand.Parameters.AddWithValue("@nombre", nombre ?? string.Empty);
                object retorno = sqlCommand.ExecuteScalar();
                // db_id returns NULL for an unknown name, which arrives as DBNull. In that case
                // nothing is done and the result is true.
                if (!(retorno is System.DBNull))
                {
                    // Lists every session whose current database is this one. This method's own
                    // connection is in master, so it is not in the list.
                    sqlDataAdapter = new SqlDataAdapter("select spid from master..sysprocesses where dbid=db_id(@nombre)", connMaster);
                    sqlDataAdapter.SelectCommand.Parameters.AddWithValue("@nombre", nombre ?? string.Empty);
                    sqlDataAdapter.Fill(dataSet);
                    foreach (DataRow item in dataSet.Tables[0].Rows)
                    {
                        // Each session is ended so that open connections do not block the detach
                        // below.
                        sqlCommand = new SqlCommand("kill " + item["spid"].ToString(), connMaster);
                        sqlCommand.ExecuteNonQuery();
                    }

                    // The second argument 'true' is skipchecks, which detaches without running
                    // UPDATE STATISTICS first.
                    sqlCommand = new SqlCommand("sp_detach_db @nombre, N'true'", connMaster);
                    sqlCommand.Parameters.AddWithValue("@nombre", nombre ?? string.Empty);
                    sqlCommand.ExecuteNonQuery();
                }
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                if (connMaster != null)
                    connMaster.Close();
            }

            return true;
        }
    }
}
