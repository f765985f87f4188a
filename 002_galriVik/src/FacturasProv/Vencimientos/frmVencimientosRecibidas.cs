using System;
using System.Windows.Forms;
using System.Data;
using System.Collections.Generic;
using System.Drawing;
using galriVik.Genericas;
using galriVik.Informes2.VencimientosRecibidas;
using DevExpress.XtraGrid.Views.Grid;

namespace galriVik.FacturasProv.Vencimientos
{
	/// <summary>
	/// Form whose grid, toolbar and edit panel all work on the single collection
	/// vencimientoRecibidasCollection1; each constructor calls InitializeComponent first so that
	/// collection exists before it is queried or filled.
	/// </summary>
	public class frmVencimientosRecibidas : DevExpress.XtraEditors.XtraForm
	{
		private DevExpress.XtraGrid.GridControl gridControl1;
		private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
		private DevExpress.XtraGrid.Columns.GridColumn colCliente;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaNum;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaEjercicio;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaSerie;
		private DevExpress.XtraGrid.Columns.GridColumn colFecha;
		private DevExpress.XtraGrid.Columns.GridColumn colImporte;
		private DevExpress.XtraGrid.Columns.GridColumn colRecibo;
		private DevExpress.XtraGrid.Columns.GridColumn colEmitido;
		private DevExpress.XtraGrid.Columns.GridColumn colEfecto;
		private DevExpress.XtraGrid.Columns.GridColumn colCobrado;
		private DevExpress.XtraGrid.Columns.GridColumn colContabilizado;
		private DevExpress.XtraGrid.Columns.GridColumn colFechaLibramiento;
		private DevExpress.XtraGrid.Columns.GridColumn colNumVto;
		private DevExpress.XtraGrid.Columns.GridColumn colNumRecibo;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPago;
		private DevExpress.XtraGrid.Columns.GridColumn colFormaPagoDesc;
		private DevExpress.XtraBars.BarManager barManager1;
		private DevExpress.XtraBars.Bar bar1;
		private DevExpress.XtraBars.BarSubItem barSubItem1;
		private DevExpress.XtraBars.BarDockControl barDockControlTop;
		private DevExpress.XtraBars.BarDockControl barDockControlBottom;
		private DevExpress.XtraBars.BarDockControl barDockControlLeft;
		private DevExpress.XtraBars.BarDockControl barDockControlRight;
		private DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit repositoryItemButtonEdit1;
		private DevExpress.XtraGrid.Columns.GridColumn colRazonSocial;
		private DevExpress.XtraEditors.Repository.RepositoryItemDateEdit repositoryItemDateEdit1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem2;
		private DevExpress.XtraBars.BarButtonItem barButtonItem3;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal1;
		private DevExpress.XtraBars.BarButtonItem barButtonItem4;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal2;
		/// <summary>
		/// Shared data source of the grid and of bindingSource1; constructors, recarga, the Save
		/// calls and the edit panel buttons all use this one collection, so one Save persists every
		/// pending add, edit and delete in it.
		/// </summary>
		private BusinessObjects.VencimientoRecibidasCollection vencimientoRecibidasCollection1;
		private DevExpress.XtraGrid.Columns.GridColumn colFacturaRegistro;
		private System.Windows.Forms.BindingSource bindingSource1;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal3;
		private DevExpress.XtraBars.BarButtonItem barButtonItem9;
		private System.Windows.Forms.Panel paneledicion;
		private System.Windows.Forms.Button button2;
		private System.Windows.Forms.Button button1;
		private System.Windows.Forms.Button button4;
		private System.Windows.Forms.Button button3;
		private galriVik.Informes.CachedpruebasCrystal cachedpruebasCrystal4;
		private System.Windows.Forms.Label label3;
		private System.Windows.Forms.Label label2;
		private System.Windows.Forms.Label label1;
		private DevExpress.XtraGrid.Columns.GridColumn Colobservaciones;
		/// <summary>
		/// Unbound column filled by gridView1_CustomUnboundColumnData with the name of the row's
		/// supplier bank (BancoProveedorFk).
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn coltranferencia;
		/// <summary>
		/// Unbound column filled by gridView1_CustomUnboundColumnData with the name of the row's
		/// company bank (BancoEmpresaFk).
		/// </summary>
		private DevExpress.XtraGrid.Columns.GridColumn coldomiciliacion;
		private DevExpress.XtraBars.BarButtonItem barButtonItem5;
		private DevExpress.XtraBars.BarButtonItem barButtonItem6;
		private DevExpress.XtraBars.BarButtonItem barButtonItem7;
		private DevExpress.XtraBars.BarButtonItem barButtonItem8;

		/// <summary>
		/// Invoice key (series, registry number, fiscal year) of the rows shown; set by the two
		/// invoice constructors and reused by recarga and barButtonItem6_ItemClick. It keeps these
		/// defaults in the constructor that loads every row.
		/// </summary>
		private string _serie = "";
		private int _factura = 0;
		private string _ejercicio = "";
		/// <summary>
		/// True only after the parameterless constructor; tells recarga to reload all rows instead
		/// of filtering by the invoice key.
		/// </summary>
		private bool todos = false;
		private System.ComponentModel.IContainer components = null;

		/*************
		 * USADO PARA METER FACTURAS , GENERA UN VENCIMIENTO
		 * O VARIOS en función de las condiciones de Pago
		 * ***/
		public frmVencimientosRecibidas(int nFactura, 
			string serieFactura,
			string ejercicioFactura, 
			decimal importeFactura,
			string codCliente,
			string RazonSocial,
			int formaPago,
			DateTime fechaLibramiento,
			bool generarRecibosAut,
			decimal importePendiente)
		{
			// Must run first: it creates vencimientoRecibidasCollection1, which the rest of the
			// constructor fills.
			InitializeComponent();

			_serie = serieFactura;
			_factura = nFactura;
			_ejercicio = ejercicioFactura;

			// Loads the payment condition with id formaPago; only its first row is read below, for
			// the number of instalments, their name and the day offsets.
			TiendaDatos.CondPagoDS ds = new TiendaDatos.CondPagoDS();
			TiendaNegocio.CondPagoCN.CargarCondicionPago(ds,formaPago);

			// Splits the pending amount evenly, rounding to a whole unit because no decimal count
			// is given. E.g. 100 over 3 instalments gives 33.33…, rounded to 33; the leftover goes
			// to the last instalment below. A condition with zero instalments makes this decimal
			// division throw DivideByZeroException before any row is filled.
			decimal importePlazo = Math.Round(Math.Round(importePendiente,2) / (decimal)ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos);

			BusinessObjects.VencimientoRecibidas vto = new BusinessObjects.VencimientoRecibidas();
			// The first row comes from AddNew so it belongs to the collection; later rows are
			// added at the end of each pass.
			vto = vencimientoRecibidasCollection1.AddNew();

			// Running total of the plain instalment amounts, used to find the rounding remainder
			// for the last one.
			decimal importeCalculado;
			importeCalculado = 0;
			string nombreFP = ds.ERP_CONDICION_PLAZO[0].condicion_nombre;

			for (int i = 1; i <= ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos; i++)
			{
				// Added before the branch below, so on the last pass it already includes the last
				// instalment's base amount.
				importeCalculado += importePlazo;

				vto.Proveedor			= codCliente;
				vto.Cobrado				= false;
				vto.Contabilizado		= false;
				vto.Efecto				= "";
				vto.Emitido				= false;
				vto.FacturaEjercicio	= ejercicioFactura;
				vto.FacturaRegistro		= nFactura;
				vto.FacturaSerie		= serieFactura;
				vto.FechaLibramiento	= fechaLibramiento;
				vto.FormaPago			= formaPago;
				vto.FormaPagoDesc		= nombreFP;

				// The last instalment absorbs the rounding difference so the rows add up exactly
				// to the pending amount rounded to 2 decimals. With 100 over 3, importeCalculado
				// ends at 99, so the last row is 33 + (100 − 99) = 34 and the rows total 33 + 33 +
				// 34 = 100.
				if (i == ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
				{
					vto.Importe				= importePlazo+(Math.Round(importePendiente,2)-importeCalculado);
				}
				else
				{
					vto.Importe				= importePlazo;
				}
				vto.RazonSocial			= RazonSocial;
				// Instalment label as position over total, both padded to two digits: the second
				// of three gives 02/03.
				vto.Recibo				= i.ToString().PadLeft(2,'0') + "/" + ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2,'0');
				// Due date is the issue date plus the first-instalment days plus the gap days once
				// per earlier instalment. With 30 and 30 days, instalments 1, 2 and 3 fall 30, 60
				// and 90 days after FechaLibramiento.
				vto.Fecha				= vto.FechaLibramiento.Value.AddDays(ds.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + (ds.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo*(i-1)));

				// A new row is added only while more instalments follow, so the loop leaves no
				// empty trailing row.
				if (i < ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
				{
					vto = vencimientoRecibidasCollection1.AddNew();
				}
			}
			// Persists all generated rows in one call.
			vencimientoRecibidasCollection1.Save();
		}

		/***********
		 * PARA MODIFICAR
		 * 
		 * ***/

		public frmVencimientosRecibidas(int nFactura, string serieFactura,  string ejercicioFactura,bool solover)
		{
			InitializeComponent();

			_serie = serieFactura;
			_factura = nFactura;
			_ejercicio = ejercicioFactura;
      
			// The supplier invoice is looked up by registry number, series (stored in Centro) and
			// fiscal year; its totals, supplier, payment condition and dates feed the instalments
			// below.
			BusinessObjects.ErpFacturasProveedor facProv = new BusinessObjects.ErpFacturasProveedor();
			facProv.Query.Where(facProv.Query.Registro == nFactura,
				facProv.Query.Centro == serieFactura,
				facProv.Query.Ejercicio == ejercicioFactura);

			// Defaults kept when the invoice is not found; execution then goes on past the message
			// with these values.
			decimal total = 0;
			decimal importePendiente = 0;
			string codCliente = "";
			string RazonSocial="";
			int formaPago=0;
			DateTime fecha = DateTime.Now;
      
			if (facProv.Query.Load())
			{
				total=facProv.TotalCobrar.GetValueOrDefault();
				// Pending amount is the invoice total to pay minus what is already paid, with
				// nulls counting as zero.
				importePendiente=facProv.TotalCobrar.GetValueOrDefault()-facProv.Pagado.GetValueOrDefault();
				codCliente=facProv.Proveedor;
				RazonSocial = facProv.Nombre;
				try
				{
				 // A null FPago makes .Value throw; the empty catch leaves formaPago at 0.
				 formaPago=facProv.FPago.Value;
				}
				catch{}
        
				bool origen_fec;
				// Reads the condition's flag choosing whether due dates start from the invoice's
				// registration date; any value that is not a bool is treated as false, so the
				// invoice date is used.
				object fecha_origen = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO","condicion_a_fecha_registro_prov","condicion_id="+formaPago.ToString());
				if (fecha_origen is bool)
					origen_fec = (bool)fecha_origen;
				else
					origen_fec = false;

				if (!origen_fec)
					fecha = facProv.Fecha.Value;
				else
					fecha = facProv.FechaRegistro.Value;

			}
			else
			{
				MessageBox.Show("No se ha encontrado la factura, operación cancelada");
			}

			if (!solover)
			{//si no es de solo ver, hay que asegurarse de cual es el importe correcto de la factura
				// Loads the invoice's existing instalments into the collection, so the rows added
				// below are appended to them and the final Save writes both.
				vencimientoRecibidasCollection1.QueryReset();
				vencimientoRecibidasCollection1.Query.Where
					(
					vencimientoRecibidasCollection1.Query.FacturaSerie == serieFactura
					& vencimientoRecibidasCollection1.Query.FacturaRegistro == nFactura
					& vencimientoRecibidasCollection1.Query.FacturaEjercicio == ejercicioFactura
					);
				vencimientoRecibidasCollection1.Query.Load();
				decimal importe_otros_vctos = 0;

				// Only unpaid instalments count as still covering the pending amount; paid ones
				// are already reflected in Pagado.
				foreach (BusinessObjects.VencimientoRecibidas v in vencimientoRecibidasCollection1)
				{
					if (!v.Cobrado.GetValueOrDefault())
						importe_otros_vctos += v.Importe.GetValueOrDefault();
				}

				// What remains is the amount no instalment covers yet. E.g. total 1000, paid 200,
				// existing unpaid rows 500: 1000 − 200 − 500 = 300 gets new instalments.
				importePendiente = importePendiente - importe_otros_vctos;

				// Nothing to add: the constructor ends with the existing rows loaded and shown.
				if (importePendiente == 0)
				{
					return;
				}

				// A negative remainder on an invoice with a positive total also ends here; when
				// the total is zero or less, a negative remainder goes on to be split into
				// instalments.
				if (importePendiente < 0)
				{
					if (total>0)
						return;
				}
 

				TiendaDatos.CondPagoDS ds = new TiendaDatos.CondPagoDS();
				TiendaNegocio.CondPagoCN.CargarCondicionPago(ds, formaPago);

				// Unlike the first constructor, rounds each instalment to 2 decimals with
				// midpoints away from zero. E.g. 100 over 3 gives 33.33 and 33.33, and a last row
				// of 33.33 + (100 − 99.99) = 33.34.
				decimal importePlazo = Math.Round(Math.Round(importePendiente, 2) / (decimal)ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos, 2, MidpointRounding.AwayFromZero);

				BusinessObjects.VencimientoRecibidas vto = vencimientoRecibidasCollection1.AddNew();

				decimal importeCalculado;
				importeCalculado = 0;
				string nombreFP = ds.ERP_CONDICION_PLAZO[0].condicion_nombre;
				for( int i=1 ; i<=ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos ; i++ )	// generamos los vencimientos pertinentes
				{
					importeCalculado += importePlazo;

					vto.Proveedor			= codCliente;
					vto.Cobrado				= false;
					vto.Contabilizado		= false;
					vto.Efecto				= "";
					vto.Emitido				= false;
					vto.FacturaEjercicio	= ejercicioFactura;
					vto.FacturaRegistro		= nFactura;
					vto.FacturaSerie		= serieFactura;
					vto.FechaLibramiento	= fecha;
					vto.FormaPago			= formaPago;
					vto.FormaPagoDesc		= nombreFP;
					try
					{
						// TipoCreaVencimiento picks the bank stored on the row: 0, or null, copies
						// the company bank; 2 copies none; any other value copies the supplier
						// bank. An exception here is swallowed and leaves the row without a bank.
						if (facProv.TipoCreaVencimiento.GetValueOrDefault() != 2)
						{
							if (facProv.TipoCreaVencimiento.GetValueOrDefault() == 0)
								vto.BancoEmpresaFk = facProv.BancoEmpresaFk;
							else
								vto.BancoProveedorFk = facProv.BancoProveedorFk;
						}
					}
					catch
					{}

					// Same remainder rule as the first constructor: the last instalment takes the
					// difference so the new rows sum to the rounded pending amount.
					if (i == ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
					{
						vto.Importe				= importePlazo+(Math.Round(importePendiente,2)-importeCalculado);
					}
					else
					{
						vto.Importe				= importePlazo;
					}
					vto.RazonSocial			= RazonSocial;
					vto.Recibo				= i.ToString().PadLeft(2,'0') + "/" + ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos.ToString().PadLeft(2,'0');
					// Due dates start from the date chosen above (invoice or registration date)
					// and use the same day offsets as the first constructor.
					vto.Fecha				= vto.FechaLibramiento.Value.AddDays(ds.ERP_CONDICION_PLAZO[0].condicion_diasPrimerPlazo + (ds.ERP_CONDICION_PLAZO[0].condicion_diasEntrePlazo*(i-1)));

					if (i < ds.ERP_CONDICION_PLAZO[0].condicion_numeroplazos)
					{
						vto = vencimientoRecibidasCollection1.AddNew();
					}
				}
				vencimientoRecibidasCollection1.Save();
				
			}
			else
			{
				// Read-only path: only loads the invoice's existing instalments, without adding
				// any.
				vencimientoRecibidasCollection1.QueryReset();
				vencimientoRecibidasCollection1.Query.Where
					(
					vencimientoRecibidasCollection1.Query.FacturaSerie == serieFactura
					& vencimientoRecibidasCollection1.Query.FacturaRegistro == nFactura
					& vencimientoRecibidasCollection1.Query.FacturaEjercicio == ejercicioFactura
					);
				vencimientoRecibidasCollection1.Query.Load();
			}
		}
    
		/***********
		 * PARA VER TODOS
		 * 
		 * ***/
		public frmVencimientosRecibidas()
		{
			InitializeComponent();

			vencimientoRecibidasCollection1.LoadAll();
			todos = true;

			gridControl1.RefreshDataSource();
		}

		/// <summary>
		/// Builds a direct-debit receipt from an issued-invoice due date. It needs the due date not
		/// to be emitted yet and the customer to have a bank account record; it returns the new
		/// receipt number, or -1 after a message in either failing case.
		/// </summary>
		private int creaRecibo(BusinessObjects.VencimientoEmitidas vto)
		{
			if (!vto.Emitido.Value)
			{
				BusinessObjects.ErpClienteBanco cb = new BusinessObjects.ErpClienteBanco();
				int cod = BusinessObjects.ErpClienteCollection.dameIDCliente(vto.Cliente);
				cb.Query.Where(cb.Query.BancoClienteClienteFk == cod);
				
				if (cb.Query.Load())
				{
					BusinessObjects.VencimientoRecibo recAux = new BusinessObjects.VencimientoRecibo();

					recAux.Cliente			= vto.Cliente;
					recAux.Cobrado			= false;
					// The concept joins the effect, the invoice number, series and year, and the
					// company name, then is cut to 50 characters.
					recAux.Concepto			= "Vto. " + vto.Efecto + " Fra: " + vto.FacturaNum.ToString() + "/" + vto.FacturaSerie + "/" + vto.FacturaEjercicio + " " + vto.RazonSocial;

					if (recAux.Concepto.Length > 50)
						recAux.Concepto = recAux.Concepto.Substring(0,50);

					recAux.Contabilizado	= false;
					recAux.Efecto			= "";
					recAux.FacturaEjercicio = vto.FacturaEjercicio;
					recAux.FacturaNum		= vto.FacturaNum;
					recAux.FacturaSerie		= vto.FacturaSerie;
					recAux.Fecha			= vto.Fecha;
					recAux.FechaEnvio		= vto.FechaLibramiento;
					recAux.Importe			= vto.Importe;
					// Account number is bank code, office, check digits and account, each trimmed
					// and concatenated, then cut to 20 characters.
					recAux.Ncc				= cb.BancoclienteCodigo.Trim() + cb.BancoClienteOficina.Trim() + cb.BancoClienteDC.Trim() + cb.BancoClienteCuenta.Trim();

					if (recAux.Ncc.Length > 20)
						recAux.Ncc = recAux.Ncc.Substring(0,20);

					recAux.Remesa			= -1;
					recAux.Save();

					// NumRec is read after Save, so it holds the value stored with the record; a
					// null reads as 0.
					return recAux.NumRec.GetValueOrDefault();
				}
				else
				{
					MessageBox.Show("El cliente no tiene un número de cuenta bancaria en su ficha de cliente, imposible generar recibo domiciliado");
					return -1;
				}
			}
			else
			{
				MessageBox.Show("Ya generó un recibo para el vencimiento número " + vto.NumVto.Value.ToString() + " operación cancelada");
				return -1;
			}
		}

		/// <summary>
		/// Cambia el estado de pago de los vencimientos seleccionados
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem1_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Needs at least one selected row: the first selected row decides the bank type and
			// default movement offered by the payment dialog.
			BusinessObjects.VencimientoRecibidas vto = (BusinessObjects.VencimientoRecibidas)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
			// seltipo is 0 when the row has a company bank, 1 when it has a supplier bank, and 2
			// when it has neither.
			int seltipo = 2;
			if (vto.BancoEmpresaFk.HasValue)
				seltipo = 0;
			else if (vto.BancoProveedorFk.HasValue)
				seltipo = 1;

			int defecto = -1;
			if (vto.FormaPago.HasValue)
			{
				// The default movement type comes from the row's payment condition; if the value
				// read is not a boxed int, the cast throws and defecto stays -1.
				object identificador = BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_CONDICION_PLAZO", "codicion_tipo_mov_fk", "condicion_id=" + vto.FormaPago.GetValueOrDefault().ToString());
				try
				{
					int id = (int)identificador;
					defecto = id;
				}
				catch { }
			}
			FrmSeleccionaMetodoPago frmFPago = new FrmSeleccionaMetodoPago(seltipo, defecto);
			// The bank id is passed on to the dialog only when the row has a company bank.
			if (seltipo == 0)
				frmFPago.id_banco_prov = vto.BancoEmpresaFk.GetValueOrDefault();
			frmFPago.ShowDialog();
			frmFPago.Dispose();

			// metodo -1 means no payment data was chosen in the dialog, so nothing changes.
			if (frmFPago.metodo == -1)
			{
				MessageBox.Show("Datos de pago no seleccionado");
				return;
			}

			bool procedemos = true;
			// Grid updates are suspended from here; each exit below calls EndDataUpdate to resume
			// them.
			gridView1.BeginDataUpdate();
			int cuantos = gridView1.SelectedRowsCount;
			int metodoEfectivo = TiendaNegocio.FormasPagoCN.FormaPagoEfectivo();

			int cuantosEfectivo = gridView1.SelectedRowsCount;
			// Cash payments go one row at a time because the cash limit check below inspects a
			// single instalment.
			if (frmFPago.metodo == metodoEfectivo && cuantosEfectivo > 1)
			{
				mbox.msgbox("Esta opción solo se puede ejecutar de uno en uno. Seleccione solo un Vencimiento", false);
				gridView1.EndDataUpdate();
				return;
			}

			//comprobar que el límite de efectivo es correcto
			if (frmFPago.metodo == metodoEfectivo)
			{
				vto = (BusinessObjects.VencimientoRecibidas)gridView1.GetRow(gridView1.GetSelectedRows()[0]);

				if (vto.FacturaRegistro.HasValue && vto.FacturaRegistro.Value != 0)
				{
					BusinessObjects.ErpFacturasProveedor fpr = new BusinessObjects.ErpFacturasProveedor();
					fpr.Query.Where(fpr.Query.Centro == vto.FacturaSerie &
						fpr.Query.Registro == vto.FacturaRegistro &
						fpr.Query.Ejercicio == vto.FacturaEjercicio);

					if (fpr.Query.Load())
					{
						decimal limite_efectivo = 0;
						object aux=BusinessObjects.DBHelperBusiness.Obtener_Campo_ERP_COMUN("ERP_EMPRESAS", "empresa_limite_efectivo", "empresa_id=" + TiendaComun.EmpresaData.Empresa.ToString());
						try
						{
							if (aux is decimal)
								limite_efectivo = (decimal)aux;
						}
						catch
						{
						}
						decimal importe_vto_en_pest=0;
						// The loop below will flip Cobrado, so an already-paid row counts
						// negatively (its cash payment is undone) and an unpaid one positively;
						// the result is added to the cash already paid on the invoice.
						if (vto.Cobrado.GetValueOrDefault())
							importe_vto_en_pest = (vto.Importe.GetValueOrDefault()*-1);
						else
							importe_vto_en_pest = vto.Importe.GetValueOrDefault();
						decimal totalefect = importe_vto_en_pest+TiendaNegocio.FacturasProveedorCN.pagos_factura_efectivo(fpr.Centro, fpr.Registro.GetValueOrDefault(), fpr.Ejercicio.ToString());

						// Compares absolute values against the company's cash limit, which stays 0
						// when the stored value is not a decimal. E.g. limit 1000, cash already
						// paid 800, unpaid row 300: totalefect is 1100, it exceeds the limit by
						// 100, and the operation stops.
						if (Math.Abs(totalefect) > Math.Abs(limite_efectivo))
						{
							decimal exced = Math.Abs(totalefect) - Math.Abs(limite_efectivo);
							mbox.msgbox("El Importe Total Pagado en Efectivo del Documento: " + fpr.Centro + "-" + fpr.Registro.GetValueOrDefault().ToString() + "/" + fpr.Ejercicio.ToString() + ". Superará en: " + exced.ToString("n2") + ", el Importe Máximo en Efectivo. Imposible Realizar la Operación Para Tipo de Movimiento Efectivo.", false);
							gridView1.EndDataUpdate();
							return;
						}
					}
				}
			}

			// Each selected row has its paid flag inverted and the payment recorded or undone
			// through ReciboCN with the new state; rows without an invoice number (null or 0) use
			// the variant without a document.
			for (int i = 0; i < gridView1.SelectedRowsCount; i++)
			{
				vto = (BusinessObjects.VencimientoRecibidas)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

				vto.Cobrado = !vto.Cobrado;
				String cad_observa;
				// A row without observations gets a generated text with its instalment label and
				// due date.
				if (vto.Observaciones == null || vto.Observaciones == "")
				{
					cad_observa = "PAGO VCTO (" + vto.Recibo + ") con vencimiento a " + vto.Fecha.Value.ToShortDateString();
				}
				else
					cad_observa = vto.Observaciones;

				if (procedemos)//de la primera que pidamos el pago, lo pedimos para todas
				{
					if (vto.FacturaRegistro.HasValue && vto.FacturaRegistro.Value != 0)
					TiendaNegocio.ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado(vto.NumVto.Value, vto.FacturaRegistro.Value, vto.FacturaSerie, vto.FacturaEjercicio, mainSGI.UsuarioActual, cad_observa, frmFPago.DatosMovimiento, vto.Cobrado.Value, 0);
					else
						TiendaNegocio.ReciboCN.Dar_Vencimiento_Recibido_Por_Pagado_Sin_Doc(vto.NumVto.Value, mainSGI.UsuarioActual, cad_observa, frmFPago.DatosMovimiento, vto.Cobrado.Value, 0);
				}
			}


			// Saves the toggled Cobrado flags; the payment movements were recorded by the ReciboCN
			// calls above.
			vencimientoRecibidasCollection1.Save();
			gridView1.EndDataUpdate();
		}

		/// <summary>
		/// Edición en línea
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			edicion_en_linea();
		}

		/// <summary>
		/// Establece si está o no habilitada la edición en línea
		/// </summary>
		private void edicion_en_linea()
		{
			// Grid editing follows the pressed state of barButtonItem2; while editing, the listed
			// toolbar actions are disabled and the edit panel is shown.
			if (!barButtonItem2.Down)
			{
				gridView1.OptionsBehavior.Editable = false;
				gridView1.OptionsBehavior.ReadOnly = true;
			}
			else
			{
				gridView1.OptionsBehavior.Editable = true;
				gridView1.OptionsBehavior.ReadOnly = false;
			}
			habilita_botonera(!barButtonItem2.Down);
			paneledicion.Visible = barButtonItem2.Down;
		}

		/// <summary>
		/// Ver vencimientos creados
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem3_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Does nothing with no selection; with several rows selected, the code below uses the
			// focused row.
			if (gridView1.SelectedRowsCount == 0)
				return;

			if (gridView1.SelectedRowsCount > 1)
				MessageBox.Show("Tiene varios vencimientos seleccionados, solo se mostrarán los recibos relacionados con el primer vencimiento seleccionado en el caso de que los tenga");

			// Soy_Syvavo chooses the path: when set, the focused row's invoice receipts are
			// listed; otherwise a new form with every instalment opens without blocking this one.
			if (TiendaComun.KeyData.Soy_Syvavo)
			{
				BusinessObjects.VencimientoEmitidas vto = (BusinessObjects.VencimientoEmitidas)gridView1.GetFocusedRow();

				if (TiendaNegocio.FacturasCN.tiene_recibos_generados(vto.FacturaSerie, vto.FacturaNum.Value, vto.FacturaEjercicio))
				{
					TiendaDatos.FacturaDS ds = new TiendaDatos.FacturaDS();
					TiendaNegocio.FacturasCN.CargarFactura(ds, vto.FacturaNum.Value, vto.FacturaSerie,vto.FacturaEjercicio);

					galriVik.Clientes.frmListadoRecibos frm = new galriVik.Clientes.frmListadoRecibos(ds.ERP_FACTURA_CLIENTE[0].albaranCliente_numeroFactura, ds.ERP_FACTURA_CLIENTE[0].albaranCliente_serieFactura,ds.ERP_FACTURA_CLIENTE[0].albaranCliente_facturaEjercicio, ds.ERP_FACTURA_CLIENTE[0].albaranCliente_CodCliente,-1);
					frm.ShowDialog();
					frm.Dispose();
				}
				else
				{
					MessageBox.Show("No hay recibos generados");
				}
			}
			else
			{
				frmVencimientosRecibidas frm = new frmVencimientosRecibidas();
				frm.Show();
			}

		}

		/*************************************************************
		 * EMISIÓN DE RECIBOS
		 * 
		 ************************************************************/
		private void barButtonItem4_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// The first pass checks the whole selection: emitted rows only trigger a warning and
			// are skipped later, while any paid row cancels the emission before anything is
			// issued.
			BusinessObjects.VencimientoEmitidas vto = null;
			for (int i = 0; i < gridView1.SelectedRowsCount; i++)
			{
				vto = (BusinessObjects.VencimientoEmitidas)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

				if (vto.Emitido.Value)
				{
					MessageBox.Show("Entre los vencimientos seleccionados hay alguno ya emitido que NO será incluido en esta emisión");
				}

				if (vto.Cobrado.Value)
				{
					MessageBox.Show("Entre los vencimientos seleccionados hay alguno cobrado, no puede emitirse un recibo");
					return;
				}
			}

			int totalEmitidos = 0;
			for (int i = 0; i < gridView1.SelectedRowsCount; i++)
			{
				vto = (BusinessObjects.VencimientoEmitidas)gridView1.GetRow(gridView1.GetSelectedRows()[i]);

				if (!vto.Emitido.Value)
				{

					// Each non-emitted row gets a receipt from ReciboCN with
					// BancoCN.SeleccionBanco.SeleccionBancoEmp; -1 means no receipt, and the row
					// is left untouched.
					int numRecibo = TiendaNegocio.ReciboCN.Emite_Recibo_desde_Vencimiento(vto.NumVto.Value, TiendaNegocio.BancoCN.SeleccionBanco.SeleccionBancoEmp);
					if (numRecibo != -1)
					{
						vto.Emitido = true;
						vto.NumRecibo = numRecibo;
						// Saved per row, so receipts already issued stay marked even if a later
						// one fails.
						vencimientoRecibidasCollection1.Save();
						totalEmitidos++;
					}
				}
			}

			if (totalEmitidos != 0)
				MessageBox.Show("Se han generado " + totalEmitidos.ToString() + " recibo/s");
		}

		private void frmVencimientosEmitidas_Load(System.Object sender, System.EventArgs e)
		{
			// Applies the shared form base styling, then colours the toolbar and sets its font to
			// bold.
			Color azul = Color.FromArgb(204, 238, 253);
			FuncionesComponentes.pasa_formbase(this);
			bar1.Appearance.BackColor = azul;
			bar1.Appearance.Font = ControlFormulario.KeyData.Fuente_Formulario_bold_8;
		}

		private void barButtonItem5_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{

		}

		/// <summary>
		/// Esta función habilita o no habilita los botones del formulario
		/// </summary>
		/// <param name="habilita">Flag que indica si se habilitan o se deshabilitan</param>
		private void habilita_botonera(bool habilita)
		{
			// Toolbar actions switched together with edit mode; barButtonItem5 to barButtonItem8
			// are not included.
			barSubItem1.Enabled = habilita;
			barButtonItem9.Enabled = habilita;
			barButtonItem1.Enabled = habilita;
			barButtonItem3.Enabled = habilita;
			barButtonItem4.Enabled = habilita;

		}

		private void bindingSource1_PositionChanged(object sender, System.EventArgs e)
		{

		}

		private void button1_Click(object sender, System.EventArgs e)
		{

		}

		private void button1_Click_1(object sender, System.EventArgs e)
		{
			// Every row must have a due date, an issue date and an amount before anything is
			// saved.
			if (!comprobar_Datos())
			{
				MessageBox.Show("Faltan datos por introducir, revise los importes , fechas de libramiento y vencimiento de todos los recibos");
				return;
			}
			// Writes all pending inserts, edits and deletions made from the edit panel; the
			// toolbar then returns to normal mode and edicion_en_linea locks the grid again.
			vencimientoRecibidasCollection1.Save();
			habilita_botonera(true);
			paneledicion.Visible = false;
			this.barButtonItem2.Down = false;
			edicion_en_linea();


		}

		private void button2_Click(object sender, System.EventArgs e)
		{
			// Discards every unsaved change in the collection, including rows added by button3 and
			// rows marked by button4, before leaving edit mode.
			vencimientoRecibidasCollection1.RejectChanges();

			habilita_botonera(true);
			gridView1.RefreshData();
			paneledicion.Visible = false;
			this.barButtonItem2.Down = false;
			edicion_en_linea();

		}

		public void recarga()
		{
			// Clears the previous query so the new filter does not combine with it.
			vencimientoRecibidasCollection1.QueryReset();
			// Forms built for one invoice reload only its rows through the stored key; the
			// all-rows form reloads everything.
			if (!todos)
			{

				vencimientoRecibidasCollection1.Query.Where
					(
					vencimientoRecibidasCollection1.Query.FacturaSerie == this._serie
					& vencimientoRecibidasCollection1.Query.FacturaRegistro == this._factura
					& vencimientoRecibidasCollection1.Query.FacturaEjercicio == this._ejercicio
					);
				vencimientoRecibidasCollection1.Query.Load();
			}
			else
				vencimientoRecibidasCollection1.LoadAll();
			gridControl1.RefreshDataSource();
		}

		private void button3_Click(object sender, System.EventArgs e)
		{
			if (MessageBox.Show("¿ Desea añadir un nuevo vencimiento ?", "Añadir Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
			{
				// The new row copies invoice, supplier and payment condition from the first
				// selected row; its dates and amount stay empty, so comprobar_Datos blocks saving
				// until they are filled.
				BusinessObjects.VencimientoRecibidas recibidoAnt = (BusinessObjects.VencimientoRecibidas)gridView1.GetRow(gridView1.GetSelectedRows()[0]);
				BusinessObjects.VencimientoRecibidas rec = vencimientoRecibidasCollection1.AddNew();

				rec.FacturaEjercicio	= recibidoAnt.FacturaEjercicio;
				rec.FacturaRegistro		= recibidoAnt.FacturaRegistro;
				rec.FacturaSerie		= recibidoAnt.FacturaSerie;
				rec.Proveedor			= recibidoAnt.Proveedor;
				rec.RazonSocial			= recibidoAnt.RazonSocial;
				rec.Emitido				= false;
				rec.Cobrado				= false;
				rec.Contabilizado		= false;
				rec.FormaPago			= recibidoAnt.FormaPago;
				rec.FormaPagoDesc		= recibidoAnt.FormaPagoDesc;
			}
		}

		private void button4_Click(object sender, System.EventArgs e)
		{
			if (vencimientoRecibidasCollection1.Count == 0)
			{
				MessageBox.Show("No hay vencimientos a eliminar");
			}
			else
			{
				BusinessObjects.VencimientoRecibidas rec = (BusinessObjects.VencimientoRecibidas)gridView1.GetFocusedRow();

				if (rec == null)
				{
					MessageBox.Show("No se ha seleccionado ningún vencimiento a eliminar");
				}
				else
				{
					if (MessageBox.Show("¿ Está seguro de eliminar el vencimiento ?", "Eliminar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
					{
						// Only marks the row; the deletion reaches the database when Guardar
						// Cambios saves the collection, and Cancelar undoes it.
						rec.MarkAsDeleted();
					}
				}
			}

		}

		private bool comprobar_Datos()
		{

			// Returns false at the first row missing Fecha, FechaLibramiento or Importe; an empty
			// collection passes.
			foreach (BusinessObjects.VencimientoRecibidas vto in this.vencimientoRecibidasCollection1)
			{
				if (!vto.Fecha.HasValue || !vto.FechaLibramiento.HasValue || !vto.Importe.HasValue)
					return false;
			}
			return true;

		}

		private void gridView1_CustomUnboundColumnData(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDataEventArgs e)
		{
			if (e.Column == coltranferencia && e.IsGetData)
			{
				// The row's NumVto is read from the grid's display text and the row is loaded
				// again by primary key, once per cell request; the cell stays empty when no
				// supplier bank is set or no name is found.
				int numvto = int.Parse(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colNumVto));

				BusinessObjects.VencimientoRecibidas venci = new BusinessObjects.VencimientoRecibidas();
				if (venci.LoadByPrimaryKey(numvto))
				{
					if (venci.BancoProveedorFk.HasValue)
					{
						string nombreb = "";
						string cuenta = "";
						if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id_prov (venci.BancoProveedorFk.Value, out nombreb, out cuenta))
						{
							e.Value = nombreb;
						}
					}
				}
				venci = null;
			}

			// Same lookup for the company bank, through obtener_datos_banco_by_id.
			if (e.Column == coldomiciliacion && e.IsGetData)
			{
				int numvto = int.Parse(gridView1.GetRowCellDisplayText(e.ListSourceRowIndex, colNumVto));

				BusinessObjects.VencimientoRecibidas venci = new BusinessObjects.VencimientoRecibidas();
				if (venci.LoadByPrimaryKey(numvto))
				{
					if (venci.BancoEmpresaFk.HasValue)
					{
						string nombreb = "";
						string cuenta = "";
						if (TiendaNegocio.BancoCN.obtener_datos_banco_by_id(venci.BancoEmpresaFk.Value, out nombreb, out cuenta))
						{
							e.Value = nombreb;
						}
					}
				}
				venci = null;
			}
		}

		/// <summary>
		/// Modifica un Vencimiento
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem5_ItemClick_1(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			if (gridView1.SelectedRowsCount > 0)
			{
				// Edits the focused row in a modal dialog, then recarga reloads so changes made
				// there appear in the grid.
				BusinessObjects.VencimientoRecibidas vto = (BusinessObjects.VencimientoRecibidas)gridView1.GetFocusedRow();
				frmNuevoVenciRecibidas frm = new frmNuevoVenciRecibidas(vto.NumVto.Value);
				frm.ShowDialog();
				frm.Dispose();
				this.recarga();
			}
		}

		/// <summary>
		/// Crea un Nuevo Vencimiento
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Loads this form's invoice by the stored key to get the supplier code, which is
			// parsed as an int for the new instalment dialog; the grid is reloaded afterwards.
			BusinessObjects.ErpFacturasProveedor fact = new BusinessObjects.ErpFacturasProveedor();
			fact.Query.Where(fact.Query.Registro == _factura,
				fact.Query.Centro == _serie,
				fact.Query.Ejercicio == _ejercicio);
			fact.Query.Load();
			frmNuevoVenciRecibidas frm = new frmNuevoVenciRecibidas(int.Parse(fact.Proveedor), _serie, _factura, _ejercicio);
			frm.ShowDialog();
			frm.Dispose();
			this.recarga();
		}

		/// <summary>
		/// Imprime los vencimientos seleccionados
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem7_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			List<int> lista = new List<int>();
			if (gridView1.SelectedRowsCount > 0)
			{
				// Collects the NumVto of each selected row and loads those instalments into a
				// separate collection for the report; the message shows when none load.
				int[] aux = gridView1.GetSelectedRows();
				for (int i = 0; i < aux.Length; i++)
				{
					lista.Add(int.Parse(gridView1.GetRowCellDisplayText(aux[i], colNumVto)));
				}

				VencimientosRecibidas  rpt = new VencimientosRecibidas ();
				BusinessObjects.VencimientoRecibidasCollection vtos=new BusinessObjects.VencimientoRecibidasCollection();
				if (vtos.CustomCargarVencimientos(lista))
				{
					rpt.DataSource = vtos;
					galriVik.Informes2.ImprimirInforme frm = new galriVik.Informes2.ImprimirInforme(rpt, "VencimientosRecibidas");
					frm.ShowDialog();
					frm.Dispose();
				}
				else
					MessageBox.Show("No hay registros a imprimir");
				vtos = null;
			}
			else
				MessageBox.Show("No hay recibos seleccionados");
		}

		/// <summary>
		/// Elimina vencimientos que no han sido cobrados
		/// </summary>
		/// <param name="sender"></param>
		/// <param name="e"></param>
		private void barButtonItem8_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Deletes one unpaid row at a time, and only when Soy_Syvavo is set; unlike button4,
			// the deletion is saved at once.
			if (gridView1.SelectedRowsCount == 0)
				return;
			if (gridView1.SelectedRowsCount > 1)
			{
				MessageBox.Show("Tiene varios vencimientos seleccionados, para eliminarlos hágalo de 1 en 1");
			}
			else
			{
				if (TiendaComun.KeyData.Soy_Syvavo)
				{
					BusinessObjects.VencimientoRecibidas vto = (BusinessObjects.VencimientoRecibidas)gridView1.GetFocusedRow();
					if (vto.Cobrado.GetValueOrDefault())
					{
						MessageBox.Show("El vencimiento esta pagado , cambiar estado del Pago y vuelve a intentarlo");
					}
					else
					{
						if (MessageBox.Show("¿Está seguro de eliminar el vencimiento seleccionado?", "Eliminar Vencimientos", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
						{
							vto.MarkAsDeleted();
							vencimientoRecibidasCollection1.Save();

						}
					}
				}
			}

		}

		private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e)
		{
			// Exports the grid's contents through FuncionesComponentes.ExportaExcel.
			FuncionesComponentes.ExportaExcel(this.gridControl1, false, "",true);
		}

		/// <summary>
		/// Designer setup: binds the grid and bindingSource1 to the collection, defines two unbound
		/// string columns, a count footer on FacturaNum and a sum on Importe, and wires every
		/// handler. barSubItem1, barButtonItem2, barButtonItem3 and barButtonItem4 have Visibility
		/// Never, so the toolbar does not show them; the edit panel starts hidden.
		/// </summary>
		private void InitializeComponent()
		{
			this.components = new System.ComponentModel.Container();
			this.gridControl1 = new DevExpress.XtraGrid.GridControl();
			this.vencimientoRecibidasCollection1 = new BusinessObjects.VencimientoRecibidasCollection();
			this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
			this.colCliente = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemButtonEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemButtonEdit();
			this.colRazonSocial = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaNum = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaEjercicio = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaSerie = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFecha = new DevExpress.XtraGrid.Columns.GridColumn();
			this.repositoryItemDateEdit1 = new DevExpress.XtraEditors.Repository.RepositoryItemDateEdit();
			this.colImporte = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEmitido = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colEfecto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colCobrado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colContabilizado = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFechaLibramiento = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumVto = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colNumRecibo = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPago = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFormaPagoDesc = new DevExpress.XtraGrid.Columns.GridColumn();
			this.colFacturaRegistro = new DevExpress.XtraGrid.Columns.GridColumn();
			this.Colobservaciones = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coltranferencia = new DevExpress.XtraGrid.Columns.GridColumn();
			this.coldomiciliacion = new DevExpress.XtraGrid.Columns.GridColumn();
			this.barManager1 = new DevExpress.XtraBars.BarManager(this.components);
			this.bar1 = new DevExpress.XtraBars.Bar();
			this.barSubItem1 = new DevExpress.XtraBars.BarSubItem();
			this.barButtonItem9 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem1 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem7 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem2 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem3 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem4 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem6 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem5 = new DevExpress.XtraBars.BarButtonItem();
			this.barButtonItem8 = new DevExpress.XtraBars.BarButtonItem();
			this.barDockControlTop = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlBottom = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlLeft = new DevExpress.XtraBars.BarDockControl();
			this.barDockControlRight = new DevExpress.XtraBars.BarDockControl();
			this.cachedpruebasCrystal1 = new galriVik.Informes.CachedpruebasCrystal();
			this.cachedpruebasCrystal2 = new galriVik.Informes.CachedpruebasCrystal();
			this.bindingSource1 = new System.Windows.Forms.BindingSource(this.components);
			this.cachedpruebasCrystal3 = new galriVik.Informes.CachedpruebasCrystal();
			this.paneledicion = new System.Windows.Forms.Panel();
			this.label3 = new System.Windows.Forms.Label();
			this.label2 = new System.Windows.Forms.Label();
			this.label1 = new System.Windows.Forms.Label();
			this.button4 = new System.Windows.Forms.Button();
			this.button3 = new System.Windows.Forms.Button();
			this.button2 = new System.Windows.Forms.Button();
			this.button1 = new System.Windows.Forms.Button();
			this.cachedpruebasCrystal4 = new galriVik.Informes.CachedpruebasCrystal();
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).BeginInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).BeginInit();
			this.paneledicion.SuspendLayout();
			this.SuspendLayout();
			// 
			// gridControl1
			// 
			this.gridControl1.DataSource = this.vencimientoRecibidasCollection1;
			this.gridControl1.Dock = System.Windows.Forms.DockStyle.Fill;
			this.gridControl1.Location = new System.Drawing.Point(0, 29);
			this.gridControl1.MainView = this.gridView1;
			this.gridControl1.Name = "gridControl1";
			this.gridControl1.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
			this.repositoryItemButtonEdit1,
			this.repositoryItemDateEdit1});
			this.gridControl1.Size = new System.Drawing.Size(1077, 303);
			this.gridControl1.TabIndex = 1;
			this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
			this.gridView1});
			// 
			// vencimientoRecibidasCollection1
			// 
			this.vencimientoRecibidasCollection1.AllowDelete = true;
			this.vencimientoRecibidasCollection1.AllowEdit = true;
			this.vencimientoRecibidasCollection1.AllowNew = true;
			this.vencimientoRecibidasCollection1.EnableHierarchicalBinding = true;
			this.vencimientoRecibidasCollection1.Filter = "";
			this.vencimientoRecibidasCollection1.RowStateFilter = System.Data.DataViewRowState.None;
			this.vencimientoRecibidasCollection1.Sort = "";
			// 
			// gridView1
			// 
			this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
			this.colCliente,
			this.colRazonSocial,
			this.colFacturaNum,
			this.colFacturaEjercicio,
			this.colFacturaSerie,
			this.colFecha,
			this.colImporte,
			this.colRecibo,
			this.colEmitido,
			this.colEfecto,
			this.colCobrado,
			this.colContabilizado,
			this.colFechaLibramiento,
			this.colNumVto,
			this.colNumRecibo,
			this.colFormaPago,
			this.colFormaPagoDesc,
			this.colFacturaRegistro,
			this.Colobservaciones,
			this.coltranferencia,
			this.coldomiciliacion});
			this.gridView1.GridControl = this.gridControl1;
			this.gridView1.GroupFooterShowMode = DevExpress.XtraGrid.Views.Grid.GroupFooterShowMode.VisibleAlways;
			this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Unidades", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), ""),
			new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "Id", ((DevExpress.XtraGrid.Columns.GridColumn)(null)), "")});
			this.gridView1.Name = "gridView1";
			this.gridView1.OptionsBehavior.AllowIncrementalSearch = true;
			this.gridView1.OptionsBehavior.Editable = false;
			this.gridView1.OptionsBehavior.ReadOnly = true;
			this.gridView1.OptionsFilter.UseNewCustomFilterDialog = true;
			this.gridView1.OptionsSelection.MultiSelect = true;
			this.gridView1.OptionsView.ColumnAutoWidth = false;
			this.gridView1.OptionsView.ShowAutoFilterRow = true;
			this.gridView1.OptionsView.ShowFilterPanelMode = DevExpress.XtraGrid.Views.Base.ShowFilterPanelMode.Never;
			this.gridView1.OptionsView.ShowFooter = true;
			this.gridView1.CustomUnboundColumnData += new DevExpress.XtraGrid.Views.Base.CustomColumnDataEventHandler(this.gridView1_CustomUnboundColumnData);
			// 
			// colCliente
			// 
			this.colCliente.ColumnEdit = this.repositoryItemButtonEdit1;
			this.colCliente.FieldName = "Proveedor";
			this.colCliente.Name = "colCliente";
			this.colCliente.OptionsColumn.AllowEdit = false;
			this.colCliente.OptionsColumn.ReadOnly = true;
			this.colCliente.Visible = true;
			this.colCliente.VisibleIndex = 1;
			this.colCliente.Width = 60;
			// 
			// repositoryItemButtonEdit1
			// 
			this.repositoryItemButtonEdit1.AutoHeight = false;
			this.repositoryItemButtonEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			this.repositoryItemButtonEdit1.Name = "repositoryItemButtonEdit1";
			// 
			// colRazonSocial
			// 
			this.colRazonSocial.FieldName = "RazonSocial";
			this.colRazonSocial.Name = "colRazonSocial";
			this.colRazonSocial.OptionsColumn.AllowEdit = false;
			this.colRazonSocial.OptionsColumn.ReadOnly = true;
			this.colRazonSocial.Visible = true;
			this.colRazonSocial.VisibleIndex = 2;
			this.colRazonSocial.Width = 122;
			// 
			// colFacturaNum
			// 
			this.colFacturaNum.Caption = "concepto. Fact.";
			this.colFacturaNum.FieldName = "FacturaNum";
			this.colFacturaNum.Name = "colFacturaNum";
			this.colFacturaNum.OptionsColumn.TabStop = false;
			this.colFacturaNum.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Count, "FacturaNum", "{0}")});
			this.colFacturaNum.Width = 48;
			// 
			// colFacturaEjercicio
			// 
			this.colFacturaEjercicio.Caption = "Año Fact.";
			this.colFacturaEjercicio.FieldName = "FacturaEjercicio";
			this.colFacturaEjercicio.Name = "colFacturaEjercicio";
			this.colFacturaEjercicio.OptionsColumn.AllowEdit = false;
			this.colFacturaEjercicio.OptionsColumn.ReadOnly = true;
			this.colFacturaEjercicio.OptionsColumn.TabStop = false;
			this.colFacturaEjercicio.Visible = true;
			this.colFacturaEjercicio.VisibleIndex = 5;
			this.colFacturaEjercicio.Width = 69;
			// 
			// colFacturaSerie
			// 
			this.colFacturaSerie.Caption = "Serie Fact.";
			this.colFacturaSerie.FieldName = "FacturaSerie";
			this.colFacturaSerie.Name = "colFacturaSerie";
			this.colFacturaSerie.OptionsColumn.AllowEdit = false;
			this.colFacturaSerie.OptionsColumn.ReadOnly = true;
			this.colFacturaSerie.OptionsColumn.TabStop = false;
			this.colFacturaSerie.Visible = true;
			this.colFacturaSerie.VisibleIndex = 3;
			this.colFacturaSerie.Width = 67;
			// 
			// colFecha
			// 
			this.colFecha.Caption = "Fecha Venc.";
			this.colFecha.ColumnEdit = this.repositoryItemDateEdit1;
			this.colFecha.DisplayFormat.FormatString = "d";
			this.colFecha.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
			this.colFecha.FieldName = "Fecha";
			this.colFecha.Name = "colFecha";
			this.colFecha.Visible = true;
			this.colFecha.VisibleIndex = 0;
			this.colFecha.Width = 74;
			// 
			// repositoryItemDateEdit1
			// 
			this.repositoryItemDateEdit1.AutoHeight = false;
			this.repositoryItemDateEdit1.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
			this.repositoryItemDateEdit1.Name = "repositoryItemDateEdit1";
			this.repositoryItemDateEdit1.VistaTimeProperties.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
			new DevExpress.XtraEditors.Controls.EditorButton()});
			// 
			// colImporte
			// 
			this.colImporte.FieldName = "Importe";
			this.colImporte.Name = "colImporte";
			this.colImporte.Summary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
			new DevExpress.XtraGrid.GridColumnSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Importe", "SUM={0:0.##}")});
			this.colImporte.Visible = true;
			this.colImporte.VisibleIndex = 7;
			this.colImporte.Width = 53;
			// 
			// colRecibo
			// 
			this.colRecibo.FieldName = "Recibo";
			this.colRecibo.Name = "colRecibo";
			this.colRecibo.Width = 50;
			// 
			// colEmitido
			// 
			this.colEmitido.FieldName = "Emitido";
			this.colEmitido.Name = "colEmitido";
			this.colEmitido.OptionsColumn.ReadOnly = true;
			this.colEmitido.OptionsColumn.TabStop = false;
			this.colEmitido.Width = 51;
			// 
			// colEfecto
			// 
			this.colEfecto.FieldName = "Efecto";
			this.colEfecto.Name = "colEfecto";
			this.colEfecto.Visible = true;
			this.colEfecto.VisibleIndex = 8;
			this.colEfecto.Width = 92;
			// 
			// colCobrado
			// 
			this.colCobrado.Caption = "Pagado";
			this.colCobrado.FieldName = "Cobrado";
			this.colCobrado.Name = "colCobrado";
			this.colCobrado.OptionsColumn.ReadOnly = true;
			this.colCobrado.OptionsColumn.TabStop = false;
			this.colCobrado.Visible = true;
			this.colCobrado.VisibleIndex = 11;
			this.colCobrado.Width = 62;
			// 
			// colContabilizado
			// 
			this.colContabilizado.FieldName = "Contabilizado";
			this.colContabilizado.Name = "colContabilizado";
			this.colContabilizado.OptionsColumn.ReadOnly = true;
			this.colContabilizado.OptionsColumn.TabStop = false;
			this.colContabilizado.Visible = true;
			this.colContabilizado.VisibleIndex = 12;
			this.colContabilizado.Width = 76;
			// 
			// colFechaLibramiento
			// 
			this.colFechaLibramiento.Caption = "Fecha Libra.";
			this.colFechaLibramiento.FieldName = "FechaLibramiento";
			this.colFechaLibramiento.Name = "colFechaLibramiento";
			this.colFechaLibramiento.Visible = true;
			this.colFechaLibramiento.VisibleIndex = 6;
			this.colFechaLibramiento.Width = 78;
			// 
			// colNumVto
			// 
			this.colNumVto.FieldName = "NumVto";
			this.colNumVto.Name = "colNumVto";
			this.colNumVto.OptionsColumn.ReadOnly = true;
			this.colNumVto.OptionsColumn.TabStop = false;
			// 
			// colNumRecibo
			// 
			this.colNumRecibo.FieldName = "NumRecibo";
			this.colNumRecibo.Name = "colNumRecibo";
			this.colNumRecibo.OptionsColumn.ReadOnly = true;
			this.colNumRecibo.OptionsColumn.TabStop = false;
			// 
			// colFormaPago
			// 
			this.colFormaPago.FieldName = "FormaPago";
			this.colFormaPago.Name = "colFormaPago";
			this.colFormaPago.OptionsColumn.ReadOnly = true;
			this.colFormaPago.OptionsColumn.TabStop = false;
			// 
			// colFormaPagoDesc
			// 
			this.colFormaPagoDesc.Caption = "Forma de Pago";
			this.colFormaPagoDesc.FieldName = "FormaPagoDesc";
			this.colFormaPagoDesc.Name = "colFormaPagoDesc";
			this.colFormaPagoDesc.OptionsColumn.ReadOnly = true;
			this.colFormaPagoDesc.OptionsColumn.TabStop = false;
			this.colFormaPagoDesc.Visible = true;
			this.colFormaPagoDesc.VisibleIndex = 10;
			this.colFormaPagoDesc.Width = 111;
			// 
			// colFacturaRegistro
			// 
			this.colFacturaRegistro.Caption = "Núm. Fact.";
			this.colFacturaRegistro.FieldName = "FacturaRegistro";
			this.colFacturaRegistro.Name = "colFacturaRegistro";
			this.colFacturaRegistro.OptionsColumn.AllowEdit = false;
			this.colFacturaRegistro.OptionsColumn.ReadOnly = true;
			this.colFacturaRegistro.Visible = true;
			this.colFacturaRegistro.VisibleIndex = 4;
			this.colFacturaRegistro.Width = 71;
			// 
			// Colobservaciones
			// 
			this.Colobservaciones.Caption = "Observaciones";
			this.Colobservaciones.FieldName = "Observaciones";
			this.Colobservaciones.Name = "Colobservaciones";
			this.Colobservaciones.Visible = true;
			this.Colobservaciones.VisibleIndex = 9;
			this.Colobservaciones.Width = 85;
			// 
			// coltranferencia
			// 
			this.coltranferencia.Caption = "Transferencia";
			this.coltranferencia.FieldName = "coltranferencia";
			this.coltranferencia.Name = "coltranferencia";
			this.coltranferencia.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.coltranferencia.Visible = true;
			this.coltranferencia.VisibleIndex = 13;
			// 
			// coldomiciliacion
			// 
			this.coldomiciliacion.Caption = "Domiciliación";
			this.coldomiciliacion.FieldName = "coldomiciliacion";
			this.coldomiciliacion.Name = "coldomiciliacion";
			this.coldomiciliacion.UnboundType = DevExpress.Data.UnboundColumnType.String;
			this.coldomiciliacion.Visible = true;
			this.coldomiciliacion.VisibleIndex = 14;
			this.coldomiciliacion.Width = 63;
			// 
			// barManager1
			// 
			this.barManager1.Bars.AddRange(new DevExpress.XtraBars.Bar[] {
			this.bar1});
			this.barManager1.DockControls.Add(this.barDockControlTop);
			this.barManager1.DockControls.Add(this.barDockControlBottom);
			this.barManager1.DockControls.Add(this.barDockControlLeft);
			this.barManager1.DockControls.Add(this.barDockControlRight);
			this.barManager1.Form = this;
			this.barManager1.Items.AddRange(new DevExpress.XtraBars.BarItem[] {
			this.barSubItem1,
			this.barButtonItem9,
			this.barButtonItem1,
			this.barButtonItem2,
			this.barButtonItem3,
			this.barButtonItem4,
			this.barButtonItem5,
			this.barButtonItem6,
			this.barButtonItem7,
			this.barButtonItem8});
			this.barManager1.MaxItemId = 28;
			// 
			// bar1
			// 
			this.bar1.BarName = "Tools";
			this.bar1.DockCol = 0;
			this.bar1.DockRow = 0;
			this.bar1.DockStyle = DevExpress.XtraBars.BarDockStyle.Top;
			this.bar1.LinksPersistInfo.AddRange(new DevExpress.XtraBars.LinkPersistInfo[] {
			new DevExpress.XtraBars.LinkPersistInfo(this.barSubItem1),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem9),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem1),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem7),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem2),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem3),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem4),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem6),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem5),
			new DevExpress.XtraBars.LinkPersistInfo(this.barButtonItem8)});
			this.bar1.Offset = 1;
			this.bar1.Text = "Tools";
			// 
			// barSubItem1
			// 
			this.barSubItem1.Caption = "Filtros predefinidos";
			this.barSubItem1.Id = 3;
			this.barSubItem1.Name = "barSubItem1";
			this.barSubItem1.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			// 
			// barButtonItem9
			// 
			this.barButtonItem9.Caption = "Exportar a excel";
			this.barButtonItem9.Id = 12;
			this.barButtonItem9.Name = "barButtonItem9";
			this.barButtonItem9.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem9_ItemClick);
			// 
			// barButtonItem1
			// 
			this.barButtonItem1.Caption = "Cambiar estado de Pago";
			this.barButtonItem1.Id = 15;
			this.barButtonItem1.Name = "barButtonItem1";
			this.barButtonItem1.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem1_ItemClick);
			// 
			// barButtonItem7
			// 
			this.barButtonItem7.Caption = "Imprimir";
			this.barButtonItem7.Id = 23;
			this.barButtonItem7.Name = "barButtonItem7";
			this.barButtonItem7.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem7_ItemClick);
			// 
			// barButtonItem2
			// 
			this.barButtonItem2.ButtonStyle = DevExpress.XtraBars.BarButtonStyle.Check;
			this.barButtonItem2.Caption = "Edición en línea";
			this.barButtonItem2.Id = 17;
			this.barButtonItem2.Name = "barButtonItem2";
			this.barButtonItem2.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem2.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem2_ItemClick);
			// 
			// barButtonItem3
			// 
			this.barButtonItem3.Caption = "Ver Recibos Emitidos";
			this.barButtonItem3.Id = 18;
			this.barButtonItem3.Name = "barButtonItem3";
			this.barButtonItem3.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem3.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem3_ItemClick);
			// 
			// barButtonItem4
			// 
			this.barButtonItem4.Caption = "Emitir Recibos";
			this.barButtonItem4.Id = 19;
			this.barButtonItem4.Name = "barButtonItem4";
			this.barButtonItem4.Visibility = DevExpress.XtraBars.BarItemVisibility.Never;
			this.barButtonItem4.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem4_ItemClick);
			// 
			// barButtonItem6
			// 
			this.barButtonItem6.Caption = "Nuevo Vencimiento";
			this.barButtonItem6.Id = 22;
			this.barButtonItem6.Name = "barButtonItem6";
			this.barButtonItem6.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem6_ItemClick);
			// 
			// barButtonItem5
			// 
			this.barButtonItem5.Caption = "Edición Vencimiento";
			this.barButtonItem5.Id = 21;
			this.barButtonItem5.Name = "barButtonItem5";
			this.barButtonItem5.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem5_ItemClick_1);
			// 
			// barButtonItem8
			// 
			this.barButtonItem8.Caption = "Eliminar Vencimiento";
			this.barButtonItem8.Id = 27;
			this.barButtonItem8.Name = "barButtonItem8";
			this.barButtonItem8.ItemClick += new DevExpress.XtraBars.ItemClickEventHandler(this.barButtonItem8_ItemClick);
			// 
			// barDockControlTop
			// 
			this.barDockControlTop.CausesValidation = false;
			this.barDockControlTop.Dock = System.Windows.Forms.DockStyle.Top;
			this.barDockControlTop.Location = new System.Drawing.Point(0, 0);
			this.barDockControlTop.Size = new System.Drawing.Size(1077, 29);
			// 
			// barDockControlBottom
			// 
			this.barDockControlBottom.CausesValidation = false;
			this.barDockControlBottom.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.barDockControlBottom.Location = new System.Drawing.Point(0, 389);
			this.barDockControlBottom.Size = new System.Drawing.Size(1077, 0);
			// 
			// barDockControlLeft
			// 
			this.barDockControlLeft.CausesValidation = false;
			this.barDockControlLeft.Dock = System.Windows.Forms.DockStyle.Left;
			this.barDockControlLeft.Location = new System.Drawing.Point(0, 29);
			this.barDockControlLeft.Size = new System.Drawing.Size(0, 360);
			// 
			// barDockControlRight
			// 
			this.barDockControlRight.CausesValidation = false;
			this.barDockControlRight.Dock = System.Windows.Forms.DockStyle.Right;
			this.barDockControlRight.Location = new System.Drawing.Point(1077, 29);
			this.barDockControlRight.Size = new System.Drawing.Size(0, 360);
			// 
			// bindingSource1
			// 
			this.bindingSource1.DataSource = this.vencimientoRecibidasCollection1;
			this.bindingSource1.PositionChanged += new System.EventHandler(this.bindingSource1_PositionChanged);
			// 
			// paneledicion
			// 
			this.paneledicion.Controls.Add(this.label3);
			this.paneledicion.Controls.Add(this.label2);
			this.paneledicion.Controls.Add(this.label1);
			this.paneledicion.Controls.Add(this.button4);
			this.paneledicion.Controls.Add(this.button3);
			this.paneledicion.Controls.Add(this.button2);
			this.paneledicion.Controls.Add(this.button1);
			this.paneledicion.Dock = System.Windows.Forms.DockStyle.Bottom;
			this.paneledicion.Location = new System.Drawing.Point(0, 332);
			this.paneledicion.Name = "paneledicion";
			this.paneledicion.Size = new System.Drawing.Size(1077, 57);
			this.paneledicion.TabIndex = 17;
			this.paneledicion.Visible = false;
			// 
			// label3
			// 
			this.label3.AutoSize = true;
			this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label3.Location = new System.Drawing.Point(640, 35);
			this.label3.Name = "label3";
			this.label3.Size = new System.Drawing.Size(116, 13);
			this.label3.TabIndex = 6;
			this.label3.Text = "guarde los cambios";
			// 
			// label2
			// 
			this.label2.AutoSize = true;
			this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label2.Location = new System.Drawing.Point(640, 20);
			this.label2.Name = "label2";
			this.label2.Size = new System.Drawing.Size(231, 13);
			this.label2.TabIndex = 5;
			this.label2.Text = "realizados no serán efectivos hasta que";
			// 
			// label1
			// 
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
			this.label1.Location = new System.Drawing.Point(640, 3);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(275, 13);
			this.label1.TabIndex = 4;
			this.label1.Text = "Los cambios de Inserción, edición y eliminación ";
			// 
			// button4
			// 
			this.button4.Image = Resource22.list_remove;
			this.button4.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button4.Location = new System.Drawing.Point(137, 22);
			this.button4.Name = "button4";
			this.button4.Size = new System.Drawing.Size(119, 23);
			this.button4.TabIndex = 3;
			this.button4.Text = "     Eliminar Venci.";
			this.button4.UseVisualStyleBackColor = true;
			this.button4.Click += new System.EventHandler(this.button4_Click);
			// 
			// button3
			// 
			this.button3.Image = Resource22.list_add;
			this.button3.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button3.Location = new System.Drawing.Point(12, 22);
			this.button3.Name = "button3";
			this.button3.Size = new System.Drawing.Size(119, 23);
			this.button3.TabIndex = 2;
			this.button3.Text = "     Nuevo Venci.";
			this.button3.UseVisualStyleBackColor = true;
			this.button3.Click += new System.EventHandler(this.button3_Click);
			// 
			// button2
			// 
			this.button2.Image = Resource22.process_stop;
			this.button2.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button2.Location = new System.Drawing.Point(496, 22);
			this.button2.Name = "button2";
			this.button2.Size = new System.Drawing.Size(124, 23);
			this.button2.TabIndex = 1;
			this.button2.Text = "Cancelar";
			this.button2.UseVisualStyleBackColor = true;
			this.button2.Click += new System.EventHandler(this.button2_Click);
			// 
			// button1
			// 
			this.button1.Image = Resource22._1272919876_document_file_g38055_green_icon_2_22;
			this.button1.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
			this.button1.Location = new System.Drawing.Point(366, 22);
			this.button1.Name = "button1";
			this.button1.Size = new System.Drawing.Size(124, 23);
			this.button1.TabIndex = 0;
			this.button1.Text = "     Guardar Cambios";
			this.button1.UseVisualStyleBackColor = true;
			this.button1.Click += new System.EventHandler(this.button1_Click_1);
			// 
			// frmVencimientosRecibidas
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(1077, 389);
			this.Controls.Add(this.gridControl1);
			this.Controls.Add(this.paneledicion);
			this.Controls.Add(this.barDockControlLeft);
			this.Controls.Add(this.barDockControlRight);
			this.Controls.Add(this.barDockControlBottom);
			this.Controls.Add(this.barDockControlTop);
			this.Name = "frmVencimientosRecibidas";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Vencimientos Facturas Recibidas";
			this.Load += new System.EventHandler(this.frmVencimientosEmitidas_Load);
			((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemButtonEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1.VistaTimeProperties)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.repositoryItemDateEdit1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.barManager1)).EndInit();
			((System.ComponentModel.ISupportInitialize)(this.bindingSource1)).EndInit();
			this.paneledicion.ResumeLayout(false);
			this.paneledicion.PerformLayout();
			this.ResumeLayout(false);
		}
	}
}
