/*
 * Defines custom functions for DevExpress criteria and report expressions, each one a class that
 * implements ICustomFunctionOperatorFormattable. Expressions call a function by the string its
 * Name returns, and several of those strings differ from the class name. Evaluate receives the
 * operand array, reads business entities by primary key or by a Query.Where/Load filter, and
 * returns a formatted string or a decimal that matches its ResultType. Each call creates fresh
 * entity objects, so the classes share no state with each other. When the operand count is wrong,
 * most functions return an empty value, zero or an error text.
 */
using System;

using DevExpress.Data.Filtering;
using System.Windows.Forms;

using BusinessObjects;
using TiendaNegocio;
using TiendaComun;
using System.Data.OleDb;
using System.Data;
using DevExpress.XtraEditors;


namespace TiendaCorreo
 {
	/// <summary>
	/// Returns an amount paid for a document, chosen by a letter code and fetched through
	/// FormasPagoCN.
	/// </summary>
	public class Devuelve_Total_Pagado_Documento_Movimientos : ICustomFunctionOperatorFormattable
	{

        /// <summary>
        /// Passes the first operand through string.Format with no arguments, so plain text comes
        /// back unchanged but braces in it are parsed as format items; the other operands are
        /// ignored.
        /// </summary>
        string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
        {
            return string.Format(operands[0]);
        }

		#region ICustomFunctionOperator Members

        /// <summary>
        /// Operands 0 to 2 are passed as a string, an int and a text to Devuelve_Pagado_Ticket.
        /// Operand 4 selects the numeric mode. A wrong count or an unknown letter returns an empty
        /// string.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
            string resultado="";
            //Deberá llevar 5 parametros
            if (operands.Length == 5)
            {
                // The cast needs operand 4 to be a string, and the match is case-sensitive: "P"
                // sends 1, "A" sends 2 and "F" sends 3.
                switch ((string)operands[4])
                {
                    case "P":
                        resultado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 1);
                        break;
                    case "A":
                        resultado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 2);
                        break;
                    case "F":
                        resultado = FormasPagoCN.Devuelve_Pagado_Ticket((string)operands[0], (int)operands[1], operands[2].ToString(), 3);
                        break;
                }
            }

            return resultado;
		}


        /// <summary>
        /// Criteria expressions must use exactly this text to call the function.
        /// </summary>
        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
            get
            {
                return "Devuelve_Total_Pagado_Documento_Movimientos";
            }
		}


        /// <summary>
        /// Declares the result as a string, matching the value Evaluate returns.
        /// </summary>
        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
            return typeof(string) ;
        }
		#endregion

        /// <summary>
        /// Fixed text that backs the Description property.
        /// </summary>
        private string dev = "Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}

 	}

	/// <summary>
	/// Builds a hierarchical chapter number such as "1.2.3" for a budget line or a delivery-note
	/// line by walking up its parent links.
	/// </summary>
	public class Devuelve_Numero_Sub_Capitulo : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 picks the line kind (0 for a budget line, 1 for a delivery-note line), operand
        /// 1 is the line id and operand 2 is the indentation flag. Any other kind or count returns
        /// an empty string.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string sub_capitulo="";

			//Deberá llevar 3 parámetros
			if(operands.Length==3)
			{
                switch ((int)operands[0])
                {
                    //Es una linea de presupuesto
                    case 0 :
                        ErpPresupuestoLineas ppLinea=new ErpPresupuestoLineas();
                        ppLinea.LoadByPrimaryKey((int)operands[1]);
                        // The "n0" format rounds to a whole number and uses the current culture's
                        // group separator, so a null order gives "0".
                        sub_capitulo=ppLinea.PresLineaOrdenCapitulo.GetValueOrDefault().ToString("n0");
                        int separ=0;
                        // A single entity object is reused for each ancestor, and the loop ends
                        // when it reaches a line that has no parent id. Example: a line with order
                        // 3, parent 2 and grandparent 1 gives "1.2.3" with separ = 2.
                        while (ppLinea.PreslineaIdPadre.HasValue) 
                        {
                            // Clears the previous query state so the parent can be loaded into the
                            // same object.
                            ppLinea.QueryReset();
                            ppLinea.LoadByPrimaryKey(ppLinea.PreslineaIdPadre.GetValueOrDefault());
                            sub_capitulo=ppLinea.PresLineaOrdenCapitulo.GetValueOrDefault().ToString("n0")+"."+sub_capitulo;
                            separ++;
                        }
                        //Si es 1 incluimos espacio de identificacion por jerarquia
                        if ((int)operands[2]==1) 
                        {
                            for (int i=0;i<separ;i++) 
                            {
                                sub_capitulo=" "+sub_capitulo;
                            }
                        }
                        break;
                    //Es una linea de albaran
                    case 1:
                        ErpAlbaranClienteLineas albLinea=new ErpAlbaranClienteLineas();
                        albLinea.LoadByPrimaryKey((int)operands[1]);
                        decimal aux;
                        // The delivery-note line's own chapter order is the default value.
                        aux=albLinea.AlbcliLineaOrdenCapitulo.GetValueOrDefault();
                        //Si existe presupuesto de origen y viene el partida tenemos que cogerlo con el presupuesto
                        if ( albLinea.AlbcliLineaOrdenCapPre.HasValue ) aux=albLinea.AlbcliLineaOrdenCapPre.GetValueOrDefault();
                        sub_capitulo=aux.ToString("n0");
                        int separ2=0;
                        while (albLinea.AlbcliLineaIdPadre.HasValue)
                        {
                            albLinea.QueryReset();
                            albLinea.LoadByPrimaryKey(albLinea.AlbcliLineaIdPadre.GetValueOrDefault());
                            aux=albLinea.AlbcliLineaOrdenCapitulo.GetValueOrDefault();
                            if ( albLinea.AlbcliLineaOrdenCapPre.HasValue ) aux=albLinea.AlbcliLineaOrdenCapPre.GetValueOrDefault();
                            sub_capitulo=aux.ToString("n0")+"."+sub_capitulo;
                            separ2++;
                        }
                        //Si es 1 incluimos espacio de identificacion por jerarquia
                        if ((int)operands[2] == 1) 
                        {
                            for (int i=0;i<separ2;i++) 
                            {
                                sub_capitulo=" "+sub_capitulo;
                            }
                        }
                        break;
                }
			}

			return sub_capitulo;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Numero_Sub_Capitulo";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}

	}

	/// <summary>
	/// Returns the total amount handed over in the cash movements of a customer delivery note,
	/// formatted as text.
	/// </summary>
	public class Devuelve_Entregado_Albaran : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// Returned unchanged, as "0" rather than "0.00", when the count is wrong or no
			// movement matches.
			string strDevuelve="0";
            //Deberá llevar 1 parámetros
			if (operands.Length == 1)
			{
                ErpAlbaranCliente albaran=new ErpAlbaranCliente();
                albaran.LoadByPrimaryKey((int)operands[0]);

                ErpMovimientoCajaCollection coleccionMov=new ErpMovimientoCajaCollection();
                // The movement key is series, number and fiscal year joined by backslashes, e.g.
                // series "A" and number 15 give "A\15\" followed by the year field.
                string documento=albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum.ToString() + @"\" + albaran.AlbaranClienteEjercicio;
                // Matches only movements with that document key, a non-null customer code and
                // document type 2.
                coleccionMov.Query.Where(coleccionMov.Query.MovCajaDoc.Equal(documento) & coleccionMov.Query.MovCajaCodCliente.IsNotNull() & coleccionMov.Query.MovCajaTipoDoc.Equal(2));
                if (coleccionMov.Query.Load())
                {
                    decimal entregado=0;
                    foreach (ErpMovimientoCaja mov in coleccionMov)
                    {
                        // Null amounts count as zero. For example, 10 and 5.5 add up to 15.5,
                        // which "N2" formats as "15.50" under a culture that uses a decimal point.
                        entregado=entregado+mov.MovCajaCantidadEntregada.GetValueOrDefault();
                    }
                    strDevuelve=entregado.ToString("N2");
                }
			}
			
			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Entregado_Albaran";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}

 	}

	/// <summary>
	/// Returns the change given in the cash movement of a customer delivery note.
	/// </summary>
	public class Devuelve_Cambio_Albaran : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="0";
            //Deberá llevar 1 parámetros
			if (operands.Length == 1)
			{
                ErpAlbaranCliente albaran=new ErpAlbaranCliente();
                albaran.LoadByPrimaryKey((int)operands[0]);

                ErpMovimientoCajaCollection coleccionMov=new ErpMovimientoCajaCollection();
                string documento=albaran.AlbaranClienteSerie + @"\" + albaran.AlbaranClienteNum.ToString() + @"\" + albaran.AlbaranClienteEjercicio;
                // Uses the same filter as Devuelve_Entregado_Albaran: the document key, a non-null
                // customer code and type 2.
                coleccionMov.Query.Where(coleccionMov.Query.MovCajaDoc.Equal(documento) & coleccionMov.Query.MovCajaCodCliente.IsNotNull() & coleccionMov.Query.MovCajaTipoDoc.Equal(2));
                if (coleccionMov.Query.Load())
                {
                    // Reads only the first matching movement, unlike the sum in
                    // Devuelve_Entregado_Albaran; a null change is shown as "0.00".
                    strDevuelve=coleccionMov[0].MovCajaCantidadCambio.GetValueOrDefault().ToString("N2");
                }
			}
			
			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Cambio_Albaran";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}

 	}

	/// <summary>
	/// Returns the change given in the cash movement of an issued invoice.
	/// </summary>
	public class Devuelve_Cambio_Factura : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="0";
            //Deberá llevar 1 parámetros
			if (operands.Length == 1)
			{
                ErpFacturasEmitidas factura=new ErpFacturasEmitidas();
                factura.LoadByPrimaryKey((int)operands[0]);

                ErpMovimientoCajaCollection coleccionMov=new ErpMovimientoCajaCollection();
                // Builds the same backslash-separated key from the invoice's series, number and
                // fiscal year.
                string documento=factura.SerieFactura + @"\" + factura.NumeroFactura.ToString() + @"\" + factura.EjercicioFactura.ToString();
                // Invoices are matched with document type 3, whereas delivery notes use type 2.
                coleccionMov.Query.Where(coleccionMov.Query.MovCajaDoc.Equal(documento) & coleccionMov.Query.MovCajaCodCliente.IsNotNull() & coleccionMov.Query.MovCajaTipoDoc.Equal(3));
                if (coleccionMov.Query.Load())
                {
                    strDevuelve=coleccionMov[0].MovCajaCantidadCambio.GetValueOrDefault().ToString("N2");
                }
			}
			
			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Cambio_Factura";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}

 	}

	/// <summary>
	/// Exposes the company-wide TIPOGANACIA setting to expressions.
	/// </summary>
	public class Devuelve_Tipo_Ganancia : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
            // Ignores all operands and returns the value held in TiendaComun.EmpresaData.
            return TiendaComun.EmpresaData.TIPOGANACIA;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
				return "Devuelve_Tipo_Ganancia";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			// Declared as bool, so TIPOGANACIA is expected to hold a bool value.
			return typeof(bool);
		}
		#endregion

		private bool dev=false;
		public bool Description
		{
			get {return dev;}
		}

	}

	/// <summary>
	/// Returns a product's presentation format, either as its code or as its description.
	/// </summary>
	public class Devuelve_Formato_de_Venta : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        /// <summary>
        /// Operand 0 is the product code and operand 1 is the mode. Results are written into the
        /// field dev, which also backs Description, so a product that is not found returns whatever
        /// dev held before: the previous result or the initial text.
        /// </summary>
        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			if (operands.Length == 2) 
			{
				int tipo=0;
				// A mode that is not a boxed int leaves tipo at 0, so the format code is returned.
				try {tipo=(int)operands[1];}catch{}
				ErpProducto prod=new ErpProducto();
				prod.Query.Where(prod.Query.ProductoCodigo == ((string)operands[0]));
				if (prod.Query.Load()) 
				{
					if (tipo==0) 
					{
						dev=prod.ProductoFormatoPresentacion;
					} 
					else
					{
						dev=prod.ProductoFormatoPresentacion;
						
						ErpFormatoProducto Fp= new ErpFormatoProducto();
						// Looks up the format table by the product's format code, and falls back
						// to the code itself when no entry is found.
						Fp.Query.Where(Fp.Query.FormatoCodigo==dev);
						if(Fp.Query.Load())
						{
							dev=Fp.FormatoDescripcion;
						}
						Fp=null;

					}
				}
				prod=null;
			}
            else
            {
                // This message is also kept in dev, so it becomes the value Description returns.
                dev = "Nº de parametros incorrecto";
            }
			return dev;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Formato_de_Venta";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}


	}

	/// <summary>
	/// Returns the supplier reference stored on a product, found by product code; expressions call
	/// it as "Devuelve_Ref_Proveedor".
	/// </summary>
	public class Referencia_Proveedor : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// The operand count is not checked: with no operands the indexing throws, and an
			// unknown code returns an empty string.
			string strDevuelve="";
			ErpProducto producto=new ErpProducto();
			producto.Query.Where(producto.Query.ProductoCodigo == ((string)operands[0]));
			if (producto.Query.Load()) 
				strDevuelve= producto.ProductoRefproveedor;
			producto=null;

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Ref_Proveedor";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}


	}

	/// <summary>
	/// Returns the supplier reference for a purchase-order line. The supplier-specific agreement
	/// takes priority over the product's general reference.
	/// </summary>
	public class Referencia_Por_Proveedor : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="";
			// Operand 0 must be a boxed int holding the purchase-order line id; if that line is
			// not found, the result is an empty string.
			int idLinea= (int)operands[0];
			ErpPedProvLineas linea= new ErpPedProvLineas();
			if (linea.LoadByPrimaryKey(idLinea)) 
			{
				ErpProducto producto=new ErpProducto();
				producto.Query.Where(producto.Query.ProductoCodigo == linea.PPLineaCodArticulo);
				// The product's general reference is the fallback value.
				if (producto.Query.Load()) 	strDevuelve= producto.ProductoRefproveedor;

				ErpProveedorPactoCollection coleccionPacto = new ErpProveedorPactoCollection();
				string codigo=linea.PPLineaCodArticulo;
				ErpPedidoProveedor pedido=new ErpPedidoProveedor();
				// The supplier code is read from the parent purchase order, so the agreement can
				// be looked up by product and supplier together.
				pedido.LoadByPrimaryKey(linea.PPLineaPEDProveedorFk.GetValueOrDefault());
				string prov=pedido.PedProveedorCodProveedor;
				coleccionPacto.Query.Where(coleccionPacto.Query.ProductoCodigo ==  codigo & coleccionPacto.Query.ProveedorCodigo == prov);
				if (coleccionPacto.Query.Load()) 
				{
					// Only the first matching agreement is used, and it overrides the fallback
					// only when its reference is non-null.
					if (coleccionPacto[0].ReferenciaProveedor != null)
					{
						strDevuelve=coleccionPacto[0].ReferenciaProveedor;
					}
				}
				producto=null;
			}

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Ref_Por_Proveedor";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}


	}

	/// <summary>
	/// Formats a supplier delivery note either as the internal series/number/year key or as the
	/// supplier's own note number.
	/// </summary>
	public class Documento_Albaran_Proveedor : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// Any failure inside the try block, such as a missing operand or a wrong type, leaves
			// this empty string as the result.
			string strDevuelve="";
			try
			{
				//Primero. albaran
				int id=(int)operands[0];
				
				//Segundo. Valor del separador de series
				string valorSeparadorSeries=(string)operands[1];
				int paraOPara = (int)operands[2];//0. id albaran fra   1. albaran

				ErpAlbaranProveedor alb=new ErpAlbaranProveedor();
				// A null number turns into "0" in the key below. For example, series "B" with
				// separator "/" and number 7 gives "B/7/" followed by the fiscal year.
				alb.LoadByPrimaryKey(id);

				if (paraOPara == 0)
					strDevuelve = alb.AlbProveedorSerie + valorSeparadorSeries + alb.AlbProveedorNum.GetValueOrDefault().ToString() + valorSeparadorSeries + alb.AlbProveedorEjercicio;
				else
					strDevuelve = alb.AlbProveedorNumAlbProveedor;

			}
			catch{}

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Documento_Albaran_Proveedor";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}


 	}

	/// <summary>
	/// Formats a supplier purchase order as series, number and fiscal year joined by the separator
	/// given in operand 1.
	/// </summary>
	public class Documento_Pedido_Proveedor : ICustomFunctionOperatorFormattable
	{

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="";
			try
			{
				//Primero. albaran
				int id=(int)operands[0];
				
				//Segundo. Valor del separador de series
				string valorSeparadorSeries=(string)operands[1];

				ErpPedidoProveedor ped=new ErpPedidoProveedor();
				ped.LoadByPrimaryKey(id);

				// Any non-zero mode is not an option here; the order always uses the internal key,
				// and a null number is written as "0".
				strDevuelve = ped.PedProveedorSerie + valorSeparadorSeries + ped.PedProveedorNum.GetValueOrDefault().ToString() + valorSeparadorSeries + ped.PedProveedorEjercicio;

			}
			catch{}

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Documento_Pedido_Proveedor";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion

		private string dev="Descripción de la funcionalidad";
		public string Description
		{
			get {return dev;}
		}


	}

	/// <summary>
	/// Computes the equivalence-surcharge amount for a base, rounded to two decimals.
	/// </summary>
	public class Cuota_Recargo : ICustomFunctionOperatorFormattable
	{

		#region ICustomFunctionOperatorFormattable Members

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#endregion

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// Despite its name, this variable holds a decimal, and it stays 0 when the count is
			// wrong or the customer does not apply the surcharge.
			decimal strDevuelve=0;
            //Deberá llevar 2 o 3 parámetros
			if (operands.Length == 3) 
			{
				ErpCliente cliente=new ErpCliente();
				// Operand 2 is the customer code, and only customers flagged ClienteAplicaRe are
				// charged the surcharge.
				string codigo=operands[2].ToString();
				cliente.Query.Where(cliente.Query.ClienteCodigo == codigo);
				if (cliente.Query.Load()) 
				{
					if ((bool)cliente.ClienteAplicaRe) 
					{
						// Converts the VAT rate in operand 1 into its surcharge percentage.
						// Operands 0 and 1 must be boxed decimals, or the casts throw.
						decimal porcent=TipoIvaCN.ObtenerPorcentajeRE( (decimal)operands[1] );
						// Example: a base of 100 at a 5.2 percent surcharge gives 5.20. Math.Round
						// on decimals rounds midpoints to even, so 0.125 becomes 0.12.
						strDevuelve= System.Math.Round((decimal)operands[0] * porcent / 100 , 2);
					}
				}

				cliente=null;
			}
            else if (operands.Length == 2)
            {
                // With two operands there is no customer check, and the surcharge is always
                // applied.
                decimal porcent = TipoIvaCN.ObtenerPorcentajeRE((decimal)operands[1]);
                strDevuelve = System.Math.Round((decimal)operands[0] * porcent / 100, 2);
            }



			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Cuota_Recargo";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(decimal);
		}
		#endregion

 	}

	/// <summary>
	/// Returns the equivalence-surcharge percentage for a VAT rate, optionally only for customers
	/// that apply it.
	/// </summary>
	public class Porcent_Recargo : ICustomFunctionOperatorFormattable
	{

		#region ICustomFunctionOperatorFormattable Members

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#endregion

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			// Stays 0 when the count is wrong or the customer is not flagged.
			decimal strDevuelve=0;
            //Deberá llevar 1 o 2 parámetros
			if (operands.Length == 2) 
			{
				ErpCliente cliente=new ErpCliente();
				// Operand 1 is the customer code here, and operand 0 is the VAT rate as a boxed
				// decimal.
				cliente.Query.Where(cliente.Query.ClienteCodigo == ((string)operands[1]));
				if (cliente.Query.Load()) 
				{
					if ((bool)cliente.ClienteAplicaRe) 
					{
						strDevuelve= TipoIvaCN.ObtenerPorcentajeRE( (decimal)operands[0] );
					}
				}
				cliente=null;
			}
            else if (operands.Length == 1)
            {
                strDevuelve = TipoIvaCN.ObtenerPorcentajeRE((decimal)operands[0]);
            }

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Porcent_Recargo";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(decimal);
		}
		#endregion

 	}

	/// <summary>
	/// Returns the email address of a customer (type 1) or a supplier (type 2), looked up by code.
	/// </summary>
	public class Correo_Electronico : ICustomFunctionOperatorFormattable
	{

		#region ICustomFunctionOperatorFormattable Members

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#endregion

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="";
            //Deberá llevar 2 parámetros
			if (operands.Length == 2) 
			{
				int tipo=0;
				// A type that is not a boxed int leaves tipo at 0, and the error text is then set
				// again by the final else branch.
				try {tipo=(int)operands[0];}catch{strDevuelve="Parametro tipo incorrecto solo 1 o 2";}
				if ( tipo == 1 )
				{
					ErpCliente cliente=new ErpCliente();
					cliente.Query.Where(cliente.Query.ClienteCodigo == ((string)operands[1]));
					// An unknown code leaves the result as an empty string.
					if (cliente.Query.Load()) 
					{
						strDevuelve=cliente.ClienteEmail;
					}
					cliente=null;
				}
				else if ( tipo == 2 )
				{
					ErpProveedor cliente=new ErpProveedor();
					cliente.Query.Where(cliente.Query.ProveedorCodigo == ((string)operands[1]));
					if (cliente.Query.Load()) 
					{
						strDevuelve=cliente.ProveedorEmail;
					}
					cliente=null;

				}
				else
				{
					strDevuelve="Parametro tipo incorrecto solo 1 o 2";
				}
			}
            else
            {
                strDevuelve = "Nº parametros incorrecto";
            }

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Correo_Electronico";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion



 	}

	/// <summary>
	/// Returns a locality's name for the code given in operand 0, using
	/// DBHelperBusiness.ObtenerLocalidad.
	/// </summary>
	public class Dev_Localidad : ICustomFunctionOperatorFormattable
	{

		#region ICustomFunctionOperatorFormattable Members

		string ICustomFunctionOperatorFormattable.Format(Type providerType, params string[] operands)
		{
			return string.Format(operands[0]);
		}

		#endregion

		#region ICustomFunctionOperator Members

        object DevExpress.Data.Filtering.ICustomFunctionOperator.Evaluate(params object[] operands)
		{
			string strDevuelve="";
            //Deberá llevar 1 parámetro
			if (operands.Length == 1) 
			{
				int tipo=0;
				try {tipo=Int32.Parse(operands[0].ToString());}catch{strDevuelve="Códido de localidad no numérico";}

                // The operand's text is passed as the locality code, and the helper's result
                // becomes the return value.
                strDevuelve=DBHelperBusiness.ObtenerLocalidad(operands[0].ToString());
			}
            else
            {
                strDevuelve = "Nº parametros incorrecto";
            }

			return strDevuelve;
		}


        string DevExpress.Data.Filtering.ICustomFunctionOperator.Name
		{
			get 
			{
                return "Devuelve_Localidad";
			}
		}


        Type DevExpress.Data.Filtering.ICustomFunctionOperator.ResultType(params Type[] operands)
		{
			return typeof(string);
		}
		#endregion



 	}
}
