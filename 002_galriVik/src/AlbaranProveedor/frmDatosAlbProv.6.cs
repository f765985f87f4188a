/*
 * Handles the obra, apartado and department linked to the albarán header being edited, rebuilds
 * the obra charges of its lines when the obra is reassigned, and checks the header and its
 * contract when the form closes. Every handler reads the current header row from
 * eRP_ALBARAN_PROVEEDORBindingSource, so a current row must exist. The form-level fields
 * id_departamento, bNuevo, id_selec and albaranProvDS are shared with the other parts of the
 * class. Changes are either written to the bound row and saved later by guarda_todo or
 * actualiza_datos_Bussines, or saved at once through the BusinessObjects entities and then
 * reloaded into the bound DataSet.
 */
using System;
using System.Data;
using System.Windows.Forms;
using TiendaDatos;
using C1.Win.C1FlexGrid;
using System.Xml.Serialization;
using System.Xml.Schema;
using galriVik.Facturas;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;
using DevExpress.XtraRichEdit;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinMaskedEdit;
using Infragistics.Win.UltraWinGrid;
using System.Collections.Generic;
using TiendaNegocioAlmacen;

namespace galriVik.AlbaranProveedor
{
    public partial class frmDatosAlbProv : ControlFormulario.FormBase
	{
        /// <summary>
        /// The link works as a toggle. When the header already has a nonzero obra, clicking it
        /// clears the obra and resets the link to its assign text. Otherwise it opens the obra
        /// selector, and a chosen obra is written to the bound row and shown.
        /// </summary>
        private void linkLabelobra_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));

            // A null obra and an obra of 0 both count as unassigned, and both lead to the selector
            // branch.
            if ((! albaranProve.IsAlbProveedor_numObraNull()) && (albaranProve.AlbProveedor_numObra != 0))
            {
                albaranProve.AlbProveedor_numObra = 0;
                linkLabelobra.Text = "Asignar Obra";
                edtnumobra.Text = "";
                edtnombreobr.Text = "";
                this.BtnIRObra.Enabled = false;
            }
            else
            {
                FacturasProv.frmSeleccionaObra frmso = new galriVik.FacturasProv.frmSeleccionaObra();
                frmso.ShowDialog();
                frmso.Dispose();

                // The selector leaves seleccionado at -1 when nothing was chosen, and then the row
                // and the labels stay unchanged. The field is read after Dispose, which is fine
                // because it is a plain value on the object.
                if (frmso.seleccionado != -1)
                {
                    int id_obra = frmso.seleccionado;
                    BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
                    obra.LoadByPrimaryKey(id_obra);

                    albaranProve.AlbProveedor_numObra = id_obra;
                    linkLabelobra.Text = "Cancelar";
                    // The obra is shown as client code, a slash, then the obra number, for example
                    // "C001 / 12".
                    edtnumobra.Text = obra.ObraCodCliente + " / " + obra.ObraNumero.ToString();
                    edtnombreobr.Text = obra.ObraNombre;
                    this.BtnIRObra.Enabled = true;
                }
            }
            // This runs on both branches so that the apartados combo either lists the new obra's
            // fases or is emptied after the obra is cleared.
            Carga_Combo_Apartados();

            albProveedor_NumAlbProveedorTextBox.Focus();
            
        }

        /// <summary>
        /// Opens the obra administration form for the obra stored on the header. Afterwards it
        /// calls rellena_datos_obra again so the labels show whatever that dialog saved.
        /// </summary>
        private void BtnIRObra_Click(object sender, EventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));
            galriVik.Obras.frmAdministracionObrasNew newmodificaciones = new galriVik.Obras.frmAdministracionObrasNew(albaranProve.AlbProveedor_numObra, "");
            newmodificaciones.ShowDialog();
            newmodificaciones.Dispose();

            rellena_datos_obra(albaranProve.AlbProveedor_numObra);
        }

        private void Recarga_albaran()
        {
        }

        private void label20_Click(object sender, EventArgs e)
        {

        }

        private void edtdepar_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        private void edtnombredep_EditValueChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Locks the obra link and the apartados combo together, so that neither the obra nor its
        /// apartado can be changed from this form.
        /// </summary>
        private void bloquea_cambio_obra()
        {
            this.linkLabelobra.Enabled = false;
            this.cmbapartados.Enabled = false;
        }

        /// <summary>
        /// Runs after the department field loses focus. First, a header that has no obra and whose
        /// Id is not positive takes its obra and apartado from the chosen department. Then, for an
        /// existing albarán, the department is compared with the stored one, and the change is
        /// either applied to the lines or reverted.
        /// </summary>
        private void edtdepar_Validated(object sender, EventArgs e)
        {
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));

            // id_departamento uses -1 for no department. The inheritance step only runs when a
            // real department is selected.
            if (id_departamento != -1)
            {
                // Inheritance happens only while the header has no obra and has not been stored
                // (Id <= 0). An obra already set on the header is never overwritten here.
                if ((albaranProve.IsAlbProveedor_numObraNull() || albaranProve.AlbProveedor_numObra == 0) && albaranProve.AlbProveedor_Id <= 0)
                {
                    BusinessObjects.ErpDepartamentos departamento = new BusinessObjects.ErpDepartamentos();
                    departamento.LoadByPrimaryKey(id_departamento);

                    if (departamento.ObraFk.HasValue)
                    {
                        albaranProve.AlbProveedor_numObra = departamento.ObraFk.GetValueOrDefault();
                        rellena_datos_obra(albaranProve.AlbProveedor_numObra);

                        Carga_Combo_Apartados();
                        if (departamento.ApartadoFk.HasValue)
                        {
                            cmbapartados.SelectedValue = departamento.ApartadoFk.GetValueOrDefault();
                        }
                    }
                }
            }
            if (!bNuevo)
            {
                // When there are no lines there is nothing to reassign, so
                // actualiza_datos_Bussines is called at the bottom without asking.
                if (eRP_ALB_PROV_LINEASBindingSource.Count > 0)
                {
                    BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
                    albaran.LoadByPrimaryKey(albaranProve.AlbProveedor_Id);

                    // The stored department is normalised to -1 when null, so it can be compared
                    // directly with id_departamento.
                    int id_dep = -1;
                    if (albaran.AlbProveedorIdDepartamento.HasValue)
                        id_dep = albaran.AlbProveedorIdDepartamento.GetValueOrDefault();
                    if (id_dep != id_departamento)
                    {
                        string texto = "";
                        // The question asked depends on whether the department was cleared or
                        // changed. Either way, answering yes lets actualiza_datos_Bussines rewrite
                        // the line departments.
                        if (id_departamento == -1)
                        {
                            texto = "No se ha seleccionado ningún departamento, El sistema cargará el departamento por defecto establecido en los Artículos del Documento. ¿ Desea Continuar?";
                        }
                        else
                        {
                            texto = "Se ha Cambiado de Departamento, El Sistema Reiniciará los Departamentos de las Lineas del Documento, con el Departamento Introducido. ¿ Deseas Continuar ?";
                        }
                        if (galriVik.mbox.msgbox(texto, "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                        {
                            actualiza_datos_Bussines(albaranProve.AlbProveedor_Id);
                        }
                        else
                        {
                            // On no, the form state is restored from the stored header. The fields
                            // are refilled when there is a department and blanked when there is
                            // none, so the screen matches the database again.
                            id_departamento = id_dep;
                            if (id_departamento != -1)
                                rellena_datos_departamento(id_departamento);
                            else
                            {
                                this.edtdepar.Text = "";
                                this.edtnombredep.Text = "";
                            }
                        }
                    }
                }
                else
                    actualiza_datos_Bussines(albaranProve.AlbProveedor_Id);
            }
        }

        private void Carga_Combo_Apartados()
        {
            BusinessObjects.ErpObrasFaseCollection apartados = new BusinessObjects.ErpObrasFaseCollection();
            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));

            if ((!albaranProve.IsAlbProveedor_numObraNull()) && albaranProve.AlbProveedor_numObra != 0)
            {
                // The fases are filtered by their obra foreign key, so the combo only offers
                // apartados of the obra on the header.
                apartados.Query.Where(apartados.Query.ObraFaseObraFk.Equal(albaranProve.AlbProveedor_numObra));
                apartados.Query.Load();

                BusinessObjects.ErpObrasFase apartado = apartados.AddNew();
                apartado.ObraFaseId = -1;
                apartado.ObraFaseDescripcion = "Todos";

                cmbapartados.DataSource = apartados;
                cmbapartados.DisplayMember = "ObraFaseDescripcion";
                cmbapartados.ValueMember = "ObraFaseId";
                cmbapartados.SelectedValue = -1;
            }
            else
            {
                // The DataSource is detached before Items.Clear, because WinForms does not allow
                // the Items collection to be changed while the combo is data-bound.
                cmbapartados.DataSource = null;
                cmbapartados.Items.Clear();
            }
        }

        /// <summary>
        /// Changes the department of the obra charge linked to the selected line. It needs a
        /// current line and an obra id greater than zero. The line is reloaded by its Id to find
        /// its charge, and the selector opens with the charge's current department.
        /// </summary>
        private void btndepartamento_Click(object sender, EventArgs e)
        {
            if (this.eRP_ALB_PROV_LINEASBindingSource.Current != null)
            {
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));

                if (!albaranProve.IsAlbProveedor_numObraNull() && albaranProve.AlbProveedor_numObra>0)
                {
                    AlbaranProvDS.ERP_ALB_PROV_LINEASRow lineaalbaranproRow = ((AlbaranProvDS.ERP_ALB_PROV_LINEASRow)(((DataRowView)(this.eRP_ALB_PROV_LINEASBindingSource.Current)).Row));

                    BusinessObjects.ErpAlbProvLineas linea = new BusinessObjects.ErpAlbProvLineas();
                    // Only holds the chosen department id. Apart from the charge it is not written
                    // back to the form state.
                    int departamento = -1;
                    linea.LoadByPrimaryKey(lineaalbaranproRow.APLinea_Id);
                    if (linea.APLineaCargoFk.HasValue)
                    {
                        BusinessObjects.ErpObrCargosMateriales cargo = new BusinessObjects.ErpObrCargosMateriales();
                        cargo.LoadByPrimaryKey(linea.APLineaCargoFk.GetValueOrDefault());

                        galriVik.Obras.FrmSeleccionaDepartamentoCargo frmSelecDepCargo = new galriVik.Obras.FrmSeleccionaDepartamentoCargo(cargo.DepartamentoFk.GetValueOrDefault(), -1, true, false, false, -1);
                        if (frmSelecDepCargo.ShowDialog() == DialogResult.OK)
                        {
                            if (frmSelecDepCargo.departamento != -1)
                            {
                                departamento = frmSelecDepCargo.departamento;

                                BusinessObjects.ErpDepartamentos depar = new BusinessObjects.ErpDepartamentos();
                                depar.LoadByPrimaryKey(departamento);
                                // Both the department id and its code are copied onto the charge,
                                // so the two stay consistent when it is saved.
                                cargo.DepartamentoFk = depar.IdDepart.GetValueOrDefault();
                                cargo.CodDepartamento = depar.Codigo;

                                cargo.Save();
                            }
                        }
                        frmSelecDepCargo.Dispose();
                    }
                    else
                        MessageBox.Show("No está disponible el cargo");
                }
            }
        }

        /// <summary>
        /// Picks a department from the selection dialog and takes the first selected id.
        /// guarda_todo runs even when nothing was selected, so it also saves the other pending
        /// edits.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            galriVik.Departamentos.FrmSeleccionaDepartamento frmSelecDep = new galriVik.Departamentos.FrmSeleccionaDepartamento(false, false);
            frmSelecDep.ShowDialog();
            frmSelecDep.Dispose();
            if (frmSelecDep.seleccionado.Count > 0)
            {
                rellena_datos_departamento(frmSelecDep.seleccionado[0]);
                id_departamento = frmSelecDep.seleccionado[0];
            }
            guarda_todo();
        }

        /// <summary>
        /// Reassigns the albarán to another obra or apartado, or detaches it from any obra, and
        /// rebuilds the obra charge of every line to match. guarda_todo runs first so that the
        /// entity reloaded from the database includes the form's pending edits.
        /// </summary>
        private void cambiarObraAsiganadaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            guarda_todo();

            // These -1 defaults are passed to frmCambioObra as they are when the header has no
            // obra that can be loaded.
            int departamento_antiguo = -1;
            int apartado = -1;
            int id_obra = -1;

            AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranProve = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));
            BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
            albaran.LoadByPrimaryKey(albaranProve.AlbProveedor_Id);

            BusinessObjects.ErpObras obra = new BusinessObjects.ErpObras();
            BusinessObjects.ErpObrasFase obrafase = new BusinessObjects.ErpObrasFase();

            // When the stored obra cannot be loaded, the three values stay at -1.
            if (obra.LoadByPrimaryKey(albaran.AlbProveedorNumObra.GetValueOrDefault()))
            {
                id_obra = obra.ObraId.GetValueOrDefault();
                departamento_antiguo = obra.ObraIddepartamento.GetValueOrDefault();

                try
                {
                    // The unboxing cast throws when the combo is unbound or its SelectedValue is
                    // not an int. The empty catch then leaves apartado at -1 and keeps the obra's
                    // department. A loaded apartado overrides the obra's department with its own.
                    if (obrafase.LoadByPrimaryKey((int)cmbapartados.SelectedValue))
                    {
                        apartado = obrafase.ObraFaseId.GetValueOrDefault();
                        departamento_antiguo = obrafase.ObraFaseDepartamento.GetValueOrDefault();
                    }
                }
                catch
                {
                }
            }

            frmCambioObra frmCambioObra = new frmCambioObra(id_obra, apartado, departamento_antiguo);
            if (frmCambioObra.ShowDialog() == DialogResult.OK)
            {
                // An id_obra of -1 from the dialog means detach. This path asks for confirmation,
                // because the existing charges are removed and no new charges are created for the
                // lines.
                if (frmCambioObra.id_obra == -1)
                {
                    if (galriVik.mbox.msgbox("Se desasociará el albarán de la obra y se eliminarán los cargos de Obra anteriores. ¿ Deseas Continuar ?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.No)
                    {
                        return;
                    }
                    albaran.AlbProveedorNumObra = null;
                    albaran.AlbproveedorApartadoFk = null;
                    albaran.Save();
                }
                else
                {
                    albaran.AlbProveedorNumObra = frmCambioObra.id_obra;

                    if (frmCambioObra.apartado == -1)
                        albaran.AlbproveedorApartadoFk = null;
                    else
                        albaran.AlbproveedorApartadoFk = frmCambioObra.apartado;
                    
                    albaran.Save();
                }

                BusinessObjects.ErpAlbProvLineasCollection albaranlinea = new BusinessObjects.ErpAlbProvLineasCollection();
                albaranlinea.Query.Where(albaranlinea.Query.APLineaAlbProveedorFk.Equal(albaran.AlbProveedorId.GetValueOrDefault()));
                // Charges are rebuilt only when the query loads at least one line of this albarán.
                if (albaranlinea.Query.Load())
                {
                    foreach (BusinessObjects.ErpAlbProvLineas item in albaranlinea)
                    {
                        int departamento = -1;
                        BusinessObjects.ErpObrCargosMateriales cargoasociabol = new BusinessObjects.ErpObrCargosMateriales();
                        // A line without a charge gives key 0 through GetValueOrDefault. The else
                        // branch then only creates a charge when an obra is assigned.
                        if (cargoasociabol.LoadByPrimaryKey(item.APLineaCargoFk.GetValueOrDefault()))
                        {
                            // The specific department chosen in the dialog takes priority. When it
                            // is -1, the department of the parent (departamento_padre) is used
                            // instead.
                            if (frmCambioObra.departamento != -1)
                                departamento = frmCambioObra.departamento;
                            else
                                departamento = frmCambioObra.departamento_padre;

                            int id_cargo = item.APLineaCargoFk.GetValueOrDefault();
                            // The charge's link to the albarán and the line's link to the charge
                            // are both cleared and saved before Elimina_cargo_de_proveedor_final
                            // removes the charge.
                            BusinessObjects.ErpObrCargosMateriales neww2 = new BusinessObjects.ErpObrCargosMateriales();
                            if (neww2.LoadByPrimaryKey(id_cargo))
                            {
                                neww2.IdAlbProv = null;
                                neww2.Save();
                            }

                            BusinessObjects.ErpAlbProvLineas newallb2 = new BusinessObjects.ErpAlbProvLineas();
                            newallb2.LoadByPrimaryKey(item.APLineaId.GetValueOrDefault());
                            newallb2.APLineaCargoFk = null;
                            newallb2.Save();

                            TiendaNegocio.CargoObraCN.Elimina_cargo_de_proveedor_final(id_cargo);

                            if (frmCambioObra.id_obra != -1)
                            {
                                // Lines whose Caracteristica2 is not "2" get a standalone charge,
                                // marked by the third argument -1. Lines marked "2" hold in
                                // Caracteristica1 the Id of another line, and that line's charge
                                // is passed as the related charge.
                                if (item.APLineaCaracteristica2 == null || item.APLineaCaracteristica2 != "2")
                                {
                                    TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(item.APLineaId.GetValueOrDefault(), departamento, -1);
                                }
                                else
                                {
                                    BusinessObjects.ErpAlbProvLineas buscacar = new BusinessObjects.ErpAlbProvLineas();
                                    // int.Parse throws if Caracteristica1 does not hold an
                                    // integer. If the referenced line has no charge, no new charge
                                    // is inserted for this line.
                                    buscacar.LoadByPrimaryKey(int.Parse(item.APLineaCaracteristica1));

                                    BusinessObjects.ErpObrCargosMateriales busca = new BusinessObjects.ErpObrCargosMateriales();
                                    if (busca.LoadByPrimaryKey(buscacar.APLineaCargoFk.GetValueOrDefault()))
                                    {
                                        TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(item.APLineaId.GetValueOrDefault(), departamento, busca.Id.GetValueOrDefault());
                                    }
                                }
                            }
                        }
                        else
                        {
                            if (frmCambioObra.departamento != -1)
                                departamento = frmCambioObra.departamento;
                            else
                                departamento = frmCambioObra.departamento_padre;

                            if (frmCambioObra.id_obra != -1)
                            {
                                if (item.APLineaCaracteristica2 == null || item.APLineaCaracteristica2 != "2")
                                {
                                    TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(item.APLineaId.GetValueOrDefault(), departamento, -1);
                                }
                                else
                                {
                                    BusinessObjects.ErpAlbProvLineas buscacar = new BusinessObjects.ErpAlbProvLineas();
                                    buscacar.LoadByPrimaryKey(int.Parse(item.APLineaCaracteristica1));

                                    BusinessObjects.ErpObrCargosMateriales busca = new BusinessObjects.ErpObrCargosMateriales();
                                    if (busca.LoadByPrimaryKey(buscacar.APLineaCargoFk.GetValueOrDefault()))
                                    {
                                        // Unlike the branch above, here the referenced charge's
                                        // own department replaces the department chosen in the
                                        // dialog.
                                        if (busca.DepartamentoFk.HasValue)
                                            departamento = busca.DepartamentoFk.GetValueOrDefault();

                                        TiendaNegocio.CargoObraCN.inserta_cargo_de_proveedor(item.APLineaId.GetValueOrDefault(), departamento, busca.Id.GetValueOrDefault());
                                    }
                                }
                            }
                        }
                    }
                }

                // A fresh DataSet replaces the bound one so that the header and lines show the
                // rebuilt charges. Both loads fill the same albaranProvDS, and
                // ResetBindings(false) refreshes the bound controls without a schema change.
                albaranProvDS = new AlbaranProvDS();
                TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, albaran.AlbProveedorId.GetValueOrDefault());
                this.eRP_ALBARAN_PROVEEDORBindingSource.DataSource = albaranProvDS;
                this.eRP_ALBARAN_PROVEEDORBindingSource.ResetBindings(false);

                TiendaNegocio.AlbaranProveedorCN.CargarLineasAlbaran(albaranProvDS, albaran.AlbProveedorId.GetValueOrDefault());
                eRP_ALB_PROV_LINEASBindingSource.ResetBindings(false);

                // Refreshes the rest of the form from the stored albarán after the reload.
                cargar_datos_Bussines(albaran.AlbProveedorId.GetValueOrDefault());
            }

            frmCambioObra.Dispose();
        }

        private void toolStripDropDownButton1_Click(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Runs only for an existing albarán (bNuevo false). A stored header with no lines is
        /// either deleted or the close is cancelled. Otherwise, a contract linked to the header is
        /// checked for how much of its amount remains, and the user may deactivate it.
        /// </summary>
        private void frmDatosAlbProv_FormClosing(object sender, FormClosingEventArgs e)
        {
            if (!bNuevo)
            {
                AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow albaranPRow = ((AlbaranProvDS.ERP_ALBARAN_PROVEEDORRow)(((DataRowView)(this.eRP_ALBARAN_PROVEEDORBindingSource.Current)).Row));

                // id_selec is only updated for positive Ids, so a header that was never stored
                // leaves the previous value in place.
                if (albaranPRow.AlbProveedor_Id > 0)
                {
                    id_selec = albaranPRow.AlbProveedor_Id;
                }

                // A stored header with no detail lines cannot stay. Answering yes deletes it, and
                // answering no cancels the close so the user can add lines.
                if ((albaranPRow.AlbProveedor_Id != 0) && (this.eRP_ALB_PROV_LINEASBindingSource.Count == 0))
                {
                    if (MessageBox.Show("El albarán no tiene líneas de detalle, si continua se eliminará la cabecera ¿Desea Continuar?", "TPV", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        int id_albaran = albaranPRow.AlbProveedor_Id;
                        BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
                        albaran.LoadByPrimaryKey(id_albaran);
                        // The counter is reset from the entity before the header row is deleted.
                        // Afterwards a fresh DataSet is loaded so that the Delete and
                        // ActualizarDatos act on a clean copy of the row.
                        TiendaNegocio.AlbaranProveedorCN.RestableceContador(albaran);

                        albaranProvDS = null;
                        albaranProvDS = new AlbaranProvDS();
                        TiendaNegocio.AlbaranProveedorCN.CargarAlbaran(albaranProvDS, id_albaran);

                        albaranProvDS.ERP_ALBARAN_PROVEEDOR[0].Delete();
                        TiendaNegocio.AlbaranProveedorCN.ActualizarDatos(albaranProvDS, false);
                    }
                    else
                    {
                        e.Cancel = true;
                    }
                }
                else
                {
                    int id_albaran = albaranPRow.AlbProveedor_Id;
                    BusinessObjects.ErpAlbaranProveedor albaran = new BusinessObjects.ErpAlbaranProveedor();
                    albaran.LoadByPrimaryKey(id_albaran);

                    //COMPROBAR SI TIENE CONTRATO NO ESTA COMPLETO Y QUE NO HA SIDO DESACTIVADO
                    if (albaran.AlbproveedorContrato.HasValue)
                    {
                        BusinessObjects.ErpContratoProveedor contrato = new BusinessObjects.ErpContratoProveedor();
                        contrato.LoadByPrimaryKey(albaran.AlbproveedorContrato.GetValueOrDefault());
                        // Contracts that are already deactivated are skipped, and the form closes
                        // without any question.
                        if (!contrato.ContratoDesactivado.GetValueOrDefault())
                        {
                            decimal importe_albaranes = 0;
                            decimal importe_facturas = 0;

                            BusinessObjects.ErpAlbaranProveedor albaranesp = new BusinessObjects.ErpAlbaranProveedor();
                            // Top 1 together with Sum makes the query return one aggregate row,
                            // holding the taxable base of every unbilled albarán (StatusFacturado
                            // 0) on this contract.
                            albaranesp.Query.es.Top = 1;
                            albaranesp.Query.Select(albaranesp.Query.AlbProveedorBaseImp.Sum());
                            albaranesp.Query.Where(albaranesp.Query.AlbproveedorContrato.Equal(albaran.AlbproveedorContrato.GetValueOrDefault()) & albaranesp.Query.AlbProveedorStatusFacturado.Equal(0));
                            if (albaranesp.Query.Load())
                            {
                                importe_albaranes = albaranesp.AlbProveedorBaseImp.GetValueOrDefault();
                            }

                            BusinessObjects.ErpFacturasProveedor facturas = new BusinessObjects.ErpFacturasProveedor();
                            facturas.Query.es.Top = 1;
                            // The invoiced amount is the sum of Base1, Base2, Base3 and Exenta
                            // over all invoices linked to the contract.
                            facturas.Query.Select(facturas.Query.Base1.Sum(), facturas.Query.Base2.Sum(), facturas.Query.Base3.Sum(), facturas.Query.Exenta.Sum());
                            facturas.Query.Where(facturas.Query.ContratoFk.Equal(albaran.AlbproveedorContrato.GetValueOrDefault()));
                            if (facturas.Query.Load())
                            {
                                importe_facturas = facturas.Exenta.GetValueOrDefault() + facturas.Base1.GetValueOrDefault() + facturas.Base2.GetValueOrDefault() + facturas.Base3.GetValueOrDefault();
                            }

                            // The remainder is the contract amount minus the invoiced and the
                            // unbilled totals. For example, an amount of 10000 with 6000 invoiced
                            // and 4500 in albaranes gives -500, which is an overrun of 500.
                            decimal importeasignado = contrato.ContratoImporte.GetValueOrDefault() - importe_facturas - importe_albaranes;

                            // On an overrun, answering yes deactivates and saves the contract, and
                            // answering no cancels the close.
                            if (importeasignado < 0)
                            {
                                if (MessageBox.Show("El Importe  Asignado al Contrato a sobrepasado en " + Math.Abs(importeasignado).ToString("c2") + ". Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                {
                                    contrato.ContratoDesactivado = true;

                                    contrato.Save();
                                }
                                else
                                    e.Cancel = true;
                            }
                            else
                            {
                                // An exact remainder of 0 follows the same rule: answering yes
                                // deactivates the contract, and answering no keeps the form open.
                                if (importeasignado == 0)
                                {
                                    if (MessageBox.Show("El Importe  Asignado al Contrato se ha asignado completamente. Si Continua el Contrato se Desactivará. ¿Desea Continuar?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                    {
                                        contrato.ContratoDesactivado = true;

                                        contrato.Save();
                                    }
                                    else
                                        e.Cancel = true;
                                }
                                else
                                {
                                    // A positive remainder at or below ContratoAviso (for example
                                    // 800 against a threshold of 1000) offers deactivation.
                                    // Answering no here still lets the form close, because Cancel
                                    // is set to false.
                                    if (importeasignado <= contrato.ContratoAviso.GetValueOrDefault())
                                    {
                                        if (MessageBox.Show("Quedan Por Asignar  " + Math.Abs(importeasignado).ToString("c2") + " al Contrato. ¿Deseas Desactivar el Contrato ?", "Contrato", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                                        {
                                            contrato.ContratoDesactivado = true;

                                            contrato.Save();
                                        }
                                        else
                                            e.Cancel = false;
                                    }
                                }
                            }
                        }
                    }
                }
            }
        }
	}
}
