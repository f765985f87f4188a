/*
 * Maintains the list of service states. The grid, the edit group box and the toolbar all share one
 * BindingSource over the state collection, so the row focused in the grid is the row the editors
 * show and change. Nueva Entrada or Modificar disables the grid, enables the editors and swaps the
 * toolbar to Aceptar and Cancelar. Aceptar checks the code and name, makes sure the code is not
 * already used in the database, saves and returns to browsing; Cancelar discards the changes and
 * reloads. Colours are kept as ARGB integers in the Color field, shown in a swatch label and
 * painted into the grid's colour column.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using EntitySpaces.Interfaces;
using BusinessObjects;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid.Views.Base;


namespace galriVik.Servicios
{
    public partial class FrmEstadoServicios : ControlFormulario.FormBase
    {
        public FrmEstadoServicios()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Reloads every row, refreshes the bound controls, selects the first row and disables the
        /// group box editors, which puts the form back in browse mode. It runs on load and after a
        /// cancel.
        /// </summary>
        private void recarga()
        {
            erpEstadoServiciosCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");

        }

        private void FrmEstadoServicios_Load(object sender, EventArgs e)
        {
           
            // Only the captions change here. The grid column and the check box stay bound to the
            // Mantenimiento field.
            if (TiendaComun.KeyData.Soy_Extintor)
            {
                colMantenimiento.Caption = "Facturable";
                checkBoxMan.Text = "Servicio Activado para Facturación";
            }
            recarga();
        }


        /// <summary>
        /// When hab is true, only Aceptar and Cancelar are shown. When it is false, only the browse
        /// buttons are shown, so no new operation can start while an edit is open.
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

        private void btnentrada_Click(object sender, EventArgs e)
        {
            //Nueva entrada
            ErpEstadoServicios erpEstado = erpEstadoServiciosCollection1.AddNew();
            // Makes the last row current so the bound editors show the row just added.
            bindingSource1.MoveLast();
            // Disabling the grid stops focus from moving to another row while the editors are
            // open.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            checkBoxActivo.Checked = false;
            checkBoxMan.Checked = false;
            editcod.Focus();
            // A new row has no colour yet, so the swatch starts white.
            label2.BackColor = Color.White;
    }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // With no rows there is no current item to edit, so the operation is refused.
            if (erpEstadoServiciosCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
             }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpEstadoServiciosCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el estado seleccionado?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.ErpEstadoServicios EstadoSeleccionado = (BusinessObjects.ErpEstadoServicios)bindingSource1.Current;
                        // Save writes all pending changes in the collection, and this deletion is
                        // one of them.
                        EstadoSeleccionado.MarkAsDeleted();
                        erpEstadoServiciosCollection1.Save();
                        MessageBox.Show("Se ha eliminado el estado correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el estado.");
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

        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit drops the uncommitted editor values. The later recarga reloads from the
            // database, which also removes a row added by Nueva Entrada that was never saved.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;

            recarga();

        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
         
            // The checks run in this order: code, then name, then uniqueness. Each failure keeps
            // edit mode open and puts focus on the field at fault.
            if ( editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
            }
           else
            {
            //Si llega aqui es que esta todo correcto, por lo tanto grabamos
            BusinessObjects.ErpEstadoServicios EstadoSeleccionado = (BusinessObjects.ErpEstadoServicios)bindingSource1.Current;
         
            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo Nombre no puede estar vacío.");
                editnombre.Focus();
            }
            else
            {
                // Each unchecked box writes an explicit false to its field, while checked values
                // reach the row through data binding.
                if (!checkBoxActivo.Checked)
                {
                    EstadoSeleccionado.Activado = false;
                }
                if (!checkBoxMan.Checked) {
                    EstadoSeleccionado.Mantenimiento = false;
                }

                if (!checkBoxbaja.Checked)
                {
                    EstadoSeleccionado.Baja = false;
                }
                if (!checkBoxinactivo.Checked)
                {
                    EstadoSeleccionado.Inactivo = false;
                }
                    // An empty colour box stores -1. Otherwise the text must parse as an integer
                    // ARGB value, as written by btncolor_Click.
                    if (editcolor.Text.Trim() != "")
                    EstadoSeleccionado.Color = (Convert.ToInt32(editcolor.Text));
                else
                    EstadoSeleccionado.Color = -1;
                //Si la Id<> Nullable (uy) y el Nombre= reviso para no duplicados
                BusinessObjects.ErpEstadoServicios EstadoConsulta = new BusinessObjects.ErpEstadoServicios();

                // A row not yet saved (Id null or not positive) clashes with any row that has the
                // same code. A saved row excludes its own Id, so keeping its code is allowed. For
                // example, editing Id 5 with code "A1" fails only if a row with another Id already
                // has "A1".
                if ((EstadoSeleccionado.Id <=0 )|| EstadoSeleccionado.Id==null)
                {
                    // No existe Estado, Nuevo no está grabado en la BD
                    EstadoConsulta.Query.Where(EstadoConsulta.Query.Codigo.Equal(editcod.Text));

                }
                else
                {
                    // Si Existe
                    EstadoConsulta.Query.Where(EstadoConsulta.Query.Codigo.Equal(editcod.Text) , EstadoConsulta.Query.Id.NotEqual(EstadoSeleccionado.Id));

                }

                
                // Load returns true when the query finds a row, which means the code is already
                // taken.
                if (EstadoConsulta.Query.Load())
                {
                    MessageBox.Show("Error: El Código del estado ya existe.");
                    editcod.Focus();
                }
                else
                {
                    // Grabamos en la BD
                    bindingSource1.EndEdit();
                    // EndEdit runs first so the editor values are in the current row before Save
                    // writes the collection.
                    erpEstadoServiciosCollection1.Save();
                    bindingSource1.ResetBindings(false);
                    galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                    Habilita_Botonera_Aceptar_Cancelar(false);
                    gridControl1.Enabled = true;

                }
               
             }
         }
        }

      

        private void label2_Click(object sender, EventArgs e)
        {

        }

       
        
        private void btncolor_Click(object sender, EventArgs e)
        {
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                // An accepted colour sets the swatch and editcolor. The text change then fires
                // editcolor_EditValueChanged, and binding carries the integer into the Color field
                // on save.
                if (colorDialog1.Color.ToArgb() != -256) //Es el amarillo el reservado
                {

                    label2.BackColor = colorDialog1.Color;
                    editcolor.Text = Convert.ToString(colorDialog1.Color.ToArgb());
                }
                else
                {
                    MessageBox.Show("Color reservado para Servicios Vencidos");
                }
            }
        }

        /// <summary>
        /// For the colour column, the row's Id is read from the hidden colId column, and the state
        /// is loaded from the database by that key to get its colour. The cell is filled with that
        /// colour and its number is hidden. A row with empty Id text keeps the default look, and
        /// any exception leaves the cell drawn normally.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, RowCellCustomDrawEventArgs e)
        {

            if (e.Column == this.colColor)
            {
                try
                {
                    string dato = gridView1.GetRowCellDisplayText(e.RowHandle, this.colId);
                    if (dato !="") {
                        int colorObtener;
                        BusinessObjects.ErpEstadoServicios Estado = new BusinessObjects.ErpEstadoServicios();
                        Estado.LoadByPrimaryKey(int.Parse(dato));
                        colorObtener = Estado.Color.Value;
                        e.Appearance.BackColor = Color.FromArgb(colorObtener);
                        e.DisplayText = "";
                        Estado = null;
                    }                   
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Keeps the swatch in step with the colour text, including when binding changes it on a
        /// row move. Empty text shows white.
        /// </summary>
        private void editcolor_EditValueChanged(object sender, EventArgs e)
        {
            if (editcolor.Text.Trim() != "")
                label2.BackColor = Color.FromArgb( int.Parse(editcolor.Text));
            else
                label2.BackColor = Color.White;

        }

        private void gridView1_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
        }

        /// <summary>
        /// Inactivo and Baja each clear all three other boxes. Activo and Man clear only Inactivo
        /// and Baja, so those two can both be checked. The other handlers run when these boxes are
        /// cleared, but they only act on becoming checked, so nothing cascades.
        /// </summary>
        private void checkBoxinactivo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxinactivo.Checked)
            {
                checkBoxbaja.Checked=false;
                checkBoxActivo.Checked = false;
                checkBoxMan.Checked = false;
            }

            

        }

        /// <summary>
        /// Baja excludes Inactivo and both activation flags.
        /// </summary>
        private void checkBoxbaja_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxbaja.Checked)
            {
                checkBoxinactivo.Checked=false;             
                checkBoxActivo.Checked = false;
                checkBoxMan.Checked = false;
            }
        }

        /// <summary>
        /// Checking Activo leaves Man as it is and only clears the two exclusion states.
        /// </summary>
        private void checkBoxActivo_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxActivo.Checked)
            {

                checkBoxinactivo.Checked = false;
                checkBoxbaja.Checked = false;


            }

        }

        /// <summary>
        /// Works the same way as checkBoxActivo_CheckedChanged: it clears Inactivo and Baja and
        /// leaves Activo untouched.
        /// </summary>
        private void checkBoxMan_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxMan.Checked)
            {

                checkBoxinactivo.Checked = false;
               
                checkBoxbaja.Checked = false;

            }
        }
    }
}
