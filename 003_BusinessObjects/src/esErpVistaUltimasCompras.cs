/*
 * Base entity for one row of the purchase view. Typed properties read and write the row through
 * the framework's typed getters and setters, keyed by column name, and a nested esStrings view
 * exposes every column as text. SetProperty and SetProperties route untyped values by property
 * name, either to the string view or to the typed property. InitQuery wires query loading so
 * results come back through OnQueryLoaded, which fills the entity and rejects more than one row.
 * GetDynamicQuery returns null here and is overridden by the concrete entity.
 */
using System;
using System.Collections;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{	
	[Serializable]
	abstract public class esErpVistaUltimasCompras : esEntity
	{
		public esErpVistaUltimasCompras()
		{

		}
	
		/// <summary>
		/// Builds the entity over an existing row, as the collection does for each loaded row.
		/// </summary>
		public esErpVistaUltimasCompras(DataRow row)
			: base(row)
		{
	
		}

		#region Static Quick Access Methods
		#endregion
	
		#region Properties
	
		/// <summary>
		/// Applies each key in the dictionary's enumeration order through SetProperty, so an
		/// unknown key throws partway and keys applied before it stay set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Routes by value type. Null or string values go through the str view, which parses them;
		/// other values set the typed property only when their runtime type matches exactly. For
		/// example, SetProperty("AlbProveedorNum", "42") stores 42, while
		/// SetProperty("AlbProveedorNum", 42L) changes nothing because a long is not an Int32.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the setters and the Row.Table lookup below have a row to
			// work on.
			if (this.Row == null) this.AddNew();
			

	    	esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null also takes this branch, so the cast yields null and the string setter
				// clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{					
						case "APLineaCodArticulo":					
							this.str.APLineaCodArticulo = (string)value;
							break;							
						case "APLineaPrecio":					
							this.str.APLineaPrecio = (string)value;
							break;							
						case "APLineaArticuloDescripcion":					
							this.str.APLineaArticuloDescripcion = (string)value;
							break;							
						case "AlbProveedorNum":					
							this.str.AlbProveedorNum = (string)value;
							break;							
						case "AlbProveedorSerie":					
							this.str.AlbProveedorSerie = (string)value;
							break;							
						case "AlbProveedorFecha":					
							this.str.AlbProveedorFecha = (string)value;
							break;							
						case "AlbProveedorProvrazonSocial":					
							this.str.AlbProveedorProvrazonSocial = (string)value;
							break;							
						case "APLineaCantidad":					
							this.str.APLineaCantidad = (string)value;
							break;							
						case "AlbProveedorCodProveedor":					
							this.str.AlbProveedorCodProveedor = (string)value;
							break;							
						case "APLineaPorcDto":					
							this.str.APLineaPorcDto = (string)value;
							break;
					}
				}
				else
				{
					// String-typed properties have no case here, so a non-string value for them
					// falls to default and is ignored.
					switch (name)
					{					
						case "APLineaPrecio":					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPrecio = (System.Decimal?)value;
							break;																	
						case "AlbProveedorNum":					
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbProveedorNum = (System.Int32?)value;
							break;																	
						case "AlbProveedorFecha":					
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.AlbProveedorFecha = (System.DateTime?)value;
							break;																	
						case "APLineaCantidad":					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaCantidad = (System.Decimal?)value;
							break;																	
						case "APLineaPorcDto":					
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.APLineaPorcDto = (System.Decimal?)value;
							break;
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
				// Unknown names throw a general Exception that names the missing property.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Each property reads and writes its own column through the constant in ColumnNames;
		/// decimals hold up to 18 digits, 6 of them after the point, as declared in the metadata.
		/// </summary>
		virtual public System.String APLineaCodArticulo
		{
			get
			{
				return base.GetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCodArticulo, value);
			}
		}
		
		virtual public System.Decimal? APLineaPrecio
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPrecio);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPrecio, value);
			}
		}
		
		virtual public System.String APLineaArticuloDescripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaArticuloDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaArticuloDescripcion, value);
			}
		}
		
		virtual public System.Int32? AlbProveedorNum
		{
			get
			{
				return base.GetSystemInt32(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorNum);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorNum, value);
			}
		}
		
		virtual public System.String AlbProveedorSerie
		{
			get
			{
				return base.GetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorSerie);
			}
			
			set
			{
				base.SetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorSerie, value);
			}
		}
		
		virtual public System.DateTime? AlbProveedorFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorFecha, value);
			}
		}
		
		virtual public System.String AlbProveedorProvrazonSocial
		{
			get
			{
				return base.GetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorProvrazonSocial);
			}
			
			set
			{
				base.SetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorProvrazonSocial, value);
			}
		}
		
		virtual public System.Decimal? APLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaCantidad, value);
			}
		}
		
		virtual public System.String AlbProveedorCodProveedor
		{
			get
			{
				return base.GetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorCodProveedor);
			}
			
			set
			{
				base.SetSystemString(ErpVistaUltimasComprasMetadata.ColumnNames.AlbProveedorCodProveedor, value);
			}
		}
		
		virtual public System.Decimal? APLineaPorcDto
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPorcDto);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaUltimasComprasMetadata.ColumnNames.APLineaPorcDto, value);
			}
		}
		
		#endregion
		
		#region Query Logic
		
        /// <summary>
        /// Must run before a query loads: it points the query's load callback at this entity and
        /// gives the query this entity's connection, so the loaded table fills this object.
        /// </summary>
        protected void InitQuery(esErpVistaUltimasComprasQuery query)
		{
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Returns null here; the concrete entity overrides it with a query it creates when first
		/// needed and then wires.
		/// </summary>
		virtual protected esErpVistaUltimasComprasQuery GetDynamicQuery()
		{
			return null; // protected virtual method
		}
		
        /// <summary>
        /// Fills the entity from the loaded table and returns whether any row arrived. With two or
        /// more rows it throws after populating, since the entity holds a single record.
        /// </summary>
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool gotRows = false;
			
		    gotRows = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaUltimasCompras can only hold one record of data");
			}

			return gotRows;
		}
		#endregion
		
		/// <summary>
		/// Not serialized; the str getter rebuilds it on first access after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpVistaUltimasCompras.esStrings esstrings;
    
		/// <summary>
		/// Created when first needed and then reused, so all string access for this entity shares
		/// one view.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpVistaUltimasCompras.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpVistaUltimasCompras.esStrings(this);
				}
    	
				return esstrings;
			}
		}
		
		
    	
		/// <summary>
		/// Text view over the entity. Getters return an empty string for null and otherwise the
		/// value converted with Convert.ToString. Setters treat null or empty text as null and
		/// otherwise convert with Convert, so malformed text throws FormatException.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaUltimasCompras entity)
			{
				this.entity = entity;
			}
			
			public System.String APLineaCodArticulo
			{
				get
				{
					System.String data = entity.APLineaCodArticulo;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.APLineaCodArticulo = null; else
						entity.APLineaCodArticulo = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Example: "12.50" sets 12.50 through Convert.ToDecimal under the current culture, ""
			/// clears the price, and reading back a null price gives "".
			/// </summary>
			public System.String APLineaPrecio
			{
				get
				{
					System.Decimal? data = entity.APLineaPrecio;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.APLineaPrecio = null; else
						entity.APLineaPrecio = System.Convert.ToDecimal(value);
				}
			}
			public System.String APLineaArticuloDescripcion
			{
				get
				{
					System.String data = entity.APLineaArticuloDescripcion;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.APLineaArticuloDescripcion = null; else
						entity.APLineaArticuloDescripcion = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// "42" becomes 42 through Convert.ToInt32; text beyond the Int32 range throws
			/// OverflowException.
			/// </summary>
			public System.String AlbProveedorNum
			{
				get
				{
					System.Int32? data = entity.AlbProveedorNum;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorNum = null; else
						entity.AlbProveedorNum = System.Convert.ToInt32(value);
				}
			}
			public System.String AlbProveedorSerie
			{
				get
				{
					System.String data = entity.AlbProveedorSerie;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorSerie = null; else
						entity.AlbProveedorSerie = System.Convert.ToString(value);
				}
			}
			/// <summary>
			/// Parses with Convert.ToDateTime, so the accepted formats follow the current culture.
			/// </summary>
			public System.String AlbProveedorFecha
			{
				get
				{
					System.DateTime? data = entity.AlbProveedorFecha;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorFecha = null; else
						entity.AlbProveedorFecha = System.Convert.ToDateTime(value);
				}
			}
			public System.String AlbProveedorProvrazonSocial
			{
				get
				{
					System.String data = entity.AlbProveedorProvrazonSocial;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorProvrazonSocial = null; else
						entity.AlbProveedorProvrazonSocial = System.Convert.ToString(value);
				}
			}
			public System.String APLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.APLineaCantidad;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.APLineaCantidad = null; else
						entity.APLineaCantidad = System.Convert.ToDecimal(value);
				}
			}
			public System.String AlbProveedorCodProveedor
			{
				get
				{
					System.String data = entity.AlbProveedorCodProveedor;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.AlbProveedorCodProveedor = null; else
						entity.AlbProveedorCodProveedor = System.Convert.ToString(value);
				}
			}
			public System.String APLineaPorcDto
			{
				get
				{
					System.Decimal? data = entity.APLineaPorcDto;
					return (data == null)? String.Empty: System.Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.APLineaPorcDto = null; else
						entity.APLineaPorcDto = System.Convert.ToDecimal(value);
				}
			}
		
			/// <summary>
			/// Owning entity; every property reads and writes through it.
			/// </summary>
			private esErpVistaUltimasCompras entity;
		}




	}
}
