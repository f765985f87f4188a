/*
 * Maps one data row to typed properties, each reading and writing a named column through the
 * EntitySpaces esEntity base. Loading goes through a query object: InitQuery points it at this
 * entity's connection and at OnQueryLoaded, which fills the entity and rejects results with more
 * than one row. The nested esStrings wrapper, reached through str, exposes every column as text
 * and converts in both directions, treating null or empty text as a null value. SetProperty and
 * SetProperties route name/value pairs through that text layer, through the typed properties, or
 * straight into the row when only the underlying table knows the column.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Abstract, so instances come from a derived class. Being Serializable is why the cached text
	/// wrapper below is excluded from serialization.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEstadisticasVentasAlbaranes : esEntity
	{	
        /// <summary>
        /// Created lazily by str and marked NonSerialized, so after deserialization it is null
        /// again and str builds a new wrapper bound to the deserialized entity on the next access.
        /// </summary>
        [NonSerialized]
        private esErpVistaEstadisticasVentasAlbaranes.esStrings esstrings;

		/// <summary>
		/// Leaves the entity without a row; SetProperty calls AddNew before the first write if Row
		/// is still null.
		/// </summary>
		public esErpVistaEstadisticasVentasAlbaranes()
		{

		}

		/// <summary>
		/// Hands an existing DataRow to the base, so the properties below read and write that row's
		/// columns instead of a new one.
		/// </summary>
		public esErpVistaEstadisticasVentasAlbaranes(DataRow row)
			: base(row)
		{

		}

		#region Query Logic
        
		/// <summary>
		/// Prepares a query for this entity: it registers OnQueryLoaded as the load callback and
		/// gives the query the same connection this entity uses.
		/// </summary>
		protected void InitQuery(esErpVistaEstadisticasVentasAlbaranesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;					
		}	

		/// <summary>
		/// Returns null here; a derived class has to override it to supply a query object.
		/// </summary>
		protected virtual esErpVistaEstadisticasVentasAlbaranesQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Load callback registered by InitQuery; DebuggerNonUserCode makes the debugger step over
		/// it. The whole table goes to PopulateEntity first and the row count is checked
		/// afterwards, so zero or one row returns the base result while two or more throw.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // Population happens before the count check, so when the exception below is thrown the
            // entity already holds the rows that were loaded.
            bool val = base.PopulateEntity(table);

            // RowCount reflects what PopulateEntity just loaded; a three-row table passes
            // population and then fails here.
            if (this.RowCount > 1)
                throw new Exception("esErpVistaEstadisticasVentasAlbaranes can only hold one record of data");

			return val;
		}		
		#endregion	
		

        #region esStrings Sub Class
		
		/// <summary>
		/// Text view over the entity. Every getter renders null as an empty string, and every
		/// setter maps null or empty input back to null, so an unset column round-trips as "" and
		/// then null. Non-empty text is converted with the Convert class under the current culture:
		/// malformed input throws FormatException and out-of-range numbers throw OverflowException.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The entity whose properties every member reads and writes; the wrapper stores no
			/// values of its own.
			/// </summary>
			private esErpVistaEstadisticasVentasAlbaranes entity;
		
			/// <summary>
			/// Binds the wrapper to one entity for its lifetime; str passes this entity itself.
			/// </summary>
			public esStrings(esErpVistaEstadisticasVentasAlbaranes entity)
			{
				this.entity = entity;	
			}

			/// <summary>
			/// Date column as text. Both formatting and parsing follow the current culture, so text
			/// produced under one culture may fail to parse under another.
			/// </summary>
			public string AlbaranClienteFecha
			{
				get
				{
					DateTime? data = entity.AlbaranClienteFecha;
					// Boxing a non-null DateTime? yields the DateTime itself, so Convert.ToString
					// formats the date rather than the nullable wrapper.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A whitespace-only string is not empty by this test, so it reaches
					// Convert.ToDateTime and throws instead of becoming null.
					if(value == null || value.Length == 0)
						entity.AlbaranClienteFecha = null;
					else
						entity.AlbaranClienteFecha = Convert.ToDateTime(value);
				}
			}
				
			/// <summary>
			/// String columns pass through unchanged apart from the null/empty rule: setting ""
			/// stores null, so an empty string can never be stored through this layer.
			/// </summary>
			public string AlbaranClienteSerie
			{
				get
				{
					System.String data = entity.AlbaranClienteSerie;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteSerie = null;
					else
						entity.AlbaranClienteSerie = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer column as text: "42" stores 42, "" stores null, "4.2" throws
			/// FormatException, and "3000000000" throws OverflowException because it exceeds
			/// Int32.MaxValue.
			/// </summary>
			public string AlbaranClienteStatusFacturado
			{
				get
				{
					Int32? data = entity.AlbaranClienteStatusFacturado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteStatusFacturado = null;
					else
						entity.AlbaranClienteStatusFacturado = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Same integer conversion rules as AlbaranClienteStatusFacturado.
			/// </summary>
			public string AlbaranClienteNum
			{
				get
				{
					Int32? data = entity.AlbaranClienteNum;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteNum = null;
					else
						entity.AlbaranClienteNum = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Held as a string column, so any text is kept as typed; no numeric check is applied.
			/// </summary>
			public string AlbaranClienteEjercicio
			{
				get
				{
					System.String data = entity.AlbaranClienteEjercicio;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteEjercicio = null;
					else
						entity.AlbaranClienteEjercicio = Convert.ToString(value);
				}
			}
				
			public string AlbaranClientePeriodo
			{
				get
				{
					System.String data = entity.AlbaranClientePeriodo;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClientePeriodo = null;
					else
						entity.AlbaranClientePeriodo = Convert.ToString(value);
				}
			}
				
			public string AlbaranClienteCodCliente
			{
				get
				{
					System.String data = entity.AlbaranClienteCodCliente;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCodCliente = null;
					else
						entity.AlbaranClienteCodCliente = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Same integer rules: empty text clears the column, and anything that is not a valid
			/// Int32 throws.
			/// </summary>
			public string AlbaranClienteCaja
			{
				get
				{
					Int32? data = entity.AlbaranClienteCaja;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbaranClienteCaja = null;
					else
						entity.AlbaranClienteCaja = Convert.ToInt32(value);
				}
			}
				
			public string AlbCliLineaCodArticulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCodArticulo;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCodArticulo = null;
					else
						entity.AlbCliLineaCodArticulo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal column as text. Parsing uses the current culture's separators, so "12,5"
			/// gives 12.5 under a culture whose decimal separator is a comma.
			/// </summary>
			public string AlbCliLineaCantidad
			{
				get
				{
					Decimal? data = entity.AlbCliLineaCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCantidad = null;
					else
						entity.AlbCliLineaCantidad = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Same decimal rules as AlbCliLineaCantidad; a getter result such as "12.50" keeps the
			/// stored scale, because decimal formatting preserves trailing zeros.
			/// </summary>
			public string AlbCliLineaTotal
			{
				get
				{
					Decimal? data = entity.AlbCliLineaTotal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaTotal = null;
					else
						entity.AlbCliLineaTotal = Convert.ToDecimal(value);
				}
			}
				
			public string AlbCliLineaCodAlmacen
			{
				get
				{
					System.String data = entity.AlbCliLineaCodAlmacen;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCodAlmacen = null;
					else
						entity.AlbCliLineaCodAlmacen = Convert.ToString(value);
				}
			}
				
			public string AlbCliLineaCapitulo
			{
				get
				{
					System.String data = entity.AlbCliLineaCapitulo;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbCliLineaCapitulo = null;
					else
						entity.AlbCliLineaCapitulo = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Decimal conversion as above; null in the row shows as "" rather than "0".
			/// </summary>
			public string PrecioCompraValoracion
			{
				get
				{
					Decimal? data = entity.PrecioCompraValoracion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.PrecioCompraValoracion = null;
					else
						entity.PrecioCompraValoracion = Convert.ToDecimal(value);
				}
			}
				
			public string AFamilia
			{
				get
				{
					System.String data = entity.AFamilia;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.AFamilia = null;
					else
						entity.AFamilia = Convert.ToString(value);
				}
			}
				
			public string ASubFamilia
			{
				get
				{
					System.String data = entity.ASubFamilia;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ASubFamilia = null;
					else
						entity.ASubFamilia = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Same decimal rules; text like "abc" throws FormatException, so validate input before
			/// assigning it.
			/// </summary>
			public string ACosteVentas
			{
				get
				{
					Decimal? data = entity.ACosteVentas;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ACosteVentas = null;
					else
						entity.ACosteVentas = Convert.ToDecimal(value);
				}
			}
				
			public string ABeneficioBruto
			{
				get
				{
					Decimal? data = entity.ABeneficioBruto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ABeneficioBruto = null;
					else
						entity.ABeneficioBruto = Convert.ToDecimal(value);
				}
			}
				
			/// <summary>
			/// Same decimal rules; the value is stored exactly as parsed, with no scaling or
			/// rounding in this layer.
			/// </summary>
			public string APorcentajeBeneficioSV
			{
				get
				{
					Decimal? data = entity.APorcentajeBeneficioSV;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.APorcentajeBeneficioSV = null;
					else
						entity.APorcentajeBeneficioSV = Convert.ToDecimal(value);
				}
			}
				
			public string ANombreFamilia
			{
				get
				{
					System.String data = entity.ANombreFamilia;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ANombreFamilia = null;
					else
						entity.ANombreFamilia = Convert.ToString(value);
				}
			}
				
			public string ANombreSubFamilia
			{
				get
				{
					System.String data = entity.ANombreSubFamilia;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ANombreSubFamilia = null;
					else
						entity.ANombreSubFamilia = Convert.ToString(value);
				}
			}
				
			public string ProductoDescripcion
			{
				get
				{
					System.String data = entity.ProductoDescripcion;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoDescripcion = null;
					else
						entity.ProductoDescripcion = Convert.ToString(value);
				}
			}
				
			public string ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
				
			/// <summary>
			/// Integer text conversion; an empty string clears the column to null rather than
			/// setting 0.
			/// </summary>
			public string ClienteZonaFk
			{
				get
				{
					Int32? data = entity.ClienteZonaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteZonaFk = null;
					else
						entity.ClienteZonaFk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// Same Int32 parsing as the other integer columns; values beyond the Int32 range throw
			/// OverflowException.
			/// </summary>
			public string ClienteAgente1Fk
			{
				get
				{
					Int32? data = entity.ClienteAgente1Fk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ClienteAgente1Fk = null;
					else
						entity.ClienteAgente1Fk = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// String pass-through with the shared null/empty rule.
			/// </summary>
			public string ProductoCodproveedor
			{
				get
				{
					System.String data = entity.ProductoCodproveedor;
					return (data == null) ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.ProductoCodproveedor = null;
					else
						entity.ProductoCodproveedor = Convert.ToString(value);
				}
			}
		}
		#endregion
		
		#region esStrings Property 
		
		/// <summary>
		/// Created on first access and reused afterwards, so all callers share one wrapper per
		/// entity. Browsable(false) keeps it out of property grids and designers.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Lazy creation also covers the case where the field was not restored by
				// deserialization.
				if(esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}		
		}	
		#endregion
		
		#region Data Properties

		/// <summary>
		/// Each data property reads its column by the quoted column name, which differs from the
		/// property name; here AlbaranClienteFecha maps to albaranCliente_Fecha. Each setter marks
		/// its column modified only when the base setter returns true.
		/// </summary>
		public virtual DateTime? AlbaranClienteFecha
		{
			get
			{
				return base.GetSystemDateTime("albaranCliente_Fecha");
			}
			
			set
			{
				// The same column name string appears in both the set call and
				// MarkFieldAsModified; renaming a column means changing both, or the wrong field
				// is flagged.
				if(base.SetSystemDateTime("albaranCliente_Fecha", value))
					base.MarkFieldAsModified("albaranCliente_Fecha");
			}
		}

		public virtual System.String AlbaranClienteSerie
		{
			get
			{
				return base.GetSystemString("albaranCliente_Serie");
			}
			
			set
			{
				if(base.SetSystemString("albaranCliente_Serie", value))
					base.MarkFieldAsModified("albaranCliente_Serie");
			}
		}

		/// <summary>
		/// Int32? here; a null assigned through this property is passed to the base setter as null.
		/// </summary>
		public virtual Int32? AlbaranClienteStatusFacturado
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_statusFacturado");
			}
			
			set
			{
				if(base.SetSystemInt32("albaranCliente_statusFacturado", value))
					base.MarkFieldAsModified("albaranCliente_statusFacturado");
			}
		}

		public virtual Int32? AlbaranClienteNum
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Num");
			}
			
			set
			{
				if(base.SetSystemInt32("albaranCliente_Num", value))
					base.MarkFieldAsModified("albaranCliente_Num");
			}
		}

		public virtual System.String AlbaranClienteEjercicio
		{
			get
			{
				return base.GetSystemString("albaranCliente_Ejercicio");
			}
			
			set
			{
				if(base.SetSystemString("albaranCliente_Ejercicio", value))
					base.MarkFieldAsModified("albaranCliente_Ejercicio");
			}
		}

		public virtual System.String AlbaranClientePeriodo
		{
			get
			{
				return base.GetSystemString("albaranCliente_Periodo");
			}
			
			set
			{
				if(base.SetSystemString("albaranCliente_Periodo", value))
					base.MarkFieldAsModified("albaranCliente_Periodo");
			}
		}

		public virtual System.String AlbaranClienteCodCliente
		{
			get
			{
				return base.GetSystemString("albaranCliente_CodCliente");
			}
			
			set
			{
				if(base.SetSystemString("albaranCliente_CodCliente", value))
					base.MarkFieldAsModified("albaranCliente_CodCliente");
			}
		}

		public virtual Int32? AlbaranClienteCaja
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_Caja");
			}
			
			set
			{
				if(base.SetSystemInt32("albaranCliente_Caja", value))
					base.MarkFieldAsModified("albaranCliente_Caja");
			}
		}

		public virtual System.String AlbCliLineaCodArticulo
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodArticulo");
			}
			
			set
			{
				if(base.SetSystemString("AlbCliLinea_CodArticulo", value))
					base.MarkFieldAsModified("AlbCliLinea_CodArticulo");
			}
		}

		/// <summary>
		/// Decimal? columns use the decimal get and set helpers; the esStrings layer parses text
		/// into this type before calling the setter.
		/// </summary>
		public virtual Decimal? AlbCliLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Cantidad");
			}
			
			set
			{
				if(base.SetSystemDecimal("AlbCliLinea_Cantidad", value))
					base.MarkFieldAsModified("AlbCliLinea_Cantidad");
			}
		}

		public virtual Decimal? AlbCliLineaTotal
		{
			get
			{
				return base.GetSystemDecimal("AlbCliLinea_Total");
			}
			
			set
			{
				if(base.SetSystemDecimal("AlbCliLinea_Total", value))
					base.MarkFieldAsModified("AlbCliLinea_Total");
			}
		}

		public virtual System.String AlbCliLineaCodAlmacen
		{
			get
			{
				return base.GetSystemString("AlbCliLinea_CodAlmacen");
			}
			
			set
			{
				if(base.SetSystemString("AlbCliLinea_CodAlmacen", value))
					base.MarkFieldAsModified("AlbCliLinea_CodAlmacen");
			}
		}

		public virtual System.String AlbCliLineaCapitulo
		{
			get
			{
				// The column name uses a lowercase capitulo, unlike the property name; lookups use
				// this exact spelling.
				return base.GetSystemString("AlbCliLinea_capitulo");
			}
			
			set
			{
				if(base.SetSystemString("AlbCliLinea_capitulo", value))
					base.MarkFieldAsModified("AlbCliLinea_capitulo");
			}
		}

		public virtual Decimal? PrecioCompraValoracion
		{
			get
			{
				// This is the only column here whose name equals its property name exactly.
				return base.GetSystemDecimal("PrecioCompraValoracion");
			}
			
			set
			{
				if(base.SetSystemDecimal("PrecioCompraValoracion", value))
					base.MarkFieldAsModified("PrecioCompraValoracion");
			}
		}

		/// <summary>
		/// The column name starts with a lowercase a, while the property name is capitalised.
		/// </summary>
		public virtual System.String AFamilia
		{
			get
			{
				return base.GetSystemString("aFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aFamilia", value))
					base.MarkFieldAsModified("aFamilia");
			}
		}

		public virtual System.String ASubFamilia
		{
			get
			{
				return base.GetSystemString("aSubFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aSubFamilia", value))
					base.MarkFieldAsModified("aSubFamilia");
			}
		}

		public virtual Decimal? ACosteVentas
		{
			get
			{
				return base.GetSystemDecimal("aCosteVentas");
			}
			
			set
			{
				if(base.SetSystemDecimal("aCosteVentas", value))
					base.MarkFieldAsModified("aCosteVentas");
			}
		}

		public virtual Decimal? ABeneficioBruto
		{
			get
			{
				return base.GetSystemDecimal("aBeneficioBruto");
			}
			
			set
			{
				if(base.SetSystemDecimal("aBeneficioBruto", value))
					base.MarkFieldAsModified("aBeneficioBruto");
			}
		}

		public virtual Decimal? APorcentajeBeneficioSV
		{
			get
			{
				return base.GetSystemDecimal("aPorcentajeBeneficioSV");
			}
			
			set
			{
				if(base.SetSystemDecimal("aPorcentajeBeneficioSV", value))
					base.MarkFieldAsModified("aPorcentajeBeneficioSV");
			}
		}

		public virtual System.String ANombreFamilia
		{
			get
			{
				return base.GetSystemString("aNombreFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aNombreFamilia", value))
					base.MarkFieldAsModified("aNombreFamilia");
			}
		}

		public virtual System.String ANombreSubFamilia
		{
			get
			{
				return base.GetSystemString("aNombreSubFamilia");
			}
			
			set
			{
				if(base.SetSystemString("aNombreSubFamilia", value))
					base.MarkFieldAsModified("aNombreSubFamilia");
			}
		}

		/// <summary>
		/// The column name uses a lowercase producto_ prefix with an underscore; the property name
		/// drops the underscore.
		/// </summary>
		public virtual System.String ProductoDescripcion
		{
			get
			{
				return base.GetSystemString("producto_descripcion");
			}
			
			set
			{
				if(base.SetSystemString("producto_descripcion", value))
					base.MarkFieldAsModified("producto_descripcion");
			}
		}

		public virtual System.String ClienteRazonSocial
		{
			get
			{
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{
				if(base.SetSystemString("cliente_razonSocial", value))
					base.MarkFieldAsModified("cliente_razonSocial");
			}
		}

		public virtual Int32? ClienteZonaFk
		{
			get
			{
				// The column name carries the _fk suffix in lowercase; the property name
				// capitalises it as Fk.
				return base.GetSystemInt32("cliente_Zona_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("cliente_Zona_fk", value))
					base.MarkFieldAsModified("cliente_Zona_fk");
			}
		}

		public virtual Int32? ClienteAgente1Fk
		{
			get
			{
				return base.GetSystemInt32("cliente_agente1_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("cliente_agente1_fk", value))
					base.MarkFieldAsModified("cliente_agente1_fk");
			}
		}

		public virtual System.String ProductoCodproveedor
		{
			get
			{
				return base.GetSystemString("producto_codproveedor");
			}
			
			set
			{
				if(base.SetSystemString("producto_codproveedor", value))
					base.MarkFieldAsModified("producto_codproveedor");
			}
		}

		#endregion
		
		#region Overrides

        /// <summary>
        /// Applies each key/value pair through SetProperty in the dictionary's enumeration order,
        /// so the first unknown name throws and leaves the earlier pairs already applied.
        /// </summary>
        public override void SetProperties(IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        /// <summary>
        /// Resolves name as a property name in the column metadata. A string or null goes through
        /// the esStrings layer, which parses text for typed columns. Any other value must match the
        /// column's exact CLR type, otherwise nothing is written. Names absent from the metadata
        /// are written raw into the row if its table has such a column; otherwise an exception is
        /// thrown.
        /// </summary>
        public override void SetProperty(string name, object value)
        {
            // Every write needs a row, so an entity created without one gets a new row from AddNew
            // before the first assignment.
            if (this.Row == null)
                this.AddNew();

            // Lookup is by property name; a name that fails it can still be written below if the
            // row's table has a column spelled exactly that way.
            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // The type is compared by its full name string, so only System.String enters here,
                // besides null. A null value also takes this path and clears the column through
                // the text setter.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        // Each case forwards to the text setter, so
                        // SetProperty("AlbCliLineaCantidad", "7") stores 7m and an empty string
                        // stores null.
                        case "AlbaranClienteFecha": this.str.AlbaranClienteFecha = (string)value; break;
                        case "AlbaranClienteSerie": this.str.AlbaranClienteSerie = (string)value; break;
                        case "AlbaranClienteStatusFacturado": this.str.AlbaranClienteStatusFacturado = (string)value; break;
                        case "AlbaranClienteNum": this.str.AlbaranClienteNum = (string)value; break;
                        case "AlbaranClienteEjercicio": this.str.AlbaranClienteEjercicio = (string)value; break;
                        case "AlbaranClientePeriodo": this.str.AlbaranClientePeriodo = (string)value; break;
                        case "AlbaranClienteCodCliente": this.str.AlbaranClienteCodCliente = (string)value; break;
                        case "AlbaranClienteCaja": this.str.AlbaranClienteCaja = (string)value; break;
                        case "AlbCliLineaCodArticulo": this.str.AlbCliLineaCodArticulo = (string)value; break;
                        case "AlbCliLineaCantidad": this.str.AlbCliLineaCantidad = (string)value; break;
                        case "AlbCliLineaTotal": this.str.AlbCliLineaTotal = (string)value; break;
                        case "AlbCliLineaCodAlmacen": this.str.AlbCliLineaCodAlmacen = (string)value; break;
                        case "AlbCliLineaCapitulo": this.str.AlbCliLineaCapitulo = (string)value; break;
                        case "PrecioCompraValoracion": this.str.PrecioCompraValoracion = (string)value; break;
                        case "AFamilia": this.str.AFamilia = (string)value; break;
                        case "ASubFamilia": this.str.ASubFamilia = (string)value; break;
                        case "ACosteVentas": this.str.ACosteVentas = (string)value; break;
                        case "ABeneficioBruto": this.str.ABeneficioBruto = (string)value; break;
                        case "APorcentajeBeneficioSV": this.str.APorcentajeBeneficioSV = (string)value; break;
                        case "ANombreFamilia": this.str.ANombreFamilia = (string)value; break;
                        case "ANombreSubFamilia": this.str.ANombreSubFamilia = (string)value; break;
                        case "ProductoDescripcion": this.str.ProductoDescripcion = (string)value; break;
                        case "ClienteRazonSocial": this.str.ClienteRazonSocial = (string)value; break;
                        case "ClienteZonaFk": this.str.ClienteZonaFk = (string)value; break;
                        case "ClienteAgente1Fk": this.str.ClienteAgente1Fk = (string)value; break;
                        case "ProductoCodproveedor": this.str.ProductoCodproveedor = (string)value; break;
                    }
                }
                else
                {
                    // Only the typed columns appear here; a non-string value for a string column
                    // such as AlbaranClienteSerie matches no case and is ignored.
                    switch (name)
                    {
                        case "AlbaranClienteFecha":

                            // Only a boxed DateTime is accepted; a value of any other type is
                            // silently dropped.
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.AlbaranClienteFecha = (DateTime?)value;
                            break;
                        case "AlbaranClienteStatusFacturado":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.AlbaranClienteStatusFacturado = (Int32?)value;
                            break;
                        case "AlbaranClienteNum":

                            // The type must be exactly Int32: passing 5L leaves AlbaranClienteNum
                            // unchanged rather than converting it.
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.AlbaranClienteNum = (Int32?)value;
                            break;
                        case "AlbaranClienteCaja":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.AlbaranClienteCaja = (Int32?)value;
                            break;
                        case "AlbCliLineaCantidad":

                            // The type must be exactly decimal: 2.5 as a double is ignored, while
                            // 2.5m is stored.
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.AlbCliLineaCantidad = (Decimal?)value;
                            break;
                        case "AlbCliLineaTotal":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.AlbCliLineaTotal = (Decimal?)value;
                            break;
                        case "PrecioCompraValoracion":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PrecioCompraValoracion = (Decimal?)value;
                            break;
                        case "ACosteVentas":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ACosteVentas = (Decimal?)value;
                            break;
                        case "ABeneficioBruto":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.ABeneficioBruto = (Decimal?)value;
                            break;
                        case "APorcentajeBeneficioSV":

                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.APorcentajeBeneficioSV = (Decimal?)value;
                            break;
                        case "ClienteZonaFk":

                            // Same exact-Int32 rule as the other integer columns; a boxed short or
                            // long writes nothing.
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.ClienteZonaFk = (Int32?)value;
                            break;
                        case "ClienteAgente1Fk":

                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.ClienteAgente1Fk = (Int32?)value;
                            break;
                    }
                }
            }
            else if (this.Row.Table.Columns.Contains(name))
            {
                // Writes the row directly, with no type conversion and without the typed setters'
                // MarkFieldAsModified call. The DataRow itself enforces the column's type and
                // throws on an incompatible value.
                this.Row[name] = value;
            }
            else
            {
                // Reached when neither the metadata nor the row's table knows the name; inside
                // SetProperties, this stops the loop at that key.
                throw new Exception("SetProperty Error: '" + name + "' not found");
            }
        }
        #endregion
	}
}
