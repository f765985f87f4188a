/*
 * Registers named functions with the DevExpress criteria language so that filter and report
 * expressions can call them, and defines three of those functions. Each function class implements
 * ICustomFunctionOperatorFormattable. Evaluate computes the value in memory from the operand
 * array, Name is the text an expression uses to call it, and ResultType reports the returned type.
 * Format supplies the text used when criteria are translated for a data provider. Registration
 * goes into the static CriteriaOperator registry, so it has to run before an expression using
 * these names is evaluated. MyGetMonthFunction keeps one static instance so the same object can be
 * both registered and unregistered.
 */
using System;
using TiendaCorreo;

namespace galriVik.Informes2
{
	/// <summary>
	/// Holds the single entry point that fills the process-wide DevExpress custom function
	/// registry.
	/// </summary>
	public static class Registrar_Funciones
	{
		/// <summary>
		/// Creates a new instance of every listed function and passes it to
		/// CriteriaOperator.RegisterCustomFunction; because the registry is static, the effect
		/// lasts for the whole process. Expressions find each function by the string its Name
		/// property returns, not by its class name. So Formato_Hora is reached as
		/// Devuelve_Adjuntos_Proveedor, and Adjuntos_Proveedor as Devuelve_Formato_Hora.
		/// </summary>
		public static void Registrar_Funciones_Personalizadas()
		{

			// The entries do not depend on one another, so the order of these calls carries no
			// meaning; adding a function means adding one more line like these.
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Referencia_Proveedor());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Cuota_Recargo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Porcent_Recargo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Correo_Electronico());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Obtener_Stock());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Nombre_CliPro());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Razon_CliPro());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Nombre_Articulo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Vencimientos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Nombre_Agente());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Forma_de_Pago());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Direccion_Cliente());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Nombre_de_Banco());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Numero_en_Letras());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Cliente());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Original_o_Copia());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Nombre_Almacen());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Quita_Declinacion());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Delegacion());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Costo_Medio());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Destino_Articulo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Recibo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Formato_Venta());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Numero_Serie());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Serie_id());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Serie_id_prov());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Numero_Lotes());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Cliente_Servicio());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Producto_Descripcion_Idioma());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Numero_Serie_servicios());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Descuento_Anidado());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Es_Envio_Por_Agencia());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Es_Albaran_Sin_Valorar());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Suma_Movimientos_Por_Forma_Pago());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Etiqueta_Forma_Pago());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Etiqueta_Efectivo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Concepto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Nombre_Clave());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Cuenta_Clave());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Base_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Iva_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteIva_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Rec_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteRec_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Base_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Iva_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteIva_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Rec_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteRec_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Entregado_Factura());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Entregado_Albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Cambio_Albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Cambio_Factura());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Tipo_Ganancia());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Tabla_Generico());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Tabla_GenericoObjeto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Saldo_Cliente());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Factura());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Documento());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Total_Pagado_Documento_Movimientos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Numero_Sub_Capitulo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Vencimientos_Datos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Vencimientos_Datos_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Acuenta_Datos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Normas_Datos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Cobro_Factura());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Cobro_Contrato());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Referencia_Por_Proveedor());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Formato_de_Venta());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Documento_Albaran_Proveedor());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Documento_Pedido_Proveedor());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Parte());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Producto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Almacen());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_Trasportista());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Numero_Lineas());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Dev_Localidad());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Dev_Provincia());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Dev_Pais());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Dev_image());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Dev_path_imagen());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Datos_firma());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Formato_Hora());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Adjuntos_Proveedor());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_total_presupuesto_desde_albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Historial_Certificacion());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Tilde_rtf());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Kilometros_truncados());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Formato_rtf());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_logo_empresa());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_datos_empresa());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Medidas());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Peso_Albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Medidas_Parciales());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Obtener_Numeros_Lote_Movimiento_Entrada());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Obtener_Numeros_Lote_Movimiento_Salida());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Hijos_Componentes());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Hijos_Alquiler());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Hijos_Alquiler_Periodico());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Desglose_Unitario());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Pedido());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Albaran());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Pedido_Prov());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Albaran_Prov());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Presupuesto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo_Totales_Importe());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo_Totales_Conceptos());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Inventario());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Peticion());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Piezas_Producto());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new ToDecimal());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_Codigo_qr());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Fecha_Alquiler());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new Devuelve_url_verifactu());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new HtmlToPlainText());
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(new ObtenerPresupuestoLineaAlb());
		}
	}

	/// <summary>
	/// Lists the files attached to a document of type FACTUPROV as a small HTML fragment;
	/// expressions call it as Devuelve_Adjuntos_Proveedor.
	/// </summary>
	public class Formato_Hora : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
	{
		#region ICustomFunctionOperatorFormattable members
		/// <summary>
		/// Provider-side text is just the first operand run through string.Format with no format
		/// arguments, with nothing wrapped around it, so the lookup below happens only in Evaluate.
		/// </summary>
		string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator members
		/// <summary>
		/// Takes one operand, the document id, and returns HTML: a bold heading followed by one
		/// line per attached file. It returns an empty string when the operand count is not one or
		/// when Load returns false.
		/// </summary>
		object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string formato = "";
			if (operands.Length == 1)
			{
				// ToString followed by int.Parse lets the id arrive either as a number or as
				// numeric text. A null operand or non-numeric text throws here rather than
				// producing an empty result.
				string idFactu = operands[0].ToString();

				BusinessObjects.ErpGestionDocumentalCollection erpGestionDocumentalColl = new BusinessObjects.ErpGestionDocumentalCollection();
				// Filters on both the id and the fixed type FACTUPROV, so rows with the same id
				// that belong to another document type are not listed.
				erpGestionDocumentalColl.Query.Where(erpGestionDocumentalColl.Query.IdDoc.Equal(int.Parse(idFactu)) & erpGestionDocumentalColl.Query.TipoDoc.Equal("FACTUPROV"));
				// The heading is written only inside this branch, so when nothing is loaded the
				// caller gets an empty string, not a heading with no files under it.
				if (erpGestionDocumentalColl.Query.Load())
				{
					formato = "<b>Documentación Adjunta de la Factura</b><br>";
					foreach (BusinessObjects.ErpGestionDocumental erpGestionDocumental in erpGestionDocumentalColl)
					{
						// Each row adds its description and extension joined with no separator,
						// followed by an HTML line break. For example, description "plano" and
						// extension ".pdf" add "plano.pdf<br>", so any dot must already be part of
						// Extension.
						formato += erpGestionDocumental.DescripcionArchivo + erpGestionDocumental.Extension + "<br>";
					}
				}

			}
			return formato;
		}
		string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			// This is the name expressions use; it is not the class name.
			get { return "Devuelve_Adjuntos_Proveedor"; }
		}
		Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			// Operand types are ignored and the result is always reported as string, which matches
			// both return paths of Evaluate.
			return typeof(String);
		}
		#endregion

		string dev = "Descripción de la funcionalidad";
		public string Description { get { return dev; } }
	}

	/// <summary>
	/// Turns a number of hours, possibly fractional, into an hh:mm string; expressions call it as
	/// Devuelve_Formato_Hora.
	/// </summary>
	public class Adjuntos_Proveedor : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
	{
		#region ICustomFunctionOperatorFormattable members
		string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			// Same pass-through Format as in Formato_Hora, so no provider-side arithmetic is
			// produced and the hour conversion happens only in Evaluate.
			return string.Format(operands[0]);
		}
		#endregion

		#region ICustomFunctionOperator members
		/// <summary>
		/// Returns 00:00 unless exactly one operand is given. Example: 1.5 becomes the TimeSpan
		/// 01:30:00, which has no leftover seconds, and prints 01:30.
		/// </summary>
		object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string formato = "00:00";
			if (operands.Length == 1)
			{
				double total = System.Convert.ToDouble(operands[0]);
				TimeSpan ts = TimeSpan.FromHours(total);
				// Leftover whole seconds push the minute up instead of being dropped. Example:
				// 2.26 hours is 2:15:36, the 36 seconds add a minute, and the result prints 02:16.
				// Likewise 0.999 hours is 0:59:56 and rolls over to 01:00. Fractions under one
				// second are not checked, so they are simply cut off.
				if (ts.Seconds > 0) ts = ts.Add(TimeSpan.FromMinutes(1));
				// TotalHours is used rather than Hours so that durations past a day keep counting:
				// 30 hours prints 30:00, not 06:00. The int cast truncates. The {0:00} format pads
				// to at least two digits but does not cap the width, so 100 hours prints 100:00.
				formato = String.Format("{0:00}:{1:00}", (int)ts.TotalHours, ts.Minutes);
			}
			return formato;
		}
		string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get { return "Devuelve_Formato_Hora"; }
		}
		Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(String);
		}
		#endregion

		string dev = "Descripción de la funcionalidad";
		public string Description { get { return dev; } }

	}


	#region Get Month
	/// <summary>
	/// Month-of-date function that can be evaluated in memory or translated to SQL text. Unlike the
	/// classes above, it registers and unregisters itself through its own static methods.
	/// </summary>
	public class MyGetMonthFunction : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
	{

		#region ICustomFunctionOperatorFormattable members

		/// <summary>
		/// Wraps the already translated operand in datepart with the month part, so the database
		/// computes the month instead of the client.
		/// </summary>
		string DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			// For SQL Server
			return string.Format("datepart(\"m\", {0})", operands[0]);
		}
		#endregion
		/// <summary>
		/// The actual computation lives in this static helper, so Evaluate and any direct caller
		/// get the same value, from 1 to 12.
		/// </summary>
		public static int MyGetMonth(DateTime date)
		{
			return date.Month;
		}

		#region ICustomFunctionOperator members
		object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// The direct cast needs a boxed DateTime. A null operand throws NullReferenceException
			// and a value of any other type throws InvalidCastException.
			return MyGetMonth((DateTime)operands[0]);
		}
		string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get { return "MyGetMonth"; }
		}
		Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(int);
		}
		#endregion

		/// <summary>
		/// A single shared instance, so Unregister gives the registry the same object that Register
		/// added.
		/// </summary>
		static readonly MyGetMonthFunction instance = new MyGetMonthFunction();
		public static void Register()
		{
			DevExpress.Data.Filtering.CriteriaOperator.RegisterCustomFunction(instance);
		}
		/// <summary>
		/// Removes the shared instance and returns whatever boolean the registry reports.
		/// </summary>
		public static bool Unregister()
		{
			return DevExpress.Data.Filtering.CriteriaOperator.UnregisterCustomFunction(instance);
		}
		/// <summary>
		/// Places the function among the date-time functions.
		/// </summary>
		public DevExpress.Data.Filtering.FunctionCategory Category { get { return DevExpress.Data.Filtering.FunctionCategory.DateTime; } }
		public string Description { get { return "Mi Funcion"; } }
		/// <summary>
		/// These members describe exactly one operand of type DateTime, which matches the cast in
		/// Evaluate; the minimum and maximum of 1 agree with IsValidOperandCount.
		/// </summary>
		public bool IsValidOperandCount(int count) { return count == 1; }
		public bool IsValidOperandType(int operandIndex, int operandCount, Type type) { return type == typeof(DateTime); }
		public int MaxOperandCount { get { return 1; } }
		public int MinOperandCount { get { return 1; } }
	}
	#endregion
}
