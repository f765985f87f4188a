/*
 * Holds point-of-sale settings for the current company and user as static flags and strings,
 * filled by CargarDatos and persisted by GuardarDatos. The settings live either in a machine XML
 * file under the given folder or in columns of the company's ERP_EMPRESAS row. Loading reads the
 * database once the fast-sale column has a value; otherwise it reads the file and copies its
 * values into the database. Saving writes the per-user file when it exists and the database
 * otherwise. EmpresaData.Empresa and UsuarioData.Id_Usuario pick the row and the file name, so
 * they must be set before either call, and every caller shares one set of values.
 */
using System;

using System.Data;
using BusinessObjects;
using System.IO;

namespace TiendaComun
{
    public class TpvData
    {
        /// <summary>
        /// Defaults in force until CargarDatos assigns them; a load that finds a blank database
        /// value and no file leaves every one of them unchanged.
        /// </summary>
        static string _Serie = "";
        static bool _PreguntaCajero = false;
        static bool _ModificaTicket = false;
        static string _CajaActual = "";
        static string _ClienteContado = "";
        static bool _PrecioIVA = true;
        static bool _VentaRapida = true;
        static bool _DebajoStock = true;
        /// <summary>
        /// Read and written only through the XML file; the database branch of CargarDatos leaves it
        /// at its current value.
        /// </summary>
        static bool _EstiloVisual = true;
        static bool _VRapidaTactil = true;
        static string _DigitosCB = "";
        /// <summary>
        /// Also kept only in the XML file; the database branch of CargarDatos resets it to an empty
        /// string.
        /// </summary>
        static string _CodVarios = "";


        /// <summary>
        /// Fills the static settings from the database or from the machine XML file in the folder
        /// given by ruta.
        /// </summary>
        public static void CargarDatos(string ruta)
        {
            int CodEmpresa = EmpresaData.Empresa;

            // With ruta "cfg" and user 7 this is "cfg\maquina7.xml"; when that file is absent the
            // shared "cfg\maquina.xml" is used instead.
            string rutaarchivo = ruta + "\\maquina" + UsuarioData.Id_Usuario.ToString() + ".xml";
            if (!File.Exists(rutaarchivo))
                rutaarchivo = ruta + "\\maquina.xml";

            // This value picks the source: when it prints as blank, the company row is treated as
            // not yet populated and the file is used.
            object o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS","empresa_venta_rapida", "empresa_id=" + CodEmpresa.ToString());

            if (o.ToString().Trim() == "")
            {
                // Without a file nothing is assigned, so the current values stay.
                if (File.Exists(rutaarchivo))
                {
                    DataSet ds = new DataSet();
                    ds.ReadXml(rutaarchivo);
                    // Only the first row of the first table is read; any other rows are ignored.
                    DataRow drus = ds.Tables[0].Rows[0];
                    // bool.Parse accepts "True" or "False" in any case, with surrounding
                    // whitespace; any other text throws FormatException out of this method.
                    PreguntaCajero = bool.Parse(drus["PreguntaCajero"].ToString());
                    ModificaTicket = bool.Parse(drus["ModificaTicket"].ToString());
                    PrecioIVA = bool.Parse(drus["PrecioIVA"].ToString());
                    VentaRapida = bool.Parse(drus["VentaRapida"].ToString());
                    DebajoStock = bool.Parse(drus["DebajoStock"].ToString());
                    EstiloVisual = bool.Parse(drus["EstiloVisual"].ToString());

                    // This column is optional: indexing a missing column throws, and the catch
                    // adds it with default "False" and rewrites the file, so the next load finds
                    // it. An empty value counts as false.
                    try
                    {
                        if (drus["VRapidaTactil"].ToString() != "")
                            VRapidaTactil = bool.Parse(drus["VRapidaTactil"].ToString());
                        else
                            VRapidaTactil = false;
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("VRapidaTactil");
                        dc.DefaultValue = "False";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        // The rewrite goes to rutaarchivo, which is the shared maquina.xml when
                        // the per-user file was missing.
                        ds.WriteXml(rutaarchivo);

                        
                        VRapidaTactil = false;
                    }

                    // Same optional-column pattern as above, with an empty string as the default.
                    try
                    {
                        if (drus["DigitosCB"].ToString() != "")
                            DigitosCB = drus["DigitosCB"].ToString();
                        else
                            DigitosCB = "";
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("DigitosCB");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);


                        DigitosCB = "";
                    }

                    // Same optional-column pattern; this value comes only from the file and is not
                    // copied to the database below.
                    try
                    {
                        if (drus["CodVarios"].ToString() != "")
                            CodVarios = drus["CodVarios"].ToString();
                        else
                            CodVarios = "";
                    }
                    catch
                    {
                        DataColumn dc = new DataColumn("CodVarios");
                        dc.DefaultValue = "";
                        ds.Tables[0].Columns.Add(dc);
                        ds.Tables[0].AcceptChanges();
                        ds.WriteXml(rutaarchivo);


                        CodVarios = "";
                    }

                    // From here the file values are copied into the company row, one update per
                    // column, each flag as 1 or 0. Once empresa_venta_rapida holds a value, the
                    // blank test above fails on later loads and the database branch is taken.
                    // EstiloVisual and CodVarios are not copied.
                    string SQL = "";

                    if (VentaRapida)
                        SQL = "empresa_venta_rapida=1";
                    else
                        SQL = "empresa_venta_rapida=0";

                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                    if (ModificaTicket)
                        SQL = "empresa_modifica_ticket=1";
                    else
                        SQL = "empresa_modifica_ticket=0";

                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                    if (PreguntaCajero)
                        SQL = "empresa_pregunta_cajero=1";
                    else
                        SQL = "empresa_pregunta_cajero=0";
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                    if (DebajoStock)
                        SQL = "empresa_debajo_stock=1";
                    else
                        SQL = "empresa_debajo_stock=0";

                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                    if (PrecioIVA)
                        SQL = "empresa_precio_iva_ticket=1";
                    else
                        SQL = "empresa_precio_iva_ticket=0";

                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                    if (VRapidaTactil)
                        SQL = "empresa_venta_rapida_tactil=1";
                    else
                        SQL = "empresa_venta_rapida_tactil=0";

                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                    // The text is trimmed and each single quote is doubled to form an SQL literal,
                    // so 12'3 is sent as '12''3'.
                    DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_digitos_balanza='" + DigitosCB.Trim().Replace("'", "''") + "'","empresa_id=" + CodEmpresa.ToString() );
                }
            }
            else
            {
                // Each column is read on its own; any value that is not a Boolean, including a
                // missing one, turns the flag off rather than keeping its default.
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_venta_rapida", "empresa_id=" + CodEmpresa.ToString());

                if (o is Boolean )
                    VentaRapida = (bool)o;
            else
                    VentaRapida = false;


                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_pregunta_cajero", "empresa_id=" + CodEmpresa.ToString());
                if (o is Boolean)
                    PreguntaCajero = (bool)o;
                else
                    PreguntaCajero = false;

                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_modifica_ticket", "empresa_id=" + CodEmpresa.ToString());
                if (o is Boolean)
                    ModificaTicket = (bool)o;
                else
                    ModificaTicket = false;
                
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_precio_iva_ticket", "empresa_id=" + CodEmpresa.ToString());
                if (o is Boolean)
                    PrecioIVA = (bool)o;
                else
                    PrecioIVA = false;
                
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_debajo_stock", "empresa_id=" + CodEmpresa.ToString());
                if (o is Boolean)
                    DebajoStock = (bool)o;
                else
                    DebajoStock = false;
                
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_venta_rapida_tactil", "empresa_id=" + CodEmpresa.ToString());
                if (o is Boolean)
                    VRapidaTactil = (bool)o;
                else
                    VRapidaTactil = false;

                // Anything that is not a string yields an empty string.
                o = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_digitos_balanza", "empresa_id=" + CodEmpresa.ToString());
                if (o is string)
                    DigitosCB= (string)o;
                else
                    DigitosCB = "";


                // The database has no column for this value, so it is cleared; EstiloVisual has no
                // column either and keeps its current value.
                CodVarios = "";

                
            }
        }


        /// <summary>
        /// Persists the current static settings to the per-user XML file when it exists, or else to
        /// the company row in ERP_EMPRESAS.
        /// </summary>
        public static void GuardarDatos(string ruta)
        {
            // Only the per-user file is checked here, with no fallback to maquina.xml, so a user
            // whose load came from the shared file saves to the database.
            string rutaarchivo = ruta + "\\maquina" + UsuarioData.Id_Usuario.ToString() + ".xml";
            if (File.Exists(rutaarchivo))
            {
                DataSet ds = new DataSet();
                ds.ReadXml(rutaarchivo);
                // Every one of the nine columns must already exist in the file, because setting a
                // missing column throws; CargarDatos adds the three optional ones when it reads
                // this same file.
                DataRow drus = ds.Tables[0].Rows[0];
                // Flags are stored as "True" or "False", which is the text bool.Parse reads back
                // on load.
                drus["PreguntaCajero"] = PreguntaCajero.ToString();
                drus["ModificaTicket"] = ModificaTicket.ToString();
                drus["PrecioIVA"] = PrecioIVA.ToString();
                drus["VentaRapida"] = VentaRapida.ToString();
                drus["DebajoStock"] = DebajoStock.ToString();
                drus["EstiloVisual"] = EstiloVisual.ToString();
                drus["VRapidaTactil"] = VRapidaTactil.ToString();
                drus["DigitosCB"] = DigitosCB.ToString();
                drus["CodVarios"] = CodVarios.ToString();

                drus.AcceptChanges();
                ds.WriteXml(rutaarchivo);
            }
            else
            {
                // This branch writes the same columns as the copy in CargarDatos; EstiloVisual and
                // CodVarios are not persisted on this path.
                int CodEmpresa = EmpresaData.Empresa;
                string SQL = "";

                if (VentaRapida)
                    SQL = "empresa_venta_rapida=1";
                else
                    SQL = "empresa_venta_rapida=0";

                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                if (ModificaTicket)
                    SQL = "empresa_modifica_ticket=1";
                else
                    SQL = "empresa_modifica_ticket=0";

                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                if (PreguntaCajero)
                    SQL = "empresa_pregunta_cajero=1";
                else
                    SQL = "empresa_pregunta_cajero=0";
                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );
                if (DebajoStock)
                    SQL = "empresa_debajo_stock=1";
                else
                    SQL = "empresa_debajo_stock=0";

                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                if (PrecioIVA)
                    SQL = "empresa_precio_iva_ticket=1";
                else
                    SQL = "empresa_precio_iva_ticket=0";

                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                if (VRapidaTactil)
                    SQL = "empresa_venta_rapida_tactil=1";
                else
                    SQL = "empresa_venta_rapida_tactil=0";

                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", SQL,"empresa_id=" + CodEmpresa.ToString() );

                // The value is trimmed and quotes are doubled exactly as in CargarDatos.
                DBHelperBusiness.Actualiza_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_digitos_balanza='" + DigitosCB.Trim().Replace("'", "''") + "'","empresa_id=" + CodEmpresa.ToString() );
            }
         }
        /// <summary>
        /// The properties below are plain static accessors with no checks; setting one changes only
        /// memory until GuardarDatos is called.
        /// </summary>
        public static bool PreguntaCajero
        {
            get { return _PreguntaCajero; }
            set { _PreguntaCajero = value; }
        }
        public static bool ModificaTicket
        {
            get { return _ModificaTicket; }
            set { _ModificaTicket = value; }
        }

        public static bool PrecioIVA
        {
            get { return _PrecioIVA; }
            set { _PrecioIVA = value; }
        }
        public static bool VentaRapida
        {
            get { return _VentaRapida; }
            set { _VentaRapida = value; }
        }

        public static bool DebajoStock
        {
            get { return _DebajoStock; }
            set { _DebajoStock = value; }
        }
        public static bool EstiloVisual
        {
            get { return _EstiloVisual; }
            set { _EstiloVisual = value; }
        }

        public static bool VRapidaTactil
        {
            get { return _VRapidaTactil; }
            set { _VRapidaTactil = value; }
        }

        /// <summary>
        /// Saved untrimmed to the XML file but trimmed to the database, so the two stores can
        /// differ by surrounding spaces.
        /// </summary>
        public static string DigitosCB
        {
            get { return _DigitosCB; }
            set { _DigitosCB = value; }
        }

        /// <summary>
        /// Round-trips only through the XML file; loading from the database always leaves it empty.
        /// </summary>
        public static string CodVarios
        {
            get { return _CodVarios; }
            set { _CodVarios = value; }
        }
    }
}
