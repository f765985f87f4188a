/*
 * When the form opens for a given parte (parte_externo other than -1), the Shown handler loads
 * that aviso and fills the display fields from related records: creator, client, obra and
 * apartados, contract, state, delegation and presupuesto. It then runs the address validators and
 * refreshes the history, documents and risk data, in that order. The other handlers print the
 * partes selected in gridViewbono, start a CRM activity and then reset the form through nuevo(),
 * attach dictionary handlers to the spell-check menus of two rich editors, and open the
 * frequent-questions dialog.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

using DevExpress.XtraRichEdit.API.Native;

using TiendaNegocioAlmacen;

using galriVik.Genericas;
using ControlFormulario;

using BusinessObjects;

using TiendaNegocio;

using galriVik.Informes2;
using DevExpress.XtraReports.UI;

namespace galriVik.Administracion
{
    public partial class FrmSoporte : FormBase
    {
        private void FrmSoporte_Shown(object sender, EventArgs e)
        {
            // All of the loading below runs only when an external parte id was supplied; -1 means
            // none, and the form is left as it is.
            if (parte_externo != -1)
            {
                //Busco el parte
                ERP_PARTESAVISO_BS.EndEdit();
                // QueryReset clears earlier conditions, so the ParteId filter is the only one
                // applied.
                erpPartesAvisoCollection1.QueryReset();
                erpPartesAvisoCollection1.Query.Where(erpPartesAvisoCollection1.Query.ParteId == parte_externo);
                // The id is also kept in iniciado, so the history grid can be positioned on this
                // parte at the end.
                iniciado = parte_externo;
                erpPartesAvisoCollection1.Query.Load();

                // The first loaded row becomes the current parte that every later step reads.
                parte = (ErpPartesAviso)erpPartesAvisoCollection1[0];
                // Passing false refreshes only the values of controls bound to this source, not
                // their metadata.
                ERP_PARTESAVISO_BS.ResetBindings(false);


                if (this.parte.ParteUsuarioCreaId.HasValue)
                {
                    string nombre;
                    // The creator's name is shown only when a creating user is stored; otherwise
                    // nomrecogido keeps its text.
                    EmpleadosCN.Devuelve_datos_empleado(this.parte.ParteUsuarioCreaId.GetValueOrDefault(), out nombre);
                    nomrecogido.Text = nombre;
                }



                ErpCliente cli = new ErpCliente();
                cli.Query.Where(cli.Query.ClienteCodigo == this.parte.ParteClienteCodigo);
                // The rest of the filling happens only when a client with the parte's client code
                // exists; if not, the fields keep their current content.
                if (cli.Query.Load())
                {
                    if (!this.parte.ParteClasificacionfk.HasValue)
                    {
                        // A parte with no classification leaves the combo with no selection (-1).
                        comboBox2.SelectedValue = -1;
                    }
                    // The client name is built from the text in tCodCliente, not from the cli
                    // record just loaded.
                    this.tCliente.Text = ClienteCN.ClienteToString(tCodCliente.Text);

                    if (this.parte.ParteObraId.HasValue)
                    {
                        string obra_desc;
                        int cod_obra;
                        ObrasCN.devuelve_datos_obra(parte.ParteObraId.Value, out obra_desc, out cod_obra);
                        this.tCodObra.Text = cod_obra.ToString();
                        this.tObra.Text = obra_desc;

                        // The apartados for the obra are loaded before the stored apartado is
                        // selected, since the combo can only select a value it already holds.
                        this.Carga_Combo_Apartados(this.parte.ParteObraId.Value);
                        if (this.parte.ParteApartado.HasValue)
                            this.cmbapartados.SelectedValue = this.parte.ParteApartado.Value;

                        // Once the parte has an obra, its code can no longer be edited here.
                        this.tCodObra.Enabled = false;
                    }
                    else
                    {
                        this.tCodObra.Enabled = true;
                        // With no obra, the apartados are loaded for -1, and the obra shows code
                        // "0" and "Sin Obra".
                        this.Carga_Combo_Apartados(-1);
                        this.tCodObra.Text = "0";
                        this.tObra.Text = "Sin Obra";
                    }
                    



                    if(this.parte.ContratoFk.HasValue)
                    {
                        ErpServicios pres = new ErpServicios();
                        // The contract is an ErpServicios row, and its ServicioFk leads to the
                        // master service whose Description is shown; a null ServicioFk loads key
                        // 0.
                        pres.LoadByPrimaryKey(this.parte.ContratoFk.GetValueOrDefault());

                        ErpMaestroServicios todo = new ErpMaestroServicios();
                        todo.LoadByPrimaryKey(pres.ServicioFk.GetValueOrDefault());
                        this.edtdescontrato.Text = todo.Descripcion;
                        this.editreferenciacontrato.Text = pres.Descripcion;

                    }
                    else
                    {
                        // With no contract, placeholder values are shown, and EndEdit commits the
                        // pending edit to the binding source.
                        this.EditContrato.Text = "0";
                        this.edtdescontrato.Text = "Sin Contrato";
                        this.editreferenciacontrato.Text = "";
                        ERP_PARTESAVISO_BS.EndEdit();
                    }
                    

                    // A blank state code, or one that ExisteCodigo rejects, falls back to code "0"
                    // and "Sin Estado".
                    if (this.tCodEstado.Text.Trim() != "")
                    {
                        string desc = "";
                        if (EstadoPartesAvisoCN.ExisteCodigo(this.tCodEstado.Text, out desc))
                        {
                            this.tEstado.Text = desc;
                        }
                        else
                        {
                            this.tCodEstado.Text = "0";
                            this.tEstado.Text = "Sin Estado";
                        }

                    }
                    else
                    {
                        this.tCodEstado.Text = "0";
                        this.tEstado.Text = "Sin Estado";
                    }


                    this.rellena_empleados(parte);

                    // A null delegation id also reads as 0 here, so both cases leave the
                    // delegation fields untouched.
                    if (this.parte.ParteDelegaFk.GetValueOrDefault() != 0)
                    {
                        ErpDelegaciones del = new ErpDelegaciones();
                        del.LoadByPrimaryKey(this.parte.ParteDelegaFk.GetValueOrDefault());
                        this.nomdelega.Text = del.Nombre;
                        this.coddelega.Text = del.Delegacion.ToString();
                    }

                    if (parte.PartePresupFk.HasValue)
                    {
                        // id_pre keeps the presupuesto id, and tDoc shows serie, number and
                        // ejercicio joined by backslashes.
                        this.id_pre = parte.PartePresupFk.GetValueOrDefault();
                        ErpPresupuesto pre = new ErpPresupuesto();
                        pre.LoadByPrimaryKey(id_pre);
                        tDoc.Text = pre.PresupuestoSerie + "\\" + pre.PresupuestoNum.ToString() + "\\" + pre.PresupuestoEjercicio.ToString();
                        linkLabelpresup.Enabled = true;
                    }
                    else
                    {
                        // Without a presupuesto, the link is disabled and id_pre is reset to -1.
                        linkLabelpresup.Enabled = false;
                        tDoc.Text = "";
                        id_pre = -1;
                    }

                    // The Validating handlers are called directly with new CancelEventArgs to fill
                    // country, then province, then locality; any cancel they set is ignored.
                    this.tCodPaisEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    this.tCodProvEnv_Validating(this, new System.ComponentModel.CancelEventArgs());
                    this.tCodLocEnv_Validating(this, new System.ComponentModel.CancelEventArgs());


                    CargaPartesAviso();
                    refresca_documentos();
                    // The risk data is reloaded for the parte's client code; a null code becomes
                    // "0".
                    reinicia_datos_riesgo(parte.ParteClienteCodigo.GetValueOrDefault().ToString());

                    // Find returns the index of the history row whose ParteId matches iniciado,
                    // and that row becomes the current one.
                    ERP_PARTESAVISO_BS_historial.Position = ERP_PARTESAVISO_BS_historial.Find("ParteId", iniciado);
                    ERP_PARTESAVISO_BS_historial.ResetBindings(true);
            }
        }

        }

        private void imprimirPartesSeleccionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Printing needs at least one data row and one selected row; otherwise only a message
            // is shown.
            if (gridViewbono.DataRowCount > 0 && gridViewbono.SelectedRowsCount > 0)
            {

                List<int> ids_seleccion = new List<int>();

                int[]  lineas_sel = gridViewbono.GetSelectedRows();
                List<int> nodos = new List<int>();
                // The selected handles are expanded into nodos, which is passed by ref and filled
                // by the helper.
                Genericas.Funciones_Estandar.obtener_hijos_grid(lineas_sel, ref gridViewbono, ref nodos);
                for (int i = 0; i < nodos.Count; i++)
                {
                    // Ids are parsed from the ParteFk display text and skipped when already
                    // listed, so each parte prints once; text that is not an integer throws.
                    if (!ids_seleccion.Contains(int.Parse(gridViewbono.GetRowCellDisplayText(nodos[i], colParteFk))))
                        ids_seleccion.Add(int.Parse(gridViewbono.GetRowCellDisplayText(nodos[i], colParteFk)));
                }
               
                ErpPartesAvisoCollection par_av_imp = new ErpPartesAvisoCollection();
                // The collection is filled for the chosen ids and serves as the report's data
                // source.
                par_av_imp.CustomImprimirParteAvisos(ids_seleccion);
                Informes2.Obras.Parte_Aviso reporte = new Informes2.Obras.Parte_Aviso();
                reporte.DataSource = par_av_imp;

                // The report opens in the print dialog under the name "PartesAviso", and the
                // dialog is disposed once it closes.
                ImprimirInforme ii = new ImprimirInforme(reporte, "PartesAviso");
                ii.ShowDialog();
                ii.Dispose();

            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void seleccionarTodosToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            gridViewbono.SelectAll();
        }

        private void linkLabel1_Enter(object sender, EventArgs e)
        {
            ((LinkLabel)sender).LinkColor = Color.Blue;
        }

        private void linkLabel1_Leave(object sender, EventArgs e)
        {

            ((LinkLabel)sender).LinkColor = Color.Black;
        }

        private void toolStripButton2_Click(object sender, EventArgs e)
        {
            // Nothing happens if a control fails validation; EndEdit then commits the pending
            // edits before the activity dialog opens.
            if (!this.Validate()) return;
            this.ERP_PARTESAVISO_BS.EndEdit();
            galriVik.CRM.FrmNuevaActividad f;
            // With a client code entered, the activity is of type "R" for that client; otherwise
            // the user picks a potential client and the type is "P".
            if (this.tCodCliente.Text.Trim() != "")
            {
                f = new galriVik.CRM.FrmNuevaActividad(-1, true, -1);
                f.cliente = this.tCodCliente.Text.Trim();
                f.tipo = "R";

                f.ShowDialog();
                f.Dispose();
            }
            else
            {
                String str = Genericas.Funciones_Estandar.Selecciona_cliente_poteciales();

                f = new galriVik.CRM.FrmNuevaActividad(-1, true, -1);
                f.cliente = str;
                f.tipo = "P";

                f.ShowDialog();
                f.Dispose();
            }
            // The client code is saved before nuevo() resets the form, then written back and
            // selected.
            string cliente_nuevo = this.tCodCliente.Text.Trim();
            this.nuevo();
            this.tCodCliente.Text = cliente_nuevo;
            this.tCodCliente.SelectAll();

        }


     
        private void re_aviso_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem d in e.Menu.Items)
            {
                // The menu item is matched by its caption text. The handler is removed before it
                // is added, so opening the menu again does not attach it twice.
                if (d.Caption == "Agregar al Diccionario")
                {
                    d.Click -= new EventHandler(add_ItemClick);
                    d.Click += new EventHandler(add_ItemClick);

                }

            }
        }

        private void re_solucion_PopupMenuShowing(object sender, DevExpress.XtraRichEdit.PopupMenuShowingEventArgs e)
        {
            foreach (DevExpress.Utils.Menu.DXMenuItem d in e.Menu.Items)
            {
                if (d.Caption == "Agregar al Diccionario")
                {
                    // Same pattern as the aviso editor, but wired to the handler that adds to the
                    // trabajo dictionary.
                    d.Click -= new EventHandler(add_trabajoItemClick);
                    d.Click += new EventHandler(add_trabajoItemClick);

                }

            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // The frequent-questions dialog is modal and is disposed after it closes.
            galriVik.Configuracion.frmAnadirPreguntasFrecuentes f = new galriVik.Configuracion.frmAnadirPreguntasFrecuentes(0, -1);
            f.ShowDialog();
            f.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            // The designer components are released only on an explicit dispose, before the base
            // form disposes.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
  
}
