/*
 * Event handlers for the contracts form act on the service row focused in gridView1, and most of
 * them start by reading the colId cell of that row. They print a service label, pick a client bank
 * account and save it on the service, and control the baja (withdrawn) checkbox. For that checkbox
 * they check the service type's Caducidad against the fabrication date and can set the state combo
 * to a withdrawn state. Two validators check agent and efficacy codes against lookup tables and
 * fill in their descriptions, and Dispose releases the designer components.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using System.Net.Mail;
using System.Drawing.Imaging;


using System.Management;

using DevExpress.Utils;
using DevExpress.XtraScheduler;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraGrid.Views.Card;
using DevExpress.XtraGrid;
using DevExpress.XtraLayout;
using DevExpress.XtraLayout.Utils;
using DevExpress.XtraTreeList;
using DevExpress.XtraScheduler.Drawing;

using galriVik.Genericas;
using TiendaNegocio;
using ControlFormulario;


using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
using C1.Win.C1FlexGrid;
using DevExpress.XtraPrinting;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;



#endregion

namespace galriVik.Servicios
{
    public partial class FrmContratos : ControlFormulario.FormBase
    {
        /// <summary>
        /// Método para imprimir etiqueta servicio
        /// </summary>
        private void btnetiqueta_Click(object sender, EventArgs e)
        {

            // The display text of the focused row's colId cell is the service id; it is blank when
            // no row is focused.
            string idservicio = gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim();
            // Blank text skips printing, so int.Parse only sees the cell's id text.
            if (idservicio != "")
                ServiciosCN.imprimir_etiqueta_servicio(int.Parse(idservicio));

        }

        
        private void checkBoxBaja_Click(object sender, EventArgs e)
        {
            // Any exception in the lookups, the date conversion or the parsing is swallowed, and
            // the checkbox stays as the click left it.
            try
            {
               

                // Unchecked means the user is clearing baja; the code then checks whether the
                // item's lifetime has already run out.
                if (!checkBoxBaja.Checked)
                {

                

                    // When the fabrication field holds only the literal "/  /" text, no lifetime
                    // check runs and the uncheck stands.
                    if (editFfabrica.Text.Trim() != "/  /")
                    {
                        // Loads the focused service into the shared actual field, then walks
                        // service to master service to service type to read Caducidad.
                        actual = erpServiciosCollection1.FindByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                        System.DateTime dfabricacion = Convert.ToDateTime(editFfabrica.Text);
                        ErpMaestroServicios Ths = new ErpMaestroServicios();
                        Ths.LoadByPrimaryKey(actual.ServicioFk.GetValueOrDefault());
                        ErpTipoServicios TServicios = new ErpTipoServicios();
                        TServicios.LoadByPrimaryKey(Ths.TipoServicioFk.GetValueOrDefault());
                        // A Caducidad of zero or null means the type has no lifetime limit, so the
                        // uncheck is allowed.
                        if (TServicios.Caducidad.GetValueOrDefault() != 0)
                        {
                            // The expiry year is the fabrication year plus Caducidad; only the
                            // year is compared here, so an item expiring later this year still
                            // enters this branch.
                            if (dfabricacion.AddYears(TServicios.Caducidad.GetValueOrDefault()).Year <= DateTime.Now.Year)
                            {
                                ErpPeriodo periodo = new ErpPeriodo();
                                periodo.LoadByPrimaryKey(actual.PeriodoFk.GetValueOrDefault());
                                // Periods without ServicioMes block at year level and force the
                                // box back to checked.
                                if (!periodo.ServicioMes.GetValueOrDefault())
                                {
                                    MessageBox.Show("No se puede cambiar la propiedad baja, puesto que termino su vida util,(20 Años)");
                                    checkBoxBaja.Checked = true;
                                }
                                else
                                {
                                    //comprobar meses
                                    if (dfabricacion.AddYears(TServicios.Caducidad.GetValueOrDefault()).Year == DateTime.Now.Year)
                                    {
                                        // Monthly periods also compare months in the expiry year.
                                        // For fabrication month 6 and Caducidad 20, in the
                                        // twentieth year after fabrication the uncheck is blocked
                                        // from month 6 on and allowed before it.
                                        if (DateTime.Now.Month >= dfabricacion.AddYears(TServicios.Caducidad.GetValueOrDefault()).Month)
                                        {
                                            MessageBox.Show("No se puede cambiar la propiedad baja, puesto que termino su vida util");
                                            checkBoxBaja.Checked = true;
                                        }

                                    }
                                    else
                                    {
                                        // The expiry year is already past, so the uncheck is
                                        // refused whatever the month.
                                        MessageBox.Show("No se puede cambiar la propiedad baja, puesto que termino su vida util");
                                        checkBoxBaja.Checked = true;
                                    }
                                }


                            }
                        }
                    }                
                }
                else
                {
                    // Checking the box only asks for confirmation; a No answer leaves the box
                    // checked without changing the state combo.
                    if (MessageBox.Show("¿Desea Poner el estado del Elemento a Baja?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        ErpEstadoServicios esta = new ErpEstadoServicios();
                        // Takes one state flagged Baja; if none exists, Load returns false and the
                        // combo keeps its value.
                        esta.Query.es.Top = 1;
                        esta.Query.Where(esta.Query.Baja == true);
                        if (esta.Query.Load())
                        {
                            comboBoxEstado.SelectedValue = esta.Id.Value;
                        }
                
                    }
                }
            }
            catch
            { }
        }

        private void edtipropietarionormal_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
        }

        private void btnasignarbanco_Click(object sender, EventArgs e)
        {                     
                    int idservicio = 0;

                    // TryParse guards against a missing or non-numeric id; in that case the
                    // handler does nothing.
                    if (int.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out idservicio))
                    {
                        ErpServicios ser = new ErpServicios();
                        ser.LoadByPrimaryKey(int.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                        // The selector is limited to the service's client's bank accounts and
                        // returns an empty string when nothing is chosen.
                        string codigo = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.BANCOCLIENTE, Convert.ToString(ser.ClienteFk.GetValueOrDefault()), false, false, false);

                        if (codigo != "")
                        {
                            ErpClienteBanco banco = new ErpClienteBanco();

                            banco.LoadByPrimaryKey(int.Parse(codigo));

                            // The chosen code is both the ErpClienteBanco key and the value stored
                            // in IdBanco.
                            ser.IdBanco = int.Parse(codigo);
                            ser.Save();

                            mbox.msgbox("El banco seleccionado es: " + banco.BancoclienteCodigo + " - " + banco.BancoClienteOficina + " - " + banco.BancoClienteDC + " - " + banco.BancoClienteCuenta, false);
                        }
                        else
                        {
                            // Clearing IdBanco is saved at once, so cancelling the selector
                            // removes any bank set on the service before.
                            ser.IdBanco = null; ;
                            ser.Save();

                            mbox.msgbox("No se ha seleccionado ningún banco, se ha asignado el banco por defecto", false);
                        }
                    }
          
        }

        /// <summary>
        /// Empty text passes without a lookup and leaves the description field as it was.
        /// </summary>
        private void editAgentec_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editAgentec.Text.Trim() != "")
            {
                ErpAux1 agentec = new ErpAux1();

                // The text must be numeric for int.Parse; the match is on ErpAux1.Codigo.
                agentec.Query.Where(agentec.Query.Codigo == int.Parse(editAgentec.Text));

                if (agentec.Query.Load())
                {
                    editAgentec.Text = Convert.ToString(agentec.Codigo.Value);
                    editDesAgentec.Text = agentec.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    editAgentec.Text = "";
                    editDesAgentec.Text = "";

                    MessageBox.Show("Error, Agente Externo no válido");

                    // Cancelling keeps focus in the field after it and its description have been
                    // cleared.
                    e.Cancel = true;
                }
            }
        }

        /// <summary>
        /// Works the same way as the agent validator, but against ErpAux3 and the efficacy
        /// description field.
        /// </summary>
        private void editEficaciac_Validating(object sender, System.ComponentModel.CancelEventArgs e)
        {
            if (editEficaciac.Text.Trim() != "")
            {
                ErpAux3 eficacia = new ErpAux3();

                eficacia.Query.Where(eficacia.Query.Codigo == int.Parse(editEficaciac.Text));

                if (eficacia.Query.Load())
                {
                    editEficaciac.Text = Convert.ToString(eficacia.Codigo.Value);
                    editDesEfic.Text = eficacia.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    editEficaciac.Text = "";
                    editDesEfic.Text = "";

                    MessageBox.Show("Error, Eficacia no válida");

                    e.Cancel = true;
                }
            }
        }

        private void editFabricanteBie_EditValueChanged(object sender, System.EventArgs e)
        {

        }

        private void tDoc_KeyUp(object sender, System.Windows.Forms.KeyEventArgs e)
        {
        
        }

        protected override void Dispose(bool disposing)
        {
            // Only the designer's components container is disposed here before the base form's own
            // cleanup.
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

    }
}
