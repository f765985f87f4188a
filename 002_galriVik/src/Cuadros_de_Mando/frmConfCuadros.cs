/*
 * Lists dashboard headers from erpCuadrosMandosCabCollection1 in a read-only grid through
 * bindingSource1, and lets the user add, edit and delete them. It also opens separate forms for a
 * header's formats, its generation and the colour palette. The Cuadro field holds the header being
 * acted on: it is re-read from the grid's focused row by most handlers and by CurrentChanged.
 * habilita switches the toolbar between browse and edit mode, and Aceptar writes into whatever
 * Cuadro holds at that moment. Export writes the focused header's detail rows to a JSON file, and
 * import reads such a file into a newly saved header.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using ControlFormulario;
using Newtonsoft.Json;

namespace galriVik.Cuadros_de_Mando
{
    public partial class frmConfCuadros : FormBase
    {
        /// <summary>
        /// Header targeted by the next action: either the grid's focused row or the row just
        /// created by AddNew.
        /// </summary>
        BusinessObjects.ErpCuadrosMandosCab Cuadro;
        /// <summary>
        /// Only the bool constructor sets this; the parameterless one leaves it false.
        /// </summary>
        private bool generacion;

        /// <summary>
        /// true enters edit mode, showing only Aceptar and Cancelar and enabling the data panel;
        /// false restores browse mode. btngeneracuadro and btnpaleta are left as they are.
        /// </summary>
        private void habilita(bool hab)
        {
            this.bindingNavigatorAddNewItem.Visible = !hab;
            this.BtnElimina.Visible = !hab;
            this.btncopiar.Visible = !hab;
            btnexporta.Visible = !hab;
            btnimporta.Visible = !hab;
            this.tsbttTabla.Visible = !hab;
            this.bSalir.Visible = !hab;
            this.btnacepta.Visible = hab;
            this.btncancela.Visible = hab;
            this.PanelDatos.Enabled = hab;
            edtdesc.Enabled = hab;
        }
        /// <summary>
        /// Generation mode hides editing and the data panel and shows the generate button, while
        /// export, import, exit and palette keep their state.
        /// </summary>
        private void habilita_generacion()
        {
            this.bindingNavigatorAddNewItem.Visible = false;
            this.BtnElimina.Visible = false;
            this.btncopiar.Visible = false;
            this.tsbttTabla.Visible = false;
            this.btnacepta.Visible = false;
            this.btncancela.Visible = false;
            this.PanelDatos.Visible = false;
            this.btngeneracuadro.Visible = true;
        }
        /// <summary>
        /// A header with a null Tipo is shown as index 0, the first item "Gráfico".
        /// </summary>
        private void FormatoTipo(object sender, ConvertEventArgs e)
        {
            if (e.Value == DBNull.Value || e.Value == null) e.Value = 0;
        }
        private void frmConfCuadros_Load(object sender, EventArgs e)
        {
            cmbporlinea.SelectedIndex = 0;
            if (generacion)
                habilita_generacion();
            else
                habilita(false);

            // Moving to the last row and back changes the position when there are at least two
            // rows, so CurrentChanged runs for the first row and sets the export and palette
            // buttons.
            this.erpCuadrosMandosCabCollection1.LoadAll();
            this.bindingSource1.ResetBindings(false);
            this.bindingSource1.MoveLast();
            this.bindingSource1.MoveFirst();
            //formatea el tipo para que si es nulo pon como 0
            System.Windows.Forms.Binding binding = new Binding("SelectedIndex", bindingSource1, "Tipo", true, DataSourceUpdateMode.OnPropertyChanged);
            binding.Format += FormatoTipo;
            cmbtipo.DataBindings.Add(binding);
        }
        /// <summary>
        /// A call with no argument binds to the parameterless overload, so generation mode needs an
        /// explicit true.
        /// </summary>
        public frmConfCuadros(bool _generacion = false)
        {
            InitializeComponent();
            this.generacion = _generacion;
        }
        public frmConfCuadros()
        {
            InitializeComponent();
        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // The new header starts with one chart per line and type 0, and MoveLast makes it the
            // current row, so the bound controls show it.
            Cuadro = erpCuadrosMandosCabCollection1.AddNew();
            Cuadro.Formperlinea = 1;
            Cuadro.Tipo = 0;
            this.bindingSource1.MoveLast();
            habilita(true);
        }

        private void btncancela_Click(object sender, EventArgs e)
        {
            // Drops every unsaved add or edit in the collection, then refreshes the grid and the
            // bound controls.
            this.erpCuadrosMandosCabCollection1.RejectChanges();
            this.bindingSource1.ResetBindings(false);
            habilita(false);
        }

        private void btnacepta_Click(object sender, EventArgs e)
        {
            // Values are copied into Cuadro directly, and the combo text is parsed, e.g. "2"
            // becomes 2, before the whole collection is saved.
            Cuadro.Descripcion = this.edtdesc.Text;
            Cuadro.Formperlinea = int.Parse(this.cmbporlinea.Text);
            erpCuadrosMandosCabCollection1.Save();
            habilita(false);
        }

        private void tsbttTabla_Click(object sender, EventArgs e)
        {
            // Editing targets the focused grid row; the panel controls already show it through the
            // bindings.
            Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
            habilita(true);
        }

        private void BtnElimina_Click(object sender, EventArgs e)
        {
            // The dialog and deletion only run when the collection has rows; the deletion is
            // stored by Save right after MarkAsDeleted.
            if (erpCuadrosMandosCabCollection1.Count == 0)
            {
                MessageBox.Show("No hay cuadros que eliminar");
                return;
            }
            else
            {
                DialogResult res = MessageBox.Show("Si eliminar el cuadro se eliminarán también todos sus formatos, ¿Está seguro de continuar?", "Borrar Cuadro", MessageBoxButtons.YesNo);
                if (res == System.Windows.Forms.DialogResult.Yes)
                {
                    Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
                    Cuadro.MarkAsDeleted();
                    erpCuadrosMandosCabCollection1.Save();
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btncopiar_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosCabCollection1.Count == 0)
            {
                MessageBox.Show("No hay cuadro seleccionado");
                return;
            }
            else
            {
                Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
                // A null Tipo is passed as 0, and the formats dialog is modal and disposed once
                // closed.
                frmConfiguraFormatos frmConfigFor = new frmConfiguraFormatos((int)Cuadro.Id, Cuadro.Descripcion, Cuadro.Tipo.GetValueOrDefault());
                frmConfigFor.ShowDialog();
                frmConfigFor.Dispose();
            }
        }

        private void btngeneracuadro_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosCabCollection1.Count == 0)
            {
                MessageBox.Show("No hay cuadro seleccionado");
                return;
            }
            else
            {
                Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
                // The generation form opens modeless, as an MDI child of this form's ParentForm.
                frmGeneracionCuadro frmGenCuadro = new frmGeneracionCuadro((int)Cuadro.Id, Cuadro.Descripcion, Cuadro.Tipo.GetValueOrDefault());
                frmGenCuadro.MdiParent = ParentForm;
                frmGenCuadro.Show();
            }

        }

        /// <summary>
        /// Export and palette are enabled only when the focused header has Tipo 1, the "DashBoard"
        /// entry in cmbtipo.
        /// </summary>
        private void bindingSource1_CurrentChanged(object sender, EventArgs e)
        {
            Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
            btnexporta.Enabled = (Cuadro != null && Cuadro.Tipo == 1);
            btnpaleta.Enabled = (Cuadro != null && Cuadro.Tipo == 1);
        }

        private void btnexporta_Click(object sender, EventArgs e)
        {
            if (erpCuadrosMandosCabCollection1.Count == 0)
            {
                MessageBox.Show("No hay cuadro seleccionado");
                return;
            }
            else {
                // Indented output and ignored reference loops apply to the JSON built from the
                // DataTable below.
                JsonSerializerSettings settings = new JsonSerializerSettings();
                settings.Formatting = Formatting.Indented;
                settings.ReferenceLoopHandling = ReferenceLoopHandling.Ignore;
                Cuadro = (BusinessObjects.ErpCuadrosMandosCab)gridView1.GetFocusedRow();
                BusinessObjects.ErpCuadrosMandosDetCollection cuadro_detalle = new BusinessObjects.ErpCuadrosMandosDetCollection();
                // Loads the detail rows whose IdCabeceraFk matches the focused header's Id.
                cuadro_detalle.Query.Where(cuadro_detalle.Query.IdCabeceraFk == Cuadro.Id.GetValueOrDefault());
                
                // If the header has no detail rows, Load returns false and nothing is written,
                // with no message.
                if (cuadro_detalle.Query.Load()) { 
                    DataTable dexporta = crea_datatable();
                    dexporta = Exporta_datos(cuadro_detalle, dexporta);

                    // Json.NET writes a DataTable as an array of objects keyed by column name,
                    // e.g. [{"descripcion":...,"consulta_sql":...,"formato_xml":...}].
                    string data = Newtonsoft.Json.JsonConvert.SerializeObject(dexporta, settings);
                    saveFileDialog1.DefaultExt = "cuad";
                    saveFileDialog1.InitialDirectory = Application.StartupPath;
                    if (saveFileDialog1.ShowDialog() == DialogResult.OK)
                    {
                        string Filename = saveFileDialog1.FileName;
                        System.IO.File.WriteAllText(Filename, data);
                    }
                    else
                    {
                        MessageBox.Show("No se seleccionó un archivo de destino");
                    }

                }  
            }        
        }

        /// <summary>
        /// Column order matters: importa_datos reads the imported columns by position 0, 1 and 2.
        /// </summary>
        private DataTable crea_datatable() {
            DataTable dexporta = new DataTable();
            dexporta.Columns.Add("descripcion", typeof(string));
            dexporta.Columns.Add("consulta_sql", typeof(string));
            dexporta.Columns.Add("formato_xml", typeof(string));
            return dexporta;
        }

        private DataTable Exporta_datos(BusinessObjects.ErpCuadrosMandosDetCollection datos, DataTable dexporta)
        {
            foreach (BusinessObjects.ErpCuadrosMandosDet Item in datos)
            {
                // Each detail row becomes one table row, in the column order of crea_datatable.
                dexporta.Rows.Add(Item.Descripcion,Item.ConsultaSql,Item.FormatoXml);
            }

            return dexporta;
        }

        private void btnimporta_Click(object sender, EventArgs e)
        {
            // A blank name entered after choosing the file cancels the import before anything is
            // saved.
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                string textFromFile = System.IO.File.ReadAllText(openFileDialog1.FileName);
                DataTable dexporta = crea_datatable();
                string nomcua = Inputbox.showInputBox("Importar Cuadro", "Nombre Cuadro", "");
                if (nomcua.Trim() != "")
                {
                    BusinessObjects.ErpCuadrosMandosCab cabecera = erpCuadrosMandosCabCollection1.AddNew();
                    cabecera.Descripcion = nomcua;
                    cabecera.Formperlinea = 0;
                    cabecera.Tipo = 1;
                    // The header is saved first so its Id can be set as the foreign key of the
                    // imported rows; it gets Formperlinea 0 and Tipo 1.
                    erpCuadrosMandosCabCollection1.Save();
                    importa_datos(dexporta, textFromFile , cabecera.Id.GetValueOrDefault());

                }                
            }
        }
        /// <summary>
        /// The tabla argument is replaced by the deserialized file, and all new rows are stored in
        /// a single Save at the end.
        /// </summary>
        private void importa_datos(DataTable tabla, string datos, int id_cabecera) {

            BusinessObjects.ErpCuadrosMandosDetCollection cuadros_detalle = new BusinessObjects.ErpCuadrosMandosDetCollection();
            tabla = Newtonsoft.Json.JsonConvert.DeserializeObject<DataTable>(datos);
           
            for ( int i =0 ; i < tabla.Rows.Count; i++ )
            {
                BusinessObjects.ErpCuadrosMandosDet nueva_linea_det = cuadros_detalle.AddNew();
                nueva_linea_det.IdCabeceraFk = id_cabecera;
                // Columns are read by position, so their order in the file decides each field; a
                // null cell becomes an empty string through DBNull.ToString.
                nueva_linea_det.Descripcion = tabla.Rows[i][0].ToString(); 
                nueva_linea_det.ConsultaSql = tabla.Rows[i][1].ToString();
                nueva_linea_det.FormatoXml = tabla.Rows[i][2].ToString();
            }
            cuadros_detalle.Save();
        }

        private void btnpaleta_Click(object sender, EventArgs e)
        {
            // The palette dialog is modal and does not depend on the selected header.
            frmpaleta frmcolores = new frmpaleta();
            frmcolores.ShowDialog();
        }
    }
}
