using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using BusinessObjects;
using EntitySpaces.Interfaces;
using System.Linq;

namespace TiendaComun
{
    /// <summary>
    /// Static holder for the logged-in user's workstation settings: company, warehouse, printers,
    /// fiscal year, till, scale serial port and search defaults. The ERP_CONF_XML row keyed by
    /// id_usuario_fk is the source. A per-user XML file is read only when that row is missing, and
    /// is then moved into the table.
    /// </summary>
    public class UsuarioData
    {
        static string _Ruta_Serv = "";
        static string _Empresa = "";
        static string _Almacen = "";
        static string _ImpresoraTicket = "";
        static string _ImpresoraInformes = "";
        static string _ImpresoraTermica = "";
        static string _Ejercicio = "";
        static string _Caja = "";
        static bool _Margen = false;

        static string _Puerto = "";
        static int _Puerto_remoto = 0;
        /// <summary>
        /// Serial defaults: 1 stop bit, 8 data bits, 9600 baud. The XML migration falls back to the
        /// same values when a column is missing.
        /// </summary>
        static int _BStop = 1;
        static int _BDatos = 8;
        static string _Paridad = "";
        static int _Velocidad = 9600;

        static int _filtro_fecha_defecto = 0;
        static int _Id_Usuario = 0;
        static int _index_campo_busqueda = 0;
        static int _tipo_busqueda = 0;
        static int _tipo_dto_totales = 0;
        static string _index_campo_busqueda_parte = "";
        static string _index_campo_busqueda_peticion = "";
        static string _index_campo_busqueda_obra = "";

        /// <summary>
        /// Turns the user code into an integer literal for SQL. Text that is not a whole number
        /// gives NULL. Under SQL comparison rules, id_usuario_fk=NULL matches no row, so such a
        /// code reads as "no settings row" instead of putting the text into the query.
        /// </summary>
        static string IdUsuarioSql(string CodUsuario)
        {
            int id;
            if (int.TryParse(CodUsuario, out id))
                return id.ToString();
            return "NULL";
        }

        public static void CargaUsuario(string ruta, int CodUsuario)
        {
            CargaUsuario(ruta, CodUsuario.ToString());
        }

        /// <summary>
        /// Loads the user's settings. CodUsuario must parse as a 16-bit integer (-32768 to 32767),
        /// because Convert.ToInt16 at the end runs on every path and throws otherwise.
        /// </summary>
        public static void CargaUsuario(string ruta, string CodUsuario)
        {

            // Example: ruta C:\Tpv and user 5 give C:\Tpv\5usuario.xml.
            string rutaarchivo = ruta + "\\" + CodUsuario + "usuario.xml";


            DataSet ds = new DataSet();

            ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(DBHelper.bd_comun,"Select * from ERP_CONF_XML where id_usuario_fk=" + IdUsuarioSql(CodUsuario));

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {            
                // No table row yet, so the local XML file is migrated if it exists. Each newer
                // column missing from an old file is added with its default and the file is
                // rewritten, as in TpvData.
                if (File.Exists(rutaarchivo))
                {
                    ds = new DataSet();
                    ds.ReadXml(rutaarchivo);
                    DataRow dr = ds.Tables[0].Rows[0];
                    if (dr["Empresa"] != null)
                        Empresa = dr["Empresa"].ToString();
                    
                    if (dr["Almacen"] != null)
                        Almacen = dr["Almacen"].ToString();

                    ImpresoraTicket = dr["ImpresoraTicket"].ToString();
                    ImpresoraInformes = dr["ImpresoraInformes"].ToString();
                    try
                    {
                        ImpresoraTermica = dr["ImpresoraTermica"].ToString();
                    }
                    catch
                    {
                        ImpresoraTermica = "";
                    }
                    Ejercicio = dr["Ejercicio"].ToString();

                    if (dr["Caja"] != null)
                        Caja = dr["Caja"].ToString();


                    try
                    {
                        if (dr["MargenPersonalizado"].ToString() != "")
                            Margen = bool.Parse(dr["MargenPersonalizado"].ToString() );
                        else
                            Margen = false;
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("MargenPersonalizado");
                        dc.DefaultValue = "False";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);
                        
                        Margen = false;
                    }

                    try
                    {
                        if (dr["Puerto"].ToString() != "")
                            Puerto = dr["Puerto"].ToString();
                        else
                            Puerto = "";
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("Puerto");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);
                        
                        Puerto = "";
                    }

                    try
                    {
                        // Missing or non-numeric stop bits fall back to 1.
                        BStop = int.Parse(dr["BStop"].ToString());
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("BStop");
                        dc.DefaultValue = 1;
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        BStop = 1;
                    }

                    try
                    {
                        BDatos = int.Parse(dr["BDatos"].ToString());
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("BDatos");
                        dc.DefaultValue = 8;
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        BDatos = 8;
                    }
                    
                    try
                    {
                        // A file without a Paridad column gets "Par" both in memory and in the
                        // rewritten file.
                        Paridad = dr["Paridad"].ToString();
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("Paridad");
                        dc.DefaultValue = "Par";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);
                        
                        Paridad = "Par";
                    }

                    try
                    {
                        Velocidad = int.Parse(dr["Velocidad"].ToString());
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("Velocidad");
                        dc.DefaultValue = 9600;
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        Velocidad = 9600;
                    }

                    try
                    {
                        TipoBusqueda = int.Parse (dr["TipoBusqueda"].ToString());
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("TipoBusqueda");
                        dc.DefaultValue = 0;
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        TipoBusqueda = 0;
                    }
                    
                    try
                    {
                        CampoBusqueda = int.Parse(dr["CampoBusqueda"].ToString());
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("CampoBusqueda");
                        dc.DefaultValue = 0;
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        CampoBusqueda = 0;
                    }
                    
                    try
                    {
                        CampoBusquedaParte = dr["CampoBusquedaParte"].ToString();
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("CampoBusquedaParte");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        CampoBusquedaParte = "";
                    }
                    
                    try
                    {
                        CampoBusquedaPeticion = dr["CampoBusquedaPeticion"].ToString();
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("CampoBusquedaPeticion");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);

                        CampoBusquedaPeticion = "";
                    }
                    
                    try
                    {
                        CampoBusquedaObra = dr["CampoBusquedaObra"].ToString();
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("CampoBusquedaObra");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);
                        
                        CampoBusquedaObra = "";
                    }


                    // The first XML row, with the columns added above, becomes the insert for
                    // ERP_CONF_XML. id_usuario_fk is passed as the key field and set from
                    // CodUsuario.
                    string[] clavescampos = { "id_usuario_fk" };
                    string sqli = DBHelperBusiness.genera_sentencia_Insert("ERP_CONF_XML", ds.Tables[0].Rows[0], clavescampos, "");
                    if (DBHelperBusiness.Ejecuta_Sentencia(sqli, ds.Tables[0].Rows[0], Convert.ToInt16(CodUsuario)))
                    {
                        // The file is kept as BBDD_ plus the company just read plus the user code
                        // plus usuario.xml, e.g. BBDD_35usuario.xml for company 3 and user 5. The
                        // original is then deleted, so the next load reads the table. File.Copy
                        // does not overwrite: if that name already exists, it throws and the
                        // source file stays.
                        File.Copy(rutaarchivo, ruta + "\\BBDD_" + UsuarioData.Empresa + CodUsuario + "usuario.xml");
                        File.Delete(rutaarchivo);
                    }
                }
                else
                {
                    // With neither a row nor a file, only these fields are reset. The serial port
                    // and search fields keep their previous values.
                    Empresa = "";
                    Almacen = "";
                    ImpresoraTicket = ImpresoraData.ImpresoraTicket;
                    ImpresoraInformes = ImpresoraData.ImpresoraInformes;
                    Ejercicio = Funciones.WorkYear;
                    Caja = "";
                    Margen = false;
                }
            }
            else
            {

                // Numeric columns below are parsed without a fallback. The row must hold whole
                // numbers in BStop, BDatos, Velocidad, TipoBusqueda and CampoBusqueda, or loading
                // throws.
                DataRow dr = ds.Tables[0].Rows[0];
                if (dr["Empresa"] != null)
                    Empresa = dr["Empresa"].ToString();

                if (dr["Almacen"] != null)
                    Almacen = dr["Almacen"].ToString();


                ImpresoraTicket = dr["ImpresoraTicket"].ToString();
                ImpresoraInformes = dr["ImpresoraInformes"].ToString();
                try
                {
                    ImpresoraTermica = dr["ImpresoraTermica"].ToString();
                }
                catch
                {
                    ImpresoraTermica = "";
                }
                Ejercicio = dr["Ejercicio"].ToString();

                if (dr["Caja"] != null)
                    Caja = dr["Caja"].ToString();


                if (dr["MargenPersonalizado"].ToString() != "")
                    Margen = bool.Parse(dr["MargenPersonalizado"].ToString());
                else
                    Margen = false;

                if (dr["Puerto"].ToString() != "")
                    Puerto = dr["Puerto"].ToString();
                else
                    Puerto = "";


                BStop = int.Parse(dr["BStop"].ToString());


                BDatos = int.Parse(dr["BDatos"].ToString());

                Paridad = dr["Paridad"].ToString();


                Velocidad = int.Parse(dr["Velocidad"].ToString());


                TipoBusqueda = int.Parse(dr["TipoBusqueda"].ToString());

                CampoBusqueda = int.Parse(dr["CampoBusqueda"].ToString());

                CampoBusquedaParte = dr["CampoBusquedaParte"].ToString();

                CampoBusquedaPeticion = dr["CampoBusquedaPeticion"].ToString();

                CampoBusquedaObra = dr["CampoBusquedaObra"].ToString();

                // Only the table carries Puerto_Remoto. If the value is missing or not a number,
                // the previous value stays.
                try
                {
                    Puerto_Remoto = int.Parse(dr["Puerto_Remoto"].ToString());
                }
                catch
                {

                }
            }
            // The date-range default and Id_Usuario are set on every path, including when no
            // settings were found. TpvData.CargarDatos relies on Id_Usuario to choose its file, so
            // this must run first.
            _filtro_fecha_defecto = BusinessObjects.DBHelperBusiness.Obtener_Rango_Defecto(Convert.ToInt16(CodUsuario));
            Id_Usuario = Convert.ToInt16(CodUsuario);
        }

        /// <summary>
        /// Saves the settings only by updating an existing ERP_CONF_XML row. With no row for the
        /// user, nothing is written, and the local XML file is neither read nor removed.
        /// </summary>
        public static void GuardaUsuario(string ruta, string CodUsuario)
        {
            
            string rutaarchivo = ruta + "\\" + CodUsuario + "usuario.xml";



            DataSet ds = new DataSet();

            ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(DBHelper.bd_comun,"Select * from ERP_CONF_XML where id_usuario_fk=" + IdUsuarioSql(CodUsuario));

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
            }
            else
            {

                DataRow dr = ds.Tables[0].Rows[0];

                dr["Empresa"] = Empresa;
                dr["Almacen"] = Almacen;
                dr["ImpresoraTicket"] = ImpresoraTicket;
                dr["ImpresoraInformes"] = ImpresoraInformes;
                dr["ImpresoraTermica"] = ImpresoraTermica;
                // The fiscal year is stored as the current calendar year, not the Ejercicio
                // property.
                dr["Ejercicio"] = DateTime.Now.Year.ToString();
                dr["Caja"] = Caja;
                dr["MargenPersonalizado"] = Margen.ToString();
                dr["Puerto"] = Puerto;
                dr["Paridad"] = Paridad;
                dr["Velocidad"] = Velocidad;
                dr["BDatos"] = BDatos.ToString();
                dr["BStop"] = BStop.ToString();
                dr["TipoBusqueda"] = TipoBusqueda.ToString();

                dr["CampoBusqueda"] = CampoBusqueda.ToString();
                dr["CampoBusquedaParte"] = CampoBusquedaParte.ToString();
                dr["CampoBusquedaPeticion"] = CampoBusquedaPeticion.ToString();
                dr["CampoBusquedaObra"] = CampoBusquedaObra.ToString();
                dr["Puerto_remoto"] = Puerto_Remoto;

                // These column names (row id, key and menu layout) are handed to
                // genera_sentencia_Update as well. They are never assigned in this method.
                List<String> claves_cambio = new List<String>();
                    claves_cambio.Add("id");
                    claves_cambio.Add("id_usuario_fk");
                    claves_cambio.Add("menuizquierdo");
                    claves_cambio.Add("menusuperior");
                    claves_cambio.Add("menuIzquierdoNavBar");

                    string sql = DBHelperBusiness.genera_sentencia_Update("ERP_CONF_XML", ds.Tables[0].Rows[0], "id_usuario_fk=" + IdUsuarioSql(CodUsuario),claves_cambio);
                    DBHelperBusiness.Ejecuta_Sentencia(sql, ds.Tables[0].Rows[0],-1);
                
                    
                    
                    
                    // Once the row is updated, any leftover local file is deleted, so CargaUsuario
                    // cannot migrate it again. The deletion does not depend on the update's
                    // result.
                    if (File.Exists(rutaarchivo))
                    {
                        File.Delete(rutaarchivo);
                    }
            }

            ds.Clear();
        }

        /// <summary>
        /// Resets the user's settings to defaults for company emp: warehouse and till "0", current
        /// year, default serial port and empty search fields. The printers keep the values now in
        /// memory. Works whether or not the user already has a table row.
        /// </summary>
        public static void GuardaUsuario_crea_empresa(string ruta, string CodUsuario, string emp)
        {
            string rutaarchivo = ruta + "\\" + CodUsuario + "usuario.xml";
            DataSet ds = new DataSet();

            ds = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(DBHelper.bd_comun,"Select * from ERP_CONF_XML where id_usuario_fk=" + IdUsuarioSql(CodUsuario));

            if (ds == null || ds.Tables[0].Rows.Count == 0)
            {
                // With no row and no per-user file, the template usuario.xml under ruta is copied
                // for this user. The template must exist and hold at least one row.
                if (!File.Exists(rutaarchivo))
                {
                    File.Copy(ruta + "\\usuario.xml", ruta + "\\" + CodUsuario + "usuario.xml");
                }

                ds = new DataSet();
                ds.ReadXml(rutaarchivo);
                DataRow dr2 = ds.Tables[0].Rows[0];
                dr2["Empresa"] = emp;
                dr2["Almacen"] = "0";
                dr2["ImpresoraTicket"] = ImpresoraTicket;
                dr2["ImpresoraInformes"] = ImpresoraInformes;
                dr2["ImpresoraTermica"] = ImpresoraTermica;
                dr2["Ejercicio"] = DateTime.Now.Year.ToString();
                dr2["Caja"] = "0";

                dr2["MargenPersonalizado"] = "0";
                // The template or row may lack some serial-port columns, so each assignment is
                // allowed to fail and that column is skipped.
                try
                {
                    dr2["Puerto"] = "";
                }
                catch
                {

                }

                try
                {
                    dr2["Paridad"] = "Par";
                }
                catch
                {

                }
                

                try
                {
                    dr2["Velocidad"] = "9600";
                }
                catch
                {

                }
                

                try
                {
                    dr2["BDatos"] = "8";
                }
                catch
                {

                }
                
                try
                {
                    dr2["BStop"] = "1";
                }
                catch
                {

                }

                try
                {
                    dr2["Puerto_remoto"] = "0";
                }
                catch
                {

                }

                dr2["TipoBusqueda"] = "0";
                dr2["CampoBusqueda"] = "0";
                dr2["CampoBusquedaParte"] = "";
                dr2["CampoBusquedaPeticion"] = "";
                dr2["CampoBusquedaObra"] = "";

                
                dr2.AcceptChanges();

                string[] clavescampos = { "id_usuario_fk" };
                string sqli = DBHelperBusiness.genera_sentencia_Insert("ERP_CONF_XML", dr2, clavescampos, "");
                if (DBHelperBusiness.Ejecuta_Sentencia(sqli, dr2, Convert.ToInt16(CodUsuario)))
                {
                    if (File.Exists(rutaarchivo))
                    {
                        // The backup name here has no company part, e.g. BBDD_5usuario.xml, unlike
                        // the one made in CargaUsuario.
                        File.Copy(rutaarchivo, ruta + "\\BBDD_" + CodUsuario + "usuario.xml");
                        File.Delete(rutaarchivo);
                    }
                }

            }
            else
            {
                DataRow dr = ds.Tables[0].Rows[0];

                dr["Empresa"] = emp;
                dr["Almacen"] = "0";
                dr["ImpresoraTicket"] = ImpresoraTicket;
                dr["ImpresoraInformes"] = ImpresoraInformes;
                dr["ImpresoraTermica"] = ImpresoraTermica;
                dr["Ejercicio"] = DateTime.Now.Year.ToString();
                dr["Caja"] = "0";
                // The row from the table takes a boolean here, while the XML branch writes the
                // text "0".
                dr["MargenPersonalizado"] = false;
                try
                {
                    dr["Puerto"] = "";
                }
                catch
                {

                }

                try
                {
                    dr["Paridad"] = "Par";
                }
                catch
                {

                }
                
                try
                {
                    dr["Velocidad"] = "9600";
                }
                catch
                {

                }
                
                try
                {
                    dr["BDatos"] = "8";
                }
                catch
                {

                }
                
                try
                {
                    dr["BStop"] = "1";
                }
                catch
                {

                }

                try
                {
                    dr["Puerto_remoto"] = "0";
                }
                catch
                {

                }

                dr["TipoBusqueda"] = "0";
                dr["CampoBusqueda"] = "0";
                dr["CampoBusquedaParte"] = "";
                dr["CampoBusquedaPeticion"] = "";
                dr["CampoBusquedaObra"] = "";

                List<String> claves_cambio = new List<String>();
                claves_cambio.Add("id");
                claves_cambio.Add("id_usuario_fk");
                claves_cambio.Add("menuizquierdo");
                claves_cambio.Add("menusuperior");
                claves_cambio.Add("menuIzquierdoNavBar");
                // Same excluded-column list and update as GuardaUsuario, keyed by the same user
                // id.
                string sql = DBHelperBusiness.genera_sentencia_Update("ERP_CONF_XML", ds.Tables[0].Rows[0], "id_usuario_fk=" + IdUsuarioSql(CodUsuario), claves_cambio);
                DBHelperBusiness.Ejecuta_Sentencia(sql, ds.Tables[0].Rows[0],-1);
                
                if (File.Exists(rutaarchivo))
                {
                    File.Delete(rutaarchivo);
                }
            }
        }

        public static void GuardaUsuario(string ruta, int CodUsuario)
        {
            GuardaUsuario(ruta, CodUsuario.ToString());
        }

        public static string Empresa
        {
            get
            {
                return _Empresa;
            }
            set
            {
                _Empresa = value;
            }
        }
        public static string Almacen
        {
            get { return _Almacen; }
            set { _Almacen = value; }
        }
        public static string ImpresoraTicket
        {
            get { return _ImpresoraTicket; }
            set { _ImpresoraTicket = value; }
        }
        public static string ImpresoraInformes
        {
            get { return _ImpresoraInformes; }
            set { _ImpresoraInformes = value; }
        }

        public static string ImpresoraTermica
        {
            get { return _ImpresoraTermica; }
            set { _ImpresoraTermica = value; }
        }
        public static string Ejercicio
        {
            get { return _Ejercicio; }
            set { _Ejercicio = value; }
        }
        public static string Caja
        {
            get { return _Caja; }
            set { _Caja = value; }
        }
        public static bool Margen
        {
            get { return _Margen; }
            set { _Margen = value; }
        }

        public static string Puerto
        {
            get { return _Puerto; }
            set { _Puerto = value; }
        }

        public static int Puerto_Remoto
        {
            get { return _Puerto_remoto; }
            set { _Puerto_remoto = value; }
        }

        public static int BDatos
        {
            get { return _BDatos; }
            set { _BDatos = value; }
        }

        public static int CampoBusqueda
        {
            get { return _index_campo_busqueda; }
            set { _index_campo_busqueda = value; }
        }
        public static string CampoBusquedaParte
        {
            get { return _index_campo_busqueda_parte; }
            set { _index_campo_busqueda_parte= value; }
        }
        public static string CampoBusquedaPeticion
        {
            get { return _index_campo_busqueda_peticion; }
            set { _index_campo_busqueda_peticion = value; }
        }

        public static string CampoBusquedaObra
        {
            get { return _index_campo_busqueda_obra; }
            set { _index_campo_busqueda_obra = value; }
        }

        public static int TipoBusqueda
        {
            get { return _tipo_busqueda; }
            set { _tipo_busqueda = value; }
        }

        public static int tipo_dto_totales
        {
            get { return _tipo_dto_totales; }
            set { _tipo_dto_totales = value; }
        }

        public static int BStop
        {
            get { return _BStop; }
            set { _BStop = value; }
        }

        public static int Velocidad
        {
            get { return _Velocidad; }
            set { _Velocidad = value; }
        }

        public static string Paridad
        {
            get { return _Paridad; }
            set { _Paridad = value; }
        }

        public static int filtro_fecha_defecto
        {
            get { return _filtro_fecha_defecto; }
            set { _filtro_fecha_defecto = value; }
        }

        public static int Id_Usuario
        {
            get { return _Id_Usuario; }
            set { _Id_Usuario = value; }
        }

        public static string Ruta_Servidor
        {
            get { return _Ruta_Serv; }
            set { _Ruta_Serv = value; }
        }
    }
}
