/*
 * Runs a maintenance screen for service subtypes: a read-only grid lists the stored records, and a
 * group of editors below it shows the focused record. Load fills the grid and the service combo.
 * Nueva Entrada and Modificar switch the form into edit mode, which locks the grid and swaps the
 * toolbar to Aceptar/Cancelar. Aceptar validates, writes the editors into `actual` and saves the
 * whole collection. Cancelar or a successful save returns the form to browse mode and reloads the
 * data. Moving the grid focus re-reads the focused record from the database into the editors.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using galriVik.Genericas;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace galriVik.Servicios
{
    public partial class FrmSubTipoServicios : ControlFormulario.FormBase
    {
        /// <summary>
        /// Default combo position: it is used both as a SelectedIndex and as a SelectedValue for
        /// records with no service, and it is reset to 0 whenever the combo is reloaded.
        /// </summary>
        short primero = 0;
        /// <summary>
        /// Record the editors are written into on Aceptar. This is the AddNew row for a new entry,
        /// or the collection row found by the focused Id.
        /// </summary>
        private ErpSubtipoServicios actual;

        public FrmSubTipoServicios()
        {
            InitializeComponent();
        }

        /// <summary>
        /// The grid is loaded before the combo. This means the first focus changes see an empty
        /// combo, and the combo then starts at its first service.
        /// </summary>
        private void FrmSubTipoServicios_Load(object sender, EventArgs e)
        {
            recarga();
            Inicializar_Combo_servicios();
            chkplus.Checked = false;
            // The Plus flag can be seen only when KeyData.Soy_Syvavo is set. Hidden, it stays
            // unchecked, so saves store false.
            chkplus.Visible = TiendaComun.KeyData.Soy_Syvavo;
        }

        /// <summary>
        /// Loads every service type as the combo's source, showing nombre and storing id. The id is
        /// cast to short on save, so ids must fit in a short.
        /// </summary>
        private void Inicializar_Combo_servicios()
        {
            ErpTipoServiciosCollection col_servicios = new ErpTipoServiciosCollection();
            col_servicios.LoadAll();

            primero = 0;

            comboBoxservicio.DataSource = col_servicios;
            comboBoxservicio.DisplayMember = "nombre";
            comboBoxservicio.ValueMember = "id";
        }

        /// <summary>
        /// Reloads the collection through its custom query and refocuses the first row. The grid's
        /// DataSource is bound only once, on the first non-empty load. Later calls refresh that
        /// same binding, so an empty first load leaves the grid unbound until data exists.
        /// </summary>
        private void recarga()
        {
            erpSubtipoServiciosCollection1.QueryReset();
            erpSubtipoServiciosCollection1.CustomCargarGestionSubTipoServicio();

            gridView1.ClearSorting();
            if (erpSubtipoServiciosCollection1.Count != 0 && gridControl1.DataSource == null) gridControl1.DataSource = erpSubtipoServiciosCollection1;
            gridControl1.RefreshDataSource();
            gridView1.MoveFirst();

            // Puts the editors back to read-only browse mode.
            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        /// <summary>
        /// Browse and edit modes use disjoint button sets: true shows only Aceptar/Cancelar, and
        /// false shows the other four buttons.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;
            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        /// ******  BOTONES ENTRADA, MODIFICA,  ACEPTA Y CANCELA  ***** ///
        private void btnentrada_Click(object sender, EventArgs e)
        {
            // Reloads first so the new row is appended to fresh data and its suggested code is
            // computed against the current table.
            recarga();

            ErpSubtipoServicios leido = new ErpSubtipoServicios();
            // The new row gets focus and the grid is disabled. This keeps the focused Id blank, so
            // Aceptar keeps `actual` as this row and does not look up another one.
            actual = erpSubtipoServiciosCollection1.AddNew();
            gridView1.MoveLast();
            gridControl1.Enabled = false;
            gridView1.RefreshData();

            Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);

            // Fetches the single record with the highest code. The Int32 cast makes the sort
            // numeric.
            leido.Query.es.Top = 1;
            leido.Query.OrderBy(leido.Query.Codigo.Cast(EntitySpaces.Interfaces.esCastType.Int32).Descending);

            leido.Query.Load();

            // No records gives code "1". If the highest code is 41, the suggestion is "42". Codes
            // above 32767 overflow the Int16 conversion.
            if (leido.Codigo == null)
                editcod.Text = "1";
            else editcod.Text = Convert.ToString(Convert.ToInt16(leido.Codigo) + 1);

            editcod.Focus();
            editnombre.Text = "";
            memoEditdescrip.Text = "";
            comboBoxservicio.SelectedIndex = primero;
            chkplus.Checked = false;
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
            }
            else
            {
                // When editing, `actual` is re-fetched by the focused row's Id. A new row has a
                // blank Id, so the row from AddNew is kept.
                if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != "")
                    actual = erpSubtipoServiciosCollection1.FindByPrimaryKey(Convert.ToInt16(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));

                if (editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo nombre no puede estar vacío.");
                    editnombre.Focus();
                }
                else
                {
                    ErpSubtipoServicios leido = new ErpSubtipoServicios();
                    // Duplicate check: a new record (null Id) clashes with any row holding the
                    // same code. An edited record excludes its own Id, so saving it unchanged
                    // passes.
                    if (actual.Id == null)
                        leido.Query.Where(leido.Query.Codigo.Equal(editcod.Text));
                    else leido.Query.Where(leido.Query.Codigo.Equal(editcod.Text) & leido.Query.Id.NotEqual(actual.Id));
                    if (leido.Query.Load())
                    {
                        MessageBox.Show("Error: El Código del subtipo de servicio ya existe.");
                        editcod.Focus();
                    }
                    else
                    {
                        // The code must parse as a short. The editor mask allows up to 8 digits,
                        // but Convert.ToInt16 throws above 32767.
                        actual.Codigo = Convert.ToInt16(editcod.Text);
                        actual.Nombre = editnombre.Text;
                        actual.Descripcion = memoEditdescrip.Text;
                        actual.TipoServicioFk = Convert.ToInt16(comboBoxservicio.SelectedValue);
                        actual.EsCefPlus = chkplus.Checked;
                        // Saves the entire collection, then reloads it so the grid shows stored
                        // values, including the newly assigned Id.
                        erpSubtipoServiciosCollection1.Save();
                        erpSubtipoServiciosCollection1.QueryReset();
                        erpSubtipoServiciosCollection1.CustomCargarGestionSubTipoServicio();

                        if (erpSubtipoServiciosCollection1.Count != 0 && gridControl1.DataSource == null) gridControl1.DataSource = erpSubtipoServiciosCollection1;
                        gridControl1.RefreshDataSource();
                        Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                        Habilita_Botonera_Aceptar_Cancelar(false);
                        gridControl1.Enabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Syncs the combo with the binding source's current record. A record without a service, or
        /// no record at all, falls back to `primero`.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            ErpSubtipoServicios current = (ErpSubtipoServicios)bindingSource1.Current;
            if (current != null && primero == 0)
            {
                if (current.TipoServicioFk != null)
                    comboBoxservicio.SelectedValue = current.TipoServicioFk;
                else comboBoxservicio.SelectedValue = primero;
            }
            else
            {
                comboBoxservicio.SelectedIndex = primero;
            }
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // There is no edit on an empty list. Otherwise it only unlocks editors, and `actual`
            // is resolved from the focused row on Aceptar.
            if (erpSubtipoServiciosCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpSubtipoServiciosCollection1.Count > 0)
            {
                DialogResult dsal;
                dsal = MessageBox.Show("¿Desea eliminar el subtipo de servicio?", "", MessageBoxButtons.YesNo);
                if (dsal == DialogResult.Yes)
                {
                    try
                    {
                        // A blank focused Id makes Convert.ToInt16 throw. The catch reports that
                        // failure, and a save failure, with the same error message.
                        actual = erpSubtipoServiciosCollection1.FindByPrimaryKey(Convert.ToInt16(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId)));
                        actual.MarkAsDeleted();
                        erpSubtipoServiciosCollection1.Save();
                        MessageBox.Show("Se ha eliminado el subtipo de servicio correctamente");
                    }
                    catch { MessageBox.Show("Error al eliminar el subtipo de servicio."); }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Leaves edit mode, then reloads the data. posicionamiento_grid refills the editors from
        /// the stored version of whichever row is focused after the reload.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
            posicionamiento_grid(sender, e);
        }

        /// <summary>
        /// Same refill as the focus-change handler, but for the current focused row. It is used
        /// after Cancelar, where no focus event supplies the row handle.
        /// </summary>
        private void posicionamiento_grid(object sender, EventArgs e)
        {
            ErpSubtipoServicios cur = new ErpSubtipoServicios();
            if (gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId).Trim() != ""
                && cur.LoadByPrimaryKey(Convert.ToInt16(gridView1.GetRowCellDisplayText(gridView1.FocusedRowHandle, colId))))
            {
                if (cur.TipoServicioFk != null)
                {
                    comboBoxservicio.SelectedValue = cur.TipoServicioFk;
                }
                else comboBoxservicio.SelectedValue = primero;
                editcod.Text = Convert.ToString(cur.Codigo);
                editnombre.Text = cur.Nombre;
                memoEditdescrip.Text = cur.Descripcion;
                chkplus.Checked = cur.EsCefPlus.GetValueOrDefault();
            }
            else
            {
                comboBoxservicio.SelectedIndex = primero;
            }
        }

        private void comboBoxservicio_SelectedIndexChanged(object sender, EventArgs e) { }

        private void gridControl1_DataSourceChanged(object sender, EventArgs e) { }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e) { }

        /// <summary>
        /// Reads the record by primary key from the database rather than from the grid cells. A row
        /// with a blank Id, such as an unsaved new row, only resets the combo and leaves the text
        /// editors as they were.
        /// </summary>
        private void gridView1_FocusedRowChanged_1(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ErpSubtipoServicios cur = new ErpSubtipoServicios();
            if (gridView1.GetRowCellDisplayText(e.FocusedRowHandle, colId).Trim() != ""
                && cur.LoadByPrimaryKey(Convert.ToInt16(gridView1.GetRowCellDisplayText(e.FocusedRowHandle, colId))))
            {
                if (cur.TipoServicioFk != null)
                {
                    comboBoxservicio.SelectedValue = cur.TipoServicioFk;
                }
                else comboBoxservicio.SelectedValue = primero;
                editcod.Text = Convert.ToString(cur.Codigo);
                editnombre.Text = cur.Nombre;
                memoEditdescrip.Text = cur.Descripcion;
                // A null EsCefPlus shows as unchecked.
                chkplus.Checked = cur.EsCefPlus.GetValueOrDefault();
            }
            else
            {
                comboBoxservicio.SelectedIndex = primero;
            }
        }

        /// <summary>
        /// Escape closes the form. Down and Return both call mcontrol(1), and Up calls
        /// mcontrol(-1).
        /// </summary>
        private void FrmSubTipoServicios_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                mcontrol(1);
            }
        }
    }
}
