/*
 * Abstract base entity for one ERP_LINEADOC_MEDIDA row, with nullable typed properties for its six
 * columns. LoadByPrimaryKey loads either by dynamic SQL or by stored procedure, depending on the
 * access type. The dynamic path filters a query from GetDynamicQuery, and that query's load calls
 * OnQueryLoaded, which fills the row and rejects any result with more than one row. SetProperty
 * and SetProperties assign values by property name, sending null and string values through the
 * esStrings wrapper, which parses text into values and formats values back as text. InitQuery must
 * run on a query before it loads, so that the results reach this entity.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpLineadocMedida : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized; the str property rebuilds it on first access after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esErpLineadocMedida.esStrings esstrings;
		
        /// <summary>
        /// Returns null here, so LoadByPrimaryKeyDynamic depends on a subclass override, such as
        /// the one in ErpLineadocMedida, to supply a query.
        /// </summary>
        protected virtual esErpLineadocMedidaQuery GetDynamicQuery()
        {
            return null;
        }

		public esErpLineadocMedida()
		{

		}
	
		public esErpLineadocMedida(System.Data.DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 lineamedidaId) {
			// Reads SqlAccessType from the connection: DynamicSQL builds a Where query, and any
			// other value calls the load-by-key stored procedure.
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineamedidaId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineamedidaId);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 lineamedidaId) {	
			// Makes the same choice, but the caller names the access type instead of it being read
			// from the connection.
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineamedidaId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineamedidaId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 lineamedidaId)
		{
			esErpLineadocMedidaQuery query = this.GetDynamicQuery();
			// For id 42 this filters on lineamedida_id equal to 42; the load then reports back
			// through OnQueryLoaded.
			query.Where(query.LineamedidaId == lineamedidaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 lineamedidaId)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name matches the key column lineamedida_id.
			parms.Add("lineamedida_id", lineamedidaId);
				
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		

		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException; each value goes through SetProperty.
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so the property setters and the Row fallback have something to
			// write to.
			if(this.Row == null) this.AddNew();
		
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the string path. The esStrings setters parse the
				// text, so "2.5" for LineamedidaCantidad becomes 2.5m under a culture that uses a
				// decimal point, and null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "LineamedidaId": this.str.LineamedidaId = (string)value; break;							
						case "LineamedidaDetallemedidafk": this.str.LineamedidaDetallemedidafk = (string)value; break;							
						case "LineamedidaLineadoc": this.str.LineamedidaLineadoc = (string)value; break;							
						case "LineamedidaCantidad": this.str.LineamedidaCantidad = (string)value; break;							
						case "LineamedidaMultiplo": this.str.LineamedidaMultiplo = (string)value; break;							
						case "LineamedidaTipo": this.str.LineamedidaTipo = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// exactly; a long 5L for LineamedidaTipo, or an int for LineamedidaCantidad,
					// is ignored without error.
					switch (name)
					{
						case "LineamedidaId": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineamedidaId = (System.Nullable<System.Int32>)value;
							break;
						case "LineamedidaDetallemedidafk": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineamedidaDetallemedidafk = (System.Nullable<System.Int32>)value;
							break;
						case "LineamedidaLineadoc": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineamedidaLineadoc = (System.Nullable<System.Int32>)value;
							break;
						case "LineamedidaCantidad": 
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.LineamedidaCantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "LineamedidaMultiplo": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineamedidaMultiplo = (System.Nullable<System.Int32>)value;
							break;
						case "LineamedidaTipo": 
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineamedidaTipo = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written straight to the row.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a property nor a column throws instead of silently
				// dropping the value.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_id
		/// </summary>
		virtual public System.Int32? LineamedidaId
		{
			get
			{
				return base.GetSystemInt32("lineamedida_id");
			}
			
			set
			{
				base.SetSystemInt32("lineamedida_id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_detallemedidafk
		/// </summary>
		virtual public System.Int32? LineamedidaDetallemedidafk
		{
			get
			{
				return base.GetSystemInt32("lineamedida_detallemedidafk");
			}
			
			set
			{
				base.SetSystemInt32("lineamedida_detallemedidafk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_lineadoc
		/// </summary>
		virtual public System.Int32? LineamedidaLineadoc
		{
			get
			{
				return base.GetSystemInt32("lineamedida_lineadoc");
			}
			
			set
			{
				base.SetSystemInt32("lineamedida_lineadoc", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_cantidad
		/// </summary>
		virtual public System.Decimal? LineamedidaCantidad
		{
			get
			{
				// Decimal column that the metadata describes with precision 18 and scale 6.
				return base.GetSystemDecimal("lineamedida_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("lineamedida_cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_multiplo
		/// </summary>
		virtual public System.Int32? LineamedidaMultiplo
		{
			get
			{
				return base.GetSystemInt32("lineamedida_multiplo");
			}
			
			set
			{
				base.SetSystemInt32("lineamedida_multiplo", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_LINEADOC_MEDIDA.lineamedida_tipo
		/// </summary>
		virtual public System.Int32? LineamedidaTipo
		{
			get
			{
				return base.GetSystemInt32("lineamedida_tipo");
			}
			
			set
			{
				base.SetSystemInt32("lineamedida_tipo", value);
			}
		}

		/// <summary>
		/// Browsable(false) hides the wrapper from designer property grids; it is created on first
		/// access and reads and writes this entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esErpLineadocMedida.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpLineadocMedida.esStrings(this);
				}
				
				return esstrings;
			}
		}
			
		#region esStrings
        /// <summary>
        /// Wires a query to this entity: its load callback becomes OnQueryLoaded and it runs on the
        /// entity's connection.
        /// </summary>
        protected void InitQuery(esErpLineadocMedidaQuery query)
        {
            query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }

        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
            // Fills the entity from the table first, then throws if more than one row arrived,
            // because this entity holds a single record.
            bool retVal = base.PopulateEntity(table);

            if (this.RowCount > 1)
            {
                throw new Exception("esErpLineadocMedida can only hold one record of data");
            }
            return retVal;
        }

		/// <summary>
		/// Text view of the entity's columns, used by SetProperty. Getters return an empty string
		/// for null; setters turn null or empty text into null and parse anything else.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpLineadocMedida entity)
			{
				this.entity = entity;
			}
			
			private esErpLineadocMedida entity;
			
			
			public System.String LineamedidaId
			{
				get
				{
					System.Int32? data = entity.LineamedidaId;
					// For 7 this returns "7"; for null, an empty string.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					// Int32.Parse throws FormatException for text such as "abc" and
					// OverflowException for "3000000000", before the property is assigned, so the
					// old value stays.
					if (!String.IsNullOrEmpty(value))
						data = System.Int32.Parse(value);
					entity.LineamedidaId = data;
				}
			}
	
			public System.String LineamedidaDetallemedidafk
			{
				get
				{
					System.Int32? data = entity.LineamedidaDetallemedidafk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					if (!String.IsNullOrEmpty(value))
						data = System.Int32.Parse(value);
					entity.LineamedidaDetallemedidafk = data;
				}
			}
	
			public System.String LineamedidaLineadoc
			{
				get
				{
					System.Int32? data = entity.LineamedidaLineadoc;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					if (!String.IsNullOrEmpty(value))
						data = System.Int32.Parse(value);
					entity.LineamedidaLineadoc = data;
				}
			}
	
			public System.String LineamedidaCantidad
			{
				get
				{
					System.Decimal? data = entity.LineamedidaCantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Decimal? data = null;
					// Decimal.Parse uses the current culture, so how "1,5" and "1.5" are read
					// depends on that culture.
					if (!String.IsNullOrEmpty(value))
						data = System.Decimal.Parse(value);
					entity.LineamedidaCantidad = data;
				}
			}
	
			public System.String LineamedidaMultiplo
			{
				get
				{
					System.Int32? data = entity.LineamedidaMultiplo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					if (!String.IsNullOrEmpty(value))
						data = System.Int32.Parse(value);
					entity.LineamedidaMultiplo = data;
				}
			}
	
			public System.String LineamedidaTipo
			{
				get
				{
					System.Int32? data = entity.LineamedidaTipo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					if (!String.IsNullOrEmpty(value))
						data = System.Int32.Parse(value);
					entity.LineamedidaTipo = data;
				}
			}
		
		}
		#endregion
	}
}
