/*
 * An abstract EntitySpaces entity that holds at most one row of ERP_ETIQUETAS. Its nullable typed
 * properties read and write row values through base helpers keyed by
 * ErpEtiquetasMetadata.ColumnNames. The nested esStrings class, reached through str, gives a
 * string view of the same values that parses on set and returns "" for null. SetProperty routes
 * values by property name: strings and nulls go through esStrings, correctly typed numeric values
 * go through the typed properties. LoadByPrimaryKey loads by id either with a dynamic query, which
 * a subclass supplies by overriding GetDynamicQuery, or with the stored procedure. A query
 * prepared with InitQuery sends its result table back to OnQueryLoaded, which rejects more than
 * one row.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpEtiquetas : esEntity
	{
		/// <summary>
		/// Excluded from serialization. After deserialization it is null again, and str rebuilds it
		/// on first access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		/// <summary>
		/// The base returns null. A subclass overrides this to return a query, usually prepared
		/// with InitQuery, before the dynamic load path can run.
		/// </summary>
		virtual protected esErpEtiquetasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEtiquetas()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow instead of starting empty.
		/// </summary>
		public esErpEtiquetas(DataRow row) : base(row)
		{
		}

		
		/// <summary>
		/// Chooses the load path from the entity's connection setting. DynamicSQL builds a WHERE on
		/// etiquetas_id, and any other access type calls the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(int etiquetasId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(etiquetasId);
			else
				return LoadByPrimaryKeyStoredProcedure(etiquetasId);
		}
		

		/// <summary>
		/// Same as the overload above, but the caller picks the access type instead of the
		/// connection's setting.
		/// </summary>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int etiquetasId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(etiquetasId);
			else
				return LoadByPrimaryKeyStoredProcedure(etiquetasId);
		}


        /// <summary>
        /// Filters on etiquetas_id equal to the id and loads. The returned bool is whatever
        /// query.Load reports.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(int etiquetasId)
        {
            esErpEtiquetasQuery query = GetDynamicQuery();
            query.Where(query.EtiquetasId == etiquetasId);
            return query.Load();
        }


		/// <summary>
		/// Passes the id as the "etiquetas_id" parameter to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int etiquetasId)
		{
            esParameters parms = new esParameters();
            parms.Add("etiquetas_id", etiquetasId);
            return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies each entry in the dictionary's key order. Every key must be a string, or the
		/// foreach cast throws InvalidCastException. If one entry throws, the entries before it
		/// stay applied.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns one value by property name. Strings and null are parsed through esStrings,
		/// values of the exact numeric type go through the typed properties, and names that are not
		/// properties but exist as row columns are written to the row directly.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Row.Table is read further down, so an empty entity first gets a new row.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value for any known property takes the esStrings path. For
				// numeric columns that means parsing, and an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Example: SetProperty("EtiquetasId", "42") stores 42.
						// SetProperty("EtiquetasId", "abc") throws FormatException from
						// Convert.ToInt32.
						case "EtiquetasId": this.str.EtiquetasId = (string)value; break;							
						case "EtiquetasUsuario": this.str.EtiquetasUsuario = (string)value; break;							
						case "EtiquetasCodproducto": this.str.EtiquetasCodproducto = (string)value; break;							
						case "EtiquetasDescripcion": this.str.EtiquetasDescripcion = (string)value; break;							
						case "EtiquetasCodbarra": this.str.EtiquetasCodbarra = (string)value; break;							
						// The decimal is parsed with the current culture, so whether "12.5" reads
						// as 12.5 depends on that culture's decimal separator.
						case "EtiquetasPrecio": this.str.EtiquetasPrecio = (string)value; break;							
						case "EtiquetasCantidad": this.str.EtiquetasCantidad = (string)value; break;							
						case "EtiquetasCampo1": this.str.EtiquetasCampo1 = (string)value; break;							
						case "EtiquetasCampo2": this.str.EtiquetasCampo2 = (string)value; break;							
						case "EtiquetasCampo3": this.str.EtiquetasCampo3 = (string)value; break;							
						case "EtiquetasCampo4": this.str.EtiquetasCampo4 = (string)value; break;							
						case "EtiquetasCampo5": this.str.EtiquetasCampo5 = (string)value; break;							
						case "EtiquetaVentana": this.str.EtiquetaVentana = (string)value; break;							
						case "EtiquetaProveedor": this.str.EtiquetaProveedor = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are accepted only for the six numeric columns, and only
					// when the runtime type matches exactly.
					switch (name)
					{
						case "EtiquetasId":
						
							// The type check is exact. A boxed long 5L or short 5 has a type name
							// other than "System.Int32", so it is ignored without error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EtiquetasId = (System.Int32?)value;
							break;
						case "EtiquetasUsuario":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EtiquetasUsuario = (System.Int32?)value;
							break;
						case "EtiquetasPrecio":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EtiquetasPrecio = (System.Decimal?)value;
							break;
						case "EtiquetasCantidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EtiquetasCantidad = (System.Int32?)value;
							break;
						case "EtiquetaVentana":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EtiquetaVentana = (System.Int32?)value;
							break;
						case "EtiquetaProveedor":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EtiquetaProveedor = (System.Int32?)value;
							break;
						// Known string-typed properties given a non-string value also land here
						// and are ignored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name is neither a known property nor a column of the current
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
	
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_id
		/// </summary>
		virtual public System.Int32? EtiquetasId
		{
			// Each typed property reads and writes through the base helper for its type, keyed by
			// the ColumnNames constant. Changing a column name only requires editing
			// ErpEtiquetasMetadata.
			get
			{
				return base.GetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_usuario
		/// </summary>
		virtual public System.Int32? EtiquetasUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasUsuario);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasUsuario, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_codproducto
		/// </summary>
		virtual public System.String EtiquetasCodproducto
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCodproducto);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCodproducto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_descripcion
		/// </summary>
		virtual public System.String EtiquetasDescripcion
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasDescripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_codbarra
		/// </summary>
		virtual public System.String EtiquetasCodbarra
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCodbarra);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCodbarra, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_precio
		/// </summary>
		virtual public System.Decimal? EtiquetasPrecio
		{
			get
			{
				return base.GetSystemDecimal(ErpEtiquetasMetadata.ColumnNames.EtiquetasPrecio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpEtiquetasMetadata.ColumnNames.EtiquetasPrecio, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_cantidad
		/// </summary>
		virtual public System.Int32? EtiquetasCantidad
		{
			get
			{
				return base.GetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasCantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetasCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_campo1
		/// </summary>
		virtual public System.String EtiquetasCampo1
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo1);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo1, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_campo2
		/// </summary>
		virtual public System.String EtiquetasCampo2
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo2);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo2, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_campo3
		/// </summary>
		virtual public System.String EtiquetasCampo3
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo3);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo3, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_campo4
		/// </summary>
		virtual public System.String EtiquetasCampo4
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo4);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo4, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiquetas_campo5
		/// </summary>
		virtual public System.String EtiquetasCampo5
		{
			get
			{
				return base.GetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo5);
			}
			
			set
			{
				base.SetSystemString(ErpEtiquetasMetadata.ColumnNames.EtiquetasCampo5, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiqueta_ventana
		/// </summary>
		virtual public System.Int32? EtiquetaVentana
		{
			get
			{
				return base.GetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetaVentana);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetaVentana, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ETIQUETAS.etiqueta_proveedor
		/// </summary>
		virtual public System.Int32? EtiquetaProveedor
		{
			get
			{
				return base.GetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetaProveedor);
			}
			
			set
			{
				base.SetSystemInt32(ErpEtiquetasMetadata.ColumnNames.EtiquetaProveedor, value);
			}
		}
		
		/// <summary>
		/// Hidden from property grids. It exposes every column as a string for binding and for
		/// SetProperty.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created lazily and cached, so every call returns the same wrapper for this
				// entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// A string facade over the entity. It holds no values of its own; each get and set goes
		/// straight to the entity's typed property.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEtiquetas entity)
			{
				this.entity = entity;
			}
			
		
			public System.String EtiquetasId
			{
				get
				{
					System.Int32? data = entity.EtiquetasId;
					// A null value reads as "". Otherwise Convert.ToString formats it with the
					// current culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// A null or empty string clears the column to null. Any other text goes
					// through Convert.ToInt32, which throws on non-numeric text or values beyond
					// the Int32 range.
					if(value == null || value.Length == 0) 
						entity.EtiquetasId = null;
					else 
						entity.EtiquetasId = Convert.ToInt32(value);
				}
			}
				
			public System.String EtiquetasUsuario
			{
				get
				{
					System.Int32? data = entity.EtiquetasUsuario;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasUsuario = null;
					else 
						entity.EtiquetasUsuario = Convert.ToInt32(value);
				}
			}
				
			public System.String EtiquetasCodproducto
			{
				get
				{
					System.String data = entity.EtiquetasCodproducto;
					// For text columns, null and "" cannot be told apart. Setting "" stores null,
					// and reading null returns "".
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCodproducto = null;
					else 
						entity.EtiquetasCodproducto = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasDescripcion
			{
				get
				{
					System.String data = entity.EtiquetasDescripcion;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasDescripcion = null;
					else 
						entity.EtiquetasDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasCodbarra
			{
				get
				{
					System.String data = entity.EtiquetasCodbarra;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCodbarra = null;
					else 
						entity.EtiquetasCodbarra = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasPrecio
			{
				get
				{
					System.Decimal? data = entity.EtiquetasPrecio;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal(string) follows the current culture's number format, in
					// the same way the getter formats.
					if(value == null || value.Length == 0) 
						entity.EtiquetasPrecio = null;
					else 
						entity.EtiquetasPrecio = Convert.ToDecimal(value);
				}
			}
				
			public System.String EtiquetasCantidad
			{
				get
				{
					System.Int32? data = entity.EtiquetasCantidad;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCantidad = null;
					else 
						entity.EtiquetasCantidad = Convert.ToInt32(value);
				}
			}
				
			public System.String EtiquetasCampo1
			{
				get
				{
					System.String data = entity.EtiquetasCampo1;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCampo1 = null;
					else 
						entity.EtiquetasCampo1 = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasCampo2
			{
				get
				{
					System.String data = entity.EtiquetasCampo2;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCampo2 = null;
					else 
						entity.EtiquetasCampo2 = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasCampo3
			{
				get
				{
					System.String data = entity.EtiquetasCampo3;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCampo3 = null;
					else 
						entity.EtiquetasCampo3 = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasCampo4
			{
				get
				{
					System.String data = entity.EtiquetasCampo4;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCampo4 = null;
					else 
						entity.EtiquetasCampo4 = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetasCampo5
			{
				get
				{
					System.String data = entity.EtiquetasCampo5;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetasCampo5 = null;
					else 
						entity.EtiquetasCampo5 = Convert.ToString(value);
				}
			}
				
			public System.String EtiquetaVentana
			{
				get
				{
					System.Int32? data = entity.EtiquetaVentana;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetaVentana = null;
					else 
						entity.EtiquetaVentana = Convert.ToInt32(value);
				}
			}
				
			public System.String EtiquetaProveedor
			{
				get
				{
					System.Int32? data = entity.EtiquetaProveedor;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.EtiquetaProveedor = null;
					else 
						entity.EtiquetaProveedor = Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads and writes. The constructor sets it and nothing
			/// reassigns it.
			/// </summary>
			private esErpEtiquetas entity;
		}
		
		
		/// <summary>
		/// Prepares a query for loading into this entity. It sets OnQueryLoaded as the load
		/// callback and copies this entity's connection onto the query.
		/// </summary>
		protected void InitQuery(esErpEtiquetasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
			
		/// <summary>
		/// The debugger treats this method as non-user code and steps over it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the result table, and its result is passed
			// back to the query.
			bool val = this.PopulateEntity(table);
			
			// The check runs after population, so when a query returns two or more rows the entity
			// already holds them at the moment the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEtiquetas can only hold one record of data");
			}
			
			return val;
		}
	}
}
