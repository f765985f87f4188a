/*
 * Drives a budget editing form. It rebuilds the lines tree from saved layouts and hides
 * purchase-cost columns for users who may not see them. It fills the tariff fields either from a
 * stored budget or from the customer, customer group, zone or series, in that order. It checks
 * date, state, number and series as the user leaves each field, and it adds module lines and
 * spreads a new taxable base over the lines. Data goes from database entities and the typed
 * dataset into the form controls and back through PresupuestoCN.ActualizarDatos and
 * Guarda_Bussines. The iniciaTarifa flag is true only while the tariff controls are being filled
 * by code. Validating handlers set e.Cancel so focus stays on a field whose value is refused.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Windows.Forms;
using TiendaDatos;
using TiendaComun;
using TiendaNegocio;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using C1.Win.C1FlexGrid;
using BusinessObjects;
using DevExpress.XtraPrinting;
using Infragistics.Win.UltraWinGrid;

namespace galriVik.Presupuestos
{
    /// <summary>
    /// Formulario de datos del presupuesto
    /// </summary>
    public partial class frmDatosPresup : ControlFormulario.FormBase
    {
        /// <summary>
        /// Puts the lines tree back into its default view. The cost columns are removed first, so
        /// the layout captured in str never contains them for users without the purchase-price
        /// permission. The stored configurations are then listed and the default one is applied.
        /// Last, the current-changed handler is called directly, as if the current line had
        /// changed.
        /// </summary>
        private void recarga_vista_defecto()
        {
            if (!mainSGI.UsuarioActual.tienepermiso("VER PRECIOS DE COMPRA")) elimina_colunmnas_compra();
            // The layout is saved after any cost columns are removed, so a later restore from str
            // brings back the reduced column set.
            treeList1.SaveLayoutToStream(str);
            // Rewinds the stream so the next read of str starts at the first byte instead of at
            // the end of what was just written.
            str.Seek(0, SeekOrigin.Begin);
            Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, treeList1,  listaConfiguraciones, listaConfiguraciones_Click_1);
            Genericas.Funciones_Estandar.cargarCondefecto(listaConfiguraciones, listaConfiguraciones_Click_1);
            Genericas.Funciones_Estandar.Establece_Configuracion_Rejilla_Tree(treeList1);
            muestra_decimales();
            bindingSourceLineasPresupuestoVista_CurrentChanged(this, new EventArgs());
        }

        /// <summary>
        /// Disposes each purchase-cost column in turn. An exception from any Dispose call is
        /// swallowed, and the columns after it in the list are left as they were.
        /// </summary>
        private void elimina_colunmnas_compra()
        {
            try
            {
                COLPresLinea_CostoMedio.Dispose();
                colpreslineacosto.Dispose();
                colTotalcosto.Dispose();
                colTotalcostomedio.Dispose();
                colBenecosto.Dispose();
                colBenecostomedio.Dispose();
                colBenseguncostoporcostomedio.Dispose();
                colBenseguncostoporultimocosto.Dispose();
                colBensegunventaporcostemedio.Dispose();
                colBensegunventaporultimocosto.Dispose();
            }
            catch { }
        }
        /// <summary>
        /// Click handler shared by the configuration menu items. Each item's Tag holds the numeric
        /// id of a saved grid layout. An item with a null Tag does nothing at all. An item whose
        /// Tag is an empty string clears every check mark but restores no layout.
        /// </summary>
        private void listaConfiguraciones_Click_1(Object sender, EventArgs e)
        {
            var m = (ToolStripMenuItem)sender;
            if (m.Tag != null)
            {
                // Unchecks every item first, so that only the clicked one ends up checked.
                foreach (ToolStripMenuItem y in listaConfiguraciones.DropDownItems)
                {
                    y.Checked = false;
                }

                if (m.Tag.ToString() != "")
                {
                    var adaptador = new UsuarioDSTableAdapters.UsuarioDA();
                    var datos = new UsuarioDS();
                    adaptador.FillByLogin(datos.ERP_USUARIO, EmpresaData.Usuario);

                    var datospersonalizacion = new ConfiguracionRejillaDS();
                    // int.Parse throws when the Tag text is not a whole number, and the click then
                    // ends with no layout restored.
                    ConfiguracionRejillaCN.ObtenerConfiguracion(datospersonalizacion, int.Parse(m.Tag.ToString()));
                    // Takes the XML layout bytes from the first row of the configuration table. If
                    // no row was found for that id, the indexer throws before the tree is touched.
                    var mem = new MemoryStream((byte[])datospersonalizacion.ERP_CONFIGURACION_REJILLA.Rows[0][datospersonalizacion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    treeList1.RestoreLayoutFromStream(mem);
                    // Only the item whose layout was actually restored is checked.
                    m.Checked = true;

                }
            }
        }
        
        /// <summary>
        /// Returns true only when a dependent record with that code can be loaded, and false when
        /// the query finds nothing.
        /// </summary>
        private bool comprueba_usuario_es_dependiente(Int32 codigo)
        {
            var dep = new ErpDependientes();
            dep.Query.Where(dep.Query.Codigo == codigo);

            if (dep.Query.Load()) return true;
            else return false;


        }
        /// <summary>
        /// Fills the tariff controls from a budget already saved, using its stored tariff mode and
        /// tariff code. The combo index is set to the mode itself: mode 0 gives index 0, mode 1
        /// gives index 1, mode 2 gives index 2. A budget with no mode is treated as mode 2. Any
        /// other mode value leaves the code, description and combo unchanged.
        /// </summary>
        private void muestratarifas(int id)
        {
            //viene de un visualiza y no un iniciamos de forma que tenemos que cargar la tarifa 


            var presup = new ErpPresupuesto();
            presup.LoadByPrimaryKey(id);


            // Raised for the whole fill and lowered at the end, so iniciaTarifa marks changes made
            // by code and not by the user.
            iniciaTarifa = true;
            var tipotarifa = 2;
            if (presup.PresupuestoModoTarifa.HasValue)
            {
                tipotarifa = presup.PresupuestoModoTarifa.Value;

            }

            var tarifades = "";

            switch (tipotarifa)
            {
                case 0:
                    tCodTarifa.Text = presup.PresupuestoCodTarifa == null ? "" : presup.PresupuestoCodTarifa;
                    tarifades = "";
                    // ExisteTarifa returns the description through the out argument. An empty
                    // description, whether from a null code turned into "" or from a code with no
                    // match, shows "Sin Tarifa".
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                    if (tarifades != "")
                    {
                        lblDescTarifa.Text = tarifades;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";

                    }


                    comboBoxTarifa.SelectedIndex = 0;
                    break;
                case 1:
                    tCodTarifa.Text = presup.PresupuestoCodTarifa == null ? "" : presup.PresupuestoCodTarifa;
                    tarifades = "";
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                    if (tarifades != "")
                    {
                        lblDescTarifa.Text = tarifades;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";

                    }
                    comboBoxTarifa.SelectedIndex = 1;

                    break;
                case 2:
                    tCodTarifa.Text = presup.PresupuestoCodTarifa == null ? "" : presup.PresupuestoCodTarifa;

                    tarifades = "";
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                    if (tarifades != "")
                    {
                        lblDescTarifa.Text = tarifades;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";

                    }

                    comboBoxTarifa.SelectedIndex = 2;
                    break;

            }
            iniciaTarifa = false;
        }
        /// <summary>
        /// Works out the tariff for the customer typed on the form. The customer's own tariff comes
        /// first and sets combo index 2. Next is the customer group tariff, index 1. Next is the
        /// customer zone number used as the code, index 0. Otherwise the code is left empty and the
        /// index is 2. If the code is still empty after that, a tariff set on the series is used
        /// with index 2. For example, a customer with no tariff and no group but zone 5 gets code
        /// "5" and index 0.
        /// </summary>
        private void reinicia_tarifas()
        {
            iniciaTarifa = true;
            var cli = new ErpCliente();
            cli.Query.Where(cli.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text);
            cli.Query.Load();
            // Load runs twice, and the result of this second call decides the branch. When the
            // customer is not found, the controls keep whatever they held before.
            if (cli.Query.Load())
            {
                comboBoxTarifa.SelectedIndex = 2;
                tCodTarifa.Text = "";
                lblDescTarifa.Text = "Sin Tarifa";
                // A null or empty customer tariff falls through to the group, then to the zone.
                if (cli.ClienteTarifaFk != null && cli.ClienteTarifaFk != "")
                {
                    tCodTarifa.Text = cli.ClienteTarifaFk;
                    string tarifades = "";
                    // comprobamos no nos han borrado el registro
                    TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                    if (tarifades != "")
                    {
                        lblDescTarifa.Text = tarifades;
                    }
                    else
                    {
                        lblDescTarifa.Text = "Sin Tarifa";

                    }
                    comboBoxTarifa.SelectedIndex = 2;

                }
                else
                {
                    if (cli.ClienteGrupoTarifaFk != null && cli.ClienteGrupoTarifaFk != "")
                    {
                        tCodTarifa.Text = cli.ClienteGrupoTarifaFk;
                        string tarifades = "";
                        // comprobamos no nos han borrado el registro
                        TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                        if (tarifades != "")
                        {
                            lblDescTarifa.Text = tarifades;
                        }
                        else
                        {
                            lblDescTarifa.Text = "Sin Tarifa";

                        }
                        comboBoxTarifa.SelectedIndex = 1;
                    }
                    else
                    {
                        if (cli.ClienteZonaFk.HasValue)
                        {
                            tCodTarifa.Text = cli.ClienteZonaFk.Value.ToString();

                            string tarifades = "";
                            // comprobamos no nos han borrado el registro
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                            if (tarifades != "")
                            {
                                lblDescTarifa.Text = tarifades;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";

                            }
                            comboBoxTarifa.SelectedIndex = 0;

                        }
                        else
                        {
                            tCodTarifa.Text = "";
                            lblDescTarifa.Text = "Sin Tarifa";
                            comboBoxTarifa.SelectedIndex = 2;

                        }
                    }

                }
            }

            // The series tariff is consulted only when neither the customer nor the previous
            // contents of the field gave a code.
            if (tCodTarifa.Text == "")
            {
                if (presupuesto_SerieTextBox.Text.Trim() != "")
                {
                    // comprobamos si la serie tiene tarifa preferente.

                    ErpSeries s = new ErpSeries();
                    s.Query.Where(s.Query.SerieCodigo == presupuesto_SerieTextBox.Text.Trim());

                    if (s.Query.Load())
                    {
                        // A series tariff made only of spaces counts as none, and the field stays
                        // empty.
                        if (s.SerieCodTarifa != null && s.SerieCodTarifa.Trim() != "")
                        {
                            tCodTarifa.Text = s.SerieCodTarifa;
                            string tarifades = "";
                            // comprobamos no nos han borrado el registro
                            TarifaPreciosCN.ExisteTarifa(tCodTarifa.Text, out tarifades);
                            if (tarifades != "")
                            {
                                lblDescTarifa.Text = tarifades;
                            }
                            else
                            {
                                lblDescTarifa.Text = "Sin Tarifa";
                            }
                            comboBoxTarifa.SelectedIndex = 2;
                        }
                    }
                }

            }





            iniciaTarifa = false;
        }
        /// <summary>
        /// Applies the user's permissions to the form. Without access it shows a message and closes
        /// the form. Execution still goes on after Close, so the button and cost-group settings
        /// below are applied anyway.
        /// </summary>
        private void Permisos()
        {
            //Comprobamos si tenemos permiso para editar/navegar y borrar
            if (!PermisosCN.DamePermiso(this.Name.ToString(), "Acceso", mainSGI.UsuarioActual))
            {
                mbox.msgbox("No tiene acceso a este formulario", "Seguridad", false);
                this.Close();
            }
            bBuscar.Visible = (PermisosCN.DamePermiso(this.Name.ToString(), "bBuscar", mainSGI.UsuarioActual));
            bGuardar.Enabled = (PermisosCN.DamePermiso(this.Name.ToString(), "bGuardar", mainSGI.UsuarioActual));

            // The average-cost group and its button show only with the purchase-price permission.
            grpCostes.Visible = mainSGI.UsuarioActual.tienepermiso("VER PRECIOS DE COMPRA");
            bCosto.Visible = mainSGI.UsuarioActual.tienepermiso("VER PRECIOS DE COMPRA");


            // When KeyData.Soy_Buque is set, the last-cost group and its button are hidden
            // whatever the user's permissions.
            if (!KeyData.Soy_Buque)
            {
                grpCosteUltimo.Visible = mainSGI.UsuarioActual.tienepermiso("VER PRECIOS DE COMPRA");
                bcostoultimo.Visible = mainSGI.UsuarioActual.tienepermiso("VER PRECIOS DE COMPRA");
            }
            else
            {

                grpCosteUltimo.Visible = false;
                bcostoultimo.Visible = false;
            }


        }
        /// <summary>
        /// The date must fall in the fiscal year typed in the year box. For example, 15/03/2023
        /// with year "2024" shows an error and cancels. A date text that cannot be parsed is
        /// replaced by the current date and is not refused.
        /// </summary>
        private void presupuesto_FechaDateTimePicker_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                if (DateTime.Parse(presupuesto_FechaDateTimePicker.Text).Year.ToString() != presupuesto_EjercicioTextBox.Text.Trim())
                {
                    PonError(presupuesto_FechaDateTimePicker, "La fecha no pertenece al ejercicio ");
                    e.Cancel = true;
                }
            }
            catch
            {
                presupuesto_FechaDateTimePicker.Text = DateTime.Now.ToString();
            }

        }
        /// <summary>
        /// Checks a change of budget state. The previous state comes from the dataset row, or 0 if
        /// it cannot be read. The state checked against the rules comes from the database record,
        /// or 0 if there is none or it is null. The checks treat a result of -1 from the DameX
        /// helpers as "this code is not that kind of state".
        /// </summary>
        private void tCodEstadoPresup_Validating(object sender, CancelEventArgs e)
        {
            PonError(tEstadoPresup, "");
            Int32 anterior = 0;
            try
            {
                anterior = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_estado;
            }
            catch
            {

            }
            Int32 procesos = 0;
            var presu = new ErpPresupuesto();
            if (presu.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id))
            {
                procesos = presu.PresupuestoEstado.GetValueOrDefault();

            }

            string Descripcion = "";
            // An empty code falls back to the previous state. With a previous state of 0 the text
            // becomes "0", and that value is then looked up as a code.
            if (tCodEstadoPresup.Text.Trim() == "") tCodEstadoPresup.Text = anterior.ToString();
            if (EstadoPresupuestoCN.ExisteCodigo(tCodEstadoPresup.Text, out Descripcion))
            {
                //comprobamos que si es nuevo no esta enviado, aceptado, cancelado, rechazado o finalizado
                if (bNuevo)
                {

                    // New budgets may not start in a sent, accepted, cancelled, rejected or
                    // finalized state unless the file vela.cfg exists.
                    if (!Existe_cfg("vela.cfg"))
                    {

                        var est = new ErpEstadoPresupuesto();
                        est.LoadByPrimaryKey(int.Parse(tCodEstadoPresup.Text));
                        if (est.EstadoPresAceptado.GetValueOrDefault() || est.EstadoPresCancelado.GetValueOrDefault() || est.EstadoPresFinalizado.GetValueOrDefault() || est.EstadoPresRechazado.GetValueOrDefault() || est.EstadoPresEnviado.GetValueOrDefault())
                        {
                            PonError(tEstadoPresup, "Confirme Documento para poder resolver su estado( Enviado | Aceptado | Cancelado | Rechazado | Finalizado )");
                            // On a refusal the text is set back to the previous code, or cleared
                            // when that was 0, and focus is held by e.Cancel.
                            if (anterior != 0)
                            {
                                tCodEstadoPresup.Text = anterior.ToString();

                            }
                            else tCodEstadoPresup.Text = "";
                            e.Cancel = true;
                            tCodEstadoPresup.Focus();
                            return;
                        }
                    }

                }




                // The transition rules run only when the code really differs from the previous
                // state. They compare the stored state, procesos, with the new code.
                if (anterior != int.Parse(tCodEstadoPresup.Text))
                {
                    Int32 estado_aceptado = EstadoPresupuestoCN.DameAceptado();
                    // From accepted, the only moves allowed are to finalized, cancelled or
                    // rejected, or to stay accepted.
                    if (procesos == estado_aceptado) //estado aceptado
                    {
                        if (int.Parse(tCodEstadoPresup.Text) != estado_aceptado)
                        {
                            //aqui tiene que estar finalizado o cancelado
                            if (EstadoPresupuestoCN.DameFinalizado(int.Parse(tCodEstadoPresup.Text)) == -1 && EstadoPresupuestoCN.DameCancelado(int.Parse(tCodEstadoPresup.Text)) == -1 && EstadoPresupuestoCN.DameRechazado(int.Parse(tCodEstadoPresup.Text)) == -1)
                            {
                                PonError(tEstadoPresup, "Solo se Puede Finalizar o Cancelar o Rechazar Presupuestos Aceptados");
                                if (anterior != 0)
                                {
                                    tCodEstadoPresup.Text = anterior.ToString();

                                }
                                else tCodEstadoPresup.Text = "";
                                e.Cancel = true;
                                tCodEstadoPresup.Focus();

                            }

                        }
                    }
                    // A stored rejected state can only move to another rejected state.
                    if (EstadoPresupuestoCN.DameRechazado(procesos) != -1) //estado rechazado
                    {
                        if (EstadoPresupuestoCN.DameRechazado(int.Parse(tCodEstadoPresup.Text)) == -1)
                        {
                            PonError(tEstadoPresup, "Presupuesto Rechazado Imposible Cambiar el Estado");
                            if (anterior != 0)
                            {
                                tCodEstadoPresup.Text = anterior.ToString();

                            }
                            else tCodEstadoPresup.Text = "";
                            e.Cancel = true;
                            tCodEstadoPresup.Focus();
                        }
                    }

                    // From sent, the moves allowed are to accepted, finalized, cancelled or
                    // rejected.
                    if (EstadoPresupuestoCN.DameEnviado(procesos) != -1) //estado enviado
                    {
                        //enviado puede pasar a aceptado, cancelado, rechazado o finalizado
                        if (int.Parse(tCodEstadoPresup.Text) != estado_aceptado)
                        {
                            if (EstadoPresupuestoCN.DameFinalizado(int.Parse(tCodEstadoPresup.Text)) == -1 && EstadoPresupuestoCN.DameCancelado(int.Parse(tCodEstadoPresup.Text)) == -1 && EstadoPresupuestoCN.DameRechazado(int.Parse(tCodEstadoPresup.Text)) == -1)
                            {
                                PonError(tEstadoPresup, "Solo se Puede Aceptar  o Cancelar o Rechazar o Finalizar Presupuestos Enviados");
                                if (anterior != 0)
                                {
                                    tCodEstadoPresup.Text = anterior.ToString();

                                }
                                else tCodEstadoPresup.Text = "";
                                e.Cancel = true;
                                tCodEstadoPresup.Focus();
                            }
                        }
                    }

                    // A stored finalized state can only move to another finalized state.
                    if (EstadoPresupuestoCN.DameFinalizado(procesos) != -1) //estado finalizado
                    {
                        if (EstadoPresupuestoCN.DameFinalizado(int.Parse(tCodEstadoPresup.Text)) == -1)
                        {
                            PonError(tEstadoPresup, "Presupuesto Finalizado Imposible Cambiar el Estado");
                            if (anterior != 0)
                            {
                                tCodEstadoPresup.Text = anterior.ToString();

                            }
                            else tCodEstadoPresup.Text = "";
                            e.Cancel = true;
                            tCodEstadoPresup.Focus();
                        }

                    }

                    // A stored cancelled state can only move to another cancelled state.
                    if (EstadoPresupuestoCN.DameCancelado(procesos) != -1) //estado cancelado
                    {
                        if (EstadoPresupuestoCN.DameCancelado(int.Parse(tCodEstadoPresup.Text)) == -1)
                        {
                            PonError(tEstadoPresup, "Presupuesto Cancelado Imposible Cambiar el Estado");
                            if (anterior != 0)
                            {
                                tCodEstadoPresup.Text = anterior.ToString();

                            }
                            else tCodEstadoPresup.Text = "";
                            e.Cancel = true;
                            tCodEstadoPresup.Focus();
                        }

                    }





                    // This step runs even when a check above cancelled. The text then holds the
                    // previous code, so the row gets that value back. If the text was cleared,
                    // int.Parse throws into the empty catch and the row is left as it was.
                    try
                    {
                        presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_estado = int.Parse(tCodEstadoPresup.Text);
                        var estado = new ErpEstadoPresupuesto();
                        estado.LoadByPrimaryKey(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_estado);
                        tEstadoPresup.Text = estado.EstadoPresDescripcion;
                    }
                    catch
                    {

                    }

                }
                else
                {
                    // When the code is unchanged, it only shows the description found by
                    // ExisteCodigo and clears any error.
                    tEstadoPresup.Text = Descripcion;
                    PonError(tEstadoPresup, "");
                }


            }
            else
            {

                // A code that does not exist is replaced by the previous one, or cleared, and
                // leaving the field is refused.
                if (anterior != 0)
                {
                    tCodEstadoPresup.Text = anterior.ToString();

                }
                else tCodEstadoPresup.Text = "";
                PonError(tEstadoPresup, "Ese código estado de presupuesto no existe");
                e.Cancel = true;
                tCodEstadoPresup.Focus();
            }


        }

        /// <summary>
        /// An empty budget number is refused. Spaces alone pass this check.
        /// </summary>
        private void presupuesto_NumTextBox_Validating(object sender, CancelEventArgs e)
        {
            if (presupuesto_NumTextBox.Text == "")
            {
                MessageBox.Show("Debe introducir un número de presupuesto");
                e.Cancel = true;
            }
        }
        /// <summary>
        /// Checks the series. The rental panel is hidden first and shown again only for a valid
        /// rental series. An empty or unknown series shows the same message and keeps focus.
        /// </summary>
        private void presupuesto_SerieTextBox_Validating(object sender, CancelEventArgs e)
        {
            panelalquiler.Visible = false;
            if (presupuesto_SerieTextBox.Text != "")
            {
                if (SeriesCN.ExisteSerie(presupuesto_SerieTextBox.Text) != 0)
                {
                    // A missing year defaults to the current year.
                    if (presupuesto_EjercicioTextBox.Text == "")
                    {
                        presupuesto_EjercicioTextBox.Text = DateTime.Now.Year.ToString();
                    }
                    
                    // When the date picker shows only the separators of an empty date, the current
                    // date is filled in.
                    if(presupuesto_FechaDateTimePicker.Text.Trim()=="/  /")
                    {                      
                            presupuesto_FechaDateTimePicker.Text = DateTime.Now.ToString();                        
                    }

                    // solo generamos codigo para nuevo sino no
                    if (!bNuevo)
                    {


                        // For a saved budget, a new number is produced only when the series
                        // differs from the one stored in the row.
                        string serieorigen = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie;
                        if (serieorigen != presupuesto_SerieTextBox.Text)//generamos nuevo numero
                        {
                            //antes de generar comprobamos si son presupuesto cobrado a cuenta
                            try
                            {
                                Decimal pendientecobro = PresupuestoCN.Pendiente_Cobro_Presupuesto(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id, true);
                                // The series may change only when Pendiente_Cobro_Presupuesto
                                // returns zero. Otherwise the change is refused and the old series
                                // is put back.
                                if (pendientecobro == 0)
                                {
                                    // comprobamos si es el ultimo presupuesto de la serie si es asi tenemos que descontar un numero de la serie
                                    var pre = new ErpPresupuesto();
                                    // If this budget holds the last number of its old series, the
                                    // type 2 counter row for that company, series and year is set
                                    // to this budget's number. The first row returned is used.
                                    if (pre.CustomEsUltimaDeLaSerie(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Num, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, presupuesto_EjercicioTextBox.Text))
                                    {
                                        TiendaDatos.ContadorDSTableAdapters.ContadorDA adaptador = new TiendaDatos.ContadorDSTableAdapters.ContadorDA();
                                        TiendaDatos.ContadorDS datos = new TiendaDatos.ContadorDS();
                                        adaptador.FillByTipoDocumento(datos.ERP_CONTADOR, 2, TiendaComun.EmpresaData.Empresa, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Serie, presupuesto_EjercicioTextBox.Text);

                                        TiendaDatos.ContadorDS.ERP_CONTADORRow registro = datos.ERP_CONTADOR[0];

                                        registro.contdocum_numero = presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Num;
                                        adaptador.Update(datos.ERP_CONTADOR);
                                    }
                                    // The new number comes from the new series, the year and the
                                    // date. Convert.ToDateTime throws on a date it cannot parse,
                                    // and the catch below handles that.
                                    presupuesto_NumTextBox.Text = PresupuestoCN.SiguienteNumPresupuesto(presupuesto_EjercicioTextBox.Text, presupuesto_SerieTextBox.Text, idEmpresa, Convert.ToDateTime(presupuesto_FechaDateTimePicker.Text)).ToString();

                                    // Edits are committed to the row before guarda_serie runs, so
                                    // the new series and number are stored together.
                                    eRP_PRESUPUESTOBindingSource.EndEdit();
                                    guarda_serie();


                                }
                                else
                                {
                                    MessageBox.Show("Imposible Realizar Operación, Presupuesto cobrado a cuenta");
                                    e.Cancel = true;
                                    presupuesto_SerieTextBox.Text = serieorigen;
                                }

                            }
                            catch
                            {
                                // Any exception in the renumbering shows a date message and
                                // returns without cancelling. The rental panel update below is
                                // then skipped, and the panel stays hidden.
                                MessageBox.Show("Error Revise la fecha del presupuesto");
                                return;
                            }


                        }


                    }
                    // The rental panel, es_alquiler and the rental-units column all follow the
                    // series' rental state.
                    panelalquiler.Visible = SeriesCN.estado_serie_alquiler(presupuesto_SerieTextBox.Text.Trim(), 0);
                    es_alquiler = panelalquiler.Visible;
                    colPresLineaUndesAlquiler.Visible = es_alquiler;
                    if (es_alquiler)
                    {
                        // Places the rental-units column just after quantity. For example,
                        // quantity at visible index 3 puts rental units at 4.
                        colPresLineaUndesAlquiler.VisibleIndex = colPresLineaCantidad.VisibleIndex+1;
                    }
                }
                else
                {
                    MessageBox.Show("La serie especificada no existe");
                    e.Cancel = true;
                    presupuesto_SerieTextBox.Focus();
                }
            }
            else
            {
                MessageBox.Show("La serie especificada no existe");
                e.Cancel = true;
                presupuesto_SerieTextBox.Focus();
            }
        }

      
        /// <summary>
        /// Copies the internal note text into the observation field of the customer on the form and
        /// saves it. Nothing happens when the customer code is empty or not found.
        /// </summary>
        private void bInfo_Click(object sender, EventArgs e)
        {
            if (presupuesto_CodClienteTextBox.Text != "")
            {
                var tc = new ErpCliente();
                tc.Query.Where(tc.Query.ClienteCodigo == presupuesto_CodClienteTextBox.Text);
                if (tc.Query.Load())
                {
                    tc.ClienteObservacion = textNotaInterna.Text;
                    tc.Save();
                }
            }
        }
        /// <summary>
        /// Adds a module line. The budget is marked as a works budget, and a new line with default
        /// warehouse, discounts and chapter is added to the dataset before the line dialog opens,
        /// so the dialog edits that row in place. OK persists the change and offers another module.
        /// Cancel deletes the row and persists again.
        /// </summary>
        private void bModulo_Click(object sender, EventArgs e)
        {
            string mensaje = "";
            TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow registro = ((TiendaDatos.PresupuestoDS.ERP_PRESUPUESTORow)((DataRowView)eRP_PRESUPUESTOBindingSource.Current).Row);
            registro.presupuesto_obra = true;
            PresupuestoDS.ERP_PRESUPUESTO_LINEASRow lineanueva;


            int linea = 0;
            // ponemos a la línea los datos por defecto
            lineanueva = presupuestoDS.ERP_PRESUPUESTO_LINEAS.NewERP_PRESUPUESTO_LINEASRow();
            lineanueva.PresLinea_presupuesto_fk = registro.presupuesto_Id;
            // The warehouse comes from the series, with the user's warehouse passed as a fallback
            // argument. The same call is repeated to get the warehouse name.
            lineanueva.PresLinea_CodAlmacen = SeriesCN.Devuelve_Almacen_Venta(registro.presupuesto_Serie, UsuarioData.Almacen);
            lineanueva.PresLinea_AlmacenNombre = AlmacenCN.AlmacenToString(SeriesCN.Devuelve_Almacen_Venta(registro.presupuesto_Serie, UsuarioData.Almacen));
            lineanueva.PresLinea_Modulo = true;
            lineanueva.PresLinea_DctoLineal = 0;
            lineanueva.PresLinea_PorcDto = 0;
            lineanueva.preslinea_capitulo = "";
            // Obtenemos el tipo de iva
            TiendaDatos.TipoIvaDS tipoIvaDS = new TipoIvaDS();
            // The VAT percentage is taken from the first VAT type of the customer VAT group, and
            // 16 is used when that group has none.
            TipoIvaCN.CargartipoIva(tipoIvaDS, EmpresaData.GRUPOIVACLIENTE);
            if (tipoIvaDS.ERP_TIPO_IVA.Count > 0)
                lineanueva.PresLinea_PorcIVA = tipoIvaDS.ERP_TIPO_IVA[0].tipoIva_porcIva;
            else
                lineanueva.PresLinea_PorcIVA = 16;
            presupuestoDS.ERP_PRESUPUESTO_LINEAS.AddERP_PRESUPUESTO_LINEASRow(lineanueva);



            // edtdesc must parse as a decimal here. If it does not, the exception comes after the
            // new row was already added.
            var frm = new frmDatosLineaPresup(lineanueva, true, presupuesto_CodClienteTextBox.Text, tCodTarifa.Text, Genericas.Funciones_Estandar.ObtenerModoTarifa(comboBoxTarifa.SelectedIndex), decimal.Parse(edtdesc.Text), panelalquiler.Visible);

            if (frm.ShowDialog() == DialogResult.OK)
            {
                eRP_PRESUPUESTOBindingSource.EndEdit();
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                btnimprimir.Visible = true;
                EstablecePrecios(presupuestoDS.ERP_PRESUPUESTO[0]);
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                _bCambioPresupuesto = false;
                eRP_PRESUPUESTO_LINEASBindingSource.ResetBindings(false);
                Tecla = true;
                // Answering Yes calls this handler again, nested inside this one. Each nested
                // dialog's Dispose and grid refresh run as those calls return.
                if (mbox.msgbox("¿Desea Añadir otro módulo?", "Presupuestos Cliente", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
                {
                    bModulo_Click(sender, e);


                }
                else RecalculaCapitulos(-1);
            }
            else
            {
                eRP_PRESUPUESTOBindingSource.EndEdit();
                eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                lineanueva.Delete();
                PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                _bCambioPresupuesto = false;
            }
            frm.Dispose();
            RefrescaGrid();

        }

        private void presupuesto_BaseImpLabel1_Validating(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Spreads a changed taxable base over the budget lines. The base typed in the label is
        /// compared with the base stored in the database.
        /// </summary>
        private void bRecalcula_Click(object sender, EventArgs e)
        {
            // Validate and EndEdit commit pending edits first, so the recalculation works with the
            // values on screen.
            Validate();
           
            eRP_PRESUPUESTOBindingSource.EndEdit();
            eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();

            PresupuestoDS datosPresupuestoEnBBDD = new PresupuestoDS();
            PresupuestoCN.CargarPresupuesto(datosPresupuestoEnBBDD, presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);

            // The label is parsed with the currency style, so a currency symbol and group
            // separators of the current culture are accepted.
            if (datosPresupuestoEnBBDD.ERP_PRESUPUESTO[0].presupuesto_BaseImp != decimal.Parse(presupuesto_BaseImpLabel1.Text, System.Globalization.NumberStyles.Currency))
            {
                if (mbox.msgbox("¿Desea recalcular las lineas de detalle en función de la nueva base imponible?", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Asterisk, false) == DialogResult.Yes)
                {
                    // Only lines whose article is not the chapter code share the difference. For
                    // example, a base going from 1000 to 1100 over 4 such lines gives 25 per line.
                    // A line with quantity 5 then gets 5 added to its price, so its total rises by
                    // 25.
                    decimal diferencia = decimal.Parse(presupuesto_BaseImpLabel1.Text, System.Globalization.NumberStyles.Currency) - datosPresupuestoEnBBDD.ERP_PRESUPUESTO[0].presupuesto_BaseImp;
                    // Miramos cuantas lineas NO son capitulo
                    int lineasAAplicar = 0;
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        if (linea.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                            lineasAAplicar++;
                    }
                    // With no non-chapter lines, this decimal division by zero throws. A line with
                    // quantity zero does the same in the price update below.
                    decimal incrementoPorLinea = diferencia / lineasAAplicar;
                    foreach (PresupuestoDS.ERP_PRESUPUESTO_LINEASRow linea in presupuestoDS.ERP_PRESUPUESTO_LINEAS)
                    {
                        if (linea.PresLinea_CodArticulo != EmpresaData.CODIGOCAPITULO)
                        {
                            linea.PresLinea_Precio += (incrementoPorLinea / linea.PresLinea_Cantidad);
                            this.eRP_PRESUPUESTOBindingSource.EndEdit();
                            this.eRP_PRESUPUESTO_LINEASBindingSource.EndEdit();
                            // Saves after each line is changed, not once after the loop.
                            PresupuestoCN.ActualizarDatos(presupuestoDS, edicion_en_rejilla);
                            Guarda_Bussines(presupuestoDS.ERP_PRESUPUESTO[0].presupuesto_Id);
                            _bCambioPresupuesto = false;
                        }
                    }
                    RecalculaCapitulos(-1);
                    RefrescaGrid();
                    onCambioDatos(e);
                }
                else
                    presupuesto_BaseImpLabel1.Text = datosPresupuestoEnBBDD.ERP_PRESUPUESTO[0].presupuesto_BaseImp.ToString("C2");
            }
            else
            {
                // An unchanged base only recalculates the chapters and refreshes the grid.
                RecalculaCapitulos(-1);
                RefrescaGrid();

            }

        }

        private void tNumObra_Validating(object sender, CancelEventArgs e)
        {
            
        }

      
    }
}
