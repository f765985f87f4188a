/*
 * Registers custom functions with the DevExpress CriteriaOperator registry so that criteria and
 * expression strings can call them by name, and defines three of those function classes.
 * Registrar_Funciones_Personalizadas adds one new instance of each listed function class to the
 * library's process-wide registry in a single pass, then raises the static registro flag. Each
 * function class pairs Evaluate, which computes the value in memory from its operands, with
 * Format, which supplies the text used when the expression is translated for a provider, and Name,
 * the key expressions use to call it. MyGetMonthFunction is not in that pass; it keeps one static
 * instance and registers or unregisters it through its own static methods.
 */
using System;
using System.Linq;
using DevExpress.Data.Filtering;
using BusinessObjects;

namespace TiendaCorreo
{
    /// <summary>
    /// Static holder for the one-time registration of custom criteria functions; nothing here is
    /// per-instance.
    /// </summary>
    public static class Registrar_Funciones
    {
        /// <summary>
        /// Set to true only at the end of Registrar_Funciones_Personalizadas, so it stays false if
        /// any registration call before it throws.
        /// </summary>
        public static bool registro;
        /// <summary>
        /// Creates each function object and hands it to CriteriaOperator.RegisterCustomFunction in
        /// order; a function becomes callable from expressions under the string its Name property
        /// returns, not under its class name.
        /// </summary>
        public static void Registrar_Funciones_Personalizadas()
        {
            CriteriaOperator.RegisterCustomFunction(new Referencia_Proveedor());
            CriteriaOperator.RegisterCustomFunction(new Cuota_Recargo());
            CriteriaOperator.RegisterCustomFunction(new Porcent_Recargo());
            CriteriaOperator.RegisterCustomFunction(new Correo_Electronico());
            CriteriaOperator.RegisterCustomFunction(new Obtener_Stock());
            CriteriaOperator.RegisterCustomFunction(new Nombre_CliPro());
            CriteriaOperator.RegisterCustomFunction(new Razon_CliPro());
            CriteriaOperator.RegisterCustomFunction(new Nombre_Articulo());
            CriteriaOperator.RegisterCustomFunction(new Vencimientos());
            CriteriaOperator.RegisterCustomFunction(new Nombre_Agente());
            CriteriaOperator.RegisterCustomFunction(new Forma_de_Pago());
            CriteriaOperator.RegisterCustomFunction(new Datos_Direccion_Cliente());
            CriteriaOperator.RegisterCustomFunction(new Nombre_de_Banco());
            CriteriaOperator.RegisterCustomFunction(new Numero_en_Letras());
            CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Cliente());
            CriteriaOperator.RegisterCustomFunction(new Original_o_Copia());
            CriteriaOperator.RegisterCustomFunction(new Nombre_Almacen());
            CriteriaOperator.RegisterCustomFunction(new Quita_Declinacion());
            CriteriaOperator.RegisterCustomFunction(new Datos_Delegacion());
            CriteriaOperator.RegisterCustomFunction(new Costo_Medio());
            CriteriaOperator.RegisterCustomFunction(new Destino_Articulo());
            CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Recibo());
            CriteriaOperator.RegisterCustomFunction(new Formato_Venta());
            CriteriaOperator.RegisterCustomFunction(new Numero_Serie());
            CriteriaOperator.RegisterCustomFunction(new Serie_id());
            CriteriaOperator.RegisterCustomFunction(new Serie_id_prov());
            CriteriaOperator.RegisterCustomFunction(new Numero_Lotes());
            CriteriaOperator.RegisterCustomFunction(new Datos_Banco_Cliente_Servicio());
            CriteriaOperator.RegisterCustomFunction(new Producto_Descripcion_Idioma());
            CriteriaOperator.RegisterCustomFunction(new Numero_Serie_servicios());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Descuento_Anidado());
            CriteriaOperator.RegisterCustomFunction(new Es_Envio_Por_Agencia());
            CriteriaOperator.RegisterCustomFunction(new Es_Albaran_Sin_Valorar());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Suma_Movimientos_Por_Forma_Pago());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Etiqueta_Forma_Pago());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Etiqueta_Efectivo());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Concepto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Nombre_Clave());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Cuenta_Clave());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Base_Presupuesto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Iva_Presupuesto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteIva_Presupuesto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Rec_Presupuesto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteRec_Presupuesto());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Base_Pedido());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Iva_Pedido());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteIva_Pedido());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Rec_Pedido());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_ImporteRec_Pedido());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Entregado_Factura());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Entregado_Albaran());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Cambio_Albaran());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Cambio_Factura());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Tipo_Ganancia());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Tabla_Generico());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Tabla_GenericoObjeto());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Saldo_Cliente());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Factura());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Albaran());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Formas_De_Pago_Documento());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Total_Pagado_Documento_Movimientos());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Numero_Sub_Capitulo());

            CriteriaOperator.RegisterCustomFunction(new Vencimientos_Datos());
            CriteriaOperator.RegisterCustomFunction(new Vencimientos_Datos_Presupuesto());

            CriteriaOperator.RegisterCustomFunction(new Acuenta_Datos());

            CriteriaOperator.RegisterCustomFunction(new Normas_Datos());

            CriteriaOperator.RegisterCustomFunction(new Datos_Cobro_Factura());
            CriteriaOperator.RegisterCustomFunction(new Datos_Cobro_Contrato());

            CriteriaOperator.RegisterCustomFunction(new Referencia_Por_Proveedor());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Formato_de_Venta());

            CriteriaOperator.RegisterCustomFunction(new Documento_Albaran_Proveedor());
            CriteriaOperator.RegisterCustomFunction(new Documento_Pedido_Proveedor());

            CriteriaOperator.RegisterCustomFunction(new Datos_Parte());

            CriteriaOperator.RegisterCustomFunction(new Datos_Producto());

            CriteriaOperator.RegisterCustomFunction(new Datos_Almacen());
            CriteriaOperator.RegisterCustomFunction(new Datos_Trasportista());
            CriteriaOperator.RegisterCustomFunction(new Numero_Lineas());
            CriteriaOperator.RegisterCustomFunction(new Dev_Localidad());
            CriteriaOperator.RegisterCustomFunction(new Dev_Provincia());
            CriteriaOperator.RegisterCustomFunction(new Dev_Pais());
            CriteriaOperator.RegisterCustomFunction(new Dev_image());
            CriteriaOperator.RegisterCustomFunction(new Dev_path_imagen());
            CriteriaOperator.RegisterCustomFunction(new Datos_firma());
            
            CriteriaOperator.RegisterCustomFunction(new Formato_Hora());
            CriteriaOperator.RegisterCustomFunction(new Adjuntos_Proveedor());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_total_presupuesto_desde_albaran());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Datos_Historial_Certificacion());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Tilde_rtf());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_Kilometros_truncados());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Formato_rtf());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_logo_empresa());

            CriteriaOperator.RegisterCustomFunction(new Devuelve_datos_empresa());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Medidas());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Peso_Albaran());
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Medidas_Parciales());

            CriteriaOperator.RegisterCustomFunction(new Obtener_Numeros_Lote_Movimiento_Entrada());
            CriteriaOperator.RegisterCustomFunction(new Obtener_Numeros_Lote_Movimiento_Salida());
            CriteriaOperator.RegisterCustomFunction(new Hijos_Componentes());
            CriteriaOperator.RegisterCustomFunction(new Hijos_Alquiler());
            CriteriaOperator.RegisterCustomFunction(new Hijos_Alquiler_Periodico());

            CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden());
            CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Desglose_Unitario());
            CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Pedido());
            CriteriaOperator.RegisterCustomFunction(new Consumo_Sub_Orden_Albaran());

            CriteriaOperator.RegisterCustomFunction(new Piezas_Pedido_Prov());
            CriteriaOperator.RegisterCustomFunction(new Piezas_Albaran_Prov());
            CriteriaOperator.RegisterCustomFunction(new Piezas_Presupuesto());
            CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo());
            CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo_Totales_Importe());
            CriteriaOperator.RegisterCustomFunction(new Resumen_Capitulo_Totales_Conceptos());

            CriteriaOperator.RegisterCustomFunction(new Piezas_Inventario());

            CriteriaOperator.RegisterCustomFunction(new Piezas_Peticion());
            
            CriteriaOperator.RegisterCustomFunction(new Piezas_Producto());

            CriteriaOperator.RegisterCustomFunction(new ToDecimal());
            
            CriteriaOperator.RegisterCustomFunction(new Devuelve_Codigo_qr());
            CriteriaOperator.RegisterCustomFunction(new Fecha_Alquiler());
            
            CriteriaOperator.RegisterCustomFunction(new Devuelve_url_verifactu());
            // Reached only after every registration above has returned without an exception.
            registro = true;

            
        }
    }

    /// <summary>
    /// Despite the class name, this instance is registered under Devuelve_Adjuntos_Proveedor and
    /// returns a list of attachment names for a document id, not a time.
    /// </summary>
    public class Formato_Hora : ICustomFunctionOperatorFormattable
    {
        #region ICustomFunctionOperatorFormattable Members

        /// <summary>
        /// Passes the first operand through string.Format with no arguments, so the result is that
        /// operand's text, with doubled braces collapsed to single ones.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]); // "Format" creation customization option
        }

        #endregion

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Returns an empty string unless there is exactly one operand and the query finds matching
        /// rows.
        /// </summary>
        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            string format = "";
            if (operands.Length == 1)
            {
                // The id is converted to text and then parsed as an int, so a value that is not a
                // whole number raises a FormatException rather than returning empty.
                string idDoc = operands[0].ToString();

                ErpGestionDocumentalCollection c = new ErpGestionDocumentalCollection();
                // Filters ErpGestionDocumental rows on both IdDoc and the fixed TipoDoc value
                // "FACTUPROV"; the same id with another TipoDoc is not listed.
                c.Query.Where(c.Query.IdDoc.Equal(int.Parse(idDoc)) & c.Query.TipoDoc.Equal("FACTUPROV"));
                // The heading is added only when Load reports that rows were loaded, so a document
                // with no attachments yields an empty string instead of a bare heading.
                if (c.Query.Load())
                {
                    format = "<b>Documentación Adjunta de la Factura</b><br>";
                    // Each line is DescripcionArchivo followed directly by Extension and a br tag,
                    // e.g. "contrato" and ".pdf" give "contrato.pdf<br>"; the output is meant for
                    // a control that renders this markup.
                    foreach (ErpGestionDocumental gd in c) format += gd.DescripcionArchivo + gd.Extension + "<br>";
                }
            }
            return format;
        }

        /// <summary>
        /// This string is the name expressions must use to call the function, and it differs from
        /// the class name.
        /// </summary>
        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Adjuntos_Proveedor"; }
        }

        /// <summary>
        /// Always reports string, whatever the operand types, matching both return paths in
        /// Evaluate.
        /// </summary>
        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string); // we define result type as string
        }

        #endregion

        /// <summary>
        /// Placeholder text returned by Description.
        /// </summary>
        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }


    /// <summary>
    /// Despite the class name, this instance is registered under Devuelve_Formato_Hora and turns a
    /// number of hours into an "HH:MM" string.
    /// </summary>
    public class Adjuntos_Proveedor : ICustomFunctionOperatorFormattable
    {
        #region ICustomFunctionOperatorFormattable Members

        /// <summary>
        /// Same as the other Format: the first operand's text through string.Format with no
        /// arguments.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]); // "Format" creation customization option
        }

        #endregion

        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // Returned unchanged when the operand count is not exactly one.
            string format = "00:00";
            if (operands.Length == 1)
            {
                double totalHoras = Convert.ToDouble(operands[0]);
                // Example: 2.51 hours becomes 2 h 30 min 36 s.
                TimeSpan tiempo = TimeSpan.FromHours(totalHoras);

                // Any leftover seconds round the minutes up, so 2:30:36 becomes 2:31:36; only the
                // Seconds component is checked, so a remainder below one second does not round up.
                if (tiempo.Seconds > 0)
                    tiempo = tiempo.Add(TimeSpan.FromMinutes(1));

                // Uses truncated TotalHours rather than Hours, so durations past a day keep
                // counting hours: 25.0 gives "25:00" and 2.51 gives "02:31". A negative input
                // gives negative values in both fields, e.g. -1.5 gives "-01:-30".
                format = string.Format("{0:00}:{1:00}", (int)tiempo.TotalHours, tiempo.Minutes);
            }
            return format;
        }

        string ICustomFunctionOperator.Name
        {
            get { return "Devuelve_Formato_Hora"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string); // we define result type as string
        }

        #endregion

        string dev = "Descripción de la funcionalidad";
        public string Description
        {
            get { return dev; }
        }
    }

    /// <summary>
    /// Custom month function whose in-memory result comes from DateTime.Month and whose provider
    /// text is a datepart call with the "m" interval.
    /// </summary>
    public class MyGetMonthFunction : ICustomFunctionOperatorFormattable {
        #region ICustomFunctionOperatorFormattable Members

        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands) {
            // Wraps the first operand's text in datepart("m", ...), so a provider evaluates the
            // month itself instead of calling Evaluate.
            return string.Format("datepart(\"m\", {0})", operands[0]);
        }

        #endregion

        /// <summary>
        /// Plain static helper so the same month logic can be used outside the criteria machinery.
        /// </summary>
        public static int MyGetMonth(DateTime date) { return date.Month; }
        #region ICustomFunctionOperator Members

        object ICustomFunctionOperator.Evaluate(params object[] operands) {
            // Unboxes the operand straight to DateTime, so a null or non-DateTime operand throws
            // instead of returning a default.
            return MyGetMonth((DateTime)operands[0]);
        }

        string ICustomFunctionOperator.Name {
            get { return "MyGetMonth"; }
        }

        Type ICustomFunctionOperator.ResultType(params Type[] operands) {
            return typeof(int);
        }

        #endregion

        #region More ICustomFunctionOperator INTERFACE implementation
        /// <summary>
        /// Single shared instance, so Unregister removes exactly the object that Register added.
        /// </summary>
        private static readonly MyGetMonthFunction instance = new MyGetMonthFunction();

        /// <summary>
        /// Registers a MyGetMonth function.
        /// </summary>
        public static void Register() { CriteriaOperator.RegisterCustomFunction(instance); }

        /// <summary>
        ///  Unregisters a MyGetMonth function.
        /// </summary>
        public static bool Unregister() {
            // Returns the registry's own result for removing this instance.
            return CriteriaOperator.UnregisterCustomFunction(instance);
        }

        /// <summary>
        /// Places the function in the DateTime group wherever the library lists functions by
        /// category.
        /// </summary>
        public FunctionCategory Category { get { return FunctionCategory.DateTime; } }

        public string Description { get { return "Mi Funcion"; } }

        /// <summary>
        /// Accepts exactly one operand, the same bound given by MinOperandCount and MaxOperandCount
        /// below.
        /// </summary>
        public bool IsValidOperandCount(int count) {
            return count == 1;
        }

        /// <summary>
        /// Only a DateTime operand is accepted, whatever its position, matching the cast in
        /// Evaluate.
        /// </summary>
        public bool IsValidOperandType(int operandIndex, int operandCount, System.Type type) {
            return type == typeof(System.DateTime);
        }

        /// <summary>
        /// Equal to MinOperandCount, so the function takes exactly one argument.
        /// </summary>
        public int MaxOperandCount { get { return 1; } }

        public int MinOperandCount { get { return 1; } }
        #endregion
    }
}
