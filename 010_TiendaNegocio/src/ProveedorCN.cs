/*
 * Business-layer entry points for supplier data. Static methods fill a caller-supplied ProveedorDS
 * through the ProveedorDA and BancoProveedorDA table adapters, read single supplier attributes by
 * code through ErpProveedor queries, and copy a supplier's details into delivery-note and order
 * rows. The search methods wrap the user's text in LIKE wildcards before passing it to the
 * adapter. Several helpers call CargarProveedor by code and then inspect the first row returned.
 * ActualizarDatos stamps the current user on new and changed rows, then writes supplier and bank
 * rows in a fixed order inside one adapter-managed transaction. Purchase-pricing settings are read
 * per company from ERP_EMPRESAS, using EmpresaData.Empresa.
 */
using System;
using System.Collections.Generic;
using TiendaDatos;
using TiendaComun;
using System.Data.SqlClient;
using TiendaDatos.ProveedorDSTableAdapters;
using System.Windows.Forms;
using TiendaDatos.AlbaranProvDSTableAdapters;
using TiendaDatos.PedProveedorDSTableAdapters;
using System.Data;
using BusinessObjects;
using Enumerados = TiendaComun.Enumerados;
namespace TiendaNegocio
{
    public class ProveedorCN
    {
        /// <summary>
        /// Fills the caller's ERP_PROVEEDOR table through the adapter's unfiltered Fill. Nothing is
        /// returned; the results land in the dataset that was passed in.
        /// </summary>
        public static void ObtenerTodosProveedores(ProveedorDS proveedor)
        {
            ProveedorDA taProv = new ProveedorDA();

            taProv.Fill(proveedor.ERP_PROVEEDOR);
        }

        public static void ObtenerTodosProveedoresFiltro(ProveedorDS proveedor, string sFiltro)
        {
            ProveedorDA taProv = new ProveedorDA();

            // Wraps the text for a contains-style LIKE pattern, so "ana" becomes "%ana%". An empty
            // filter gives "%%".
            sFiltro = "%" + sFiltro + "%";
            taProv.FillByBusqRapidaTodos(proveedor.ERP_PROVEEDOR, sFiltro);
        }
        public static void ObtenerTodosProveedoresFiltro(ProveedorDS proveedor, string sFiltro, bool exacto)
        {
            ProveedorDA taProv = new ProveedorDA();

            // Only a trailing wildcard is added, so "ana" becomes "ana%" and matches values that
            // start with the text rather than contain it.
            sFiltro += "%";
            taProv.FillByBusqRapidaTodos(proveedor.ERP_PROVEEDOR, sFiltro);
        }

        public static void ObtenerProveedoresActivos(ProveedorDS proveedor, string sFiltro)
        {
            ProveedorDA taProv = new ProveedorDA();

            sFiltro = "%" + sFiltro + "%";
            // Uses the same contains pattern as above. The final true argument is the only
            // difference from ObtenerProveedoresNoActivos, which passes false.
            taProv.FillByActivoEstado(proveedor.ERP_PROVEEDOR, sFiltro, true);
        }
        public static void ObtenerProveedoresNoActivos(ProveedorDS proveedor, string sFiltro)
        {
            ProveedorDA taProv = new ProveedorDA();

            sFiltro = "%" + sFiltro + "%";
            taProv.FillByActivoEstado(proveedor.ERP_PROVEEDOR, sFiltro, false);
        }
        public static void ObtenerProveedoresAlbaran(ProveedorDS proveedor, string sFiltro)
        {
            ProveedorDA taProv = new ProveedorDA();

            sFiltro = "%" + sFiltro + "%";
            // Passes the pattern plus the two fixed flags false and true. ObtenerProveedoresPedido
            // passes the same flags to FillByEstadoPedido.
            taProv.FillByEstadoAlbaran(proveedor.ERP_PROVEEDOR, sFiltro, false, true);
        }
        public static void ObtenerProveedoresPedido(ProveedorDS proveedor, string sFiltro)
        {
            ProveedorDA taProv = new ProveedorDA();

            sFiltro = "%" + sFiltro + "%";
            taProv.FillByEstadoPedido(proveedor.ERP_PROVEEDOR, sFiltro, false, true);
        }
        /// <summary>
        /// Loading by id fills both the supplier table and that supplier's bank rows, so
        /// ActualizarDatos can later save both tables from the same dataset. The code overload
        /// below fills only ERP_PROVEEDOR.
        /// </summary>
        public static void CargarProveedor(ProveedorDS proveedor, int iProveedorId)
        {
            ProveedorDA taProv = new ProveedorDA();
            BancoProveedorDA taBachoProv = new BancoProveedorDA();

            taProv.FillById(proveedor.ERP_PROVEEDOR, iProveedorId);
            taBachoProv.FillBy(proveedor.ERP_PROVEEDOR_BANCO, iProveedorId);
        }
        /// <summary>
        /// ExisteCodigo, ProveedorToString, CodigoCorrecto and the two Insertar copy methods all go
        /// through this overload and read row 0 when the count is above zero.
        /// </summary>
        public static void CargarProveedor(ProveedorDS proveedor, string sCodProveedor)
        {
            ProveedorDA taProv = new ProveedorDA();

            taProv.FillByCodigo(proveedor.ERP_PROVEEDOR, sCodProveedor);
        }

        /// <summary>
        /// Chooses the purchase price mode from two company fields, checked in order. A true
        /// empresa_SeleccionPrecioCompraFijo gives PRECIO_COMPRA_FIJO. Otherwise a true
        /// empresa_aplicar_precio_compra_generico gives COSTE_GENERICO, and anything else gives
        /// PRECIO_COMPRA. A field value that is not a bool counts as false: for example, a non-bool
        /// fixed field with generic = true still yields COSTE_GENERICO.
        /// </summary>
        public static Enumerados.TiposPrecioMvto ConfiguracionTipoPrecioCompra()
        {
            Enumerados.TiposPrecioMvto tRes;
            // The where clause is built by concatenating the current company id, so each call
            // reads the row for the company held in EmpresaData.Empresa.
            object oBool = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_SeleccionPrecioCompraFijo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (oBool is bool)
            {
                if ((bool)oBool)
                    tRes = Enumerados.TiposPrecioMvto.PRECIO_COMPRA_FIJO;
                else
                {
                    oBool = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_aplicar_precio_compra_generico", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                    if (oBool is bool)
                    {
                        if ((bool)oBool)
                            tRes = Enumerados.TiposPrecioMvto.COSTE_GENERICO;
                        else
                            tRes = Enumerados.TiposPrecioMvto.PRECIO_COMPRA;
                    }
                    else
                        tRes = Enumerados.TiposPrecioMvto.PRECIO_COMPRA;
                }
            }
            else
            {
                // Reached when the fixed-price field is not a bool. It repeats the generic-cost
                // check, so this case ends up exactly like fixed = false.
                oBool = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_aplicar_precio_compra_generico", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
                if (oBool is bool)
                {
                    if ((bool)oBool)
                        tRes = Enumerados.TiposPrecioMvto.COSTE_GENERICO;
                    else
                        tRes = Enumerados.TiposPrecioMvto.PRECIO_COMPRA;
                }
                else
                    tRes = Enumerados.TiposPrecioMvto.PRECIO_COMPRA;
            }

            return tRes;
        }
        /// <summary>
        /// Looks the supplier up by code. Returns false when no row loads or when the attach-zip
        /// value is null, because GetValueOrDefault gives false for a null bool.
        /// </summary>
        public static bool Es_Proveedor_zip(string codigo)
        {
            bool tRes = false;

            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(codigo));
            if (proveedor.Query.Load())
            {
                tRes = proveedor.ProveedorAdjuntarZip.GetValueOrDefault();
            }

            return tRes;
        }

        public static int devuelve_id_proveedor(string Codigoprovedor)
        {
            // Sentinel for a code that matches no supplier. A supplier that loads with a null id
            // returns 0 instead, because GetValueOrDefault gives 0 for an int.
            int PROVIDER_ID = -1;

            ErpProveedor proveedor = new ErpProveedor();
            proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(Codigoprovedor));
            if (proveedor.Query.Load())
            {
                PROVIDER_ID = proveedor.ProveedorId.GetValueOrDefault();
            }
            proveedor = null;

            return PROVIDER_ID;
        }
        /// <summary>
        /// Reads only the fixed-price field. It is true only when the field is a bool holding true,
        /// which matches the case where ConfiguracionTipoPrecioCompra returns PRECIO_COMPRA_FIJO.
        /// </summary>
        public static bool ConfiguracionTipoPrecioCompraFijo()
        {
            bool tRes = false;
            object oBool = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_SeleccionPrecioCompraFijo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
            if (oBool is bool)
            {
                if ((bool)oBool)
                    tRes = true;
                else
                    tRes = false;
            }
            else
                tRes = false;

            return tRes;
        }

        public static void ActualizarDatos(ProveedorDS proveedor)
        {
            // Audit users are stamped before the updates, while RowState still reads Added or
            // Modified. Deleted rows are skipped, and new rows get both the creation user and the
            // modification user.
            foreach (ProveedorDS.ERP_PROVEEDORRow oProveedor in proveedor.ERP_PROVEEDOR)
            {
                if (oProveedor.RowState == DataRowState.Added)
                {
                    oProveedor.proveedor_userAlta = EmpresaData.Usuario;
                    oProveedor.proveedor_userMod = EmpresaData.Usuario;
                }
                if (oProveedor.RowState == DataRowState.Modified)
                {
                    oProveedor.proveedor_userMod = EmpresaData.Usuario;
                }
            }

            ProveedorDA taProv = new ProveedorDA();
            try
            {
                // All four updates below share this one transaction, opened on the supplier
                // adapter; the bank adapter is reached through its bancosDA member.
                taProv.AbrirTransaccion();

                // Order matters. Suppliers are inserted or updated first, so new bank rows are
                // written after the supplier they belong to. Bank deletions run before supplier
                // deletions, so bank rows go before their supplier does. Select with an empty
                // filter and a row-state mask picks only rows in that state.
                taProv.Update(proveedor.ERP_PROVEEDOR.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                taProv.bancosDA.Update(proveedor.ERP_PROVEEDOR_BANCO.Select("", "", DataViewRowState.Added | DataViewRowState.ModifiedCurrent));
                taProv.bancosDA.Update(proveedor.ERP_PROVEEDOR_BANCO.Select("", "", DataViewRowState.Deleted));
                taProv.Update(proveedor.ERP_PROVEEDOR.Select("", "", DataViewRowState.Deleted));

                taProv.AceptarTransaccion();
            }
            catch (DBConcurrencyException e)
            {
                // The transaction is rolled back first. The exception is rethrown only when
                // ProcesaExcepcionCNegocio returns true; otherwise the caller sees no error and
                // the changes are not saved.
                taProv.RechazarTransaccion();
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
            catch (Exception e)
            {
                taProv.RechazarTransaccion();
                if (Funciones.ProcesaExcepcionCNegocio(e)) throw;
            }
            finally
            {
                // Runs whether the save committed or was rolled back.
                taProv.VaciarTransaccion();
            }
        }

        public static bool ExisteCodigo(string sCodigoProveedor)
        {
            ProveedorDS proveedor = new ProveedorDS();
            CargarProveedor(proveedor, sCodigoProveedor);
            // True when at least one supplier has this code.
            return proveedor.ERP_PROVEEDOR.Count > 0;
        }

        public static string ProveedorToString(string sCodigoProveedor)
        {

            ProveedorDS proveedor = new ProveedorDS();
            CargarProveedor(proveedor, sCodigoProveedor);
            if (proveedor.ERP_PROVEEDOR.Count > 0)
            {
                return proveedor.ERP_PROVEEDOR[0].proveedor_razonSocial;
            }
            else
            {
                // Text returned when no supplier matches the code; otherwise the first row's
                // razonSocial is returned.
                return "Sin Proveedor";
            }
        }

        /// <summary>
        /// Copies a snapshot of the supplier's address, tax id, discount and contact data into a
        /// delivery-note row. If the code matches no supplier, the row is left untouched. Only the
        /// first matching supplier row is used.
        /// </summary>
        public static void InsertarDatosProveedorAlbaran(string sCodigoProveedor, AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow datosAlbaran)
        {

            ProveedorDS proveedor = new ProveedorDS();
            CargarProveedor(proveedor, sCodigoProveedor);
            if (proveedor.ERP_PROVEEDOR.Count > 0)
            {
                ProveedorDS.ERP_PROVEEDORRow prov = proveedor.ERP_PROVEEDOR[0];
                datosAlbaran.AlbProveedor_provcalle = prov.proveedor_calle;
                datosAlbaran.AlbProveedor_provcodPostal = prov.proveedor_codPostal;
                datosAlbaran.AlbProveedor_provdescuento = prov.proveedor_descuento;
                datosAlbaran.AlbProveedor_provemail = prov.proveedor_email;
                datosAlbaran.AlbProveedor_providentificacionFiscal = prov.proveedor_identificacionFiscal;
                datosAlbaran.AlbProveedor_provlocalidad = prov.proveedor_localidad;
                datosAlbaran.AlbProveedor_provnombre = prov.proveedor_nombre;
                // Localidad is written to both the provlocalidad and the provoLocalidad columns.
                datosAlbaran.AlbProveedor_provoLocalidad = prov.proveedor_localidad;
                // Nullable columns are checked with their Is...Null methods because reading a null
                // column through a typed-row property throws StrongTypingException. The note's
                // column is then set to null explicitly rather than keeping any earlier value.
                if (!prov.Isproveedor_condPago_fkNull())
                    datosAlbaran.AlbProveedor_provCondPago = prov.proveedor_condPago_fk;
                else
                    datosAlbaran.SetAlbProveedor_provCondPagoNull();
                
                if (!prov.Isproveedor_paisNull())
                    datosAlbaran.AlbProveedor_provpais = prov.proveedor_pais;
                else
                    datosAlbaran.SetAlbProveedor_provpaisNull();
                datosAlbaran.AlbProveedor_provprovincia = prov.proveedor_provincia;
                datosAlbaran.AlbProveedor_provrazonSocial = prov.proveedor_razonSocial;
                datosAlbaran.AlbProveedor_provtelefono1 = prov.proveedor_telefono1;
                if (!prov.Isproveedor_tipoCalleNull())
                {
                    // The delivery-note column is given the street type as text through ToString;
                    // the order copy below assigns it without conversion.
                    datosAlbaran.AlbProveedor_provtipoCalle = prov.proveedor_tipoCalle.ToString();
                }
                else
                    datosAlbaran.SetAlbProveedor_provtipoCalleNull();
                if (!prov.Isproveedor_tipoIdentificacionNull())
                {
                    datosAlbaran.AlbProveedor_provtipoIdentificacion = prov.proveedor_tipoIdentificacion.ToString();
                }
                else
                    datosAlbaran.SetAlbProveedor_provtipoIdentificacionNull();

                // The RE flag comes from a separate ErpProveedor lookup by the same code. A
                // missing supplier or a null value gives false.
                ErpProveedor proveedorObj = new ErpProveedor();
                proveedorObj.Query.Where(proveedorObj.Query.ProveedorCodigo.Equal(sCodigoProveedor));
                if (proveedorObj.Query.Load())
                {
                    datosAlbaran.AlbProveedor_aplicaRE = proveedorObj.ProveedorRecargoEquival.GetValueOrDefault();
                }
                else
                    datosAlbaran.AlbProveedor_aplicaRE = false;
            }
        }
        /// <summary>
        /// Same copy as InsertarDatosProveedorAlbaran, but into an order row. It sets no RE flag
        /// and additionally stores the supplier code on the order.
        /// </summary>
        public static void InsertarDatosProveedorPedido(string sCodigoProveedor, PedProveedorDS.ERP_PEDIDO_PROVEEDORRow datosPedido)
        {

            ProveedorDS proveedor = new ProveedorDS();
            CargarProveedor(proveedor, sCodigoProveedor);
            if (proveedor.ERP_PROVEEDOR.Count > 0)
            {
                ProveedorDS.ERP_PROVEEDORRow prov = proveedor.ERP_PROVEEDOR[0];
                datosPedido.PedProveedor_provcalle = prov.proveedor_calle;
                datosPedido.PedProveedor_provcodPostal = prov.proveedor_codPostal;
                datosPedido.PedProveedor_provdescuento = prov.proveedor_descuento;
                datosPedido.PedProveedor_provemail = prov.proveedor_email;
                datosPedido.PedProveedor_providentificacionFiscal = prov.proveedor_identificacionFiscal;
                datosPedido.PedProveedor_provlocalidad = prov.proveedor_localidad;
                datosPedido.PedProveedor_provnombre = prov.proveedor_nombre;
                datosPedido.PedProveedor_provoLocalidad = prov.proveedor_localidad;
                if (!prov.Isproveedor_condPago_fkNull())
                    datosPedido.PedProveedor_provCondPago = prov.proveedor_condPago_fk;
                else
                    datosPedido.SetPedProveedor_provCondPagoNull();
                
                if (!prov.Isproveedor_paisNull())
                    datosPedido.PedProveedor_provpais = prov.proveedor_pais;
                else
                    datosPedido.SetPedProveedor_provpaisNull();
                datosPedido.PedProveedor_provprovincia = prov.proveedor_provincia;
                datosPedido.PedProveedor_provrazonSocial = prov.proveedor_razonSocial;
                datosPedido.PedProveedor_provtelefono1 = prov.proveedor_telefono1;
                if (!prov.Isproveedor_tipoCalleNull())
                    datosPedido.PedProveedor_provtipoCalle = prov.proveedor_tipoCalle;
                else datosPedido.SetPedProveedor_provtipoCalleNull();
                if (!prov.Isproveedor_tipoIdentificacionNull())
                    datosPedido.PedProveedor_provtipoIdentificacion = prov.proveedor_tipoIdentificacion;
                else datosPedido.SetPedProveedor_provtipoIdentificacionNull();

                datosPedido.PedProveedor_CodProveedor = prov.proveedor_codigo;
            }
        }
        /// <summary>
        /// Validates a code change. Returns true when no supplier owns sCodNuevo, or when the first
        /// owner found is iProveedorId itself. For example, supplier 7 keeping its own code "P01"
        /// gives true, while "P01" already belonging to supplier 9 gives false.
        /// </summary>
        public static bool CodigoCorrecto(int iProveedorId, string sCodNuevo)
        {
            ProveedorDS proveedor = new ProveedorDS();
            CargarProveedor(proveedor, sCodNuevo);
            if (proveedor.ERP_PROVEEDOR.Count == 0)
            {
                return true;
            }
            else if (proveedor.ERP_PROVEEDOR[0].proveedor_id == iProveedorId)
            {
                return true;
            }
            else
            {
                return false;
            }
        }
        public static void CargarDatosBancoProveedor(ProveedorDS proveedor, int iProveedorId)
        {
            BancoProveedorDA taProv = new BancoProveedorDA();
            taProv.FillBy(proveedor.ERP_PROVEEDOR_BANCO, iProveedorId);
        }

        public static int ExisteNIF(string nif,string codprov)
        {
            ProveedorDA taProv = new ProveedorDA();
            // Casts the adapter's ExisteNIF result to int and returns it unchanged.
            return (int)taProv.ExisteNIF(nif,codprov);
        }

        /// <summary>
        /// Returns the supplier's management-expenses percentage, or 0 when the code matches
        /// nothing or the value is null.
        /// </summary>
        public static decimal devuelve_porcentaje_gastos(string proveedor)
        {
            decimal porcentaje = 0;

            ErpProveedor oProveedor = new ErpProveedor();
            oProveedor.Query.Where(oProveedor.Query.ProveedorCodigo.Equal(proveedor));
            if (oProveedor.Query.Load())
            {
                porcentaje = oProveedor.ProveedorGastosGestion.GetValueOrDefault();
            }

            oProveedor = null;

            return porcentaje;
        }
        /// <summary>
        /// Returns the supplier's discount, with the same 0 result for an unknown code or a null
        /// value.
        /// </summary>
        public static decimal Obtener_Descuento_global(string proveedor)
        {
            decimal tRes = 0;

            ErpProveedor oProveedor = new ErpProveedor();
            oProveedor.Query.Where(oProveedor.Query.ProveedorCodigo.Equal(proveedor));
            if (oProveedor.Query.Load())
            {
                tRes = oProveedor.ProveedorDescuento.GetValueOrDefault();
            }

            oProveedor = null;

            return tRes;
        }
        /// <summary>
        /// Same lookup and result as Es_Proveedor_zip.
        /// </summary>
        public static bool es_proveedor_zip(string proveedor)
        {
            bool tRes = false;

            ErpProveedor oProveedor = new ErpProveedor();
            oProveedor.Query.Where(oProveedor.Query.ProveedorCodigo.Equal(proveedor));
            if (oProveedor.Query.Load())
            {
                tRes = oProveedor.ProveedorAdjuntarZip.GetValueOrDefault();
            }

            oProveedor = null;

            return tRes;
        }

        /// <summary>
        /// Resolves the supplier's IVA type code, which becomes "0" when null, and asks
        /// TipoIvaCN.ExisteCodigo for its rate in d. A rate of 0 means exempt: a rate of 21 gives
        /// false, and 0 gives true. An unknown supplier returns false.
        /// </summary>
        public static bool Proveedor_Exento_Iva(string proveedor)
        {
            bool tRes = false;

            ErpProveedor oProveedor = new ErpProveedor();
            oProveedor.Query.Where(oProveedor.Query.ProveedorCodigo.Equal(proveedor));
            if (oProveedor.Query.Load())
            {
                string sCodTipoIva = oProveedor.ProveedorTipoIva.GetValueOrDefault().ToString();
                string s = "";
                decimal d = 0;
                TipoIvaCN.ExisteCodigo(sCodTipoIva, out s, out d);
                if (d == 0)
                    return true;
                else
                    return false;
            }
            else
            {
                oProveedor = null;
                return tRes;
            }
        }

        /// <summary>
        /// Picks an email in priority order, taking the first loaded row of each query. With
        /// ofertas set, it tries the default-for-offers address and then the general default;
        /// without it, only the general default. If none of these gives a non-blank address, the
        /// supplier's own email is used, matching ProveedorCodigo against cod_prov as text.
        /// </summary>
        public static string devuelve_Correo_Proveedor_Defecto(int cod_prov, bool ofertas = false)
        {
            string correo = "";
            ErpProveedorEmailsCollection emails = new ErpProveedorEmailsCollection();
            if (ofertas)
            {
                emails.Query.Where(emails.Query.CodProv.Equal(cod_prov) & emails.Query.DefectoOfertas.Equal(true));
                if(emails.Query.Load())
                    correo = emails[0].Email;
                else
                {
                    // QueryReset drops the first Where, so the fallback query does not combine the
                    // offers condition with the general-default condition.
                    emails.QueryReset();
                    emails.Query.Where(emails.Query.CodProv.Equal(cod_prov) & emails.Query.Defecto.Equal(true));
                    if (emails.Query.Load())
                    {
                        correo = emails[0].Email;
                    }
                }
            }
            else
            {
                emails.Query.Where(emails.Query.CodProv.Equal(cod_prov) & emails.Query.Defecto.Equal(true));
                if (emails.Query.Load())
                {
                    correo = emails[0].Email;
                }
            }

            // Covers both the case with no default row and the case of a default row whose address
            // is blank.
            if(correo.Trim() == "")
            {
                ErpProveedor proveedor = new ErpProveedor();
                proveedor.Query.Where(proveedor.Query.ProveedorCodigo.Equal(cod_prov.ToString()));
                if (proveedor.Query.Load())
                {
                    correo = proveedor.ProveedorEmail;
                }
            }
            return correo;
        }
    }
}
