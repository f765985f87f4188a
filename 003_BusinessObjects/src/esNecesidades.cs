/*
 * Abstract entity for one Necesidades row, built on the EntitySpaces esEntity. Typed nullable
 * properties read and write the current row through base helpers keyed by column name. The nested
 * esStrings wrapper, reached through str, exposes the same fields as text and parses assigned
 * strings back to their types. SetProperty and SetProperties route untyped values to one of those
 * two paths. LoadByPrimaryKey loads a row through either a dynamic query or the load-by-key stored
 * procedure, and OnQueryLoaded rejects results with more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects {
	[Serializable]
	abstract public class esNecesidades : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized; the str getter recreates the wrapper on first use after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;
		
		///<summary>
		///Used internally by EntitySpaces, don't call this method.
		///</summary>
		virtual protected esNecesidadesQuery GetDynamicQuery()
		{
			// The base version returns null. A subclass must override this for
			// LoadByPrimaryKeyDynamic to work, since that method calls Where on the result.
			return null;
		}
		
		public esNecesidades()
		{
		}

		public esNecesidades(DataRow row) : base(row)
		{
		}

		///<summary>
		///For internal use; 
		///</summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
		// The path comes from the connection's access type: DynamicSQL builds a query, and any
		// other value uses the stored procedure.
		if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(id); 
		else
			return LoadByPrimaryKeyStoredProcedure(id);
		}

		///<summary>
		///For internal use; 
		///</summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same choice as the overload above, but made by the caller instead of by the
			// connection.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		
		/// <summary>
		/// Filters on the id column through the typed query item and returns whatever Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esNecesidadesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter name id matches the key column name; the procedure name is read from
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Applies entries one at a time through SetProperty, so an unknown name throws and leaves
		/// the entries already applied in place.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets one field from an untyped value, creating a row with AddNew first if none exists.
		/// Null and string values go through the str wrapper, which parses text into the column
		/// type. Other values are assigned only when their runtime type matches the property
		/// exactly. Names missing from the metadata fall back to a raw write on the row if the
		/// table has that column; otherwise this throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			// Lookup is by property name, so Id matches here. The column name id does not match
			// and only reaches the raw row branch.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch as well, and the string setter turns it into a null
				// field.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "Producto":				this.str.Producto = (string)value; break;							
						case "Descripcion":				this.str.Descripcion = (string)value; break;							
						case "Almacen":				this.str.Almacen = (string)value; break;							
						case "Fecha":				this.str.Fecha = (string)value; break;							
						case "Cantidad":				this.str.Cantidad = (string)value; break;							
						case "Estado":				this.str.Estado = (string)value; break;							
						case "Prioridad":				this.str.Prioridad = (string)value; break;							
						case "Envio":				this.str.Envio = (string)value; break;							
						case "EnvioAlmacen":				this.str.EnvioAlmacen = (string)value; break;							
						case "CantidadEnviada":				this.str.CantidadEnviada = (string)value; break;							
						case "FechaEnvio":				this.str.FechaEnvio = (string)value; break;							
						case "MovimientoStock":				this.str.MovimientoStock = (string)value; break;							
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
						
							// Requires an exact runtime type. A boxed value of another numeric
							// type, such as an Int64 for Id, is skipped without error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Fecha":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "Prioridad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Prioridad = (System.Int32?)value;
							break;
						case "Envio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Envio = (System.Int32?)value;
							break;
						case "CantidadEnviada":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantidadEnviada = (System.Decimal?)value;
							break;
						case "FechaEnvio":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaEnvio = (System.DateTime?)value;
							break;
						// A string column given a non-string value lands here, and nothing is
						// assigned.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The column exists in the row's table but not in the metadata, so the value is
				// written directly without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Typed accessors keyed by database column name; this key property uses the column id.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.String Producto
		{
			get
			{
				return base.GetSystemString("Producto");
			}
			
			set
			{
				base.SetSystemString("Producto", value);
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("Descripcion");
			}
			
			set
			{
				base.SetSystemString("Descripcion", value);
			}
		}
		
		public virtual System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				base.SetSystemString("Almacen", value);
			}
		}
		
		public virtual System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		public virtual System.String Estado
		{
			get
			{
				return base.GetSystemString("Estado");
			}
			
			set
			{
				base.SetSystemString("Estado", value);
			}
		}
		
		public virtual System.Int32? Prioridad
		{
			get
			{
				return base.GetSystemInt32("Prioridad");
			}
			
			set
			{
				base.SetSystemInt32("Prioridad", value);
			}
		}
		
		public virtual System.Int32? Envio
		{
			get
			{
				return base.GetSystemInt32("Envio");
			}
			
			set
			{
				base.SetSystemInt32("Envio", value);
			}
		}
		
		public virtual System.String EnvioAlmacen
		{
			get
			{
				return base.GetSystemString("EnvioAlmacen");
			}
			
			set
			{
				base.SetSystemString("EnvioAlmacen", value);
			}
		}
		
		public virtual System.Decimal? CantidadEnviada
		{
			get
			{
				return base.GetSystemDecimal("CantidadEnviada");
			}
			
			set
			{
				base.SetSystemDecimal("CantidadEnviada", value);
			}
		}
		
		public virtual System.DateTime? FechaEnvio
		{
			get
			{
				return base.GetSystemDateTime("FechaEnvio");
			}
			
			set
			{
				base.SetSystemDateTime("FechaEnvio", value);
			}
		}
		
		public virtual System.String MovimientoStock
		{
			get
			{
				return base.GetSystemString("MovimientoStock");
			}
			
			set
			{
				base.SetSystemString("MovimientoStock", value);
			}
		}
		
		/// <summary>
		/// Hidden from designers; created on first access and cached for this entity.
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

		#region esStrings
		/// <summary>
		/// Text view of the entity. Getters return an empty string for null and otherwise format
		/// with Convert.ToString, which uses the current culture for dates and decimals. Setters
		/// store null for null or empty input and otherwise convert the text. Text that does not
		/// parse, such as "abc" for Id, throws FormatException from Convert.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// The wrapped entity; every property reads and writes through its typed properties.
			/// </summary>
			private esNecesidades entity;
			public esStrings(esNecesidades entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);

				}
			}
			
			public System.String Producto
			{
				get
				{
					System.String data = entity.Producto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Producto = null;
					else
						entity.Producto = Convert.ToString(value);

				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);

				}
			}
			
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Almacen = null;
					else
						entity.Almacen = Convert.ToString(value);

				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);

				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For example, "12.50" becomes 12.50 in a culture that uses a dot as the
					// decimal separator; extra decimal places beyond the column's scale are not
					// rounded here.
					if(value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = Convert.ToDecimal(value);

				}
			}
			
			public System.String Estado
			{
				get
				{
					System.String data = entity.Estado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = Convert.ToString(value);

				}
			}
			
			public System.String Prioridad
			{
				get
				{
					System.Int32? data = entity.Prioridad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Prioridad = null;
					else
						entity.Prioridad = Convert.ToInt32(value);

				}
			}
			
			public System.String Envio
			{
				get
				{
					System.Int32? data = entity.Envio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Envio = null;
					else
						entity.Envio = Convert.ToInt32(value);

				}
			}
			
			public System.String EnvioAlmacen
			{
				get
				{
					System.String data = entity.EnvioAlmacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EnvioAlmacen = null;
					else
						entity.EnvioAlmacen = Convert.ToString(value);

				}
			}
			
			public System.String CantidadEnviada
			{
				get
				{
					System.Decimal? data = entity.CantidadEnviada;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CantidadEnviada = null;
					else
						entity.CantidadEnviada = Convert.ToDecimal(value);

				}
			}
			
			public System.String FechaEnvio
			{
				get
				{
					System.DateTime? data = entity.FechaEnvio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FechaEnvio = null;
					else
						entity.FechaEnvio = Convert.ToDateTime(value);

				}
			}
			
			public System.String MovimientoStock
			{
				get
				{
					System.String data = entity.MovimientoStock;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.MovimientoStock = null;
					else
						entity.MovimientoStock = Convert.ToString(value);

				}
			}
		}
		#endregion
		
		#region Many To Many
		/// <summary>
		/// Wires a query so the DataTable it loads comes back to this entity through OnQueryLoaded,
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esNecesidadesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count checked afterwards, so a query
			// returning two rows throws after population.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esNecesidades can only hold one record of data");
			}
			
			return val;			
		}
		#endregion		
		
		
	}
}
