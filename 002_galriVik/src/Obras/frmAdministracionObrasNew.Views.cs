/*
 * Manages the charges tabs of a works screen, keyed by id_obra. It reloads machinery charges
 * filtered by the chosen section and fills both section combos with an extra in-memory row of id
 * -1 meaning all sections. It adds or edits labour charges and resets the labour, third-party and
 * material entry panels to defaults taken from the work in BsObras.Current. modoOperacion INIT
 * means the panel is creating a new charge, and any other value edits the current row of
 * bs_ManoObra. The flag validando is raised around programmatic changes to combos and text boxes
 * and lowered at the end. Material price types are converted between stored codes and combo
 * indexes by two mirrored switches.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraCharts;
using EntitySpaces.Interfaces;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;

namespace galriVik.Obras
{
    public partial class frmAdministracionObrasNew : FormBase
    {
        /// <summary>
        /// Rebuilds the machinery query on each call, then clears the entry panel and refreshes the
        /// binding source so the grid shows the new rows from the first one.
        /// </summary>
        private void Recarga_Maquinaria()
        {
            // Clears the conditions of the previous reload, so the Where below does not combine
            // with the last section filter.
            this.erpObrCargosMaquinariaCollection1.QueryReset();
            // The section combo must already be bound by Carga_Apartados, or the int cast of
            // SelectedValue fails. The value -1 is the all-sections row, so only the work filter
            // applies.
            if ((int)this.comboBoxApartados.SelectedValue == -1)
            {
                this.erpObrCargosMaquinariaCollection1.Query.Where(this.erpObrCargosMaquinariaCollection1.Query.Obra.Equal(this.id_obra));
            }
            else
            {
                // For a real section id, charges must match both the work and that Fase.
                this.erpObrCargosMaquinariaCollection1.Query.Where(this.erpObrCargosMaquinariaCollection1.Query.Obra.Equal(this.id_obra) & this.erpObrCargosMaquinariaCollection1.Query.Fase.Equal((int)this.comboBoxApartados.SelectedValue));
            }
            this.erpObrCargosMaquinariaCollection1.Query.Load();
            this.limpia_datos_Maquinaria();
            // Passing false tells bound controls to reread the list values only, because the list
            // schema has not changed.
            this.bs_Maquinaria.ResetBindings(false);
            this.bs_Maquinaria.MoveFirst();
        }


        /// <summary>
        /// Saves the work through Guarda_Obra and does nothing else.
        /// </summary>
        private void btnelimina_Click(object sender, EventArgs e)
        {
            Guarda_Obra();
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// The section editor opens only when comprueba_obra_cerrada_permisos allows it. Afterwards
        /// both section combos are reloaded so they show any sections added or removed in the
        /// dialog.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            FrmAdministracionApartados frm = new FrmAdministracionApartados(this.id_obra);
            frm.ShowDialog();
            frm.Dispose();
            frm = null;

            // Reloading resets both combos to -1, so any section filter chosen before the dialog
            // is lost.
            this.Carga_Apartados();
        }

        /// <summary>
        /// Loads the work's sections in ascending id order twice, once for each combo. Separate
        /// lists keep the two combos from sharing one position in the form's binding context, which
        /// would happen if both were bound to the same list.
        /// </summary>
        private void Carga_Apartados()
        {
            validando = true;
            ErpObrasFaseCollection colapartados = new ErpObrasFaseCollection();
            colapartados.QueryReset();
            colapartados.Query.Where(colapartados.Query.ObraFaseObraFk.Equal(id_obra));
            colapartados.Query.OrderBy(colapartados.Query.ObraFaseId.Ascending);
            colapartados.Query.Load();
            // The synthetic row is added in memory only, after the loaded rows. This method never
            // saves it. Its id -1 is the sentinel that the other methods test for.
            ErpObrasFase apartadotodos = colapartados.AddNew();
            apartadotodos.ObraFaseId = -1;
            apartadotodos.ObraFaseDescripcion = "Todos los apartados";


            this.comboBoxApartados.DataSource = colapartados;
            comboBoxApartados.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartados.ValueMember = "ObraFaseId";
            // Selecting -1 makes the screen start by showing charges from all sections.
            comboBoxApartados.SelectedValue = -1;


            ErpObrasFaseCollection colapartadores = new ErpObrasFaseCollection();
            colapartadores.QueryReset();
            colapartadores.Query.Where(colapartadores.Query.ObraFaseObraFk.Equal(id_obra));
            colapartadores.Query.OrderBy(colapartadores.Query.ObraFaseId.Ascending);
            colapartadores.Query.Load();
            ErpObrasFase apartadotodoss = colapartadores.AddNew();
            apartadotodoss.ObraFaseId = -1;
            apartadotodoss.ObraFaseDescripcion = "Todos los apartados";
            comboBoxApartadosResumen.DataSource = colapartadores;
            comboBoxApartadosResumen.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartadosResumen.ValueMember = "ObraFaseId";
            comboBoxApartadosResumen.SelectedValue = -1;
            // Lowered only after both combos are bound. Their selection changes above therefore
            // happen while validando is true.
            validando = false;
        }

        private void radioGroup1_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        /// <summary>
        /// Creates or updates a labour charge. The steps run in order: closed-work check, saving
        /// the work, required-field checks, the new or edit branch, saving the collection,
        /// reloading the grid. Any failed step returns before the charge collection is saved.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (!comprueba_obra_cerrada_permisos())
            {
                MessageBox.Show("Obra Cerrada, Imposible Realizar la Operación");
                return;
            }
            // The work itself must save first. When guardar_obra returns false, no charge is
            // changed.
            if (!guardar_obra())
            {
                return;
            }

            ErpObras obra = (ErpObras)BsObras.Current;
            // These checks reject only blank text. Non-numeric employee, price or quantity text
            // still reaches int.Parse or decimal.Parse below, which throw FormatException.
            if (edtmanoobraemp.Text.Trim() == "")
            {
                MessageBox.Show("El campo empleado no puede estar vacío");
                return;
            }
            if (edtmanoobraprecio.Text.Trim() == "")
            {
                MessageBox.Show("El campo precio no puede estar vacío.");
                return;
            }
            if (edtmanoobraCant.Text.Trim() == "")
            {
                MessageBox.Show("El campo cantidad no puede estar vacío.");
                return;
            }

            if (this.modoOperacion == cfgModoOperacion.INIT)
            {
                // GetValueOrDefault turns a null department or classification into 0. Later steps
                // treat 0 and -1 alike as "none".
                int departamento = obra.ObraIddepartamento.GetValueOrDefault();
                int clasifica = obra.ObraClasificacionFk.GetValueOrDefault();
                int idapartado = (int)this.comboBoxApartados.SelectedValue;
                // A specific section with its own department replaces the work's department as the
                // starting value. The all-sections row (-1) keeps the work's department.
                if (idapartado != -1)
                {
                    ErpObrasFase cargofase = new ErpObrasFase();
                    cargofase.LoadByPrimaryKey(idapartado);
                    if (cargofase.ObraFaseDepartamento.HasValue)
                        departamento = cargofase.ObraFaseDepartamento.GetValueOrDefault();
                }

                // The picker appears only when the work controls departments or classifies
                // charges. A returned -1 keeps the current value, and cancelling keeps both
                // values.
                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    FrmSeleccionaDepartamentoCargo frm = new FrmSeleccionaDepartamentoCargo(departamento, clasifica, obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.departamento != -1)
                            departamento = frm.departamento;
                        if (frm.clasifica != -1)
                            clasifica = frm.clasifica;
                    }
                    frm.Dispose();
                }
                // Sorting and filtering are cleared before adding, so the grid row order follows
                // the collection. The MoveLast calls after saving rely on that order.
                this.gridViewManoObra.ClearSorting();
                this.gridViewManoObra.ClearColumnsFilter();
                ErpObrCargosManoObra cargo = erpObrCargosManoObraCollection1.AddNew();
                // The refresh helpers run before the text boxes are copied. The charge therefore
                // takes whatever values those boxes hold after the helpers run.
                this.refrescar_precio_mano_obra();
                // Index 0 means invoiceable. This matches limpia_datos_Mano_Obra, which selects 0
                // when the work invoices labour.
                if (this.comboBoxFacturableManoObra.SelectedIndex == 0)
                    cargo.Facturar = true;
                else
                    cargo.Facturar = false;
                this.refrescar_realizado_mano_obra(cargo.Facturar.Value);
                cargo.CodEmp = int.Parse(this.edtmanoobraemp.Text);
                cargo.Fecha = edtmanoobrafecha.DateTime;
                cargo.Comentario = edtmanoobradesc.Text;
                // Unit and charge type are stored as raw combo indexes, so the order of the combo
                // items is part of the saved data.
                cargo.Unidad = comboBoxManoObraUnidades.SelectedIndex;
                cargo.TipoCargo = ComboboxTipoManoObra.SelectedIndex;
                cargo.Precio = decimal.Parse(edtmanoobraprecio.Text);
                cargo.Cantidad = decimal.Parse(edtmanoobraCant.Text);
                cargo.Obra = this.id_obra;
                cargo.Costo = CargoObraCN.ObtenerCostoManoObra(edtmanoobraemp.Text.Trim(), comboBoxManoObraUnidades.SelectedIndex);
                // When all sections is selected, the charge is saved with Fase -1.
                cargo.Fase = (int)this.comboBoxApartados.SelectedValue;
                // The work's client code is held as text and must parse as an integer, or this
                // line throws.
                cargo.Cliente = int.Parse(obra.ObraCodCliente);
                // A parte_id of -1 means no linked part, and ParteId then stays unset.
                if (this.parte_id != -1)
                    cargo.ParteId = this.parte_id;
                cargo.Estado = "";
                cargo.Facturado = false;
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo.Equal(int.Parse(edtmanoobraemp.Text)));
                empleado.Query.Load();
                cargo.Nombre = this.edtnommanoobra.Text;
                // Example: a work with no department gives 0, so both department fields are set to
                // null. A valid id sets the foreign key and copies that department's Codigo.
                if ((departamento != 0) && (departamento != -1))
                {
                    cargo.DepartamentoFk = departamento;
                    ErpDepartamentos departamentofk = new ErpDepartamentos();
                    departamentofk.LoadByPrimaryKey(departamento);
                    cargo.CodDepartamento = departamentofk.Codigo;
                }
                else
                {
                    cargo.DepartamentoFk = null;
                    cargo.CodDepartamento = null;
                }
                // On a new charge, an invalid classification just leaves the field unset. The edit
                // branch below clears it to null instead.
                if ((clasifica != 0) && (clasifica != -1))
                {
                    cargo.ClasificaCargofk = clasifica;
                }
            }
            else
            {

                // Editing works on the row currently selected in bs_ManoObra.
                ErpObrCargosManoObra cargo = (ErpObrCargosManoObra)this.bs_ManoObra.Current;

                // Estado "F" marks a charge linked to a delivery note, looked up by number, series
                // (Cento) and year. If that note is found, the edit is always refused, and the
                // user may open the invoice or the note. If no note is found, editing continues.
                if (cargo.Estado == "F")
                {
                    /* Dependiendo de si esta facturado o no */
                    ErpAlbaranCliente alb = new ErpAlbaranCliente();
                    // Only one matching note is needed, so the query is limited to the first row.
                    alb.Query.es.Top = 1;
                    alb.Query.Where(alb.Query.AlbaranClienteNum.Equal(cargo.Numero.Value) & alb.Query.AlbaranClienteSerie.Equal(cargo.Cento) & alb.Query.AlbaranClienteEjercicio.Equal(Convert.ToString(cargo.Ejercicio.Value)));
                    if (alb.Query.Load())
                    {
                        // A status of 1 sends the lookup on to the invoice by its series, number
                        // and year. If that invoice is not found, the note is offered instead.
                        if (alb.AlbaranClienteStatusFacturado == 1)
                        {
                            ErpFacturasEmitidas invoice = new ErpFacturasEmitidas();
                            invoice.Query.Where(invoice.Query.SerieFactura.Equal(alb.AlbaranClienteSerieFactura) & invoice.Query.NumeroFactura.Equal(alb.AlbaranClienteNumeroFactura.Value) & invoice.Query.EjercicioFactura.Equal(alb.AlbaranClienteFacturaEjercicio));
                            if (invoice.Query.Load())
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a una factura, ¿Deseas ir a la factura?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    galriVik.Facturas.frmDetalleLineasFacturaNew frm = new galriVik.Facturas.frmDetalleLineasFacturaNew(invoice.IdFactura.Value);
                                    frm.ShowDialog();
                                    frm.Dispose();
                                }
                                return;
                            }
                            else
                            {
                                if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                                {
                                    galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(alb.AlbaranClienteId.Value);
                                    frm.ShowDialog();
                                    frm.Dispose();
                                }

                                return;
                            }

                        }
                        else
                        {
                            if (MessageBox.Show("Imposible realizar la operación, el cargo esta asignado a un albarán, ¿Deseas ir al albarán?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                            {
                                galriVik.AlbaranCliente.frmDatosAlbaran frm = new galriVik.AlbaranCliente.frmDatosAlbaran(alb.AlbaranClienteId.Value);
                                frm.ShowDialog();
                                frm.Dispose();
                            }
                            return;
                        }
                    }
                }
                // The starting values come from the charge itself. Unlike the new branch, the
                // section's department is not used as the start value. It is passed to the picker
                // as departamento_valida, with the work's department used for all sections.
                int departamento = cargo.DepartamentoFk.GetValueOrDefault();
                int clasifica = cargo.ClasificaCargofk.GetValueOrDefault();
                if (obra.ObraControlDepar.GetValueOrDefault() || obra.ObraClasificaCargos.GetValueOrDefault())
                {
                    FrmSeleccionaDepartamentoCargo frm = new FrmSeleccionaDepartamentoCargo(departamento, clasifica, obra.ObraControlDepar.GetValueOrDefault(), obra.ObraClasificaCargos.GetValueOrDefault(), false, -1);
                    int idapartado = (int)this.comboBoxApartados.SelectedValue;
                    if (idapartado != -1)
                    {
                        ErpObrasFase cargofase = new ErpObrasFase();
                        cargofase.LoadByPrimaryKey(idapartado);
                        if (cargofase.ObraFaseDepartamento.HasValue)
                            frm.departamento_valida = cargofase.ObraFaseDepartamento.GetValueOrDefault();
                    }
                    else
                        frm.departamento_valida = obra.ObraIddepartamento.GetValueOrDefault();

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        if (frm.departamento != -1)
                            departamento = frm.departamento;
                        if (frm.clasifica != -1)
                            clasifica = frm.clasifica;
                    }
                    frm.Dispose();
                }

                // Here the invoiceable flag is read into aux and assigned only after the other
                // fields are copied. The new branch assigns Facturar right away.
                this.refrescar_precio_mano_obra();
                bool aux;
                if (this.comboBoxFacturableManoObra.SelectedIndex == 0)
                    aux = true;
                else
                    aux = false;
                this.refrescar_realizado_mano_obra(aux);
                cargo.CodEmp = int.Parse(this.edtmanoobraemp.Text);
                cargo.Fecha = edtmanoobrafecha.DateTime;
                cargo.Comentario = edtmanoobradesc.Text;
                cargo.Unidad = comboBoxManoObraUnidades.SelectedIndex;
                cargo.TipoCargo = ComboboxTipoManoObra.SelectedIndex;
                cargo.Precio = decimal.Parse(edtmanoobraprecio.Text);
                cargo.Cantidad = decimal.Parse(edtmanoobraCant.Text);
                cargo.Obra = id_obra;
                cargo.Costo = CargoObraCN.ObtenerCostoManoObra(edtmanoobraemp.Text.Trim(), comboBoxManoObraUnidades.SelectedIndex);
                cargo.Cliente = int.Parse(obra.ObraCodCliente);
                if (this.parte_id != -1)
                    cargo.ParteId = this.parte_id;
                ErpObrMaestroEmpleados empleado = new ErpObrMaestroEmpleados();
                empleado.Query.Where(empleado.Query.Codigo.Equal(int.Parse(edtmanoobraemp.Text)));
                empleado.Query.Load();
                cargo.Nombre = this.edtnommanoobra.Text;
                // The edit branch repeats the field copy of the new branch except Fase. An edited
                // charge therefore keeps its original section even if the combo now shows another
                // one.
                cargo.Facturar = aux;
                if ((departamento != 0) && (departamento != -1))
                {
                    cargo.DepartamentoFk = departamento;
                    ErpDepartamentos departamentofk = new ErpDepartamentos();
                    departamentofk.LoadByPrimaryKey(departamento);
                    cargo.CodDepartamento = departamentofk.Codigo;
                }
                else
                {
                    cargo.DepartamentoFk = null;
                    cargo.CodDepartamento = null;
                }
                // Unlike the new branch, an invalid classification (0 or -1) here clears an
                // earlier value to null.
                if ((clasifica != 0) && (clasifica != -1))
                {
                    cargo.ClasificaCargofk = clasifica;
                }
                else
                {
                    cargo.ClasificaCargofk = null;
                }
            }
            // Saving the collection writes every pending change in it, including the row added or
            // edited above.
            erpObrCargosManoObraCollection1.Save();
            if (this.modoOperacion == cfgModoOperacion.INIT)
            {
                // After adding, both the binding source and the grid move to the last row, where
                // the new charge was appended.
                this.bs_ManoObra.MoveLast();
                this.gridViewManoObra.MoveLast();
            }
            this.Recarga_ManoObra(false);
            // Focus returns to the employee code box, ready for the next entry.
            para_tabulador = true;
            edtmanoobraemp.Focus();
        }

        /// <summary>
        /// Fills the two unbound action columns with the Edit and Delete icons. Only get requests
        /// are answered, because these columns hold nothing to write back.
        /// </summary>
        private void gridView2_CustomUnboundColumnData(object sender, CustomColumnDataEventArgs e)
        {
            if (e.Column == this.manoobraeditar && e.IsGetData)
            {
                e.Value = this.Images["Edita"];
            }
            if (e.Column == this.manoobraeliminar && e.IsGetData)
            {
                e.Value = this.Images["Elimina"];
            }
        }

        /// <summary>
        /// Resets the labour panel to defaults taken from the current work. Invoiceable is index 0
        /// if the work invoices labour, otherwise 1. The charge type is index 1 when the matching
        /// price type is "C", otherwise 0. The unit is always 0. The panel returns to INIT mode
        /// with the add icon and the grid enabled.
        /// </summary>
        private void limpia_datos_Mano_Obra()
        {
            validando = true;
            edtmanoobraemp.Text = "";
            edtmanoobrafecha.DateTime = DateTime.Now;
            edtmanoobradesc.Text = "";
            edtnommanoobra.Text = "";
            ErpObras obra = (ErpObras)this.BsObras.Current;
            if (obra.ObraFacturarManoObra.GetValueOrDefault())
            {
                comboBoxFacturableManoObra.SelectedIndex = 0;
                if (obra.ObraTipoPrecioManoObraFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableManoObra.SelectedIndex = 1;
                if (obra.ObraTipoPrecioManoObraNoFac == "C")
                {
                    ComboboxTipoManoObra.SelectedIndex = 1;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoManoObra.SelectedIndex = 0;
                    comboBoxManoObraUnidades.SelectedIndex = 0;
                }
            }
            button2.Image = (Image)new Bitmap(Resource22.list_add);
            edtmanoobraprecio.Text = "";
            // The format string is built from the company's decimal count. With DECIMALES 2 it
            // becomes "{0:n2}" and shows 1 as "1.00", using the current culture's separator.
            edtmanoobraCant.Text = System.String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = cfgModoOperacion.INIT;
            gridControlManoObra.Enabled = true;
            this.habilitar_cancelar(false);
            validando = false;
        }

        /// <summary>
        /// Resets the third-party panel the same way as the labour panel, using the work's
        /// third-party invoicing flag and its "C" price types to choose the combo indexes.
        /// </summary>
        private void limpia_datos_Tercero()
        {
            validando = true;
            edttercerocod.Text = "";
            edttercerofecha.DateTime = DateTime.Now;
            edttercerodesc.Text = "";
            edtnomtercero.Text = "";
            ErpObras obra = (ErpObras)this.BsObras.Current;
            if (obra.ObraFacturarTercero.GetValueOrDefault())
            {
                comboBoxFacturableTercero.SelectedIndex = 0;
                if (obra.ObraTipoPrecioTerceroFac == "C")
                {
                    ComboboxTipoTercero.SelectedIndex = 1;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoTercero.SelectedIndex = 0;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
            }
            else
            {
                comboBoxFacturableTercero.SelectedIndex = 1;
                if (obra.ObraTipoPrecioTerceroNoFac == "C")
                {
                    ComboboxTipoTercero.SelectedIndex = 1;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
                else
                {
                    ComboboxTipoTercero.SelectedIndex = 0;
                    comboBoxTerceroUnidades.SelectedIndex = 0;
                }
            }
            botonTercero.Image = (Image)new Bitmap(Resource22.list_add);
            edtterceroprecio.Text = "";
            edtterceroCant.Text = System.String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = cfgModoOperacion.INIT;
            gridControlTercero.Enabled = true;
            this.habilitar_cancelar(false);
            validando = false;
        }

        /// <summary>
        /// Resets the material panel. It also zeroes campoCalculado, re-enables the price box and
        /// fills the warehouse from UsuarioData.Almacen. The price-type index comes from
        /// devuelve_index_tipo_material for the work's invoiceable or non-invoiceable setting.
        /// </summary>
        private void limpia_datos_Materiales()
        {
            validando = true;
            this.campoCalculado = 0;
            edtCodArtMaterial.Text = "";
            edtdesart.Text = "";
            edtpreciomaterial.Enabled = true;
            edtalmacenMaterial.Text = UsuarioData.Almacen;
            edtfechaMaterial.DateTime = DateTime.Now;
            edtComentarioMaterial.Text = "";
            ErpObras obra = (ErpObras)this.BsObras.Current;
            if (obra.ObraFacturarMaterial.GetValueOrDefault())
            {
                comboBoxFacturableMaterial.SelectedIndex = 0;
                comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(obra.ObraTipoPrecioMaterialFac);
            }
            else
            {
                comboBoxFacturableMaterial.SelectedIndex = 1;
                comboBoxTipoMaterial.SelectedIndex = devuelve_index_tipo_material(obra.ObraTipoPrecioMaterialNoFac);
            }
            btnMaterial.Image = (Image)new Bitmap(Resource22.list_add);
            edtpreciomaterial.Text = "";
            edtcantmaterial.Text = System.String.Format("{0:n" + EmpresaData.DECIMALES + "}", 1);
            this.modoOperacion = cfgModoOperacion.INIT;
            gridControlMaterial.Enabled = true;
            this.habilitar_cancelar(false);
            validando = false;
        }

        /// <summary>
        /// Converts a stored price-type code to a combo index: "1" to "6" become 0 to 5, "T"
        /// becomes 6, "C" becomes 7 and "M" becomes 8. Any other code, including null, falls
        /// through to 0.
        /// </summary>
        private int devuelve_index_tipo_material(string tipo)
        {
            int descr = 0;
            switch (tipo)
            {
                case "1":
                    descr = 0;
                    break;
                case "2":
                    descr = 1;
                    break;
                case "3":
                    descr = 2;
                    break;
                case "4":
                    descr = 3;
                    break;
                case "5":
                    descr = 4;
                    break;
                case "6":
                    descr = 5;
                    break;
                case "T":
                    descr = 6;
                    break;
                case "C":
                    descr = 7;
                    break;
                case "M":
                    descr = 8;
                    break;
            }
            return descr;
        }
        /// <summary>
        /// Reverses devuelve_index_tipo_material, so "T" gives 6 and 6 gives "T" again. An index
        /// outside 0 to 8, such as -1 from an empty combo, returns "1". An unknown code such as "X"
        /// maps to 0 and comes back as "1".
        /// </summary>
        private string devuelve_tipo_material(int index)
        {
            string descr = "1";
            switch (index)
            {
                case 0:
                    descr = "1";
                    break;
                case 1:
                    descr = "2";
                    break;
                case 2:
                    descr = "3";
                    break;
                case 3:
                    descr = "4";
                    break;
                case 4:
                    descr = "5";
                    break;
                case 5:
                    descr = "6";
                    break;
                case 6:
                    descr = "T";
                    break;
                case 7:
                    descr = "C";
                    break;
                case 8:
                    descr = "M";
                    break;
            }
            return descr;
        }
    }
}
