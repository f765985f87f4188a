/*
 * Lists the series of one obra, optionally narrowed to one apartado, in a read-only grid bound
 * through bindingSource1 to erpApartadoSeriesCollection1, with an edit panel below it. recarga
 * loads the rows, locks the panel and copies the current row into the editors through
 * bindingSource1_CurrentChanged. The new and modify buttons enter an edit mode: the grid is
 * disabled, the panel is enabled and the toolbar shows only Aceptar and Cancelar. btnacepta checks
 * that the number is unique within the obra, writes the editor values into nuevoperiodo, saves and
 * reloads, while btncancela cancels and reloads. id_obra and id_apartado are fixed at construction
 * and steer both loading and the apartado combo.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using DevExpress.XtraEditors;
using BusinessObjects;
using galriVik.Genericas;


namespace galriVik.Obras
{
    public partial class FrmApartadoSeries : FormBase
    {
        /// <summary>
        /// Row being edited, set by the new or modify button and read by btnacepta_Click. Between
        /// those calls it must refer to a row in erpApartadoSeriesCollection1, because that
        /// collection is what gets saved.
        /// </summary>
        ErpApartadoSeries nuevoperiodo;
        int id_obra = -1;
        /// <summary>
        /// -1 means no single apartado: recarga loads every series of the obra and the combo stays
        /// free to change.
        /// </summary>
        int id_apartado = -1;


        /// <summary>
        /// The second Carga_Apartados call runs after id_obra is assigned, so it is the call whose
        /// phase list is filtered by the given obra.
        /// </summary>
        public FrmApartadoSeries(int obra = -1, int apar = -1)
        {
            InitializeComponent();

            Carga_Apartados();

            id_apartado = apar;
            id_obra = obra;
            Carga_Apartados();
        }

        void Carga_Apartados()
        {
            ErpObrasFaseCollection colTipos = new ErpObrasFaseCollection();
            colTipos.QueryReset();
            colTipos.Query.Where(colTipos.Query.ObraFaseObraFk.Equal(id_obra));
            colTipos.Query.OrderBy(colTipos.Query.ObraFaseId.Ascending);
            colTipos.Query.Load();
            ErpObrasFase tipoProv = colTipos.AddNew();
            tipoProv.ObraFaseId = -1;
            tipoProv.ObraFaseDescripcion = "Todos los apartados";

            comboBoxApartados.DataSource = colTipos;
            comboBoxApartados.DisplayMember = "ObraFaseDescripcion";
            comboBoxApartados.ValueMember = "ObraFaseId";
            comboBoxApartados.SelectedValue = -1;
        }

        /// <summary>
        /// Chooses the loader by id_apartado. bindingSource1 gets the collection only when the
        /// custom load returns true. After that, the panel is disabled again and the editors are
        /// refreshed.
        /// </summary>
        void recarga()
        {
            erpApartadoSeriesCollection1.QueryReset();
            if (id_apartado != -1)
            {
                if (erpApartadoSeriesCollection1.Custom_Carga_series_apartado(id_apartado))
                {
                    bindingSource1.DataSource = erpApartadoSeriesCollection1;
                    comboBoxApartados.SelectedValue = id_apartado;
                }
            }
            else
            {
                if (erpApartadoSeriesCollection1.Custom_Carga_Series(id_obra))
                {
                    bindingSource1.DataSource = erpApartadoSeriesCollection1;
                }
            }
             
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            // Called directly because CurrentChanged may not fire when the current item does not
            // change, and the editors would then keep stale text.
            bindingSource1_CurrentChanged(this, new EventArgs());
        }

        private void FrmApartadoSeries_Load(object sender, EventArgs e)
        {
            recarga();
        }

        /// <summary>
        /// true shows only Aceptar and Cancelar. false restores the normal toolbar.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            toolStripButton1.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// <summary>
        /// Adds an unsaved row with id 0 and moves the binding onto it. btnacepta treats id 0 as a
        /// new row and runs the duplicate check without an id exclusion.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            nuevoperiodo = erpApartadoSeriesCollection1.AddNew();
            nuevoperiodo.ApartadoSerieId =0;
            editcod.Text = "";
            editnombre.Text = "";
           
            if (bindingSource1.DataSource != null)
            {
                bindingSource1.ResetBindings(false);
                bindingSource1.Position = bindingSource1.Find("ApartadoSerieId", nuevoperiodo.ApartadoSerieId);
            }
            bindingSource1.ResetBindings(false);
            gridControl1.Enabled = false;

            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            // With a fixed apartado the combo is locked, so the new series stays in that apartado.
            if (id_apartado != -1) comboBoxApartados.Enabled = false; else comboBoxApartados.Enabled = true;
            Habilita_Botonera_Aceptar_Cancelar(true);
            editcod.Focus();
        }

        /// <summary>
        /// Edits the grid's focused row in place. The editor text is written into it only when
        /// Aceptar is pressed.
        /// </summary>
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            if (erpApartadoSeriesCollection1.Count > 0)
            {
                nuevoperiodo = (ErpApartadoSeries)gridView1.GetFocusedRow();
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                if (id_apartado != -1) comboBoxApartados.Enabled = false; else comboBoxApartados.Enabled = true;
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }


        }

        /// <summary>
        /// Marks the focused row deleted, saves and reloads. Any exception during save or reload is
        /// reported as existing relations.
        /// </summary>
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpApartadoSeriesCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la Serie seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        ErpApartadoSeries nuevoperiodo2 = (ErpApartadoSeries)gridView1.GetFocusedRow(); 
                        nuevoperiodo2.MarkAsDeleted();
                        erpApartadoSeriesCollection1.Save();
                        recarga();
                        MessageBox.Show("Se ha eliminado la serie correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar la Serie . Relaciones  ya Existentes, Consulte a su Administrador");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validate runs first, then the check for an empty number, then the duplicate check. Only
        /// if all pass are values written and the collection saved.
        /// </summary>
        private void btnacepta_Click(object sender, EventArgs e)
        {
  if (!Validate())
            {
                return;
            }

            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo número  no puede estar vacío");
                editcod.Focus();
                return;

            }

            nuevoperiodo.ApartadoSerieNumero = editcod.Text.Trim();
            nuevoperiodo.ApartadoSerieDescripcion = editnombre.Text.Trim();


            ErpApartadoSeries periodos_control = new ErpApartadoSeries();
            // An existing row must not match itself. For example, editing id 7 with number "A1"
            // searches the same obra for number "A1" with an id other than 7.
            if (nuevoperiodo.ApartadoSerieId.GetValueOrDefault() != 0)
            {
                periodos_control.Query.Where(periodos_control.Query.ApartadoSerieNumero.Equal(editcod.Text) & 
                    periodos_control.Query.ApartadoSerieId.NotEqual(nuevoperiodo.ApartadoSerieId) &
                    periodos_control.Query.ApartadoSerieObrafk.Equal(id_obra));

                
            }
            else
            {
                periodos_control.Query.Where(periodos_control.Query.ApartadoSerieNumero.Equal(editcod.Text) &
                    periodos_control.Query.ApartadoSerieObrafk.Equal(id_obra));
            }

            // Load returns true when some row matched. The form then stays in edit mode so the
            // user can change the number.
            if (periodos_control.Query.Load())
            {
                MessageBox.Show("Error: El Número de Serie Ya Existe en la obra.");
                editcod.Focus();
            }

            else

            {
                bindingSource1.EndEdit();

                // The obra is always taken from the form, whatever was in the row before.
                nuevoperiodo.ApartadoSerieObrafk = id_obra;

                // The -1 entry from Carga_Apartados clears the apartado link instead of storing
                // -1.
                if ((int)comboBoxApartados.SelectedValue != -1)
                    nuevoperiodo.ApartadoSerieAparfk = (int)comboBoxApartados.SelectedValue+0;
                else
                    nuevoperiodo.ApartadoSerieAparfk = null;

                erpApartadoSeriesCollection1.Save();

                recarga();
                bindingSource1_CurrentChanged(this, new EventArgs());
                Habilita_Botonera_Aceptar_Cancelar(false);
                gridControl1.Enabled = true;

            }
        }

        /// <summary>
        /// Cancels the pending binding edit and leaves edit mode. recarga then reloads the rows and
        /// locks the panel again.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        private void gridControl1_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Escape closes the form. Return and Down pass 1 to mcontrol, and Up passes -1.
        /// </summary>
        private void FrmApartadoSeries_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                Close();
            }

            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
        }

        private void groupBox1_Enter(object sender, EventArgs e)
        {

        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            try
            {
                ErpApartadoSeries periodo = (ErpApartadoSeries)bindingSource1.Current;
                editcod.Text = periodo.ApartadoSerieNumero;
                editnombre.Text = periodo.ApartadoSerieDescripcion;

                if (periodo.ApartadoSerieAparfk.HasValue)
                {
                    comboBoxApartados.SelectedValue = periodo.ApartadoSerieAparfk.Value;
                }
                else
                {
                    if (id_apartado != -1)
                    {
                        comboBoxApartados.SelectedValue = id_apartado;
                    }
                    else
                    {
                        comboBoxApartados.SelectedValue = -1;
                    }
                }
 
            }
            catch
            {
                editcod.Text = "";
                editnombre.Text = "";

                if (id_apartado != -1)
                {
                    comboBoxApartados.SelectedValue = id_apartado;
                }
                else
                {
                    comboBoxApartados.SelectedValue = -1;
                }
            }
        }

        /// <summary>
        /// Prints labels for every row now loaded in the collection. The viewer is modal and is
        /// disposed once it closes.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            var reporte = new Informes2.EtiquetasDorriria.SeriesEtiquetas();
            reporte.DataSource = erpApartadoSeriesCollection1;

            var const_visor = new Informes2.ImprimirInforme(reporte, "EtiquetasAparatos");
            const_visor.ShowDialog();
            const_visor.Dispose();
        }
    }
}
