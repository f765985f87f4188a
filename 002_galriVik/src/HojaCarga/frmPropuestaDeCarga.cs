/*
 * Builds a per-user scratch SQL table with a decimal quantity column and a one-letter type column
 * for each distinct product code from the product view, and adds a row for each client of the load
 * proposal. For each client and product, it then writes the quantity from unfinished orders,
 * marked P, or failing that from delivery notes on the chosen sales date, marked A. The grid shows
 * the table with a footer sum per product, and cells are colored by their type column. Saving
 * totals the quantities per product across all rows and replaces the proposal's load detail lines.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Data;
using BusinessObjects;
using TiendaNegocio;
using DevExpress.XtraGrid.Columns;
using DevExpress.Data;
using System.Data.SqlClient;
using ControlFormulario;
using galriVik.Genericas;

namespace galriVik.HojaCarga
{
    public partial class frmPropuestaDeCarga : FormBase
    {
        /// <summary>
        /// Day whose delivery notes are used when a client has no pending order for a product; the
        /// time part is ignored.
        /// </summary>
        DateTime Fecha_Ventas;
        /// <summary>
        /// Replaced by fresh query results in carga_tabla and muestra_datos; the grid edits the
        /// copy set by muestra_datos, which the save button then reads.
        /// </summary>
        DataSet TPropuesta;
        /// <summary>
        /// Raw product codes; index i here matches index i in nom_campos and tip_campos, so the
        /// three lists must always be filled together.
        /// </summary>
        List<string> articulos = new List<string>();
        List<string> nom_campos = new List<string>();
        List<string> tip_campos = new List<string>();
        /// <summary>
        /// Client codes in the order their rows were added; obtener_propuesta walks this list to
        /// fill the quantities.
        /// </summary>
        List<int> cod_cli = new List<int>();
        /// <summary>
        /// Header key that selects the proposal's client rows and the load lines replaced on save.
        /// </summary>
        int id_propuesta=0;

        public frmPropuestaDeCarga(int _id_propuesta, DateTime _Fecha_Ventas)
        {
            InitializeComponent();

            id_propuesta = _id_propuesta;
            Fecha_Ventas = _Fecha_Ventas;
        }

        private void frmPropuestaDeCarga_Load(object sender, EventArgs e)
        {
            //Hilo de barra de progreso iniciando el proceso//
            HiloNuevoCN Hilo = new HiloNuevoCN();
            // The progress form runs while the four load steps execute and is ended after them.
            Hilo.HiloDeCarga(() => new frmBarraProgreso("Generación de la prpuesta de Carga."));
            //**********************************************//

            lblfecha.Text = Fecha_Ventas.Date.ToShortDateString();

            // The order matters: the table and product lists must exist before rows are inserted,
            // client rows must exist before quantities are written, and the grid must read the
            // table last.
            crea_tabla_propuesta(mainSGI.UsuarioActual);
            carga_tabla(mainSGI.UsuarioActual);
            obtener_propuesta(mainSGI.UsuarioActual);
            muestra_datos(mainSGI.UsuarioActual);

            Hilo.FinalizarHilo(5000);
        }
        /// <summary>
        /// Clears the product lists first so a repeated call does not duplicate columns.
        /// </summary>
        private void crea_tabla_propuesta(int usuario)
        {
            articulos.Clear();
            nom_campos.Clear();
            tip_campos.Clear();

            ErpVistaProductosEscandallosCollection Tproductos_escandallos = new ErpVistaProductosEscandallosCollection();

            // Distinct codes in ascending order, so grid columns appear sorted by product code.
            Tproductos_escandallos.Query.Select(Tproductos_escandallos.Query.EscandalloCodigoProducto.Distinct());
            Tproductos_escandallos.Query.es.Distinct = true;
            Tproductos_escandallos.Query.OrderBy(Tproductos_escandallos.Query.EscandalloCodigoProducto.Ascending);
            // If the query loads nothing, no table is created and the lists stay empty.
            if (Tproductos_escandallos.Query.Load())
            {
                // With usuario 7 and product "AB-1" the statement grows by "col_AB_1
                // decimal(18,6),tip_AB_1 nvarchar(1),".
                string consulta = "CREATE TABLE temp_propuesta_carga_"+usuario.ToString()+" (id int identity(1,1) primary key,usuario int,cod_cliente int,nombre_cli nvarchar(150),";
                foreach (ErpVistaProductosEscandallos productos in Tproductos_escandallos)
                {
                    string nombre_campo = limpia_caracteres_raros_campos(productos.EscandalloCodigoProducto);
                    string nom_campo = "col_" + nombre_campo;
                    string tip_campo = "tip_" + nombre_campo;
                    articulos.Add(productos.EscandalloCodigoProducto);
                    nom_campos.Add(nom_campo);
                    tip_campos.Add(tip_campo);
                    consulta = consulta + nom_campo + " decimal(18,6)," + tip_campo + " nvarchar(1),";
                }
                // Removes the trailing comma left by the loop before closing the column list.
                consulta = consulta.Substring(0, consulta.Length - 1) + ")";
                
                //Drop tabla Temporal//
                DBHelperBusiness.Ejecuta_Sentencia_No_Query(TiendaComun.UsuarioData.Empresa, "Drop Table temp_propuesta_carga_" + usuario.ToString());
                // The drop runs first so a table left from an earlier run is replaced by one
                // matching the current product list.
                DBHelperBusiness.Ejecuta_Sentencia_No_Query(TiendaComun.UsuarioData.Empresa, consulta);

            }
        }
        /// <summary>
        /// Reads the still-empty table only to get its column layout, then adds one row per client
        /// in the proposal, skipping contacts of type 3.
        /// </summary>
        private void carga_tabla(int usuario)
        {
            TPropuesta = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.UsuarioData.Empresa, "Select * from temp_propuesta_carga_" + usuario.ToString());
            cod_cli.Clear();

            ErpPropuestaCargaDetalleRutaCollection Tlineatemporal = new ErpPropuestaCargaDetalleRutaCollection();
            Tlineatemporal.Query.Where(Tlineatemporal.Query.IdCabeceraFk == id_propuesta & Tlineatemporal.Query.TipoContacto!=3);
            Tlineatemporal.Query.Load();
            foreach (ErpPropuestaCargaDetalleRuta cliente in Tlineatemporal)
            {
                //Insertar cliente en la tabla temporal//
                ErpCliente cli = ClienteCN.Devuelve_Cliente_x_codigo(cliente.CodCliente.GetValueOrDefault());
                DataRow fila = TPropuesta.Tables[0].NewRow();
                fila["usuario"] = usuario;
                // The client code must be numeric text; the same number goes into cod_cli so
                // obtener_propuesta can find the row again.
                fila["cod_cliente"] = int.Parse(cli.ClienteCodigo);
                fila["nombre_cli"] = cli.ClienteRazonSocial;
                cod_cli.Add(int.Parse(cli.ClienteCodigo));
                TPropuesta.Tables[0].Rows.Add(fila);
                /////////////////////////////////////////////////
            }
                // The table generates id through its identity column, and id is passed as the last
                // argument of the insert helper.
                string[] campos_nopeticion = new string[] { };
                DBHelperBusiness.Genera_Sentencia_Insert_y_ejecuta_sentencia(TiendaComun.UsuarioData.Empresa, "temp_propuesta_carga_" + usuario.ToString(), TPropuesta.Tables[0], campos_nopeticion, "id");
        }
        /// <summary>
        /// Reads the table again so the grid sees the generated ids and the quantities written by
        /// obtener_propuesta.
        /// </summary>
        private void muestra_datos(int usuario)
        {
            TPropuesta = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.UsuarioData.Empresa, "Select * from temp_propuesta_carga_" + usuario.ToString());
            bindingSource1.DataSource = TPropuesta;
            bindingSource1.DataMember = TPropuesta.Tables[0].TableName;
            gridView1.Columns.Clear();

            gridView1.Columns.AddVisible("cod_cliente", "Cod. Cli").Width=60;
            gridView1.Columns.AddVisible("nombre_cli", "Nombre").Width = 200;
            
            for (int i=0;i<articulos.Count;i++)
            {
                // Each product column is captioned with the raw product code and summed in the
                // footer.
                gridView1.Columns.AddVisible(nom_campos[i],articulos[i]).SummaryItem.SummaryType = SummaryItemType.Sum;

                //Añadimos Tipo ,(P,A) Pedido o Albaran Promedio de ventas//
                gridView1.Columns.AddField(tip_campos[i]);
            }
            ////////////////////////////////////////////////////////////////////////////////////
            gridView1.RefreshData();
            bindingSource1.ResetBindings(false);
        }

        /// <summary>
        /// Turns a product code into a usable column name by swapping each listed punctuation
        /// character for an underscore and keeping the rest, so "AB-1.5" becomes "AB_1_5".
        /// </summary>
        private string limpia_caracteres_raros_campos(string campo)
        {
            string caracteres = "!@#$%^&*()-+={}[]|\\:;'<>,.?/";
            string campoLimpio = "";
            string campoAverificar = campo;
            foreach (char C in campoAverificar)
            {
                if (caracteres.IndexOf(C) == -1)
                    campoLimpio = campoLimpio + C;
                else
                    campoLimpio = campoLimpio + "_";
            }
            return campoLimpio;
        }

        /// <summary>
        /// Sums every product cell over all client rows into one quantity per product code, then
        /// replaces the proposal's load lines with those totals.
        /// </summary>
        private void toolStripButton1_Click(object sender, EventArgs e)
        {
            HiloNuevoCN Hilo = new HiloNuevoCN();
            Hilo.HiloDeCarga(() => new frmBarraProgreso("Generación de la propuesta de Carga."));
            ///Eliminamos los detalles de la propuesta///

            ///Recorremos la tabla de inventario temporal y crearemos el detalle///
            List<string> articulos_carga = new List<string>();
            List<decimal> cantidad_carga = new List<decimal>();
            int posicion = 0;
            for (int i = 0; i < TPropuesta.Tables[0].Rows.Count; i++)
            {
                Application.DoEvents();
                for (int j = 0; j < TPropuesta.Tables[0].Columns.Count; j++)
                {
                    Application.DoEvents();
                    // Only product columns are found in nom_campos; id, usuario, cod_cliente,
                    // nombre_cli and the tip_ columns give -1 and are skipped.
                    posicion = nom_campos.IndexOf(TPropuesta.Tables[0].Columns[j].ColumnName);
                    if (posicion!=-1)
                    {
                        decimal cantidad;
                        cantidad = 0;
                        try
                        {
                            // An empty cell is DBNull, whose text is empty, so the parse fails and
                            // the cell counts as 0.
                            cantidad = decimal.Parse(TPropuesta.Tables[0].Rows[i][j].ToString());
                        }
                        catch 
                        {
                        }
                        
                        if (cantidad != 0)
                        {
                            // Adds up by product, so two clients with 3 and 2 units of the same
                            // product give one line of 5.
                            int pos = articulos_carga.IndexOf(articulos[posicion]);
                            if (pos == -1)
                            {
                                articulos_carga.Add(articulos[posicion]);
                                cantidad_carga.Add(cantidad);
                            }
                            else
                            {
                                cantidad_carga[pos] = cantidad_carga[pos] + cantidad;
                            }
                        }
                    }
                }
            }
            ErpPropuestaCargaDetalleCargaCollection Tpropuestacarga = new ErpPropuestaCargaDetalleCargaCollection();
            Tpropuestacarga.Query.Where(Tpropuestacarga.Query.IdPropuestaFk==id_propuesta);
            // The existing load lines for this proposal are deleted before the new ones are added.
            if (Tpropuestacarga.Query.Load())
            {
                Tpropuestacarga.MarkAllAsDeleted();
                Tpropuestacarga.Save();
            }
            // Clears the filter so the same collection can be reused to collect the new lines.
            Tpropuestacarga.QueryReset();
            for (int i = 0; i < articulos_carga.Count; i++)
            {
                ErpProducto a = ProductoCN.Devuelve_Articulo_por_Codigo(articulos_carga[i]);
                Application.DoEvents();
                ErpPropuestaCargaDetalleCarga linea = Tpropuestacarga.AddNew();
                linea.IdPropuestaFk = id_propuesta;
                linea.CodArticulo = articulos_carga[i];
                linea.Cantidad = cantidad_carga[i];

                if (a != null)
                {
                    linea.DescArti = a.ProductoDescripcion;
                    if (a.ProductoUndsporenvase.GetValueOrDefault() != 0)
                    {
                        //Envases//
                        linea.Envases = linea.Cantidad / a.ProductoUndsporenvase.GetValueOrDefault();
                    }
                    else
                    {
                        linea.Envases = 0;
                    }
                    if (a.ProductoUndsporcaja.GetValueOrDefault() != 0)
                    {
                        //Cajas//
                        linea.Cajas = linea.Cantidad / a.ProductoUndsporcaja.GetValueOrDefault();
                    }
                    else
                    {
                        linea.Cajas = 0;
                    }
                }
                else
                {
                    // Lines are still saved for codes that have no product record, with zero
                    // containers and zero boxes.
                    linea.DescArti = "Sin Producto";
                    linea.Envases = 0;
                    linea.Cajas = 0;
                }
            }
            Hilo.FinalizarHilo(5000);
            // All new lines are written in a single save after the progress form is ended.
            Tpropuestacarga.Save();
            DialogResult = DialogResult.OK;
        }
        /// <summary>
        /// Fills quantities cell by cell: pending orders first, and delivery notes from the chosen
        /// date only when the orders sum is not positive.
        /// </summary>
        private void obtener_propuesta(int usuario)
        {
            // The finished state is fetched once, because orders in that state are left out of
            // every pending-orders sum.
            int Id_estado_final = EstadoPedClienteCN.Obtener_estado_finalizado();

            SqlConnection conexion = DBHelperBusiness.devuelve_conexion_BBDD(TiendaComun.UsuarioData.Empresa);
            foreach (int cliente in cod_cli)
            {
                ///Obtenemos el id de la linea de la temporal del cliente///
                int id = obtener_id_linea_tabla_temporal(cliente, mainSGI.UsuarioActual);

                foreach (string A in articulos)
                {
                    decimal cantidad = 0;

                    ///Primero buscamos en pedidos sin finalizar si existe algún artículo del cliente///
                    cantidad = devuelve_cantidad_articulo_pedidos_sin_finalizar(A, cliente, Id_estado_final);
                    // A zero or negative order sum falls back to the date's sales, so a product
                    // with both pending orders and sales shows only the order quantity, marked P.
                    if (cantidad > 0)
                    { // rellenamos los datos en la temporal //
                        int posicion = articulos.IndexOf(A);
                        // The update sets the product's quantity and type columns on this client's
                        // row; the parameter names below are the column names with "@" in front.
                        string SentenciaSQL = DBHelperBusiness.genera_sentencia_Update("temp_propuesta_carga_" + usuario.ToString(),
                                                                                        new List<string> { nom_campos[posicion], tip_campos[posicion] },
                                                                                        "id=" + id.ToString(),
                                                                                        new List<string>());
                        SqlCommand comando;
                        comando = new SqlCommand(SentenciaSQL, conexion);
                        try
                        {
                            comando.Parameters.Clear();
                            comando.Parameters.Add("@" + nom_campos[posicion], SqlDbType.Decimal, 0).Value = cantidad;
                            comando.Parameters.Add("@" + tip_campos[posicion], SqlDbType.NVarChar, 1).Value = "P";
                            comando.CommandTimeout = 500;
                            comando.ExecuteNonQuery();
                        }
                        catch (Exception e1)
                        {
                            // Errors are caught and the loop goes on, so a failed update leaves
                            // that cell empty.
                            string error = e1.Message;
                        }
                    }
                    else
                    {
                        ///Si no encontramos ningún Pedido, buscamos las ventas del artículo y cliente en la fecha dada///
                        cantidad = devuelve_ventas_articulo_fecha_cliente(A, Fecha_Ventas, cliente);
                        if (cantidad > 0)
                        {
                            int posicion = articulos.IndexOf(A);
                            string SentenciaSQL = DBHelperBusiness.genera_sentencia_Update("temp_propuesta_carga_" + usuario.ToString(),
                                                                                            new List<string> { nom_campos[posicion], tip_campos[posicion] },
                                                                                            "id=" + id.ToString(),
                                                                                            new List<string>());
                            SqlCommand comando;
                            comando = new SqlCommand(SentenciaSQL, conexion);
                            try
                            {
                                comando.Parameters.Clear();
                                comando.Parameters.Add("@" + nom_campos[posicion], SqlDbType.Decimal, 0).Value = cantidad;
                                comando.Parameters.Add("@" + tip_campos[posicion], SqlDbType.NVarChar, 1).Value = "A";
                                comando.CommandTimeout = 500;
                                comando.ExecuteNonQuery();
                            }
                            catch (Exception e1)
                            {
                                string error = e1.Message;
                            }
                        }
                    }
                }
            }
        }
        private decimal devuelve_ventas_articulo_fecha_cliente(string articulo, DateTime fecha, int cliente)
        {
            // Totals the delivered quantity of one product to one client over a single calendar
            // day.
            string sql = "select sum(AlbCliLinea_Cantidad) from erp_albaran_cliente C ,ERP_ALBARAN_CLIENTE_LINEAS L where c.albaranCliente_Id = L.AlbCliLinea_albaran_fk and  C.albaranCliente_Fecha >= @desde and C.albaranCliente_Fecha <= @hasta and L.AlbCliLinea_CodArticulo = @articulo And albaranCliente_CodCliente=@cliente";
            decimal cantidad = 0;

            DataSet T = new DataSet();
            SqlCommand comando = new SqlCommand(sql, DBHelperBusiness.devuelve_conexion_BBDD(TiendaComun.UsuarioData.Empresa));
            comando.Parameters.Add("@desde", SqlDbType.DateTime).Value = fecha.Date;
            // A date at 15:30 gives the range from midnight to 23:59:59 of that same day.
            comando.Parameters.Add("@hasta", SqlDbType.DateTime).Value = fecha.Date.Add(new TimeSpan(23, 59, 59));
            comando.Parameters.Add("@articulo", SqlDbType.NVarChar).Value = (object)articulo ?? DBNull.Value;
            comando.Parameters.Add("@cliente", SqlDbType.NVarChar).Value = cliente.ToString();
            new SqlDataAdapter(comando).Fill(T);
            // SUM over no rows returns DBNull, not null, so this branch runs; its empty text fails
            // to parse and the result stays 0.
            if (T.Tables[0].Rows[0][0] != null)
            {
                try
                {
                    cantidad = decimal.Parse(T.Tables[0].Rows[0][0].ToString());
                }
                catch
                {
                }
            }
            else
            {
                cantidad = 0;
            }
            return cantidad;
        }
        private decimal devuelve_cantidad_articulo_pedidos_sin_finalizar(string articulo,int cliente,int estado)
        {
            // Sums the product quantity on this client's orders in any state other than the given
            // one; that state is an int, so only digits are joined into the text.
            string sql = " select sum(PedCliLinea_Cantidad) from ERP_PEDIDO_CLIENTE C ,ERP_PEDIDO_CLIENTE_LINEAS L " + 
                " where c.pedidoCliente_Id = L.PedCliLinea_pedido_fk and L.PedCliLinea_CodArticulo = @articulo And pedidoCliente_CodCliente = @cliente and pedidoCliente_estado_fk <> " + estado.ToString();
            
            decimal cantidad=0;

            DataSet T = new DataSet();
            SqlCommand comando = new SqlCommand(sql, DBHelperBusiness.devuelve_conexion_BBDD(TiendaComun.UsuarioData.Empresa));
            comando.Parameters.Add("@articulo", SqlDbType.NVarChar).Value = (object)articulo ?? DBNull.Value;
            comando.Parameters.Add("@cliente", SqlDbType.NVarChar).Value = cliente.ToString();
            new SqlDataAdapter(comando).Fill(T);
            // As in the sales query, no matching lines gives DBNull, which ends as 0 through the
            // failed parse.
            if (T.Tables[0].Rows[0][0] != null)
            {
                try
                {
                    cantidad = decimal.Parse(T.Tables[0].Rows[0][0].ToString());
                }
                catch
                {
                }
            }
            else
            {
                cantidad = 0;
            }
            return cantidad;
        }

        /// <summary>
        /// Returns the id of the first row in the user's table whose client code matches.
        /// </summary>
        private int obtener_id_linea_tabla_temporal(int cliente, int usuario)
        {
            string sql = "Select id from temp_propuesta_carga_" + usuario.ToString() + " where cod_cliente=" + cliente.ToString();
            int id = 0;
            DataSet T = DBHelperBusiness.Ejecuta_Consulta_devuelve_Resultado(TiendaComun.UsuarioData.Empresa, sql);
            if (T.Tables[0].Rows[0][0] != null)
            {
                try
                {
                    id = int.Parse(T.Tables[0].Rows[0][0].ToString());
                }
                catch
                {
                }
            }
            else
            {
                id = 0;
            }
            return id;
        }

        private void gridView1_CustomDrawCell(object sender, DevExpress.XtraGrid.Views.Base.RowCellCustomDrawEventArgs e)
        {
            // Only quantity columns start with "col"; cod_cliente and nombre_cli do not.
            if (e.Column.FieldName.Substring(0, 3).ToLower() == "col")
            {
                // Maps "col_AB_1" to "tip_AB_1", the hidden type column of the same product.
                string campo_tipo = "tip" + e.Column.FieldName.Substring(3, e.Column.FieldName.Length - 3);
                string tipo = gridView1.GetRowCellDisplayText(e.RowHandle, campo_tipo);

                // The colors match the legend labels: green for a pending order, yellow for sales;
                // any other value keeps the default look.
                if (tipo == "P")
                {
                    e.Appearance.BackColor = System.Drawing.Color.Green;
                }
                else
                {
                    if (tipo == "A")
                    {
                        e.Appearance.BackColor = System.Drawing.Color.Yellow;
                    }
                }
            }
        }

        private void bSalir_Click(object sender, EventArgs e)
        {
            // Cancel tells the caller that no load lines were saved.
            DialogResult = DialogResult.Cancel;
            Close();
        }
    }
}
