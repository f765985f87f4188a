/*
 * Lets the user browse imported BC3 catalogues and copy chosen families and products into the ERP
 * tables. On load, the import configuration is read into fields: the root for new codes, where the
 * BC3 code is stored, whether prices include VAT, and the VAT rate. The family tree is then built
 * recursively from Bc3Familias rows. Selecting a node refills the product grid, whose detail grid
 * follows the current product's breakdown. Tree menu actions create a family, its descendants
 * and/or their products, and grid menu actions create the selected products, optionally with ERP
 * breakdown lines. The query collections consFambc3, consartbc3 and productos_erp are shared by
 * many helpers and reset before each query, so their contents hold only until the next helper
 * call.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using galriVik.Genericas;
using BusinessObjects;
using TiendaComun;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid;
using CrystalDecisions.Shared;
using CrystalDecisions.CrystalReports.Engine;
using C1.Win.C1FlexGrid;
using ControlFormulario;
using TiendaNegocioAlmacen;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.BC3
{
    public partial class FrmGestionBC3 : ControlFormulario.FormBase
    {
        /// <summary>
        /// Shared by existe_articulo, which resets and reloads it for lookups, and
        /// Crea_articulo_Nuevo, which adds each new ERP product to it and saves it. Created in
        /// FrmGestionBC3_Load.
        /// </summary>
        ErpProductoCollection productos_erp;
        Bc3FamiliasCollection consFambc3;
        Bc3ProductosCollection consartbc3;

        /// <summary>
        /// Written by treeFamilia_Validating with the node selected at that moment.
        /// </summary>
        TreeNode SeleccionadoAnterior = null;
        /// <summary>
        /// Import settings filled by Carga_Configuracion_Importacion. raiz is the root passed to
        /// the new-code generator. cod_actual chooses where the BC3 product code goes: 0 for
        /// barcode, 1 for supplier reference, and -1 until loaded. iva_inc tells whether BC3 prices
        /// include VAT. porc_iva is the VAT percentage.
        /// </summary>
        string raiz = "";
        int cod_actual = -1;
        bool iva_inc = false;
        decimal porc_iva = 0;

        public FrmGestionBC3()
        {
            InitializeComponent();
        }



        /// <summary>
        /// Rebuilds the tree from scratch. The family collection is loaded with -1, and only rows
        /// without IdPadre become top-level catalogue nodes; CargarNodo fills each one recursively.
        /// The progress bar steps once for every loaded row, including the rows that are not roots.
        /// </summary>
        private void CargarFamilias()
        {
            this.treeFamilia.Nodes.Clear();
    
            this.familias.CustomCarga_FamiliasBC3_ERPFamilias(-1);

            // When nothing loads, the tree stays empty and ExpandAll runs on no nodes.
            if (this.familias.Query.Load())
            {
                frmBarraProgreso barra = new frmBarraProgreso("Cargando Arbol de Catálogos ...", this.familias.Count);
                barra.Show();
                foreach (Bc3Familias f in this.familias)
                {
                    // Lets the progress bar repaint during a long load on the UI thread.
                    Application.DoEvents();
                    if (!f.IdPadre.HasValue)
                    {
                        TreeNode temp = new TreeNode();
                        // Tag -1 marks a catalogue root. AfterSelect, treeFamilia_MouseDown and
                        // the delete-catalogue action all test for this value.
                        temp.Tag = -1;
                        // The "Codigo|Nombre" format matters: the delete-catalogue action splits
                        // on '|' and uses the first part as the Documento value.
                        temp.Text = f.Codigo+"|"+f.Nombre;
                        // The id passes through Convert.ToInt16, so this path accepts ids only up
                        // to 32767; larger ids throw OverflowException.
                        this.CargarNodo(Convert.ToInt16(f.IdFamilia), temp);
                        this.treeFamilia.Nodes.Add(temp);
                    }
                    barra.bprogreso.PerformStep();
                }
                barra.Close();
                barra = null;
            }
            this.treeFamilia.ExpandAll();
        }

        /// <summary>
        /// Depth-first build. Each level issues its own load for iIdFamilia and keeps the direct
        /// children. Each child node is tagged with its IdFamilia and filled recursively before it
        /// is attached to treePadre.
        /// </summary>
        private void CargarNodo(int iIdFamilia, TreeNode treePadre)
        {
            Bc3FamiliasCollection hijos = new Bc3FamiliasCollection();
            if (hijos.CustomCarga_FamiliasBC3_ERPFamilias(iIdFamilia))
            {
                foreach (Bc3Familias h in hijos)
                {
                    Application.DoEvents();
                    // Rows returned by the load whose IdPadre differs from iIdFamilia are skipped,
                    // so only direct children become nodes at this level.
                    if (h.IdPadre == iIdFamilia)
                    {
                        TreeNode temp = new TreeNode();
                        temp.Tag = h.IdFamilia;
                        temp.Text = h.Codigo + "|" + h.Nombre;
                        // An integer in the extra familia_id column colours the node green.
                        // actualiza_color_Nodo applies the same colour after Crea_Familia creates
                        // an ERP family.
                        object result = h.GetColumn("familia_id");
                        if (result is Int32)
                            temp.BackColor = Color.FromArgb(131, 197, 148);
                        this.CargarNodo(Convert.ToInt16(h.IdFamilia), temp);
                        treePadre.Nodes.Add(temp);
                    }
                }
            }
            
        }

        /// <summary>
        /// The shared collections must exist before anything uses them. The configuration is then
        /// read; if it is missing, a message is shown and the tree is still built.
        /// </summary>
        private void FrmGestionBC3_Load(object sender, EventArgs e)
        {
            this.productos_erp = new ErpProductoCollection();
            this.consFambc3 = new Bc3FamiliasCollection();
            this.consartbc3 = new Bc3ProductosCollection();

            Carga_Configuracion_Importacion();

            CargarFamilias();
        }

        private void treeFamilia_NodeMouseClick(object sender, TreeNodeMouseClickEventArgs e)
        {

        }

        private void Productos_CurrentChanged(object sender, EventArgs e)
        {

        }

        private void treeFamilia_Validating(object sender, CancelEventArgs e)
        {
            SeleccionadoAnterior = this.treeFamilia.SelectedNode;
        }

        /// <summary>
        /// A root node (tag -1) loads every BC3 product. Any other node loads only products whose
        /// IdFamilia equals its tag, not the products of its descendants. ResetBindings makes the
        /// Productos source and the detail source chained to it pick up the new contents.
        /// </summary>
        private void treeFamilia_AfterSelect(object sender, TreeViewEventArgs e)
        {
            // Clears the previous Where clause so the filters from earlier selections do not pile
            // up.
            this.bc3ProductosCollection1.QueryReset();            
            if (Convert.ToInt16(e.Node.Tag) == -1)
            {
                this.bc3ProductosCollection1.LoadAll();
            }
            else
            {
                this.bc3ProductosCollection1.Query.Where(this.bc3ProductosCollection1.Query.IdFamilia == Convert.ToInt16(e.Node.Tag));
                this.bc3ProductosCollection1.Query.Load();
            }
			this.Productos.ResetBindings(true);
            this.gridView1.RefreshData();
       }

        /// <summary>
        /// Asks for a .bc3 file and a confirmation. A second question sets whether the product
        /// breakdown is imported too, and the flag goes to Importar_Archivo_BC3. The tree is not
        /// reloaded here.
        /// </summary>
        private void bindingNavigatorAddNewItem_Click(object sender, EventArgs e)
        {
            if (DialogResult.OK == this.openFileDialog1.ShowDialog())
            {
                if (this.openFileDialog1.FileName.Trim().Length > 0)
                {
                    if (MessageBox.Show("¿Desea importar el archivo?", "Importar BC3", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        bool esen_esc = MessageBox.Show("El proceso mas lento y laborioso de la importación es el detalle (escandallo) de cada producto, ¿ Desea importar dicho escandallo ?", "Importar BC3", MessageBoxButtons.YesNo) == DialogResult.Yes;

                        Funciones_Estandar.Importar_Archivo_BC3(openFileDialog1.FileName, esen_esc);
                    }
                }
                else
                {
                    MessageBox.Show("No se ha seleccionado ningún archivo");
                }
            }
        }

        /// <summary>
        /// Works only when the selected node is a catalogue root (tag -1). The Documento value is
        /// the node text before the first '|', which is the root's Codigo. Products and then
        /// families with that Documento are deleted by SQL, with single quotes doubled inside the
        /// literal. The tree is then rebuilt.
        /// </summary>
        private void eliminarCatalogoToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro de eliminar el catálogo completamente?", "Eliminar Catálogo", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                Bc3ProductosCollection c_prod = new Bc3ProductosCollection();

                if (Convert.ToInt32(treeFamilia.SelectedNode.Tag) == -1)
                {
                    string[] txt_documento = treeFamilia.SelectedNode.Text.Split(new char[] { '|' });

                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Delete From BC3_PRODUCTOS Where Documento='" + txt_documento[0].Replace("'", "''") + "'");
                    DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "Delete From BC3_FAMILIAS Where Documento='" + txt_documento[0].Replace("'", "''") + "'");
                    MessageBox.Show("Proceso Finalizado");

                    this.CargarFamilias();
                }
            }
        }
     
        /// <summary>
        /// Loads the BC3 product by id and returns -1 without saving anything when it is missing.
        /// Otherwise it builds one ERP product: a new code, a VAT code looked up by rate, prices
        /// from the BC3 price, and default flags and zeros. The product is saved at once and its
        /// new ProductoId is returned. The configuration fields must already be loaded.
        /// </summary>
        private int Crea_articulo_Nuevo(int id_bc3, bool padre = false)
        {
            int resultado = -1;
            Bc3Productos c_prod = new Bc3Productos();
         
            if (c_prod.LoadByPrimaryKey(id_bc3)){
                // The code is produced from the trimmed root and the company's product-code
                // length.
                string cod_prod = ErpProductoCollection.nuevocodigoproducto(raiz.Trim(), EmpresaData.LONCODPRODUCTO);               
                ErpProducto new_producto = this.productos_erp.AddNew();
                new_producto.ProductoCodigo = cod_prod;
                new_producto.ProductoFCreacion = DateTime.Now;

                object iva;
                string iva_cod = "";

                // The rate is written with '.' as the decimal separator for the filter text; for
                // example, 10,5 becomes "tipoIva_porcIva=10.5".
                iva = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_IVA", "tipoIva_codigo", "tipoIva_porcIva=" + this.porc_iva.ToString().Replace(',', '.'));
                // When the lookup does not return a string, both VAT codes stay empty but the VAT
                // percentages are still set.
                if (iva is string)
                    iva_cod = (string)iva;
                new_producto.ProductoCodIvaCompra = iva_cod;
                new_producto.ProductoPorcIvaCompra = this.porc_iva;
                new_producto.ProductoCodIvaVenta =  iva_cod;
                new_producto.ProductoPorcIvaVenta = this.porc_iva;

                new_producto.ProductoStockDisponibleParaVenta = 0;
                new_producto.ProductoPrecioCompra = 0;
                new_producto.ProductoPrecioCompraFijo = 0;
                new_producto.ProductoPrecioCompra = 0;
                new_producto.ProductoDescripcion = c_prod.Descripcion;
                new_producto.ProductoDescLarga = c_prod.DescAmpliada;

                // The BC3 family Codigo is stored as the family key, which is the same value
                // Crea_Familia writes as FamiliaCodigo. A null IdFamilia is looked up as 0, and a
                // blank result leaves the key unset.
                string fam = this.Devuelve_cod_Familia(c_prod.IdFamilia.GetValueOrDefault());
                if(fam.Trim()!="")
                    new_producto.ProductoFamiliaFk = fam;

                new_producto.ProductoPublicarEnWeb = false;
                new_producto.ProductoPublicarEnWebSinStock = false;
                new_producto.ProductoMostraprecioenweb = false;
                new_producto.ProductoUserAlta = TiendaNegocio.UsuarioCN.UsuarioToString(UsuarioData.Id_Usuario);
                new_producto.ProductoUserMod = new_producto.ProductoUserAlta;
                // Products created together with their breakdown pass padre = true and become type
                // "Z" with ProductoConDesglose; all others are type "M".
                if (padre)
                {
                    new_producto.ProductoCodTipo = "Z";
                    new_producto.ProductoConDesglose = true;
                }
                else
                {
                    new_producto.ProductoCodTipo = "M";
                    new_producto.ProductoConDesglose = false;
                }

                new_producto.ProductoPrecioModifica = DateTime.Now;
                new_producto.ProductoCuotaiva1 = 0;
                new_producto.ProductoCuotaiva2 = 0;
                new_producto.ProductoCuotaiva3 = 0;
                new_producto.ProductoCuotaiva4 = 0;
                new_producto.ProductoCuotaiva5 = 0;
                new_producto.ProductoCuotaiva6 = 0;
                new_producto.ProductoCaduca = false;
                // Worked example with Precio 12.345, DECIMALES 2 and porc_iva 21. When VAT is
                // included, Venta1 is 12.35 (rounded away from zero) and SinIva is 12.35/1.21 =
                // 10.2066, which rounds to 10.21. When VAT is excluded, SinIva is 12.35 and Venta1
                // is 12.35*1.21 = 14.9435, which rounds to 14.94.
                if (iva_inc)
                {
                    new_producto.ProductoPrecioVenta1 = Math.Round(c_prod.Precio.GetValueOrDefault(),
                                                                        EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    new_producto.ProductoPrecioVenta1SinIva = Math.Round(Math.Round(c_prod.Precio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) / (1 + (this.porc_iva / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);

                }
                else
                {
                    new_producto.ProductoPrecioVenta1 = Math.Round(Math.Round(c_prod.Precio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero) * (1 + (this.porc_iva / 100)), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                    new_producto.ProductoPrecioVenta1SinIva = Math.Round(c_prod.Precio.GetValueOrDefault(), EmpresaData.DECIMALES, MidpointRounding.AwayFromZero);
                }

                new_producto.ProductoPrecioVenta2 = 0;
                new_producto.ProductoPrecioVenta2SinIva = 0;
                new_producto.ProductoPrecioVenta3 = 0;
                new_producto.ProductoPrecioVenta3SinIva = 0;
                new_producto.ProductoPrecioVenta4 = 0;
                new_producto.ProductoPrecioVenta4SinIva = 0;
                new_producto.ProductoPrecioVenta5 = 0;
                new_producto.ProductoPrecioVenta5SinIva = 0;
                new_producto.ProductoPrecioVenta6 = 0;
                new_producto.ProductoPrecioVenta6SinIva = 0;
                new_producto.ProductoMargenVenta1 = 0;
                new_producto.ProductoMargenVenta2 = 0;
                new_producto.ProductoMargenVenta3 = 0;
                new_producto.ProductoMargenVenta4 = 0;
                new_producto.ProductoMargenVenta5 = 0;
                new_producto.ProductoMargenVenta6 = 0;
                new_producto.ProductoCodigoBarras = "";
                new_producto.ProductoRefproveedor = "";

                // The BC3 code is copied into the same field that Existe_articulo and
                // existe_articulo search, which is how later runs find this product. Any
                // cod_actual other than 0 or 1 leaves both fields empty.
                switch (cod_actual)
                {
                    case 0:
                        new_producto.ProductoCodigoBarras = c_prod.CodProducto.Trim();
                        break;
                    case 1:
                        new_producto.ProductoRefproveedor = c_prod.CodProducto.Trim();
                        break;
                }


                new_producto.ProductoBloqueadoVenta = false;
                new_producto.ProductoBloqueadoCompra = false;
                new_producto.ProductoEnLiquidacion = false;
                new_producto.ProductoLote = false;
                new_producto.ProductoControlaSerie = false;
                new_producto.ProductoTallaColor = false;
                new_producto.ProductoStockMinimo = 0;
                new_producto.ProductoStockMaximo = 0;
                new_producto.ProductoUndsporcaja = 0;
                // Saving after each product means every article is stored before the next one is
                // built, and its ProductoId is available to return.
                productos_erp.Save();
                resultado = (int)new_producto.ProductoId;
            }
            return resultado;
        }

        /// <summary>
        /// Opens the import settings modally. The create actions re-read the settings each time, so
        /// changes apply to the next creation.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            frmbc3confi obj_primerausuario = new frmbc3confi();
            obj_primerausuario.ShowDialog();
            obj_primerausuario.Dispose();
        }

        private void contextMenuStrip2_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// Creates the selected grid rows as plain ERP products, without breakdown. The
        /// configuration is reloaded first, and the action stops if it is missing. Rows whose code
        /// already exists in the ERP are skipped. An error on one row is shown, and the loop moves
        /// on to the next row.
        /// </summary>
        private void crearLosArtículosSelecionadosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro crear los artículos seleccionados?", "Crear Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int i;
                int idBc3 = -1;

                if (!this.Carga_Configuracion_Importacion()) return;

                int[] sel = this.gridView1.GetSelectedRows();
                frmBarraProgreso barra = new frmBarraProgreso("Creando artículos ...", sel.Length);
                barra.Show();
                for (i = 0; i < sel.Length; i++)
                {
                    try{
                    // colIdProducto is hidden, but its value is still read through its field name.
                    idBc3 = int.Parse(this.gridView1.GetRowCellDisplayText(sel[i], colIdProducto.FieldName));
                    // Existe_articulo replaces its ref argument with the ERP id when a match is
                    // found; only the boolean result matters here.
                    if (!Existe_articulo(ref idBc3))
                        this.Crea_articulo_Nuevo(idBc3);
                    }
                    catch (Exception err) {
                    MessageBox.Show(err.Message);
                    }
                    barra.bprogreso.PerformStep();
                }
                barra.Close();
                barra = null;
              
            }
        }

        /// <summary>
        /// Exactly one Bc3Conf row is required. With zero rows or several, a message is shown, the
        /// fields keep their old values, and false is returned. DestinoActual, IvaEnPecios and
        /// PorcIva are read with .Value, so a null in any of them throws InvalidOperationException.
        /// </summary>
        private bool Carga_Configuracion_Importacion()
        {
            Bc3ConfCollection conf = new Bc3ConfCollection();
            conf.LoadAll();

            if (conf.Count == 1)
            {
                this.raiz = (conf[0]).RaizNuevo;
                this.cod_actual = (conf[0]).DestinoActual.Value;
                this.iva_inc = (conf[0]).IvaEnPecios.Value;
                this.porc_iva = (conf[0]).PorcIva.Value;
                return true;
            }
            else
            {
                MessageBox.Show("Falta la configuración de la importación");
                return false;
            }
        }

        private void seleccionarTodosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            this.gridView1.SelectAll();
        }

        /// <summary>
        /// On right-click, menu items are shown according to the node under the cursor. Delete
        /// appears only for roots, CFA only when the family has products, and CFN and CFNA only
        /// when it has child families. The menu handlers act on treeFamilia.SelectedNode.
        /// </summary>
        private void treeFamilia_MouseDown(object sender, MouseEventArgs e)
        {
            if (e.Button == MouseButtons.Right)
            {
                TreeNode obj_selecionado = treeFamilia.GetNodeAt(e.Location);
                if (obj_selecionado == null) return;
                this.eliminarCatalogoToolStripMenuItem.Visible = ((int)obj_selecionado.Tag == -1);
                this.CFA.Visible = Tiene_articulos((int)obj_selecionado.Tag);
                bool tiene_hijos = Tiene_Hijos((int)obj_selecionado.Tag);
                this.CFN.Visible= tiene_hijos;
                this.CFNA.Visible = tiene_hijos;
            }
        }

        private void crearFamiliaYArtículosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        /// <summary>
        /// True when at least one family has this IdPadre. Only Codigo is selected, and the shared
        /// consFambc3 is overwritten.
        /// </summary>
        private bool Tiene_Hijos(int idfam)
        {
            consFambc3.QueryReset();
            consFambc3.Query.Select(consFambc3.Query.Codigo);
            consFambc3.Query.Where(consFambc3.Query.IdPadre ==idfam);
            return consFambc3.Query.Load();
        }

        /// <summary>
        /// True when at least one BC3 product belongs to the family. Only CodProducto is selected,
        /// and the shared consartbc3 is overwritten.
        /// </summary>
        private bool Tiene_articulos(int idfam)
        {
            consartbc3.QueryReset();
            consartbc3.Query.Select(consartbc3.Query.CodProducto);
            consartbc3.Query.Where(consartbc3.Query.IdFamilia == idfam);
            return consartbc3.Query.Load();
        }

        /// <summary>
        /// Creates an ERP family from a BC3 family unless an ERP family with the same trimmed code
        /// already exists; in that case nothing changes and the node keeps its colour. The parent
        /// link is set only when the BC3 parent already has an ERP family. Crea_Datos creates the
        /// selected family first, and devuelve_Hijos lists each parent before its children, so
        /// links resolve within one run.
        /// </summary>
        private void Crea_Familia(int id_fam)
        {
            consFambc3.QueryReset();
            consFambc3.Query.Where(consFambc3.Query.IdFamilia == id_fam);
            if (consFambc3.Query.Load())
            {
                ErpFamiliaCollection fam_cc = new ErpFamiliaCollection();
                fam_cc.Query.Where(fam_cc.Query.FamiliaCodigo == consFambc3[0].Codigo.Trim());
                if (!fam_cc.Query.Load())
                {
                    ErpFamilia new_fam = fam_cc.AddNew();
                    new_fam.FamiliaCodigo = consFambc3[0].Codigo;
                    new_fam.FamiliaNombre = consFambc3[0].Nombre;
                    new_fam.FamiliaAlta = DateTime.Now;
                    new_fam.FamiliaModifica = DateTime.Now;
                    if (consFambc3[0].IdPadre.HasValue)
                    {
                        // When dev_id_Padre returns -1, FamiliaPrincipalFk is left unset.
                        int id_padre = dev_id_Padre(consFambc3[0].IdPadre.GetValueOrDefault());
                        if (id_padre != -1)
                            new_fam.FamiliaPrincipalFk = id_padre;
                    }
                    fam_cc.Save();
                    actualiza_color_Nodo(id_fam);
                }
            }
        }

        /// <summary>
        /// Maps a BC3 family id to the FamiliaId of the ERP family that has the same trimmed code.
        /// Returns -1 when the BC3 family or the ERP match is missing.
        /// </summary>
        private int dev_id_Padre(int idpadre)
        {
            int idPAd = -1;
            Bc3Familias obj_ff = new Bc3Familias();
            obj_ff.Query.Where(obj_ff.Query.IdFamilia == idpadre);
            if (obj_ff.Query.Load())
            {
                ErpFamilia obj_fff = new ErpFamilia();
                obj_fff.Query.Where(obj_fff.Query.FamiliaCodigo == obj_ff.Codigo.Trim());
                if (obj_fff.Query.Load())
                {
                    idPAd = obj_fff.FamiliaId.Value;
                }
            }
            return idPAd;
        }

        private void CF_Click(object sender, EventArgs e)
        {
            this.Crea_Datos((int)this.treeFamilia.SelectedNode.Tag, false, false);
        }

        /// <summary>
        /// Always creates the family itself. With Hijos, it also creates every descendant. With
        /// articulos, it creates the products of the family and of any descendants collected.
        /// Example: family 5 has children 7 (with child 9) and 8. hijos is "7;9;8;", so families
        /// are created in the order 5, 7, 9, 8, and the product list becomes "5;7;9;8;". When Hijos
        /// is false, only family 5's products are created. This path calls Crea_articulo_Nuevo
        /// without an Existe_articulo check.
        /// </summary>
        private void Crea_Datos(int idfamilia, bool Hijos, bool articulos)
        {
            string hijos = "";
            Crea_Familia(idfamilia);

            if (Hijos)
            {
                hijos = devuelve_Hijos(idfamilia);
                string[] id_descri = hijos.Split(new char[] { ';' });
                foreach (string hh in id_descri)
                {
                    if (hh.Trim() != "")
                    {                        
                        Crea_Familia(int.Parse(hh));
                    }
                }
            }

            if (articulos) { 
                hijos= idfamilia.ToString()+";"+hijos;
                // The trailing ';' leaves an empty last element, which the blank test skips.
                string[] id_ar = hijos.Split(new char[] { ';' });
                foreach (string aa in id_ar)
                {
                    if (aa.Trim() != "")
                    {
                        List<int> aaaa = devuelve_Productos(int.Parse(aa));
                        foreach (int aa1 in aaaa) {
                            Crea_articulo_Nuevo(aa1);
                        }
                    }
                }
            }
            MessageBox.Show("Proceso de creación finalizado");
        }

        /// <summary>
        /// Recursive pre-order listing: each child id is followed by ';' and then by that child's
        /// own descendants. Returns "" when there are no children. This assumes the IdPadre links
        /// form a tree; a cycle would never finish.
        /// </summary>
        private string devuelve_Hijos(int padre)
        {
            string hijos = "";

            Bc3FamiliasCollection fam = new Bc3FamiliasCollection();
            fam.Query.Where(fam.Query.IdPadre == padre);

            if (fam.Query.Load())
            {
                foreach (Bc3Familias f in fam)
                {
                       hijos = hijos  + f.IdFamilia.ToString() + ";"+ this.devuelve_Hijos(f.IdFamilia.Value);
                }
                return hijos;                
            }
            else
                return hijos;
        }

        private void CFN_Click(object sender, EventArgs e)
        {
            this.Crea_Datos((int)this.treeFamilia.SelectedNode.Tag, true, false);
        }

        /// <summary>
        /// Copies the IdProducto of each of the family's BC3 products into a new list, which is
        /// empty when there are none. The shared consartbc3 is reused.
        /// </summary>
        private List<int> devuelve_Productos(int idfamilia)
        {
            List<int> prod = new List<int>();

            consartbc3.QueryReset();
            consartbc3.Query.Where(consartbc3.Query.IdFamilia==idfamilia);
            if (consartbc3.Query.Load())
            {
                
                foreach (Bc3Productos Bp in consartbc3)
                {
                    prod.Add(Bp.IdProducto.Value);                    
                }
            }
            return prod;
        }

        private void CFA_Click(object sender, EventArgs e)
        {
            this.Crea_Datos((int)this.treeFamilia.SelectedNode.Tag, false, true);
        }
        
        private void CFNA_Click(object sender, EventArgs e)
        {
            this.Crea_Datos((int)this.treeFamilia.SelectedNode.Tag, true, true);
        }

        /// <summary>
        /// Returns the BC3 family Codigo, or "" when there is no such row. The shared consFambc3 is
        /// reused.
        /// </summary>
        private string Devuelve_cod_Familia(int idfam)
        {
            string resul = "";

            consFambc3.QueryReset();
            consFambc3.Query.Where(consFambc3.Query.IdFamilia==idfam);
            if (consFambc3.Query.Load())
            {
                resul = consFambc3[0].Codigo;
            }
            return resul;
        }

        /// <summary>
        /// Fills the unbound Existe column with 1 or 0 from existe_articulo, using the row's code
        /// text. One query runs for each row evaluated. A blank code or an exception leaves the
        /// value unset.
        /// </summary>
        private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
        {
            bool valor = false;
            if (e.Column == this.colexiste && e.IsGetData)
            {
                string aa = this.gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, this.colCodProducto);

                if (aa.Trim() != "")
                {

                    try
                    {
                        e.Value = this.existe_articulo(aa);
                        valor = true;
                    }
                    catch { }
                }
            }
        }

        /// <summary>
        /// Returns 1 when an ERP product has this trimmed code as its barcode (cod_actual 0) or as
        /// its supplier reference (any other value), and 0 otherwise. Resetting productos_erp
        /// discards whatever it held.
        /// </summary>
        private int existe_articulo(string codigo)
        {
            int retorno = 0;
            productos_erp.QueryReset();
            if (cod_actual == 0)
                productos_erp.Query.Where(productos_erp.Query.ProductoCodigoBarras == codigo.Trim());
            else
                productos_erp.Query.Where(productos_erp.Query.ProductoRefproveedor == codigo.Trim());

            if (productos_erp.Query.Load())
                retorno = 1;
            return retorno;
        }

        /// <summary>
        /// Turns Existe into a colour marker. A value of 1 paints the cell green, and the number is
        /// then hidden. Text that is not numeric returns early and is drawn unchanged.
        /// </summary>
        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            if (e.Column == this.colexiste)
            {
                int valor = 0;
                try
                {
                    valor = int.Parse(e.DisplayText);
                }
                catch
                {
                    return;
                }


                if (valor == 1)
                    e.Appearance.BackColor = Color.FromArgb(131, 197, 148);
                e.DisplayText = "";
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void tsExpandirarbol_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Searches each root's subtree and colours the first node whose tag matches. The roots
        /// themselves are not compared, since their tag is -1.
        /// </summary>
        private void actualiza_color_Nodo(int idfamilia)
        {
            TreeNode nodo = null;
            foreach (TreeNode nodo1 in treeFamilia.Nodes)
            {
                nodo = Busca(idfamilia, nodo1);
                if (nodo != null)
                {
                    nodo.BackColor = Color.FromArgb(131, 197, 148);
                    break;
                }
            }
        }

        /// <summary>
        /// Depth-first search through the descendants of rootNode. Tag.Equals matches only when the
        /// tag holds an int of the same value.
        /// </summary>
        private TreeNode Busca(int itemId, TreeNode rootNode)
        {
            foreach (TreeNode i in rootNode.Nodes)
            {
                if (i.Tag.Equals(itemId)) return i;

                TreeNode childSearch = Busca(itemId, i);
                if (childSearch != null) return childSearch;
            }

            return null;
        }

        /// <summary>
        /// Looks up the BC3 product's code in the ERP field chosen by cod_actual. On a match, it
        /// overwrites idbc3 with the ERP ProductoId and returns true. When the BC3 row is missing,
        /// it returns false.
        /// </summary>
        private bool Existe_articulo(ref int idbc3)
        {
            ErpProducto prod_ERP = new ErpProducto();
            Bc3Productos pro_bc3 = new Bc3Productos();

            if (pro_bc3.LoadByPrimaryKey(idbc3))
            {
                string codigo = pro_bc3.CodProducto;

                switch (cod_actual)
                {
                    case 0:
                        prod_ERP.Query.Where(prod_ERP.Query.ProductoCodigoBarras == codigo.Trim());
                        break;
                    case 1:
                        prod_ERP.Query.Where(prod_ERP.Query.ProductoRefproveedor == codigo.Trim());
                        break;
                }

                if (prod_ERP.Query.Load())
                {
                    idbc3 = prod_ERP.ProductoId.Value;
                    return true;
                }
                else
                    return false;
           }
            else
                return false;
        }

        /// <summary>
        /// For each selected product, every direct component of its breakdown is made sure to exist
        /// in the ERP, and a plain product is created for any that is missing. Then, only if the
        /// parent is not in the ERP yet, the parent is created as type "Z" and one breakdown line
        /// is added per component. If the parent already exists, its components are still created,
        /// but no lines are added.
        /// </summary>
        private void crearLosArtículosSeleccionadosYSuEscandalloToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Está seguro crear los artículos seleccionados?", "Crear Artículos", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                int i;
                int idBc3 = -1;

                if (!this.Carga_Configuracion_Importacion()) return;

                int[] sel = this.gridView1.GetSelectedRows();
                frmBarraProgreso barra = new frmBarraProgreso("Creando artículos ...", sel.Length);
                barra.Show();

                // Parallel lists: at each index, the ERP id of a component is paired with its BC3
                // id.
                List<int> des_esc_erp= new List<int> ();
                List<int> desg_esc_bc3 = new List<int> ();

                for (i = 0; i < sel.Length; i++)
                {
                    try
                    {
                        // The lists are cleared for each row, so the indexes pair only the
                        // components of the current product.
                        des_esc_erp.Clear();
                        desg_esc_bc3.Clear();

                        idBc3 = int.Parse(this.gridView1.GetRowCellDisplayText(sel[i], colIdProducto.FieldName));

                        string hijos = this.devuelve_Escandallo(idBc3);

                        string[] id_descri = hijos.Split(new char[] { ';' });
                        foreach (string hh in id_descri)
                        {
                            if (hh.Trim() != "")
                            {
                                int  id_bc3 = int.Parse(hh);
                                // A separate copy is needed because Existe_articulo overwrites its
                                // ref argument with the ERP id, while id_bc3 must keep the BC3 id.
                                int id_buscado = int.Parse(hh);
                                if (!Existe_articulo(ref id_buscado))
                                {
                                    int id_erp = this.Crea_articulo_Nuevo(int.Parse(hh));                                     
                                    des_esc_erp.Add(id_erp);
                                    desg_esc_bc3.Add(id_bc3);
                                    
                                }
                                else
                                {
                                    des_esc_erp.Add(id_buscado);
                                    desg_esc_bc3.Add(id_bc3);
                                    
                                }
                            }
                        }


                        if (!Existe_articulo(ref idBc3))
                        {
                            int new_cod_desglose = this.Crea_articulo_Nuevo(idBc3,true);

                          
                            ErpProductoDesgloseCollection c_escandallo = new ErpProductoDesgloseCollection();

                            int orden = 1;
                            for (int ii = 0; ii < des_esc_erp.Count; ii++)
                            {
                                ErpProducto c_producto_erp = new ErpProducto();
                                Bc3Escandallo prod_escandallo = new Bc3Escandallo();
                                // The BC3 breakdown row is re-read by component and parent to get
                                // Rendimiento, which becomes the line quantity.
                                prod_escandallo.Query.Where(prod_escandallo.Query.IdDesglose == desg_esc_bc3[ii] & 
                                                            prod_escandallo.Query.IdArticulo == idBc3);
                                if (prod_escandallo.Query.Load())
                                {
                                    if (c_producto_erp.LoadByPrimaryKey(des_esc_erp[ii]))
                                    {
                                        ErpProductoDesglose obj_escandallo = c_escandallo.AddNew();
                                        obj_escandallo.ProductoId = new_cod_desglose;
                                        obj_escandallo.DesgloseId = c_producto_erp.ProductoId;
                                        obj_escandallo.DesgloseCodigo = c_producto_erp.ProductoCodigo;
                                        obj_escandallo.Cantidad = prod_escandallo.Rendimiento;
                                        obj_escandallo.Nombre = c_producto_erp.ProductoDescripcion;
                                        // orden counts only lines actually written. For example,
                                        // with three components where the second does not load,
                                        // the orders are 1 and 2.
                                        obj_escandallo.DesgloseOrden = orden;
                                        orden++;
                                        c_escandallo.Save();
                                    }
                                }
                            }
                        }
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                    barra.bprogreso.PerformStep();
                }
                barra.Close();
                barra = null;
            }
        }

        /// <summary>
        /// Builds an "id;id;" string from the IdDesglose values of the product's direct breakdown
        /// rows, keeping repeats. Returns "" when there are none. The listing is not recursive.
        /// </summary>
        private string devuelve_Escandallo(int padre)
        {
            string hijos = "";

            Bc3EscandalloCollection esc = new Bc3EscandalloCollection();
            esc.Query.Where(esc.Query.IdArticulo == padre);

            if (esc.Query.Load())
            {
                foreach (Bc3Escandallo f in esc)
                {
                    hijos = hijos + f.IdDesglose.ToString() + ";";
                }
                return hijos;
            }
            else
                return hijos;
        }

        /// <summary>
        /// After confirmation, loads every BC3 breakdown, product and family row and marks all of
        /// them deleted. They are saved in that order: breakdown, products, families. ERP tables
        /// are not touched, and the form closes afterwards.
        /// </summary>
        private void btneliminacatalgo_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea Eliminar Todos Los Catálogos ?", "Importar BC3", MessageBoxButtons.YesNo) == DialogResult.Yes) { 
            
             Bc3FamiliasCollection fam = new Bc3FamiliasCollection();
             Bc3ProductosCollection cont = new Bc3ProductosCollection();
             Bc3EscandalloCollection esc = new Bc3EscandalloCollection();

             esc.LoadAll();
             esc.MarkAllAsDeleted();
             cont.LoadAll();
             cont.MarkAllAsDeleted();
             fam.LoadAll();
             fam.MarkAllAsDeleted();

             esc.Save();
             cont.Save();
             fam.Save();

             mbox.msgbox("Eliminado Con Exito", false);

             this.Close();
            }
        }
 

 
    }
}
