/*
 * Event handlers for the contracts form: they colour the grid's state column, validate edit fields
 * against lookup tables, show the search button while certain fields have focus, and open the
 * install-sheet, revision-history and extinguisher-change dialogs. Most handlers take the current
 * contract id from the colId text of gridView1's focused row. When a handler gets a number there,
 * it loads the service, master and type entities through EntitySpaces queries. Validating handlers
 * set e.Cancel so that focus stays on a field with a bad value. The combo handlers do nothing
 * while the validando flag is set. Reorganizar_extintores_nuevos splits a list of service ids into
 * groups that share client, payment and location data.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Drawing.Text;
using System.Linq;
using System.Windows.Forms;
using BusinessObjects;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaNegocio;
using ZXing;
using ZXing.Aztec.Internal;
using ZXing.Common;
using ZXing.QrCode.Internal;

namespace galriVik.Servicios
{
    public partial class FrmContratos : FormBase
    {
        #region -- Nueva Arquitectura --
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {

        }
        #endregion

        /// <summary>
        /// Only the state column is painted. The handler loads the row's service and its state
        /// record, then uses the state's stored colour. It switches to a fixed highlight colour
        /// only when the service has expired and its state is active, and outside the extinguisher
        /// case the state must also be a maintenance state. For example, an expiry of yesterday, an
        /// active state and Mantenimiento true give the highlight; the same with an expiry of
        /// tomorrow gives the state colour.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colEstado)
            {
                try
                {
                    // A row with no id yet, such as one still being entered, is left with its
                    // default appearance. Every painted state cell makes two database loads.
                    if (gridView1.GetRowCellDisplayText(e.RowHandle, colId) != "")
                    {
                        ErpServicios erpServicio = new ErpServicios();
                        erpServicio.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(e.RowHandle, colId)));

                        ErpEstadoServicios erpServEstado = new ErpEstadoServicios();
                        // If a nullable value here or below is empty, .Value throws, and the empty
                        // catch leaves the cell unpainted instead of breaking the grid's drawing.
                        erpServEstado.LoadByPrimaryKey(erpServicio.EstadoServiciosFk.Value);

                        // Caso Particular Extintores, el extintor en espera de cambio no se muestra con marca de color
                        if (TiendaComun.KeyData.Soy_Extintor)
                        {
                            if ((erpServicio.FechaVencimiento.Value >= System.DateTime.Today) || (!erpServEstado.Activado.Value))
                                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(erpServEstado.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        else
                        {
                            // The extra Mantenimiento test means a non-maintenance state always
                            // keeps its own colour, even after expiry.
                            if ((erpServicio.FechaVencimiento.Value >= System.DateTime.Today) || (!erpServEstado.Activado.Value) || (!erpServEstado.Mantenimiento.Value))
                                e.Appearance.BackColor = Color.FromArgb(Convert.ToInt32(erpServEstado.Color));
                            else
                                e.Appearance.BackColor = Color.FromArgb(-256);
                        }
                        erpServicio = null;
                        erpServEstado = null;
                    }
                }
                catch
                {
                }

            }
        }

        private void gridView1_RowLoaded(object sender, DevExpress.XtraGrid.Views.Base.RowEventArgs e)
        {

        }

        #region -- Nueva Arquitectura --  Se quitaba la Partida 
        private void gridView1_RowUpdated(object sender, DevExpress.XtraGrid.Views.Base.RowObjectEventArgs e)
        {
        }
        #endregion

        private void gridView1_RowStyle(object sender, RowStyleEventArgs e)
        {

        }

        private void editnomdis_EditValueChanged(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Text that does not parse as a date is replaced with today's short date. e.Cancel is
        /// never set, so focus can always leave the field.
        /// </summary>
        private void editFAlta_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                DateTime fecha = System.DateTime.Parse(this.editFAlta.Text);
            }
            catch
            {
                this.editFAlta.Text = DateTime.Now.ToShortDateString();
            }

        }

        /// <summary>
        /// Checks only while the field is enabled. It finds the client by the code in editcodclt
        /// and the service master by the code in EditcodSer. It then looks for a sheet with the
        /// typed number, whose program is the master's subtype and whose billing client is that
        /// client.
        /// </summary>
        private void editnumhoja_Validating(object sender, CancelEventArgs e)
        {

            #region -- Nueva Arquitectura --
            if (this.editnumhoja.Enabled)
            {
                if (this.editnumhoja.Text.Trim() != "")
                {
                    ErpHojasInstalacion hoja = new ErpHojasInstalacion();
                    ErpCliente cliente = new ErpCliente();
                    cliente.Query.Where(cliente.Query.ClienteCodigo.Equal(this.editcodclt.Text.Trim()));
                    cliente.Query.Load();


                    ErpMaestroServicios tipo = new ErpMaestroServicios();
                    tipo.Query.Where(tipo.Query.Codigo.Equal(this.EditcodSer.Text.Trim()));
                    tipo.Query.Load();


                    // All three conditions must match, so a sheet number that exists only under
                    // another program or billing client counts as not found.
                    hoja.Query.Where(hoja.Query.Numero.Equal(int.Parse(this.editnumhoja.Text.Trim()))
                                    & hoja.Query.ProgramaFk.Equal(tipo.SubtipoServicioFk.Value)
                                    & hoja.Query.ClientefacFk.Equal(cliente.ClienteId));
                    if (hoja.Query.Load())
                    {
                        // A sheet already linked to a different contract is rejected. A sheet that
                        // is unlinked, or linked to the focused row's contract, is accepted, and
                        // its number and both series values are written back into the form.
                        if (hoja.ContratoFk.HasValue && hoja.ContratoFk.Value != Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)))
                        {
                            MessageBox.Show("la hoja introducida ya esta asignada a otro contrato");
                            e.Cancel = true;
                        }
                        else
                        {
                            this.editnumhoja.Text = Convert.ToString(hoja.Numero.Value);
                            this.editserie1hoja.Text = hoja.Serie1;
                            this.editserie2hoja.Text = hoja.Serie2;
                            e.Cancel = false;
                        }
                    }
                    else
                    {
                        MessageBox.Show("la hoja introducida no pertenece al programa contratado por el cliente");
                        e.Cancel = true;
                    }

                }
                else
                {
                    // An empty number is allowed and clears the two series fields, so no stale
                    // series stays next to a blank sheet number.
                    this.editnumhoja.Text = "";
                    this.editserie1hoja.Text = "";
                    this.editserie2hoja.Text = "";
                    e.Cancel = false;
                }
            }
            #endregion
        }

        /// <summary>
        /// The search button is offered only when the sheet number can be edited. Leave hides it
        /// again regardless.
        /// </summary>
        private void editnumhoja_Enter(object sender, EventArgs e)
        {
            if (!this.editnumhoja.Properties.ReadOnly)
            {
                this.bBuscar.Visible = true;

            }
        }

        private void editnumhoja_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void label27_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The validando flag stops the reload while the form sets this combo from code. Otherwise
        /// the sub-section combo is refilled for the chosen site first, then the grid is reloaded
        /// and repositioned.
        /// </summary>
        private void comboBoxObra_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
            {
                Inicializar_Combo_Apartado(System.Convert.ToInt32(comboBoxObra.SelectedValue));
                this.recarga();
                posicionamiento_grid(sender, e);
            }
        }

        /// <summary>
        /// Same guard as the site combo, but there is no dependent combo to refill.
        /// </summary>
        private void comboBoxApartado_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!validando)
            {
                this.recarga();
                posicionamiento_grid(sender, e);
            }
        }

        /// <summary>
        /// Serial-number uniqueness check, done only while the field is enabled. For an existing
        /// contract, its own id is excluded, so revalidating an unchanged serial passes. For a row
        /// without an id, any contract with that serial is a clash.
        /// </summary>
        private void editNumSerie_Validating(object sender, CancelEventArgs e)
        {
            #region -- Nueva Arquitectura --
            if (this.editNumSerie.Enabled)
            {
                if (this.editNumSerie.Text.Trim() != "")
                {
                    ErpServiciosCollection contratos = new ErpServiciosCollection();
                    if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "")
                        contratos.Query.Where(contratos.Query.NumSerie.Equal(this.editNumSerie.Text)
                                            & contratos.Query.Id.NotEqual(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim())));
                    else contratos.Query.Where(contratos.Query.NumSerie.Equal(this.editNumSerie.Text));
                    // Load returns true when at least one other contract matches, and that cancels
                    // validation. The query uses the untrimmed text, while the emptiness test
                    // above trims it.
                    if (contratos.Query.Load())
                    {
                        MessageBox.Show("El número de serie ya existe");
                        e.Cancel = true;
                    }
                    else
                    {
                        e.Cancel = false;
                    }
                }
                else
                {
                    e.Cancel = false;

                }
            }
            #endregion
        }

        /// <summary>
        /// Looks up the typed integer code in ErpAux2. On a match, it rewrites the code in its
        /// stored form and fills the description. On no match, it clears both fields, shows a
        /// message, puts focus back and cancels. Non-numeric text makes Int32.Parse throw, because
        /// nothing here catches it.
        /// </summary>
        private void editFabricante_Validating(object sender, CancelEventArgs e)
        {
            #region -- Nueva Arquitectura --
            if (this.editFabricante.Enabled)
            {
                if (this.editFabricante.Text.Trim() != "")
                {
                    ErpAux2 aux = new ErpAux2();
                    aux.Query.Where(aux.Query.Codigo.Equal(Int32.Parse(this.editFabricante.Text)));
                    if (aux.Query.Load())
                    {
                        this.editFabricante.Text = Convert.ToString(aux.Codigo.Value);
                        this.editDesFabricante.Text = aux.Descripcion;
                        e.Cancel = false;
                    }
                    else
                    {
                        this.editFabricante.Text = "";
                        this.editDesFabricante.Text = "";
                        MessageBox.Show("Error, dependiente no válido");
                        this.editFabricante.Focus();
                        e.Cancel = true;
                    }
                }
                else
                {
                    e.Cancel = false;

                }
            }
            #endregion
        }

        /// <summary>
        /// Unlike the serial-number field, the button is shown here whether or not the field is
        /// enabled.
        /// </summary>
        private void editFabricante_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void editFabricante_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        /// <summary>
        /// Validate runs the pending field validations first, so a rejected sheet number stops the
        /// dialog from opening. The dialog then opens in one of three ways: for the typed sheet
        /// number, as a new sheet tied to the focused contract, or as a new sheet with no contract
        /// (-1).
        /// </summary>
        private void btnhoja_Click(object sender, EventArgs e)
        {
            if (!this.Validate())
                return;

            // The branch needs a selected row whose id parses as an integer. Rows not yet saved
            // fall to the final else and get an unlinked new sheet.
            if (gridView1.SelectedRowsCount > 0 && Int32.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out var focRowHandle))
            {
                if (this.editnumhoja.Text.Trim() != "")
                {
                    #region -- Nueva Arquitectura --
                    FrmHojaInstalacion frmHojaInstalacion = new FrmHojaInstalacion(Int32.Parse(editnumhoja.Text));
                    frmHojaInstalacion.ShowDialog();
                    frmHojaInstalacion.Dispose();
                    // The grid is repositioned after the dialog closes, because the sheet may have
                    // changed the contract's data.
                    posicionamiento_grid(sender, e);
                    #endregion

                }
                else
                {
                    if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() == "")
                    {
                        FrmHojaInstalacion frmHojaInstalacion = new FrmHojaInstalacion(-1);
                        frmHojaInstalacion.ShowDialog();
                        frmHojaInstalacion.Dispose();
                    }
                    else
                    {
                        FrmHojaInstalacion frmHojaInstalacion = new FrmHojaInstalacion(-1, Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                        frmHojaInstalacion.ShowDialog();
                        frmHojaInstalacion.Dispose();
                        posicionamiento_grid(sender, e);
                    }
                }
            }
            else
            {
                FrmHojaInstalacion frmHojaInstalacion = new FrmHojaInstalacion(-1);
                frmHojaInstalacion.ShowDialog();
                frmHojaInstalacion.Dispose();

            }
        }

        /// <summary>
        /// Text equal to the bare separators "/  /" means no date was entered and is accepted. Any
        /// other text must parse as a date, or the field is cleared and focus is held.
        /// </summary>
        private void editFfabrica_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (this.editFfabrica.Text.Trim() != "/  /")
                {
                    DateTime fecha = System.DateTime.Parse(this.editFfabrica.Text);
                }
                e.Cancel = false;
            }
            catch
            {
                MessageBox.Show("Fecha de Fabricación Extintor no Válida");
                this.editFfabrica.Text = "";
                e.Cancel = true;

            }
        }

        /// <summary>
        /// Follows service, then master, then service type. Only type 1, which the message treats
        /// as extinguishers, opens the revision history for the focused contract.
        /// </summary>
        private void btnHistorial_Click(object sender, EventArgs e)
        {
            if (Int32.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out var focRowHandle))
            {
                #region -- Nueva Arquitectura --
                ErpServicios serv = new ErpServicios();
                serv.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                ErpMaestroServicios mast = new ErpMaestroServicios();
                mast.LoadByPrimaryKey(serv.ServicioFk.Value);

                ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                erpTipoServicios.LoadByPrimaryKey(mast.TipoServicioFk.Value);

                if (erpTipoServicios.Tipo.Value == 1)
                {
                    FrmHistorialRevision ficha = new FrmHistorialRevision(serv.Id.Value);
                    ficha.ShowDialog();
                    ficha.Dispose();
                    // After the history dialog closes, the grid's collection is reloaded for the
                    // current client, site and sub-section.
                    erpServiciosCollection1.CustomCargarServiciosContratadosClientes(this.editcodclt.Text, Convert.ToInt32(this.comboBoxObra.SelectedValue), Convert.ToInt32(this.comboBoxApartado.SelectedValue));
                    // The grid is rebound to the collection only when exactly one contract comes
                    // back. In every case the data source is refreshed and the focused row
                    // restored.
                    if (erpServiciosCollection1.Count == 1)
                        this.gridControl1.DataSource = erpServiciosCollection1;
                    this.gridControl1.RefreshDataSource();
                    posicionamiento_grid(sender, e);
                    #endregion
                }
                else
                    MessageBox.Show("Imposible Realizar la Operación. El contrato no pertenece a un extintor");
            }
            else
                MessageBox.Show("Imposible Realizar la Operación. Debe Crear Primero el Contrato");
        }


        /// <summary>
        /// Looks up ErpAux1 by integer code, with no Enabled check. Empty text leaves e.Cancel
        /// untouched, so it passes. A missing code clears the code and description and cancels.
        /// </summary>
        private void editAgente_Validating(object sender, CancelEventArgs e)
        {
            if (this.editAgente.Text.Trim() != "")
            {
                #region -- Nueva Arquitectura --
                ErpAux1 aux = new ErpAux1();
                aux.Query.Where(aux.Query.Codigo.Equal(Int32.Parse(this.editAgente.Text)));
                if (aux.Query.Load())
                {
                    this.editAgente.Text = Convert.ToString(aux.Codigo.Value);
                    this.editDesAgente.Text = aux.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    this.editAgente.Text = "";
                    this.editDesAgente.Text = "";
                    MessageBox.Show("Error, Agente Externo no válido");
                    e.Cancel = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// Same pattern as the agent lookup, against ErpAux3, filling the efficacy description.
        /// </summary>
        private void editEficacia_Validating(object sender, CancelEventArgs e)
        {
            if (this.editEficacia.Text.Trim() != "")
            {
                #region -- Nueva Arquitectura --
                ErpAux3 aux = new ErpAux3();
                aux.Query.Where(aux.Query.Codigo.Equal(Int32.Parse(this.editEficacia.Text)));
                if (aux.Query.Load())
                {
                    this.editEficacia.Text = Convert.ToString(aux.Codigo.Value);
                    this.editDesEfi.Text = aux.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    this.editEficacia.Text = "";
                    this.editDesEfi.Text = "";
                    MessageBox.Show("Error, Eficacia no válida");
                    e.Cancel = true;
                }
                #endregion
            }
        }

        /// <summary>
        /// The agent and efficacy fields show the search button while focused and hide it on leave,
        /// the same as the other lookup fields.
        /// </summary>
        private void editAgente_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void editAgente_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        private void editEficacia_Leave(object sender, EventArgs e)
        {
            this.bBuscar.Visible = false;
        }

        private void editEficacia_Enter(object sender, EventArgs e)
        {
            this.bBuscar.Visible = true;
        }

        /// <summary>
        /// Same ErpAux2 lookup as editFabricante_Validating, but without the Enabled check or the
        /// focus reset, and with a different error message.
        /// </summary>
        private void editFabricante_Validating_1(object sender, CancelEventArgs e)
        {
            if (this.editFabricante.Text.Trim() != "")
            {
                #region -- Nueva Arquitectura --
                ErpAux2 aux = new ErpAux2();
                aux.Query.Where(aux.Query.Codigo.Equal(Int32.Parse(this.editFabricante.Text)));
                if (aux.Query.Load())
                {
                    this.editFabricante.Text = Convert.ToString(aux.Codigo.Value);
                    this.editDesFabricante.Text = aux.Descripcion;
                    e.Cancel = false;
                }
                else
                {
                    this.editFabricante.Text = "";
                    this.editDesFabricante.Text = "";
                    MessageBox.Show("Error, Fabricante no válida");
                    e.Cancel = true;
                }
                #endregion
            }
        }

        private void checkBoxBaja_CheckedChanged(object sender, EventArgs e)
        {

        }


        /// <summary>
        /// Método encargado de separar una lista de extintores en varias listas de extintores
        /// de tal forma que en dichas listas los extintores de cada una de ellas pertenecen 
        /// a un mismo cliente, a una misma forma de pago, etc...
        /// </summary>
        /// <param name="extintores">Extintores pertenecientes a la revisión</param>
        /// <param name="conjunto">Conjunto de conjuntos de extintores</param>
        private void Reorganizar_extintores_nuevos(ref List<int> extintores, out List<List<int>> conjunto)
        {
            // extintores must hold at least one id, or indexing [0] throws. The list is emptied,
            // because each id is removed as it is placed. Example: ids [5, 7, 9], where 7 matches
            // 5 and 9 matches neither, give [[5, 7], [9]].
            bool posicionado;
            ErpServicios extActual = new ErpServicios();
            ErpServicios extPosicionado = new ErpServicios();
            ErpMaestroServicios maeExtActual = new ErpMaestroServicios();
            ErpMaestroServicios maeExtPosicionado = new ErpMaestroServicios();

            // The first id seeds group 0. Each later id is compared only with the first member of
            // each existing group.
            conjunto = new List<List<int>>();
            conjunto.Add(new List<int>());
            conjunto[0].Add(extintores[0]);
            extintores.RemoveAt(0);
            int idActual = 0;
            int idPosicionado = 0;

            while (extintores.Count != 0)
            {
                posicionado = false;
                idActual = extintores[0];
                // The same entity objects are reused on every pass, so the query is reset before
                // each load.
                extActual.QueryReset();
                extActual.LoadByPrimaryKey(idActual);
                maeExtActual.QueryReset();
                maeExtActual.LoadByPrimaryKey(extActual.ServicioFk.Value);

                // The loop stops at the first match, so each id goes into the earliest group whose
                // first member it matches. Order within each group follows the input order.
                for (int i = 0; i < conjunto.Count && posicionado == false; i++)
                {
                    idPosicionado = conjunto[i][0];
                    extPosicionado.QueryReset();
                    extPosicionado.LoadByPrimaryKey(idPosicionado);
                    maeExtPosicionado.QueryReset();
                    maeExtPosicionado.LoadByPrimaryKey(extPosicionado.ServicioFk.Value);

                    // Grouping keys are client, payment method, the master's retention, site and
                    // delegation. Site and delegation are compared as nullable values, so two
                    // empty values count as equal.
                    if (extActual.ClienteFk.Value == extPosicionado.ClienteFk.Value &&
                        extActual.FormaPagoFk.Value == extPosicionado.FormaPagoFk.Value &&
                        (maeExtActual.RetencionFk.Value == maeExtPosicionado.RetencionFk.Value) &&
                        (extActual.ObraFk == extPosicionado.ObraFk) &&
                        (extActual.DelegaFk == extPosicionado.DelegaFk))
                    {
                        conjunto[i].Add(idActual);
                        posicionado = true;
                    }
                }

                // An id with no matching group starts a new group as its first member.
                if (!posicionado)
                {
                    conjunto.Add(new List<int>());
                    int pos = conjunto.Count - 1;
                    conjunto[pos].Add(idActual);
                }

                extintores.RemoveAt(0);
            }
        }

        /// <summary>
        /// Pasa un extingidor a la espera de cambio como un nuevo contrato,
        /// o bien genera un nuevo extingidor, en caso de sustituir un extintor
        /// que pertenece a un cliente en una baja o en el mantenimiento de un nuevo
        /// cliente. Puede devolver errores en caso de que la edición de los datos sea incorrecta.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Only a saved contract whose service type is 1 opens the extinguisher-change dialog.
            // The -1 arguments leave the dialog's other inputs unset.
            if (Int32.TryParse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId), out var focRowHandle))
            {
                #region -- Nueva Arquitectura --
                ErpServicios serv = new ErpServicios();
                serv.LoadByPrimaryKey(Int32.Parse(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                ErpMaestroServicios mast = new ErpMaestroServicios();
                mast.LoadByPrimaryKey(serv.ServicioFk.Value);

                ErpTipoServicios erpTipoServicios = new ErpTipoServicios();
                erpTipoServicios.LoadByPrimaryKey(mast.TipoServicioFk.Value);

                if (erpTipoServicios.Tipo.Value == 1)
                {
                    FrmCambioExtintor frmCambioExtintor = new FrmCambioExtintor(serv.Id.Value, -1, -1, -1);
                    frmCambioExtintor.ShowDialog();
                    frmCambioExtintor.Dispose();

                    // Only an OK result refreshes the form. The same service id is then reloaded,
                    // because the change may have moved it to another client, site or sub-section.
                    if (frmCambioExtintor.DialogResult == DialogResult.OK)
                    {
                        ErpServicios erpServicios = new ErpServicios();
                        erpServicios.LoadByPrimaryKey(serv.Id.Value);

                        ErpCliente erpCliente = new ErpCliente();
                        erpCliente.LoadByPrimaryKey(erpServicios.ClienteFk.Value);

                        // The client fields and the site list are refilled from the reloaded
                        // service's client before the combos are set to its site and sub-section.
                        this.editcodclt.Text = erpCliente.ClienteCodigo;
                        this.editnombreclt.Text = erpCliente.ClienteNombre;
                        this.edit_razon.Text = erpCliente.ClienteRazonSocial;

                        Inicializar_Combo_Obras(erpCliente.ClienteCodigo);

                        // -1 is used when the service has no site, and the same goes for the
                        // sub-section below.
                        if (erpServicios.ObraFk.HasValue)
                            this.comboBoxObra.SelectedValue = erpServicios.ObraFk.Value;
                        else
                            this.comboBoxObra.SelectedValue = -1;

                        if (erpServicios.FaseFk.HasValue)
                            this.comboBoxApartado.SelectedValue = erpServicios.FaseFk.Value;
                        else
                            this.comboBoxApartado.SelectedValue = -1;

                        this.editnombreclt.Focus();

                        this.recarga();

                        //Aplicar cambios antes de realizar el posicionamiento
                        Application.DoEvents();

                        // Repositions the grid on the changed service by id, after the reload and
                        // the pending UI messages have run.
                        this.Posicionamiento(erpServicios.Id.Value);
                    }
                    #endregion
                }
                else
                    MessageBox.Show("Imposible Realizar la Operación. El contrato no pertenece a un extintor");
            }
            else 
                MessageBox.Show("Imposible Realizar la Operación. Debe Crear Primero el Contrato");
        }

        /// <summary>
        /// The search button is toggled only while serial entry is enabled, and Leave uses the same
        /// test.
        /// </summary>
        private void editNumSerie_Enter(object sender, EventArgs e)
        {
            if(this.editNumSerie.Enabled)
                this.bBuscar.Visible = true;
        }

        private void editNumSerie_Leave(object sender, EventArgs e)
        {
            if(this.editNumSerie.Enabled)
                this.bBuscar.Visible = false;
        }
    }
}
