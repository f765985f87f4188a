/*
 * Holds process-wide static settings read from maquina.xml in a given folder: the SQL server, its
 * credentials and three file paths. Each Dame method reloads the file and reads only the first row
 * of its first table. DameSQL and DameRutas also store what they read in the static properties.
 * Failures, including a missing file, missing column or blank key value, come back as the string
 * "KO" rather than as an exception, so callers must test for it. Dame_Calculadora returns an empty
 * string in those cases.
 */
using System;
using System.Data;
using System.Windows.Forms;

namespace TiendaComun
{
    public class ConfigSQL
    {
        // Empresas 
        private static string _Empresa = "";
        private static string _Comun = "";

        // Variable de ruta
        private static string _RutaServidor = "";
        private static string _RutaInformes = "";
        private static string _RutaDoc = "";

        // Servidor
        private static string _Servidor = "";
        private static string _usuarioBBDD = "";
        private static string _passBBDD = "";

        #region propiedades

        public static string UsuarioBBDD
        {
            get { return _usuarioBBDD; }
            set { _usuarioBBDD = value; }
        }

        public static string PassBBDD
        {
            get { return _passBBDD; }
            set { _passBBDD = value; }
        }

        public static string Servidor
        {
            get { return _Servidor; }
            set { _Servidor = value; }
        }

        public static string Empresa
        {
            get { return _Empresa; }
            set { _Empresa = value; }
        }

        public static string Comun
        {
            get { return _Comun; }
            set { _Comun = value; }
        }

        public static string RutaServidor
        {
            get { return _RutaServidor; }
            set { _RutaServidor = value; }
        }
        public static string RutaInformes
        {
            get { return _RutaInformes; }
            set { _RutaInformes = value; }
        }
        public static string RutaDoc
        {
            get { return _RutaDoc; }
            set { _RutaDoc = value; }
        }
        #endregion
        
        /// <summary>
        /// Returns a connection string that ends in "Initial Catalog=", so the caller appends a
        /// database name. For example, server SRV with the SQL flag "True" gives "Data
        /// Source=SRV;Connect Timeout=600;Persist Security Info=True;User ID=u;Password=p;Initial
        /// Catalog=".
        /// </summary>
        public static string DameSQL(string ruta)
        {
            try
            {
                DataSet dataset = new DataSet();

                //Extraemos los datos del xml                
                dataset.ReadXml(ruta + "\\maquina.xml");
                DataRow dr = dataset.Tables[0].Rows[0];
                // A blank server value gives "KO" and leaves the stored settings unchanged.
                if (dr["servidor"].ToString() != "")
                {
                    bool authSql = false;
                    
                    Servidor = dr["servidor"].ToString();
                    UsuarioBBDD = dr["usuario"].ToString();
                    PassHandler ph = new PassHandler();
                    // get_contra returns the stored value unchanged unless it equals the handler's
                    // built-in value, in which case it returns that value decrypted.
                    PassBBDD = ph.get_contra(dr["password"].ToString());
                    //Desencriptar la clave.
                    if (PassBBDD.StartsWith("21Al2", StringComparison.Ordinal))
                    {
                        PassHandler ph1 = new PassHandler();
                        ph1.EncryptedPassword = PassBBDD;
                        PassBBDD = ph1.DecryptWithByteArray();
                    }
                    // bool.Parse accepts only true or false (case-insensitive). Any other text
                    // throws and ends as "KO". A true flag selects the User ID/Password form, and
                    // false selects integrated Windows security.
                    if ((bool.Parse(dr["autentificacionsql"].ToString()) == true))
                        authSql = false;
                    else
                        authSql = true;
                   
                    if (authSql)
                        return "Data Source=" + Servidor + ";Connect Timeout=600;Integrated Security=SSPI;Initial Catalog=";
                    else
                        return "Data Source=" + Servidor + ";Connect Timeout=600;Persist Security Info=True;User ID=" + UsuarioBBDD + ";Password=" + PassBBDD + ";Initial Catalog=";
                }
                else
                    return "KO";
            }
            catch
            {
                return "KO";
            }
        }

        /// <summary>
        /// Returns the server, reports and documents paths joined by '|', for example "A|B|C". Only
        /// rutaservidor must be non-blank, so the other two may be empty segments.
        /// </summary>
        public static string DameRutas(string ruta)
        {
            try
            {
                DataSet dataset = new DataSet();
                //Extraemos los datos del xml
                dataset.ReadXml(ruta + "\\maquina.xml");
                DataRow dr = dataset.Tables[0].Rows[0];


                if (dr["rutaservidor"].ToString() != "")
                {
                    string rutaserv = dr["rutaservidor"].ToString();
                    string rutainfo = dr["rutainformes"].ToString();
                    string rutadoc = dr["rutadoc"].ToString();

                    RutaInformes = rutainfo;
                    RutaServidor = rutaserv;
                    RutaDoc = rutadoc;
                    return rutaserv + "|" + rutainfo + "|" + rutadoc;
                }
                else
                    return "KO";
            }
            catch
            {
                return "KO";
            }
        }

        /// <summary>
        /// Returns the configured calculator path, or "" when the file, the column or the value is
        /// missing.
        /// </summary>
        public static string Dame_Calculadora(string ruta)
        {
            string ruta_c = "";
            try
            {
                DataSet dataset = new DataSet();
                //Extraemos los datos del xml
                dataset.ReadXml(ruta + "\\maquina.xml");
                DataRow dr = dataset.Tables[0].Rows[0];


                if (dr["calculadora"].ToString() != "")
                {
                    ruta_c = dr["calculadora"].ToString();
                }
               
            }
            catch
            {                
            }
            return ruta_c;
        }
    }
}
