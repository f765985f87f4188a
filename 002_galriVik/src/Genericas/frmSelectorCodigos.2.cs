/*
 * Fills the selection grid dgvCodigos with the records of whichever kind _ventana names, using
 * _sFiltro and several form fields as search input. A long if/else chain first loads the rows. It
 * does this either into a typed DataSet through a TiendaNegocio helper or into an entity
 * collection through its Query. It also stores in form fields the names of the data columns that
 * hold the code, the name and any extra values. A second chain builds the grid columns by hand
 * from those names, and a third picks the object the grid binds to. Loading has to run first,
 * because the column and binding steps read the names and lists it sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Runtime.InteropServices;
using System.Windows.Forms;
using TiendaNegocio;
using TiendaComun;
using TiendaNegocioAlmacen;
using TiendaDatos;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraReports.UI;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Genericas
{
    public partial class frmSelectorCodigos : FormBase
    {
        /// <summary>
        /// Works in three stages that share state through form fields: load rows for _ventana,
        /// build grid columns from the column names the load stage chose, then bind the grid. With
        /// modo_nuevo set it only updates the filter toggle and hands over to the add-new handler.
        /// An unhandled _ventana shows a message and returns before the grid is touched, so the
        /// grid keeps whatever columns and data it had.
        /// </summary>
        private void CargarDatosSeleccion(bool modo_nuevo = false)
        {
            // Extra column names start empty and are filled only by branches that show a third,
            // fourth or later column. The product, bank, transport and remittance column code
            // reads these variables, so one left empty gives a column with no data property, whose
            // cells show nothing.
            string sColSegundaColumna = "";
            string sColTerceraColumna = "";
            string sColCuartaColumna = "";
            string sColQuintaColumna = "";
            string SextaColumna = "";

            // The label text is appended to, not replaced, so every call adds another ": " plus
            // the window name to whatever the label already holds.
            lblTitulo.Text += ": " + _ventana.ToString();

            // Set by the typed DataSet branches and by Cajeros; collection branches leave it null.
            // The binding chain at the end therefore has to name every collection window before it
            // falls back to dsSeleccion.Tables[0].
            DataSet dsSeleccion = null;
            // Filled only in the Inventarios branch, where the collection itself becomes the
            // grid's data source.
            ErpInventarioCollection dsInventario = null;
            DataGridViewTextBoxColumn colId;
            DataGridViewCheckBoxColumn ColCheque;
            DataGridViewCellStyle dgvStyle;

            // The toggle is checked when there is a filter and the window is not one of the nine
            // listed, whose filter carries a key rather than search text. Example: _sFiltro "12"
            // with Clientes checks it, while the same "12" with ProductosStock clears it. A null
            // _sFiltro also counts as a filter here, because null differs from "".
            if (_sFiltro != "" && _ventana != VentanasSeleccion.Cajeros
                && _ventana != VentanasSeleccion.ProductosStock
                && _ventana != VentanasSeleccion.Secciones
                && _ventana != VentanasSeleccion.Plantillas
                && _ventana != VentanasSeleccion.AlbaranClienteProy
                && _ventana != VentanasSeleccion.AlbaranClientePago
                && _ventana != VentanasSeleccion.PresupuestosCliente
                && _ventana != VentanasSeleccion.FacturasCliente
                && _ventana != VentanasSeleccion.NuevasFacturasCliente)
                tsBttFiltrarClientes.Checked = true;
            else
                tsBttFiltrarClientes.Checked = false;

            // The toggle above is already set before this check, so even the add-new path leaves
            // it reflecting the current filter.
            if (modo_nuevo)
            {
                // Passing this form and empty EventArgs runs the navigator's add-new handler as if
                // its button had been pressed. Returning straight after skips loading, so Titulo
                // and the grid stay as they were, although the title label has already been
                // extended.
                bindingNavigatorAddNewItem_Click(this, new EventArgs());
                return;
            }


            // Typed DataSet pattern: create the DataSet, let the business helper fill it, then
            // take the column names from the typed table so they match the data exactly. Many
            // later branches repeat this shape with other DataSets and helpers.
            if (_ventana == VentanasSeleccion.Almacen)
            {
                dsSeleccion = new AlmacenDS();
                Titulo = "Seleccione Almacen";
                // _sFiltro goes straight to the helper, so which warehouses match, and what an
                // empty filter returns, is decided there and not in this form.
                TiendaNegocio.AlmacenCN.ObtenerAlmacenesFiltro((AlmacenDS)dsSeleccion, _sFiltro);
                // Reading ColumnName from the typed column object keeps _sColumnaCodigo and
                // _sColumnaNombre equal to real DataTable column names, so the grid columns built
                // later bind to fields that exist.
                _sColumnaCodigo = ((AlmacenDS)dsSeleccion).ERP_ALMACEN.almacen_codigoColumn.ColumnName;
                _sColumnaNombre = ((AlmacenDS)dsSeleccion).ERP_ALMACEN.almacen_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Bancos)
            {
                dsSeleccion = new BancoDS();
                // Same pattern as warehouses; only the DataSet type, helper and column objects
                // change.
                TiendaNegocio.BancoCN.ObtenerBancosFiltro((BancoDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Banco";
                _sColumnaCodigo = ((BancoDS)dsSeleccion).ERP_BANCO.banco_codigoColumn.ColumnName;
                _sColumnaNombre = ((BancoDS)dsSeleccion).ERP_BANCO.banco_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Clientes)
            {
                dsSeleccion = new ClienteDS();
                // Loads clients through the filtered helper. This branch also records a third
                // column, the tax id, which the Clientes grid layout shows under "DNI / CIF".
                TiendaNegocio.ClienteCN.ObtenerTodosClientesFiltro((ClienteDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Cliente";
                _sColumnaCodigo = ((ClienteDS)dsSeleccion).ERP_CLIENTE.cliente_codigoColumn.ColumnName;
                _sColumnaNombre = ((ClienteDS)dsSeleccion).ERP_CLIENTE.cliente_razonSocialColumn.ColumnName;
                sColSegundaColumna = ((ClienteDS)dsSeleccion).ERP_CLIENTE.cliente_identificacionFiscalColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.BancosCliente)
            {
                // Collection pattern: the query selects only the needed fields and aliases them,
                // and the aliases Nombre and Cuenta are the names the grid columns bind to. Cuenta
                // concatenates bank code, office, check digits and account with no separator, e.g.
                // parts "1111", "2222", "33", "4444444444" give "11112222334444444444".
                BancosClientes = new ErpClienteBancoCollection();
                BancosClientes.Query.Select(BancosClientes.Query.BancoClienteId, BancosClientes.Query.BancoclienteNombre.As("Nombre"), (BancosClientes.Query.BancoclienteCodigo + BancosClientes.Query.BancoClienteOficina + BancosClientes.Query.BancoClienteDC + BancosClientes.Query.BancoClienteCuenta).As("Cuenta"));
                // With a filter, _sFiltro must be the client's integer key, because int.Parse
                // throws FormatException on anything else. With no filter the Where is skipped and
                // bank rows of every client load.
                if (_sFiltro != "")
                    BancosClientes.Query.Where(BancosClientes.Query.BancoClienteClienteFk.Equal(int.Parse(_sFiltro)));
                BancosClientes.Query.Load();
                Titulo = "Seleccione el Banco";
                _sColumnaCodigo = "BancoClienteId";
                // These are the alias names set in the Select, not table column names, so renaming
                // an alias means changing these strings too.
                _sColumnaNombre = "Nombre";
                sColSegundaColumna = "Cuenta";
            }
            else if (_ventana == VentanasSeleccion.BancosProveedores)
            {
                // Same as the client banks but keyed by supplier; Cuenta again joins the four
                // parts with no separator.
                BancosProveedores = new ErpProveedorBancoCollection();
                BancosProveedores.Query.Select(BancosProveedores.Query.ProvBancoId, BancosProveedores.Query.ProvBancoDesc.As("Nombre"), (BancosProveedores.Query.ProvBancoBanco + BancosProveedores.Query.ProvBancoOficina + BancosProveedores.Query.ProvBancoDC + BancosProveedores.Query.ProvBancoCuenta).As("Cuenta"));
                if (_sFiltro != "")
                    BancosProveedores.Query.Where(BancosProveedores.Query.ProvBancoProveedorFk.Equal(int.Parse(_sFiltro)));
                BancosProveedores.Query.Load();
                Titulo = "Seleccione el Banco";
                _sColumnaCodigo = "ProvBancoId";
                _sColumnaNombre = "Nombre";
                sColSegundaColumna = "Cuenta";
            }
            else if (_ventana == VentanasSeleccion.BancosEmpleados)
            {
                BancosEmpleados = new ErpBancosCollection();
                // Unlike client and supplier accounts, the parts are joined with hyphens and start
                // with the IBAN code: parts X, 1, 2, 3, 4 give "X-1-2-3-4".
                BancosEmpleados.Query.Select(BancosEmpleados.Query.Id, BancosEmpleados.Query.Nombre.As("Nombre"), (BancosEmpleados.Query.CodigoIban + "-" + BancosEmpleados.Query.CodigoBanco + "-" + BancosEmpleados.Query.CodigoOficina + "-" + BancosEmpleados.Query.CodigoDc + "-" + BancosEmpleados.Query.CodigoCuenta).As("Cuenta"));
                // The TipoTabla 1 condition is added only together with the employee key. Without
                // a filter the query has no Where at all and loads every row of the bank table,
                // whatever its TipoTabla.
                if (_sFiltro != "")
                    BancosEmpleados.Query.Where(BancosEmpleados.Query.IdTabla.Equal(int.Parse(_sFiltro)) & BancosEmpleados.Query.TipoTabla.Equal(1));
                BancosEmpleados.Query.Load();
                Titulo = "Seleccione el Banco";
                _sColumnaCodigo = "Id";
                _sColumnaNombre = "Nombre";
                sColSegundaColumna = "Cuenta";
            }
            else if (_ventana == VentanasSeleccion.Emails)
            {
                listaEmails = new ErpClienteEmailsCollection();
                // The filter is parsed without a prior empty check, so this window needs _sFiltro
                // to hold a client number; int.Parse throws on "" or text.
                listaEmails.Query.Where(listaEmails.Query.CodCliente.Equal(int.Parse(_sFiltro)));
                listaEmails.Query.Load();

                Titulo = "Seleccione Emails";
                _sColumnaCodigo = "id";
                _sColumnaNombre = "email";
            }
            else if (_ventana == VentanasSeleccion.MaestroServicios)
            {
                // Search pattern shared by many collection windows: a non-empty filter becomes a
                // substring match on the description ("cer" turns into "%cer%" and matches
                // "Acero"), while an empty filter loads every row with LoadAll.
                listaMaestroServicios = new ErpMaestroServiciosCollection();
                if (_sFiltro != "")
                {
                    listaMaestroServicios.Query.Where(listaMaestroServicios.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaMaestroServicios.Query.Load();
                }
                else listaMaestroServicios.LoadAll();
                Titulo = "Seleccione Servicio";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.Aux2)
            {
                // Same substring-or-all pattern on Descripcion; only the collection, title and
                // column names differ.
                listaAux2 = new ErpAux2Collection();
                if (_sFiltro != "")
                {
                    listaAux2.Query.Where(listaAux2.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaAux2.Query.Load();
                }
                else listaAux2.LoadAll();
                Titulo = "Seleccione Fabricante";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.Aux1)
            {
                // Same substring-or-all pattern as the other auxiliary tables, with its own title.
                listaAux1 = new ErpAux1Collection();
                if (_sFiltro != "")
                {
                    listaAux1.Query.Where(listaAux1.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaAux1.Query.Load();
                }
                else listaAux1.LoadAll();
                Titulo = "Seleccione Agente Externo";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.Aux3)
            {
                // Same substring-or-all pattern on Descripcion.
                listaAux3 = new ErpAux3Collection();
                if (_sFiltro != "")
                {
                    listaAux3.Query.Where(listaAux3.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaAux3.Query.Load();
                }
                else listaAux3.LoadAll();
                Titulo = "Seleccione Eficacia";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.Aux4)
            {
                // Same substring-or-all pattern on Descripcion.
                listaAux4 = new ErpAux4Collection();
                if (_sFiltro != "")
                {
                    listaAux4.Query.Where(listaAux4.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaAux4.Query.Load();
                }
                else listaAux4.LoadAll();
                Titulo = "Seleccione Tipo de Reparación";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.TiposNaves)
            {
                // Same substring-or-all pattern on Descripcion.
                listaTiposNaves = new ErpTiposNavesCollection();
                if (_sFiltro != "")
                {
                    listaTiposNaves.Query.Where(listaTiposNaves.Query.Descripcion.Like("%" + _sFiltro + "%"));
                    listaTiposNaves.Query.Load();
                }
                else listaTiposNaves.LoadAll();
                Titulo = "Seleccione Tipo de Naves";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "descripcion";
            }
            else if (_ventana == VentanasSeleccion.Puertos)
            {
                listaPuertos = new ErpPuertosCollection();
                if (_sFiltro != "")
                {
                    // Here the substring match runs on Nombre instead of Descripcion, and
                    // _sColumnaNombre is set to "nombre" to match.
                    listaPuertos.Query.Where(listaPuertos.Query.Nombre.Like("%" + _sFiltro + "%"));
                    listaPuertos.Query.Load();
                }
                else listaPuertos.LoadAll();
                Titulo = "Seleccione el Puerto";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "nombre";
            }
            else if (_ventana == VentanasSeleccion.BancosEmpresa)
            {
                BancosEmpresa = new ErpBancosCollection();
                // Cuenta joins bank code, office, check digits and account with no separator, as
                // for client banks, and the grid shows it as "Número de Cuenta".
                BancosEmpresa.Query.Select(BancosEmpresa.Query.Id, BancosEmpresa.Query.Nombre.As("Nombre"), (BancosEmpresa.Query.CodigoBanco + BancosEmpresa.Query.CodigoOficina + BancosEmpresa.Query.CodigoDc + BancosEmpresa.Query.CodigoCuenta).As("Cuenta"));
                // The TipoTabla 0 condition applies with or without a filter. A filter adds a name
                // substring Where, which the query joins to the first one with its default
                // conjunction.
                BancosEmpresa.Query.Where(BancosEmpresa.Query.TipoTabla.Equal(0));
                if (_sFiltro != "")
                {
                    BancosEmpresa.Query.Where(BancosEmpresa.Query.Nombre.Like("%" + _sFiltro + "%"));
                }
                BancosEmpresa.Query.Load();
                Titulo = "Seleccione el Banco";
                _sColumnaCodigo = "Id";
                _sColumnaNombre = "Nombre";
                sColSegundaColumna = "Cuenta";
            }
            else if (_ventana == VentanasSeleccion.Remesas)
            {
                Remesas = new ErpRemesasCobrosCollection();
                // Only remittances not yet paid and with no C19 date are offered. This branch sets
                // no Titulo, so the form keeps its previous title text.
                Remesas.Query.Where(Remesas.Query.PagadaRemesa.Equal(false) & Remesas.Query.FecheC19.IsNull());
                Remesas.Query.Load();
                _sColumnaCodigo = "CodRemesa";
                _sColumnaNombre = "FechaRemesa";
                sColSegundaColumna = "ImporteRemesa";
                // sColApellidos is reused here to carry the bank account column name. The
                // remittance column code at the end reads it to add the "Número de Cuenta" column.
                sColApellidos = "CCBanco";
            }
            else if (_ventana == VentanasSeleccion.RemesaProveedor)
            {
                RemesaProveedores = new ErpRemesaProveedorCollection();
                // Supplier remittances use the same rule as collection remittances, but test
                // Pagado and FechaC34 and carry TotalPago as the amount.
                RemesaProveedores.Query.Where(RemesaProveedores.Query.Pagado.Equal(false) & RemesaProveedores.Query.FechaC34.IsNull());
                RemesaProveedores.Query.Load();
                _sColumnaCodigo = "IdRemesaProveedor";
                _sColumnaNombre = "FechaRemesa";
                sColSegundaColumna = "TotalPago";
                sColApellidos = "CcBanco";
            }
            else if (_ventana == VentanasSeleccion.RemesaNomina)
            {
                RemesaNominas = new ErpRemesaNominaCollection();
                // Payroll remittances follow the same unpaid-and-no-C34-date rule as supplier
                // remittances.
                RemesaNominas.Query.Where(RemesaNominas.Query.Pagado.Equal(false) & RemesaNominas.Query.FechaC34.IsNull());
                RemesaNominas.Query.Load();
                _sColumnaCodigo = "IdRemesaNomina";
                _sColumnaNombre = "FechaRemesa";
                sColSegundaColumna = "TotalPago";
                sColApellidos = "CcBanco";
            }
            else if (_ventana == VentanasSeleccion.Empleados)
            {
                // Employee search combines three inputs: area (-1 means any area),
                // _todos_empleados (false keeps only rows whose FechaBajaContrato is null) and the
                // name filter. This yields eight possible queries across the nested branches.
                listaEmpleados = new ErpObrMaestroEmpleadosCollection();
                // A null filter is turned into "" so the != "" tests below pick the unfiltered
                // queries instead of building "%" + null + "%".
                if (_sFiltro == null)
                    _sFiltro = "";
                if (area == -1)
                {
                    if (!_todos_empleados)
                    {
                        if (_sFiltro != "")
                        {
                            // Active employees only, name containing the filter, e.g. "ana"
                            // matches "Mariana".
                            listaEmpleados.Query.Where(listaEmpleados.Query.FechaBajaContrato.IsNull() & listaEmpleados.Query.Nombre.Like("%" + _sFiltro + "%"));
                            listaEmpleados.Query.Load();
                        }
                        else
                        {
                            listaEmpleados.Query.Where(listaEmpleados.Query.FechaBajaContrato.IsNull());
                            listaEmpleados.Query.Load();
                        }
                    }
                    else
                    {
                        if (_sFiltro != "")
                        {
                            listaEmpleados.Query.Where(listaEmpleados.Query.Nombre.Like("%" + _sFiltro + "%"));
                            listaEmpleados.Query.Load();
                        }
                        else
                        {
                            // All employees and no filter is the one combination with no Where, so
                            // every row loads.
                            listaEmpleados.LoadAll();
                        }
                    }
                }
                else
                {
                    if (!_todos_empleados)
                    {
                        if (_sFiltro != "")
                        {
                            // Trace: area 3, _todos_empleados false, filter "ana" gives
                            // FechaBajaContrato null AND Nombre like "%ana%" AND CodArea = 3.
                            listaEmpleados.Query.Where(listaEmpleados.Query.FechaBajaContrato.IsNull() & listaEmpleados.Query.Nombre.Like("%" + _sFiltro + "%") & listaEmpleados.Query.CodArea.Equal(area));
                            listaEmpleados.Query.Load();
                        }
                        else
                        {
                            listaEmpleados.Query.Where(listaEmpleados.Query.FechaBajaContrato.IsNull() & listaEmpleados.Query.CodArea.Equal(area));
                            listaEmpleados.Query.Load();
                        }
                    }
                    else
                    {
                        if (_sFiltro != "")
                        {
                            listaEmpleados.Query.Where(listaEmpleados.Query.Nombre.Like("%" + _sFiltro + "%") & listaEmpleados.Query.CodArea.Equal(area));
                            listaEmpleados.Query.Load();
                        }
                        else
                        {
                            // With _todos_empleados set and no filter, the area is the only
                            // restriction, so former employees of that area appear too.
                            listaEmpleados.Query.Where(listaEmpleados.Query.CodArea.Equal(area));
                            listaEmpleados.Query.Load();
                        }
                    }
                }

                Titulo = "Seleccione el Empleado";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
            }
            else if (_ventana == VentanasSeleccion.Maquinarias)
            {
                listaMaquinarias = new ErpObrMaestroMaquinariaCollection();
                if (_sFiltro != "")
                {
                    // Same substring-or-all pattern, on the machine's Nombre.
                    listaMaquinarias.Query.Where(listaMaquinarias.Query.Nombre.Like("%" + _sFiltro + "%"));
                    listaMaquinarias.Query.Load();
                }
                else listaMaquinarias.LoadAll();
                Titulo = "Seleccione la Maquinaria";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
            }
            else if (_ventana == VentanasSeleccion.Gastos)
            {
                listaGastos = new ErpObrMaestroGastosCollection();
                if (_sFiltro != "")
                {
                    // The entity column is spelled Nobmre, and _sColumnaNombre below uses the same
                    // spelling so the grid binds to the real property.
                    listaGastos.Query.Where(listaGastos.Query.Nobmre.Like("%" + _sFiltro + "%"));
                    listaGastos.Query.Load();
                }
                else listaGastos.LoadAll();
                Titulo = "Seleccione el Gasto";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nobmre";
            }
            else if (_ventana == VentanasSeleccion.SubtipoServicios)
            {
                listaSubtipoServicios = new ErpSubtipoServiciosCollection();
                if (_sFiltro != "")
                {
                    // Same substring-or-all pattern, on Nombre.
                    listaSubtipoServicios.Query.Where(listaSubtipoServicios.Query.Nombre.Like("%" + _sFiltro + "%"));
                    listaSubtipoServicios.Query.Load();
                }
                else listaSubtipoServicios.LoadAll();
                Titulo = "Seleccione Programa";
                _sColumnaCodigo = "codigo";
                _sColumnaNombre = "nombre";
            }
            else if (_ventana == VentanasSeleccion.Familias)
            {
                dsSeleccion = new FamiliaDS();
                // Filtered families through the helper, bound later from the DataSet's first
                // table.
                TiendaNegocio.FamiliaCN.ObtenerFamiliasFiltro((FamiliaDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Familia";
                _sColumnaCodigo = ((FamiliaDS)dsSeleccion).ERP_FAMILIA.familia_codigoColumn.ColumnName;
                _sColumnaNombre = ((FamiliaDS)dsSeleccion).ERP_FAMILIA.familia_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.FamiliasPrincipal)
            {
                dsSeleccion = new FamiliaDS();
                // This variant loads the main families with no use of _sFiltro, so typed search
                // text has no effect here.
                TiendaNegocio.FamiliaCN.ObtenerTodasFamiliasPrincipales((FamiliaDS)dsSeleccion);
                Titulo = "Seleccione Familia";
                _sColumnaCodigo = ((FamiliaDS)dsSeleccion).ERP_FAMILIA.familia_codigoColumn.ColumnName;
                _sColumnaNombre = ((FamiliaDS)dsSeleccion).ERP_FAMILIA.familia_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.GrupoCliente)
            {
                dsSeleccion = new GrupoClienteDS();
                Titulo = "Seleccione Grupo de Cliente";
                // Same DataSet pattern; the helper receives the filter.
                TiendaNegocio.GrupoClienteCN.ObtenerGrupoClientesFiltro((GrupoClienteDS)dsSeleccion, _sFiltro);
                _sColumnaCodigo = ((GrupoClienteDS)dsSeleccion).ERP_GRUPO_CLIENTE.grupoCliente_codigoColumn.ColumnName;
                _sColumnaNombre = ((GrupoClienteDS)dsSeleccion).ERP_GRUPO_CLIENTE.grupoCliente_NombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Marcas)
            {
                dsSeleccion = new MarcaDS();
                // Same DataSet pattern; the helper receives the filter.
                TiendaNegocio.MarcaCN.ObtenerMarcasFiltro((MarcaDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Marca";
                _sColumnaCodigo = ((MarcaDS)dsSeleccion).ERP_MARCAS.marca_codigoColumn.ColumnName;
                _sColumnaNombre = ((MarcaDS)dsSeleccion).ERP_MARCAS.marca_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Productos)
            {
                // Product search reads the product/stock view. It has separate query rules
                // depending on KeyData.Soy_Syvavo, and a fallback retry when a "*" search finds
                // nothing.
                bAlmacenes.Visible = true;
                listaproductos = new VistaProductosConStockCollection();

                // The Select limits the load to twelve view columns. Any extra grid column added
                // later for products, such as reference, web reference or cost, must bind to one
                // of these.
                listaproductos.Query.Select(listaproductos.Query.ProductoCodigo, listaproductos.Query.ProductoCodigoBarras, listaproductos.Query.ProductoDescripcion, listaproductos.Query.ProductoRefproveedor, listaproductos.Query.ProductoPrecioVenta1, listaproductos.Query.AcumuladoStockReal, listaproductos.Query.Oferta, listaproductos.Query.PrecioVenta, listaproductos.Query.ProductoPadreId, listaproductos.Query.ProductoId, listaproductos.Query.ProductoReferenciaweb, listaproductos.Query.ProductoPrecioCompraSinIva);
                // With KeyData.Soy_Syvavo, the search honours the field chosen in
                // lista_campos[campo_sel] and the rental-only flag. Otherwise a single substring
                // query is used.
                if (KeyData.Soy_Syvavo)
                {
                    // Trim is called on _sFiltro directly, so this path needs a non-null filter.
                    if (_sFiltro.Trim() != "")
                    {
                        // A "*" entry in lista_campos means search across code, barcode,
                        // description, web reference and supplier reference at once. Any other
                        // entry is a specific field handed to the custom loader.
                        if (lista_campos[campo_sel].Trim().Equals("*"))
                        {
                            // Each space-separated word becomes its own wildcard term, so the
                            // words must appear in the typed order. "tornillo 8mm" builds
                            // "%tornillo% %8mm% " and, after the trim below, "%tornillo% %8mm%".
                            // Doubled spaces give empty words, adding a "%%" term.
                            string[] es = _sFiltro.Split(' ');
                            string patron = "";
                            for (int i = 0; i < es.Length; i++)
                            {
                                patron += "%" + es[i] + "% ";
                            }
                            // Removes the one trailing space left by the loop; the filter is
                            // non-blank here, so patron is never empty.
                            patron = patron.Substring(0, patron.Length - 1);
                            // Code and barcode must equal the whole filter, while descriptions and
                            // references use the word pattern. The row must also be a top-level
                            // product (padre id -1 or null), not deactivated, and either have
                            // stock rows for the user's warehouse (UsuarioData.Almacen) or no
                            // stock row at all.
                            listaproductos.Query.Where(listaproductos.Query.And(listaproductos.Query.Or(listaproductos.Query.ProductoCodigo.Equal(_sFiltro), listaproductos.Query.ProductoCodigoBarras.Equal(_sFiltro), listaproductos.Query.ProductoDescripcion.Like(patron), listaproductos.Query.ProductoReferenciaweb.Like(patron), listaproductos.Query.ProductoRefproveedor.Like(patron)), listaproductos.Query.Or(listaproductos.Query.ProductoPadreId.Equal(-1), listaproductos.Query.ProductoPadreId.IsNull()), listaproductos.Query.Or(listaproductos.Query.ProductoDesactivado.IsNull(), listaproductos.Query.ProductoDesactivado.Equal(false)), listaproductos.Query.Or(listaproductos.Query.AcumuladoCodAlmacen.Equal(UsuarioData.Almacen), listaproductos.Query.AcumuladoCodAlmacen.IsNull())));
                            listaproductos.Query.Load();
                        }
                        else
                            listaproductos.Custom_Carga_Productos_Filtro(lista_campos[campo_sel], tipo_sel, _sFiltro, SoloAlquiler);

                    }
                    else
                    {
                        // An empty filter lists top-level, active products whose stock row has
                        // warehouse -1, rather than the user's warehouse used by searches.
                        listaproductos.Query.Where(listaproductos.Query.Or(listaproductos.Query.ProductoPadreId.Equal(-1), listaproductos.Query.ProductoPadreId.IsNull()), listaproductos.Query.AcumuladoCodAlmacen.Equal(-1), listaproductos.Query.Or(listaproductos.Query.ProductoDesactivado.IsNull(), listaproductos.Query.ProductoDesactivado.Equal(false)));
                        // The rental-only restriction is added here and passed to the custom
                        // loader, but the "*" word search above does not add it.
                        if (SoloAlquiler)
                            listaproductos.Query.Where(listaproductos.Query.And(listaproductos.Query.ProductoAlquiler.Equal(true)));
                        listaproductos.Query.Load();
                    }

                }
                else
                {
                    // Outside Soy_Syvavo the filter is one substring, not split into words, and
                    // lista_campos is not consulted. With an empty _sFiltro every Like becomes
                    // "%%", so any product with a non-null description or reference can match.
                    listaproductos.Query.Where(listaproductos.Query.And(listaproductos.Query.Or(listaproductos.Query.ProductoCodigo.Equal(_sFiltro),
                        listaproductos.Query.ProductoCodigoBarras.Equal(_sFiltro),
                        listaproductos.Query.ProductoDescripcion.Like("%" + _sFiltro + "%"),
                        listaproductos.Query.ProductoReferenciaweb.Like("%" + _sFiltro + "%"),
                        listaproductos.Query.ProductoRefproveedor.Like("%" + _sFiltro + "%")),
                        listaproductos.Query.Or(listaproductos.Query.ProductoPadreId.Equal(-1),
                        listaproductos.Query.ProductoPadreId.IsNull()),
                        listaproductos.Query.Or(listaproductos.Query.ProductoDesactivado.IsNull(),
                        listaproductos.Query.ProductoDesactivado.Equal(false)),
                        listaproductos.Query.Or(listaproductos.Query.AcumuladoCodAlmacen.Equal(UsuarioData.Almacen),
                        listaproductos.Query.AcumuladoCodAlmacen.IsNull())));
                    listaproductos.Query.Load();
                }

                // A "*" search that found nothing is retried with looser rules. This check also
                // runs outside Soy_Syvavo, so lista_campos[campo_sel] must be valid there too.
                if (lista_campos[campo_sel].Trim() == "*")
                {
                    if (listaproductos.Count == 0)
                    {
                        // A fresh collection is needed because the old query already carries its
                        // Where clauses; reusing it would add the new conditions to them.
                        listaproductos = new VistaProductosConStockCollection();
                        listaproductos.Query.Select(listaproductos.Query.ProductoCodigo, listaproductos.Query.ProductoCodigoBarras, listaproductos.Query.ProductoDescripcion, listaproductos.Query.ProductoRefproveedor, listaproductos.Query.ProductoPrecioVenta1, listaproductos.Query.AcumuladoStockReal, listaproductos.Query.Oferta, listaproductos.Query.PrecioVenta, listaproductos.Query.ProductoPadreId, listaproductos.Query.ProductoId, listaproductos.Query.ProductoReferenciaweb, listaproductos.Query.ProductoPrecioCompraSinIva);
                        // The retry uses the whole filter as one substring instead of word terms,
                        // drops the top-level product condition, and accepts warehouse "-1" or no
                        // stock row. So "tornillo 8mm" is tried again as "%tornillo 8mm%".
                        listaproductos.Query.Where(listaproductos.Query.And(listaproductos.Query.Or(listaproductos.Query.ProductoCodigo.Equal(_sFiltro),
                        listaproductos.Query.ProductoCodigoBarras.Equal(_sFiltro),
                        listaproductos.Query.ProductoDescripcion.Like("%" + _sFiltro + "%"),
                        listaproductos.Query.ProductoReferenciaweb.Like("%" + _sFiltro + "%"),
                        listaproductos.Query.ProductoRefproveedor.Like("%" + _sFiltro + "%")),
                        listaproductos.Query.Or(listaproductos.Query.ProductoDesactivado.IsNull(),
                        listaproductos.Query.ProductoDesactivado.Equal(false)),
                        listaproductos.Query.Or(listaproductos.Query.AcumuladoCodAlmacen.Equal("-1"),
                        listaproductos.Query.AcumuladoCodAlmacen.IsNull())));
                        listaproductos.Query.Load();
                    }
                }

                Titulo = "Seleccione Producto";
                _sColumnaCodigo = "ProductoCodigo";
                _sColumnaNombre = "ProductoDescripcion";
                // The price column follows the tariff mode: Propia binds the PVP column to
                // PrecioVenta, any other mode to ProductoPrecioVenta1.
                if (modo == TiendaNegocio.TarifasCN.ModoTarifa.Propia)
                    sColSegundaColumna = "PrecioVenta";
                else
                    sColSegundaColumna = "ProductoPrecioVenta1";
                // These two names feed the Stock and Oferta columns built in the product section
                // of the grid code.
                sColTerceraColumna = "AcumuladoStockReal";
                sColCuartaColumna = "Oferta";
                sColQuintaColumna = " PVP Aplicable";


            }
            else if (_ventana == VentanasSeleccion.TipoIva)
            {
                dsSeleccion = new TipoIvaDS();
                // Tax types filtered by the helper, bound from the first table.
                TiendaNegocio.TipoIvaCN.ObtenerTiposIvaFiltro((TipoIvaDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Tipo de IVA";
                _sColumnaCodigo = ((TipoIvaDS)dsSeleccion).ERP_TIPO_IVA.tipoIva_codigoColumn.ColumnName;
                _sColumnaNombre = ((TipoIvaDS)dsSeleccion).ERP_TIPO_IVA.tipoIva_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.TipoIdentificacion)
            {
                dsSeleccion = new TipoIdentificacion();
                // Same DataSet pattern for identification types.
                TiendaNegocio.TipoIdentificacionCN.ObtenerTiposIdentificacionFiltro((TipoIdentificacion)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Tipo de Identificación";
                _sColumnaCodigo = ((TipoIdentificacion)dsSeleccion).ERP_TIPO_IDENTIFICACION.tipoIden_idColumn.ColumnName;
                _sColumnaNombre = ((TipoIdentificacion)dsSeleccion).ERP_TIPO_IDENTIFICACION.tipoIden_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.TipoCalle)
            {
                dsSeleccion = new TipoCalleDS();
                // Same DataSet pattern for street types.
                TiendaNegocio.TipoCalleCN.ObtenerTiposCalleFiltro((TipoCalleDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Tipo de Calle";
                _sColumnaCodigo = ((TipoCalleDS)dsSeleccion).ERP_TIPO_CALLE.calle_idColumn.ColumnName;
                _sColumnaNombre = ((TipoCalleDS)dsSeleccion).ERP_TIPO_CALLE.calle_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Pais)
            {
                dsSeleccion = new PaisDS();
                // Same DataSet pattern for countries; the country id is used as the code column.
                TiendaNegocio.PaisCN.ObtenerPaisFiltro((PaisDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Pais";
                _sColumnaCodigo = ((PaisDS)dsSeleccion).ERP_PAIS.pais_idColumn.ColumnName;
                _sColumnaNombre = ((PaisDS)dsSeleccion).ERP_PAIS.pais_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Provincia)
            {
                // _iValor carries a country id. 0 means no country restriction, so the plain
                // filtered list loads and the title stays generic.
                dsSeleccion = new ProvinciaDS();
                if (_iValor == 0)
                {
                    Titulo = "Seleccione Provincia";
                    TiendaNegocio.ProvinciaCN.ObtenerProvinciaFiltro((ProvinciaDS)dsSeleccion, _sFiltro);
                }
                else
                {
                    // Within a country, a blank filter lists all its provinces, and otherwise the
                    // filter narrows them; Trim needs a non-null _sFiltro.
                    if (_sFiltro.Trim() == "")
                        TiendaNegocio.ProvinciaCN.ObtenerProvinciasPorPais((ProvinciaDS)dsSeleccion, _iValor);
                    else
                        TiendaNegocio.ProvinciaCN.ObtenerProvinciaFiltroPais((ProvinciaDS)dsSeleccion, _sFiltro, _iValor);
                    // The title names the country in capitals, e.g. "Seleccione Provincia en "
                    // followed by the upper-cased name the helper returns.
                    string pais = TiendaNegocio.PaisCN.PaisToString(_iValor);
                    Titulo = "Seleccione Provincia en " + pais.ToUpper();
                }
                _sColumnaCodigo = ((ProvinciaDS)dsSeleccion).ERP_PROVINCIA.provincia_codigoColumn.ColumnName;
                _sColumnaNombre = ((ProvinciaDS)dsSeleccion).ERP_PROVINCIA.provincia_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Localidad)
            {
                // _iValor carries a province number here. 0 means any province.
                dsSeleccion = new LocalidadDS();
                if (_iValor == 0)
                {
                    Titulo = "Seleccione Localidad";
                    TiendaNegocio.LocalidadCN.ObtenerLocalidadFiltro((LocalidadDS)dsSeleccion, _sFiltro);
                }
                else
                {
                    string valor;
                    // Province codes are passed as two digits: 7 becomes "07" while 28 stays "28".
                    // The title lookup below gets the unpadded "7".
                    if (_iValor.ToString().Length == 1)
                        valor = "0" + _iValor.ToString();
                    else
                        valor = _iValor.ToString();

                    if (_sFiltro.Trim() == "")
                        TiendaNegocio.LocalidadCN.ObtenerLocalidadsPorProvincia((LocalidadDS)dsSeleccion, valor);
                    else
                        TiendaNegocio.LocalidadCN.ObtenerLocalidadporProvinciaFiltro((LocalidadDS)dsSeleccion, valor, _sFiltro);
                    string provincia = TiendaNegocio.ProvinciaCN.ProvinciaToString(_iValor.ToString());
                    Titulo = "Seleccione Localidad en " + provincia.ToUpper();
                }
                _sColumnaCodigo = ((LocalidadDS)dsSeleccion).ERP_LOCALIDAD.localidad_codigoColumn.ColumnName;
                _sColumnaNombre = ((LocalidadDS)dsSeleccion).ERP_LOCALIDAD.localidad_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.TipoProducto)
            {
                dsSeleccion = new TipoProductoDS();
                Titulo = "Seleccione Tipo de Producto";
                // Same DataSet pattern for product types.
                TiendaNegocio.TipoProductoCN.ObtenerTiposProductoFiltro((TipoProductoDS)dsSeleccion, _sFiltro);
                _sColumnaCodigo = ((TipoProductoDS)dsSeleccion).ERP_TIPO_PRODUCTO.tipoProducto_CodigoColumn.ColumnName;
                _sColumnaNombre = ((TipoProductoDS)dsSeleccion).ERP_TIPO_PRODUCTO.tipoProducto_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Proveedor)
            {
                dsSeleccion = new ProveedorDS();
                Titulo = "Seleccione Proveedor";
                // Suppliers come from the active-supplier helper with the filter, and the tax id
                // becomes the third column shown as "DNI / CIF".
                TiendaNegocio.ProveedorCN.ObtenerProveedoresActivos((ProveedorDS)dsSeleccion, _sFiltro);
                _sColumnaCodigo = ((ProveedorDS)dsSeleccion).ERP_PROVEEDOR.proveedor_codigoColumn.ColumnName;
                _sColumnaNombre = ((ProveedorDS)dsSeleccion).ERP_PROVEEDOR.proveedor_razonSocialColumn.ColumnName;
                sColSegundaColumna = ((ProveedorDS)dsSeleccion).ERP_PROVEEDOR.proveedor_identificacionFiscalColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Cajeros)
            {

                // Cashier selection hides the add-new button, the filter box and the filter
                // toggle, so the list cannot be extended or searched from here.
                bindingNavigatorAddNewItem.Visible = false;
                dsSeleccion = new UsuarioDS();
                Titulo = "Seleccione Cajero";
                ListaCajeros = new ErpDependientesCollection();
                // The loader gets "" instead of _sFiltro, so any filter passed in is ignored, and
                // _todos_empleados decides whether every cashier is included.
                ListaCajeros.CustomCargarCajero("", _todos_empleados);
                Titulo = "Seleccione Cajero";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
                tFiltro.Visible = false;
                tsBttFiltrarClientes.Visible = false;
            }
            else if (_ventana == VentanasSeleccion.ProductosTpv)
            {
                // TPV products come from a DataSet. Only the price column name is set, so the
                // product column code adds Stock and Oferta columns with no data behind them.
                bAlmacenes.Visible = true;
                dsSeleccion = new ProductosDS();
                TiendaNegocio.ProductoCN.ObtenerTodosProductosVenta((ProductosDS)dsSeleccion, _sFiltro);
                Titulo = "Seleccione Producto";
                _sColumnaCodigo = ((ProductosDS)dsSeleccion).ERP_PRODUCTO.producto_codigoColumn.ColumnName;
                _sColumnaNombre = ((ProductosDS)dsSeleccion).ERP_PRODUCTO.producto_descripcionColumn.ColumnName;
                sColSegundaColumna = ((ProductosDS)dsSeleccion).ERP_PRODUCTO.producto_precioVenta1Column.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.ProductosStock)
            {
                bAlmacenes.Visible = true;
                tsBttFiltrarClientes.Checked = false;
                dsSeleccion = new ProdAlmacenDS();
                // Stock per warehouse is read for Funciones.WorkYear and Funciones.PERIODO_99,
                // with _sFiltro as the search text and "" for the last argument.
                TiendaNegocio.ProdAlmacenCN.ObtenerTodoslosProductosAlmacen((ProdAlmacenDS)dsSeleccion, Funciones.WorkYear, Funciones.PERIODO_99, _sFiltro, "");
                Titulo = "Seleccione Producto";
                _sColumnaCodigo = ((ProdAlmacenDS)dsSeleccion).ERP_VISTA_PRODC_ALMACEN.producto_codigoColumn.ColumnName;
                _sColumnaNombre = ((ProdAlmacenDS)dsSeleccion).ERP_VISTA_PRODC_ALMACEN.producto_descripcionColumn.ColumnName;
                sColSegundaColumna = ((ProdAlmacenDS)dsSeleccion).ERP_VISTA_PRODC_ALMACEN.producto_precioVenta1Column.ColumnName;
                sColTerceraColumna = ((ProdAlmacenDS)dsSeleccion).ERP_VISTA_PRODC_ALMACEN.acumulado_stockRealColumn.ColumnName;
                // The warehouse code becomes the "Almacén" column, so one product can appear once
                // per warehouse with its own stock.
                sColCuartaColumna = ((ProdAlmacenDS)dsSeleccion).ERP_VISTA_PRODC_ALMACEN.acumulado_codAlmacenColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Caja)
            {
                dsSeleccion = new CajaDS();
                TiendaNegocio.CajaCN.ObtenerTodasCajasfiltro((CajaDS)dsSeleccion, _sFiltro);
                // The filter carries the warehouse here, and the title shows it, e.g. "Seleccione
                // Caja - Almacén: 2".
                Titulo = "Seleccione Caja - Almacén: " + _sFiltro;
                _sColumnaCodigo = ((CajaDS)dsSeleccion).ERP_CAJA.caja_codigoColumn.ColumnName;
                _sColumnaNombre = ((CajaDS)dsSeleccion).ERP_CAJA.caja_descripcionColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Rol)
            {
                dsSeleccion = new RolDS();
                // Roles load without using the filter.
                TiendaNegocio.RolesCN.ObtenerRolesAplicacion((RolDS)dsSeleccion);
                Titulo = "Seleccione Rol";
                _sColumnaCodigo = ((RolDS)dsSeleccion).ERP_ROLES.rol_idColumn.ColumnName;
                _sColumnaNombre = ((RolDS)dsSeleccion).ERP_ROLES.rol_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Empresa)
            {
                dsSeleccion = new EmpresaDS();
                Titulo = "Seleccione Empresa";
                // Companies load without using the filter.
                TiendaNegocio.EmpresaCN.ObtenerEmpresas((EmpresaDS)dsSeleccion);
                _sColumnaCodigo = ((EmpresaDS)dsSeleccion).ERP_EMPRESAS.empresa_idColumn.ColumnName;
                _sColumnaNombre = ((EmpresaDS)dsSeleccion).ERP_EMPRESAS.empresa_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.AlbaranesCliente)
            {
                dsSeleccion = new AlbaranClienteDS();
                // Delivery notes of the client given in _sFiltro. Serie, number, year, client name
                // and total feed the document column layout; no Titulo is set.
                TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesPorCliente((AlbaranClienteDS)dsSeleccion, _sFiltro);
                sColSerie = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_SerieColumn.ColumnName;
                _sColumnaCodigo = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_NumColumn.ColumnName;
                sColAño = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_EjercicioColumn.ColumnName;
                _sColumnaNombre = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_clinombreColumn.ColumnName;
                sColImporte = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_totalCobrarColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.AlbaranClienteProy)
            {
                dsSeleccion = new AlbaranClienteDS();
                // Loads exactly like AlbaranesCliente; the two windows differ only outside this
                // method, since here they share both query and layout.
                TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesPorCliente((AlbaranClienteDS)dsSeleccion, _sFiltro);
                sColSerie = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_SerieColumn.ColumnName;
                _sColumnaCodigo = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_NumColumn.ColumnName;
                sColAño = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_EjercicioColumn.ColumnName;
                _sColumnaNombre = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_clinombreColumn.ColumnName;
                sColImporte = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_totalCobrarColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.AlbaranClientePago)
            {
                dsSeleccion = new AlbaranClienteDS();
                // Devolucion_Cobro switches from unpaid notes to notes with something already
                // collected, so a refund can be made against them.
                if (Devolucion_Cobro)
                    TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesAlgoCobrado((AlbaranClienteDS)dsSeleccion, _sFiltro);
                else
                    TiendaNegocio.AlbaranClienteCN.ObtenerAlbaranesNoPagados((AlbaranClienteDS)dsSeleccion, _sFiltro);
                sColSerie = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_SerieColumn.ColumnName;
                _sColumnaCodigo = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_NumColumn.ColumnName;
                sColAño = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_EjercicioColumn.ColumnName;
                _sColumnaNombre = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_clinombreColumn.ColumnName;
                // Only this window sets the invoice and date columns and sPendiente. The document
                // layout adds Factura, Fecha and Pendiente columns from them.
                _sColFactura = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_numeroFacturaColumn.ColumnName;
                _sColFecha = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_FechaColumn.ColumnName;
                sColImporte = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_totalCobrarColumn.ColumnName;
                sPendiente = ((AlbaranClienteDS)dsSeleccion).ERP_ALBARAN_CLIENTE.albaranCliente_PendienteColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.PresupuestosCliente)
            {
                dsSeleccion = new PresupuestoDS();
                // Quotes of the client in _sFiltro; the client's legal name is shown as the name
                // column.
                TiendaNegocio.PresupuestoCN.ObtenerPresupuestosCliente((PresupuestoDS)dsSeleccion, _sFiltro);
                sColSerie = ((PresupuestoDS)dsSeleccion).ERP_PRESUPUESTO.presupuesto_SerieColumn.ColumnName;
                _sColumnaCodigo = ((PresupuestoDS)dsSeleccion).ERP_PRESUPUESTO.presupuesto_NumColumn.ColumnName;
                sColAño = ((PresupuestoDS)dsSeleccion).ERP_PRESUPUESTO.presupuesto_EjercicioColumn.ColumnName;
                _sColumnaNombre = ((PresupuestoDS)dsSeleccion).ERP_PRESUPUESTO.presupuesto_clirazonSocialColumn.ColumnName;
                sColImporte = ((PresupuestoDS)dsSeleccion).ERP_PRESUPUESTO.presupuesto_ImporteColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.FacturasCliente)
            {
                dsSeleccion = new FacturaDS();
                // Client invoices use the invoice series, number and year columns, and the client
                // code stands in the "Cliente" column instead of a name.
                TiendaNegocio.FacturasCN.ObtenerFacturasCliente((FacturaDS)dsSeleccion, _sFiltro);
                sColSerie = ((FacturaDS)dsSeleccion).ERP_FACTURA_CLIENTE.albaranCliente_serieFacturaColumn.ColumnName;
                _sColumnaCodigo = ((FacturaDS)dsSeleccion).ERP_FACTURA_CLIENTE.albaranCliente_numeroFacturaColumn.ColumnName;
                sColAño = ((FacturaDS)dsSeleccion).ERP_FACTURA_CLIENTE.albaranCliente_facturaEjercicioColumn.ColumnName;
                _sColumnaNombre = ((FacturaDS)dsSeleccion).ERP_FACTURA_CLIENTE.albaranCliente_CodClienteColumn.ColumnName;
                sColImporte = ((FacturaDS)dsSeleccion).ERP_FACTURA_CLIENTE.albaranCliente_totalCobrarColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Series)
            {
                listaSeries = new ErpSeriesCollection();

                // The filter is checked for both "" and null before building the substring query.
                // With no filter the query loads all series without a Where.
                string Busqueda = SerieVisible ? "S" : "N";
                if (_sFiltro != "" && _sFiltro != null)
                {
                    listaSeries.Query.Where(listaSeries.Query.SerieDescripcion.Like("%" + _sFiltro + "%"));
                    listaSeries.Query.Load();
                }
                else
                {
                    listaSeries.Query.Load();
                }

                Titulo = "Seleccione Serie";
                _sColumnaCodigo = "SerieCodigo";
                _sColumnaNombre = "SerieDescripcion";
            }
            else if (_ventana == VentanasSeleccion.GrupoTarifas)
            {
                dsSeleccion = new TarifasGruposDS();
                Titulo = "Seleccione Grupo de Tarifas";
                TiendaNegocio.TarifasGruposCN.ObtenerTodosGrupos((TarifasGruposDS)dsSeleccion);
                _sColumnaCodigo = ((TarifasGruposDS)dsSeleccion).ERP_TARIFAS_GRUPOS.tarifa_grupo_idColumn.ColumnName;
                _sColumnaNombre = ((TarifasGruposDS)dsSeleccion).ERP_TARIFAS_GRUPOS.tarifa_grupo_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.ZonaTarifas)
            {
                dsSeleccion = new TarifasZonaDS();
                Titulo = "Seleccione Zona de Tarifas";
                TiendaNegocio.TarifasZonasCN.ObtenerTodasZonas((TarifasZonaDS)dsSeleccion);
                _sColumnaCodigo = ((TarifasZonaDS)dsSeleccion).ERP_TARIFAS_ZONAS.tarifa_zona_idColumn.ColumnName;
                sColSegundaColumna = ((TarifasZonaDS)dsSeleccion).ERP_TARIFAS_ZONAS.tarifa_zona_codigoColumn.ColumnName;
                _sColumnaNombre = ((TarifasZonaDS)dsSeleccion).ERP_TARIFAS_ZONAS.tarifa_zona_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.TarifaPrecios)
            {
                dsSeleccion = new TarifaPreciosDS();
                Titulo = "Seleccione Tarifa";
                TiendaNegocio.TarifaPreciosCN.ObtenerTodasTarifas((TarifaPreciosDS)dsSeleccion);
                _sColumnaCodigo = ((TarifaPreciosDS)dsSeleccion).ERP_TARIFAS.tarifa_codigoColumn.ColumnName;
                _sColumnaNombre = ((TarifaPreciosDS)dsSeleccion).ERP_TARIFAS.tarifa_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.EstadoPresupuesto)
            {
                dsSeleccion = new EstadoPresupuestoDS();
                Titulo = "Seleccione Estado de Presupuesto";
                TiendaNegocio.EstadoPresupuestoCN.cargarTodos((EstadoPresupuestoDS)dsSeleccion);
                _sColumnaCodigo = ((EstadoPresupuestoDS)dsSeleccion).ERP_ESTADO_PRESUPUESTO.estado_pres_idColumn.ColumnName;
                _sColumnaNombre = ((EstadoPresupuestoDS)dsSeleccion).ERP_ESTADO_PRESUPUESTO.estado_pres_descripcionColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Secciones)
            {
                tsBttFiltrarClientes.Checked = false;
                dsSeleccion = new ZonasDS();
                // Sections are read into a separate typed table that is then added to the DataSet.
                // The binding chain reads Tables[2], so this table must land at index 2.
                var bdo = new ZonasDS.ERP_SECCIONESDataTable();
                Titulo = "Seleccione Pasillo";
                // The filter carries the zone id, and int.Parse throws if it is not a number.
                TiendaNegocio.ZonasCN.ObtenerSeccionesZona(bdo, int.Parse(_sFiltro));
                _sColumnaCodigo = bdo.seccion_idColumn.ColumnName;
                _sColumnaNombre = bdo.seccion_descripcionColumn.ColumnName;
                dsSeleccion.Tables.Add(bdo);
            }
            else if (_ventana == VentanasSeleccion.Zonas)
            {
                dsSeleccion = new ZonasDS();
                Titulo = "Seleccione Ubicación";
                // Zones load in full without using the filter.
                TiendaNegocio.ZonasCN.ObtenerTodasZonas((ZonasDS)dsSeleccion);
                _sColumnaCodigo = ((ZonasDS)dsSeleccion).ERP_ZONAS.zona_idColumn.ColumnName;
                _sColumnaNombre = ((ZonasDS)dsSeleccion).ERP_ZONAS.zona_descripcionColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Plantillas)
            {
                dsSeleccion = new PlantillasDS();
                Titulo = "Seleccione Plantilla";
                // Templates load in full without using the filter.
                TiendaNegocio.PlantillasCN.ObtenerTodasPlantillas((PlantillasDS)dsSeleccion);
                _sColumnaCodigo = ((PlantillasDS)dsSeleccion).ERP_PLANTILLAS.plantilla_idColumn.ColumnName;
                _sColumnaNombre = ((PlantillasDS)dsSeleccion).ERP_PLANTILLAS.plantilla_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Usuarios)
            {
                dsSeleccion = new UsuarioDS();
                Titulo = "Seleccione Agente";
                // Users load in full. The binding chain reads Tables[1] for this window, not the
                // first table.
                TiendaNegocio.UsuarioCN.ObtenerUsuarios((UsuarioDS)dsSeleccion);
                _sColumnaCodigo = ((UsuarioDS)dsSeleccion).ERP_USUARIO.usuario_idColumn.ColumnName;
                _sColumnaNombre = ((UsuarioDS)dsSeleccion).ERP_USUARIO.usuario_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.PermisosElementos)
            {
                dsSeleccion = new PermisosDS();
                Titulo = "Seleccione Elemento Padre";
                // Loads the parent permission elements only.
                TiendaNegocio.PermisosCN.CargarPadres((PermisosDS)dsSeleccion);
                _sColumnaCodigo = ((PermisosDS)dsSeleccion).ERP_PERMISOS_FORMULARIOS.permisos_idColumn.ColumnName;
                _sColumnaNombre = ((PermisosDS)dsSeleccion).ERP_PERMISOS_FORMULARIOS.permisos_elementoColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.EstPedProv)
            {
                dsSeleccion = new EstadoPedProveedorDS();
                Titulo = "Seleccione Estado del Pedido";
                // Supplier order states load in full.
                TiendaNegocio.EstPedProvCN.CargarEstados((EstadoPedProveedorDS)dsSeleccion);
                _sColumnaCodigo = ((EstadoPedProveedorDS)dsSeleccion).ERP_ESTADO_PEDIDOS_PROVEEDOR.estprov_idColumn.ColumnName;
                _sColumnaNombre = ((EstadoPedProveedorDS)dsSeleccion).ERP_ESTADO_PEDIDOS_PROVEEDOR.estprob_descColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.EstPedCliente)
            {
                dsSeleccion = new EstadoPedClienteDS();
                Titulo = "Seleccione Estado del Pedido";
                // Client order states load in full.
                TiendaNegocio.EstadoPedClienteCN.CargarEstados((EstadoPedClienteDS)dsSeleccion);
                _sColumnaCodigo = ((EstadoPedClienteDS)dsSeleccion).ERP_ESTADO_PEDIDOS_CLIENTE.estcli_idColumn.ColumnName;
                _sColumnaNombre = ((EstadoPedClienteDS)dsSeleccion).ERP_ESTADO_PEDIDOS_CLIENTE.estcli_descColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.PeriodosFacturacion)
            {
                dsSeleccion = new PeriodosFacturacionDS();
                Titulo = "Seleccione Periodo de Facturación";
                // Billing periods load in full.
                TiendaNegocio.PeriodosFacturacionCN.ObtenerTodos((PeriodosFacturacionDS)dsSeleccion);
                _sColumnaCodigo = ((PeriodosFacturacionDS)dsSeleccion).ERP_PERIODOS_FACTURACION.perfact_idColumn.ColumnName;
                _sColumnaNombre = ((PeriodosFacturacionDS)dsSeleccion).ERP_PERIODOS_FACTURACION.perfact_descColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.FormasPago)
            {
                dsSeleccion = new FormasPagoDS();
                Titulo = "Seleccione Forma de Pago";
                // Soy_Syvavo installations use a different loader for payment methods; the columns
                // read afterwards are the same for both.
                if (KeyData.Soy_Syvavo)
                    TiendaNegocio.FormasPagoCN.ObtenerFormasPago_x_Nombre((FormasPagoDS)dsSeleccion);
                else
                    TiendaNegocio.FormasPagoCN.ObtenerFormasPago((FormasPagoDS)dsSeleccion);
                _sColumnaCodigo = ((FormasPagoDS)dsSeleccion).ERP_FORMA_PAGO.fpago_idColumn.ColumnName;
                _sColumnaNombre = ((FormasPagoDS)dsSeleccion).ERP_FORMA_PAGO.fpago_descripcionColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.CondicionesPago)
            {
                dsSeleccion = new CondPagoDS();
                Titulo = "Seleccione Condición de Pago";
                // Payment conditions are loaded through the helper with the filter.
                TiendaNegocio.CondPagoCN.ObtenerCondicionesPago((CondPagoDS)dsSeleccion, _sFiltro);
                _sColumnaCodigo = ((CondPagoDS)dsSeleccion).ERP_CONDICION_PLAZO.condicion_codigoColumn.ColumnName;
                _sColumnaNombre = ((CondPagoDS)dsSeleccion).ERP_CONDICION_PLAZO.condicion_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Modulos)
            {
                dsSeleccion = new ModulosDS();
                Titulo = "Seleccione Módulo";
                // Null or empty filter loads every module. Like Usuarios, modules are bound from
                // Tables[1].
                if (_sFiltro != "" && _sFiltro != null)
                    TiendaNegocio.ModulosCN.ObtenerFiltro((ModulosDS)dsSeleccion, _sFiltro);
                else
                    TiendaNegocio.ModulosCN.ObtenerTodos((ModulosDS)dsSeleccion);
                _sColumnaCodigo = ((ModulosDS)dsSeleccion).ERP_MODULO.modulo_CodigoColumn.ColumnName;
                _sColumnaNombre = ((ModulosDS)dsSeleccion).ERP_MODULO.modulo_tituloColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.CondicionesPagoServicios)
            {
                dsSeleccion = new CondPagoDS();
                Titulo = "Seleccione Periodo Facturación";
                // Conditions are filtered by service in the helper; the filter text is not used.
                TiendaNegocio.CondPagoCN.ObtenerCondicionesPago_x_Servicio((CondPagoDS)dsSeleccion);
                _sColumnaCodigo = ((CondPagoDS)dsSeleccion).ERP_CONDICION_PLAZO.condicion_codigoColumn.ColumnName;
                _sColumnaNombre = ((CondPagoDS)dsSeleccion).ERP_CONDICION_PLAZO.condicion_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Obras)
            {

                dsSeleccion = new ObrasDS();
                Titulo = "Seleccione Obra";
                // Works are filtered when a filter exists, otherwise loaded in full, and get their
                // own two-column layout with a filling description.
                if (_sFiltro != "" && _sFiltro != null)
                    TiendaNegocio.ObrasCN.ObtenerObrasFiltro((ObrasDS)dsSeleccion, _sFiltro);
                else
                    TiendaNegocio.ObrasCN.ObtenerTodas((ObrasDS)dsSeleccion);
                _sColumnaCodigo = ((ObrasDS)dsSeleccion).ERP_OBRAS.obra_CodigoColumn.ColumnName;
                _sColumnaNombre = ((ObrasDS)dsSeleccion).ERP_OBRAS.obra_nombreColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.EstadoObras)
            {
                listaEstadosObras = new ErpEstadosObraCollection();
                if (_sFiltro != "" && _sFiltro != null)
                {
                    // Same substring-or-all pattern on the state description, with an explicit
                    // null check on the filter.
                    listaEstadosObras.Query.Where(listaEstadosObras.Query.EstadoObraDescripcion.Like("%" + _sFiltro + "%"));
                    listaEstadosObras.Query.Load();
                }
                else listaEstadosObras.LoadAll();
                Titulo = "Seleccione el estado de la obra";
                _sColumnaCodigo = "EstadoObraId";
                _sColumnaNombre = "EstadoObraDescripcion";
            }
            else if (_ventana == VentanasSeleccion.EstadoPartes)
            {
                dsSeleccion = new EstadoPartesAvisoDS();
                Titulo = "Seleccione Estado del Parte de Aviso";
                // Report states load in full.
                TiendaNegocio.EstadoPartesAvisoCN.cargarTodos((EstadoPartesAvisoDS)dsSeleccion);
                _sColumnaCodigo = ((EstadoPartesAvisoDS)dsSeleccion).ERP_ESTADO_PARTESAVISO.estado_idColumn.ColumnName;
                _sColumnaNombre = ((EstadoPartesAvisoDS)dsSeleccion).ERP_ESTADO_PARTESAVISO.estado_descripcionColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.SeccionesC)
            {
                dsSeleccion = new ContaSecDS();
                Titulo = "Seleccione Sección";
                // Accounting sections pass the filter to CargaTodas, which decides how it is
                // applied.
                TiendaNegocio.ContaSecCN.CargaTodas((ContaSecDS)dsSeleccion, _sFiltro);
                _sColumnaCodigo = ((ContaSecDS)dsSeleccion).ERP_CONTASEC.seccion_codigoColumn.ColumnName;
                _sColumnaNombre = ((ContaSecDS)dsSeleccion).ERP_CONTASEC.seccion_descColumn.ColumnName;
            }
            else if (_ventana == VentanasSeleccion.Operadores)
            {
                listadatos = new ErpOperadorCollection();
                Titulo = "Operadores";
                // Operators load in full; this is the one branch here that enables the add-new
                // button.
                listadatos.LoadAll();
                _sColumnaCodigo = "OperadorCodigo";
                _sColumnaNombre = "OperadorNombre";
                bindingNavigatorAddNewItem.Enabled = true;
            }
            else if (_ventana == VentanasSeleccion.ProductoColor)
            {
                listaproductocolor = new ErpProductoColorCollection();
                Titulo = "Colores";
                // Colours, phases, breakdowns, formats and growth calendars below all load in full
                // and ignore the filter.
                listaproductocolor.LoadAll();
                _sColumnaCodigo = "ProductocolorCodigo";
                _sColumnaNombre = "ProductocolorNombre";
            }
            else if (_ventana == VentanasSeleccion.FaseEscandallo)
            {
                listafasesescandallo = new ErpEscandalloFasesCollection();
                Titulo = "Fases";
                listafasesescandallo.LoadAll();
                _sColumnaCodigo = "EscandallofaseCodigo";
                _sColumnaNombre = "EscandallofaseDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Escandallo)
            {
                listaescandallo = new ErpEscandalloCollection();
                Titulo = "Copiar escandallo de producto";
                listaescandallo.LoadAll();
                _sColumnaCodigo = "EscandalloId";
                _sColumnaNombre = "EscandalloDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Formato)
            {
                listaformatos = new ErpFormatoProductoCollection();
                Titulo = "Seleccionar formato de venta";
                listaformatos.LoadAll();
                _sColumnaCodigo = "FormatoCodigo";
                _sColumnaNombre = "FormatoDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Clientecrm)
            {
                listacrmclientes = new CrmClienteCollection();
                Titulo = "CRM - Fidelización clientes";
                // Switching the default conjunction to Or makes the three conditions below
                // alternatives instead of all being required.
                listacrmclientes.Query.es.DefaultConjunction = EntitySpaces.Interfaces.esConjunction.Or;
                // The card number is compared with Like but without wildcards, so it matches the
                // whole filter. Names and surnames match as substrings. Filter "123" finds card
                // "123" or anyone whose name contains "123".
                listacrmclientes.Query.Where(listacrmclientes.Query.TarjetaNum.Like(_sFiltro), listacrmclientes.Query.Nombre.Like("%" + _sFiltro + "%"), listacrmclientes.Query.Apellidos.Like("%" + _sFiltro + "%"));
                listacrmclientes.Query.Load();
                _sColumnaCodigo = "id";
                _sColumnaNombre = "Nombre";
                sColApellidos = "Apellidos";
                sColNumeroTarjeta = "TarjetaNum";
            }
            else if (_ventana == VentanasSeleccion.Calendarioproduccion)
            {
                listacalendario = new ErpCalendarioCrecimientoCollection();
                Titulo = "Seleccionar calendario de crecimiento";
                listacalendario.LoadAll();
                _sColumnaCodigo = "CalendariocrecimientoCodigo";
                _sColumnaNombre = "CalendariocrecimientoDescripcion";
            }

            else if (_ventana == VentanasSeleccion.Inventarios)
            {
                dsInventario = new ErpInventarioCollection();
                // Inventories are listed newest first. The name column is the warehouse key, shown
                // under the "Almacen" header.
                dsInventario.Query.OrderBy(dsInventario.Query.InventarioFechaHora.Descending);
                dsInventario.Query.Load();
                _sColumnaCodigo = "InventarioCodigo";
                _sColumnaNombre = "InventarioCodAlmacenFk";
            }
            else if (_ventana == VentanasSeleccion.FacturasProveedor)
            {
                listaFacProv = new ErpFacturasProveedorCollection();
                // cod_proveedor 0 means invoices of every supplier. Any other value restricts the
                // list to that supplier.
                if (cod_proveedor == 0)
                {
                    // solo_pendiente keeps invoices whose total differs from the amount paid.
                    // Otherwise the filter is on FinEnlace being false or null instead.
                    if (solo_pendiente)
                        listaFacProv.Query.Where(listaFacProv.Query.TotalCobrar != listaFacProv.Query.Pagado);
                    else
                        listaFacProv.Query.Where(listaFacProv.Query.Or(listaFacProv.Query.FinEnlace.Equal(false), listaFacProv.Query.FinEnlace.IsNull()));
                    // The filter narrows by invoice concept as a substring, on top of the
                    // conditions above.
                    if (_sFiltro != "")
                        listaFacProv.Query.Where(listaFacProv.Query.Concepto.Like("%" + _sFiltro + "%"));
                    listaFacProv.Query.Load();
                }
                else
                {
                    if (solo_pendiente)
                        listaFacProv.Query.Where(listaFacProv.Query.Proveedor.Equal(cod_proveedor) & listaFacProv.Query.TotalCobrar != listaFacProv.Query.Pagado);
                    else
                        listaFacProv.Query.Where(listaFacProv.Query.And(listaFacProv.Query.Proveedor.Equal(cod_proveedor), listaFacProv.Query.Or(listaFacProv.Query.FinEnlace.Equal(false), listaFacProv.Query.FinEnlace.IsNull())));
                    if (_sFiltro != "")
                        listaFacProv.Query.Where(listaFacProv.Query.Concepto.Like("%" + _sFiltro + "%"));
                    listaFacProv.Query.Load();
                }
                // The invoice grid builds its columns from fixed property names, so these fields
                // matter for reading the selected row rather than for the layout.
                _sColumnaCodigo = "Registro";
                _sColumnaNombre = "centro";
                _sColFecha = "fecha";
                _sColConcepto = "Concepto";
            }
            else if (_ventana == VentanasSeleccion.Dependientes)
            {
                listaDependientes = new ErpDependientesCollection();
                Titulo = "Seleccione Dependiente";
                // Outside basket mode the filter and _todos_empleados go to the collection's own
                // loader.
                if (!para_cesta)
                {
                    listaDependientes.CustomCargarDependiente(_sFiltro, _todos_empleados);
                }
                else
                {
                    // Basket mode lists other clerks who still have ungenerated baskets, so the
                    // current clerk can pick one of them.
                    ErpCestaCompraCollection temp = new ErpCestaCompraCollection();
                    ErpDependientes depenActual = new ErpDependientes();
                    // The current clerk is looked up by mainSGI.DependActual. If no such clerk
                    // loads, nothing is queried and the list stays empty.
                    depenActual.Query.Where(depenActual.Query.Codigo.Equal(mainSGI.DependActual));
                    if (depenActual.Query.Load())
                    {
                        // Baskets that are not generated (generated flag 0) and belong to someone
                        // else are kept. A clerk with a null id counts as 0 in the comparison.
                        temp.Query.Where(temp.Query.CestaCompraUsuario.NotEqual(depenActual.IdDependiente.GetValueOrDefault()) & temp.Query.CestaCompraGenerado.Equal(0));
                        if (temp.Query.Load())
                        {
                            List<int> liDepen = new List<int>();
                            // Collects distinct basket owners. Baskets of users 4, 4 and 9 give
                            // the list [4, 9], so each clerk appears once.
                            foreach (ErpCestaCompra sCC in temp)
                            {
                                if (!liDepen.Contains(sCC.CestaCompraUsuario.GetValueOrDefault()))
                                {
                                    liDepen.Add(sCC.CestaCompraUsuario.GetValueOrDefault());
                                }

                            }

                            // The In query runs only with at least one id, so no baskets leaves
                            // the collection empty instead of issuing an empty In.
                            if (liDepen.Count > 0)
                            {
                                listaDependientes.Query.Where(listaDependientes.Query.IdDependiente.In(liDepen));
                                listaDependientes.Query.Load();
                            }
                        }
                        
                    }
                    
                    // The filter box and toggle are hidden because this list is not searchable.
                    tFiltro.Visible = false;
                    tsBttFiltrarClientes.Visible = false;
                }
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
            }
            else if (_ventana == VentanasSeleccion.Distribuidores)
            {
                listaDistribuidores = new ErpDistribuidoresCollection();
                // A client code in cod_cliente_dis takes priority: that client's representatives
                // load and _sFiltro is ignored.
                if (cod_cliente_dis != "")
                {
                    listaDistribuidores.CustomCargarDistribuidoresCliente(cod_cliente_dis);
                }
                else
                {
                    if (_sFiltro == "")
                        listaDistribuidores.LoadAll();
                    else
                    {
                        listaDistribuidores.Query.Where(listaDistribuidores.Query.DistribuidorRazon.Like("%" + _sFiltro + "%"));
                        listaDistribuidores.Query.Load();
                    }
                }
                
                Titulo = "Seleccione Representante Comercial";
                _sColumnaCodigo = "DistribuidorCodigo";
                _sColumnaNombre = "DistribuidorRazon";
            }
            else if (_ventana == VentanasSeleccion.StockLotes)
            {
                listaLotes = new ErpVistaStockLotesCollection();
                // On the first call the filter packs three parameters separated by '|'. They are
                // kept in paramlote and _sFiltro is cleared, so later calls can reuse the
                // parameters and treat _sFiltro as plain search text.
                if (paramlote == null)
                {
                    paramlote = _sFiltro.Split('|');
                    _sFiltro = "";
                }
                // The parameters are passed in the order 0, 2, 1: "A|B|C" calls the loader with A,
                // "C", "B" and the search text. A filter with fewer than three parts throws
                // IndexOutOfRangeException.
                listaLotes.CustomStockLotesVista(paramlote[0], paramlote[2].Trim(), paramlote[1].Trim(), _sFiltro.Trim());
                _sColumnaCodigo = "NumLote";
                sColImporte = "Cantidad";
                _sColFecha = "FechaCad";

            }
            else if (_ventana == VentanasSeleccion.Delegaciones)
            {
                listaDelega = new ErpDelegacionesCollection();
                // Delegations belong to the client code given in _sFiltro. The default layout adds
                // a hidden id column for this window.
                listaDelega.Query.Where(listaDelega.Query.ClienteFk.Equal(_sFiltro));
                listaDelega.Query.Load();
                _sColumnaCodigo = "delegacion";
                _sColumnaNombre = "nombre";
            }
            else if (_ventana == VentanasSeleccion.ObrasClt)
            {
                listaObra = new ErpObrasCollection();
                listaObra.Query.Where(listaObra.Query.ObraCodCliente.Equal(_sFiltro));
                // A client's works are listed newest first by id. The code column is hidden and
                // the work number is shown.
                listaObra.Query.OrderBy(listaObra.Query.ObraId.Descending);
                listaObra.Query.Load();
                Titulo = "Seleccione Obra";
                _sColumnaCodigo = "obraCodigo";
                sColNumeroObra = "ObraNumero";
                _sColumnaNombre = "obranombre";
            }
            else if (_ventana == VentanasSeleccion.ApartadosObra)
            {
                listaApartados = new ErpObrasFaseCollection();
                // The filter carries the work id; int.Parse throws if it is not a number.
                listaApartados.Query.Where(listaApartados.Query.ObraFaseObraFk.Equal(int.Parse(_sFiltro)));
                listaApartados.Query.Load();
                Titulo = "Seleccione Apartado";
                _sColumnaCodigo = "ObraFaseCodigo";
                _sColumnaNombre = "ObraFaseDescripcion";
            }
            else if (_ventana == VentanasSeleccion.CNAE)
            {
                ListaCNAE = new ErpVistaCnaeCollection();
                // Only the filtered CNAE query is ordered by id. LoadAll returns rows in whatever
                // order the store gives.
                if (_sFiltro.Trim() != "")
                {
                    ListaCNAE.Query.Where(ListaCNAE.Query.CnaeDescripcion.Like("%" + _sFiltro + "%"));
                    ListaCNAE.Query.OrderBy(ListaCNAE.Query.CnaeId.Ascending);
                    ListaCNAE.Query.Load();
                }
                else
                    ListaCNAE.LoadAll();
                Titulo = "Seleccione CNAE";
                _sColumnaCodigo = "CnaeCodigo";
                _sColumnaNombre = "CnaeDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Rutas)
            {
                ListaRutas = new ErpRutasCollection();
                // Routes are ordered by code both with and without a filter.
                if (_sFiltro.Trim() != "")
                {
                    ListaRutas.Query.Where(ListaRutas.Query.RutaNombre.Like("%" + _sFiltro + "%"));
                    ListaRutas.Query.OrderBy(ListaRutas.Query.RutaCodigo.Ascending);
                    ListaRutas.Query.Load();
                }
                else
                {
                    ListaRutas.Query.OrderBy(ListaRutas.Query.RutaCodigo.Ascending);
                    ListaRutas.Query.Load();
                }
                Titulo = "Seleccione Ruta";
                _sColumnaCodigo = "RutaCodigo";
                _sColumnaNombre = "RutaNombre";
            }
            else if (_ventana == VentanasSeleccion.Normas)
            {
                ListaNormas = new ErpReglasCalidadCollection();
                // ISO rules are ordered by code both with and without a filter.
                if (_sFiltro.Trim() != "")
                {
                    ListaNormas.Query.Where(ListaNormas.Query.ReglaNombre.Like("%" + _sFiltro + "%"));
                    ListaNormas.Query.OrderBy(ListaNormas.Query.ReglaCodigo.Ascending);
                    ListaNormas.Query.Load();
                }
                else
                {
                    ListaNormas.Query.OrderBy(ListaNormas.Query.ReglaCodigo.Ascending);
                    ListaNormas.Query.Load();
                }
                Titulo = "Seleccione La Norma ISO";
                _sColumnaCodigo = "ReglaCodigo";
                _sColumnaNombre = "ReglaNombre";
            }
            else if (_ventana == VentanasSeleccion.Medidas)
            {
                ListaMedidas = new ErpUnidadMedidaCollection();
                // Units of measure check the filter for null before trimming, so a null filter
                // loads all units.
                if (_sFiltro != null && _sFiltro.Trim() != "")
                {
                    ListaMedidas.Query.Where(ListaMedidas.Query.MedidaDescripcion.Like("%" + _sFiltro + "%"));
                    ListaMedidas.Query.Load();

                }
                else
                {
                    ListaMedidas.LoadAll();
                }
                Titulo = "Seleccione Unidad de Medida";
                _sColumnaCodigo = "MedidaCodigo";
                _sColumnaNombre = "MedidaDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Constantes)
            {
                ListaConstantes = new ErpConstantesDepartamentalesCollection();
                // Departmental constants, resources and warehouse classifications load in full
                // without the filter.
                ListaConstantes.LoadAll();
                Titulo = "Seleccione Constante Departamental";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
            }
            else if (_ventana == VentanasSeleccion.Recursos)
            {
                ListaRecursos = new ErpExpedientesRecursosCollection();
                ListaRecursos.LoadAll();
                Titulo = "Seleccione Constante Departamental";
                _sColumnaCodigo = "Id";
                _sColumnaNombre = "Nombre";
            }
            else if (_ventana == VentanasSeleccion.ClasificacionAlm)
            {
                ListaClasAlm = new ErpClasificacionAlmacenCollection();
                ListaClasAlm.LoadAll();
                Titulo = "Seleccione Clasificación Almacén";
                _sColumnaCodigo = "ClasAlmCodigo";
                _sColumnaNombre = "ClasAlmDescripcion";
            }
            else if (_ventana == VentanasSeleccion.Trasportista)
            {
                ListaTransportistas = new ErpTransportistasCollection();
                // Carriers are ordered by name, and their address becomes an extra "Dirección"
                // column.
                if (_sFiltro.Trim() != "")
                {
                    ListaTransportistas.Query.Where(ListaTransportistas.Query.Nombre.Like("%" + _sFiltro + "%"));
                    ListaTransportistas.Query.OrderBy(ListaTransportistas.Query.Nombre.Ascending);
                    ListaTransportistas.Query.Load();
                }
                else
                {
                    ListaTransportistas.Query.OrderBy(ListaTransportistas.Query.Nombre.Ascending);
                    ListaTransportistas.Query.Load();
                }
                Titulo = "Seleccione Transportista";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Nombre";
                sColSegundaColumna = "Direccion";
            }
            else if (_ventana == VentanasSeleccion.AlmacenVirtual)
            {
                ListaAlmacenesVirtuales = new ErpAlmacenCollection();
                // Only warehouses flagged as virtual are offered.
                ListaAlmacenesVirtuales.Query.Where(ListaAlmacenesVirtuales.Query.AlmacenEsVirtual.Equal(1));
                ListaAlmacenesVirtuales.Query.Load();
                Titulo = "Seleccione Almacén";
                _sColumnaCodigo = "AlmacenCodigo";
                _sColumnaNombre = "AlmacenNombre";
            }
            else if (_ventana == VentanasSeleccion.NuevasFacturasCliente)
            {
                listaFacturas = new ErpFacturasEmitidasCollection();

                // Both modes keep invoices of the client code in _sFiltro. With Devolucion_Cobro,
                // those already partly or fully collected are kept; otherwise those whose total
                // still differs from what has been collected.
                if (Devolucion_Cobro)
                    listaFacturas.Query.Where(listaFacturas.Query.CodCliente.Equal(_sFiltro) & (listaFacturas.Query.Cobrado.NotEqual(0)));
                else
                    listaFacturas.Query.Where(listaFacturas.Query.CodCliente.Equal(_sFiltro) & (listaFacturas.Query.TotalCobrar.NotEqual(listaFacturas.Query.Cobrado)));

                listaFacturas.Query.Load();
                sColSerie = "SerieFactura";
                _sColumnaCodigo = "NumeroFactura";
                sColAño = "EjercicioFactura";
                _sColumnaNombre = "CliRazonSocial";
                sColImporte = "TotalCobrar";
                // sColcobrado, set only here, makes the document layout add a "Cobrado" currency
                // column.
                sColcobrado = "Cobrado";
                _sColFecha = "FechaFactura";

            }
            else if (_ventana == VentanasSeleccion.ClientesCrm)
            {
                ClientesCrm = new CrmClienteCollection();
                // CRM clients, states, types, locations, businesses and mail templates below all
                // load in full and ignore the filter.
                ClientesCrm.LoadAll();
                Titulo = "Seleccione cliente potencial";
                _sColumnaCodigo = "id";
                _sColumnaNombre = "nombre";
            }


            else if (_ventana == VentanasSeleccion.CrmEstados)
            {
                CrmEstados = new CrmEstadosCollection();
                CrmEstados.LoadAll();
                Titulo = "Seleccione el Estado";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Descripcion";
            }
            else if (_ventana == VentanasSeleccion.Crmtipos)
            {
                Crmtipos = new CrmTiposCollection();
                Crmtipos.LoadAll();
                Titulo = "Seleccione el Estado";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Descripcion";
            }
            else if (_ventana == VentanasSeleccion.CrmUbicaciones)
            {
                CrmUbicaciones = new CrmUbicacionesCollection();
                CrmUbicaciones.LoadAll();
                Titulo = "Seleccione la Ubicación";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Descripcion";
            }
            else if (_ventana == VentanasSeleccion.Negocios)
            {
                negocios = new CrmNegociosCollection();
                negocios.LoadAll();
                Titulo = "Seleccione el negocio";
                _sColumnaCodigo = "Codigo";
                _sColumnaNombre = "Descripcion";

            }
            else if (_ventana == VentanasSeleccion.PlantillaMail)
            {
                PlantillasMail = new ErpPlantillasMailCollection();
                PlantillasMail.LoadAll();
                Titulo = "Seleccione la Plantilla Mail";
                _sColumnaCodigo = "IdPlantilla";
                _sColumnaNombre = "Descripcion";
            }
            else
            {
                // Any window without a branch stops here, before the grid is cleared, so it keeps
                // its previous columns and data.
                MessageBox.Show("No implementado");
                return;
            }


            // With automatic columns off, only the columns built below appear, and any data field
            // without one stays hidden.
            dgvCodigos.AutoGenerateColumns = false;
            // Drops columns from an earlier call so repeated loads do not stack duplicates.
            dgvCodigos.Columns.Clear();

            // Document windows share one layout: Fecha if set, Serie, Nº, Periodo, Factura if set,
            // Cliente, Importe, then Pendiente and Cobrado where they apply.
            if (_ventana == VentanasSeleccion.AlbaranesCliente
                || _ventana == VentanasSeleccion.AlbaranClienteProy
                || _ventana == VentanasSeleccion.PresupuestosCliente
                || _ventana == VentanasSeleccion.FacturasCliente
                || _ventana == VentanasSeleccion.AlbaranClientePago
                || _ventana == VentanasSeleccion.NuevasFacturasCliente)
            {
                // The date and invoice columns are optional and appear only when their field names
                // are non-empty. For windows that do not set them here, the result follows
                // whatever those fields already hold.
                if (_sColFecha != "")
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = _sColFecha;
                    colId.HeaderText = "Fecha";
                    // Each column's Name equals its data property, so a selected row's value can
                    // be read as Cells[fieldName] with the same names chosen above.
                    colId.Name = _sColFecha;
                    colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvCodigos.Columns.Add(colId);
                }
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSerie;
                colId.HeaderText = "Serie";
                colId.Name = sColSerie;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Nº";
                colId.Name = _sColumnaCodigo;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColAño;
                colId.HeaderText = "Periodo";
                colId.Name = sColAño;
                dgvCodigos.Columns.Add(colId);
                if (_sColFactura != "")
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = _sColFactura;
                    colId.HeaderText = "Factura";
                    colId.Name = _sColFactura;
                    colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    dgvCodigos.Columns.Add(colId);
                }
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Cliente";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                // "C" formats the total as currency in the current culture with that culture's
                // default decimals.
                colId.DefaultCellStyle.Format = "C";
                colId.DataPropertyName = sColImporte;
                colId.HeaderText = "Importe";
                colId.Name = sColImporte;
                dgvCodigos.Columns.Add(colId);

                // Only the payment window carries a pending amount, so only it gets the Pendiente
                // column.
                if (_ventana == VentanasSeleccion.AlbaranClientePago)
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DefaultCellStyle.Format = "C";
                    colId.DataPropertyName = sPendiente;
                    colId.HeaderText = "Pendiente";
                    colId.Name = sPendiente;
                    dgvCodigos.Columns.Add(colId);
                }
                if (sColcobrado != "")
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DefaultCellStyle.Format = "C";
                    colId.DataPropertyName = sColcobrado;
                    colId.HeaderText = "Cobrado";
                    colId.Name = sColcobrado;
                    dgvCodigos.Columns.Add(colId);
                }

            }
            else if (_ventana == VentanasSeleccion.Clientecrm)
            {
                // CRM clients show code, name, surname and card number, using the surname and card
                // names set in their load branch.
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Cód.";
                colId.Name = _sColumnaCodigo;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Nombre";
                colId.Name = _sColumnaNombre;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColApellidos;
                colId.HeaderText = "Apellidos";
                colId.Name = sColApellidos;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColNumeroTarjeta;
                colId.HeaderText = "Tarjeta";
                colId.Name = sColNumeroTarjeta;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.Obras)
            {
                // Works get a sized code column and a description that fills the remaining width.
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Cód.";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.ObrasClt)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Cód.";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The code column is kept but hidden, so the code can still be read from the row
                // while the user sees the work number.
                colId.Visible = false;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColNumeroObra;
                colId.HeaderText = "Número";
                colId.Name = sColNumeroObra;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.ApartadosObra)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Cód.";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // The section code is hidden in the same way, leaving only the description
                // visible.
                colId.Visible = false;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.ZonaTarifas)
            {
                // Zone tariffs show the zone code under "Cód." and keep the numeric id as the last
                // column, so both values stay readable from the row.
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Cód.";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Visible = true;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "ID";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Width = 0;
                dgvCodigos.Columns.Add(colId);

            }
            else if (_ventana == VentanasSeleccion.Inventarios)
            {
                // Inventories show code, warehouse, date and time, a generated check box and the
                // remarks field, which appears under "Obser.".
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Codigo";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Width = 0;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Almacen";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Width = 0;
                dgvCodigos.Columns.Add(colId);

                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "InventarioFechaHora";
                colId.HeaderText = "Fecha y hora";
                colId.Name = "InventarioFechaHora";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Width = 0;
                dgvCodigos.Columns.Add(colId);

                // A check box column shows InventarioGenerado as ticked or not instead of as text.
                ColCheque = new DataGridViewCheckBoxColumn();
                ColCheque.DataPropertyName = "InventarioGenerado";
                ColCheque.HeaderText = "Generado";
                ColCheque.Name = "InventarioGenerado";
                ColCheque.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                ColCheque.Width = 0;
                dgvCodigos.Columns.Add(ColCheque);

                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "InventarioNombre";
                colId.HeaderText = "Obser.";
                colId.Name = "InventarioNombre";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                colId.Width = 0;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.Clientes)
            {
                // Clients and suppliers share this three-column layout, with the tax id last under
                // "DNI / CIF".
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Código";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "DNI / CIF";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.FacturasProveedor)
            {
                colId = new DataGridViewTextBoxColumn();
                // Supplier invoices bind to fixed property names rather than the fields set while
                // loading. Centro is shown under the "Serie" header and Concepto under "Factura".
                colId.DataPropertyName = "Centro";
                colId.HeaderText = "Serie";
                colId.Name = "Serie";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Registro";
                colId.HeaderText = "Número";
                colId.Name = "Registro";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Ejercicio";
                colId.HeaderText = "Ejercicio";
                colId.Name = "Ejercicio";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Concepto";
                colId.HeaderText = "Factura";
                colId.Name = "Concepto";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Fecha";
                colId.HeaderText = "Fecha";
                colId.Name = "Fecha";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Total";
                colId.HeaderText = "Total";
                colId.Name = "Total";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
            }
            else if (_ventana == VentanasSeleccion.Proveedor)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Código";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "DNI / CIF";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            else
            {
                // Default layout for every other window: the code column, then the description
                // column.
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Código";
                colId.Name = _sColumnaCodigo;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaNombre;
                colId.HeaderText = "Descripción";
                colId.Name = _sColumnaNombre;
                // Soy_Syvavo sizes descriptions to all rows, while other installations size them
                // to the visible rows only.
                if (KeyData.Soy_Syvavo)
                    colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                else
                    colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                // Delegations add a hidden id column so the selected delegation's id can be read
                // from the row.
                if (_ventana == VentanasSeleccion.Delegaciones)
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = "id";
                    colId.HeaderText = "ID";
                    colId.Name = "id";
                    if (KeyData.Soy_Syvavo)
                        colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                    else
                        colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                    colId.Visible = false;
                    dgvCodigos.Columns.Add(colId);
                }
            }
            // Product windows append price, stock and offer columns after the default code and
            // description columns.
            if (_ventana == VentanasSeleccion.ProductosTpv || _ventana == VentanasSeleccion.Productos)
            {
                dgvStyle = new DataGridViewCellStyle();
                // The price format uses the company's decimals: DECIMALES 3 gives "C3", so 12.5
                // shows as a currency value with three decimals.
                dgvStyle.Format = "C" + EmpresaData.DECIMALES.ToString();
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "PVP";
                colId.Name = _sColumnaNombre;
                colId.DefaultCellStyle = dgvStyle;
                dgvCodigos.Columns.Add(colId);

                dgvStyle = new DataGridViewCellStyle();
                // "N1" shows stock with one decimal, e.g. 4 becomes "4.0" in a culture that uses a
                // point for decimals.
                dgvStyle.Format = "N1";
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColTerceraColumna;
                colId.HeaderText = "Stock";
                colId.Name = "daigual";
                colId.DefaultCellStyle = dgvStyle;
                dgvCodigos.Columns.Add(colId);

                dgvStyle = new DataGridViewCellStyle();
                dgvStyle.Format = "";
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColCuartaColumna;
                colId.HeaderText = "Oferta";
                colId.Name = "daigual2";
                colId.DefaultCellStyle = dgvStyle;
                colId.Width = 100;
                dgvCodigos.Columns.Add(colId);


                // The applicable-price column has no data property, so its cells stay empty unless
                // other code writes them. It appears only when the tariff mode is not Propia and
                // the APTPV.cfg setting file exists.
                if (modo != TiendaNegocio.TarifasCN.ModoTarifa.Propia && Funciones_Estandar.existe_cfg("APTPV.cfg"))
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.HeaderText = "PVP Aplicable";
                    colId.Name = "PrecioAplicable";
                    colId.Width = 100;
                    dgvCodigos.Columns.Add(colId);
                }

                // Inserting at index 1 places the reference right after the code column. If both
                // reference settings exist, the supplier reference is inserted last, giving
                // Código, Refer. Prov., Refer. Web, Descripción.
                if (KeyData.Existe_cfg("BuscaRefWeb.cfg"))
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = "productoreferenciaweb";
                    colId.HeaderText = "Refer. Web";
                    colId.Name = "daigual3";
                    colId.Width = 180;
                    dgvCodigos.Columns.Insert(1, colId);
                }

                if (KeyData.Existe_cfg("BuscaRefProv.cfg"))
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = "ProductoRefproveedor";
                    colId.HeaderText = "Refer. Prov.";
                    colId.Name = "daigual4";
                    colId.Width = 180;
                    dgvCodigos.Columns.Insert(1, colId);
                }

                // KeyData.Soy_Buque installations also see the purchase cost without VAT, one of
                // the twelve selected fields.
                if (KeyData.Soy_Buque)
                {
                    colId = new DataGridViewTextBoxColumn();
                    colId.DataPropertyName = "ProductoPrecioCompraSinIva";
                    colId.HeaderText = "Costo";
                    colId.Name = "daigual5";
                    colId.Width = 100;
                    dgvCodigos.Columns.Add(colId);
                }
            }
            // Stock per warehouse adds PVP, Stock and Almacén columns after the default two, all
            // bound to names set by its load branch.
            if (_ventana == VentanasSeleccion.ProductosStock)
            {
                dgvStyle = new DataGridViewCellStyle();
                dgvStyle.Format = "C" + EmpresaData.DECIMALES.ToString();
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "PVP";
                colId.Name = _sColumnaNombre;
                colId.DefaultCellStyle = dgvStyle;
                dgvCodigos.Columns.Add(colId);

                dgvStyle = new DataGridViewCellStyle();
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColTerceraColumna;
                colId.HeaderText = "Stock";
                colId.Name = _sColumnaNombre;
                colId.DefaultCellStyle = dgvStyle;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColCuartaColumna;
                colId.HeaderText = "Almacén";
                colId.Name = _sColumnaNombre;
                colId.DefaultCellStyle = dgvStyle;
                dgvCodigos.Columns.Add(colId);
                bAlmacenes.Visible = true;
            }
            // Bank windows add the Cuenta alias as a "Número de Cuenta" column after code and
            // name.
            if (_ventana == VentanasSeleccion.BancosEmpresa)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            // Carriers add their address after code and name.
            if (_ventana == VentanasSeleccion.Trasportista)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Dirección";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            if (_ventana == VentanasSeleccion.BancosCliente)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            if (_ventana == VentanasSeleccion.BancosProveedores)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            if (_ventana == VentanasSeleccion.BancosEmpleados)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            // Remittance windows add the amount and, through sColApellidos, the bank account
            // column.
            if (_ventana == VentanasSeleccion.Remesas)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Importe";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColApellidos;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColApellidos;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            // Supplier remittances add TotalPago as the amount and CcBanco as the account.
            if (_ventana == VentanasSeleccion.RemesaProveedor)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Importe";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColApellidos;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColApellidos;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            // Payroll remittances use the same two extra columns as supplier remittances.
            if (_ventana == VentanasSeleccion.RemesaNomina)
            {
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColSegundaColumna;
                colId.HeaderText = "Importe";
                colId.Name = sColSegundaColumna;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColApellidos;
                colId.HeaderText = "Número de Cuenta";
                colId.Name = sColApellidos;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.DisplayedCells;
                dgvCodigos.Columns.Add(colId);
            }
            if (_ventana == VentanasSeleccion.StockLotes)
            {
                // Lots replace the default code and description columns with their own layout, so
                // the grid is cleared again before it is rebuilt.
                dgvCodigos.Columns.Clear();
                dgvStyle = new DataGridViewCellStyle();
                dgvStyle.Format = "C" + EmpresaData.DECIMALES.ToString();
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColumnaCodigo;
                colId.HeaderText = "Numero Lote";
                colId.Name = _sColumnaCodigo;
                dgvCodigos.Columns.Add(colId);

                dgvStyle = new DataGridViewCellStyle();
                dgvStyle.NullValue = null;
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = sColImporte;
                colId.HeaderText = "Cantidad";
                colId.Name = sColImporte;
                dgvCodigos.Columns.Add(colId);

                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = _sColFecha;
                colId.HeaderText = "Fecha Caducidad";
                colId.Name = _sColFecha;
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);

                // Re-stores the lot column names read by the rest of the form, with the same
                // values the load branch set.
                _sColumnaCodigo = "NumLote";
                sColImporte = "Cantidad";
                _sColFecha = "FechaCad";

                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Ubicacion";
                colId.HeaderText = "Ubicacion";
                colId.Name = "Ubicacion";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Cajas";
                colId.HeaderText = "Cajas";
                colId.Name = "Cajas";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "FEntrada";
                colId.HeaderText = "Fecha Entrada";
                colId.Name = "FEntrada";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                // Entry dates are shown as day/month/year without the time part.
                colId.DefaultCellStyle.Format = "dd/MM/yyyy";
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Entrada";
                colId.HeaderText = "Cant. Entrada";
                colId.Name = "Entrada";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "Salida";
                colId.HeaderText = "Cant. Salida";
                colId.Name = "Salida";
                colId.AutoSizeMode = DataGridViewAutoSizeColumnMode.AllCells;
                dgvCodigos.Columns.Add(colId);
                colId = new DataGridViewTextBoxColumn();
                colId.DataPropertyName = "IdEntrada";
                colId.HeaderText = "IdEntrada";
                colId.Name = "IdEntrada";
                // The entry id is kept hidden so the chosen lot's entry can be identified from the
                // row.
                colId.Visible = false;
                dgvCodigos.Columns.Add(colId);

                // The binding chain that follows hangs off this lot test, so a lot window binds
                // here and skips all later assignments. A collection-based window missing from the
                // chain falls to dsSeleccion.Tables[0] while dsSeleccion is null.
                dgvCodigos.DataSource = listaLotes;
            }


            else if (_ventana == VentanasSeleccion.Secciones)
                dgvCodigos.DataSource = dsSeleccion.Tables[2];
            else if (_ventana == VentanasSeleccion.Inventarios)
                dgvCodigos.DataSource = dsInventario;
            else if (_ventana == VentanasSeleccion.Operadores)
                dgvCodigos.DataSource = listadatos;
            else if (_ventana == VentanasSeleccion.ProductoColor)
                dgvCodigos.DataSource = listaproductocolor;
            else if (_ventana == VentanasSeleccion.FaseEscandallo)
                dgvCodigos.DataSource = listafasesescandallo;
            else if (_ventana == VentanasSeleccion.Escandallo)
                dgvCodigos.DataSource = listaescandallo;
            else if (_ventana == VentanasSeleccion.Calendarioproduccion)
                dgvCodigos.DataSource = listacalendario;
            else if (_ventana == VentanasSeleccion.Formato)
                dgvCodigos.DataSource = listaformatos;
            else if (_ventana == VentanasSeleccion.Clientecrm)
                dgvCodigos.DataSource = listacrmclientes;
            else if (_ventana == VentanasSeleccion.Productos)
                dgvCodigos.DataSource = listaproductos;
            else if (_ventana == VentanasSeleccion.Series)
                dgvCodigos.DataSource = listaSeries;
            else if (_ventana == VentanasSeleccion.FacturasProveedor)
                dgvCodigos.DataSource = listaFacProv;
            else if (_ventana == VentanasSeleccion.Dependientes)
                dgvCodigos.DataSource = listaDependientes;
            else if (_ventana == VentanasSeleccion.Distribuidores)
                dgvCodigos.DataSource = listaDistribuidores;
            else if (_ventana == VentanasSeleccion.CNAE)
                dgvCodigos.DataSource = ListaCNAE;
            else if (_ventana == VentanasSeleccion.Rutas)
                dgvCodigos.DataSource = ListaRutas;
            else if (_ventana == VentanasSeleccion.Normas)
                dgvCodigos.DataSource = ListaNormas;
            else if (_ventana == VentanasSeleccion.Medidas)
                dgvCodigos.DataSource = ListaMedidas;
            else if (_ventana == VentanasSeleccion.Constantes)
                dgvCodigos.DataSource = ListaConstantes;
            else if (_ventana == VentanasSeleccion.Recursos)
                dgvCodigos.DataSource = ListaRecursos;
            else if (_ventana == VentanasSeleccion.ClasificacionAlm)
                dgvCodigos.DataSource = ListaClasAlm;
            else if (_ventana == VentanasSeleccion.Trasportista)
                dgvCodigos.DataSource = ListaTransportistas;
            else if (_ventana == VentanasSeleccion.AlmacenVirtual)
                dgvCodigos.DataSource = ListaAlmacenesVirtuales;
            else if (_ventana == VentanasSeleccion.Delegaciones)
                dgvCodigos.DataSource = listaDelega;
            else if (_ventana == VentanasSeleccion.ObrasClt)
                dgvCodigos.DataSource = listaObra;
            else if (_ventana == VentanasSeleccion.ApartadosObra)
                dgvCodigos.DataSource = listaApartados;
            else if (_ventana == VentanasSeleccion.NuevasFacturasCliente)
                dgvCodigos.DataSource = listaFacturas;
            else if (_ventana == VentanasSeleccion.Emails)
                dgvCodigos.DataSource = listaEmails;
            else if (_ventana == VentanasSeleccion.MaestroServicios)
                dgvCodigos.DataSource = listaMaestroServicios;
            else if (_ventana == VentanasSeleccion.Aux2)
                dgvCodigos.DataSource = listaAux2;
            else if (_ventana == VentanasSeleccion.Aux1)
                dgvCodigos.DataSource = listaAux1;
            else if (_ventana == VentanasSeleccion.Aux3)
                dgvCodigos.DataSource = listaAux3;
            else if (_ventana == VentanasSeleccion.Aux4)
                dgvCodigos.DataSource = listaAux4;
            else if (_ventana == VentanasSeleccion.TiposNaves)
                dgvCodigos.DataSource = listaTiposNaves;
            else if (_ventana == VentanasSeleccion.Puertos)
                dgvCodigos.DataSource = listaPuertos;
            else if (_ventana == VentanasSeleccion.Empleados)
                dgvCodigos.DataSource = listaEmpleados;
            else if (_ventana == VentanasSeleccion.Maquinarias)
                dgvCodigos.DataSource = listaMaquinarias;
            else if (_ventana == VentanasSeleccion.Gastos)
                dgvCodigos.DataSource = listaGastos;
            else if (_ventana == VentanasSeleccion.SubtipoServicios)
                dgvCodigos.DataSource = listaSubtipoServicios;
            else if (_ventana == VentanasSeleccion.BancosEmpresa)
                dgvCodigos.DataSource = BancosEmpresa;
            else if (_ventana == VentanasSeleccion.BancosCliente)
                dgvCodigos.DataSource = BancosClientes;
            else if (_ventana == VentanasSeleccion.BancosProveedores)
                dgvCodigos.DataSource = BancosProveedores;
            else if (_ventana == VentanasSeleccion.BancosEmpleados)
                dgvCodigos.DataSource = BancosEmpleados;
            else if (_ventana == VentanasSeleccion.Remesas)
                dgvCodigos.DataSource = Remesas;
            else if (_ventana == VentanasSeleccion.RemesaProveedor)
                dgvCodigos.DataSource = RemesaProveedores;
            else if (_ventana == VentanasSeleccion.RemesaNomina)
                dgvCodigos.DataSource = RemesaNominas;
            else if (_ventana == VentanasSeleccion.Cajeros)
                dgvCodigos.DataSource = ListaCajeros;
            else if (_ventana == VentanasSeleccion.ClientesCrm)
                dgvCodigos.DataSource = ClientesCrm;


            else if (_ventana == VentanasSeleccion.CrmEstados)
                dgvCodigos.DataSource = CrmEstados;
            else if (_ventana == VentanasSeleccion.Crmtipos)
                dgvCodigos.DataSource = Crmtipos;
            else if (_ventana == VentanasSeleccion.CrmUbicaciones)
                dgvCodigos.DataSource = CrmUbicaciones;
            else if (_ventana == VentanasSeleccion.EstadoObras)
                dgvCodigos.DataSource = listaEstadosObras;
            else if (_ventana == VentanasSeleccion.Negocios)
                dgvCodigos.DataSource = negocios;
            else if (_ventana == VentanasSeleccion.PlantillaMail)
                dgvCodigos.DataSource = PlantillasMail;
            else if (_ventana == VentanasSeleccion.Usuarios || _ventana == VentanasSeleccion.Modulos)
                dgvCodigos.DataSource = dsSeleccion.Tables[1];
            else
                dgvCodigos.DataSource = dsSeleccion.Tables[0];
            // In Soy_Syvavo installations, results are sorted by the name column and the filter
            // text is echoed into the search box with focus.
            if (KeyData.Soy_Syvavo)
            {
                if (_sColumnaNombre != "")
                {
                    try
                    {
                        // Sort needs a source that supports sorting and a column found by
                        // devuelve_id_columna. If either fails, the empty catch leaves the rows in
                        // load order.
                        dgvCodigos.Sort(dgvCodigos.Columns[devuelve_id_columna(_sColumnaNombre)], System.ComponentModel.ListSortDirection.Ascending);
                    }
                    catch { }
                    // The filter is copied back and focused so the user can refine the search they
                    // started.
                    if (_sFiltro != "")
                    {
                        tFiltro.Text = _sFiltro;
                        tFiltro.Focus();
                    }
                }
            }
        }
    }
}
