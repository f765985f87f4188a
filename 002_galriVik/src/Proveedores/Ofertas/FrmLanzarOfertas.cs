/*
 * Lets the user pair offer lines, passed in by the caller, with suppliers, and then saves one
 * ErpProveedorOfertas record for each pairing. The constructor keeps the line list. On Load the
 * supplier collection bound to the middle grid is filled, and two in-memory tables are built:
 * TArticulos mirrors the lines for the left grid, and TAsignados holds supplier–line pairs for the
 * right grid. The assign button adds pairs for the selected lines and suppliers, skipping pairs
 * that already exist, and the right grid is filtered to the focused line's IdLin. The generate
 * button joins both tables on IdLin, saves an offer for each match and closes the form.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ControlFormulario;
using System.Collections.Generic;
using BusinessObjects;
using TiendaComun;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
namespace galriVik.Proveedores.Ofertas
{
    public partial class FrmLanzarOfertas : FormBase
    {
        /// <summary>
        /// One row per entry of LineasOfe, with Cod and Des as text, Can as decimal and IdLin as
        /// the line id; it is built in Crea_Tablas and read again when offers are generated.
        /// </summary>
        private DataTable TArticulos;
        /// <summary>
        /// Supplier-to-line pairs: Cod is the supplier's integer code, Des its name and IdLin the
        /// line it is assigned to; Basigna_Click adds any given Cod and IdLin pair at most once.
        /// </summary>
        private DataTable TAsignados;
        private GridControl gridProv;
        private GridView ViewProv;
        private ErpProveedorCollection erpProveedorCollection1;
        private GridColumn colProveedorId;
        private GridColumn colProveedorCodigo;
        private GridColumn colProveedorRowVersion;
        private GridColumn colProveedorDescuento;
        private GridColumn colProveedorActivo;
        private GridColumn colProveedorUserAlta;
        private GridColumn colProveedorFechaAlta;
        private GridColumn colProveedorUserMod;
        private GridColumn colProveedorFechaMod;
        private GridColumn colProveedorNombre;
        private GridColumn colProveedorRazonSocial;
        private GridColumn colProveedorTipoIdentificacion;
        private GridColumn colProveedorIdentificacionFiscal;
        private GridColumn colProveedorTipoCalle;
        private GridColumn colProveedorCalle;
        private GridColumn colProveedorLocalidad;
        private GridColumn colProveedorProvincia;
        private GridColumn colProveedorPais;
        private GridColumn colProveedorOLocalidad;
        private GridColumn colProveedorCodPostal;
        private GridColumn colProveedorEmail;
        private GridColumn colProveedorSitioWeb;
        private GridColumn colProveedorTelefono1;
        private GridColumn colProveedorTelefono2;
        private GridColumn colProveedorFax;
        private GridColumn colProveedorMovil;
        private GridColumn colProveedorBanco;
        private GridColumn colProveedorCodigoContable;
        private GridColumn colProveedorBloqueoAlbaran;
        private GridColumn colProveedorBloqueoPedido;
        private GridColumn colProveedorCondPagoFk;
        private GridColumn colProveedorObs;
        private GridColumn colProveedorGastosGestion;
        private GridColumn colProveedorBancoEmpresaFk;
        private GridColumn colProveedorRepresentante;
        private GridColumn colProveedorIdentificacionFiscalRepresentante;
        private GridColumn colProveedorTipoIndentificacionRepresentante;
        private GridColumn colProveedorPersonacontacto;
        private GridColumn colProveedorTipoIva;
        private GridColumn colProveedorRecargoEquival;
        private GridColumn CodartInt;
        private GridControl Gridarti;
        private GridView ViewArt;
        private GridColumn gridColumn1;
        private GridColumn gridColumn2;
        private GridColumn gridColumn3;
        private GridControl GridAsignado;
        private GridView ViewSelec;
        private GridColumn gridColumn4;
        private GridColumn gridColumn5;
        private Label label1;
        private Label label3;
        private Label label2;
        private Button bquita;
        private Button Basigna;
        private GridColumn gridColumn6;
        private BindingNavigator eRP_VISTA_PRODUCTOBindingNavigator;
        private ToolStripButton bindingNavigatorAddNewItem;
        private ToolStripButton toolStripButton1;
        private ErpProveedorOfertasCollection erpProveedorOfertasCollection1;
        /// <summary>
        /// The constructor replaces this list with its argument; the first element supplies
        /// id_presup for every generated offer.
        /// </summary>
        private List<TiendaComun.Enumerados.LOfertas> LineasOfe = new List<TiendaComun.Enumerados.LOfertas>();
        public FrmLanzarOfertas(List<TiendaComun.Enumerados.LOfertas>_LineasOfe)
        {
            // Assigned before InitializeComponent; the list is read in the Load handler, so it
            // must be set before the form is shown.
            LineasOfe = _LineasOfe;
            InitializeComponent();
        }

        //Carga los proveedores con codigo entero para trabajar mas comodo
        private void FrmLanzarOfertas_Load(object sender, EventArgs e)
        {
            // Fills the collection that the designer binds to gridProv; its rows expose the
            // codigoint field that Basigna_Click reads as the supplier code.
            erpProveedorCollection1.CustomCargarTodosProveedoresCodInteger();
            Crea_Tablas();
        }

        /// <summary>
        /// Both tables use the column name IdLin, so ViewSelec can be filtered by the line focused
        /// in ViewArt and the generate step can join the tables on it.
        /// </summary>
        private void Crea_Tablas()
        {
            TArticulos = new DataTable();
            DataColumn dataColumnCod = new DataColumn("Cod", typeof(String));
            DataColumn dataColumnDes = new DataColumn("Des", typeof(String));
            DataColumn dataColumnCan = new DataColumn("Can", typeof(decimal));
            DataColumn dataColumnId = new DataColumn("IdLin", typeof(int));
            TArticulos.Columns.Add(dataColumnCod);
            TArticulos.Columns.Add(dataColumnDes);
            TArticulos.Columns.Add(dataColumnCan);
            TArticulos.Columns.Add(dataColumnId);

            // Each offer line becomes one row, in list order, with the quantity kept as a decimal.
            foreach(TiendaComun.Enumerados.LOfertas datoOfe in LineasOfe)
            {
                DataRow row = TArticulos.NewRow();
                row["Cod"] = datoOfe.cod_art;
                row["Des"] = datoOfe.descripcion;
                row["Can"] = datoOfe.cantidad;
                row["IdLin"] = datoOfe.id_linea;
                TArticulos.Rows.Add(row);
            }
            Gridarti.DataSource = TArticulos;
     

            TAsignados = new DataTable();
            // Cod is an int here, unlike the text Cod in TArticulos, because it holds the supplier
            // code parsed in Basigna_Click.
            DataColumn dataColumn1Cod = new DataColumn("Cod", typeof(int));
            DataColumn dataColumn1Des = new DataColumn("Des", typeof(String));
            DataColumn dataColumnId2 = new DataColumn("IdLin", typeof(int));
            TAsignados.Columns.Add(dataColumn1Cod);
            TAsignados.Columns.Add(dataColumn1Des);
            TAsignados.Columns.Add(dataColumnId2);                                                
            GridAsignado.DataSource = TAsignados;
        }

        private void label1_Click(object sender, EventArgs e)
        {

        }

        private void Basigna_Click(object sender, EventArgs e)
        {

            // Both grids allow multi-select; if either selection is empty, a message is shown and
            // nothing is added.
            if(ViewArt.SelectedRowsCount>0)
            {
                if(ViewProv.SelectedRowsCount>0)
                {
                    int dat;
                    // Every selected line is paired with every selected supplier: for example, 2
                    // lines and 3 suppliers give up to 6 new rows.
                    for (int i = 0; i < ViewArt.SelectedRowsCount; i++)
                    {
                        dat = ViewArt.GetSelectedRows()[i];
                        for (int j = 0; j < ViewProv.SelectedRowsCount; j++)
                        {
                            int dat1 = ViewProv.GetSelectedRows()[j];
                            // Builds a filter expression from the displayed texts; a non-empty
                            // result means the pair already exists, and it is skipped.
                            DataRow[] row = TAsignados.Select("Cod=" + ViewProv.GetRowCellDisplayText(dat1, "codigoint") + " AND IdLin=" + ViewArt.GetRowCellDisplayText(dat, "IdLin"));
                            if (row.Length == 0)
                            {
                                DataRow romn = TAsignados.NewRow();
                                // The display texts of codigoint and IdLin go through int.Parse,
                                // so a non-numeric text throws FormatException.
                                romn["Cod"] = int.Parse(ViewProv.GetRowCellDisplayText(dat1, "codigoint"));
                                romn["Des"] = ViewProv.GetRowCellDisplayText(dat1, "ProveedorNombre");
                                romn["IdLin"] = int.Parse(ViewArt.GetRowCellDisplayText(dat, "IdLin"));
                                TAsignados.Rows.Add(romn);
                            }
                        }
                    }
                    // Shows only the suppliers assigned to the focused line;
                    // ViewArt_FocusedRowChanged applies the same filter when focus moves.
                    ViewSelec.ActiveFilterString = "IdLin=" + ViewArt.GetFocusedRowCellDisplayText("IdLin");
                }
                else MessageBox.Show("No hay ningún proveedor seleccionado");
            }
            else MessageBox.Show("No hay ningún artículo seleccionado");
        }

        /// <summary>
        /// Keeps the right grid in step with the focused line by filtering it on that line's IdLin.
        /// </summary>
        private void ViewArt_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            ViewSelec.ActiveFilterString = "IdLin=" + ViewArt.GetFocusedRowCellDisplayText("IdLin");
        }

        private void bquita_Click(object sender, EventArgs e)
        {

        }

        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            // Nothing is created unless the user answers Yes.
            if (MessageBox.Show("¿Está seguro de generar las ofertas a los diferentes proveedores?", "Generar Ofertas", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                // Every offer takes id_presup from the first line; an empty LineasOfe throws
                // ArgumentOutOfRangeException here.
                TiendaComun.Enumerados.LOfertas datOfe = LineasOfe[0];
                // The nested loops join the tables on IdLin: each TAsignados row that matches a
                // TArticulos row yields one offer, so a line with 3 assigned suppliers produces 3
                // offers.
                for (int i = 0; i < TArticulos.Rows.Count; i++)
                {
                    for (int j = 0; j < TAsignados.Rows.Count; j++)
                    {
                        if (int.Parse(TAsignados.Rows[j]["IdLin"].ToString()) == int.Parse(TArticulos.Rows[i]["IdLin"].ToString()))
                        {
                            // The line row supplies the article code, description and quantity;
                            // the pair row supplies the line index, supplier code and supplier
                            // name.
                            ErpProveedorOfertas newOfer = erpProveedorOfertasCollection1.AddNew();
                            newOfer.IdPresu = datOfe.id_presup;
                            newOfer.IndLinPresu = int.Parse(TAsignados.Rows[j]["IdLin"].ToString());
                            newOfer.CodArticulo = TArticulos.Rows[i]["Cod"].ToString();
                            newOfer.DescArti = TArticulos.Rows[i]["Des"].ToString();
                            newOfer.CodProveedor = int.Parse(TAsignados.Rows[j]["Cod"].ToString());
                            newOfer.NombreProv = TAsignados.Rows[j]["Des"].ToString();
                            newOfer.Cantidad = decimal.Parse(TArticulos.Rows[i]["Can"].ToString());
                            // New offers start as not sent.
                            newOfer.Enviado = false;
                            // Save is called after each record is filled, inside the loop.
                            erpProveedorOfertasCollection1.Save();
                            };
                            };
                };
           
                MessageBox.Show("Creación de ofertas realizada");
                // The form closes only after every pair has been processed.
                this.Close();
            }
            else
            {
                MessageBox.Show("Creación de ofertas cancelada");
;            }
        }

        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            // Closing asks for confirmation first; answering No leaves the form open and its
            // assignments intact.
            if (MessageBox.Show("Si cierra el formulario no se generará ninguna petición de precios, ¿Desea Continuar?", "Petición de precios", MessageBoxButtons.YesNo) == DialogResult.Yes)
                this.Close();
        }
    }
}
