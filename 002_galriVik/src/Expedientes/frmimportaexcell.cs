/*
 * Imports sales rows from an Excel workbook into the balance rows of one expediente. The chosen
 * file is copied to a temp file under the application folder and opened over OLE DB, and its sheet
 * names fill cmbhoja. Choosing a sheet loads it into the grid and lists its columns. The user
 * pairs application fields with sheet columns as "field=column" strings in listboxasocia; these
 * pairs can be saved as templates or loaded from them. Processing turns each grid row into an
 * ErpExpedientesSaldos record, using the platform and commission lists built at load time. The
 * connection in con is shared, so a sheet can only be read after "Abrir excel" has opened it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.IO;
using System.Data;
using System.Data.OleDb;
using BusinessObjects;

namespace galriVik.Expedientes
{
    public partial class frmimportaexcell : ControlFormulario.FormBase
    {
        /// <summary>
        /// Key of the expediente that every imported saldo row is attached to; set once in the
        /// constructor.
        /// </summary>
        int id_expediente;
        /// <summary>
        /// Opened by cargaColumnasExcel_Click and reused for every sheet read; closed after
        /// processing or when the form closes.
        /// </summary>
        OleDbConnection con;

        /// <summary>
        /// Runs parallel to cmbplantillas.Items: combo entry i is the template whose id is
        /// ids_plantillas[i]. carga_plantillas fills both in the same loop.
        /// </summary>
        List<int> ids_plantillas = new List<int>();
        System.Data.DataSet dset;
        System.Data.DataTable table;

        ErpPlantillaImpExpCabCollection cab = new ErpPlantillaImpExpCabCollection();
        ErpPlantillaImpExpDetCollection det = new ErpPlantillaImpExpDetCollection();
        ErpExpedientesSaldosCollection detexpe = new ErpExpedientesSaldosCollection();
        ErpExpedientesIpsPlataformasCollection listaips = new ErpExpedientesIpsPlataformasCollection();
        /// <summary>
        /// lips, lidplat, es_reav_palt and porcen_comision are filled together at load, so position
        /// i holds an IP, its platform id, that platform's Reav flag and its commission percent.
        /// lips.IndexOf gives the index into the other three lists.
        /// </summary>
        System.Collections.Generic.List<string> lips = new List<string>();
        List<int> lidplat = new List<int>();
        List<bool> es_reav_palt = new List<bool>();
        List<decimal> porcen_comision=new List<decimal>();

        public frmimportaexcell( int _id_expediente)
        {
            InitializeComponent();
            id_expediente = _id_expediente;
        }

        private void cargaColumnasExcel_Click(object sender, EventArgs e)
        {
            if (txtrutaExcel.Text.Trim() == "")
            {
                MessageBox.Show("Debe introducir la ruta de un archivo Excell");
                return;
            }

            string extension = Path.GetExtension(txtrutaExcel.Text);

            // The work copy is named from the startup path, the current user and the source
            // extension. For example, user 7 with a .xlsx file gives ...\tmpexcel7.xlsx. An old
            // copy is deleted first because File.Copy without overwrite throws when the target
            // exists.
            string archivotemporal = Application.StartupPath +  @"\tmpexcel" + mainSGI.UsuarioActual.ToString() + extension;
            if (File.Exists(archivotemporal))
            {
                File.Delete(archivotemporal);
            }
            File.Copy( txtrutaExcel.Text, archivotemporal);

            // HDR=YES makes the first sheet row the column names. IMEX=1 asks the driver to read
            // mixed-type columns as text.
            string Connection = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + archivotemporal  + ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"";

            try
            {
                con = new OleDbConnection(Connection);
                con.Open();
                
            }
            catch
            {
                // Reached when the ACE provider cannot open the copy; retries it with the Jet 4.0
                // provider and Excel 8.0 properties.
                Connection = "Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + archivotemporal + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"";
                con = new OleDbConnection(Connection);
                con.Open();
            }

            DataTable dtSheet = null;
            // The restriction array filters on TABLE_TYPE "Table". Column 2 of each schema row is
            // TABLE_NAME, the name later placed in brackets in the SELECT.
            dtSheet = con.GetSchema("Tables",
                new string[] { null, null, null, "Table" });
           
            cmbhoja.Items.Clear();
            
            for (int i = 0; i < dtSheet.Rows.Count; i++)
            {
                cmbhoja.Items.Add(dtSheet.Rows[i][2].ToString());
            }
            // Clearing the items resets SelectedIndex to -1, so setting it to 0 raises
            // SelectedIndexChanged and loads the first sheet at once.
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }
            else
                cmbhoja.SelectedIndex = 0;
        }

        private void cmbhoja_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbhoja.Items.Count == 0)
            {
                MessageBox.Show("No hay información en el excell seleccionado");
                return;
            }

            // A fresh DataSet per sheet keeps the previous sheet's table from staying behind in
            // Tables[0].
            dset= new System.Data.DataSet();

            OleDbDataAdapter ada = new OleDbDataAdapter("SELECT * FROM [" + cmbhoja.Items[cmbhoja.SelectedIndex].ToString() + "]", con);

            ada.TableMappings.Add("tbl", "Table");
            ada.Fill(dset);

            // Clear out columns
            gridView2.Columns.Clear();

            DataTable dtCols = dset.Tables[0];
            

            // Binding the new table lets the grid rebuild its columns. cargarListaDeCampos reads
            // those columns, so it must run after this assignment.
            gridControl2.DataSource = dset.Tables[0];

            cargarListaDeCampos();
        }

        private void cargarListaDeCampos()
        {
            listacamposexcell.Items.Clear();
            
             // Column FieldName values equal the DataTable column names. btnguarda_Click later
             // passes them back to GetRowCellDisplayText.
             foreach (  DevExpress.XtraGrid.Columns.GridColumn dvc in gridView2.Columns)
            {
                listacamposexcell.Items.Add(dvc.FieldName);
            }
        }

        private void txtrutaExcel_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            if (openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                txtrutaExcel.Text = openFileDialog1.FileName;           
            }

        }

        /// <summary>
        /// Pairs the selected field with the selected column. For example, "cantidad" with
        /// "Unidades" gives "cantidad=Unidades". Both items are then removed from their lists, so
        /// each can be paired only once.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            if (listacampos.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar un campo");
                return;
            }
            if (listacamposexcell.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una columna del archivo excell");
                return;
            }

            // The pair text is built before the RemoveAt calls, because each removal changes the
            // selection it reads.
            listboxasocia.Items.Add(listacampos.Items[listacampos.SelectedIndex].ToString() + "=" + listacamposexcell.Items[listacamposexcell.SelectedIndex].ToString());
            listacampos.Items.RemoveAt(listacampos.SelectedIndex);
            listacamposexcell.Items.RemoveAt(listacamposexcell.SelectedIndex);
        }

        /// <summary>
        /// Replaces the designer's sample items. Names other than the three "Trf." entries are
        /// later used as column names in SetColumn on the saldo row.
        /// </summary>
        private void carga_lista_campos() {
            listacampos.Items.Clear();
            listacampos.Items.Add("descripcion");
            listacampos.Items.Add("cantidad");
            listacampos.Items.Add("importe");
            listacampos.Items.Add("vendedor");
            listacampos.Items.Add("Trf. Agente");
            listacampos.Items.Add("Trf. Revendedor");
            listacampos.Items.Add("Trf. Turitop");
            listacampos.Items.Add("pago");
            listacampos.Items.Add("Ip_plataforma");
            listacampos.Items.Add("cliente");

        }

        /// <summary>
        /// For each IP, the platform collection is filtered by that IP's platform id and the first
        /// match gives its Reav flag and commission. A missing platform id becomes 0 through
        /// GetValueOrDefault.
        /// </summary>
        private void frmimportaexcell_Load(object sender, EventArgs e)
        {
            lips.Clear();
            lidplat.Clear();
            porcen_comision.Clear();
            es_reav_palt.Clear();
            listaips.LoadAll();
            ErpExpedientesPlataformasCollection listapalta = new ErpExpedientesPlataformasCollection();
            listapalta.LoadAll();
            foreach (ErpExpedientesIpsPlataformas b in listaips)
            {
                lips.Add(b.DirIp);
                lidplat.Add(b.IdPlataformaFk.GetValueOrDefault());

                listapalta.Filter = "Id=" + b.IdPlataformaFk.GetValueOrDefault().ToString();

                es_reav_palt.Add(listapalta[0].Reav.GetValueOrDefault());
                porcen_comision.Add(listapalta[0].PorcentComision.GetValueOrDefault());
            }
            

            cab.LoadAll();

            carga_lista_campos();
            carga_plantillas();
        }

        /// <summary>
        /// Splits the pair at '=' and puts the field and the column back on their lists unless
        /// already present, which prevents duplicates. Restored items go to the end of each list.
        /// </summary>
        private void button2_Click(object sender, EventArgs e)
        {
            if (listboxasocia.SelectedIndex == -1)
            {
                MessageBox.Show("Debe seleccionar una relación para ser eliminada");
                return;
            }

            string[] dato = listboxasocia.Items[listboxasocia.SelectedIndex].ToString().Split('=');
            if (listacampos.Items.IndexOf(dato[0]) == -1)
            {
                listacampos.Items.Add(dato[0]);
            }

            if (listacamposexcell.Items.IndexOf(dato[1]) == -1)
            {
                listacamposexcell.Items.Add(dato[1]);
            }

            // Borra del combo la relacion
            listboxasocia.Items.RemoveAt(listboxasocia.SelectedIndex);

        }

       

        /// <summary>
        /// Replaces the pairs with those stored for the selected template. Each paired field and
        /// column is dropped from the available lists when found there. If the query loads nothing,
        /// all three lists stay unchanged. Loading a sheet afterwards refills the column list with
        /// every column.
        /// </summary>
        private void button3_Click(object sender, EventArgs e) {
            if (cmbplantillas.SelectedIndex == -1)
            {
                MessageBox.Show("No hay ninguna plantilla que cargar");
                return;
            }

            det.QueryReset();

            det.Query.Where(det.Query.IdCabFk == ids_plantillas[cmbplantillas.SelectedIndex]);
            if (det.Query.Load())
            {
                listboxasocia.Items.Clear();
                foreach (ErpPlantillaImpExpDet dr in det)
                {
                    listboxasocia.Items.Add(dr.Relacion);
                    
                    string[] dato = dr.Relacion.Split('=');
                    int ind = listacampos.Items.IndexOf(dato[0]);
                    if (ind != -1)
                    {
                        listacampos.Items.RemoveAt(ind);
                }
                    ind = listacamposexcell.Items.IndexOf(dato[1]);
                if (ind != -1)
                {
                    listacamposexcell.Items.RemoveAt(ind);
                    }

                }
            }
        }

        /// <summary>
        /// Selecting the first template here means button3 and button4 see a selection whenever any
        /// templates exist.
        /// </summary>
        private void carga_plantillas() {
            cmbplantillas.Items.Clear();
            ids_plantillas.Clear();
            foreach (ErpPlantillaImpExpCab dr in cab)
            {
                ids_plantillas.Add(dr.Id.GetValueOrDefault());
                cmbplantillas.Items.Add(dr.Descripcion);
            }
            if ( cmbplantillas.Items.Count > 0 )  cmbplantillas.SelectedIndex = 0;
            
        }

        private void button4_Click(object sender, EventArgs e)
        {
            bool es_nuevo = true;
            if (listboxasocia.Items.Count == 0)
            {
                MessageBox.Show("No hay relaciones entre campos de la aplicación y del archivo excell");
                return;
            }

           

            if (cmbplantillas.SelectedIndex != -1)
            {
                DialogResult respuesta = MessageBox.Show("Ya hay una plantilla seleccionada, ¿Desea guardar los cambios en ella?", "Guardar plantilla",
                   MessageBoxButtons.YesNo);
                // Yes overwrites the selected template; No falls through to creating a new one.
                es_nuevo = (respuesta == DialogResult.Yes) ? false : true;           
            }

            if (es_nuevo)
            {
                string textos = Inputbox.showInputBox("Seleccione nombre de plantilla", "Nueva plantilla:",
                    "");


                // An empty name from the input box cancels. The header is saved before the details
                // are added because nuevo.Id must be set before it is copied into IdCabFk.
                if (textos != "") {
                    ErpPlantillaImpExpCab nuevo = cab.AddNew();
                    nuevo.Descripcion = textos;
                    cab.Save();

                    foreach (string relacion in listboxasocia.Items)
                    {
                        ErpPlantillaImpExpDet detalle = det.AddNew();
                        detalle.IdCabFk = nuevo.Id;
                        detalle.Relacion = relacion;    
                    }
                    det.Save();
                }
                else
                {
                    MessageBox.Show("Proceso Cancelado");
                }

                
            }
            else
            {
                // Loads the template's stored pairs, marks them all deleted and adds the current
                // pairs. The single Save then writes the deletions and the inserts together.
                det.QueryReset();

                det.Query.Where(det.Query.IdCabFk == ids_plantillas[cmbplantillas.SelectedIndex]);
                det.Query.Load();
                det.MarkAllAsDeleted();

                foreach (string relacion in listboxasocia.Items)
                {
                    ErpPlantillaImpExpDet detalle = det.AddNew();
                    detalle.IdCabFk = ids_plantillas[cmbplantillas.SelectedIndex];
                    detalle.Relacion = relacion;
                }
                det.Save();


            }

        }

        private void bSalir_Click(object sender, EventArgs e) {
            this.Close();
        }

        private void btnguarda_Click(object sender, EventArgs e) {
            
           

            // Selecting every row and reading the selected handles yields a handle for each grid
            // row.
            gridView2.SelectAll();
            int[] selectedRowHandles = gridView2.GetSelectedRows();

            string campo_ip_plat = "";
            // Finds the sheet column paired with Ip_plataforma, used to check each row's IP before
            // anything is saved.
            foreach (string relacion in listboxasocia.Items)
            {
                string[] concp = relacion.Split('=');
                if (concp[0]=="Ip_plataforma") {
                    campo_ip_plat = concp[1];
                    break;
                }                
            }

            List<string> c_ips_inc = new List<string>();
            foreach (int ssa in selectedRowHandles)
            {
                string iplp = gridView2.GetRowCellDisplayText(ssa, campo_ip_plat);
                int resultado_busca = lips.IndexOf(iplp);
                if (resultado_busca == -1)
                {
                    c_ips_inc.Add(iplp);
                }
            }
            // Every IP found that is not in lips is listed, and the import stops with no row
            // written.
            if (c_ips_inc.Count!=0) {
                string reslista="";
                foreach (string aa in c_ips_inc)
                {
                    reslista = reslista + aa + "\n";
                }
                MessageBox.Show("Lista de Ips que no están asignadas a una plataforma, hay que solucionarlo antes de continuar :\n" + reslista);
                return;
            }

            foreach (int fs in selectedRowHandles)
            {

                string cp="";
                ErpExpedientes de = new ErpExpedientes();
                ErpExpedientesComisiones dc = new ErpExpedientesComisiones();
                // The expediente is reloaded for every row; its CodProducto is used to look up a
                // per-product commission.
                if (de.LoadByPrimaryKey(this.id_expediente))
                {
                     cp = de.CodProducto;              
                }

                ErpExpedientesSaldos detexpenuevo = detexpe.AddNew();
                detexpenuevo.IdExpFk = id_expediente;
                detexpenuevo.TipoMov = 1;

                decimal trfa = 0, trfr = 0, trft = 0;
                foreach (string relacion in listboxasocia.Items)
                {
                    string[] concp = relacion.Split('=');

                    // Values are copied as display text. "Trf." fields are parsed with
                    // decimal.Parse into local variables instead of being set as columns; a
                    // non-numeric cell throws here, outside the try.
                    if (concp[0].Substring(0, 3) != "Trf")
                    {
                        detexpenuevo.SetColumn(concp[0], gridView2.GetRowCellDisplayText(fs, concp[1]));
                    }
                    else
                    {

                        switch (concp[0])
                        {
                            case "Trf. Agente":
                                trfa = decimal.Parse(gridView2.GetRowCellDisplayText(fs, concp[1]));
                                break;
                            case "Trf. Revendedor":
                                trfr = decimal.Parse(gridView2.GetRowCellDisplayText(fs, concp[1]));
                                break;
                            case "Trf. Turitop":
                                trft = decimal.Parse(gridView2.GetRowCellDisplayText(fs, concp[1]));
                                break;
                        }
                    
                    }

                }

                try
                {
                    decimal comi=0;                    
                    

                    // The commission starts as the platform percent. It is replaced by the
                    // ErpExpedientesComisiones value when a row exists for this platform and
                    // product code.
                    if (detexpenuevo.IpPlataforma != null)
                    {
                        int iped = lips.IndexOf(detexpenuevo.IpPlataforma);
                        if (iped != -1)
                        {
                            detexpenuevo.IdPlataforma = lidplat[iped];
                            comi = porcen_comision[iped];
                            dc.QueryReset();
                            dc.Query.Where(dc.Query.IdPlataforma == detexpenuevo.IdPlataforma & dc.Query.CodArt == cp);
                            if (dc.Query.Load())
                            {
                                comi = dc.Comision.GetValueOrDefault();
                            }
                            detexpenuevo.EsReav = es_reav_palt[iped];
                        }
                    }

                    
                    
                    // Whichever of ImporteBruto and Importe is missing takes the other's value.
                    // For example, Importe 100 with Cantidad 4 and 12.5% commission gives Bruto
                    // 25, comision 12.5, Importe 87.50 and Precio 21.875.
                    detexpenuevo.ImporteBruto = (detexpenuevo.ImporteBruto == null) ? detexpenuevo.Importe : detexpenuevo.ImporteBruto;
                    detexpenuevo.Importe = (detexpenuevo.Importe == null) ? detexpenuevo.ImporteBruto : detexpenuevo.Importe;

                    // A Cantidad of zero or null becomes 0, which makes this division throw when
                    // ImporteBruto is set. The empty catch then leaves the later fields unset.
                    detexpenuevo.Bruto = detexpenuevo.ImporteBruto / detexpenuevo.Cantidad.GetValueOrDefault();
                    decimal comision = detexpenuevo.Importe.GetValueOrDefault() * comi / 100;
                    detexpenuevo.Importe = detexpenuevo.Importe - Math.Round(comision,2,MidpointRounding.AwayFromZero);
                    detexpenuevo.Precio = detexpenuevo.Importe / detexpenuevo.Cantidad.GetValueOrDefault();
               


                }
                catch
                {

                }


                // Saves the collection for each row, so rows saved before a later failure stay
                // written.
                detexpe.Save();

               
            }
            MessageBox.Show("Proceso Finalizado");
            // Closing the connection here releases the work copy. The closing handler's later call
            // to Close on the closed connection does nothing.
            if (con != null) con.Close();
            // Deselecciona las filas seleccionadas para que no se guarden de nuevo
            gridView2.CancelSelection();
            this.Close();
        }

        /// <summary>
        /// When no file was opened, con is null and the call throws; the empty catch keeps the form
        /// closing.
        /// </summary>
        private void frmimportaexcell_FormClosing(object sender, FormClosingEventArgs e)
        {
            try
            {
                con.Close();
            }
            catch
            { }
        }
    }

      
    }
