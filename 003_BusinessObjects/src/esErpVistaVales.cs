/*
 * Base entity for one ErpVistaVales row. Typed nullable properties read and write named columns
 * through the esEntity accessors, and the nested esStrings wrapper shows each of them as text.
 * SetProperty routes name/value pairs, typed or text, onto those properties. A query bound with
 * InitQuery reports back through OnQueryLoaded, which fills the entity and rejects any result with
 * more than one row.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaVales : esEntity
	{
		/// <summary>
		/// Returns null here; ErpVistaVales overrides it to hand out its cached query.
		/// </summary>
		virtual protected esErpVistaValesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaVales()
		{

		}

		public esErpVistaVales(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies the keys one at a time through SetProperty, so an unknown key throws partway and
		/// leaves earlier keys already set. Each key is cast to string by the foreach, so a key of
		/// another type throws InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A row must exist before writing, and the fallback below reads this.Row.Table, so a
			// blank row is added first.
			if (this.Row == null) this.AddNew();
			
			// Lookup is by property name, e.g. "IdVale", not by column name "id_vale". A name
			// absent from the metadata falls through to the raw column check.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
	        {
				// Null and string values go through the esStrings setters, which parse text.
				// SetProperty("CantidadVales", "12") stores 12, and "" or null stores null.
				// Unparsable text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Each case names a property. A name found in the metadata but listed in
						// neither switch is accepted without storing anything.
						case "IdVale": this.str.IdVale = (string)value; break; 							
						case "CodigoVale": this.str.CodigoVale = (string)value; break; 							
						case "IdTipoDeDescuento": this.str.IdTipoDeDescuento = (string)value; break; 							
						case "IdCrmCliente": this.str.IdCrmCliente = (string)value; break; 							
						case "IdCrmGrupoCliente": this.str.IdCrmGrupoCliente = (string)value; break; 							
						case "ConceptoVale": this.str.ConceptoVale = (string)value; break; 							
						case "Pendiente": this.str.Pendiente = (string)value; break; 							
						case "CantidadVales": this.str.CantidadVales = (string)value; break; 							
						case "CantidadPorUsuario": this.str.CantidadPorUsuario = (string)value; break; 							
						case "Acumulable": this.str.Acumulable = (string)value; break; 							
						case "CompraMinima": this.str.CompraMinima = (string)value; break; 							
						case "Desde": this.str.Desde = (string)value; break; 							
						case "Hasta": this.str.Hasta = (string)value; break; 							
						case "Activo": this.str.Activo = (string)value; break; 							
						case "Cajero": this.str.Cajero = (string)value; break; 							
						case "ClienteCodigo": this.str.ClienteCodigo = (string)value; break; 							
						case "ClienteRazonSocial": this.str.ClienteRazonSocial = (string)value; break; 							
						case "Cobrada": this.str.Cobrada = (string)value; break; 							
						case "Total": this.str.Total = (string)value; break; 	
						default: break;
					}
				}
				else
				{
					// A typed value is stored only when its runtime type matches exactly.
					// SetProperty("CantidadVales", 12L) passes a long, meets no case condition and
					// stores nothing. Non-string values for CodigoVale, ConceptoVale, Cajero,
					// ClienteCodigo and ClienteRazonSocial likewise reach no case.
					switch (name)
					{
						case "IdVale": if (value == null || value.GetType().ToString() == "System.Int32") this.IdVale = (System.Int32?)value; break;
						case "IdTipoDeDescuento": if (value == null || value.GetType().ToString() == "System.Int32") this.IdTipoDeDescuento = (System.Int32?)value; break;
						case "IdCrmCliente": if (value == null || value.GetType().ToString() == "System.Int32") this.IdCrmCliente = (System.Int32?)value; break;
						case "IdCrmGrupoCliente": if (value == null || value.GetType().ToString() == "System.Int32") this.IdCrmGrupoCliente = (System.Int32?)value; break;
						case "Pendiente": if (value == null || value.GetType().ToString() == "System.Decimal") this.Pendiente = (System.Decimal?)value; break;
						case "CantidadVales": if (value == null || value.GetType().ToString() == "System.Int32") this.CantidadVales = (System.Int32?)value; break;
						case "CantidadPorUsuario": if (value == null || value.GetType().ToString() == "System.Int32") this.CantidadPorUsuario = (System.Int32?)value; break;
						case "Acumulable": if (value == null || value.GetType().ToString() == "System.Boolean") this.Acumulable = (System.Boolean?)value; break;
						case "CompraMinima": if (value == null || value.GetType().ToString() == "System.Decimal") this.CompraMinima = (System.Decimal?)value; break;
						case "Desde": if (value == null || value.GetType().ToString() == "System.DateTime") this.Desde = (System.DateTime?)value; break;
						case "Hasta": if (value == null || value.GetType().ToString() == "System.DateTime") this.Hasta = (System.DateTime?)value; break;
						case "Activo": if (value == null || value.GetType().ToString() == "System.Boolean") this.Activo = (System.Boolean?)value; break;
						case "Cobrada": if (value == null || value.GetType().ToString() == "System.Decimal") this.Cobrada = (System.Decimal?)value; break;
						case "Total": if (value == null || value.GetType().ToString() == "System.Decimal") this.Total = (System.Decimal?)value; break;	
						default: break;
					}
				}
		    }
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ErpVistaVales.id_vale
		/// </summary>
		virtual public System.Int32? IdVale
		{
			// Each typed property passes its column name to the matching esEntity accessor. These
			// names must stay identical to the ones esErpVistaValesQuery uses, so that filters and
			// reads refer to the same column.
			get
			{
				return base.GetSystemInt32("id_vale");
			}
			
			set
			{			
				base.SetSystemInt32("id_vale", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.codigo_vale
		/// </summary>
		virtual public System.String CodigoVale
		{
			get
			{
				return base.GetSystemString("codigo_vale");
			}
			
			set
			{			
				base.SetSystemString("codigo_vale", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.id_tipo_de_descuento
		/// </summary>
		virtual public System.Int32? IdTipoDeDescuento
		{
			get
			{
				return base.GetSystemInt32("id_tipo_de_descuento");
			}
			
			set
			{			
				base.SetSystemInt32("id_tipo_de_descuento", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.id_crm_cliente
		/// </summary>
		virtual public System.Int32? IdCrmCliente
		{
			get
			{
				return base.GetSystemInt32("id_crm_cliente");
			}
			
			set
			{			
				base.SetSystemInt32("id_crm_cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.id_crm_grupo_cliente
		/// </summary>
		virtual public System.Int32? IdCrmGrupoCliente
		{
			get
			{
				return base.GetSystemInt32("id_crm_grupo_cliente");
			}
			
			set
			{			
				base.SetSystemInt32("id_crm_grupo_cliente", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.concepto_vale
		/// </summary>
		virtual public System.String ConceptoVale
		{
			get
			{
				return base.GetSystemString("concepto_vale");
			}
			
			set
			{			
				base.SetSystemString("concepto_vale", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.PENDIENTE
		/// </summary>
		virtual public System.Decimal? Pendiente
		{
			get
			{
				// PENDIENTE, COBRADA and TOTAL are upper case, unlike the other columns; keep that
				// spelling wherever the columns are named.
				return base.GetSystemDecimal("PENDIENTE");
			}
			
			set
			{			
				base.SetSystemDecimal("PENDIENTE", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.cantidad_vales
		/// </summary>
		virtual public System.Int32? CantidadVales
		{
			get
			{
				return base.GetSystemInt32("cantidad_vales");
			}
			
			set
			{			
				base.SetSystemInt32("cantidad_vales", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.cantidad_por_usuario
		/// </summary>
		virtual public System.Int32? CantidadPorUsuario
		{
			get
			{
				return base.GetSystemInt32("cantidad_por_usuario");
			}
			
			set
			{			
				base.SetSystemInt32("cantidad_por_usuario", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.acumulable
		/// </summary>
		virtual public System.Boolean? Acumulable
		{
			get
			{
				return base.GetSystemBoolean("acumulable");
			}
			
			set
			{			
				base.SetSystemBoolean("acumulable", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.compra_minima
		/// </summary>
		virtual public System.Decimal? CompraMinima
		{
			get
			{
				return base.GetSystemDecimal("compra_minima");
			}
			
			set
			{			
				base.SetSystemDecimal("compra_minima", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.desde
		/// </summary>
		virtual public System.DateTime? Desde
		{
			get
			{
				return base.GetSystemDateTime("desde");
			}
			
			set
			{			
				base.SetSystemDateTime("desde", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.hasta
		/// </summary>
		virtual public System.DateTime? Hasta
		{
			get
			{
				return base.GetSystemDateTime("hasta");
			}
			
			set
			{			
				base.SetSystemDateTime("hasta", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.activo
		/// </summary>
		virtual public System.Boolean? Activo
		{
			get
			{
				return base.GetSystemBoolean("activo");
			}
			
			set
			{			
				base.SetSystemBoolean("activo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.cajero
		/// </summary>
		virtual public System.String Cajero
		{
			get
			{
				return base.GetSystemString("cajero");
			}
			
			set
			{			
				base.SetSystemString("cajero", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.cliente_codigo
		/// </summary>
		virtual public System.String ClienteCodigo
		{
			get
			{
				return base.GetSystemString("cliente_codigo");
			}
			
			set
			{			
				base.SetSystemString("cliente_codigo", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.cliente_razonSocial
		/// </summary>
		virtual public System.String ClienteRazonSocial
		{
			get
			{
				// The column name cliente_razonSocial is mixed case; esErpVistaValesQuery uses the
				// same spelling.
				return base.GetSystemString("cliente_razonSocial");
			}
			
			set
			{			
				base.SetSystemString("cliente_razonSocial", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.COBRADA
		/// </summary>
		virtual public System.Decimal? Cobrada
		{
			get
			{
				return base.GetSystemDecimal("COBRADA");
			}
			
			set
			{			
				base.SetSystemDecimal("COBRADA", value);
			}
		}
		
		/// <summary>
		/// Maps to ErpVistaVales.TOTAL
		/// </summary>
		virtual public System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("TOTAL");
			}
			
			set
			{			
				base.SetSystemDecimal("TOTAL", value);
			}
		}
		
		#region String Properties

		/// <summary>
		/// Created on first access with a reference back to this entity, then reused for the
		/// entity's lifetime.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}

				return esstrings;
			}
		}

		/// <summary>
		/// Text view over the typed properties. Each getter turns null into "" and formats values
		/// with Convert.ToString under the current culture. Each setter turns null or "" into null
		/// and parses anything else with Convert.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaVales entity)
			{
				this.entity = entity;
			}
			
		
			public System.String IdVale
			{
				get
				{
					// Example: an IdVale of 7 reads as "7", and an unset IdVale reads as "".
					System.Int32? data = entity.IdVale;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the value and "7" stores 7. "7.5" or "x" throws
					// FormatException, and "99999999999" throws OverflowException.
					if( value == null || value.Length == 0)
						entity.IdVale = null;
					else
						entity.IdVale = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CodigoVale
			{
				get
				{
					// For text columns the conversion passes the text through unchanged, except
					// that null and "" collapse: writing "" stores null, and reading null returns
					// "".
					System.String data = entity.CodigoVale;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.CodigoVale = null;
					else
						entity.CodigoVale = Convert.ToString(value);
				}
			}
				
		
			public System.String IdTipoDeDescuento
			{
				get
				{
					System.Int32? data = entity.IdTipoDeDescuento;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.IdTipoDeDescuento = null;
					else
						entity.IdTipoDeDescuento = Convert.ToInt32(value);
				}
			}
				
		
			public System.String IdCrmCliente
			{
				get
				{
					System.Int32? data = entity.IdCrmCliente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.IdCrmCliente = null;
					else
						entity.IdCrmCliente = Convert.ToInt32(value);
				}
			}
				
		
			public System.String IdCrmGrupoCliente
			{
				get
				{
					System.Int32? data = entity.IdCrmGrupoCliente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.IdCrmGrupoCliente = null;
					else
						entity.IdCrmGrupoCliente = Convert.ToInt32(value);
				}
			}
				
		
			public System.String ConceptoVale
			{
				get
				{
					System.String data = entity.ConceptoVale;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.ConceptoVale = null;
					else
						entity.ConceptoVale = Convert.ToString(value);
				}
			}
				
		
			public System.String Pendiente
			{
				get
				{
					// Decimal text uses the current culture, so 12.5 may read as "12,5", and the
					// setter expects that same separator back.
					System.Decimal? data = entity.Pendiente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Pendiente = null;
					else
						entity.Pendiente = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String CantidadVales
			{
				get
				{
					System.Int32? data = entity.CantidadVales;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.CantidadVales = null;
					else
						entity.CantidadVales = Convert.ToInt32(value);
				}
			}
				
		
			public System.String CantidadPorUsuario
			{
				get
				{
					System.Int32? data = entity.CantidadPorUsuario;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.CantidadPorUsuario = null;
					else
						entity.CantidadPorUsuario = Convert.ToInt32(value);
				}
			}
				
		
			public System.String Acumulable
			{
				get
				{
					// Reads as "True" or "False".
					System.Boolean? data = entity.Acumulable;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case; "1" throws
					// FormatException.
					if( value == null || value.Length == 0)
						entity.Acumulable = null;
					else
						entity.Acumulable = Convert.ToBoolean(value);
				}
			}
				
		
			public System.String CompraMinima
			{
				get
				{
					System.Decimal? data = entity.CompraMinima;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.CompraMinima = null;
					else
						entity.CompraMinima = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String Desde
			{
				get
				{
					System.DateTime? data = entity.Desde;
					// Dates are formatted and parsed under the current culture, so text written
					// under one culture setting may not parse under another.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime is never given "", because empty text is mapped to null
					// first.
					if( value == null || value.Length == 0)
						entity.Desde = null;
					else
						entity.Desde = Convert.ToDateTime(value);
				}
			}
				
		
			public System.String Hasta
			{
				get
				{
					System.DateTime? data = entity.Hasta;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				// Same culture rules as Desde; nothing here checks Hasta against Desde.
				set
				{
					if( value == null || value.Length == 0)
						entity.Hasta = null;
					else
						entity.Hasta = Convert.ToDateTime(value);
				}
			}
				
		
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Same text rules as Acumulable: "True" stores true, and "" stores null.
					if( value == null || value.Length == 0)
						entity.Activo = null;
					else
						entity.Activo = Convert.ToBoolean(value);
				}
			}
				
		
			public System.String Cajero
			{
				get
				{
					System.String data = entity.Cajero;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Cajero = null;
					else
						entity.Cajero = Convert.ToString(value);
				}
			}
				
		
			public System.String ClienteCodigo
			{
				get
				{
					System.String data = entity.ClienteCodigo;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.ClienteCodigo = null;
					else
						entity.ClienteCodigo = Convert.ToString(value);
				}
			}
				
		
			public System.String ClienteRazonSocial
			{
				get
				{
					System.String data = entity.ClienteRazonSocial;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.ClienteRazonSocial = null;
					else
						entity.ClienteRazonSocial = Convert.ToString(value);
				}
			}
				
		
			public System.String Cobrada
			{
				get
				{
					// Cobrada is decimal, so its text follows the culture rules described for
					// Pendiente.
					System.Decimal? data = entity.Cobrada;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Cobrada = null;
					else
						entity.Cobrada = Convert.ToDecimal(value);
				}
			}
				
		
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Like Cobrada and Pendiente, this parses with Convert.ToDecimal. "1e3" throws
					// FormatException because the default number style does not allow exponents.
					if( value == null || value.Length == 0)
						entity.Total = null;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once in the constructor; every property reads and writes through
			/// it.
			/// </summary>
			private esErpVistaVales entity;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Binds a query to this entity: its load callback becomes OnQueryLoaded, and it takes this
		/// entity's connection. ErpVistaVales calls this on every query it creates or is given,
		/// before that query loads.
		/// </summary>
		protected void InitQuery(esErpVistaValesQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Callback the bound query invokes with the loaded table. DebuggerNonUserCode keeps the
		/// debugger from stepping into it.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count is checked only afterwards, so a
			// two-row result throws after its data is already loaded.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaVales can only hold one record of data");
			}

			// Reports whether PopulateEntity found any data.
			return dataFound;
		}

		#endregion
		
		/// <summary>
		/// Not serialized; the str property rebuilds it on the next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
