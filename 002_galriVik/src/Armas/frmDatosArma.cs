/*
 * Shows and edits the entry and exit movements of one weapon, loaded into erpArmasCollection1 by
 * serial number and bound through bindingSource1 to the grid and to the editors in the two group
 * boxes. The form has two modes. In browse mode the editors are locked and the toolbar offers new
 * entry, new exit, modify, delete, serial change and grid-layout options. In edit mode the grid is
 * disabled and only Accept and Cancel are visible. Accept saves the collection, while Cancel
 * discards the changes and reloads through recarga. Entry numbers (Asiento) count within each year
 * (Ejercicio): the next number comes from the highest stored one, and duplicates are checked
 * against the database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaNegocio;
using TiendaDatos;
using DevExpress.XtraBars;
using System.IO;
using galriVik.Clientes;
using ControlFormulario;

namespace galriVik.Armas
{
    public partial class frmDatosArma : ControlFormulario.FormBase
    {
        String serie = "@_NEW_ARMA_@";
        /// <summary>
        /// Set while a toolbar edit is in progress and cleared on load, accept and cancel.
        /// cmbyears_SelectedIndexChanged only renumbers while it is set, so combo changes made
        /// during binding do not touch the row.
        /// </summary>
        Boolean entrando = false;
        public frmDatosArma(string _serie)
        {
            serie = _serie;
            InitializeComponent();
        }

        private void frmDatosArma_Load(object sender, EventArgs e)
        {
            // Fills the "Cargar vista" submenu with the saved grid layouts and applies the default
            // one. Both calls wire listaConfiguraciones_Click_1 as the item handler.
            Funciones_Estandar.rellenaListaConfiguraciones(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1),"");
            Funciones_Estandar.cargarCondefecto(listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1));
            entrando = false;
            recarga();
        }
        /// <summary>
        /// Reloads the rows for serie, excluding empty and "0" serials, in ascending Asiento order.
        /// Because of that order, MoveLast in the entry and exit handlers reaches the row with the
        /// highest Asiento. It then rebuilds the year list, rebinds, selects the first row and
        /// locks both editor boxes.
        /// </summary>
        private void recarga()
        {
            // Clears the previous Where and OrderBy, so repeated reloads do not pile up
            // conditions.
            erpArmasCollection1.QueryReset();
            erpArmasCollection1.Query.Where((erpArmasCollection1.Query.NumSerie.Equal(serie)) & erpArmasCollection1.Query.NumSerie.NotEqual("") & erpArmasCollection1.Query.NumSerie.NotEqual("0"));
            erpArmasCollection1.Query.OrderBy(erpArmasCollection1.Query.Asiento.Ascending);
            erpArmasCollection1.Query.Load();
            carga_combo_years();
            bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Modify: unlocks both boxes and disables the grid, so the current row cannot change while
        /// it is being edited.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            entrando = true;
            if (serie == "@_NEW_ARMA_@")
            {
                MessageBox.Show("Es una nueva arma y no hay datos para modificar");
            }
            else
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);
                campo_Serie(serie);
            }
        }
        /// <summary>
        /// With hab true, the browse buttons are hidden and Accept and Cancel are shown. With hab
        /// false it is the reverse, so only one set is visible at a time.
        /// </summary>
        private void Habilita_Botonera_Aceptar_Cancelar(bool hab)
        {
            btnentrada.Visible = !hab;
            btneliminaentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btnsalida.Visible = !hab;
            bSalir.Visible = !hab;
            btncambiaserie.Visible = !hab;
            btncolumnas.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // A blank or whitespace-only serial stops the save before anything is written.
            if (edtnumserie.Text.Trim() == "")
            {
                MessageBox.Show("El campo número de serie no puede estar vacío");
                return;
            }
            // EndEdit pushes the pending editor values into the current entity. Without it, the
            // last edited field would be missing from Save.
            bindingSource1.EndEdit();
            erpArmasCollection1.Save();
            bindingSource1.ResetBindings(false);
            if(serie=="@_NEW_ARMA_@")serie = "ADD";
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, false, "255");
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.Enabled = true;
            entrando = false;
        }

        /// <summary>
        /// New entry: takes the last row and asks for confirmation when it lacks an exit date. It
        /// then appends a row numbered for the current year and unlocks only the entry box.
        /// </summary>
        private void btnentrada_Click(object sender, EventArgs e)
        {
            entrando = true;
            bindingSource1.MoveLast();
            ErpArmas a = (ErpArmas)bindingSource1.Current;
            if (a != null)
            {
                if (!a.FSalida.HasValue || a.FSalida.GetValueOrDefault().ToShortDateString()=="")
                {
                    if (MessageBox.Show("En el último movimiento de este arma no hay registrada salida, ¿Está seguro de continuar?", "Nueva Entrada", MessageBoxButtons.YesNo) == DialogResult.No)return;
                }
            }
            ErpArmas n = erpArmasCollection1.AddNew();
            bindingSource1.MoveLast();
            // For example, if the highest stored Asiento for the current year is 57, the new row
            // gets 58.
            n.Asiento = nuevo_asiento(DateTime.Now.Year);
            n.Ejercicio = DateTime.Now.Year;
            if(serie != "@_NEW_ARMA_@")n.NumSerie = serie;
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
            campo_Serie(serie);
            edtasiento.Focus();
        }
        /// <summary>
        /// Reads the single row of that year with the highest Asiento and returns it plus one. It
        /// returns 1 when the year has no rows or that Asiento is null. Only stored rows are
        /// counted, not unsaved ones in the collection.
        /// </summary>
        private int nuevo_asiento(int ejercicio)
        {
            int asiento=1;
            ErpArmas ea = new ErpArmas();
            ea.Query.es.Top = 1;
            ea.Query.Where(ea.Query.Ejercicio.Equal(ejercicio));
            ea.Query.OrderBy(ea.Query.Asiento.Descending);
            if (ea.Query.Load())
            {
                if (ea.Asiento.HasValue)
                {
                    try
                    {
                        asiento = ea.Asiento.Value + 1;
                    }
                    catch
                    {
                        asiento = 1;
                    }
                }
                else asiento = 1;
            }
            return asiento;
        }
        /// <summary>
        /// CancelEdit reverts the current item. recarga then reloads from the database, which drops
        /// unsaved added rows and locks the editors again.
        /// </summary>
        private void btncancela_Click(object sender, EventArgs e)
        {
            bindingSource1.CancelEdit();
            bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            entrando = false;
            recarga();
        }

        /// <summary>
        /// New exit: refused for a new weapon. Otherwise it checks the last row's exit date and
        /// unlocks only the exit box, leaving the entry data read-only.
        /// </summary>
        private void btnsalida_Click(object sender, EventArgs e)
        {
            entrando = true;
            if (serie == "@_NEW_ARMA_@")
            {
                MessageBox.Show("Es una nueva arma y no se puede crear una salida sin una entrada");
                return;
            }
            bindingSource1.MoveLast();
            ErpArmas a = (ErpArmas)bindingSource1.Current;
            if (a.FSalida.HasValue || a.FSalida.GetValueOrDefault().ToShortDateString() != "01/01/0001")
            {
                MessageBox.Show("En el último movimiento de este arma ya tiene registrada una salida, no se puede darle salida otra vez", "Nueva Salida", MessageBoxButtons.YesNo);
                return;
            }
            gridControl1.Enabled = false;
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox2.Controls, true, "255");
            Habilita_Botonera_Aceptar_Cancelar(true);
        }
        private void campo_Serie(String Serie)
        {
            // Reads the field serie, so the serial editor is enabled only while serie still holds
            // the new-weapon literal.
            edtnumserie.Enabled = serie == "@_NEW_ARMA_@";
        }

        /// <summary>
        /// Offers four years starting from last year. In 2025 the list is 2024, 2025, 2026, 2027.
        /// </summary>
        private void carga_combo_years()
        {
            cmbyears.Properties.Items.Clear();
            int years = DateTime.Now.Year;
            for (int i = 0; i < 4; i++)
            {
                cmbyears.Properties.Items.Add((years - 1 + i).ToString());
            }
        }

        private void cmbyears_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only during an edit. It checks the row's current number and year for duplicates
            // and, if there are none, renumbers the row for the chosen year.
            if (entrando)
            {
                ErpArmas a = (ErpArmas)bindingSource1.Current;
                if (Existe_Asiento(a.Id.GetValueOrDefault(), a.Asiento.GetValueOrDefault(), a.Ejercicio.GetValueOrDefault()))
                {
                    MessageBox.Show("Ya existe un número de asiento igual al introducido en el ejercicio seleccionado");
                    cmbyears.Focus();
                }
                else
                {
                    // The selected item is a year string, and the row receives the next free
                    // number for that year. Convert.ToInt16 is enough for four-digit years.
                    a.Asiento = nuevo_asiento(Convert.ToInt16(cmbyears.Properties.Items[cmbyears.SelectedIndex]));
                    a.Ejercicio = Convert.ToInt16(cmbyears.Properties.Items[cmbyears.SelectedIndex]);
                    edtasiento.Text = a.Asiento.ToString();
                    gridControl1.RefreshDataSource();
                }
            }
            
        }

        /// <summary>
        /// Runs after focus leaves the Asiento editor. On a duplicate it warns and refocuses the
        /// editor, but the typed value is kept.
        /// </summary>
        private void edtasiento_Validated(object sender, EventArgs e)
        {
            ErpArmas a = (ErpArmas)bindingSource1.Current;
            if (Existe_Asiento(a.Id.GetValueOrDefault(), a.Asiento.GetValueOrDefault(), a.Ejercicio.GetValueOrDefault()))
            {
                MessageBox.Show("Ya existe un número de asiento igual al introducido en el ejercicio seleccionado");
                edtasiento.Focus();
            }
        }
        /// <summary>
        /// Loads a stored row with the same Asiento and Ejercicio and reports a duplicate only if
        /// that row's Id differs. This keeps the record being edited from matching itself. For
        /// example, when editing Id 12 with Asiento 5 in 2024, a stored 5/2024 row with Id 12 gives
        /// false, and one with Id 30 gives true. A new, unsaved row passes Id 0.
        /// </summary>
        private bool Existe_Asiento(int Id, int asiento,int ejercicio)
        {
            bool Existe = false;
            ErpArmas a = new ErpArmas();
            a.Query.Where(a.Query.Asiento.Equal(asiento) & a.Query.Ejercicio.Equal(ejercicio));
            if (a.Query.Load())
            {
                Existe = (a.Id == Id ? false : true);
            }
            a = null;
            return Existe;

        }

        private void cmbyears_Validated(object sender, EventArgs e)
        {
            
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Stores the current grid layout and refreshes the submenu with the same handler.
            Funciones_Estandar.guardaRegilla(this, gridView1, listaConfiguraciones, new EventHandler(listaConfiguraciones_Click_1), "");
        }
        /// <summary>
        /// The clicked item's Tag holds a layout id. A non-null Tag unchecks every item. A
        /// non-empty Tag also loads the layout bytes into the grid, applies the stored row height
        /// to both the rows and the footer, and checks the clicked item.
        /// </summary>
        private void listaConfiguraciones_Click_1(Object sender, EventArgs e)
        {
            ToolStripMenuItem btn = (ToolStripMenuItem)sender;
            if (btn.Tag != null)
            {
                foreach (ToolStripMenuItem mit in listaConfiguraciones.DropDownItems)
                {
                    mit.Checked = false;
                }
                if (btn.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA _tadptUsuario = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS _dsUsuario = new TiendaDatos.UsuarioDS();
                    _tadptUsuario.FillByLogin(_dsUsuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);
                    TiendaDatos.ConfiguracionRejillaDS _dsConfiguracion = new TiendaDatos.ConfiguracionRejillaDS();
                    ConfiguracionRejillaCN.ObtenerConfiguracion(_dsConfiguracion, int.Parse(btn.Tag.ToString()));
                    MemoryStream stream = new MemoryStream((byte[])_dsConfiguracion.ERP_CONFIGURACION_REJILLA.Rows[0][_dsConfiguracion.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn]);
                    gridView1.RestoreLayoutFromStream(stream);
                    ErpConfiguracionRejilla hh = new ErpConfiguracionRejilla();
                    if (hh.LoadByPrimaryKey(int.Parse(btn.Tag.ToString())))
                    {
                        if (hh.ConfiguracionRejillaRow.HasValue)
                        {
                            gridView1.RowHeight = hh.ConfiguracionRejillaRow.GetValueOrDefault();
                            gridView1.FooterPanelHeight = hh.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }
                    btn.Checked = true;
                }
            }
        }
        private void bSelector_Click(object sender, EventArgs e)
        {
            gridView1.ShowCustomization();
        }

        private void btncambiaserie_Click(object sender, EventArgs e)
        {
            // Applies the new serial to every loaded row, not just the current one.
            if (MessageBox.Show("Este proceso cambiará el número de serie de todos los movimientos que tiene en pantalla , ¿Desea continuar con el proceso?", "Cambio Nº de serie", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                ErpArmas srx = (ErpArmas)bindingSource1.Current;
                String NumSerie = srx.NumSerie;
                // The prompt starts with the current row's serial. A null result means the user
                // cancelled, and an empty result is rejected.
                NumSerie=galriVik.Genericas.InputBox.showInputBox("Nuevo Número de Serie", "Especifique el nuevo Número de Serie:", NumSerie, 50, false,false,false,false);
                if (NumSerie != null)
                {
                    if (NumSerie != "")
                    {
                        foreach (ErpArmas l in erpArmasCollection1)
                        {
                            l.NumSerie = NumSerie;
                        }
                        // A single Save writes every changed row.
                        erpArmasCollection1.Save();
                        bindingSource1.ResetBindings(false);
                        gridView1.RefreshData();
                    }
                    else
                    {
                        MessageBox.Show("Número de serie incorrecto");
                    }
                }
                else MessageBox.Show("Cambio cancelado");
            }
        }

        private void btneliminaentrada_Click(object sender, EventArgs e)
        {
            // After confirmation, the current row is marked deleted and Save removes it from the
            // database. Any exception is ignored, and the view is not reset in that case.
            if (mbox.msgbox("Va a eliminar un Registro de Arma, ¿ Desea Continuar ?", "Eliminar Linea", MessageBoxButtons.YesNo, MessageBoxIcon.Error, false) == DialogResult.Yes)
            {
                try
                {
                    BusinessObjects.ErpArmas l = (BusinessObjects.ErpArmas)bindingSource1.Current;
                    l.MarkAsDeleted();
                    erpArmasCollection1.Save();
                    bindingSource1.ResetBindings(false);
                }
                catch { }
            }
        }

        private void frmDatosArma_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form. Down and Return pass 1 to mcontrol, and Up passes -1.
            switch (e.KeyCode)
            {
                case Keys.Escape:
                    e.Handled = true;
                    this.Close();
                    break;
                case Keys.Down:
                    e.Handled = true;
                    this.mcontrol(1);
                    break;
                case Keys.Up:
                    e.Handled = true;
                    this.mcontrol(-1);
                    break;
                case Keys.Return:
                    e.Handled = true;
                    this.mcontrol(1);
                    break;
                default:
                    break;
            }
        }

    }
}
