/*
 * Imports a BC3 budget file into a temporary table of rows for each user, shows those rows as a
 * tree, and turns them into a real budget document. Each Bc3TmpImportaPre row has an IdLinea, and
 * its IdPadre points to a parent row. The Load handler and button1_Click fill the bound collection
 * with the current user's rows. toolStripButtonexcell_Click gathers the header parameters, can
 * create missing products through Crea_articulo_Nuevo, and then calls Importa_Presto.
 * Importa_Presto walks the tree through calcula_nodo_hijo_presupuesto and
 * inserta_linea_presupuesto, collecting inserted partidas in a shared dictionary. It then uses
 * that dictionary to write the component rows and recalculate the document. The first Bc3Conf row
 * decides whether codes are matched against barcodes (0) or supplier references (1).
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Management;
using System.Windows.Forms;
using BusinessObjects;
using ControlFormulario;
using DevExpress.XtraEditors;
using DevExpress.XtraEditors.Repository;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns ;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using DevExpress.XtraTreeList.Columns;
using TiendaComun;
using TiendaDatos;
using TiendaNegocio;
using DevExpress.XtraTreeList.StyleFormatConditions;
using galriVik.Genericas;
using galriVik.Presupuestos;

namespace galriVik.BC3
{
    public partial class frmImportarPresupuesto : FormBase
    {
        public frmImportarPresupuesto()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Changes the path box only when the dialog returns OK. button1_Click reads this text and
        /// checks it with File.Exists before importing anything.
        /// </summary>
        private void bRuta_Click(object sender, EventArgs e)
        {
            if (dlgFich.ShowDialog() == DialogResult.OK)
            {
                tRutaarchivo.Text = dlgFich.InitialDirectory + dlgFich.FileName;
            }
        }
         /// <summary>
         /// Sets EsCapitulo on every temporary row of the current user that has at least one row
         /// pointing to it through IdPadre. It runs one child query per row. Rows without children
         /// keep whatever flag they already had, because the flag is never set back to false.
         /// </summary>
         private void marca_capitulo_importacion()
          {
              Bc3TmpImportaPreCollection presupuesto_capitulo = new Bc3TmpImportaPreCollection();

              // The filter on UsuarioData.Id_Usuario limits the marking to the current user's
              // import and leaves other users' rows in the temporary table untouched.
              presupuesto_capitulo.Query.Where(presupuesto_capitulo.Query.IdUsuario == UsuarioData.Id_Usuario);
              if (presupuesto_capitulo.Query.Load())
              {
                  foreach (Bc3TmpImportaPre cap in presupuesto_capitulo)
                  {
                      Bc3TmpImportaPreCollection hijo = new Bc3TmpImportaPreCollection();
                      hijo.Query.Where(hijo.Query.IdPadre == cap.IdLinea);
                      // Only the existence of a child matters here. A row is a chapter as soon as
                      // this query loads anything.
                      if (hijo.Query.Load())
                      {
                          cap.EsCapitulo = true;
                      }
                  }

                  // All flag changes are written in one save after the loop. The save happens only
                  // when the user had rows at all.
                  presupuesto_capitulo.Save();
              }
          }
        /// <summary>
        /// Imports the chosen file, then reloads the bound collection with only the current user's
        /// rows. The tree redraws them as a hierarchy using IdLinea as the key and IdPadre as the
        /// parent field.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
                if (System.IO.File.Exists(tRutaarchivo.Text))
                {
                    // The import step writes the file's lines into the temporary table. The reload
                    // below reads them back, so the two calls must stay in this order.
                    Funciones_Estandar.Importar_Presupuesto_BC3(tRutaarchivo.Text);
                    // Clears the conditions of any earlier load before the user filter is applied
                    // again, so repeated imports do not stack Where clauses.
                    bc3TmpImportaPreCollection1.QueryReset();
                    bc3TmpImportaPreCollection1.Query.Where(bc3TmpImportaPreCollection1.Query.IdUsuario == UsuarioData.Id_Usuario);
                    bc3TmpImportaPreCollection1.Query.Load();
                    // Makes the binding source re-read the reloaded collection. The argument false
                    // says only the data changed, not the schema, so the tree refreshes its rows.
                    bindingSource1.ResetBindings(false);
                }
                else
                { MessageBox.Show("El archivo seleccionado no existe");}
        }
        private void button2_Click(object sender, EventArgs e)
        {
                // Exports the tree as it is currently shown, hierarchy included, to a spreadsheet.
                Funciones_Estandar.ExportaExcel(treeList1, true, "", true, false);
        }
        /// <summary>
        /// On opening, checks whether the current user already has rows in the temporary table and
        /// offers to show them. If the user answers No, the rows stay in the table but the tree
        /// starts empty.
        /// </summary>
        private void frmImportarPresupuesto_Load(object sender, EventArgs e)
        {
            Bc3TmpImportaPreCollection datos = new Bc3TmpImportaPreCollection();
            // Top 1 is enough because only the existence of a row matters here, not its contents.
            datos.Query.es.Top = 1;
            datos.Query.Where(datos.Query.IdUsuario == UsuarioData.Id_Usuario);
            if (datos.Query.Load())
            {
                if (MessageBox.Show("Ya existe un presupuesto importado por este usuario, ¿Desea Cargarlo?", "Importación de Presupuestos BC3", MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Uses the same reload sequence as button1_Click. The confirmation query in
                    // datos is separate, so the bound collection is loaded only when the user
                    // accepts.
                    bc3TmpImportaPreCollection1.QueryReset();
                    bc3TmpImportaPreCollection1.Query.Where(bc3TmpImportaPreCollection1.Query.IdUsuario == UsuarioData.Id_Usuario);
                    bc3TmpImportaPreCollection1.Query.Load();
                    bindingSource1.ResetBindings(false);
                }
            }
            datos = null;
        }
        private void toolStripButtonexcell_Click(object sender, EventArgs e)
        {
            // Turns the loaded import into a budget. It asks for the header data, checks the BC3
            // configuration, and optionally finds codes with no matching product. It then lets the
            // user create those products before Importa_Presto builds the document.
            if (MessageBox.Show("¿Desea Generar el Presupuesto?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                FrmObtenerDatosPresupuesto pantalla = new FrmObtenerDatosPresupuesto();
                Dictionary<string, string> parametros = new Dictionary<string, string>();
                // If the header dialog is cancelled, nothing has been written yet. The dialog is
                // disposed before returning in both the cancel path and the normal path.
                if (pantalla.ShowDialog() != DialogResult.OK)
                {
                    MessageBox.Show("Proceso Cancelado");
                    pantalla.Dispose();
                    return;
                }
                // The dictionary comes from the header dialog. Importa_Presto later reads its
                // "Misproductos", "Cliente" and "Serie" keys.
                parametros = pantalla.DatosPedidoPresupuesto;
                pantalla.Dispose();
                
                //Miramos si es aun creacion de codigos
                Bc3ConfCollection configu= new Bc3ConfCollection();
                // Stops when there is no configuration row at all. Both Importa_Presto and
                // Crea_articulo_Nuevo read configu[0] without checking, so this check must stay
                // ahead of them.
                if(!configu.LoadAll()){
                    MessageBox.Show ("Configure la creación de Artículos BC3");
                    return;
                }

                  // A null DestinoActual becomes 0, which means matching by barcode. A value other
                  // than 0 or 1 matches no case below, so no code is ever recorded as missing.
                  int muestratipo_producto=  configu[0].DestinoActual.GetValueOrDefault();
                  // Holds one entry per trimmed code, with the IdLinea of the first line that
                  // carried it. Two lines with code "A01 " and "A01" therefore lead to a single
                  // product creation.
                  Dictionary<string, int> no_encontrados=new Dictionary<string,int>();
                  // Only when the user chose to match existing products are the codes checked.
                  // Otherwise every line later falls back to the generic product codes, so there
                  // is nothing to find.
                  if (parametros["Misproductos"]=="1")
                    {
                        // Walks the collection bound to the tree, which holds the rows from the
                        // last load, not a fresh query of the table.
                        foreach(Bc3TmpImportaPre linea in  bc3TmpImportaPreCollection1 ){
                             // Chapters are never looked up as products, because
                             // inserta_linea_presupuesto always gives them CODIGOCAPITULO.
                             if (!linea.EsCapitulo.GetValueOrDefault())
                             {
                                 int ancestros= Genericas.Funciones_Estandar.busca_partidas_ancestros(linea.IdLinea.GetValueOrDefault());
                                 // Uses the same cutoff as the partida skip in Importa_Presto and
                                 // calcula_nodo_hijo_presupuesto. Lines for which
                                 // busca_partidas_ancestros returns more than 1 are not checked
                                 // here either.
                                 if (ancestros>1)
                                     continue;
                                 switch(muestratipo_producto)
                                 {
                                     case 0:
                                         ErpProducto producto = new ErpProducto();
                                         producto.Query.es.Top = 1;
                                         producto.Query.Where(producto.Query.ProductoCodigoBarras == linea.Codigo.Trim());
                                         // No product has this barcode, so the code is queued for
                                         // creation.
                                         if (!producto.Query.Load())
                                         {
                                             // The ContainsKey guard is needed because
                                             // Dictionary.Add throws when the same code appears on
                                             // several lines.
                                             if (!no_encontrados.ContainsKey(linea.Codigo.Trim()))
                                                 no_encontrados.Add (linea.Codigo.Trim() ,linea.IdLinea.GetValueOrDefault());
                                         }
                                             break ;
                                     case 1:
                                         ErpProducto producto1 = new ErpProducto();
                                         producto1.Query.es.Top = 1;
                                         producto1.Query.Where(producto1.Query.ProductoRefproveedor == linea.Codigo.Trim());
                                         // This is the same test as case 0, but it matches the
                                         // supplier reference instead of the barcode.
                                         if (!producto1.Query.Load())
                                         {
                                             if (!no_encontrados.ContainsKey(linea.Codigo.Trim()))
                                                 no_encontrados.Add(linea.Codigo.Trim(), linea.IdLinea.GetValueOrDefault());
                                         }
                                             break ;
                                 
                                   
                                     
                                 }
                                  
                             }
                        }
                           
                            
                            // The creation question appears only when at least one code could not
                            // be matched.
                            if (no_encontrados.Count >0)             
                            { 
                                //PREGUNTARÍAMOS SI QUIERE CREAR LOS ARTICULOS NUEVOS
                                if( mbox.msgbox("Existen Artículos en la Importación que no existen en el sistema. ¿ Deseas Crearlos Automáticamente ? ","Atención",MessageBoxButtons.YesNo,MessageBoxIcon.Question,false)== DialogResult.Yes )
                                {
                                    foreach(KeyValuePair <string, int> datos in no_encontrados)
                                    {
                                        // Each product is created before Importa_Presto runs.
                                        // Crea_articulo_Nuevo stores the trimmed code in the
                                        // barcode or supplier-reference field chosen by the same
                                        // DestinoActual, so the later lookups find the new
                                        // products instead of falling back to the generic code.
                                        Crea_articulo_Nuevo ( datos.Value ) ;
                                    }  
                                }
                                
                            }
                    }
                    
                      
                  
                  // Runs whether or not the user agreed to create the missing products. Codes that
                  // are still unmatched fall back to the generic codes inside Importa_Presto.
                  Importa_Presto(parametros , TiendaComun.UsuarioData.Id_Usuario);

            }
        }

        /// <summary>
        /// Builds a budget document from the temporary rows of the given user. It creates the
        /// header, inserts the root lines and their subtrees, and then writes component rows under
        /// each inserted partida. Finally it recalculates the document and offers to open it.
        /// </summary>
        public static void Importa_Presto(Dictionary<string, string> datos , int usuario)
        {
            //creamos la cabecera del presto
            int detdoc = TiendaNegocio.PresupuestoCN.GeneraCabecera(datos);
            // This starting value is always replaced by the client and series test below.
            bool aplica_iva=true;

            bool iva_incluido_precios=false;
            int tipo_producto=0;

            // configu[0] must exist, and DestinoActual and IvaEnPecios must be non-null, because
            // .Value throws on a null nullable.
            Bc3ConfCollection configu= new Bc3ConfCollection();
            configu.LoadAll();
            tipo_producto=configu[0].DestinoActual.Value;
            iva_incluido_precios=configu[0].IvaEnPecios.Value;

            // VAT is dropped for every line when the client is VAT-exempt or the series is a
            // hidden one. Otherwise each line takes its product's sale VAT percentage.
            if ((TiendaNegocio.ClienteCN.Cliente_Exento_Iva(datos["Cliente"]))||
                (TiendaNegocio.SeriesCN.EsSerieOculta(datos["Serie"])))
            {aplica_iva=false;}
            else {aplica_iva=true;}
            
            // Maps the temporary IdLinea of each inserted partida to the PresLineaId of the new
            // budget line. The recursive walk fills it, and the component pass below reads it.
            Dictionary<int, int> partidas = new Dictionary<int, int>();
         
            Bc3TmpImportaPreCollection presupuesto_origen = new Bc3TmpImportaPreCollection();
            
            // The walk starts at the user's rows that have no parent. Children are then reached
            // only through calcula_nodo_hijo_presupuesto.
            presupuesto_origen.Query.Where(presupuesto_origen.Query.IdUsuario == usuario  & presupuesto_origen.Query.IdPadre.IsNull() );
            presupuesto_origen.Query.OrderBy(presupuesto_origen.Query.IdLinea.Ascending);
            if (presupuesto_origen.Query.Load())
            {
                // orden numbers the lines within one level and goes up only when a line is really
                // inserted. Example: roots A (partida, count 0), B (partida, count 2) and C
                // (chapter, count 0) give A orden 1, skip B, and give C orden 2.
                decimal orden  ;
                orden =1;
                    foreach (Bc3TmpImportaPre prto_linea in presupuesto_origen)
                    {
                        int num_ancestros = Genericas.Funciones_Estandar.busca_partidas_ancestros(prto_linea.IdLinea.GetValueOrDefault());
                        // A partida is inserted at the root when its count is at most 1. Its
                        // temporary id is recorded for the component pass, and its children are
                        // then processed under the new line.
                        if (prto_linea.EsPartida.GetValueOrDefault())
                        {
                            //Comprobamos que no sea una partida hija

                            if (num_ancestros > 1)
                                continue;
                            // Passing -1 as the parent makes inserta_linea_presupuesto leave
                            // PreslineaIdPadre null, which marks a top-level line.
                            int iddetpresup = inserta_linea_presupuesto(prto_linea, aplica_iva, iva_incluido_precios, orden, -1, tipo_producto, detdoc,datos["Misproductos"]);
                            // Dictionary.Add throws if the same IdLinea is inserted twice during
                            // one run.
                            partidas.Add(prto_linea.IdLinea.GetValueOrDefault() , iddetpresup);
                            calcula_nodo_hijo_presupuesto(prto_linea.IdLinea.GetValueOrDefault(), iddetpresup, aplica_iva, iva_incluido_precios, tipo_producto, detdoc, partidas, datos["Misproductos"]); 
                            orden = orden + 1;
                        }
                        else
                        { 
                                //CUANDO ES UN CAPITULO INDEPENDIENTE INSERTAMOS CAPITULO Y TAMBIEN TODA LA ESTRUCTURA HIJO
                            if (num_ancestros == 0)
                            {
                                // A non-partida line is inserted only when its count is 0. Any
                                // other non-partida line is dropped together with its whole
                                // subtree, because no recursion is started for it.
                                int iddetpresup = inserta_linea_presupuesto(prto_linea, aplica_iva, iva_incluido_precios, orden, -1, tipo_producto, detdoc, datos["Misproductos"]);
                                calcula_nodo_hijo_presupuesto(prto_linea.IdLinea.GetValueOrDefault(), iddetpresup, aplica_iva, iva_incluido_precios, tipo_producto, detdoc, partidas,datos["Misproductos"]);
                                orden = orden + 1;
                            }
                        }
                    }
            }
                  

            // Second pass. For each inserted partida, its temporary children become component rows
            // attached to the new budget line.
            foreach (KeyValuePair < int , int > ptda in partidas){
                ErpPresupuestoLineas prelinea = new ErpPresupuestoLineas();
                // The saved line supplies the quantity and warehouse that were stored for it,
                // which the component rows copy.
                prelinea.LoadByPrimaryKey(ptda.Value );
              
                ErpMovimientosComponentesCollection comp=new  ErpMovimientosComponentesCollection();
                Bc3TmpImportaPreCollection descompo= new Bc3TmpImportaPreCollection();
                descompo.Query.Where(descompo.Query.IdPadre==ptda.Key );
                descompo.Query.OrderBy(descompo.Query.IdLinea.Ascending);
                // A partida with no temporary children gets no components and no save.
                if (descompo.Query .Load ())
                {
                    foreach (Bc3TmpImportaPre linea_desc in descompo){
                        ErpProducto detprod = new ErpProducto();

                        // Children that are partidas or chapters, and every child when products
                        // are not being matched, use the generic CODIGOVARIOS product.
                        if ( ((linea_desc.EsPartida.GetValueOrDefault()==true)|| 
                                    (linea_desc.EsCapitulo.GetValueOrDefault()==true))  
                                    || (datos["Misproductos"]=="0") ){
                                       
                            detprod.QueryReset();
                            detprod.Query.Where(detprod.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                            detprod.Query.Load(); 
                        }
                        else
                        { 
                        switch(tipo_producto)
                        {
                            case 0:
                                   
                                    // The child is matched by barcode first. If there is no match,
                                    // the query is reset and CODIGOVARIOS is loaded instead.
                                    detprod.Query.Where(detprod.Query.ProductoCodigoBarras.Equal(linea_desc.Codigo.Trim()));
                                    if (!detprod.Query.Load())
                                    {
                                        detprod.QueryReset();
                                        detprod.Query.Where(detprod.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                                        detprod.Query.Load(); 
                                    }
                                    break;
                            case 1:
                                    // The child is matched by supplier reference, with the same
                                    // fallback to CODIGOVARIOS.
                                    detprod.Query.Where(detprod.Query.ProductoRefproveedor.Equal(linea_desc.Codigo.Trim()));
                                    if (!detprod.Query.Load())
                                    {
                                        detprod.QueryReset();
                                        detprod.Query.Where(detprod.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                                        detprod.Query.Load(); 
                                    }
                                    break;
                                
                                 }
                            }
                            ErpMovimientosComponentes datcomp = comp.AddNew ();

                            // The component quantity is scaled by the partida's quantity. Example:
                            // 2.5 per unit in a partida of quantity 4 gives 10.
                            datcomp.MovimientosComponentesCantidad = linea_desc.Cantidad.GetValueOrDefault()*prelinea.PresLineaCantidad.GetValueOrDefault();
                            datcomp.MovimientosComponentesCodarticulo = detprod.ProductoCodigo;
                            datcomp.MovimientosComponentesDescripcion = linea_desc.Descripcion ;
                            // Links each component to the budget line of its partida and, through
                            // IdDoc, to the document header.
                            datcomp.MovimientosComponentesLineaAlb = prelinea.PresLineaId.GetValueOrDefault();
                            datcomp.MovimientosComponentesTarifa = "";
                            datcomp.MovimientosComponentesPrecio = linea_desc.Precio.GetValueOrDefault();
                            datcomp.MovimientosComponentesTipo = 2;
                            datcomp.MovimientosComponentesAlmacen = prelinea.PresLineaCodAlmacen;
                            datcomp.MovimientosComponentesIdDoc = detdoc;

                            // Keeps the raw BC3 code, untrimmed, so the component can be traced
                            // back to the imported line.
                            datcomp.MovimientosComponentesReferenciaPresto = linea_desc.Codigo ;

                            // Cost is left at 0 for partidas, chapters and anything that resolved
                            // to the generic product. Only real products get the physical-stock
                            // price and the three-month sales price, taken from the partida line's
                            // warehouse.
                            if (((linea_desc.EsPartida.GetValueOrDefault()==true)||(linea_desc.EsCapitulo.GetValueOrDefault()==true))
                                ||(TiendaComun.EmpresaData.CODIGOVARIOS==detprod.ProductoCodigo))
                            {
                                datcomp.MovimientosComponentesCosto=0;
                                datcomp.MovimientosComponentesCostoMedio=0;
                            }
                            else
                            {
                                datcomp.MovimientosComponentesCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio( 
                                                                                                            datcomp.MovimientosComponentesCodarticulo,
                                                                                                            datcomp.MovimientosComponentesAlmacen,
                                                                                                            TiendaComun.Enumerados.TiposPrecioMvto.StockFisico, "");
                                
                                datcomp.MovimientosComponentesCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio( 
                                                                                                            datcomp.MovimientosComponentesCodarticulo,
                                                                                                            datcomp.MovimientosComponentesAlmacen,
                                                                                                            TiendaComun.Enumerados.TiposPrecioMvto.VentasACliente3Meses, "");
                                
                            }
                            // Stores the product id. It is 0 when no product row was loaded.
                            datcomp.MovimientosComponentesIdHijo = detprod.ProductoId.GetValueOrDefault();
                            
                    }
                    // Writes all components of this partida in one save.
                    comp.Save();
                }   
            }    

            //CALCULAR COSTES , PRECIOS ETC.
            TiendaNegocio.CapitulosCN.Recalcula_Capitulos(0, detdoc, -1, false);
            // Called only after every line and component has been saved, and after the chapter
            // recalculation call above.
            TiendaNegocio.PresupuestoCN.RecalcularPresupuesto(detdoc);
                
            // Opening the result is optional. The document exists whether or not the user chooses
            // to view it.
            if (mbox.msgbox("El Presupuesto se Generó Correctamente. ¿Deseas Visualizarlo? ", "Atención", MessageBoxButtons.YesNo, MessageBoxIcon.Question, false) == DialogResult.Yes)
            { 
                    
                    PresupuestoDS.ERP_PRESUPUESTORow presup;
                    PresupuestoDS presDS = new PresupuestoDS();
                    TiendaNegocio.PresupuestoCN.CargarPresupuesto(presDS, detdoc);

                    // CargarPresupuesto must have filled at least one header row, because indexing
                    // an empty table throws.
                    presup = presDS.ERP_PRESUPUESTO[0];
                    galriVik.Presupuestos.frmDatosPresup f_linea = new galriVik.Presupuestos.frmDatosPresup(presup);
                               
                    f_linea.ShowDialog();
                    f_linea.Dispose();

            }                
        }

        /// <summary>
        /// Handles the children of one temporary row, given by padre_antiguo, and inserts them
        /// under the budget line padre_nuevo. It follows the same partida and chapter rules as the
        /// root loop in Importa_Presto. It recurses once for each inserted line, so the depth
        /// follows the temporary tree, and it shares the partidas dictionary with its caller.
        /// </summary>
        public static void calcula_nodo_hijo_presupuesto(int padre_antiguo, int padre_nuevo, bool iva, bool iva_incluido, 
            int tipo_busqueda, int id_pre, Dictionary < int,int  >  partidas  , string mis_productos)
        {
            Bc3TmpImportaPreCollection presupuesto_origen = new Bc3TmpImportaPreCollection();
            presupuesto_origen.Query.Where(presupuesto_origen.Query.IdPadre == padre_antiguo);
            presupuesto_origen.Query.OrderBy(presupuesto_origen.Query.IdLinea.Ascending);
            if (presupuesto_origen.Query.Load())
            {

                // The numbering starts again at 1 under every parent, so sibling lines are
                // numbered 1, 2, 3 inside each chapter or partida.
                decimal orden;
                orden = 1;
                foreach (Bc3TmpImportaPre prto_linea in presupuesto_origen)
                {
                    int num_ancestros = Genericas.Funciones_Estandar.busca_partidas_ancestros(prto_linea.IdLinea.GetValueOrDefault());
                    if (prto_linea.EsPartida.GetValueOrDefault())
                    {
                        //Comprobamos que no sea una partida hija

                        if (num_ancestros > 1)
                            continue;
                        // The new line's parent is padre_nuevo, the id returned when the parent
                        // itself was inserted.
                        int iddetpresup = inserta_linea_presupuesto(prto_linea, iva, iva_incluido, orden, padre_nuevo, tipo_busqueda, id_pre, mis_productos);
                        partidas.Add(prto_linea.IdLinea.GetValueOrDefault(), iddetpresup);

                        calcula_nodo_hijo_presupuesto(prto_linea.IdLinea.GetValueOrDefault(), iddetpresup, iva, iva_incluido, tipo_busqueda, id_pre, partidas, mis_productos);
                        orden = orden + 1;
                    }
                    else                    
                    {
                        // Only non-partida children with a count of 0 are inserted. The others are
                        // skipped with all of their descendants.
                        if (num_ancestros == 0)
                        {
                            //CUANDO ES UN CAPITULO INDEPENDIENTE INSERTAMOS CAPITULO Y TAMBIEN TODA LA ESTRUCTURA HIJO
                            int iddetpresup = inserta_linea_presupuesto(prto_linea, iva, iva_incluido, orden, padre_nuevo, tipo_busqueda, id_pre, mis_productos);
                            calcula_nodo_hijo_presupuesto(prto_linea.IdLinea.GetValueOrDefault(), iddetpresup, iva, iva_incluido, tipo_busqueda, id_pre, partidas,mis_productos);
                            orden = orden + 1;
                        }
                    }
                }
            }
            
        }

        /// <summary>
        /// Inserts one budget line for a temporary row and returns its new PresLineaId. Chapters
        /// always use CODIGOCAPITULO. Other lines are matched by barcode or supplier reference when
        /// misproductos is "1". Unmatched partidas use the company breakdown code, and unmatched
        /// non-partidas use CODIGOVARIOS. The line's fields, prices and cost then come from that
        /// product.
        /// </summary>
        public static int inserta_linea_presupuesto(Bc3TmpImportaPre linea , bool iva, bool iva_incluido, decimal orden , int  padre , int tipo_busqueda, int id_pre, string misproductos)
        {
            //si(misproductos=="0") ->Insertamos en varios
            //si(misproductos=="1")
            //  -> Partida -> Insertamos como partida en varios de forma general.
            //  - >Capitulo -> Insertamos como capitulo en varios de forma general
            //  - >Descompo -> Insertamos los descompo como han ido llegando
            
            //obtenemos article varios empresa de datos de empresa
            object v_empresa_varios= BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_desglose_varios", "empresa_id=" + TiendaComun.EmpresaData.Empresa);

            // Holds the company's breakdown product code. It is used only for partidas that have
            // no own product.
            string codigo_varios = "";
            // A null or any non-string result fails the "is string" test, so the company-wide
            // CODIGOVARIOS is used instead.
            if (v_empresa_varios is string)
            {
                codigo_varios = ((string)v_empresa_varios).ToString();
            }
            else
                codigo_varios = TiendaComun.EmpresaData.CODIGOVARIOS;
                
                
            ErpPresupuestoLineas det = new ErpPresupuestoLineas();
                det.AddNew();
                ErpProducto producto = new ErpProducto();
                // Top 1 keeps only one product when several share a barcode or supplier reference.
                producto.Query.es.Top = 1;
                if (!linea.EsCapitulo.GetValueOrDefault())
                { 
                    if(misproductos=="1"){ 
                        switch (tipo_busqueda)
                        {
                            case 0:
                                producto.Query.Where(producto.Query.ProductoCodigoBarras.Equal(linea.Codigo.Trim()));
                                if (!producto.Query.Load ())
                                 {
                                     // An unmatched partida gets the breakdown code, and any other
                                     // unmatched line gets the generic code.
                                     if (linea.EsPartida.GetValueOrDefault())
                                     {
                                         producto.QueryReset();
                                         producto.Query.Where(producto.Query.ProductoCodigo.Equal(codigo_varios));
                                         producto.Query.Load(); 
                                     }
                                     else
                                     {
                                         producto.QueryReset();
                                         producto.Query.Where(producto.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                                         producto.Query.Load(); 
                                     }
                                 }
                                    
                                    break;
                            case 1:
                                producto.Query.Where(producto.Query.ProductoRefproveedor.Equal(linea.Codigo.Trim()));
                                if (!producto.Query.Load())
                                {
                                    if (linea.EsPartida.GetValueOrDefault())
                                     {
                                         producto.QueryReset();
                                         producto.Query.Where(producto.Query.ProductoCodigo.Equal(codigo_varios));
                                         producto.Query.Load(); 
                                     }
                                     else
                                     {
                                         producto.QueryReset();
                                         producto.Query.Where(producto.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                                         producto.Query.Load(); 
                                     }
                                        
                                }
                                    break;
                            }
                     }
                    else{
                        
                        // Without product matching, the lookup is skipped and the same fallback
                        // rule picks the code directly.
                        if (linea.EsPartida.GetValueOrDefault())
                        {
                            producto.QueryReset();
                            producto.Query.Where(producto.Query.ProductoCodigo.Equal(codigo_varios));
                            producto.Query.Load(); 
                        }
                        else
                        {
                            producto.QueryReset();
                            producto.Query.Where(producto.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOVARIOS));
                            producto.Query.Load(); 
                        }   
                    }



                }
                else{   
                    // Every chapter line uses the chapter product, whatever its BC3 code.
                    producto.Query.Where(producto.Query.ProductoCodigo.Equal(TiendaComun.EmpresaData.CODIGOCAPITULO));
                    producto.Query.Load(); 
                }  
                // The code comes from whichever product was loaded in the branches above.
                det.PresLineaCodArticulo = producto.ProductoCodigo;
                det.PresLineaPresupuestoFk = id_pre;
                
                det.PresLineaDctoLineal = 0;

                 
                // The line takes the current user's warehouse. The component pass later copies
                // this value into its component rows.
                det.PresLineaCodAlmacen = TiendaComun.UsuarioData.Almacen;
                det.PresLineaAlmacenNombre = TiendaNegocio.AlmacenCN.AlmacenToString(TiendaComun.UsuarioData.Almacen);
                det.PreslineaReferenciaPresto=linea.Codigo ;

                det.PresLineaPorcDto = 0;
                // When VAT does not apply, the percentage is 0, so the net price and the price
                // with VAT below come out equal.
                if (!iva) det.PresLineaPorcIVA = 0;
                else det.PresLineaPorcIVA =  producto.ProductoPorcIvaVenta;
                det.PresLineaCodTarifa = "";
                det.PreslineaEjecutado = 0;
                
                det.Seleccionado = false;
                det.PresLineaDescAnidados="0,00";
                det.PreslineaProdDescripcion = linea.Descripcion;
                det.PresLineaDescLarga = linea.DescAmpliada;
                det.PresLineaOrdenCapitulo = orden;
                // -1 is the value that marks a root line, stored as a null parent.
                if (padre != -1)
                    det.PreslineaIdPadre = padre;
                else
                    det.PreslineaIdPadre=null;

                det.PresLineaMargen = producto.ProductoMargenVenta1.GetValueOrDefault ();
                det.PresLineaProdcaduca = producto.ProductoCaduca.GetValueOrDefault ();
                // A product with no family still gets a readable description instead of a null.
                if (producto.ProductoFamiliaFk != null)
                {
                    det.PresLineaProdcodFamilia = producto.ProductoFamiliaFk;
                    det.PresLineaProdFamiliaDescripcion = TiendaNegocio.FamiliaCN.FamiliaToString(producto.ProductoFamiliaFk);
                }
                else
                {
                    det.PresLineaProdcodFamilia = string.Empty;
                    det.PresLineaProdFamiliaDescripcion = "Sin Familia";
                }
                det.PresLineaProdlote = producto.ProductoLote.GetValueOrDefault ();
                det.PresLineaProdtallaColor = producto.ProductoTallaColor.GetValueOrDefault ();
                det.PresLineaTipoProducto = producto.ProductoCodTipo;
                det.PresLineaRefProveedor = producto.ProductoRefproveedor;
                det.PresLineaReferenciaWeb = producto.ProductoReferenciaweb;
                det.PresLineaUndesAlquiler = 0;
                
                // Chapters carry no price, VAT, cost or quantity of their own.
                if (linea.EsCapitulo.GetValueOrDefault())
                {
                                        
                        det.PresLineaPrecio = 0;
                        det.PresLineaPrecioIva= 0;
                        det.PreslineaEsCapitulo = true;
                        det.PresLineaPorcIVA=0;
                        det.PresLineaCostoMedio = 0;
                        det.PreslineaCosto=0;
                        det.PresLineaCantidad =0;
                }
                else
                {   if ((TiendaComun.EmpresaData.CODIGOVARIOS != producto.ProductoCodigo)&&(TiendaComun.EmpresaData.CODIGOCAPITULO != producto.ProductoCodigo) 
                            && (codigo_varios != producto.ProductoCodigo))
                    {
                        det.PresLineaCostoMedio = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, TiendaComun.UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.VentasACliente3Meses, "");
                        det.PreslineaCosto = TiendaNegocio.ProductoCN.Devuelve_Tipo_Precio(producto.ProductoCodigo, TiendaComun.UsuarioData.Almacen, TiendaComun.Enumerados.TiposPrecioMvto.StockFisico, "");
                    }
                    else{
                     //no calculamos el coste
                     det.PresLineaCostoMedio = 0;
                     det.PreslineaCosto = 0;
                    }
                    // With VAT included, the BC3 price is treated as gross. Example with DECIMALES
                    // 2 and 21%: 121.00 stays as PrecioIva, and the net price is 121.00 / 1.21 =
                    // 100.00.
                    if (iva_incluido)
                    {
                        
                        det.PresLineaPrecioIva = Math.Round ((linea.Precio).GetValueOrDefault(),
                        TiendaComun.EmpresaData.DECIMALES,
                        MidpointRounding.AwayFromZero) ;
                        
                        //Calculamos el precio
                         det.PresLineaPrecio = Math.Round (Math.Round ((linea.Precio).GetValueOrDefault(),
                                            TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero) /
                                             (Decimal.One + det.PresLineaPorcIVA.GetValueOrDefault() / 100),
                                            TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero);

                    }
                    else
                    {
                        // Without VAT included, the BC3 price is treated as net. Example: 100.00
                        // at 21% gives PrecioIva 121.00, and Precio stays 100.00.
                        det.PresLineaPrecioIva = Math.Round(Math.Round((linea.Precio).GetValueOrDefault(),
                                            TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero) *
                                        (Decimal.One + det.PresLineaPorcIVA.GetValueOrDefault() / 100),
                                        TiendaComun.EmpresaData.DECIMALES,
                                        MidpointRounding.AwayFromZero);

                            det.PresLineaPrecio = Math.Round(linea.Precio.GetValueOrDefault(),
                                                TiendaComun.EmpresaData.DECIMALES,
                                                MidpointRounding.AwayFromZero);
                    }

                    det.PreslineaEsCapitulo = false;
                    det.PresLineaCantidad = linea.Cantidad.GetValueOrDefault();
                    
                }
                // The line totals are recomputed with the global KeyData.Iva_Inc_Precios flag and
                // the company's decimals, not with the iva_incluido parameter.
                det.RecalculaLinea(TiendaComun.KeyData.Iva_Inc_Precios, TiendaComun.EmpresaData.DECIMALES);
                det.Save();
                // The id is read after Save, so it is the stored line's key. Callers use it as the
                // parent id for children and as the target for components.
                return det.PresLineaId.GetValueOrDefault();                
   
        }
        /// <summary>
        /// Creates a product from one temporary row, using the BC3 configuration for the code
        /// prefix, VAT percentage, VAT-included flag and code destination. It returns -1 when the
        /// row is not found.
        /// </summary>
        private int Crea_articulo_Nuevo(int id_linea_bc3)
        {
            int pl = 1;
            int id_producto = -1;
            string raiz="";
            int tipo_producto=-1;
            bool iva_incluido=false;
            decimal porc_iva=0;

            Bc3ConfCollection configu= new Bc3ConfCollection();
            configu.LoadAll();
            // RaizNuevo and the three nullable fields of configu[0] must be set, because .Value
            // throws on null.
            raiz = configu[0].RaizNuevo;
            tipo_producto=configu[0].DestinoActual.Value;
            iva_incluido=configu[0].IvaEnPecios.Value;
            porc_iva=configu[0].PorcIva.Value;
            

            ErpProductoCollection productos = new ErpProductoCollection();
            Bc3TmpImportaPre linea= new Bc3TmpImportaPre();
            if (linea.LoadByPrimaryKey(id_linea_bc3))
            {
                // The new code is built from the trimmed prefix and the company's product code
                // length.
                string ID = ErpProductoCollection.nuevocodigoproducto(raiz.Trim(), TiendaComun.EmpresaData.LONCODPRODUCTO);
                ErpProducto detalle = productos.AddNew();

                detalle.ProductoCodigo = ID;
                detalle.ProductoFCreacion = DateTime.Now;
                object v_iva_compra;
                string iva_codigo_compra="";
                // Looks up the VAT type code by percentage. Replacing the comma makes a
                // culture-formatted value such as "21,00" into "21.00" for the query text.
                v_iva_compra = DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_TIPO_IVA", "tipoIva_codigo", "tipoIva_porcIva=" + porc_iva.ToString().Replace(',', '.'));
                
                // If no VAT type matches, the codes stay empty while the percentages are still
                // stored.
                if (v_iva_compra is string) iva_codigo_compra = (string)v_iva_compra;
              
                detalle.ProductoCodIvaCompra = iva_codigo_compra;
                detalle.ProductoPorcIvaCompra = porc_iva;
                detalle.ProductoCodIvaVenta = iva_codigo_compra;
                detalle.ProductoPorcIvaVenta = porc_iva;
                detalle.ProductoDesactivado = false;
                detalle.ProductoStockDisponibleParaVenta = 0;
                detalle.ProductoPrecioCompra=0;
                detalle.ProductoPrecioCompraFijo=0;
                detalle.ProductoPrecioCompra=0;
                detalle.ProductoDescripcion = linea.Descripcion;
                detalle.ProductoDescLarga = linea.DescAmpliada;
                detalle.ProductoPublicarEnWeb = false;
                detalle.ProductoPublicarEnWebSinStock = false ; 
                detalle.ProductoMostraprecioenweb = false;
                detalle.ProductoUserAlta =TiendaNegocio.UsuarioCN.UsuarioToString(TiendaComun.UsuarioData.Id_Usuario);
                detalle.ProductoUserMod  =detalle.ProductoUserAlta;
                
                // Partidas are created with a breakdown and other lines without one. The letters
                // are kept as the type codes used here.
                if (!linea.EsPartida.GetValueOrDefault())
                {
                    detalle.ProductoCodTipo = "M";
                      detalle.ProductoConDesglose = false;
                }else{
                    detalle.ProductoCodTipo = "Z";
                    detalle.ProductoConDesglose = true;
                }
                  
                detalle.ProductoPrecioModifica = DateTime.Now;
                
                detalle.ProductoCuotaiva1=0;
                detalle.ProductoCuotaiva2=0;
                detalle.ProductoCuotaiva3=0;
                detalle.ProductoCuotaiva4=0;
                detalle.ProductoCuotaiva5=0;
                detalle.ProductoCuotaiva6=0;
                detalle.ProductoCaduca = false;
                
                // Uses the same price rules as inserta_linea_presupuesto, but with the configured
                // percentage. Example: a net 100.00 at 21% gives Venta1 121.00 and SinIva 100.00.
                if (iva_incluido)
                {        
                    detalle.ProductoPrecioVenta1 = Math.Round((linea.Precio).GetValueOrDefault(),
                                TiendaComun.EmpresaData.DECIMALES,
                                MidpointRounding.AwayFromZero);
                   
                     detalle.ProductoPrecioVenta1SinIva = Math.Round(Math.Round((linea.Precio).GetValueOrDefault(),
                                            TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero) /
                                            (Decimal.One + porc_iva / 100), TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero);
                }
                else
                {
                    detalle.ProductoPrecioVenta1 = Math.Round(Math.Round( (linea.Precio).GetValueOrDefault(),
                                            TiendaComun.EmpresaData.DECIMALES,
                                            MidpointRounding.AwayFromZero) *
                                        (Decimal.One + porc_iva / 100),TiendaComun.EmpresaData.DECIMALES,
                                        MidpointRounding.AwayFromZero);

                     detalle.ProductoPrecioVenta1SinIva = Math.Round((linea.Precio).GetValueOrDefault(),
                                        TiendaComun.EmpresaData.DECIMALES,
                                        MidpointRounding.AwayFromZero);
                }

                detalle.ProductoPrecioVenta2=0;
                detalle.ProductoPrecioVenta2SinIva=0;
                detalle.ProductoPrecioVenta3=0;
                detalle.ProductoPrecioVenta3SinIva=0;
                detalle.ProductoPrecioVenta4=0;
                detalle.ProductoPrecioVenta4SinIva=0;
                detalle.ProductoPrecioVenta5=0;
                detalle.ProductoPrecioVenta5SinIva=0;
                detalle.ProductoPrecioVenta6=0;
                detalle.ProductoPrecioVenta6SinIva=0;

                detalle.ProductoMargenVenta1=0;
                detalle.ProductoMargenVenta2=0;
                detalle.ProductoMargenVenta3=0;
                detalle.ProductoMargenVenta4=0;
                detalle.ProductoMargenVenta5=0;
                detalle.ProductoMargenVenta6=0;

                    

                
                // Both match fields are cleared first, then only the one chosen by DestinoActual
                // receives the trimmed BC3 code. The handler's and Importa_Presto's lookups search
                // that same field.
                detalle.ProductoCodigoBarras="";
                detalle.ProductoRefproveedor="";
                switch(tipo_producto)
                {
                    case 0:
                        detalle.ProductoCodigoBarras=linea.Codigo.Trim();
                        break;
                    case 1:
                        detalle.ProductoRefproveedor=linea.Codigo.Trim();
                        break ;
                }
                
                detalle.ProductoBloqueadoVenta = false;
                detalle.ProductoBloqueadoCompra = false;
                detalle.ProductoEnLiquidacion = false;
                detalle.ProductoLote = false;
                detalle.ProductoControlaSerie = false;
                detalle.ProductoTallaColor = false;
                detalle.ProductoStockMinimo = 0;
                detalle.ProductoStockMaximo = 0;
                detalle.ProductoUndsporcaja = 0;  

                // The product is saved before the PRA rows are added, because they refer to its
                // code and ProductoId is read back at the end.
                productos.Save();

                //INSERTAMOS POR DEFECTO EN PRA
                ProductoPRACollection pra = new ProductoPRACollection ();
                pra.Query .Where(pra.Query.Codigo==detalle.ProductoCodigo );
                pra.Query.OrderBy(pra.Query.Codigo.Ascending );
                // PRA rows are added only when none exist yet for this code. One row is created
                // for each warehouse flagged AlmacenPra.
                if (!pra.Query.Load() )
                {
                ErpAlmacenCollection alma= new ErpAlmacenCollection ();
                    alma.Query.Where (alma.Query.AlmacenPra==true );
                    if (alma.Query.Load ())
                    {
                        foreach (ErpAlmacen almacen in alma)
                        {
                           ProductoPRA fila = new ProductoPRA ();
                            fila.AddNew ();
                            fila.Activa=true;
                            fila.Almacen = almacen.AlmacenCodigo;
                            fila.Codigo = detalle.ProductoCodigo;
                            fila.FechaModificacion = DateTime.Now;
                            fila.ModificadoPor = "Creado automatico";
                            fila.PedidoDirectoEnTienda = true;
                            // pl is 1, so every PRA row is created with an order multiple of 1.
                            fila.PedirMultiplosDe = pl;
                            fila.PuntoPedido = 0;
                            fila.StockMaximo = 0;
                            fila.StockMinimo = 0;
                            fila.V15 = 0;
                            fila.V30 = 0;
                            fila.V60 = 0;
                            fila.V180 = 0;
                            fila.V365 = 0;
                            fila.Codclas = ""; 
                            fila.Save ();
                        }
                    }
                }
                
                // The ProductoId is read after the save and becomes the return value.
                id_producto = detalle.ProductoId.Value;
            }
            return id_producto;
                
        
        
        
        }
         /// <summary>
         /// Deletes every temporary row of the current user from the table and empties the tree.
         /// Other users' imports are not touched.
         /// </summary>
         private void btneliminar_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("¿Desea Eliminar la Importación?", "Atención", MessageBoxButtons.YesNo) == DialogResult.Yes)
            {
                bc3TmpImportaPreCollection1.QueryReset();
                bc3TmpImportaPreCollection1.Query.Where(bc3TmpImportaPreCollection1.Query.IdUsuario == UsuarioData.Id_Usuario);
                // The rows are reloaded from the table first, so the delete covers all stored rows
                // of the user and not only those loaded earlier.
                bc3TmpImportaPreCollection1.Query.Load();
                bc3TmpImportaPreCollection1.MarkAllAsDeleted();
                bc3TmpImportaPreCollection1.Save();
                
                // Refreshes the tree after the save, so it shows the now empty collection.
                bindingSource1.ResetBindings(false);
            }
        }

        private void treeList1_FocusedNodeChanged(object sender, DevExpress.XtraTreeList.FocusedNodeChangedEventArgs e)
        {
        }

        private void bImprimirRejilla_Click(object sender, EventArgs e)
        {
        }

    
    }
}
