/*
 * Manages priority records in a grid bound through bindingSource1 to erpPrioridadParteCollection1,
 * with the editors in groupBox1 bound to the same source so they always show the current row. The
 * form starts in browse mode. Nueva Entrada and Modificar Datos switch it to edit mode: the grid
 * is disabled, the editors are enabled and the toolbar shows only Aceptar and Cancelar. Aceptar
 * checks the fields, rejects a duplicate code and saves the whole collection. Cancelar discards
 * the edit and reloads. A color is kept as an ARGB integer in the hidden editcolor box, which
 * drives the swatch label2 and the grid's color column.
 */
using System;
using System.Windows.Forms;
using System.Data;
using System.Resources;
using System.Drawing;
using System.Runtime.CompilerServices;
using DevExpress.XtraNavBar;
using BusinessObjects;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace galriVik.Oportunidad.ParteAviso
{
    public partial class FrmPrioridadParte:ControlFormulario.FormBase
    {
        /// <summary>
        /// Any non-empty texto retitles the form. The text itself is never used.
        /// </summary>
        public FrmPrioridadParte(string texto="")
        {
            InitializeComponent();
            if (texto != "")
            {
                this.Text = "Prioridad Orden de Trabajo";
                this.Titulo = "Prioridad Orden de Trabajo";
            }
        }
        public FrmPrioridadParte()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Puts the form back in browse mode. It reloads every row, refreshes the bound controls,
        /// selects the first row and disables the detail editors. Load and Cancelar both call it.
        /// </summary>
        private void recarga()
        {
            erpPrioridadParteCollection1.LoadAll();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");            
        }
              

        private void FrmPrioridadParte_Load(object sender, EventArgs e)
        {
            recarga();
            // Runs after the constructor, so when the config file exists this title replaces any
            // title set there.
            if (ControlFormulario.FormBase.Existe_cfg("ticketparte.cfg"))
            {
                this.Titulo = "Prioridad Tickets";
                this.Text = "Prioridad Tickets";
            }                
        }
                                        
        /// <summary>
        /// With hab true only Aceptar and Cancelar are visible; with false only the four browse
        /// buttons are. The two sets are never shown together.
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
           // The new row is appended and its PrioridadValor is set to 0 so the numeric editor
           // starts at 0. MoveLast then makes this row current, so the bound editors edit it.
           ErpPrioridadParte eRP_PRIORIDAD = erpPrioridadParteCollection1.AddNew();
            eRP_PRIORIDAD.PrioridadValor=0;
           bindingSource1.MoveLast();
            // The grid is disabled so the current row cannot change while the new row is being
            // edited.
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            editcod.Focus();
            // Resets the swatch to ARGB -1, the same value Aceptar stores when no color is chosen.
            label2.BackColor = Color.FromArgb(-1);
        }

        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // An empty collection has no current row to edit, so the operation is refused.
            if (erpPrioridadParteCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else { MessageBox.Show("Imposible realizar la operación"); }
        }

        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpPrioridadParteCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar la Prioridad seleccionada?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Only the current row is marked deleted, but Save is called on the whole
                        // collection. Any exception shows a generic error message.
                        ErpPrioridadParte eRP_PRIORIDAD_MER = (ErpPrioridadParte)bindingSource1.Current;

                        eRP_PRIORIDAD_MER.MarkAsDeleted();
                        erpPrioridadParteCollection1.Save();

                        MessageBox.Show("Se ha eliminado la Prioridad correctamente");
                    }
                    catch  {MessageBox.Show("Error al eliminar la Prioridad."); }
                    
                }
            }
            else { MessageBox.Show("Imposible realizar la operación"); }
            
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit drops pending editor changes to the current row. recarga then reloads
            // from the store and re-enters browse mode.
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;           
            recarga();
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate pushes pending editor values first and stops here if it fails. The checks
            // then run in order: code, name, color and duplicate code. Each failure focuses the
            // field involved and keeps edit mode.
            if(!Validate())return;
            if (editcod.Text.Trim() == "") { MessageBox.Show("El campo Código  no puede estar vacío"); editcod.Focus(); }
            else
            {
                                
                ErpPrioridadParte eRP_PRIORIDAD = (ErpPrioridadParte)bindingSource1.Current;

                if (editnombre.Text.Trim() == ""){MessageBox.Show("El campo Nombre no puede estar vacío.");editnombre.Focus();}
                else
                {
                    // An empty color box is stored as -1. Otherwise the text is parsed as an int,
                    // so text "123" stores 123.
                    if (editcolor.Text.Trim() != "")
                        eRP_PRIORIDAD.PrioridadColor = Convert.ToInt32(editcolor.Text);
                    else
                        eRP_PRIORIDAD.PrioridadColor = -1;

                    // For a row that already has an id, that id is excluded from the search so the
                    // row does not match its own code. A new row is compared against every stored
                    // code. Load returns true when a match exists.
                    ErpPrioridadParte eRP_PRIORIDAD_B = new ErpPrioridadParte();
                    if (eRP_PRIORIDAD.PrioridadId != null)
                        eRP_PRIORIDAD_B.Query.Where(eRP_PRIORIDAD_B.Query.PrioridadCodigo.Equal(editcod.Text) & eRP_PRIORIDAD_B.Query.PrioridadId.NotEqual(eRP_PRIORIDAD.PrioridadId));
                    else eRP_PRIORIDAD_B.Query.Where(eRP_PRIORIDAD_B.Query.PrioridadCodigo.Equal(editcod.Text));
                    if (eRP_PRIORIDAD_B.Query.Load())
                    {
                        MessageBox.Show("Error: El Código de la prioridad ya existe.");
                        editcod.Focus();                        
                    }
                    else
                    {
                        
                        // EndEdit commits the bound values into the row before Save writes the
                        // collection. The form then returns to browse mode without reloading.
                        bindingSource1.EndEdit();
                        erpPrioridadParteCollection1.Save();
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
            // A chosen color whose ARGB value equals -256 is refused with a message. Otherwise the
            // color is written to editcolor as its ARGB integer text, which also raises
            // editcolor_EditValueChanged.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                if (colorDialog1.Color.ToArgb() != Convert.ToInt32("-256"))
                {
                    label2.BackColor = colorDialog1.Color;
                    editcolor.Text = Convert.ToString(colorDialog1.Color.ToArgb());
                }
                else { MessageBox.Show("Color reservado para Servicios Vencidos"); }
            }
        }

        /// <summary>
        /// For each color cell, the row's id is read from the hidden id column and that record is
        /// loaded by primary key. The cell is painted with its stored color and its text is
        /// blanked. Rows with no id are skipped. Any exception, such as a null PrioridadColor,
        /// leaves the cell drawn normally.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
           if (e.Column == colColor)
           {
               try
               {
                   string Clave = gridView1.GetRowCellDisplayText(e.RowHandle, colId);
                   
                   if (Clave != "")
                   {
                       ErpPrioridadParte prioridad = new BusinessObjects.ErpPrioridadParte();
                       prioridad.LoadByPrimaryKey(int.Parse(Clave));
          
                       e.Appearance.BackColor = Color.FromArgb(prioridad.PrioridadColor.Value);
                       e.DisplayText = "";
                       prioridad = null;
                   }
                   

               }
               catch{}
            }
        }

        /// <summary>
        /// Keeps the swatch matched to the bound color text whenever it changes, including when the
        /// current row changes. Empty text gives ARGB -1.
        /// </summary>
        private void editcolor_EditValueChanged(object sender, EventArgs e)
        {
            if (editcolor.Text.Trim() != "")
                label2.BackColor = Color.FromArgb(int.Parse(editcolor.Text));
            else
                label2.BackColor = Color.FromArgb(-1);

        }

        private void gridView1_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
           
        }
        private void checkBoxinactivo_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxbaja_CheckedChanged(object sender, EventArgs e)
        {
        }

        private void checkBoxActivo_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void checkBoxMan_CheckedChanged(object sender, EventArgs e)
        {
        }        
        /// <summary>
        /// Return and Down pass 1 to mcontrol, and Up passes -1. Escape closes the form, as Salir
        /// does.
        /// </summary>
        private void FrmPrioridadParte_KeyUp(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Return || e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Escape)
            {
                Close();
            }
        }
    }
}
