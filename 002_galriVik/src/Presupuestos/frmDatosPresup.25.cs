/*
 * Handles a group of actions on the budget editing form: checking a business code the user typed,
 * gathering selected budget lines into a purchase request, capturing a signature from an external
 * device, deleting the budget after checking its links, and opening document and work-order
 * dialogs. Most handlers read the current header row either from
 * eRP_PRESUPUESTOBindingSource.Current or from presupuestoDS.ERP_PRESUPUESTO[0]. They load or save
 * entities through EntitySpaces queries and the TiendaNegocio service classes. Deletion clears
 * dependent records before removing the header, then sets the eliminado flag and the form's
 * DialogResult. Signature capture runs only when firma.cfg exists, and madera.cfg adds a
 * piece-removal step to deletion.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraTreeList.Nodes;
using DevExpress.XtraTreeList;
using TiendaNegocio;
using ControlFormulario;
using galriVik.Properties;
using BusinessObjects;
using TiendaDatos;
using TiendaComun;
using EntitySpaces.Interfaces;


namespace galriVik.Presupuestos
{
    public partial class frmDatosPresup : FormBase
    {
        /// <summary>
        /// Resolves the typed business code into its description and id when the field is
        /// validated. A non-numeric entry shows a message and returns without clearing anything. An
        /// empty entry, or a code with no match, clears the code, the description and the id label.
        /// </summary>
        private void edtnegocio_Validated(object sender, EventArgs e)
        {
            if (edtnegocio.Text.Trim() != "")
            {
                try
                {
                    int.Parse(edtnegocio.Text);
                }
                catch
                {
                    MessageBox.Show("Código de negocio incorrecto");
                    return;
                }
                CrmNegocios negocio = null;
                // Outside madera mode, a cash-sale customer (as reported by ClienteCN.Es_Contado)
                // may use any business with that code. In every other case the lookup is limited
                // to businesses of the customer in presupuesto_CodClienteTextBox.
                if (!madera)
                {
                    if (ClienteCN.Es_Contado(presupuesto_CodClienteTextBox.Text.Trim()))
                        negocio = TiendaNegocio.CRM.devuelve_negocio_x_codigo(int.Parse(edtnegocio.Text));
                    else
                        negocio = TiendaNegocio.CRM.devuelve_negocio_x_codigo_x_cliente(int.Parse(edtnegocio.Text), presupuesto_CodClienteTextBox.Text.Trim());
                }
                else
                    negocio = TiendaNegocio.CRM.devuelve_negocio_x_codigo_x_cliente(int.Parse(edtnegocio.Text), presupuesto_CodClienteTextBox.Text.Trim());
                // A null Id is treated as no match and wipes all three fields, so an unknown code
                // does not stay in the box.
                if (negocio.Id != null)
                {
                    edfnombrenegocio.Text = negocio.Descripcion;
                    lblidnegocio.Text = negocio.Id.GetValueOrDefault().ToString();
                }
                else
                {
                    edfnombrenegocio.Text = "";
                    lblidnegocio.Text = "";
                    edtnegocio.Text = "";
                }
            }
            else
            {
                edfnombrenegocio.Text = "";
                lblidnegocio.Text = "";
                edtnegocio.Text = "";
            }
        }

        private void añadirLíneasSeleccionadasALaCestaDePresupuestoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Commits any pending edit into the dataset first, so the quantities read below
            // include what the user just typed.
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
            TreeListSelection selecciondidos = treeList1.Selection;
            List<int> capitulosidslineas = new List<int>();

            foreach (TreeListNode node in selecciondidos)
            {
                List<int> hijos = new List<int>();
                // An id already gathered, whether selected earlier or reached as a child of an
                // earlier chapter, is not added or expanded again.
                if (!capitulosidslineas.Contains((int)node.GetValue(colidlinea)))
                {
                    capitulosidslineas.Add((int)node.GetValue(colidlinea));
                    hijos = CapitulosCN.devuelve_hijos(0, (int)node.GetValue(colidlinea));
                    foreach(int hijito in hijos)
                    {
                        if(!capitulosidslineas.Contains(hijito)){
                            capitulosidslineas.Add(hijito);
                        }
                    }

                }
            }
            // With nothing selected the handler ends before any database access.
            if (capitulosidslineas.Count == 0) return;
            // Keyed by product id, then by trimmed description, holding the summed quantity; one
            // product may appear under several descriptions.
            Dictionary<int, Dictionary<string, decimal>> productosid_descripcion_unidades_aforo = new Dictionary<int, Dictionary<string, decimal>>();
            foreach (int id in capitulosidslineas)
            {
                PresupuestoDS.ERP_PRESUPUESTO_LINEASRow pr = presupuestoDS.ERP_PRESUPUESTO_LINEAS.FindByPresLinea_Id(id);
                // Chapter rows (article code equal to EmpresaData.CODIGOCAPITULO) are left out, as
                // are rows whose product type is T in either case. A null type counts as a normal
                // product.
                if (pr.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO && (pr.IspresLinea_TipoProductoNull() || pr.presLinea_TipoProducto.ToUpper() != "T"))
                {
                    ErpProducto prod = new ErpProducto();
                    prod.Query.Where(prod.Query.ProductoCodigo.Equal(pr.PresLinea_CodArticulo));
                    // Lines whose article code matches no product are skipped without a message.
                    if (prod.Query.Load())
                    {
                        // A product without breakdown contributes its own line quantity. Example:
                        // two lines of product 5, both described as Tablero, with quantities 3 and
                        // 2 end as key 5 with Tablero mapped to 5.
                        if (!prod.ProductoConDesglose.GetValueOrDefault())
                        {
                            if (!productosid_descripcion_unidades_aforo.ContainsKey(prod.ProductoId.GetValueOrDefault()))
                            {
                                Dictionary<string, decimal> descrip_aforo = new Dictionary<string, decimal>();
                                descrip_aforo.Add(pr.preslinea_prodDescripcion.Trim(), pr.PresLinea_Cantidad);
                                productosid_descripcion_unidades_aforo.Add(prod.ProductoId.GetValueOrDefault(), descrip_aforo);
                            }
                            else
                            {
                                if (!productosid_descripcion_unidades_aforo[prod.ProductoId.GetValueOrDefault()].ContainsKey(pr.preslinea_prodDescripcion.Trim()))
                                {
                                    productosid_descripcion_unidades_aforo[prod.ProductoId.GetValueOrDefault()].Add(pr.preslinea_prodDescripcion.Trim(), pr.PresLinea_Cantidad);
                                }
                                else
                                {
                                    // Same product and description as an earlier line: the
                                    // quantity is added to the running total instead of creating a
                                    // new entry.
                                    productosid_descripcion_unidades_aforo[prod.ProductoId.GetValueOrDefault()][pr.preslinea_prodDescripcion.Trim()] =
                                        productosid_descripcion_unidades_aforo[prod.ProductoId.GetValueOrDefault()][pr.preslinea_prodDescripcion.Trim()] + pr.PresLinea_Cantidad;
                                }
                            }
                        }
                        else
                        {
                            // A product with breakdown is replaced by its component movements for
                            // this budget line, so the request lists the child products rather
                            // than the assembled one. Each child is summed the same way using its
                            // own id, description and quantity, with a null quantity counted as
                            // zero.
                            ErpMovimientosComponentesCollection movhijos = new ErpMovimientosComponentesCollection();
                            movhijos = ProductoCN.devuelve_movimientos_desglose_presupuesto(pr.PresLinea_Id);
                            foreach (ErpMovimientosComponentes mc in movhijos)
                            {
                                if (!productosid_descripcion_unidades_aforo.ContainsKey(mc.MovimientosComponentesIdHijo.GetValueOrDefault()))
                                {
                                    Dictionary<string, decimal> descrip_aforo = new Dictionary<string, decimal>();
                                    descrip_aforo.Add(mc.MovimientosComponentesDescripcion.Trim(), mc.MovimientosComponentesCantidad.GetValueOrDefault());
                                    productosid_descripcion_unidades_aforo.Add(mc.MovimientosComponentesIdHijo.GetValueOrDefault(), descrip_aforo);
                                }
                                else
                                {
                                    if (!productosid_descripcion_unidades_aforo[mc.MovimientosComponentesIdHijo.GetValueOrDefault()].ContainsKey(mc.MovimientosComponentesDescripcion.Trim()))
                                    {
                                        productosid_descripcion_unidades_aforo[mc.MovimientosComponentesIdHijo.GetValueOrDefault()].Add(mc.MovimientosComponentesDescripcion.Trim(), mc.MovimientosComponentesCantidad.GetValueOrDefault());
                                    }
                                    else
                                    {
                                        productosid_descripcion_unidades_aforo[mc.MovimientosComponentesIdHijo.GetValueOrDefault()][mc.MovimientosComponentesDescripcion.Trim()] =
                                            productosid_descripcion_unidades_aforo[mc.MovimientosComponentesIdHijo.GetValueOrDefault()][mc.MovimientosComponentesDescripcion.Trim()] + mc.MovimientosComponentesCantidad.GetValueOrDefault();
                                    }
                                }
                            }
                        }
                    }
                }
            }
            // The request form opens only when at least one product passed the filters.
            if (productosid_descripcion_unidades_aforo.Count > 0)
            {
                ErpPresupuesto presu = new ErpPresupuesto();
                // The header is reloaded by the id of the first header row so its serie, number
                // and fiscal year can be joined into the reference text "Pre: serie - number /
                // year".
                presu.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                FrmAñadirCompraPeticionPresupuesto frmpeticion = new FrmAñadirCompraPeticionPresupuesto(productosid_descripcion_unidades_aforo, "Pre: "+presu.PresupuestoSerie + " - " + presu.PresupuestoNum.ToString() + " / " + presu.PresupuestoEjercicio, presu.PresupuestoId.GetValueOrDefault() ); 
                frmpeticion.ShowDialog();
                frmpeticion.Dispose();
            }
        }

        private void edtnegocio_TextChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Captures a signature for the current budget using the device assigned to the employee of
        /// the current dependency. If a signature already exists, the user must confirm replacing
        /// it. Nothing is captured without firma.cfg, or for device types other than 0 and 1.
        /// </summary>
        private void btnsolicitafirma_Click(object sender, EventArgs e)
        {
            if (Tiene_firma_asignada(((PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row).presupuesto_Id))
            {
                if (MessageBox.Show("El albarán ya tiene asignada una firma, ¿Desea cambiarla?", "Firma", MessageBoxButtons.YesNo) == DialogResult.No)
                {
                    return;
                }
            }
            PresupuestoDS.ERP_PRESUPUESTORow actual = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            if (FormBase.Existe_cfg("firma.cfg"))
            {
                int dispositivo = EmpleadosCN.Devuelve_dispositivo_firma_empleado(mainSGI.DependActual);
                switch (dispositivo)
                {
                    case 0:
                        // Device type 0 writes a per-user temp file on the server path. It gives
                        // the external capture routine the connection details, plus the table,
                        // column and filter where the image is to be stored, one value per line in
                        // this fixed order.
                        string ruta_bat = UsuarioData.Ruta_Servidor + "\\datos_firma" + UsuarioData.Id_Usuario.ToString() + ".tmp";
                        TextWriter oPont = new StreamWriter(ruta_bat);
                        oPont.WriteLine(ConfigSQL.Servidor);
                        oPont.WriteLine(UsuarioData.Empresa);
                        oPont.WriteLine(ConfigSQL.UsuarioBBDD);
                        oPont.WriteLine(ConfigSQL.PassBBDD);
                        oPont.WriteLine("ERP_PRESUPUESTO");
                        oPont.WriteLine("presupuesto_firma");
                        oPont.WriteLine("presupuesto_Id=" + actual.presupuesto_Id.ToString());

                        // The writer is closed before the process starts, so the file is complete
                        // and no longer held open when the routine reads it.
                        oPont.Close();
                        char comillas = '"';

                        // The path is wrapped in double quotes so that a path containing spaces
                        // reaches the routine as one argument.
                        Funciones.lanza_proceso_dll(Funciones.func_dll.ccapturafirmasellatexto, comillas.ToString() + ruta_bat + comillas.ToString(), true);
                        break;
                    case 1:
                        // Device type 1 sends the pad routine the company, a readable budget
                        // reference and, after the @|@E marker, the budget id. Its reply is split
                        // on the pipe character.
                        string resultpad = Funciones.lanza_proceso_dll(Funciones.func_dll.cleerfirmapad, EmpresaData.Empresa.ToString()
                            + " Presup.:" + actual.presupuesto_Serie + "-" + actual.presupuesto_Num.ToString() + "/" + actual.presupuesto_Ejercicio + "@|@E" + actual.presupuesto_Id.ToString(), true);
                        String[] array_resp = resultpad.Split('|');
                        // A first field of -1 leaves the budget untouched. Any other value is
                        // parsed as the key of an ErpDispfirma record holding the captured image.
                        if (array_resp[0] != "-1")
                        {
                            ErpDispfirma df = new ErpDispfirma();
                            if (df.LoadByPrimaryKey(Int32.Parse(array_resp[0])))
                            {
                                ErpPresupuesto AP = new ErpPresupuesto();
                                AP.LoadByPrimaryKey(actual.presupuesto_Id);
                                // The image is copied into the budget and saved before the device
                                // record is changed, so it is stored on the budget before its
                                // source is cleared.
                                AP.PresupuestoFirma = df.Imagen;
                                AP.Save();
                                // The second reply field decides the cleanup: 0 keeps the device
                                // record with its image emptied, and any other value deletes the
                                // record.
                                if (array_resp[1] == "0")
                                {
                                    df.Imagen = null;
                                }
                                else
                                {
                                    df.MarkAsDeleted();
                                }
                                df.Save();
                            }
                        }
                        break;
                }
            }
        }
        /// <summary>
        /// Returns true when the budget already has a signature. The query looks for this budget id
        /// with a null presupuesto_firma. An Int32 result means such a row exists, so the answer is
        /// false. Any other result, such as no matching row, gives true.
        /// </summary>
        private bool Tiene_firma_asignada(int idpresup)
        {
            bool resul = false;
            string errores = "";
            object result = BusinessObjects.DBHelperBusiness.Ejecuta_Consulta_estandar(TiendaComun.UsuarioData.Empresa, "ERP_PRESUPUESTO",
                "presupuesto_Id", " presupuesto_Id=" + idpresup.ToString() + " And presupuesto_firma is null", out errores);
            resul = !(result is Int32);
            return resul;
        }
        /// <summary>
        /// Calls RecalculaCambioDescuento when the budget's global discount is non-zero and is not
        /// yet among the nested discounts of its first line. The nested discounts form a
        /// pipe-separated list. For a global discount of 10, the list 5|10 needs no recalculation,
        /// while 5|15 or an empty list does. Pieces that fail to parse are ignored, and a budget
        /// with no lines never recalculates.
        /// </summary>
        private void comprueba_dto_global(int id_presup)
        {
            bool ejecutar_grabar = false;
            ErpPresupuesto pre = new ErpPresupuesto();
            if (pre.LoadByPrimaryKey(id_presup))
            {
                if (pre.PresupuestoDesGlobal.GetValueOrDefault() != 0)
                {
                    ErpPresupuestoLineasCollection col_pre = new ErpPresupuestoLineasCollection();
                    col_pre.Query.Where(col_pre.Query.PresLineaPresupuestoFk.Equal(id_presup));
                    if (col_pre.Query.Load())
                    {
                        // Only the first line returned by the query is inspected.
                        ErpPresupuestoLineas linea = col_pre[0];
                        if (linea.PresLineaDescAnidados.Trim() != "")
                        {
                            string[] dctos_anidados = linea.PresLineaDescAnidados.Trim().Split('|');
                            ejecutar_grabar = true;
                            foreach (string cadena in dctos_anidados)
                            {
                                try
                                {
                                    decimal tmp = decimal.Parse(cadena);
                                    if (tmp == pre.PresupuestoDesGlobal.GetValueOrDefault())
                                    {
                                        ejecutar_grabar = false;
                                    }

                                }
                                catch
                                {
                                }
                            }
                        }
                        else
                        {
                            ejecutar_grabar = true;
                        }
                    }
                    if (ejecutar_grabar)
                    {
                        RecalculaCambioDescuento();
                    }
                }
            }
        }

        /// <summary>
        /// Deletes the budget after a chain of checks, each refusal showing a message. The checks
        /// are: cash-register collections, payments on account, linked work orders, a different
        /// fiscal year, a cost template and other linked documents (comprueba_documento). A budget
        /// never saved (id 0 or less) is only flagged as eliminated. DialogResult becomes OK
        /// whenever the end is reached, which includes a declined confirmation and the fiscal-year,
        /// cost-template and linked-document refusals.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {

            PresupuestoDS.ERP_PRESUPUESTORow actual = presupuestoDS.ERP_PRESUPUESTO[0];
            int id_presup = actual.presupuesto_Id;
            if (id_presup > 0)
            {
                bool otroejercicio = false;
                if (mbox.msgbox("¿ Desea Eliminar el Presupuesto ?", "Presupuestos", MessageBoxButtons.YesNo, MessageBoxIcon.Question, true) == DialogResult.Yes)
                {
                    PresupuestoDS.ERP_PRESUPUESTORow row = actual;
                    // The year of the budget date is compared as text with Funciones.WorkYear. A
                    // budget from another year is refused only after all the link checks have
                    // passed.
                    if (row.presupuesto_Fecha.Year.ToString() != Funciones.WorkYear) otroejercicio = true;
                    //Comprueba si el presupuesto no tiene cobros relacionados
                    ErpPresupuesto pre = new ErpPresupuesto();
                    if (pre.LoadByPrimaryKey(row.presupuesto_Id))
                    {
                        ErpMovimientoCajaCollection col_mv = new ErpMovimientoCajaCollection();
                        // Cash movements can point to the budget in two ways: by a text key of
                        // serie, number and fiscal year joined with backslashes, or by the budget
                        // id. Both are searched.
                        String PresupuestoFormInid1 = pre.PresupuestoSerie.Trim() + "\\" + pre.PresupuestoNum.ToString().Trim() + "\\" + pre.PresupuestoEjercicio.Trim();
                        col_mv.Query.Where(col_mv.Query.MovCajaDocPresu.Equal(PresupuestoFormInid1));
                        if (!col_mv.Query.Load())
                        {
                            col_mv = new ErpMovimientoCajaCollection();
                            col_mv.Query.Where(col_mv.Query.MovcajaIdPre.Equal(pre.PresupuestoId.GetValueOrDefault()));
                            if (col_mv.Query.Load())
                            {
                                mbox.msgbox("Existen Cobros Sobre el Presupuesto Imposible Eliminar");
                                return;
                            }
                        }
                        else
                        {
                            mbox.msgbox("Existen Cobros Sobre el Presupuesto Imposible Eliminar");
                            return;
                        }
                    }
                    else return;




                    //Comprueba si el presupuesto no tiene a cuentas relacionados
                    ErpAcuentasPresupuestoCollection col_cta = new ErpAcuentasPresupuestoCollection();
                    col_cta.Query.Where(col_cta.Query.AcuentaPresupuestoFk.Equal(pre.PresupuestoId.GetValueOrDefault()));
                    if (col_cta.Query.Load())
                    {
                        mbox.msgbox("Existen A Cuentas Sobre el Presupuesto Imposible Eliminar");
                        return;
                    }

                    //Comprueba que el presupuesto no esté relacionado con partes
                    ErpPartesAvisoCollection col_parte = new ErpPartesAvisoCollection();
                    col_parte.Query.Where(col_parte.Query.PartePresupFk.Equal(row.presupuesto_Id));
                    if (col_parte.Query.Load())
                    {
                        MessageBox.Show("Imposible eliminar un presupuesto con partes asociados");
                        return;
                    }
                    if (otroejercicio)
                    {
                        mbox.msgbox("El documento seleccionado pertenece a otro ejercicio. Operación cancelada");
                    }
                    else
                    {
                        if (!PlantillaCostoCN.ExistePresupuesto(row.presupuesto_Id))
                        {
                            int num_presup = row.presupuesto_Id;
                            if (!comprueba_documento(num_presup))
                            {
                                //salva las vencimientos de servicios
                                ErpVencimientosServiciosCollection col_vto = new ErpVencimientosServiciosCollection();
                                // Service due dates are kept, but they are unlinked from the
                                // budget and its lines and marked as not invoiced.
                                col_vto.Query.Where(col_vto.Query.PreFk.Equal(num_presup));
                                if (col_vto.Query.Load())
                                {

                                    foreach (ErpVencimientosServicios vto in col_vto)
                                    {

                                        vto.LineaPreFk = null;
                                        vto.PreFk = null;
                                        vto.Facturado = false;
                                    }
                                    col_vto.Save();
                                }

                                //Elimina de las vencimientos emitidas por si se encuentra el presupuesto en la lista
                                VencimientoEmitidasCollection col_vto_emitido = new VencimientoEmitidasCollection();
                                col_vto_emitido.Query.Where(col_vto_emitido.Query.PresupFk.Equal(num_presup));
                                if (col_vto_emitido.Query.Load())
                                {
                                    col_vto_emitido.MarkAllAsDeleted();
                                    col_vto_emitido.Save();
                                }

                                //elimina el posible que tenga un recibo enlazado
                                ErpReciboCollection col_recibo = new ErpReciboCollection();
                                col_recibo.Query.Where(col_recibo.Query.ReciboPresupFk.Equal(num_presup));
                                if (col_recibo.Query.Load())
                                {
                                    col_recibo.MarkAllAsDeleted();
                                    col_recibo.Save();
                                }
                                //Elimina primero el desglose
                                TiendaNegocio.PresupuestoCN.Elimina_desglose(num_presup);
                                // With madera.cfg present, the pieces stored for each budget line
                                // are also removed, line by line.
                                if (FormBase.Existe_cfg("madera.cfg"))
                                {
                                    ErpPresupuestoLineasCollection col_pre = new ErpPresupuestoLineasCollection();
                                    col_pre.Query.Where(col_pre.Query.PresLineaPresupuestoFk.Equal(num_presup));
                                    if (col_pre.Query.Load())
                                    {
                                        foreach (ErpPresupuestoLineas pre_linea in col_pre)
                                        {
                                            TiendaNegocio.ProductoCN.EliminaPiezasPresupuesto(pre_linea.PresLineaId.GetValueOrDefault());
                                        }
                                    }
                                }
                                // Replaces the form's dataset with a freshly loaded copy, so the
                                // Delete on the header row acts on the stored budget rather than
                                // the rows bound to the form. ActualizarDatos then writes that
                                // deletion.
                                presupuestoDS = null;
                                presupuestoDS = new PresupuestoDS();
                                PresupuestoCN.CargarPresupuesto(presupuestoDS, num_presup);
                                presupuestoDS.ERP_PRESUPUESTO[0].Delete();

                                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                                cerrando_y_Borrando = true;
                                id_presupuesto_parte = -1;
                                eliminado = true;
                                // RestableceContador receives the entity loaded before the
                                // deletion, so it still carries the budget's serie, number and
                                // fiscal year.
                                PresupuestoCN.RestableceContador(pre);
                            }
                            else MessageBox.Show("Imposible eliminar un presupuesto con documentos asociados");
                        }
                        else
                        {
                            mbox.msgbox("El presupuesto no puede eliminarse ya que está asociado a una plantilla de costo");
                        }
                    }
                }

            }
            else eliminado = true;
            this.DialogResult = DialogResult.OK;
        }

        private void tabPage3_Click(object sender, EventArgs e)
        {



        }

        private void label45_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opens the document import form for the saved budget under the PRESUP type with the flag
        /// set to true; btncarpetapersonal_Click opens the same form with false. Budgets with id 0
        /// or less do nothing.
        /// </summary>
        private void btnescaner_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            if (row.presupuesto_Id > 0)
            {
                galriVik.Administracion.frmImportarGestionDocumental frm = new galriVik.Administracion.frmImportarGestionDocumental(row.presupuesto_Id, "PRESUP", true);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        private void btncarpetapersonal_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            if (row.presupuesto_Id > 0)
            {
                galriVik.Administracion.frmImportarGestionDocumental frm = new galriVik.Administracion.frmImportarGestionDocumental(row.presupuesto_Id, "PRESUP", false);
                frm.ShowDialog();
                frm.Dispose();
            }
        }

        /// <summary>
        /// Creates a work order from the budget through crea_parte, but only once the budget has a
        /// positive id.
        /// </summary>
        private void btnparte_Click(object sender, EventArgs e)
        {
            PresupuestoDS.ERP_PRESUPUESTORow row = (PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row;
            if (row.presupuesto_Id > 0)
            {
                crea_parte();
            }
        }
    }
}
