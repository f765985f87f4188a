/*
 * Toolbar handlers of an invoice listing that act on the invoice rows selected or focused in
 * gridView1, each row cast to ErpFacturasEmitidas. The business-unit and works handlers first
 * refuse if any selected invoice has CecontaContab set. They then change the grid row objects in
 * place, push the new value to the customer delivery notes matched by series, number and fiscal
 * year, and call erpFacturasEmitidasCollection1.Save() last. The business-unit change also
 * recomputes departments on those notes' lines. Other handlers pass selected ids to a route
 * dialog, log an invoice before opening its edit form, print a summary report, or open the
 * customer balance.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;

using ControlFormulario;

using Ionic.Zip;

using BusinessObjects;

using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraPrinting;
using TiendaNegocio;
using galriVik.Informes2.FacturaCliente;
using galriVik.Genericas;
using DevExpress.XtraReports.UI;
using TiendaComun;

namespace galriVik.Facturas
{
    public partial class frmListadoFacturasNew : ControlFormulario.FormBase
    {
        private void toolStripButton4_Click(object sender, EventArgs e)
        {

            // The result is read only in the line loops below, where it lets wood articles get an
            // expense department even without a movement.
            bool a = Existe_cfg("madera.cfg");


            if (gridView1.SelectedRowsCount == 0)
                MessageBox.Show("No se ha seleccionado ninguna factura");
            else
            {
                // Answering No leaves before anything is read or changed.
                if (MessageBox.Show("Se va cambiar la unidad de negocio de las facturas seleccionadas , ¿Está seguro de continuar?", "Cambiar Departamento", MessageBoxButtons.YesNo) == DialogResult.No) return;
            }
            int i;
            int[] filas = gridView1.GetSelectedRows();
            // All selected rows are checked before any row is modified, so one posted invoice
            // stops the whole batch with nothing changed.
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                if (Convert.ToBoolean(df.CecontaContab) == true)
                {
                    MessageBox.Show("La Factura está contabilizada, imposible realizar la operación, Factura: " + df.SerieFactura + " - " + df.NumeroFactura.ToString() + " / " + df.EjercicioFactura.ToString());
                    return;
                }
            }
            #region LOS NO USUARIOS DE MULTI OBRA
            // Mover Facturas de seccion.
            ErpDepartamentosCollection dec = new ErpDepartamentosCollection();
            // Only departments flagged as business units are queried. Load() reports whether any
            // matched, which picks between assigning a unit and clearing it.
            dec.Query.Where(dec.Query.UnidadNegocio == true);

            if (dec.Query.Load()) // Solo usuarios de unidades de negocio
            {
                // codigo keeps -1 unless the dialog returns OK with a department other than -1.
                int codigo = -1;
                Obras.FrmSeleccionaDepartamentoCargo fas = new Obras.FrmSeleccionaDepartamentoCargo(-1, -1, true, false, false, -1);
                // Set before ShowDialog so the dialog opens in business-unit mode.
                fas.modo_unidad_negocio = true;
                if (fas.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {
                    if (fas.departamento != -1)
                    {
                        codigo = fas.departamento;
                    }
                    else
                        MessageBox.Show("Proceso cancelado");
                }
                else MessageBox.Show("Proceso cancelado");
                fas.Dispose();

                // Collects delivery note ids from every selected invoice so their lines can be
                // fetched with one IN query after the loop.
                List<int> lAlbaranesCli = new List<int>();

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    // Only the in-memory row changes here. It is written to the database by the
                    // collection save after the lines are processed.
                    df.IdDepartamento = codigo;

                    // CARGAMOS LOS ALBARANES CORRESPONDIENTES
                    ErpAlbaranClienteCollection aCli = new ErpAlbaranClienteCollection();
                    // A note belongs to the invoice when series, number and fiscal year all match.
                    // A null invoice number is compared as 0.
                    aCli.Query.Where(aCli.Query.AlbaranClienteSerieFactura.Equal(df.SerieFactura) &
                        aCli.Query.AlbaranClienteNumeroFactura.Equal(df.NumeroFactura.GetValueOrDefault()) &
                        aCli.Query.AlbaranClienteFacturaEjercicio.Equal(df.EjercicioFactura));
                    if (aCli.Query.Load())
                    {
                        foreach (ErpAlbaranCliente al in aCli)
                        {
                            al.AlbaranclienteIdDepartamento = codigo;
                            // A null note id is added as 0.
                            lAlbaranesCli.Add(al.AlbaranClienteId.GetValueOrDefault());
                        }
                        // Notes are saved per invoice, before the lines are loaded.
                        aCli.Save();
                    }
                }

                // cargamos las lineas de dichos albaranes
                ErpAlbaranClienteLineasCollection alincli = new ErpAlbaranClienteLineasCollection();
                alincli.Query.Where(alincli.Query.AlbCliLineaAlbaranFk.In(lAlbaranesCli));
                if (alincli.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas li in alincli)
                    {
                        // The income department is derived from the chosen unit, the article and
                        // the line's VAT rate (null rate taken as 0). A result of -1 is stored as
                        // null rather than kept as -1.
                        int departamentocliente = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(codigo, li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (departamentocliente != -1)
                            li.AlbclilineaDepartamentoFk = departamentocliente;
                        else
                            li.AlbclilineaDepartamentoFk = null;
                        // && binds tighter than ||, so this reads as (movement set and not -1) or
                        // (madera.cfg present and the article is wood). For example, a line with
                        // no movement gets an expense department only when both wood conditions
                        // hold.
                        if (li.AlbCliLineaMovimientoFk != null && li.AlbCliLineaMovimientoFk != -1 || a == true && TiendaNegocio.OrdenCN.articulo_madera(li.AlbCliLineaCodArticulo))
                        {
                            // As with income, -1 from the helper leaves the expense department
                            // null. Lines failing the condition above keep their current value.
                            int departamentocompra = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(codigo, li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (departamentocompra != -1) li.AlbclilineaDepartamentoGastoFk = departamentocompra;
                            else li.AlbclilineaDepartamentoGastoFk = null;
                        }

                        // Runs for every line, whether or not a department was found, using the
                        // line id (null taken as 0).
                        TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(codigo, li.AlbCliLineaId.GetValueOrDefault());
                    }
                    // Lines are saved after every line has been updated. The invoice rows are
                    // saved after that.
                    alincli.Save();
                }
                erpFacturasEmitidasCollection1.Save();
            }
            else
            {
                // With no business-unit departments, codigo stays -1 and the invoices and notes
                // get a null department. The same helpers below are then called with -1.
                int codigo = -1;
                List<int> lAlbaranesCli = new List<int>();

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    df.IdDepartamento = null;

                    // CARGAMOS LOS ALBARANES CORRESPONDIENTES
                    ErpAlbaranClienteCollection aCli = new ErpAlbaranClienteCollection();
                    aCli.Query.Where(aCli.Query.AlbaranClienteSerieFactura.Equal(df.SerieFactura) &
                        aCli.Query.AlbaranClienteNumeroFactura.Equal(df.NumeroFactura.GetValueOrDefault()) &
                        aCli.Query.AlbaranClienteFacturaEjercicio.Equal(df.EjercicioFactura));
                    if (aCli.Query.Load())
                    {
                        foreach (ErpAlbaranCliente al in aCli)
                        {
                            // The note ids are still collected so their lines can be recalculated
                            // below.
                            al.AlbaranclienteIdDepartamento = null;
                            lAlbaranesCli.Add(al.AlbaranClienteId.GetValueOrDefault());
                        }
                        aCli.Save();
                    }
                }

                // cargamos las lineas de dichos albaranes
                ErpAlbaranClienteLineasCollection alincli = new ErpAlbaranClienteLineasCollection();
                alincli.Query.Where(alincli.Query.AlbCliLineaAlbaranFk.In(lAlbaranesCli));
                if (alincli.Query.Load())
                {
                    foreach (ErpAlbaranClienteLineas li in alincli)
                    {
                        // Called with codigo -1. Whatever the helper returns other than -1 is
                        // still stored on the line.
                        int departamentocliente = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_ingreso(codigo, li.AlbCliLineaCodArticulo, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                        if (departamentocliente != -1)
                            li.AlbclilineaDepartamentoFk = departamentocliente;
                        else
                            li.AlbclilineaDepartamentoFk = null;
                        if (li.AlbCliLineaMovimientoFk != null && li.AlbCliLineaMovimientoFk != -1 || a == true && TiendaNegocio.OrdenCN.articulo_madera(li.AlbCliLineaCodArticulo))
                        {
                            int departamentocompra = TiendaNegocio.Departamentos.devuelve_departamento_compuesto_de_gasto(codigo, li.AlbCliLineaCodArticulo, false, li.AlbCliLineaPorcIVA.GetValueOrDefault());
                            if (departamentocompra != -1) li.AlbclilineaDepartamentoGastoFk = departamentocompra;
                            else li.AlbclilineaDepartamentoGastoFk = null;
                        }

                        // Also invoked with -1 for each line in this branch.
                        TiendaNegocio.ProductoCN.Actualiza_Unidad_Negocio_Desglose(codigo, li.AlbCliLineaId.GetValueOrDefault());
                    }
                    alincli.Save();
                }
                erpFacturasEmitidasCollection1.Save();
            }
            // Reached after either branch.
            MessageBox.Show("Proceso finalizado");
            #endregion
        }

        private void bContabilidad_Click(object sender, EventArgs e)
        {
        }




        /// <summary>
        /// Changes the works of the selected invoices and their delivery notes. When MultiObra.CFG
        /// exists, any works may be picked. Otherwise every selected invoice must share the first
        /// one's customer, and that customer code is given to the works dialog.
        /// </summary>
        private void toolStripButton5_Click(object sender, EventArgs e)
        {
            if (Funciones_Estandar.existe_cfg("MultiObra.CFG"))// CAMBIO OBRAS PARA USUARIOS MULTIOBRA
            {
                #region USUARIOS DE MULTIOBRA

                if (gridView1.SelectedRowsCount == 0)
                    MessageBox.Show("No se ha seleccionado ninguna factura");
                else
                {
                    // No cancels before any check or change.
                    if (MessageBox.Show("Se va cambiar la obra de las facturas seleccionadas , ¿Está seguro de continuar?", "Cambiar Obra", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
                int[] filas = gridView1.GetSelectedRows();

                int i;
                // The posted check runs over the whole selection before the works dialog opens.
                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    if (Convert.ToBoolean(df.CecontaContab) == true)
                    {
                        MessageBox.Show("La Factura está contabilizada, imposible realizar la operación, Factura: " + df.SerieFactura + " - " + df.NumeroFactura.ToString() + " / " + df.EjercicioFactura.ToString());
                        return;
                    }
                }

                int codigo = -1;
                string ejercicio = "";
                int codigoObra = 0;

                // The dialog is shown modally and disposed, and seleccionado is read afterwards. A
                // value of -1 aborts with nothing changed.
                FacturasProv.frmSeleccionaObra fas = new FacturasProv.frmSeleccionaObra();
                fas.ShowDialog();
                fas.Dispose();

                if (fas.seleccionado != -1)
                {
                    codigo = fas.seleccionado;
                    // The works row is loaded by the selected key so its year and code (null code
                    // taken as 0) can be copied to the notes.
                    ErpObras obra = new ErpObras();
                    obra.LoadByPrimaryKey(codigo);
                    ejercicio = obra.ObraEjercicio;
                    codigoObra = obra.ObraCodigo.GetValueOrDefault();
                }
                else
                {
                    MessageBox.Show("Proceso cancelado");
                    return;
                }

                for (i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    // The invoice stores the works key, while the notes below get the works code
                    // and year instead.
                    df.IdObra = codigo;

                    // CARGAMOS LOS ALBARANES CORRESPONDIENTES
                    ErpAlbaranClienteCollection aCli = new ErpAlbaranClienteCollection();
                    aCli.Query.Where(aCli.Query.AlbaranClienteSerieFactura.Equal(df.SerieFactura) &
                        aCli.Query.AlbaranClienteNumeroFactura.Equal(df.NumeroFactura.GetValueOrDefault()) &
                        aCli.Query.AlbaranClienteFacturaEjercicio.Equal(df.EjercicioFactura));
                    if (aCli.Query.Load())
                    {
                        foreach (ErpAlbaranCliente al in aCli)
                        {
                            al.AlbaranClienteNumObra = codigoObra;
                            al.AlbaranClienteEjercicioObra = ejercicio;
                        }
                        aCli.Save();
                    }
                }
                // Invoice rows are saved once, after every invoice's notes have been saved.
                erpFacturasEmitidasCollection1.Save();
                #endregion
            }
            else
            {
                #region USUARIOS SIN MULTIOBRA
                // Unlike the multi-works branch, an empty selection returns here, which lets
                // filas[0] below be read.
                if (gridView1.SelectedRowsCount == 0)
                {
                    MessageBox.Show("No se ha seleccionado ninguna factura");
                    return;
                }
                else
                {
                    if (MessageBox.Show("Se va cambiar la obra de las facturas seleccionadas , ¿Está seguro de continuar?", "Cambiar Obra", MessageBoxButtons.YesNo) == DialogResult.No) return;
                }
                int[] filas = gridView1.GetSelectedRows();
                ErpFacturasEmitidas primera = (ErpFacturasEmitidas)gridView1.GetRow(filas[0]);
                // The first selected invoice's customer is the reference. Codes are compared as
                // strings, so each other row must give the same ToString() text.
                string codBC = primera.CodCliente.ToString();
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    // Both the posted and the customer checks share this loop. The first failing
                    // row ends the handler with nothing changed.
                    if (Convert.ToBoolean(df.CecontaContab) == true)
                    {
                        MessageBox.Show("La Factura está contabilizada, imposible realizar la operación, Factura: " + df.SerieFactura + " - " + df.NumeroFactura.ToString() + " / " + df.EjercicioFactura.ToString());
                        return;
                    }
                    if (df.CodCliente.ToString() != codBC)
                    {
                        MessageBox.Show("Multiples clientes en la seleccion, imposible realizar la operación.");
                        return;
                    }
                }

                int codigo = -1;
                string ejercicio = "";
                int codigoObra = 0;

                FacturasProv.frmSeleccionaObra fas = new FacturasProv.frmSeleccionaObra();
                // The reference customer is passed to the works dialog through clt.
                fas.clt = codBC;
                fas.ShowDialog();
                fas.Dispose();

                if (fas.seleccionado != -1)
                {
                    codigo = fas.seleccionado;
                    ErpObras obra = new ErpObras();
                    obra.LoadByPrimaryKey(codigo);
                    ejercicio = obra.ObraEjercicio;
                    codigoObra = obra.ObraCodigo.GetValueOrDefault();
                }
                else
                {
                    // No works chosen means nothing has been changed, so the handler returns
                    // without the final message.
                    MessageBox.Show("Proceso cancelado");
                    return;
                }
                for (int i = 0; i < gridView1.SelectedRowsCount; i++)
                {
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetRow(filas[i]);
                    df.IdObra = codigo;

                    // CARGAMOS LOS ALBARANES CORRESPONDIENTES
                    ErpAlbaranClienteCollection aCli = new ErpAlbaranClienteCollection();
                    aCli.Query.Where(aCli.Query.AlbaranClienteSerieFactura.Equal(df.SerieFactura) &
                        aCli.Query.AlbaranClienteNumeroFactura.Equal(df.NumeroFactura.GetValueOrDefault()) &
                        aCli.Query.AlbaranClienteFacturaEjercicio.Equal(df.EjercicioFactura));
                    if (aCli.Query.Load())
                    {
                        foreach (ErpAlbaranCliente al in aCli)
                        {
                            al.AlbaranClienteNumObra = codigoObra;
                            al.AlbaranClienteEjercicioObra = ejercicio;
                        }
                        aCli.Save();
                    }
                }
                erpFacturasEmitidasCollection1.Save();
                #endregion
            }
            // Shown only when neither branch returned early.
            MessageBox.Show("Proceso finalizado");
        }

        private void toolStripButton6_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount == 0)
            {
                // Nothing else happens when the selection is empty.
                MessageBox.Show("No hay ningún presupuesto seleccionado");
            }
            else
            {
                int i;
                string cadena = "";
                int[] filas = gridView1.GetSelectedRows();
                // Joins the displayed invoice ids with semicolons and no trailing separator. For
                // example, rows showing 12, 15 and 20 give "12;15;20".
                for (i = 0; i < filas.Length; i++)
                {
                    if (cadena == "")
                        cadena = gridView1.GetRowCellDisplayText(filas[i], colIdFactura);
                    else
                        cadena = cadena + ";" + gridView1.GetRowCellDisplayText(filas[i], colIdFactura);
                }
                // The joined ids are passed as the second argument, together with 3 and -1.
                Rutas.FrmSelRuta dg = new Rutas.FrmSelRuta(3, cadena, -1);
                dg.ShowDialog();
                dg.Dispose();
            }
        }

        private void toolStripButton7_Click(object sender, EventArgs e)
        {
            if (gridView1.SelectedRowsCount > 0)
            {
                // The dialog offers three buttons. Only Yes proceeds, and No or Cancel do nothing.
                if (MessageBox.Show("¿Desea actualizar los datos de la factura seleccionada?. Si continua el Sistema Registrará la operación de edición.", "Actualizar Datos de Factura", MessageBoxButtons.YesNoCancel, MessageBoxIcon.Warning) == DialogResult.Yes)
                {
                    // Acts on the focused row only, even when several rows are selected.
                    ErpFacturasEmitidas df = (ErpFacturasEmitidas)gridView1.GetFocusedRow();
                    // A non-blank Verifactu state blocks editing before anything is logged.
                    if (df.VerifactuEstadoPresenta != null && df.VerifactuEstadoPresenta.Trim() != "")
                    {
                        mbox.msgbox("Factura Enviada a Verifactu. Proceda a Generar una Devolución desde la opción 'Devolver Factura'", false);
                        return;
                    }
                    // The header is logged with -1 as the last argument. The value this call
                    // returns is passed to each line's log call. Logging happens before the edit
                    // form opens, so it records the invoice as it was.
                    int formaIdLog = Funciones_Estandar.Inserta_Registro_En_Log("cabfacturascli", "Editar", df, -1);
                    foreach (ErpFacturasEmitidasLineas linea in df.ErpFacturasEmitidasLineasCollectionByIdCabeceraFk)
                    {
                        Funciones_Estandar.Inserta_Registro_En_Log("linfacturascli", "", linea, formaIdLog);
                    }
                    // The id comes from the focused row's displayed text. Int32.Parse throws if
                    // that text is not an integer.
                    FrmCambiosFactura fg = new FrmCambiosFactura(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura)), true);
                    fg.ShowDialog();
                    fg.Dispose();
                }
            }

            else
                MessageBox.Show("Imposible Realizar la operación");
        }

        /// <summary>
        /// Prints the selected invoices with the summary report, in which sin_detalle is set to
        /// true. The report appears only when the custom loader returns true; otherwise "No hay
        /// datos que listar" is shown.
        /// </summary>
        private void btnimprimirsindetalle_Click(object sender, EventArgs e)
        {
            int i;
            int[] filas = gridView1.GetSelectedRows();
            
            List<int> ids = new List<int>();
            // ids and cods_clientes are filled together, so index n in both refers to the same
            // selected row.
            List<string> cods_clientes = new List<string>();

            ErpFacturasEmitidasCollection coleccion = new ErpFacturasEmitidasCollection();

            string factIds = "";
            for (i = 0; i < gridView1.SelectedRowsCount; i++)
            {
                int codIdFactura = Convert.ToInt32(gridView1.GetRowCellDisplayText(filas[i], colIdFactura));
                string codClienteFactura = gridView1.GetRowCellDisplayText(filas[i], colCodCliente);

                ids.Add(codIdFactura);
                cods_clientes.Add(codClienteFactura);
                // The comma is left off after the last id. For example, ids 12, 15 and 20 give
                // "12,15,20".
                if (i == gridView1.SelectedRowsCount - 1)
                    factIds = factIds + codIdFactura.ToString() ;    
                else
                    factIds = factIds + codIdFactura.ToString() + "," ;
            }
            // The comma-joined ids go to the custom loader, which fills coleccion and decides
            // whether a report is shown.
            if (coleccion.Custom_Carga_Lista_Facturas_Delegaciones_por_id_sin_detalle(factIds))
            {
                Informes2.FacturaCliente.InformeFacturaCliente dd = new InformeFacturaCliente();
                dd.DataSource = coleccion;
                // The third argument comes from FacturasCN.copia_factura for the current company.
                Informes2.ImprimirInforme dgf = new Informes2.ImprimirInforme(dd, "FacturaCliente", FacturasCN.copia_factura(EmpresaData.Empresa));

                dgf.ids_Docs = ids;
                dgf.Cod_clientes = cods_clientes;
                dgf.sin_detalle = true;
                dgf.ShowDialog();
                dgf.Dispose();
            }
            else
                MessageBox.Show("No hay datos que listar");
        }

        private void btnsaldar_Click(object sender, EventArgs e)
        {
            // Needs both a selection and the "VER SALDO DE CLIENTES" permission. If either is
            // missing, the click does nothing and shows no message.
            if (gridView1.SelectedRowsCount > 0 && ErpPermisosUsuarioCollection.tienepermiso(mainSGI.UsuarioActual, "VER SALDO DE CLIENTES")){
                int focusedRow = int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colIdFactura));

                // The invoice is reloaded by primary key rather than taken from the grid, so the
                // customer comes from the stored record.
                ErpFacturasEmitidas factura = new ErpFacturasEmitidas();
                factura.LoadByPrimaryKey(focusedRow);

                Clientes.frmSaldoCliente fsc = new Clientes.frmSaldoCliente(factura.CodCliente.ToString(), "", -1);
                fsc.ShowDialog();
                fsc.Dispose();    
            }
        }
    }
}
