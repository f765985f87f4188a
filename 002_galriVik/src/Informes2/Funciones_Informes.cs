/*
 * Provides string-valued custom functions for DevExpress report expressions, each class
 * implementing the custom function interface so an expression can call it by the name its Name
 * property returns. Evaluate receives the expression's operands, looks up ERP records through
 * EntitySpaces entity queries or calls business helpers, and returns formatted text such as
 * amounts in words, bank account strings, warehouse names, addresses, average cost, purchase
 * destinations, sale formats, translated descriptions and serial numbers. The classes share no
 * state with one another. Several keep their last result in a per-instance dev field that
 * Description returns, so that text depends on whether Evaluate has run and on what it last
 * produced.
 */
using System;
using BusinessObjects;
using System.Data;
using EntitySpaces.Interfaces;
using TiendaComun;
using TiendaDatos;
using TiendaNegocioAlmacen;

namespace galriVik.Informes2
{
	/// <summary>
	/// Función que devuelve el importe dado en letras
	/// </summary>
    public class Numero_en_Letras : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		/// <summary>
		/// Holds the last value Evaluate produced; until the first call, Description returns this
		/// initial text.
		/// </summary>
		private String dev="Descripción de la funcionalidad";

        /// <summary>
        /// Supplies the text used when the function is written out for a query provider;
        /// String.Format with no arguments turns the first operand into exactly that text.
        /// </summary>
        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// The cast unboxes, so it succeeds only when the operand is a boxed decimal; an int, a
        /// double, a string or null throws, and the catch returns an empty string.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			dev="";
			string sval="";
			try
			{
				// N2 uses the current culture, so 1234.5 becomes "1,234.50" under en-US; Letras
				// therefore receives culture-dependent text.
				sval=((decimal)operands[0]).ToString("N2");
			}
			catch
			{
				return dev;
			}
            
            // The amount text goes to Letras, and its result is stored in dev as well as returned.
            dev=TiendaComun.Funciones.Letras(sval);
			return dev;
		}

        #region ICustomFunctionOperator Members

        /// <summary>
        /// Report expressions call the function by this name, so renaming it breaks every
        /// expression that uses the old name.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Importe_En_Letras";
            }
        }

        /// <summary>
        /// Declares a string result whatever the operand types are, which matches the string that
        /// Evaluate returns.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		/// <summary>
		/// Returns dev, which Evaluate overwrites, so this shows the last result rather than fixed
		/// help text.
		/// </summary>
		public String Description
		{
			get{return dev;}
		}
    }

	/// <summary>
	/// Función que devuelve los datos de la cuenta bancaria por defecto de un cliente.
	/// Recibe obligatoriamente el código de cliente
	/// </summary>
    public class Datos_Banco_Cliente :  DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		/// <summary>
		/// Keeps the last account string; an empty client code leaves it unchanged, so that call
		/// returns the previous value.
		/// </summary>
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// The first operand is the client code and the optional second selects the layout; calling
        /// ToString on a null first operand throws.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			
			String CodCliente= operands[0].ToString();
			String type="0";

			// Only an operand count of exactly two reads the layout; with one operand the layout
			// stays "0".
			if (operands.Length==2)
			{
				type = operands[1].ToString();
			}
			// dev is cleared only for a non-empty code, so a client or default bank row that is
			// not found yields an empty string.
			if (CodCliente!="")
			{
				dev="";
				ErpCliente objCliente=new ErpCliente();

				// The client is found by its code, and its ClienteId then filters the bank rows.
				objCliente.Query.Where(objCliente.Query.ClienteCodigo==CodCliente);
                if (objCliente.Query.Load())
                {
					ErpClienteBanco objBanco=new ErpClienteBanco();
                    // Only bank rows that belong to this client and are flagged as the default
                    // qualify.
                    objBanco.Query.Where (objBanco.Query.BancoClienteClienteFk==objCliente.ClienteId 
                        & objBanco.Query.BancoClienteDefecto==true);
                    if(objBanco.Query.Load())
                    {
                            // With bank B, office O, DC D and account C, layout "0" gives "BODC";
                            // any other layout value gives "B-O-D-C".
                            if (type=="0")
                                dev=objBanco.BancoclienteCodigo + objBanco.BancoClienteOficina + objBanco.BancoClienteDC + objBanco.BancoClienteCuenta;
                            else
                                dev=objBanco.BancoclienteCodigo + "-" + objBanco.BancoClienteOficina + "-" + objBanco.BancoClienteDC + "-" + objBanco.BancoClienteCuenta;
					}
				}
			}
			return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Cuenta_Banco_Cliente";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	/// <summary>
	/// Función que Obtiene si se trata de un Original o una Copia
	/// </summary>
    public class Original_o_Copia : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		/// <summary>
		/// Evaluate writes to this field only when the operand casts fail.
		/// </summary>
		private String dev="Descripción de la funcionalidad";
        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// Both casts unbox to int, so too few operands or operands that are not boxed ints land in
        /// the catch, which stores the error text.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {

            try
            {
                int Repeticiones = (int)operands[0];
                int ContadorTem = (int)operands[1];
            }
            catch
            {
                dev = "Parametros erróneos";
            }
            // Returns dev, which still holds its initial text unless the catch has overwritten it.
            return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Original_o_Copia";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
   

	/// <summary>
	/// Función que devuelve el nombre de un almacén
	/// </summary>
    public class Nombre_Almacen : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        /// <summary>
        /// The single operand is the warehouse code, which is converted with ToString.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {

			String CodAlmacen= operands[0].ToString();

			// An empty code skips the lookup and returns whatever dev already holds; a code with
			// no matching warehouse returns an empty string.
			if (CodAlmacen!="")
			{
				dev="";
				ErpAlmacen objAlmacen=new ErpAlmacen();

				objAlmacen.Query.Where(objAlmacen.Query.AlmacenCodigo==CodAlmacen);
				if (objAlmacen.Query.Load())
				{
					dev = objAlmacen.AlmacenNombre;
				}
			}
			return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Nombre_Almacen";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			// Returns fixed text, unlike the other classes whose Description returns dev.
			get{return "Esta es la descr4ipciojn la funcion de nombre almacen \n \n y estra es otra linea";}
		}

    }
    
	/// <summary>
	/// Función que elimina la declinación que contienen los productos cuyo código empieza por -INF-
	/// </summary>
    public class Quita_Declinacion : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		/// <summary>
		/// Starts as a missing-parameter message, which Evaluate returns unchanged when the product
		/// code is empty.
		/// </summary>
		private String dev="falta parámetro";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {

			// The operand is turned into text with ToString, so a numeric code also works, but a
			// null operand throws.
			String CodProducto= operands[0].ToString();
			if (CodProducto!="")
			{
                // The work is delegated to ProductoCN, and its result is kept in dev for later
                // calls.
                dev = TiendaNegocio.ProductoCN.quita_declinacion_de_descripcion(CodProducto);

			}
			return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Descripcion_Sin_Declinacion";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return "";}
		}

    }
    
	/// <summary>
	/// Función que devuelve una descripcion de producto en otro idioma
	/// </summary>
    public class Descripcion_Otro_Idioma : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			// This local dev hides the field, so Description keeps returning the initial field
			// text.
			String dev ="";
			int codigoIdioma=0;
			try
			{
				// The second operand must be a boxed int language code; otherwise the language
				// error text is returned at once.
				codigoIdioma=(int)operands[1];
			}
			catch{ dev="Parámetro de idioma incorrecto"; return dev;}

			ErpProducto p=new ErpProducto();

			// The first operand is cast straight to string, so a non-string product code throws
			// instead of being caught.
			p.Query.Where(p.Query.ProductoCodigo==(string)operands[0]);
			if(p.Query.Load())
			{
				ErpProductoIdiomas i=new ErpProductoIdiomas();
				i.Query.Where(i.Query.CodProducto==p.ProductoCodigo & i.Query.CodIdioma==codigoIdioma);
			}

			return dev;

		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Desc_Otro_Idioma";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	/// <summary>
	/// Función que devuelve los datos de una delegación
	/// </summary>
    public class Datos_Delegacion : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			// A local dev that hides the field, so Description keeps the initial text.
			String dev ="";
			int codigoDelegacion=0;
			try
			{
				// The delegation key must be a boxed int; anything else returns the error text.
				codigoDelegacion=(int)operands[0];
			}
			catch{ dev="Parámetro de delegación incorrecto"; return dev;}

			ErpDelegaciones delegacion=new ErpDelegaciones();

			// The key goes to LoadByPrimaryKey; if no row is found the result stays empty.
			if(delegacion.LoadByPrimaryKey(codigoDelegacion))
			{
				// Builds three CRLF-separated lines: address, town, then postal code and province
				// joined by a space.
				dev = delegacion.Direccion + "\r\n";
				dev = dev + delegacion.Poblacion + "\r\n";
				dev = dev + delegacion.CodigoPostal.ToString() + " " + delegacion.Provincia;

			}

			return dev;

		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Datos_Delegacion";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	/// <summary>
	/// Función que devuelve el costo medio de un artículo
	/// </summary>
    public class Costo_Medio: DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			
			// Gets the generic average entry price for the working year and PERIODO_99 for the
			// product code in the first operand, and formats it with C2 as currency in the current
			// culture to two decimals; a non-string operand fails the cast.
			return new AlmacenClass().GetPrecioMedioEntradaGenerico(Funciones.WorkYear, Funciones.PERIODO_99,
                (string)operands[0], "").ToString("C2");

		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Costo_medio";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	/// <summary>
	/// Función que devuetle el destino de un artículo en compras
	/// </summary>
    public class Destino_Articulo : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			// dev is reset on each call, so a failed lookup returns an empty string and not an
			// earlier destination.
			dev="";
			int codLinea=0;
			try
			{
				// The operand is the movement id and must be a boxed int.
				codLinea=(int)operands[0];
			}
			catch{ dev="Parámetro de linea incorrecto"; return dev;}

			ErpMovimiento m=new ErpMovimiento();

			// The movement must exist; its id then serves as the foreign key that finds the
			// supplier delivery-note line.
			if (m.LoadByPrimaryKey(codLinea))
			{
				ErpAlbProvLineas lineaAlbaran=new ErpAlbProvLineas();
				// The supplier delivery-note line is linked to the movement through
				// APLineaMovimientoFk.
				lineaAlbaran.Query.Where(lineaAlbaran.Query.APLineaMovimientoFk==codLinea);
				if(lineaAlbaran.Query.Load())
				{
					ErpPedProvLineas lineaPedido=new ErpPedProvLineas();
					// A delivery-note line with no linked order line has no destination, so the
					// result stays empty.
					if(lineaAlbaran.APLineaPedidoLineaId!=null)
					{
						if (lineaPedido.LoadByPrimaryKey(lineaAlbaran.APLineaPedidoLineaId.Value))
                        {
                            // The destination comes from the supplier order line that the
                            // delivery-note line points to.
                            dev=lineaPedido.PPLineaDestinoArt;
                            return dev;
						}
					}
				}
			}
			return dev;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Destino_Articulo";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }


	/// <summary>
	/// Función que devuelve los datos del banco para un recibo
	/// </summary>
    public class Datos_Banco_Recibo : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

		/// <summary>
		/// Returns fixed text rather than the last result kept in dev.
		/// </summary>
		public String Description
		{
			get{return "hola Tomas que pasa";}
		}
		object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
			
			// Series, invoice number and fiscal year are all required; a fourth operand is
			// optional.
			if (operands.Length<3)
			{
				return "Nº de parámetros erroneo";
			}

			String serie = operands[0].ToString();
			int numero = -1;
			int ejercicio = -1;
			
			try
			{
				// The number and the year are parsed from their text, so both "12" and 12 are
				// accepted; a parse failure leaves -1.
				numero=int.Parse(operands[1].ToString());
			}
			catch{}

			try
			{
				ejercicio=int.Parse(operands[2].ToString());
			}
			catch{}

			// The single bar evaluates both sides; because -1 is the failure sentinel, a real
			// value of -1 also gets this message.
			if (numero==-1 | ejercicio==-1)
			{
				return "Los valores de numero o ejercicio son incorrectos";
			}

			String type="0";

			// Only when there are exactly four operands is the layout read; otherwise it stays
			// "0".
			if (operands.Length==4)
			{
				type = operands[3].ToString();
			}
			dev="";
			// The receipts are found by the series, number and year of their invoice; only the
			// first row loaded is used.
			ErpReciboCollection recCollection=new ErpReciboCollection();

			recCollection.Query.Where(recCollection.Query.ReciboFacturaSerie==serie 
				& recCollection.Query.ReciboFacturaNumero==numero
				& recCollection.Query.ReciboFacturaEjercicio==ejercicio);

			// If no receipt is found, the result stays empty because dev was cleared above.
			if( recCollection.Query.Load())
			{
                    // Layout "0" joins the fields with nothing between them, "1" joins them with
                    // dashes, "2" masks the account, and any other layout value returns an empty
                    // string.
                    if (type=="0")
                        dev=recCollection[0].ReciboBancoCodigo + recCollection[0].ReciboBancoOficina + recCollection[0].ReciboBancoDc + recCollection[0].ReciboBancoCuenta;
                    else if (type=="1")
                        dev=recCollection[0].ReciboBancoCodigo + "-" + recCollection[0].ReciboBancoOficina + "-" + recCollection[0].ReciboBancoDc + "-" + recCollection[0].ReciboBancoCuenta;
                    else if (type=="2")
                    {
                        // Masking applies only to a ten-character account and keeps its last five
                        // characters, so "0123456789" gives "***56789"; any other length, or an
                        // exception from reading the account, leaves dev empty.
                        try
                        {
                            //Ponemos los datos en "modo inseguro" 9/12/23
                            //Solo respetamos ciertos digitos de la cuenta
                            if (recCollection[0].ReciboBancoCuenta.Length==10)
                                dev = "***" + recCollection[0].ReciboBancoCuenta[5].ToString() +
                                recCollection[0].ReciboBancoCuenta[6].ToString() +
                                recCollection[0].ReciboBancoCuenta[7].ToString() +
                                recCollection[0].ReciboBancoCuenta[8].ToString() +
                                recCollection[0].ReciboBancoCuenta[9].ToString();
                        }
                        catch 
                        { 
                        }
                    }
			}

			return dev;
		}
        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Banco_Recibo";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
    }
    
	/// <summary>
	/// Función que devuelve el formato de venta asociado a un producto que recibe como parámetro
	/// </summary>
    public class Formato_Venta : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // A local result, so neither dev nor Description is affected by this function.
            String formato = "";

            ErpProducto producto=new ErpProducto();
            // The product code operand must be a string, or the cast throws.
            producto.Query.Where(producto.Query.ProductoCodigo==(string)operands[0]);

            if(producto.Query.Load())
            {
                ErpFormatoProducto formatoProducto=new ErpFormatoProducto();

                // A product without a presentation format code returns an empty string.
                if(producto.ProductoFormatoPresentacion!=null)
                {
                    formatoProducto.Query.Where(formatoProducto.Query.FormatoCodigo==producto.ProductoFormatoPresentacion);
                    if(formatoProducto.Query.Load())
                    {
                        // A second operand of boxed int 1 selects the translation; any other
                        // value, or no second operand, selects the plain description; a non-int
                        // second operand throws in the cast.
                        if (operands.Length == 2 && (int)operands[1] == 1) formato = formatoProducto.FormatoTraduccion;
                        else formato = formatoProducto.FormatoDescripcion;
                    }
                }
            }
            return formato;
        }

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Formato_Venta";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	// Función que devuelve la descripción de un producto en el idioma seleccionado
    public class Producto_Descripcion_Idioma : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            // With any operand count other than two, the result is an empty string.
            String descripcion = "";
            if (operands.Length == 2)
            {
                ErpProducto producto = new ErpProducto();
                producto.Query.Where(producto.Query.ProductoCodigo == (string)operands[0]);

                if (producto.Query.Load())
                {
                    ErpProductoIdiomas productoIdioma = new ErpProductoIdiomas();
                    // The language row is matched on the product code and a language id, which
                    // must be a boxed int.
                    productoIdioma.Query.Where(productoIdioma.Query.CodProducto == producto.ProductoCodigo & productoIdioma.Query.CodIdioma == (int)operands[1]);

                    if (productoIdioma.Query.Load())
                    {
                        descripcion = productoIdioma.Descripcion;
                    }
                    else descripcion = "";
                }
            }
            return descripcion;
        }

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Producto_Descripcion_Idioma";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
        #endregion
        public String Description
        {
            get { return dev; }
        }

    }

	/// <summary>
	/// Función que devuelve el número de serie de una línea. recibe como parámetro de entrada el código de la lína del movimiento
	/// </summary>
    public class Numero_Serie : DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        private String ObtenerNumero(String documento)
        {
            documento = documento.Trim();
            int pos = documento.IndexOf("/");
            if (pos == -1)
            {
                return documento;
            }
            else
                return documento.Substring(0, pos);
        }

        private String ObtenerSerie(String serie)
        {
            serie = serie.Trim();
            int pos = serie.IndexOf("/");
            if (pos == -1)
                return "";
            else
                return serie.Substring(pos + 1).Trim();
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String color = "";

            // Needs the movement id and the document kind, with an optional header as the third
            // operand.
            if (operands.Length<2)
			{
				return "Nº de parámetros erroneo";
			}

			String cabecera="";

			if (operands.Length==3)
			{
				cabecera=(String)operands[2];
			}

			// The movement id must be a boxed int, and the kind must be a string holding "1" for
			// supplier or "2" for customer delivery notes; any other number returns an empty
			// string.
			int linea=(int)operands[0];


			if(int.Parse((String)operands[1])==1)
			{
				ErpAlbProvLineas lineaAlb=new ErpAlbProvLineas();
				// Top 1 restricts the query to a single delivery-note line for the movement.
				lineaAlb.Query.es.Top=1;
				lineaAlb.Query.Where(lineaAlb.Query.APLineaMovimientoFk==linea);
				if (lineaAlb.Query.Load())
				{
					ErpAlbProvLineaSeriesCollection lineaSeriesCollection=new ErpAlbProvLineaSeriesCollection();
					// The serial rows are fetched through the delivery-note line id, not through
					// the movement id.
					lineaSeriesCollection.Query.Where(lineaSeriesCollection.Query.LineaPSerieLineaFk==lineaAlb.APLineaId.Value);
					if(lineaSeriesCollection.Query.Load())
					{
						foreach(ErpAlbProvLineaSeries linea_idioma in lineaSeriesCollection)
						{
							// Each serial number is followed by " | ", and the trailing three
							// characters are removed afterwards.
							color = color + linea_idioma.LineaPSerieNumSerie + " | ";
						}
						// With header "SN" and serials A and B the result is "SN A | B"; with no
						// header there is a leading space.
						color = cabecera + " " + color.Substring(0, color.Length-3);
					}
					// If no serial rows load, the joined text is empty and an empty string is
					// returned.
					return color;
				}
				else
				{	
					return "Linea albarán proveedor no encontrada --> movimiento origen" + Convert.ToString(linea);
				}
			}
			else if(int.Parse((String)operands[1])==2)
			{
				// Follows the same path as the supplier branch, but through customer delivery-note
				// lines and their serial rows.
				ErpAlbaranClienteLineas lineaAlb=new ErpAlbaranClienteLineas();
				lineaAlb.Query.es.Top=1;
				lineaAlb.Query.Where(lineaAlb.Query.AlbCliLineaMovimientoFk==linea);
				if (lineaAlb.Query.Load())
				{
					ErpAlbCliLineaSeriesCollection lineaSeriesCollection=new ErpAlbCliLineaSeriesCollection();
					lineaSeriesCollection.Query.Where(lineaSeriesCollection.Query.LineaSerieLineaFk==lineaAlb.AlbCliLineaId.Value);
					if(lineaSeriesCollection.Query.Load())
					{
						foreach(ErpAlbCliLineaSeries linea_idioma in lineaSeriesCollection)
						{
							color = color + linea_idioma.LineaSerieNumSerie + " | ";
						}
						color = cabecera + " " + color.Substring(0, color.Length-3);
					}
					return color;
				}
				else
				{	
					// A missing line is reported with the movement id appended to the message.
					return "Linea albarán cliente no encontrada --> movimiento origen" +Convert.ToString(linea);
				}
			}
			else
				return "";
			
			
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Numero_Serie";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
    
	/// <summary>
	/// Función que devuelve el número de serie de un servicio de atención técnica
	/// </summary>
    public class Numero_Serie_servicios: DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable
    {
		private String dev="Descripción de la funcionalidad";

        String DevExpress.Data.Filtering.ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return String.Format(operands[0]);
        }

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
        {
            String color = "";
			String cabecera="";


			// An optional second operand is a header, stored with a trailing space so it can be
			// joined straight onto the serials.
			if (operands.Length==2)
			{
				cabecera=(String)operands[1]+" ";
			}

			// A null first operand gives an empty string before the int cast is attempted.
			if (operands.Length<1)
			{
				return "Nº de parámetros erroneo";
			}
			else if (operands[0] == null)
				return "";            
			
			// This operand is the customer delivery-note line's primary key itself, not a movement
			// id as in Numero_Serie.
			int codLineaAlb=(int)operands[0];
			ErpAlbaranClienteLineas lineaAlb=new ErpAlbaranClienteLineas();
			if (lineaAlb.LoadByPrimaryKey(codLineaAlb))
			{
				// Serial rows take priority; the service fallback is used only when the line has
				// none.
				if (lineaAlb.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk.Count>0)
				{
					
					foreach(ErpAlbCliLineaSeries lineaSerie in lineaAlb.ErpAlbCliLineaSeriesCollectionByLineaSerieLineaFk)
					{
						color = color + lineaSerie.LineaSerieNumSerie + " | ";
					}
					// The header already ends in a space, so header "NS" with serials A and B
					// gives "NS A | B".
					color = cabecera + color.Substring(0, color.Length-3);
				}
				else
				{
					//Vemos si va asociado a un Servicio de ATR
					ErpServicios servicio=new ErpServicios();
					// The first service maturity linked to the line determines which service is
					// loaded.
					if (lineaAlb.ErpVencimientosServiciosCollectionByLineaAlb.Count>0)
					{
						if (servicio.LoadByPrimaryKey(lineaAlb.ErpVencimientosServiciosCollectionByLineaAlb[0].ServicioCltFk.Value))
						{
							// A non-blank service serial number is used; if it is null or only
							// whitespace, the service description is shown instead.
							if (servicio.NumSerie!=null && !servicio.NumSerie.Trim().Equals(""))
								color=cabecera+ servicio.NumSerie;
							else
								color=cabecera + servicio.Descripcion;
						}
						else
							color="";
					}
					else
						color = "";
				}
			}
			else
				color="";
			return color;
		}

        #region ICustomFunctionOperator Members

        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
        {
            get
            {
                return "Devuelve_Numero_Serie_servicios";
            }
        }

        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
        {
            return typeof(string);
        }
		#endregion
		public String Description
		{
			get{return dev;}
		}

    }
}
