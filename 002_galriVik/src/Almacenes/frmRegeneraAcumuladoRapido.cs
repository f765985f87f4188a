/*
 * Rebuilds the stock accumulation table ERP_ACUMULADO from stored movements, for a whole year, for
 * one product, or for products picked by detection queries; it also repairs virtual and reserved
 * stock. Each rebuild deletes the year's rows, calls Funciones_Estandar to generate the opening,
 * then replays that year's movements in id order through Actualiza_Acumulado, which finds or
 * creates one row per product, store and period and folds the movement into it. Every movement
 * feeds up to four rows: its store and period, its store under period "99", and the same two under
 * store "-1" when controla_stock reports true for the store. An in-memory variant builds rows in
 * the static list registros_acumulado through busca_registro and Actualiza_Acumulado_memoria and
 * writes them at the end. The virtual repair regenerates movements from pending order lines, then
 * reruns the per-product rebuild for each year from the earliest order year up to now.
 */
#region Using directives

using BusinessObjects;
using DevExpress.XtraEditors;

using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using System.ComponentModel;
using TiendaComun;
using TiendaNegocio;
using galriVik.Genericas;
using TiendaNegocioAlmacen;
using System.Data.SqlClient;

#endregion

namespace galriVik.Almacenes
{
	/// <summary>
	/// Maintenance form whose buttons start the rebuilds. The rebuild methods that take a year are
	/// static and use no form state, so they can be called from elsewhere; the automatic and
	/// reserved repairs are instance methods because they write their progress into label1.
	/// </summary>
	public class frmRegeneraAcumuladoRapido : ControlFormulario.FormBase
	{
		#region DataMembers
		/// <summary>
		/// Used only by the hidden repair button, which calls reparaAlmacen on it.
		/// </summary>
		AlmacenClass gestorAlmacen = new AlmacenClass();
        private Button btnRepararAlmacen;
        private Button btnRecalculaAcumulados;
        private System.Windows.Forms.NumericUpDown numEjercicio;
        private System.Windows.Forms.Label label2;
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
        private Label label5;
        private Label label4;
        private DevExpress.XtraEditors.ButtonEdit edtart;
        private Button button1;
        private Button buttonrecalcularauto;
        private Label label1;
        private Label label3;
        private Button btnreparavirtual;
        private Label label6;
        private Button button2;
        private Label label7;
        private System.ComponentModel.IContainer components = null;
        /// <summary>
        /// Working set of the in-memory rebuild, one entry per store and integer period touched.
        /// Being static, it is shared by every call and every form instance, and it is cleared at
        /// the start of Reconstruye_Acumulado_Articulo_sin_alerta_en_memoria, so its contents
        /// always belong to the latest run.
        /// </summary>
        private static List<mem_acumulado> registros_acumulado = new List<mem_acumulado>();
		#endregion

		#region Constructores

		public frmRegeneraAcumuladoRapido()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		#endregion
		private void frmRegeneraAcumuladoRapido_Load(object sender, EventArgs e)
		{
            // Defaults the year selector to the current year; the designer limits the control to
            // the range 2005 to 2080.
            numEjercicio.Value = decimal.Parse(DateTime.Now.Year.ToString());
        }
        private void btnRepararAlmacen_Click(object sender, EventArgs e)
        {
            // label3's text serves as a busy flag here: any text blocks the button, and the worker
            // completion handler is what empties it.
            if (label3.Text != "")
            {
                MessageBox.Show("Hay una operación en curso, por favor espere");
                return;
            }
            // The repair runs synchronously on the UI thread, so the wait cursor stays until
            // reparaAlmacen returns; its result text is shown unchanged.
            this.Cursor = Cursors.WaitCursor;
            string resultado = "";
            resultado=gestorAlmacen.reparaAlmacen();
            this.Cursor = Cursors.Default;
            MessageBox.Show(resultado, "Resultado", MessageBoxButtons.OK);

        }

        private void btnRecalculaAcumulados_Click(object sender, EventArgs e)
        {
            // The NumericUpDown holds whole years, so the conversion to int keeps the selected
            // value exactly.
            Reconstruye_Acumulado(Convert.ToInt32(numEjercicio.Value));
        }

        private void backgroundWorker1_DoWork(object sender, DoWorkEventArgs e)
        {
            // The previous year is derived as the selected value minus one and sent alongside it.
            decimal ejercicioanterior = numEjercicio.Value - 1;
            // Connection and command are built here on the worker thread, using the company
            // connection string from EmpresaData.
            SqlConnection cx = new System.Data.SqlClient.SqlConnection(EmpresaData.CadenaConexion);
            SqlCommand cm = new SqlCommand();
            cx.Open();
            cm.Connection = cx;
            cm.CommandType = CommandType.StoredProcedure;
            cm.CommandText = "RegeneraAcumulados";
            // A CommandTimeout of 0 lets the stored procedure run without a time limit.
            cm.CommandTimeout = 0;
            // Both years are passed as strings; a selector value N sends N as ejercicio and N − 1
            // as ejercicioAnterior.
            cm.Parameters.AddWithValue("ejercicio", numEjercicio.Value.ToString());
            cm.Parameters.AddWithValue("ejercicioAnterior", ejercicioanterior.ToString());
            cm.ExecuteNonQuery();
        }

        /// <summary>
        /// Runs after DoWork finishes; it resets the cursor and empties label3 so the repair button
        /// accepts clicks again.
        /// </summary>
        private void backgroundWorker1_RunWorkerCompleted(object sender, RunWorkerCompletedEventArgs e)
        {
            MessageBox.Show("El recálculo se realizó correctamente");
            Cursor = Cursors.Default;
            label3.Text = "";
        }

        private void frmRegeneraAcumuladoRapido_FormClosing(object sender, FormClosingEventArgs e)
        {
        }

        /// <summary>
        /// Full rebuild of one year across every product. After the user confirms, a loading form
        /// runs on its own thread through HiloNuevoCN while every ERP_ACUMULADO row of the year is
        /// deleted; that thread is then finished and the opening is generated with an empty product
        /// filter. The year's movements are loaded ordered by id, so averages and last prices
        /// follow the order in which movements were recorded. The single ErpAcumuladoCollection
        /// created here is reset and reused by every Actualiza_Acumulado call.
        /// </summary>
        public static void Reconstruye_Acumulado(int ejercicio)
        {
            if (MessageBox.Show("Este proceso reconstruirá el acumulado del todo el almacén del ejercicio seleccionado , ¿Está seguro de continuar?", "Reconstruye Acumulado", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            ErpAcumuladoCollection almacenes = new ErpAcumuladoCollection();
            DateTime tempo = DateTime.Now;
            HiloNuevoCN mhilo = new HiloNuevoCN();
            mhilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Inicializando Acumulados ..."));

            // The year is stored as text in acumulado_ejercicio, hence the quoted value in the
            // SQL.
            DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "DELETE FROM ERP_ACUMULADO where acumulado_ejercicio='" + ejercicio.ToString() + "'");

            mhilo.FinalizarHilo(5000);

            // Runs before the replay, so any rows it writes for the year are found and added to by
            // Actualiza_Acumulado instead of being created afresh.
            Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado(ejercicio, "");


            ErpMovimientoCollection mmov = new ErpMovimientoCollection();
            mmov.Query.Where(mmov.Query.MovimientoEjercicio == ejercicio);
            mmov.Query.OrderBy(mmov.Query.MovimientoId.Ascending);



            // When Load finds no movements for the year, neither the progress form nor the final
            // message appears.
            if (mmov.Query.Load())
            {

                // The progress form receives the movement count; bprogreso is stepped once per
                // movement, skipped ones included, so the steps total that count.
                galriVik.Genericas.frmBarraProgreso mcola = new galriVik.Genericas.frmBarraProgreso("Reconstruyendo Acumulados ...", mmov.Count);

                mcola.Show();


                foreach (ErpMovimiento mov in mmov)
                {
                    // The loop runs on the UI thread, so DoEvents is what lets the progress form
                    // repaint between updates.
                    Application.DoEvents();

                    // Movements whose own store is "-1" are skipped, so that store's rows are
                    // built only from the copies fed to it by other stores below.
                    if (mov.MovimientoCodAlmacen != "-1")
                    {

                        // When controla_stock is true for the store, the movement is also added to
                        // the "-1" rows for its period and for period "99". In every call below it
                        // counts as an entry when it has an entry date, otherwise as an exit.
                        bool gestioncero = TiendaComun.Funciones.controla_stock(mov.MovimientoCodAlmacen);

                        // actualiza el acumulado que corresponde a los parámetros del movimiento.....
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                        Application.DoEvents();
                        if (gestioncero)
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                        Application.DoEvents();
                        // actualiza el matusalem     99 ejercicio.....
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, "99", ejercicio, mov, almacenes);
                        // Period "99" rows receive every movement of the year, so at the end they
                        // hold the store's totals over all its periods.
                        Application.DoEvents();
                        if (gestioncero)
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", "99", ejercicio, mov, almacenes);
                    }


                    // Stepped outside the store check so skipped movements still advance the bar.
                    mcola.bprogreso.Value += 1;

                    Application.DoEvents();
                     
                };

                // Closed only after every movement has been applied and saved.
                mcola.Close();
                MessageBox.Show("Proceso finalizado");
            }
        }

        /// <summary>
        /// Same rebuild restricted to one product: the code must be non-blank and exist as an
        /// ErpProducto, the user confirms, and only that product's rows for the year are deleted
        /// before the opening is generated for it alone and its movements are replayed in id order.
        /// Called by button1 with the trimmed text of edtart.
        /// </summary>
        public static void Reconstruye_Acumulado_Articulo(int ejercicio,string articulo)
        {
            if (articulo.Trim() == "")
            {
                MessageBox.Show("Debe seleccionar un producto para realizar este proceso");
                return;
            }

            ErpProducto prod = new ErpProducto();

            prod.Query.Where(prod.Query.ProductoCodigo == articulo);

            // An unknown product code stops here with a message, before anything is deleted.
            if (!prod.Query.Load())
            {
                MessageBox.Show("El producto seleccionado no existe");
                return;
            }

            if (MessageBox.Show("Este proceso reconstruirá el acumulado del artículo :"+articulo+" , ¿Está seguro de continuar?", "Reconstruye Acumulado", MessageBoxButtons.YesNo) == DialogResult.No)
                return;

            ErpAcumuladoCollection almacenes = new ErpAcumuladoCollection();
            DateTime tempo = DateTime.Now;
            HiloNuevoCN mhilo = new HiloNuevoCN();
            mhilo.HiloDeCarga(() => new galriVik.Genericas.frmBarraProgreso("Inicializando Acumulados ..."));

            // Single quotes in the code are doubled so the literal stays well formed inside the
            // SQL text.
            DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "DELETE FROM ERP_ACUMULADO where acumulado_ejercicio='" + ejercicio.ToString() + "' And acumulado_CodProducto='"+articulo.Replace("'", "''")+"'");

            mhilo.FinalizarHilo(5000);

            // The product code restricts opening generation to this article.
            Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado(ejercicio, articulo);


            ErpMovimientoCollection mmov = new ErpMovimientoCollection();
            // Filters by both year and product, so only this article's movements are replayed.
            mmov.Query.Where(mmov.Query.MovimientoEjercicio == ejercicio
                && mmov.Query.MovimientoCodigoProducto == articulo);
            mmov.Query.OrderBy(mmov.Query.MovimientoId.Ascending);

            if (mmov.Query.Load())
            {

                // Same progress handling as the full rebuild: one step per loaded movement.
                galriVik.Genericas.frmBarraProgreso mcola = new galriVik.Genericas.frmBarraProgreso("Reconstruyendo Acumulados ...", mmov.Count);

                mcola.Show();
                

                foreach (ErpMovimiento mov in mmov)
                {
                    Application.DoEvents();

                    // Same four-way update as the full rebuild, with the "-1" store rows fed only
                    // when controla_stock is true.
                    if (mov.MovimientoCodAlmacen != "-1")
                    {

                            bool gestioncero = TiendaComun.Funciones.controla_stock(mov.MovimientoCodAlmacen);

                            // actualiza el acumulado que corresponde a los parámetros del movimiento.....
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                            Application.DoEvents();
                            if (gestioncero)
                                Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                            Application.DoEvents();
                            // actualiza el matusalem     99 ejercicio.....
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, "99", ejercicio, mov, almacenes);
                            Application.DoEvents();
                            if (gestioncero)
                                Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", "99", ejercicio, mov, almacenes);

                    }

                    mcola.bprogreso.Value += 1;

                    Application.DoEvents();

                };

                // Reached only when the product had movements in the year.
                mcola.Close();
                MessageBox.Show("Proceso finalizado");
            }
        }

        /// <summary>
        /// Silent variant for batch use: blank or unknown codes just return, nothing is confirmed
        /// or shown, and no progress form or DoEvents is used, so it runs straight through inside
        /// the caller's loop. Reconstruye_virtual and Reconstruye_Acumulado_Automatico call it once
        /// per year, each call redoing that year's rows for the product from its own delete onward.
        /// </summary>
        public static void Reconstruye_Acumulado_Articulo_sin_alerta(int ejercicio, string articulo)
        {
            if (articulo.Trim() == "")
            {
                return;
            }

            ErpProducto prod = new ErpProducto();

            prod.Query.Where(prod.Query.ProductoCodigo == articulo);

            if (!prod.Query.Load())
            {
                return;
            }

            ErpAcumuladoCollection almacenes = new ErpAcumuladoCollection();
            // The accumulation collection's connection gets a CommandTimeout of 0, which for
            // ADO.NET commands means no limit, for the queries and saves Actualiza_Acumulado runs
            // through it.
            almacenes.Query.es.Connection.CommandTimeout = 0;
            DateTime tempo = DateTime.Now;


            DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "DELETE FROM ERP_ACUMULADO where acumulado_ejercicio='" + ejercicio.ToString() + "' And acumulado_CodProducto='" + articulo.Replace("'", "''") + "'");

            // Uses the non-interactive opening generator so the whole method stays free of
            // dialogs.
            Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado_sin_alerta(ejercicio, articulo);


            ErpMovimientoCollection mmov = new ErpMovimientoCollection();
            mmov.Query.Where(mmov.Query.MovimientoEjercicio == ejercicio
                && mmov.Query.MovimientoCodigoProducto == articulo);
            mmov.Query.OrderBy(mmov.Query.MovimientoId.Ascending);

            // With no movements the method ends after the delete and the opening generation.
            if (mmov.Query.Load())
            {

                foreach (ErpMovimiento mov in mmov)
                {
                    // Same four updates as the interactive versions, without UI pumping between
                    // them.
                    if (mov.MovimientoCodAlmacen != "-1")
                    {

                        bool gestioncero = TiendaComun.Funciones.controla_stock(mov.MovimientoCodAlmacen);

                        // actualiza el acumulado que corresponde a los parámetros del movimiento.....
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                        if (gestioncero)
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", mov.MovimientoPeriodo, ejercicio, mov, almacenes);
                        // actualiza el matusalem     99 ejercicio.....
                        Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, "99", ejercicio, mov, almacenes);
                        if (gestioncero)
                            Actualiza_Acumulado(mov.MovimientoFechaEntrada.HasValue, "-1", "99", ejercicio, mov, almacenes);

                    }


                };
            }
            
        }

        /// <summary>
        /// Linear search of registros_acumulado for a store and integer period. On a hit it sets
        /// indice to that position and returns the entry; on a miss it appends a new entry with an
        /// empty ErpAcumulado and returns it with indice at the new last position. That empty row
        /// is what Actualiza_Acumulado_memoria treats as needing initialisation. Example: calls for
        /// ("3", 4), ("3", 99) and again ("3", 4) give indices 0, 1 and 0.
        /// </summary>
        private static mem_acumulado busca_registro(string almacen,int periodo,ref int indice)
        {
            for (int i=0;i<registros_acumulado.Count;i++)
            {
                if (registros_acumulado[i].almacen == almacen && registros_acumulado[i].periodo==periodo)
                {
                    indice = i;
                    return registros_acumulado[i];
                }
                   
            }

            mem_acumulado Nuevo = new mem_acumulado();
            Nuevo.almacen= almacen;
            Nuevo.periodo= periodo;
            Nuevo.reg_acumula = new ErpAcumulado();
            registros_acumulado.Add(Nuevo);
            indice = registros_acumulado.Count - 1;
            return registros_acumulado[indice];
        }

        /// <summary>
        /// In-memory rebuild of one product for one year: same delete, opening generation and
        /// id-ordered replay as the silent variant, but each store and period row is built in
        /// registros_acumulado and written only after all movements are applied, instead of one
        /// query and save per movement. The list is cleared before the blank-code check, so even an
        /// early return leaves it empty.
        /// </summary>
        public static void Reconstruye_Acumulado_Articulo_sin_alerta_en_memoria(int ejercicio, string articulo)
        {
            registros_acumulado.Clear();
            if (articulo.Trim() == "")
            {
                return;
            }

            ErpProducto prod = new ErpProducto();

            prod.Query.Where(prod.Query.ProductoCodigo == articulo);

            if (!prod.Query.Load())
            {
                return;
            }

            ErpAcumuladoCollection almacenes = new ErpAcumuladoCollection();
            // CommandTimeout 0 also covers the final write-back loop, which reuses this
            // collection.
            almacenes.Query.es.Connection.CommandTimeout = 0;
            DateTime tempo = DateTime.Now;


            DBHelperBusiness.Ejecuta_Sentencia_No_Query(UsuarioData.Empresa, "DELETE FROM ERP_ACUMULADO where acumulado_ejercicio='" + ejercicio.ToString() + "' And acumulado_CodProducto='" + articulo.Replace("'", "''") + "'");

            Funciones_Estandar.Generar_Apertura_Ejercicio_Acumulado_sin_alerta(ejercicio, articulo);


            ErpMovimientoCollection mmov = new ErpMovimientoCollection();
            mmov.Query.Where(mmov.Query.MovimientoEjercicio == ejercicio
                && mmov.Query.MovimientoCodigoProducto == articulo);
            mmov.Query.OrderBy(mmov.Query.MovimientoId.Ascending);

            // One index variable serves every busca_registro call; each call overwrites it before
            // it is read.
            int indice = -1;
            if (mmov.Query.Load())
            {

                foreach (ErpMovimiento mov in mmov)
                {
                    if (mov.MovimientoCodAlmacen != "-1")
                    {

                        bool gestioncero = TiendaComun.Funciones.controla_stock(mov.MovimientoCodAlmacen);



                        mem_acumulado getacumula;
                        // The lookup key uses the period parsed to int while the row itself
                        // receives the period text; a period that is not numeric makes int.Parse
                        // throw here.
                        getacumula = busca_registro(mov.MovimientoCodAlmacen, int.Parse(mov.MovimientoPeriodo), ref indice);
                        Actualiza_Acumulado_memoria(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, mov.MovimientoPeriodo, ejercicio, mov, getacumula.reg_acumula);
                        // The entry is written back at the index the lookup returned, so the list
                        // holds the updated value.
                        registros_acumulado[indice] = getacumula;

                        if (gestioncero)
                        {
                            // Feeds the "-1" store row for the same period only when
                            // controla_stock returned true.
                            getacumula = busca_registro("-1", int.Parse(mov.MovimientoPeriodo), ref indice);
                            Actualiza_Acumulado_memoria(mov.MovimientoFechaEntrada.HasValue, "-1", mov.MovimientoPeriodo, ejercicio, mov, getacumula.reg_acumula);
                            registros_acumulado[indice] = getacumula;

                        }

                        // Period 99 is the key of the row that collects every movement of the
                        // store for the year.
                        getacumula = busca_registro(mov.MovimientoCodAlmacen, 99, ref indice);
                        Actualiza_Acumulado_memoria(mov.MovimientoFechaEntrada.HasValue, mov.MovimientoCodAlmacen, "99", ejercicio, mov, getacumula.reg_acumula);
                        registros_acumulado[indice] = getacumula;

                        if (gestioncero)
                        {
                            // Same "-1" condition as above, for period 99.
                            getacumula = busca_registro("-1", 99, ref indice);
                            Actualiza_Acumulado_memoria(mov.MovimientoFechaEntrada.HasValue, "-1", "99", ejercicio, mov, getacumula.reg_acumula);
                            registros_acumulado[indice] = getacumula;

                        }

                    }


                };

                // Writes the built rows: for each entry the product's row with that store, period
                // and year is queried. Exactly one existing row is deleted and saved before the
                // built row is added and saved; more than one leaves the table unchanged for that
                // key; none simply adds the built row.
                for (int i = 0; i < registros_acumulado.Count; i++)
                {
                    // QueryReset drops the previous iteration's filter so the same collection can
                    // run the next query.
                    almacenes.QueryReset();
                    almacenes.Query.Where(almacenes.Query.AcumuladoCodProducto == articulo &&
                        almacenes.Query.AcumuladoCodAlmacen == registros_acumulado[i].almacen &&
                        almacenes.Query.AcumuladoPeriodo == registros_acumulado[i].periodo.ToString() &&
                        almacenes.Query.AcumuladoEjercicio == ejercicio.ToString());


                    if (almacenes.Query.Load())
                    {
                        if (almacenes.Count == 1)
                        {
                            // The existing row is removed and saved first, then the built row is
                            // added and saved in a second call.
                            almacenes[0].MarkAsDeleted();
                            almacenes.Save();
                            almacenes.Add(registros_acumulado[i].reg_acumula);
                            almacenes.Save();

                        }
                        else
                        {
                            // error registro duplicado 
                        }
                    }
                    else
                    {
                        // No existing row for this key, so the built row is inserted directly.
                        almacenes.Add(registros_acumulado[i].reg_acumula);
                        almacenes.Save();
                    }


                };
            }

        }
        /// <summary>
        /// Rebuilds virtual stock for products returned by
        /// Custom_Carga_Productos_Descuadre_Virtual. It deletes their movements with
        /// MovimientoEstadoFk 1, zeroes AcumuladoStockVirtual on all their accumulated rows,
        /// recreates estado-1 movements from pending supplier and customer order lines, links each
        /// line to its new movement, and finally reruns the silent per-product rebuild for each
        /// touched product from the earliest order year through the current year.
        /// </summary>
        void Reconstruye_virtual()
        {
            VistaProductosConStockCollection vprod = new VistaProductosConStockCollection();
            if (!vprod.Custom_Carga_Productos_Descuadre_Virtual())
                return;
            // Starts at the current year and only moves back, to the earliest order year met
            // below.
            int primeraepoca = DateTime.Now.Year;
            // Each product that receives a regenerated movement is recorded once here and is later
            // rebuilt.
            List<string> modificados = new List<string>();
            List<string> productos = new List<string>();
            foreach (VistaProductosConStock vp in vprod)
            {
                productos.Add(vp.ProductoCodigo);
            }

            ErpMovimientoCollection movvirtuales = new ErpMovimientoCollection();
            movvirtuales.Query.es.Connection.CommandTimeout = 0;
            // Deletion is limited to estado-1 movements of the listed products.
            movvirtuales.Query.Where(movvirtuales.Query.MovimientoEstadoFk == 1 && movvirtuales.Query.MovimientoEstadoFk.IsNotNull() && movvirtuales.Query.MovimientoCodigoProducto.In(productos));
            if (movvirtuales.Query.Load())
            {
                // All matching movements are marked and removed in a single save.
                movvirtuales.MarkAllAsDeleted();
                movvirtuales.Save();
            }

            ErpAcumuladoCollection mac = new ErpAcumuladoCollection();
            mac.Query.es.Connection.CommandTimeout = 0;
            mac.Query.Where(mac.Query.AcumuladoCodProducto.In(productos));
            // Virtual stock is zeroed on every year and store of these products, including years
            // the later rebuild does not reach.
            mac.Query.Load();
            foreach (ErpAcumulado ac in mac)
            {
                ac.AcumuladoStockVirtual = 0;
            }
            mac.Save();

            ErpPedProvLineasCollection mppl = new ErpPedProvLineasCollection();
            mppl.Query.es.Connection.CommandTimeout = 0;
            // Only supplier lines with a pending quantity other than zero for the listed articles
            // are regenerated.
            mppl.Query.Where(mppl.Query.PPLineaPdteRecibir!=0 && mppl.Query.PPLineaCodArticulo.In(productos));

            if (mppl.Query.Load())
            {
                foreach (ErpPedProvLineas ppl in mppl)
                {
                    ErpPedidoProveedor mprp = new ErpPedidoProveedor();
                    // The order header supplies the date, number, series and supplier of the new
                    // movement.
                    mprp.LoadByPrimaryKey(ppl.PPLineaPEDProveedorFk.GetValueOrDefault());

                    if (primeraepoca> mprp.PedProveedorFecha.GetValueOrDefault().Year)
                    {
                        primeraepoca = mprp.PedProveedorFecha.GetValueOrDefault().Year;
                    }
                    if (!modificados.Contains(ppl.PPLineaCodArticulo))
                    {
                        modificados.Add(ppl.PPLineaCodArticulo);
                    }
                    ErpMovimiento mmov = new ErpMovimiento();
                    mmov.MovimientoCodigoProducto = ppl.PPLineaCodArticulo;
                    mmov.MovimientoLoteProducto = "";
                    mmov.MovimientoCodProveedor = mprp.PedProveedorCodProveedor;
                    mmov.MovimientoCodAlmacen = ppl.PPLineaCodAlmacen;
                    // Period and year come from the order date's month and year, so the movement
                    // lands in the order's period.
                    mmov.MovimientoPeriodo = mprp.PedProveedorFecha.GetValueOrDefault().Month.ToString();
                    mmov.MovimientoEjercicio = mprp.PedProveedorFecha.GetValueOrDefault().Year.ToString();
                    // The pending quantity becomes entry units; estado 1 makes the rebuild add it
                    // to virtual stock instead of real stock.
                    mmov.MovimientoUnidadEntrada = ppl.PPLineaPdteRecibir.GetValueOrDefault();
                    decimal preciomovimiento=ppl.PPLineaPrecio.GetValueOrDefault();
                    try
                    {
                        // Unit cost is line total over line quantity, e.g. 150 over 10 gives 15; a
                        // zero quantity makes the decimal division throw, and the catch uses the
                        // line price instead.
                        mmov.MovimientoPrecioCosteEntrada = ppl.PPLineaTotal.GetValueOrDefault() / ppl.PPLineaCantidad.GetValueOrDefault();
                    }
                    catch
                    {
                        mmov.MovimientoPrecioCosteEntrada = preciomovimiento;
                    }
                    mmov.MovimientoImporteEntrada = ppl.PPLineaTotal.GetValueOrDefault();
                    // Setting the entry date is what makes the rebuild treat this movement as an
                    // entry.
                    mmov.MovimientoFechaEntrada = mprp.PedProveedorFecha.GetValueOrDefault();
                    mmov.MovimientoPrecioVenta = 0;
                    mmov.MovimientoTipo = 1;
                    mmov.MovimientoEstadoFk = 1;
                    mmov.MovimientoDocumento = mprp.PedProveedorNum.GetValueOrDefault().ToString() + "/" + mprp.PedProveedorSerie;
                    mmov.MovimientoSerie = mprp.PedProveedorSerie;
                    mmov.MovimientoDestino = "ALMACEN: " + TiendaNegocio.AlmacenCN.AlmacenToString(ppl.PPLineaCodAlmacen);
                    mmov.MovimientoOrigen = "ERP_PEDIDO_PROVEEDOR";
                    mmov.MovimientoUnidadStock = ppl.PPLineaPdteRecibir.GetValueOrDefault();
                    mmov.MovimientoTipoMovimiento = "0";

                    // Saving first assigns the movement id that the order line then stores.
                    mmov.Save();

                    ppl.PPLineaMovimientoFk = mmov.MovimientoId.GetValueOrDefault();

                }

                // All supplier lines with their new movement links are saved together after the
                // loop.
                mppl.Save();
            }

            ErpPedidoClienteLineasCollection mpcl = new ErpPedidoClienteLineasCollection();
            mpcl.Query.es.Connection.CommandTimeout = 0;
            // Only customer lines with a pending quantity other than zero for the listed articles
            // are regenerated.
            mpcl.Query.Where(mpcl.Query.PedCliLineaPdteRecibir != 0 && mpcl.Query.PedCliLineaCodArticulo.In(productos));
            if (mpcl.Query.Load())
            {
                foreach (ErpPedidoClienteLineas pdc in mpcl)
                {
                    ErpPedidoCliente mpdc = new ErpPedidoCliente();
                    mpdc.LoadByPrimaryKey(pdc.PedCliLineaPedidoFk.GetValueOrDefault());

                    if (primeraepoca > mpdc.PedidoClienteFecha.GetValueOrDefault().Year)
                    {
                        primeraepoca = mpdc.PedidoClienteFecha.GetValueOrDefault().Year;
                    }
                    if (!modificados.Contains(pdc.PedCliLineaCodArticulo))
                    {
                        modificados.Add(pdc.PedCliLineaCodArticulo);
                    }
                    ErpMovimiento mmov = new ErpMovimiento();
                    mmov.MovimientoCodigoProducto = pdc.PedCliLineaCodArticulo;
                    mmov.MovimientoLoteProducto = "";
                    mmov.MovimientoCodAlmacen = pdc.PedCliLineaCodAlmacen;
                    mmov.MovimientoPeriodo = mpdc.PedidoClienteFecha.GetValueOrDefault().Month.ToString();
                    mmov.MovimientoEjercicio = mpdc.PedidoClienteFecha.GetValueOrDefault().Year.ToString();
                    // The pending quantity becomes exit units; no entry date is set, so the
                    // rebuild counts this movement as an exit.
                    mmov.MovimientoUnidadSalida = pdc.PedCliLineaPdteRecibir.GetValueOrDefault();
                    decimal preciomovimiento = pdc.PedCliLineaPrecio.GetValueOrDefault();
                    try
                    {
                        // Sale price is line total over line quantity, e.g. 200 over 8 gives 25; a
                        // zero quantity falls back to the line price through the catch.
                        mmov.MovimientoPrecioVenta = pdc.PedCliLineaTotal.GetValueOrDefault() / pdc.PedCliLineaCantidad.GetValueOrDefault();
                    }
                    catch
                    {
                        mmov.MovimientoPrecioVenta = preciomovimiento;
                    }
                    mmov.MovimientoImporteSalida = pdc.PedCliLineaTotal.GetValueOrDefault();
                    mmov.MovimientoFechaSalida = mpdc.PedidoClienteFecha.GetValueOrDefault();
                    mmov.MovimientoPrecioCosteSalida = pdc.PedCliLineaCosto.GetValueOrDefault();
                    mmov.MovimientoTipo = 2;
                    mmov.MovimientoEstadoFk = 1;
                    mmov.MovimientoDocumento = mpdc.PedidoClienteNum.GetValueOrDefault().ToString() + "/" + mpdc.PedidoClienteSerie;
                    mmov.MovimientoSerie = mpdc.PedidoClienteSerie;
                    mmov.MovimientoDestino = mpdc.PedidoClienteClirazonSocial;
                    mmov.MovimientoOrigen = "ERP_PEDIDO_CLIENTE";
                    // Stock units are the negated pending quantity, e.g. 4 pending gives −4.
                    mmov.MovimientoUnidadStock = pdc.PedCliLineaPdteRecibir.GetValueOrDefault() * -1;
                    mmov.MovimientoTipoMovimiento = "0";

                    mmov.Save();

                    pdc.PedCliLineaMovimientoFk = mmov.MovimientoId.GetValueOrDefault();

                }

                // Customer lines are saved together with their new movement links.
                mpcl.Save();
            }

            if (modificados.Count>0)
            {
                foreach (string codigo in modificados)
                {
                    try
                    {
                        // Each modified product is rebuilt for every year from primeraepoca to
                        // now, e.g. three rebuilds when the earliest order is two years back. An
                        // exception shows its message and moves on to the next product, skipping
                        // that product's remaining years.
                        for (int ejercicio = primeraepoca; ejercicio <= DateTime.Now.Year; ejercicio++)
                        {
                            
                                Reconstruye_Acumulado_Articulo_sin_alerta(ejercicio, codigo);

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                }
            }
        }

        /// <summary>
        /// Recomputes reserved stock for each article that has a pending customer order line,
        /// calling AlmacenCN.Generar_Reservado_pedido for every store flagged AlmacenPra other than
        /// "-1". Articles are collected once each, label1 shows the current one and then the count,
        /// and an error on one article is shown before moving to the next, leaving its remaining
        /// stores unprocessed.
        /// </summary>
        void Reconstruye_Reservados()
        {
            List<string> articulos = new List<string>();

            ErpPedidoClienteLineasCollection mpedcli = new ErpPedidoClienteLineasCollection();
            mpedcli.Query.es.Connection.CommandTimeout = 0;
            mpedcli.Query.Where(mpedcli.Query.PedCliLineaPdteRecibir != 0);
            if (mpedcli.Query.Load())
            {
                foreach (ErpPedidoClienteLineas mpdc in mpedcli)
                {
                    if (!articulos.Contains(mpdc.PedCliLineaCodArticulo))
                    {
                        articulos.Add(mpdc.PedCliLineaCodArticulo);
                    }
                
                }
            }

            ErpAlmacenCollection malma = new ErpAlmacenCollection();
            // The store list is loaded once and reused for every article.
            malma.Query.Where(malma.Query.AlmacenPra == true && malma.Query.AlmacenCodigo != "-1");
            malma.Query.Load();

            if (articulos.Count > 0)
            {
                foreach (string codigo in articulos)
                {
                    label1.Text = "Reparación: "+codigo;
                    try
                    {
                        foreach (ErpAlmacen malmacen in malma)
                        {
                            AlmacenCN.Generar_Reservado_pedido(malmacen.AlmacenCodigo, codigo);
                        }

                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                    // Lets label1 repaint between articles, since the loop blocks the UI thread.
                    Application.DoEvents();
                }
                label1.Text = "Reparados: " + articulos.Count.ToString() + " Artículos";
            }
        }

        /// <summary>
        /// Rebuilds products named by the movements CustomCargaMovimientosRecalculo loads: for each
        /// movement, its product is rebuilt silently for every year from the movement's year
        /// through the current year. A product appearing in several loaded movements is rebuilt
        /// once per movement, and the final label reports the movement count.
        /// </summary>
        void Reconstruye_Acumulado_Automatico()
        {
            ErpMovimientoCollection mcol = new ErpMovimientoCollection();
            if (mcol.CustomCargaMovimientosRecalculo())
            {
                foreach (ErpMovimiento mmovimiento in mcol)
                {
                    label1.Text = "Reparación: "+mmovimiento.MovimientoCodigoProducto;
                    try
                    {
                        // A year that int.Parse cannot read raises inside the try, so it is shown
                        // as an error and the next movement continues.
                        for (int i = int.Parse(mmovimiento.MovimientoEjercicio); i <= DateTime.Now.Year; i++)
                        {
                            Reconstruye_Acumulado_Articulo_sin_alerta(i, mmovimiento.MovimientoCodigoProducto);

                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show("Error: " + ex.Message);
                    }
                    Application.DoEvents();
                }
                label1.Text = "Reparados: " + mcol.Count.ToString() + " Artículos";
            }
        }
        /// <summary>
        /// Folds one movement into the accumulated row for its product, the given store and period,
        /// and the year. The collection is reset and queried for that key: one match is updated,
        /// more than one returns with nothing changed, and none creates a zeroed row seeded from
        /// the same store and period of the previous year. The movement is then applied and the
        /// collection saved, one query and one save per call.
        /// </summary>
        private static void Actualiza_Acumulado(bool entrada,string almacen, string periodo, int ejercicio, ErpMovimiento mov, ErpAcumuladoCollection acumulados)
        {
            acumulados.QueryReset();

            acumulados.Query.Where(acumulados.Query.AcumuladoCodProducto == mov.MovimientoCodigoProducto &&
                acumulados.Query.AcumuladoCodAlmacen == almacen &&
                acumulados.Query.AcumuladoPeriodo == periodo &&
                acumulados.Query.AcumuladoEjercicio == ejercicio.ToString());


            ErpAcumulado nuevo;

            if (acumulados.Query.Load())
            {
                if (acumulados.Count == 1)
                {
                    // Exactly one existing row is the only case that updates in place.
                    nuevo = acumulados[0];
                }
                else {
                    return;
                    }
            }
            else
            {
                // AddNew attaches the row to the collection, so the Save at the end inserts it.
                nuevo = acumulados.AddNew();
                nuevo.AcumuladoCodProducto = mov.MovimientoCodigoProducto;
                nuevo.AcumuladoCaracteristica1 = mov.MovimientoCaracteristica1;
                nuevo.AcumuladoCaracteristica2 = mov.MovimientoCaracteristica2;
                nuevo.AcumuladoAtributo1 = mov.MovimientoAtributo1;
                nuevo.AcumuladoAtributo2 = mov.MovimientoAtributo2;
                nuevo.AcumuladoEjercicio = ejercicio.ToString();
                nuevo.AcumuladoPeriodo = periodo;
                nuevo.AcumuladoCodAlmacen = almacen;
                // The lot is set to a single space rather than left empty.
                nuevo.AcumuladoLote = " ";
                nuevo.AcumuladoTotalEntrada = 0;
                nuevo.AcumuladoImporteEntrada = 0;
                nuevo.AcumuladoTotalSalida = 0;
                nuevo.AcumuladoImporteSalida = 0;
                nuevo.AcumuladoPrecioMedioEntrada = 0;
                nuevo.AcumuladoPrecioUltimaEntrada = 0;
                nuevo.AcumuladoPrecioUltimaSalida = 0;
                nuevo.AcumuladoStockReal = 0;
                nuevo.AcumuladoStockVirtual = 0;
                nuevo.AcumuladoTotalCompras = 0;
                nuevo.AcumuladoImporteCompras = 0;
                nuevo.AcumuladoPmcp = 0;

                nuevo.AcumuladoTotalVentas = 0;
                nuevo.AcumuladoImporteVentas = 0;
                nuevo.AcumuladoPmvp = 0;
                nuevo.AcumuladoPmcstkdisp = 0;

                // Previous-year seeding copies real and virtual stock, purchase and sale totals
                // and their averages from the first row found; entry and exit totals and last
                // prices stay zero. Example: a previous-year StockReal of 12 starts the new row at
                // 12.
                ErpAcumuladoCollection ejercicioanterior = new ErpAcumuladoCollection();

                ejercicioanterior.Query.Where(ejercicioanterior.Query.AcumuladoCodProducto == mov.MovimientoCodigoProducto &&
                ejercicioanterior.Query.AcumuladoCodAlmacen == almacen &&
                ejercicioanterior.Query.AcumuladoPeriodo == periodo &&
                ejercicioanterior.Query.AcumuladoEjercicio == (ejercicio - 1).ToString());

                if (ejercicioanterior.Query.Load())
                {

                    nuevo.AcumuladoStockReal = ejercicioanterior[0].AcumuladoStockReal.GetValueOrDefault();
                    nuevo.AcumuladoStockVirtual = ejercicioanterior[0].AcumuladoStockVirtual.GetValueOrDefault();
                    nuevo.AcumuladoTotalCompras = ejercicioanterior[0].AcumuladoTotalCompras.GetValueOrDefault();
                    nuevo.AcumuladoImporteCompras = ejercicioanterior[0].AcumuladoImporteCompras.GetValueOrDefault();
                    nuevo.AcumuladoPmcp = ejercicioanterior[0].AcumuladoPmcp.GetValueOrDefault();

                    nuevo.AcumuladoTotalVentas = ejercicioanterior[0].AcumuladoTotalVentas.GetValueOrDefault();
                    nuevo.AcumuladoImporteVentas = ejercicioanterior[0].AcumuladoImporteVentas.GetValueOrDefault();
                    nuevo.AcumuladoPmvp = ejercicioanterior[0].AcumuladoPmvp.GetValueOrDefault();
                    nuevo.AcumuladoPmcstkdisp = ejercicioanterior[0].AcumuladoPmcstkdisp.GetValueOrDefault();
                }

            }
            // The caller decides entry or exit from whether the movement has an entry date.
            if (entrada)
            {
                // Estado 0 updates real stock and every entry figure; any other estado only adds
                // the units to virtual stock.
                if (mov.MovimientoEstadoFk.GetValueOrDefault()==0)
                {
                    nuevo.AcumuladoTotalEntrada+=mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    nuevo.AcumuladoImporteEntrada+=mov.MovimientoImporteEntrada.GetValueOrDefault();

                    // Previous average and stock are captured before StockReal grows below,
                    // because the weighted average needs the quantities from before this entry.
                    decimal preciomedioanterior=nuevo.AcumuladoPmcstkdisp.GetValueOrDefault();
                    decimal cantidadanterior=nuevo.AcumuladoStockReal.GetValueOrDefault();
                    nuevo.AcumuladoPrecioUltimaEntrada = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                    // Only TipoMovimiento "1" entries count toward TotalCompras and
                    // ImporteCompras; Pmcp is their ratio, e.g. 300 over 20 units gives 15.
                    if (mov.MovimientoTipoMovimiento=="1")
                    {
                        nuevo.AcumuladoTotalCompras += mov.MovimientoUnidadEntrada.GetValueOrDefault();
                        nuevo.AcumuladoImporteCompras += mov.MovimientoImporteEntrada.GetValueOrDefault();
                        if (nuevo.AcumuladoTotalCompras.GetValueOrDefault()!=0)
                        nuevo.AcumuladoPmcp = nuevo.AcumuladoImporteCompras.GetValueOrDefault()/nuevo.AcumuladoTotalCompras.GetValueOrDefault();

                    }
                    // PrecioMedioEntrada averages every estado-0 entry, purchase or not, and is
                    // left unchanged while total entry stays zero.
                    if (nuevo.AcumuladoTotalEntrada.GetValueOrDefault() != 0)
                        nuevo.AcumuladoPrecioMedioEntrada = nuevo.AcumuladoImporteEntrada.GetValueOrDefault() / nuevo.AcumuladoTotalEntrada.GetValueOrDefault();
                    nuevo.AcumuladoStockReal+=mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        // Pmcstkdisp rule: a negative previous stock or a zero previous average
                        // makes the entry's cost the new average; otherwise it is weighted, e.g. 5
                        // units at 10 plus 5 at 20 gives (50 + 100) / 10 = 15. When the new stock
                        // is zero the average keeps its value.
                        if (cantidadanterior < 0 || preciomedioanterior == 0)
                        {
                            nuevo.AcumuladoPmcstkdisp = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                        }
                        else
                            if (nuevo.AcumuladoStockReal.GetValueOrDefault() != 0)
                                nuevo.AcumuladoPmcstkdisp = (preciomedioanterior * cantidadanterior + mov.MovimientoUnidadEntrada.GetValueOrDefault() * mov.MovimientoPrecioCosteEntrada.GetValueOrDefault()) / nuevo.AcumuladoStockReal.Value;
                    }
                }
                else
                    nuevo.AcumuladoStockVirtual+=mov.MovimientoUnidadEntrada.GetValueOrDefault();

            }
            else
            {
                // Exits update exit and sales totals, last exit cost and Pmvp whatever their
                // estado; only the stock decrement depends on it.
                nuevo.AcumuladoTotalSalida+=mov.MovimientoUnidadSalida.GetValueOrDefault();
                nuevo.AcumuladoImporteSalida+=mov.MovimientoImporteSalida.GetValueOrDefault();
                nuevo.AcumuladoPrecioUltimaSalida = mov.MovimientoPrecioCosteSalida.GetValueOrDefault();
                nuevo.AcumuladoTotalVentas += mov.MovimientoUnidadSalida.GetValueOrDefault();
                nuevo.AcumuladoImporteVentas += mov.MovimientoImporteSalida.GetValueOrDefault();
                // Pmvp is ImporteVentas over TotalVentas, e.g. 200 over 8 units gives 25; with
                // zero units it keeps its previous value.
                if (nuevo.AcumuladoTotalVentas.GetValueOrDefault() != 0)
                    nuevo.AcumuladoPmvp = nuevo.AcumuladoImporteVentas.GetValueOrDefault() / nuevo.AcumuladoTotalVentas.GetValueOrDefault();

              
                // Estado 0 lowers real stock, any other estado lowers virtual stock.
                if (mov.MovimientoEstadoFk.GetValueOrDefault() == 0)
                    nuevo.AcumuladoStockReal-=mov.MovimientoUnidadSalida.GetValueOrDefault();
                else
                    nuevo.AcumuladoStockVirtual-=mov.MovimientoUnidadSalida.GetValueOrDefault();
            }

            // Saving the collection writes the new or changed row for this call.
            acumulados.Save();

        }

        /// <summary>
        /// Same arithmetic as Actualiza_Acumulado applied to a row held in memory: nothing is
        /// queried for the row and nothing is saved. A row whose product code is null or empty is
        /// treated as new, initialised and seeded from the previous year's database row for the
        /// same store and period; store and period arguments are used only for that initialisation.
        /// </summary>
        private static void Actualiza_Acumulado_memoria(bool entrada, string almacen, string periodo, int ejercicio, ErpMovimiento mov, ErpAcumulado Edit_acumula)
        {

            if (Edit_acumula.AcumuladoCodProducto == null || Edit_acumula.AcumuladoCodProducto=="")
            {
                Edit_acumula.AcumuladoCodProducto = mov.MovimientoCodigoProducto;
                Edit_acumula.AcumuladoCaracteristica1 = mov.MovimientoCaracteristica1;
                Edit_acumula.AcumuladoCaracteristica2 = mov.MovimientoCaracteristica2;
                Edit_acumula.AcumuladoAtributo1 = mov.MovimientoAtributo1;
                Edit_acumula.AcumuladoAtributo2 = mov.MovimientoAtributo2;
                Edit_acumula.AcumuladoEjercicio = ejercicio.ToString();
                Edit_acumula.AcumuladoPeriodo = periodo;
                Edit_acumula.AcumuladoCodAlmacen = almacen;
                Edit_acumula.AcumuladoLote = " ";
                Edit_acumula.AcumuladoTotalEntrada = 0;
                Edit_acumula.AcumuladoImporteEntrada = 0;
                Edit_acumula.AcumuladoTotalSalida = 0;
                Edit_acumula.AcumuladoImporteSalida = 0;
                Edit_acumula.AcumuladoPrecioMedioEntrada = 0;
                Edit_acumula.AcumuladoPrecioUltimaEntrada = 0;
                Edit_acumula.AcumuladoPrecioUltimaSalida = 0;
                Edit_acumula.AcumuladoStockReal = 0;
                Edit_acumula.AcumuladoStockVirtual = 0;
                Edit_acumula.AcumuladoTotalCompras = 0;
                Edit_acumula.AcumuladoImporteCompras = 0;
                Edit_acumula.AcumuladoPmcp = 0;
                Edit_acumula.AcumuladoTotalVentas = 0;
                Edit_acumula.AcumuladoImporteVentas = 0;
                Edit_acumula.AcumuladoPmvp = 0;
                Edit_acumula.AcumuladoPmcstkdisp = 0;

                // The previous year is still read from the database, so rebuilding earlier years
                // first changes what this seeds from.
                ErpAcumuladoCollection ejercicioanterior = new ErpAcumuladoCollection();

                ejercicioanterior.Query.Where(ejercicioanterior.Query.AcumuladoCodProducto == mov.MovimientoCodigoProducto &&
                ejercicioanterior.Query.AcumuladoCodAlmacen == almacen &&
                ejercicioanterior.Query.AcumuladoPeriodo == periodo &&
                ejercicioanterior.Query.AcumuladoEjercicio == (ejercicio - 1).ToString());

                if (ejercicioanterior.Query.Load())
                {

                    Edit_acumula.AcumuladoStockReal = ejercicioanterior[0].AcumuladoStockReal.GetValueOrDefault();
                    Edit_acumula.AcumuladoStockVirtual = ejercicioanterior[0].AcumuladoStockVirtual.GetValueOrDefault();
                    Edit_acumula.AcumuladoTotalCompras = ejercicioanterior[0].AcumuladoTotalCompras.GetValueOrDefault();
                    Edit_acumula.AcumuladoImporteCompras = ejercicioanterior[0].AcumuladoImporteCompras.GetValueOrDefault();
                    Edit_acumula.AcumuladoPmcp = ejercicioanterior[0].AcumuladoPmcp.GetValueOrDefault();

                    Edit_acumula.AcumuladoTotalVentas = ejercicioanterior[0].AcumuladoTotalVentas.GetValueOrDefault();
                    Edit_acumula.AcumuladoImporteVentas = ejercicioanterior[0].AcumuladoImporteVentas.GetValueOrDefault();
                    Edit_acumula.AcumuladoPmvp = ejercicioanterior[0].AcumuladoPmvp.GetValueOrDefault();
                    Edit_acumula.AcumuladoPmcstkdisp = ejercicioanterior[0].AcumuladoPmcstkdisp.GetValueOrDefault();
                }

            }
            // Entry and estado handling match Actualiza_Acumulado exactly, so both paths give the
            // same totals.
            if (entrada)
            {
                if (mov.MovimientoEstadoFk.GetValueOrDefault() == 0)
                {
                    Edit_acumula.AcumuladoTotalEntrada += mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    Edit_acumula.AcumuladoImporteEntrada += mov.MovimientoImporteEntrada.GetValueOrDefault();

                    // Captured before StockReal is increased, as the weighted average below needs
                    // the pre-entry figures.
                    decimal preciomedioanterior = Edit_acumula.AcumuladoPmcstkdisp.GetValueOrDefault();
                    decimal cantidadanterior = Edit_acumula.AcumuladoStockReal.GetValueOrDefault();
                    Edit_acumula.AcumuladoPrecioUltimaEntrada = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        Edit_acumula.AcumuladoTotalCompras += mov.MovimientoUnidadEntrada.GetValueOrDefault();
                        Edit_acumula.AcumuladoImporteCompras += mov.MovimientoImporteEntrada.GetValueOrDefault();
                        if (Edit_acumula.AcumuladoTotalCompras.GetValueOrDefault() != 0)
                            Edit_acumula.AcumuladoPmcp = Edit_acumula.AcumuladoImporteCompras.GetValueOrDefault() / Edit_acumula.AcumuladoTotalCompras.GetValueOrDefault();

                    }
                    if (Edit_acumula.AcumuladoTotalEntrada.GetValueOrDefault() != 0)
                        Edit_acumula.AcumuladoPrecioMedioEntrada = Edit_acumula.AcumuladoImporteEntrada.GetValueOrDefault() / Edit_acumula.AcumuladoTotalEntrada.GetValueOrDefault();
                    Edit_acumula.AcumuladoStockReal += mov.MovimientoUnidadEntrada.GetValueOrDefault();
                    if (mov.MovimientoTipoMovimiento == "1")
                    {
                        // Same Pmcstkdisp rule: 5 units at 10 plus 5 at 20 averages to 15; a
                        // negative previous stock or zero average takes the entry cost.
                        if (cantidadanterior < 0 || preciomedioanterior == 0)
                        {
                            Edit_acumula.AcumuladoPmcstkdisp = mov.MovimientoPrecioCosteEntrada.GetValueOrDefault();
                        }
                        else
                            if (Edit_acumula.AcumuladoStockReal.GetValueOrDefault() != 0)
                            Edit_acumula.AcumuladoPmcstkdisp = (preciomedioanterior * cantidadanterior + mov.MovimientoUnidadEntrada.GetValueOrDefault() * mov.MovimientoPrecioCosteEntrada.GetValueOrDefault()) / Edit_acumula.AcumuladoStockReal.Value;
                    }
                }
                else
                    Edit_acumula.AcumuladoStockVirtual += mov.MovimientoUnidadEntrada.GetValueOrDefault();

            }
            else
            {
                // Exit totals and Pmvp change for every exit; estado only picks which stock is
                // decreased.
                Edit_acumula.AcumuladoTotalSalida += mov.MovimientoUnidadSalida.GetValueOrDefault();
                Edit_acumula.AcumuladoImporteSalida += mov.MovimientoImporteSalida.GetValueOrDefault();
                Edit_acumula.AcumuladoPrecioUltimaSalida = mov.MovimientoPrecioCosteSalida.GetValueOrDefault();
                Edit_acumula.AcumuladoTotalVentas += mov.MovimientoUnidadSalida.GetValueOrDefault();
                Edit_acumula.AcumuladoImporteVentas += mov.MovimientoImporteSalida.GetValueOrDefault();
                if (Edit_acumula.AcumuladoTotalVentas.GetValueOrDefault() != 0)
                    Edit_acumula.AcumuladoPmvp = Edit_acumula.AcumuladoImporteVentas.GetValueOrDefault() / Edit_acumula.AcumuladoTotalVentas.GetValueOrDefault();


                if (mov.MovimientoEstadoFk.GetValueOrDefault() == 0)
                    Edit_acumula.AcumuladoStockReal -= mov.MovimientoUnidadSalida.GetValueOrDefault();
                else
                    Edit_acumula.AcumuladoStockVirtual -= mov.MovimientoUnidadSalida.GetValueOrDefault();
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            // The article text is trimmed before the product lookup.
            Reconstruye_Acumulado_Articulo(Convert.ToInt32(numEjercicio.Value), edtart.Text.Trim());
        }

        private void edtart_ButtonClick(object sender, DevExpress.XtraEditors.Controls.ButtonPressedEventArgs e)
        {
            // Opens the product selector; an empty result means nothing was chosen, and the
            // current text is kept.
            string cod = galriVik.Genericas.frmSelectorCodigos.SeleccionaCodigoDeseado(VentanasSeleccion.Productos);
            if (cod != "")
            {
                edtart.Text = (cod);
             
            }
        }

        private void buttonrecalcularauto_Click(object sender, EventArgs e)
        {
            // Hands the automatic rebuild to Ejecuta_Funcion_Con_Carga with a caption, a
            // confirmation question and true.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Stock",new Funciones_Estandar.Funcion(Reconstruye_Acumulado_Automatico), "¿ Deseas Reconstruir el Acumulado Automáticamente?", true);
         
        }

        private void btnreparavirtual_Click(object sender, EventArgs e)
        {
            // Hands the virtual stock repair to Ejecuta_Funcion_Con_Carga with its caption and
            // question.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Stock Virtual", new Funciones_Estandar.Funcion(Reconstruye_virtual), "¿ Deseas Reconstruir el stock virtual?", true);
        }

        private void button2_Click(object sender, EventArgs e)
        {
            // Hands the reserved stock repair to Ejecuta_Funcion_Con_Carga with its caption and
            // question.
            Funciones_Estandar.Ejecuta_Funcion_Con_Carga("Recalculando Stock Reservado", new Funciones_Estandar.Funcion(Reconstruye_Reservados), "¿ Deseas Reconstruir el stock Reservdo?", true);
        }

        /// <summary>
        /// Entry of registros_acumulado: store code and integer period are the lookup key in
        /// busca_registro, reg_acumula the row being built. As a struct, values read from the list
        /// are copies, which is why callers store the entry back at its index.
        /// </summary>
        private struct mem_acumulado
        {
            public string almacen;
            public int periodo;
            public ErpAcumulado reg_acumula;
        }

        #region Metodos

		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose(bool disposing)
		{
			// Designer components are released only on explicit disposal, before the base class
			// cleans up.
			if (disposing)
			{
				if (components != null)
				{
					components.Dispose();
				}
			}
			base.Dispose(disposing);
		}

        /// <summary>
        /// Designer layout: creates the controls, places them on gradientPanel1 and wires their
        /// events. btnRepararAlmacen is created hidden, numEjercicio allows 2005 to 2080, and
        /// label3 starts with help text, which btnRepararAlmacen_Click reads as an operation in
        /// progress until the worker completion handler clears it.
        /// </summary>
        private void InitializeComponent()
        {
            this.btnRepararAlmacen = new System.Windows.Forms.Button();
            this.btnRecalculaAcumulados = new System.Windows.Forms.Button();
            this.numEjercicio = new System.Windows.Forms.NumericUpDown();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.edtart = new DevExpress.XtraEditors.ButtonEdit();
            this.button1 = new System.Windows.Forms.Button();
            this.buttonrecalcularauto = new System.Windows.Forms.Button();
            this.label3 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.btnreparavirtual = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.label7 = new System.Windows.Forms.Label();
            this.gradientPanel1.SuspendLayout();
            this.pannel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numEjercicio)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtart.Properties)).BeginInit();
            this.SuspendLayout();
            // 
            // gradientPanel1
            // 
            this.gradientPanel1.Controls.Add(this.label7);
            this.gradientPanel1.Controls.Add(this.button2);
            this.gradientPanel1.Controls.Add(this.btnreparavirtual);
            this.gradientPanel1.Controls.Add(this.label6);
            this.gradientPanel1.Controls.Add(this.label3);
            this.gradientPanel1.Controls.Add(this.buttonrecalcularauto);
            this.gradientPanel1.Controls.Add(this.button1);
            this.gradientPanel1.Controls.Add(this.edtart);
            this.gradientPanel1.Controls.Add(this.label5);
            this.gradientPanel1.Controls.Add(this.label4);
            this.gradientPanel1.Controls.Add(this.label2);
            this.gradientPanel1.Controls.Add(this.btnRecalculaAcumulados);
            this.gradientPanel1.Controls.Add(this.label1);
            this.gradientPanel1.Controls.Add(this.numEjercicio);
            this.gradientPanel1.Controls.Add(this.btnRepararAlmacen);
            this.gradientPanel1.Size = new System.Drawing.Size(423, 440);
            this.gradientPanel1.TabIndex = 28;
            this.gradientPanel1.Controls.SetChildIndex(this.btnRepararAlmacen, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.numEjercicio, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnRecalculaAcumulados, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label4, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label5, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.edtart, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button1, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.buttonrecalcularauto, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label3, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label6, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.btnreparavirtual, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.button2, 0);
            this.gradientPanel1.Controls.SetChildIndex(this.label7, 0);
            // 
            // lblTitulo
            // 
            this.lblTitulo.Appearance.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(87)))), ((int)(((byte)(169)))), ((int)(((byte)(191)))));
            this.lblTitulo.Appearance.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(58)))), ((int)(((byte)(158)))), ((int)(((byte)(184)))));
            this.lblTitulo.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTitulo.Appearance.ForeColor = System.Drawing.Color.Black;
            this.lblTitulo.Appearance.GradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.lblTitulo.Appearance.Image = global::galriVik.Properties.Resources.icono_tortatro1;
            this.lblTitulo.Appearance.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.lblTitulo.Size = new System.Drawing.Size(423, 33);
            this.lblTitulo.Text = "Mantenimiento Almacén";
            // 
            // pannel3
            // 
            this.pannel3.Size = new System.Drawing.Size(423, 440);
            // 
            // btnRepararAlmacen
            // 
            this.btnRepararAlmacen.Location = new System.Drawing.Point(11, 144);
            this.btnRepararAlmacen.Name = "btnRepararAlmacen";
            this.btnRepararAlmacen.Size = new System.Drawing.Size(101, 23);
            this.btnRepararAlmacen.TabIndex = 28;
            this.btnRepararAlmacen.Text = "Reparar almacen";
            this.btnRepararAlmacen.UseVisualStyleBackColor = true;
            this.btnRepararAlmacen.Visible = false;
            this.btnRepararAlmacen.Click += new System.EventHandler(this.btnRepararAlmacen_Click);
            // 
            // btnRecalculaAcumulados
            // 
            this.btnRecalculaAcumulados.Location = new System.Drawing.Point(195, 60);
            this.btnRecalculaAcumulados.Name = "btnRecalculaAcumulados";
            this.btnRecalculaAcumulados.Size = new System.Drawing.Size(216, 23);
            this.btnRecalculaAcumulados.TabIndex = 29;
            this.btnRecalculaAcumulados.Text = "Recalcular acumulado almacén Completo";
            this.btnRecalculaAcumulados.UseVisualStyleBackColor = true;
            this.btnRecalculaAcumulados.Click += new System.EventHandler(this.btnRecalculaAcumulados_Click);
            // 
            // numEjercicio
            // 
            this.numEjercicio.Location = new System.Drawing.Point(11, 60);
            this.numEjercicio.Maximum = new decimal(new int[] {
            2080,
            0,
            0,
            0});
            this.numEjercicio.Minimum = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            this.numEjercicio.Name = "numEjercicio";
            this.numEjercicio.Size = new System.Drawing.Size(120, 21);
            this.numEjercicio.TabIndex = 30;
            this.numEjercicio.Value = new decimal(new int[] {
            2005,
            0,
            0,
            0});
            // 
            // label1
            // 
            this.label1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label1.ForeColor = System.Drawing.Color.Red;
            this.label1.Location = new System.Drawing.Point(0, 415);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(423, 25);
            this.label1.TabIndex = 31;
            // 
            // label2
            // 
            this.label2.Location = new System.Drawing.Point(8, 254);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(400, 33);
            this.label2.TabIndex = 32;
            this.label2.Text = "- Recalcular acumulado genera automáticamente el movimiento de apertura desde el e" +
    "jercicio anterior";
            // 
            // backgroundWorker1
            // 
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            this.backgroundWorker1.RunWorkerCompleted += new System.ComponentModel.RunWorkerCompletedEventHandler(this.backgroundWorker1_RunWorkerCompleted);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(15, 40);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(46, 13);
            this.label4.TabIndex = 34;
            this.label4.Text = "Ejercicio";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(15, 90);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(43, 13);
            this.label5.TabIndex = 35;
            this.label5.Text = "Artículo";
            // 
            // edtart
            // 
            this.edtart.Location = new System.Drawing.Point(11, 105);
            this.edtart.Name = "edtart";
            this.edtart.Properties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton()});
            this.edtart.Size = new System.Drawing.Size(120, 20);
            this.edtart.TabIndex = 36;
            this.edtart.ButtonClick += new DevExpress.XtraEditors.Controls.ButtonPressedEventHandler(this.edtart_ButtonClick);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(195, 105);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(216, 23);
            this.button1.TabIndex = 37;
            this.button1.Text = "Recalcular acumulado SOLO Artículo Sel.";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // buttonrecalcularauto
            // 
            this.buttonrecalcularauto.Location = new System.Drawing.Point(195, 144);
            this.buttonrecalcularauto.Name = "buttonrecalcularauto";
            this.buttonrecalcularauto.Size = new System.Drawing.Size(216, 23);
            this.buttonrecalcularauto.TabIndex = 38;
            this.buttonrecalcularauto.Text = "Recalcular Detección Automática.";
            this.buttonrecalcularauto.UseVisualStyleBackColor = true;
            this.buttonrecalcularauto.Click += new System.EventHandler(this.buttonrecalcularauto_Click);
            // 
            // label3
            // 
            this.label3.Location = new System.Drawing.Point(7, 287);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(400, 33);
            this.label3.TabIndex = 39;
            this.label3.Text = "- Recalcular Detección Automática reconstruye los artículos descuadrados para todo" +
    "s los ejercicios";
            // 
            // label6
            // 
            this.label6.Location = new System.Drawing.Point(7, 320);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(400, 33);
            this.label6.TabIndex = 40;
            this.label6.Text = "- Reparar Stock Virtual Reconstruye el stock virtual de los Pedidos de Proveedor p" +
    "endientes de recibir y de los pedidos de venta pendientes de servir";
            // 
            // btnreparavirtual
            // 
            this.btnreparavirtual.Location = new System.Drawing.Point(195, 182);
            this.btnreparavirtual.Name = "btnreparavirtual";
            this.btnreparavirtual.Size = new System.Drawing.Size(216, 23);
            this.btnreparavirtual.TabIndex = 41;
            this.btnreparavirtual.Text = "Reparar Stock Virtual";
            this.btnreparavirtual.UseVisualStyleBackColor = true;
            this.btnreparavirtual.Click += new System.EventHandler(this.btnreparavirtual_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(193, 215);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(216, 23);
            this.button2.TabIndex = 42;
            this.button2.Text = "Reparar Reservado";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // label7
            // 
            this.label7.Location = new System.Drawing.Point(8, 360);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(400, 33);
            this.label7.TabIndex = 43;
            this.label7.Text = "- Reparar Reservado Reconstruye el reservado de los pedidos de venta pendientes de" +
    " servir";
            // 
            // frmRegeneraAcumuladoRapido
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.ClientSize = new System.Drawing.Size(423, 440);
            this.Name = "frmRegeneraAcumuladoRapido";
            this.Text = "Mantenimiento Almacén";
            this.Titulo = "Mantenimiento Almacén";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmRegeneraAcumuladoRapido_FormClosing);
            this.Load += new System.EventHandler(this.frmRegeneraAcumuladoRapido_Load);
            this.gradientPanel1.ResumeLayout(false);
            this.gradientPanel1.PerformLayout();
            this.pannel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.numEjercicio)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.edtart.Properties)).EndInit();
            this.ResumeLayout(false);

        }

    }
}
#endregion
