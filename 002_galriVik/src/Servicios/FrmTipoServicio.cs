/*
 * Keeps a table of service types, shown in a grid and edited in the group box below it, both bound
 * through bindingSource1 to erpTipoServiciosCollection1. The form has a browse mode (grid enabled,
 * editors disabled, browse buttons shown) and an edit mode (grid disabled, editors enabled, only
 * Aceptar/Cancelar shown); btnentrada and btnmodifica enter edit mode, and btnacepta or btncancela
 * return to browse mode. Tipo is stored as a number but shown as a name, and the mapping depends
 * on KeyData.Soy_Extintor: with it the combo index equals the stored value 0 to 4, without it only
 * Normal (0) and Mantenimiento (3) exist. The series code is checked against ErpSeries whenever
 * the current row changes and when the series editor is validated.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ControlFormulario;
using BusinessObjects;
using EntitySpaces.Interfaces;
using galriVik.Genericas;
using TiendaComun;
using KeyData = TiendaComun.KeyData;

namespace galriVik.Servicios
{
    public partial class FrmTipoServicio : FormBase
    {
        /// <summary>
        /// The constructor only builds the designer controls; data and combo items are loaded later
        /// in FrmTipoServicio_Load.
        /// </summary>
        public
            FrmTipoServicio()
        {
            InitializeComponent();
        }

        private void gradientPanel1_Paint(object sender, PaintEventArgs e)
        {

        }

        //Refresca el datasource del gridcontrol
        private void recarga()
        {
            // Reloads every row from the database and tells the bound controls that values changed
            // (false means the schema did not), then moves to the first row so the editors show
            // it.
            erpTipoServiciosCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
            bindingSource1.MoveFirst();

            //Función para deshabilitar los controles del grupobox
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
        }

        private void gridControl1_Load(object sender, EventArgs e)
        {

        }

        //Función para habilitar los botones aceptar y cancelar
        private void Habilita_Botonera_Aceptar_Cancelar(Boolean hab)
        {
            // The two button sets are mutually exclusive: hab true leaves only Aceptar/Cancelar
            // visible, false restores the browse buttons.
            btnentrada.Visible = !hab;
            btnmodifica.Visible = !hab;
            btneliminar.Visible = !hab;
            bSalir.Visible = !hab;

            btnacepta.Visible = hab;
            btncancela.Visible = hab;
        }

        //Creación de nuevo registro para introducir datos.
        private void btnentrada_Click(object sender, EventArgs e)
        {
            //Creamos un nuevo registro
            ErpTipoServicios c = erpTipoServiciosCollection1.AddNew();
            // Defaults for a new row: Defecto off and AgrupaApp on. MoveLast positions the binding
            // on the added row so the editors edit it.
            c.Defecto = false;
            c.AgrupaApp = true;
            bindingSource1.MoveLast();
            gridControl1.Enabled = false;
            bindingSource1.ResetBindings(false);
            Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");

            //Habilitamos los botones para aceptar o cancelar los datos que vamos a introducir
            Habilita_Botonera_Aceptar_Cancelar(true);
            //Calcula el código del tipo de servicio
            ErpTipoServicios objtiposervicio = new ErpTipoServicios();
            // Proposes the next code as the highest existing code plus one, ordering by Codigo
            // cast to a number so that "10" sorts above "9". Example: highest code "41" gives
            // "42"; an empty table leaves Codigo null and gives "1".
            objtiposervicio.Query.es.Top = 1;
            objtiposervicio.Query.OrderBy(objtiposervicio.Query.Codigo.Cast(esCastType.Int16).Descending);
            objtiposervicio.Query.Load();
            if (objtiposervicio.Codigo == null)
                editcod.Text = "1";
            else
                editcod.Text = Convert.ToString(Convert.ToInt16(objtiposervicio.Codigo) + 1);
            editcod.Focus();
        }

        //Pasa al modo de edición para modificar los datos
        private void btnmodifica_Click(object sender, EventArgs e)
        {
            // Modify edits the current row in place; no row is added, so at least one row must
            // exist.
            if (erpTipoServiciosCollection1.Count > 0)
            {
                gridControl1.Enabled = false;
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, true, "255");
                Habilita_Botonera_Aceptar_Cancelar(true);               
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }

        //Elimina el registro seleccionado
        private void btneliminar_Click(object sender, EventArgs e)
        {
            if (erpTipoServiciosCollection1.Count > 0)
            {
                if (MessageBox.Show("¿Desea eliminar el tipo de servicio?", "", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        // Marks the current row deleted and saves the whole collection; any
                        // exception only shows a message.
                        ErpTipoServicios ts = (ErpTipoServicios)this.bindingSource1.Current;
                        ts.MarkAsDeleted();
                        erpTipoServiciosCollection1.Save();
                        MessageBox.Show("Se ha eliminado el tipo de servicio correctamente");
                    }
                    catch
                    {
                        MessageBox.Show("Error al eliminar el tipo de servicio.");
                    }
                }
            }
            else
                MessageBox.Show("Imposible realizar la operación");
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        //Guarda los datos introducidos
        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Validate runs the Validating handler of the focused control, so an unknown series in
            // editserie stops the save here.
            if (!Validate())
                return;

            if (editcod.Text.Trim() == "")
            {
                MessageBox.Show("El campo Código  no puede estar vacío");
                editcod.Focus();
                return;
            }

            ErpTipoServicios objtiposervicio = (ErpTipoServicios)bindingSource1.Current;

            if (editnombre.Text.Trim() == "")
            {
                MessageBox.Show("El campo nombre no puede estar vacío.");
                editnombre.Focus();
                return;
            }
            //Comprobamos que no está repetido el CÓDIGO
            ErpTipoServicios objcodigotipo = new ErpTipoServicios();

            // For an existing row (Id not null) its own Id is excluded, so saving a row with its
            // unchanged code is not a duplicate; a new row has no Id and any row with that code
            // counts. Load returns true when a matching row is found.
            if (objtiposervicio.Id != null)
                objcodigotipo.Query.Where(objcodigotipo.Query.Codigo == editcod.Text, objcodigotipo.Query.Id != objtiposervicio.Id);
            else
                objcodigotipo.Query.Where(objcodigotipo.Query.Codigo == editcod.Text);

            if (objcodigotipo.Query.Load())
            {
                MessageBox.Show("Error: El Código del tipo de servicio ya existe.");
                editcod.Focus();
                return;
            }
            else
            {

                // Converts the combo index to the stored value. Example without Soy_Extintor:
                // index 1 (Mantenimiento) is stored as 3, which the grid shows as Mantenimiento
                // and bindingSource1_CurrentChanged maps back to index 1.
                if (KeyData.Soy_Extintor)
                    objtiposervicio.Tipo = comboBoxTipo.SelectedIndex;
                else
                {
                    if (comboBoxTipo.SelectedIndex == 0)
                        objtiposervicio.Tipo = 0;//Normal
                    else
                        objtiposervicio.Tipo = 3;//Mantenimiento
                }

                // A blank series is stored as null, which bindingSource1_CurrentChanged treats as
                // having no series.
                if (editserie.Text.Trim() != "")
                    objtiposervicio.TipoServicioSerie = editserie.Text.Trim();
                else
                    objtiposervicio.TipoServicioSerie = null;

                // EndEdit pushes pending editor values into the entity before Save; without it the
                // last edited field could be left out of the save.
                this.bindingSource1.EndEdit();
                erpTipoServiciosCollection1.Save();
                this.bindingSource1.ResetBindings(false);

                // Browse mode is restored only after a successful save; every earlier return
                // leaves the form in edit mode.
                Funciones_Estandar.Habilita_Controles_Contenedor(groupBox1.Controls, false, "255");
                Habilita_Botonera_Aceptar_Cancelar(false);
                gridControl1.Enabled = true;
                }
        }

        //Canclea los datos introducidos para la modificación o entrada de datos
        private void btncancela_Click(object sender, EventArgs e)
        {
            // CancelEdit drops pending edits of the current item; recarga then reloads all rows
            // from the database and disables the editors again.
            this.bindingSource1.CancelEdit();
            this.bindingSource1.ResetBindings(false);
            Habilita_Botonera_Aceptar_Cancelar(false);
            gridControl1.RefreshDataSource();
            gridControl1.Enabled = true;
            recarga();
        }

        private void FrmTipoServicio_Load(object sender, EventArgs e)
        {
            // Caducidad, Retimbrado and the label checkbox are shown only when Soy_Extintor is
            // set.
            if (KeyData.Soy_Extintor)
            {
                labelcaducidad.Visible = true;
                edtcaducidad.Visible = true;
                checkBox1.Visible = true;
                numericUpDownretim.Visible = true;
                labelControlretim.Visible = true;
            }
            // When this config file exists the form is titled as ticket categories and the Defecto
            // checkbox is hidden.
            if (FormBase.Existe_cfg("ticketparte.cfg"))
            {
                Titulo = "Categoría Tickets";
                this.Text = "Categoría Tickets";
                checkBox2.Visible=false;
            }
            // The combo must be filled before recarga, because moving to a row sets
            // comboBoxTipo.SelectedIndex, which fails on an empty combo.
            Inicializar_Combo_Tipo();
            recarga();
            
        }

        private void Inicializar_Combo_Tipo()
        {           
            // Item order fixes the index-to-Tipo mapping: with Soy_Extintor it is Normal 0,
            // Extintor 1, BIE 2, Mantenimiento 3, Cilindro 4; without it Normal 0, Mantenimiento
            // 1.
            comboBoxTipo.Items.Add("Normal");

            if (KeyData.Soy_Extintor)
            {
                comboBoxTipo.Items.Add("Extintor");
                comboBoxTipo.Items.Add("BIE");
            }

            comboBoxTipo.Items.Add("Mantenimiento");


            if (KeyData.Soy_Extintor)
            {
                comboBoxTipo.Items.Add("Cilindro");
            }            
                

            comboBoxTipo.SelectedIndex = 0;
        }


        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            if (e.Column == colTipoNombre && e.IsGetData)
            {
                // Reads the hidden Tipo column as text and maps it to a name, e.g. "3" becomes
                // Mantenimiento. Without Soy_Extintor every value other than "0" shows as
                // Mantenimiento.
                string tipo = gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, coltipo);
                if (KeyData.Soy_Extintor)
                {
                    switch (tipo)
                    {
                        case "0":
                            e.Value = "Normal";
                            break;
                        case "1":
                            e.Value = "Extintor";
                            break;

                        case "2":
                            e.Value = "BIE";
                            break;

                        case "3":
                            e.Value = "Mantenimiento";
                            break;

                        case "4":
                            e.Value = "Cilindro";
                            break;

                        default:
                            e.Value = "";
                            break;
                    }
                }
                else
                {
                    switch (tipo)
                    {
                        case "0":
                            e.Value = "Normal";
                            break;

                        default:
                            e.Value = "Mantenimiento";
                            break;
                    }
                                                   
                }
            }
        }

        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            ErpTipoServicios objtiposervicio = (ErpTipoServicios)bindingSource1.Current;
            if (objtiposervicio == null)
                return;
            // If the stored series code no longer exists in ErpSeries, the entity's series is
            // cleared in memory; the change reaches the database only on a later save.
            if (objtiposervicio.TipoServicioSerie != null)
            {
                ErpSeries objserie = new ErpSeries();
                objserie.Query.Where(objserie.Query.SerieCodigo == objtiposervicio.TipoServicioSerie);
                if (objserie.Query.Load())
                {
                    edtseriedes.Text = objserie.SerieDescripcion;
                }
                else
                {
                    objtiposervicio.TipoServicioSerie = null;
                    editserie.Text = "";
                    edtseriedes.Text = "";
                }
            }
            else
            {
                editserie.Text = "";
                edtseriedes.Text = "";
            }

            // A null Tipo throws on Value, and so does an out-of-range index, and both fall back
            // to index 0. Setting SelectedIndex here also raises
            // comboBoxTipo_SelectedIndexChanged.
            if (KeyData.Soy_Extintor)
            {
                try
                {
                    comboBoxTipo.SelectedIndex = objtiposervicio.Tipo.Value;
                }
                catch
                {
                    comboBoxTipo.SelectedIndex = 0;
                }
            }
            else
            {
                try
                {
                    if (objtiposervicio.Tipo.Value == 0)
                    {
                        comboBoxTipo.SelectedIndex = 0;
                    }
                    else
                        comboBoxTipo.SelectedIndex = 1;
                   
                }
                catch
                {
                    comboBoxTipo.SelectedIndex = 0;
                }
            }


        }

        private void FrmTipoServicio_KeyUp(object sender, KeyEventArgs e)
        {
            // Escape closes the form; Down and Return call mcontrol(1) and Up calls mcontrol(-1).
            if (e.KeyCode == Keys.Escape)
            {
                e.Handled = true;
                this.Close();
            }
            if (e.KeyCode == Keys.Down)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
            if (e.KeyCode == Keys.Up)
            {
                e.Handled = true;
                this.mcontrol(-1);
            }
            if (e.KeyCode == Keys.Return)
            {
                e.Handled = true;
                this.mcontrol(1);
            }
        }

        /// <summary>
        /// A non-empty code must match a SerieCodigo exactly after trimming; if it does not, both
        /// fields are cleared and e.Cancel keeps focus in the editor. An empty code is accepted and
        /// clears the description.
        /// </summary>
        private void editserie_Validating(object sender, CancelEventArgs e)
        {
            if (editserie.Text.Trim() != "")
            {
                ErpSeries objserie = new ErpSeries();
                objserie.Query.Where(objserie.Query.SerieCodigo == editserie.Text.Trim());
                if (objserie.Query.Load())
                {
                    edtseriedes.Text = objserie.SerieDescripcion;
                    e.Cancel = false;
                }
                else
                {
                    editserie.Text = "";
                    edtseriedes.Text = "";
                    MessageBox.Show("Serie no encontrada");
                    e.Cancel = true;                    
                }
            }
            else
            {
                editserie.Text = "";
                edtseriedes.Text = "";
            }
        }

        private void editserie_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // The selector's result is written straight into the editor; editserie_Validating
            // checks it when focus leaves.
            editserie.Text = frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Series, false, false);
        }

        private void edtordencap_Validating(object sender, CancelEventArgs e)
        {
            try
            {
                // Drops any fraction, e.g. 12.7 becomes 12; if setting the value throws, it falls
                // back to 0. EndEdit then writes the value to the entity.
                edtcaducidad.Value = Math.Truncate(edtcaducidad.Value);
            }
            catch
            {
                edtcaducidad.Value = 0;
            }
            bindingSource1.EndEdit();
        }

        private void comboBoxTipo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Acts only while the combo is enabled. Indices 1, 2 and 4 (Extintor, BIE and Cilindro
            // in the Soy_Extintor list) allow Retimbrado; any other index resets it to 0, disables
            // it and commits that to the entity.
            if (comboBoxTipo.Enabled)
            {
                if (comboBoxTipo.SelectedIndex != 1 && comboBoxTipo.SelectedIndex != 4 && comboBoxTipo.SelectedIndex != 2)
                {               
                    numericUpDownretim.Value = 0;
                    numericUpDownretim.Enabled = false;
                    bindingSource1.EndEdit();
                }
                else
                    numericUpDownretim.Enabled = true;
            }
        }
    }
}
