/*
 * Runs a maintenance screen for quality-control ticket records: a grid and a detail group box are
 * both bound to bindingSource1, so selecting a grid row shows that record in the edit fields. The
 * form moves between two modes. In browse mode the grid is enabled and the detail controls are
 * switched off. In edit mode, entered through Nueva Entrada or Modificar Datos, the grid is
 * disabled so the current row cannot change, and only Aceptar and Cancelar are shown. Aceptar
 * validates the fields and saves the collection. Cancelar and the initial load both go through
 * recarga, which reloads every record from storage.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Drawing;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraRichEdit;
using BusinessObjects;



namespace galriVik.Administracion
{
    public partial class FrmCalidadTicket : ControlFormulario.FormBase
    {

        public FrmCalidadTicket()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Reloads every record, refreshes the bound controls, selects the first row and calls
        /// Habilita_Controles_Contenedor with false on the detail group box, putting the form back
        /// in browse mode.
        /// </summary>
        private void recarga()
        {

            erpTicketCalidadCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);

            this.bindingSource1.MoveFirst();
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(
            groupBox1.Controls, false, "255");
            
        }

        private void FrmCalidadTicket_Load(object sender, EventArgs e)
        {
            this.recarga();
        }



        /// <summary>
        /// Shows either the browse buttons or the Aceptar/Cancelar pair, never both. Pass true when
        /// entering edit mode and false when leaving it.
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


        /// <summary>
        /// New records start with Defecto false and Fuente true, so by the grid's drawing rule
        /// their text is black. MoveLast selects the row AddNew just appended.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {

            ErpTicketCalidad caja = erpTicketCalidadCollection1.AddNew();
            caja.Defecto = false;
            caja.Fuente = true;
            this.bindingSource1.MoveLast();
            

            // Disabling the grid keeps the binding on the new row until Aceptar or Cancelar is
            // pressed.
            this.gridControl1.Enabled = false;
            this.bindingSource1.ResetBindings(false);
            galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(
            groupBox1.Controls, true, "255");

            Habilita_Botonera_Aceptar_Cancelar(true);
            this.editcod.Focus();
            // An ARGB of -1 is 0xFFFFFFFF, opaque white, which clears the swatch for a record that
            // has no color yet.
            this.label2.BackColor = Color.FromArgb(-1);

        }
        private void btnmodifica_Click(object sender, System.EventArgs e)
        {
            // Edit mode is entered on the current row only when at least one record is loaded.
            if (this.erpTicketCalidadCollection1.Count > 0)
            {
                this.gridControl1.Enabled = false;
                galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(
                groupBox1.Controls, true, "255");

                Habilita_Botonera_Aceptar_Cancelar(true);
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }

        private void btneliminar_Click(object sender, System.EventArgs e)
        {
            if (this.erpTicketCalidadCollection1.Count > 0)
            {
                DialogResult respuesta = MessageBox.Show(
                "¿Desea eliminar la línea seleccionada?", "",
                MessageBoxButtons.YesNo);
                if (respuesta == DialogResult.Yes)
                {
                    try
                    {
                        // The current binding row is the one selected in the grid, because both
                        // are bound to bindingSource1.
                        ErpTicketCalidad caja = (ErpTicketCalidad)this.bindingSource1.Current;
                        caja.MarkAsDeleted();
                        // MarkAsDeleted only flags the row; Save writes the deletion to storage.
                        // An exception from either call is reported by the message below.
                        erpTicketCalidadCollection1.Save();
                        MessageBox.Show(
                               "Se ha eliminado el control de calidad correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el control de calidad.");
                    }
                }
            }
            else
            {
                MessageBox.Show("Imposible realizar la operación");
            }
        }



        private void bSalir_Click(object sender, System.EventArgs e)
        {
            
                this.Close();
         
        }

        private void btncancela_Click(object sender, System.EventArgs e)
        {

            // CancelEdit discards pending field edits. The recarga call afterwards reloads the
            // whole collection, which also drops a row that was added but never saved.
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            this.gridControl1.Enabled = true;
            this.recarga();
            

        }

        private void btnacepta_Click(object sender, System.EventArgs e)
        {
            // Validate commits the focused editor's value to its binding before the checks below
            // read the fields.
            if (!this.Validate())
                return;

            if (this.editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                this.editcod.Focus();
            }
            else
            {

                ErpTicketCalidad caja = (ErpTicketCalidad)this.bindingSource1.Current;

                if (this.editnombre.Text.Trim() == "")
                {
                    MessageBox.Show("El campo Nombre no puede estar vacío.");
                    this.editnombre.Focus();
                }
                else
                {
                    // The color text holds a signed ARGB integer written by btncolor_Click. An
                    // empty field is stored as -1, which is white.
                    if (this.editcolor.Text.Trim() != "")
                        caja.Color = Convert.ToInt32(this.editcolor.Text);
                    else
                        caja.Color = -1;
                    /*Hay que comprobar que ese campo código no exista
                     * en otro registro*/
                    /*Devuelven null los que son nuevos*/
                    ErpTicketCalidad caja_busca = new ErpTicketCalidad();
                    // A new record has a null Id, so it checks for any row with the same code. A
                    // saved record excludes its own Id, so keeping its code unchanged is allowed.
                    if (caja.Id != null)
                    {
                        caja_busca.Query.Where(caja_busca.Query.Codigo.Equal(this.editcod.Text)
                            &(caja_busca.Query.Id.NotEqual(caja.Id)));
                    }
                    else
                    {
                        caja_busca.Query.Where(caja_busca.Query.Codigo.Equal(this.editcod.Text));
                    }


                    // Load returns true when at least one matching row exists, meaning the code is
                    // already used by another record.
                    if (caja_busca.Query.Load())
                    {

                        MessageBox.Show(
                            "Error: El Código del control de calidad ya existe.");
                        this.editcod.Focus();

                    }
                    
                    else
                    
                    {
                        // EndEdit commits the row before Save persists the collection; the form
                        // then returns to browse mode without reloading.
                        this.bindingSource1.EndEdit();

                        this.erpTicketCalidadCollection1.Save();



                        this.bindingSource1.ResetBindings(false);
                        //Ponemos campos de sólo lectura otra vez.
                        galriVik.Genericas.Funciones_Estandar.Habilita_Controles_Contenedor(
                        groupBox1.Controls, false, "255");

                        Habilita_Botonera_Aceptar_Cancelar(false);
                        // Actualizamos grid
                        this.gridControl1.Enabled = true;
             
                      
                    }

                }
            }





        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void btncolor_Click(object sender, EventArgs e)
        {
          

            // The color is compared through ToArgb, so both the named Yellow and any custom color
            // with the same ARGB value, 0xFFFFFF00, are rejected.
            if (colorDialog1.ShowDialog() == DialogResult.OK)
            {
                if (colorDialog1.Color.ToArgb() != Color.Yellow.ToArgb())
                {
                    label2.BackColor = colorDialog1.Color;
                    // Writing to editcolor fires editcolor_EditValueChanged, and that handler
                    // repaints the swatch from the text.
                    editcolor.Text = Convert.ToString(colorDialog1.Color.ToArgb());
                }
                else
                {
                    MessageBox.Show("Color reservado para Servicios Vencidos");
                }
            }

         
        }


        /// <summary>
        /// Paints each cell of the Color column with its record's stored color. The cell text is
        /// replaced by the record's description.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {

          
            if (e.Column == this.colColor)
            {
             

                    try
                    {
                        // The row's Id is read from the colId column, which is not visible. An
                        // empty text, such as on an unsaved row, leaves the cell drawn normally.
                        String valor = this.gridView1.GetRowCellDisplayText(e.RowHandle, this.colId);
                        if (valor != "")
                        {
                            ErpTicketCalidad pp = new ErpTicketCalidad();
                            // Each painted cell loads its record from storage by primary key. Any
                            // exception here, including a null Color, is swallowed, and the cell
                            // keeps its default look.
                            pp.LoadByPrimaryKey(int.Parse(valor));

                            e.Appearance.BackColor = Color.FromArgb(pp.Color.Value);
                            // Fuente true gives black text and false gives white, matching the
                            // checkbox caption.
                            if (pp.Fuente == true)
                                e.Appearance.ForeColor = Color.Black;
                            else
                                e.Appearance.ForeColor = Color.White;

                       
                            e.DisplayText = pp.Descripcion;
                            pp = null;

                        }

                    }
                    catch
                    {
                    }
                }

            }
          
          


        private void editcolor_EditValueChanged(object sender, EventArgs e)
        {
           
            // Keeps the swatch in line with the bound color text, including when moving to another
            // row, and falls back to white when the text is empty.
            if (this.editcolor.Text.Trim() != "")

                label2.BackColor = Color.FromArgb(Int32.Parse(this.editcolor.Text));
            else label2.BackColor = Color.FromArgb(-1);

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

        private void FrmCalidadTicket_KeyUp(object sender, KeyEventArgs e)
        {
            // Return and Down pass 1 to mcontrol, Up passes -1, and Escape closes the form.
            if ((e.KeyCode == Keys.Return) || (e.KeyCode == Keys.Down))
            {
                e.Handled = true;

                mcontrol(1);

            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                mcontrol(-1);

            }

            if (e.KeyCode == Keys.Escape)
            {
                this.Close();
            }


        }
    }
}
