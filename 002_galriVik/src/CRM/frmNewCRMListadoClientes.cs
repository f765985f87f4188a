/*
 * Lists CRM potential clients in a read-only DevExpress grid bound to crmClienteCollection1, which
 * is filled on Load and reloaded on refresh. Toolbar handlers open a modal create or edit dialog,
 * delete the focused client after checking for linked business and activity records, print or
 * export the grid, and import clients from a spreadsheet over OLE DB. Saved grid layouts are
 * listed under listaConfiguraciones by shared helpers, and every entry they create is wired to
 * listaConfiguraciones_Click_1, which restores the chosen layout. Additions and deletions reach
 * the database only when Save is called on the shared collection.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Controls;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System.Linq;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.Utils;
using System.IO;

namespace galriVik.CRM
{
    public partial class frmNewCRMListadoClientes : ControlFormulario.FormBase
    {
        #region Constructor
        public frmNewCRMListadoClientes()
        {
            InitializeComponent();
        }
        #endregion

        #region Eventos

        /// <summary>
        /// Opens the creation dialog modally and disposes it afterwards. The grid is not reloaded
        /// here, so a new client appears only after F5 Refrescar.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            frmCRMnuevocliente nuevocli = new frmCRMnuevocliente();
            nuevocli.ShowDialog();
            nuevocli.Dispose();
        }

        private void frmNewCRMListadoClientes_Load(object sender, EventArgs e)
        {
            // Auto width is turned off first so that column widths from a restored layout are kept
            // rather than being stretched to fit the grid.
            this.gridView1.OptionsView.ColumnAutoWidth = false;

            // The stored layouts are listed before the default one is applied, since
            // cargarCondefecto works on the menu entries built here.
            galriVik.Genericas.Funciones_Estandar.rellenaListaConfiguraciones(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");

            galriVik.Genericas.Funciones_Estandar.cargarCondefecto(this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1));

            this.crmClienteCollection1.LoadAll();
  
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
            // While the program is not registered, printing is refused and the preview never
            // opens.
            if (!TiendaComun.KeyData.Programa_registrado)
            {
                MessageBox.Show("El programa se encuentra en modo de evaluación y la impresión está deshabilitada");
                return;
            }
            this.gridControl1.ShowPrintPreview();

        }

        private void bExcel_Click(object sender, EventArgs e)
        {
            FuncionesComponentes.ExportaExcel(this.gridControl1, false,"",true);
        }

        private void bEditar_Click(object sender, EventArgs e)
        {
            // The count check only guards against an empty selection. The client actually edited
            // is the focused row, so with multi-select on, other selected rows are ignored.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.CrmCliente  vistaproducto = (BusinessObjects.CrmCliente)gridView1.GetFocusedRow();

                frmCRMnuevocliente a = new frmCRMnuevocliente(vistaproducto.Id.Value);
                a.ShowDialog();
                a.Dispose();
                // Reloads the collection after the dialog closes so that edits made there show in
                // the grid.
                this.bRefrescar_Click(sender, new EventArgs());
            }
        }

        private void bRefrescar_Click(object sender, EventArgs e)
        {
            // QueryReset clears any earlier query conditions, so LoadAll fetches every client
            // again. RefreshData then redraws the grid.
            this.crmClienteCollection1.QueryReset();
            this.crmClienteCollection1.LoadAll();
            this.gridView1.RefreshData();
        }

        private void tsBttFiltrar_Click(object sender, EventArgs e)
        {

        }

        private void listaConfiguraciones_Click_1(object sender, EventArgs e)
        {
            // Each layout entry keeps its configuration id as text in Tag. Entries with a null Tag
            // do nothing, and an empty Tag only clears every check mark.
            ToolStripMenuItem opcioCombo = (ToolStripMenuItem)sender;

            if (opcioCombo.Tag != null)
            {
                foreach (ToolStripMenuItem tool in this.listaConfiguraciones.DropDownItems)
                {
                    tool.Checked = false;
                }

                if (opcioCombo.Tag.ToString() != "")
                {
                    TiendaDatos.UsuarioDSTableAdapters.UsuarioDA usuariosDA = new TiendaDatos.UsuarioDSTableAdapters.UsuarioDA();
                    TiendaDatos.UsuarioDS usuario = new TiendaDatos.UsuarioDS();
                    usuariosDA.FillByLogin(usuario.ERP_USUARIO, TiendaComun.EmpresaData.Usuario);

                    TiendaDatos.ConfiguracionRejillaDS configuracionDS = new TiendaDatos.ConfiguracionRejillaDS();
                    TiendaNegocio.ConfiguracionRejillaCN.ObtenerConfiguracion(configuracionDS, int.Parse(opcioCombo.Tag.ToString()));

                    // Reads the saved layout bytes from the first row of the configuration table
                    // and wraps them in a stream for the grid to restore.
                    MemoryStream fileXML = new MemoryStream((byte[])configuracionDS.ERP_CONFIGURACION_REJILLA.Rows[0][configuracionDS.ERP_CONFIGURACION_REJILLA.configuracion_rejilla_xmlColumn ]);

                    this.gridView1.RestoreLayoutFromStream(fileXML);

                    DevExpress.XtraGrid.Views.Grid.GridView Vista = this.gridView1;

                    BusinessObjects.ErpConfiguracionRejilla rejilla = new BusinessObjects.ErpConfiguracionRejilla();
                    // Loads the same configuration id again as a business object. Its stored row
                    // value, when present, sets both the row height and the footer height.
                    if (rejilla.LoadByPrimaryKey(int.Parse(opcioCombo.Tag.ToString())))
                    {
                        if (rejilla.ConfiguracionRejillaRow.HasValue)
                        {
                            Vista.RowHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                            Vista.FooterPanelHeight = rejilla.ConfiguracionRejillaRow.GetValueOrDefault();
                        }
                    }

                    // Checking the chosen entry last marks it as the active layout among the
                    // entries just cleared above.
                    opcioCombo.Checked = true;
                }
            }
        }

        private void guardarVistaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Saves the current grid layout through the shared helper, passing the same click
            // handler so any entry it adds can load that layout.
            galriVik.Genericas.Funciones_Estandar.guardaRegilla(this, this.gridView1, this.listaConfiguraciones, new System.EventHandler(this.listaConfiguraciones_Click_1), "");
        }

        private void bSelector_Click(object sender, EventArgs e)
        {
            this.gridView1.ShowCustomization();
        }

        private void gridControl1_MouseDoubleClick(object sender, MouseEventArgs e)
        {
            // Double-clicking the grid behaves exactly like the F4 Editar button.
            bEditar_Click(this.bEditar, new EventArgs());
        }
        #endregion

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Deletion applies only to the focused client and requires a Yes answer. Records of
            // type "P" are matched by the client Id in both checks below.
            if (this.gridView1.SelectedRowsCount > 0)
            {
                BusinessObjects.CrmCliente a = (BusinessObjects.CrmCliente)gridView1.GetFocusedRow();
                if (MessageBox.Show("Se va a eliminar el cliente , ¿Desea Continuar?", "Eliminar clientes CRM", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    try
                    {
                        BusinessObjects.CrmNegociosCollection negocios = new BusinessObjects.CrmNegociosCollection();
                        negocios.Query.Where(negocios.Query.TipoCliente == "P" & negocios.Query.CodCliente == a.Id.GetValueOrDefault()); //Comprobamos que este cliente no esta asociado a ningún negocio
                        // Load returns true when at least one business record references this
                        // client, and in that case deletion stops.
                        if (negocios.Query.Load()) //si el cliente está asociado a algun negocio no puede eliminarse.
                        {
                            MessageBox.Show("Existen relaciones existentes con negocios");
                            return;
                        }

                        BusinessObjects.CrmActividadesCollection activ = new BusinessObjects.CrmActividadesCollection();
                        activ.Query.Where(activ.Query.TipoCli == "P" & activ.Query.CodCli == a.Id.GetValueOrDefault()); ; //Comprobamos que este cliente no esta asociado a ninguna actividad
                        if (activ.Query.Load()) //si el cliente está asociado a alguna actividad no puede eliminarse.
                        {
                            MessageBox.Show("No se puede eliminar el cliente potencial porque tiene asignadas actividades del CRM");
                            return;
                        }
                        
                        
                        // The client is an object from the bound collection, so marking it deleted
                        // and saving the collection removes it from the database. Any exception
                        // along the way shows one generic message.
                        a.MarkAsDeleted();
                        this.crmClienteCollection1.Save();
                    }
                    catch
                    {
                        MessageBox.Show("Existen relaciones existentes");
                    }
                }
            }
            else { MessageBox.Show("No hay clientes que eliminar"); }
           
        }

        private void filterControl1_Click(object sender, EventArgs e)
        {

        }

        private void btnimpexcell_Click(object sender, EventArgs e)
        {
            string path = "";
            // Answering No cancels the import before any file is chosen. The message states the
            // expected column order that the loop below reads by position.
            if (MessageBox.Show("Se van a importar automáticamente clientes potenciales desde un archivo , dicho archivo debe cumplir los siguientes requisitos:" +
                                "\n\n-Ser un archivo en formato excell " +
                                "\n-Solo contendrá una hoja"+
                                "\n-Se importarán los campos requeridosy detallados a continuación y el orden de las columnas en el archivo excell debe ser: Nombre,Apellidos,DNI,email,movil" +
                                " \n ¿Desea Continuar?", "Importar Clientes",
                                MessageBoxButtons.YesNo) == DialogResult.No)
            {
                return;
            }
            

            if (this.openFileDialog1.ShowDialog() == DialogResult.OK)
            {
                path = this.openFileDialog1.FileName;
            }
            else {
                return;
            }

            if (!System.IO.File.Exists(path.Trim()))
            {
                MessageBox.Show("No existe el archivo seleccionado");
                return;
            }

            // Tries the ACE provider first and falls back to Jet 4.0 if opening fails. HDR=YES
            // treats the first sheet row as headers, so it is never imported, and IMEX=1 reads
            // mixed-type columns as text.
            System.Data.OleDb.OleDbConnection conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.ACE.OLEDB.12.0;Data Source=" + path + 
                ";Mode=ReadWrite;Extended Properties=\"Excel 12.0 Xml;HDR=YES;IMEX=1\"");

            try{
                conn.Open();
            }
            catch{
                  conn = new System.Data.OleDb.OleDbConnection("Provider=Microsoft.Jet.OLEDB.4.0;Data Source=" + path + ";Extended Properties=\"Excel 8.0;IMEX=1;HDR=YES\"");
                  conn.Open();
            }
        
          DataTable myTableSchema = null;

          // The restriction keeps only entries of type "Table". Column 2 of the schema row holds
          // the sheet name, and only the first sheet found is imported.
          myTableSchema = conn.GetSchema("Tables", new string[] { null, null, null, "Table" });

          var ListaHojas = new List<string>();
          for (int j = 0; j < myTableSchema.Rows.Count; j++)
          ListaHojas.Add(myTableSchema.Rows[j][2].ToString());
                                                                             
          if(ListaHojas.Count>0)
          {
            HiloNuevoCN HiloCN = new HiloNuevoCN();
            // Shows a progress form on a separate thread during the import, and FinalizarHilo
            // closes it once the rows have been saved.
            HiloCN.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Importando datos desde Excell."));
                
            DataSet dsReader = new DataSet();
            System.Data.OleDb.OleDbDataAdapter  adapReader = new System.Data.OleDb.OleDbDataAdapter("SELECT * FROM [" + ListaHojas[0] + "]", conn);
            adapReader.TableMappings.Add("tbl", "Table");
            adapReader.Fill(dsReader);
            DataTable table = dsReader.Tables[0];

            int ilimitecierre = 0;     
            int numfilas = 0;
            int resvacios = 0;
            int resultetor = 0;

                      
            foreach (DataRow row in table.Rows)
            {
                // DoEvents keeps the form responsive while rows are read on the UI thread.
                Application.DoEvents();
                // A DBNull cell turns into an empty string, so an empty first column is treated as
                // a blank row and no client is created for it.
                string letraf = "";
                //Comprobamos que en la fila se relleno el campo "nombre"
                if(row[0] != null && row[0].ToString().Trim() != "")
                {
                    //CREAMOS EL CLIENTE
                    var cliente = crmClienteCollection1.AddNew();

                    // Columns are read by position: 0 Nombre, 1 Apellidos, 2 Dni, 3 Email, 4
                    // Movil. The sheet's header names are not checked, and the registration date
                    // is set to today with no time part.
                    cliente.Nombre = row[0].ToString();
                    cliente.Apellidos = row[1].ToString();
                    cliente.Dni = row[2].ToString();
                    cliente.Email = row[3].ToString();
                    cliente.Movil = row[4].ToString();
                    cliente.FechaAlta = DateTime.Now.Date;
                }
                else
                {
                    resultetor =resultetor + 1;
                }
                    

                //Contador de filas en blanco
                if (row[0].ToString().Trim() == "")
                {
                    // ilimitecierre counts consecutive blank rows and resets on any filled row.
                    // For example, three filled rows followed by 100 blank ones stop the loop at
                    // the hundredth blank, so the rows after it are never read.
                    ilimitecierre = ilimitecierre + 1;
                    resvacios = resvacios+1;
                }
                else
                {
                    ilimitecierre = 0;
                    numfilas = numfilas+1;
                }

                if (ilimitecierre >= 100)
                {
                  break;
                }
            }
            
            // All clients added in the loop are written to the database in this single Save.
            this.crmClienteCollection1.Save();
            
            HiloCN.FinalizarHilo(5000);
          }
          else {
              // When no sheet is found, nothing is imported and the connection is still closed
              // below.
              MessageBox.Show("El excell no contiene información");
          }
          //Cerramos la conexion.
          conn.Close();
        }

    }
}
