/*
 * Base classes for one row shape: a collection base, an entity base and a query base, all taking
 * columns from the same metadata. The concrete classes create a query, and InitQuery points that
 * query's load callback and connection at the owning entity or collection. When the query runs,
 * the returned DataTable goes to OnQueryLoaded and fills that object. The entity exposes nullable
 * typed properties over named row columns, a text facade (str) that converts values to and from
 * strings, and SetProperty for assignment by name. The query base hands out column items with the
 * same column names and types.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Typed layer over the framework collection; members here recast base results with as, so any
	/// object of another type comes back as null.
	/// </summary>
	[Serializable]
	abstract public class esVistaRutaDetalleCollection : esEntityCollection
	{
		public esVistaRutaDetalleCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "VistaRutaDetalleCollection";
		}

		#region Cleanup Functions

		/// <summary>
		/// Must run before a query loads: it makes the query deliver its DataTable to this
		/// collection and reuse the collection's connection.
		/// </summary>
		protected void InitQuery(esVistaRutaDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		
		/// <summary>
		/// Fills the collection from the loaded table and reports success only when at least one
		/// row arrived; an empty result gives false, not an error.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The as-cast means a query of any other type reaches InitQuery as null, which then fails
		/// on its first assignment.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaRutaDetalleQuery);
		}

		#endregion
		
		/// <summary>
		/// Detach and Attach delegate to the base and recast the result, so an entity of another
		/// type becomes null.
		/// </summary>
		virtual public VistaRutaDetalle DetachEntity(VistaRutaDetalle entity)
		{
			return base.DetachEntity(entity) as VistaRutaDetalle;
		}
		
		virtual public VistaRutaDetalle AttachEntity(VistaRutaDetalle entity)
		{
			return base.AttachEntity(entity) as VistaRutaDetalle;
		}
				
		virtual public void Combine(VistaRutaDetalleCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get VistaRutaDetalle without casting.
		/// </summary>
		new public VistaRutaDetalle this[int index]
		{
			get { return base[index] as VistaRutaDetalle; }
		}

        public override System.Type GetEntityType()
        {
            return typeof(VistaRutaDetalle);
        }
	}

	/// <summary>
	/// Entity base for a single row; each property reads and writes a named column of the current
	/// DataRow.
	/// </summary>
	[Serializable]
	abstract public class esVistaRutaDetalle : esEntity
	{
        
		/// <summary>
		/// Returns null here; the concrete VistaRutaDetalle overrides it with a lazily created,
		/// wired query.
		/// </summary>
		virtual protected esVistaRutaDetalleQuery GetDynamicQuery()
		{
			return null;
		}

		public esVistaRutaDetalle()
		{

		}

		/// <summary>
		/// Wraps an existing DataRow; the collection uses this constructor when it builds entities
		/// from loaded rows.
		/// </summary>
		public esVistaRutaDetalle(DataRow row)
			: base(row)
		{

		}
		
		#region Cleanup Functions
		
		/// <summary>
		/// Same wiring as the collection version, except the query takes the entity's connection
		/// and reports into the entity's OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esVistaRutaDetalleQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Populates first and checks the row count afterwards; zero rows return false, one row
		/// returns true.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// For example, a query matching two rows gives RowCount 2 and throws instead of
			// returning a result.
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaRutaDetalle can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion

		#region SetProperty Functions

		/// <summary>
		/// Applies keys one at a time through SetProperty; an unknown key throws partway, and keys
		/// applied before it stay set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row on first write, so a new entity can be filled by name without an
			// explicit AddNew.
			if (this.Row == null) this.AddNew();

			// Lookup is by property name, such as RutadetalleId, not by column name, such as
			// rutadetalle_id.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str facade, which parses text to the
				// column's type: "12" for RutadetalleOrden becomes 12, "" or null becomes null,
				// and unparsable text throws from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the Strongly Typed Property
					switch (name)
					{
						case "RutadetalleId":			this.str.RutadetalleId = (string)value; break;							
						case "RutadetalleRutaFk":			this.str.RutadetalleRutaFk = (string)value; break;							
						case "RutadetalleClienteFk":			this.str.RutadetalleClienteFk = (string)value; break;							
						case "RutadetalleDelegacionFk":			this.str.RutadetalleDelegacionFk = (string)value; break;							
						case "RutadetalleOrden":			this.str.RutadetalleOrden = (string)value; break;							
						case "RutadetalleLocalidadFk":			this.str.RutadetalleLocalidadFk = (string)value; break;							
						case "RutadetalleClienteActivo":			this.str.RutadetalleClienteActivo = (string)value; break;							
						case "Id":			this.str.Id = (string)value; break;							
						case "IdDetalleRutaFk":			this.str.IdDetalleRutaFk = (string)value; break;							
						case "CodProducto":			this.str.CodProducto = (string)value; break;							
						case "DescProducto":			this.str.DescProducto = (string)value; break;							
						case "Cantidad":			this.str.Cantidad = (string)value; break;							
						case "Activo":			this.str.Activo = (string)value; break;							
						case "Contador":			this.str.Contador = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type name matches the
					// property type exactly; a long passed for RutadetalleId, or an int for
					// Cantidad, falls through without error. String-typed properties have no case
					// here, so a non-string value for them is ignored.
					switch (name)
					{
						case "RutadetalleId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutadetalleId = (System.Int32?)value;
							break;
						case "RutadetalleRutaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutadetalleRutaFk = (System.Int32?)value;
							break;
						case "RutadetalleClienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutadetalleClienteFk = (System.Int32?)value;
							break;
						case "RutadetalleDelegacionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutadetalleDelegacionFk = (System.Int32?)value;
							break;
						case "RutadetalleOrden":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.RutadetalleOrden = (System.Int32?)value;
							break;
						case "RutadetalleClienteActivo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.RutadetalleClienteActivo = (System.Boolean?)value;
							break;
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdDetalleRutaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleRutaFk = (System.Int32?)value;
							break;
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "Activo":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Activo = (System.Boolean?)value;
							break;
						case "Contador":
							// Contador takes Int64 only, so a boxed int is skipped here.
							if (value == null || value.GetType().ToString() == "System.Int64")
								this.Contador = (System.Int64?)value;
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
				// Names found in neither the metadata nor the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		#endregion

		

		

		#region Properties

			
		/// <summary>
		/// Each property reads and writes its column of the current row through the base typed
		/// accessors; the nullable type lets null stand for a missing value.
		/// </summary>
		virtual public System.Int32? RutadetalleId
		{
			get
			{
				return base.GetSystemInt32("rutadetalle_id");
			}
			
			set
			{
				base.SetSystemInt32("rutadetalle_id", value);
			}
		}
		
		
		virtual public System.Int32? RutadetalleRutaFk
		{
			get
			{
				return base.GetSystemInt32("rutadetalle_ruta_fk");
			}
			
			set
			{
				base.SetSystemInt32("rutadetalle_ruta_fk", value);
			}
		}
		
		
		virtual public System.Int32? RutadetalleClienteFk
		{
			get
			{
				return base.GetSystemInt32("rutadetalle_cliente_fk");
			}
			
			set
			{
				base.SetSystemInt32("rutadetalle_cliente_fk", value);
			}
		}
		
		
		virtual public System.Int32? RutadetalleDelegacionFk
		{
			get
			{
				return base.GetSystemInt32("rutadetalle_delegacion_fk");
			}
			
			set
			{
				base.SetSystemInt32("rutadetalle_delegacion_fk", value);
			}
		}
		
		
		virtual public System.Int32? RutadetalleOrden
		{
			get
			{
				return base.GetSystemInt32("rutadetalle_orden");
			}
			
			set
			{
				base.SetSystemInt32("rutadetalle_orden", value);
			}
		}
		
		
		virtual public System.String RutadetalleLocalidadFk
		{
			get
			{
				return base.GetSystemString("rutadetalle_localidad_fk");
			}
			
			set
			{
				base.SetSystemString("rutadetalle_localidad_fk", value);
			}
		}
		
		
		virtual public System.Boolean? RutadetalleClienteActivo
		{
			get
			{
				return base.GetSystemBoolean("rutadetalle_cliente_activo");
			}
			
			set
			{
				base.SetSystemBoolean("rutadetalle_cliente_activo", value);
			}
		}
		
		
		virtual public System.Int32? Id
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
		
		
		virtual public System.Int32? IdDetalleRutaFk
		{
			get
			{
				return base.GetSystemInt32("id_detalle_ruta_fk");
			}
			
			set
			{
				base.SetSystemInt32("id_detalle_ruta_fk", value);
			}
		}
		
		
		virtual public System.String CodProducto
		{
			get
			{
				return base.GetSystemString("cod_producto");
			}
			
			set
			{
				base.SetSystemString("cod_producto", value);
			}
		}
		
		
		virtual public System.String DescProducto
		{
			get
			{
				return base.GetSystemString("desc_producto");
			}
			
			set
			{
				base.SetSystemString("desc_producto", value);
			}
		}
		
		
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		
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
		/// The column name keeps its capital C here and in the query item, unlike the lower-case
		/// names of the other columns.
		/// </summary>
		virtual public System.Int64? Contador
		{
			get
			{
				return base.GetSystemInt64("Contador");
			}
			
			set
			{
				base.SetSystemInt64("Contador", value);
			}
		}
		

		#endregion

		#region String Properties

		/// <summary>
		/// Built on first access and not serialized, so after deserialization a fresh facade is
		/// created over the same entity.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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

		[System.NonSerialized]
		private esStrings esstrings = null;

		/// <summary>
		/// Text view of the entity. Getters turn null into an empty string and format values with
		/// Convert. Setters turn null or empty text into null and parse everything else, throwing
		/// FormatException or OverflowException on bad text.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVistaRutaDetalle entity)
			{
				this.entity = entity;
			}
			
	
			public System.String RutadetalleId
			{
				get
				{
					System.Int32? data = entity.RutadetalleId;
					// Example: RutadetalleId 42 reads as "42", and a null id reads as "", so empty
					// and null look the same through this view.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "2147483648" is beyond the Int32 range and throws OverflowException from
					// Convert.ToInt32.
					entity.RutadetalleId = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String RutadetalleRutaFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleRutaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.RutadetalleRutaFk = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String RutadetalleClienteFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleClienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.RutadetalleClienteFk = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String RutadetalleDelegacionFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleDelegacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.RutadetalleDelegacionFk = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String RutadetalleOrden
			{
				get
				{
					System.Int32? data = entity.RutadetalleOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.RutadetalleOrden = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String RutadetalleLocalidadFk
			{
				get
				{
					System.String data = entity.RutadetalleLocalidadFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// For string columns an empty string is stored as null, so "" can't be written
					// through this view.
					entity.RutadetalleLocalidadFk = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
				
	
			public System.String RutadetalleClienteActivo
			{
				get
				{
					System.Boolean? data = entity.RutadetalleClienteActivo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case, but "1" or "yes"
					// throws FormatException.
					entity.RutadetalleClienteActivo = value == null || value.Length == 0 ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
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
					entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String IdDetalleRutaFk
			{
				get
				{
					System.Int32? data = entity.IdDetalleRutaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.IdDetalleRutaFk = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
				
	
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CodProducto = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
				
	
			public System.String DescProducto
			{
				get
				{
					System.String data = entity.DescProducto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.DescProducto = value == null || value.Length == 0 ? (System.String)null : System.Convert.ToString(value);
				}
			}
				
	
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					// Decimal text is formatted and parsed with the current culture, so 2.5 may
					// read as "2,5"; the setter parses with that same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Cantidad = value == null || value.Length == 0 ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
				
	
			public System.String Activo
			{
				get
				{
					System.Boolean? data = entity.Activo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.Activo = value == null || value.Length == 0 ? (System.Boolean?)null : System.Convert.ToBoolean(value);
				}
			}
				
	
			public System.String Contador
			{
				get
				{
					System.Int64? data = entity.Contador;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Accepts the full Int64 range, unlike the Int32 setters above.
					entity.Contador = value == null || value.Length == 0 ? (System.Int64?)null : System.Convert.ToInt64(value);
				}
			}
			

			/// <summary>
			/// Back-reference set once by the constructor; every property reads and writes through
			/// it.
			/// </summary>
			private esVistaRutaDetalle entity;
		}

		#endregion
	}

	/// <summary>
	/// Query base whose properties each return a column item bound to this query, carrying the same
	/// column name and system type as the entity property of that name.
	/// </summary>
	[Serializable]
	abstract public class esVistaRutaDetalleQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return VistaRutaDetalleMetadata.Meta();
			}
		}	
		
		
		
		public esQueryItem RutadetalleId
		{
			get
			{
				// A fresh item is built on every access; nothing is cached on the query.
				return new esQueryItem(this, "rutadetalle_id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleRutaFk
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_ruta_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleClienteFk
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_cliente_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleDelegacionFk
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_delegacion_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleOrden
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_orden", esSystemType.Int32);
			}
		} 
		
		public esQueryItem RutadetalleLocalidadFk
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_localidad_fk", esSystemType.String);
			}
		} 
		
		public esQueryItem RutadetalleClienteActivo
		{
			get
			{
				return new esQueryItem(this, "rutadetalle_cliente_activo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem IdDetalleRutaFk
		{
			get
			{
				return new esQueryItem(this, "id_detalle_ruta_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodProducto
		{
			get
			{
				return new esQueryItem(this, "cod_producto", esSystemType.String);
			}
		} 
		
		public esQueryItem DescProducto
		{
			get
			{
				return new esQueryItem(this, "desc_producto", esSystemType.String);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Activo
		{
			get
			{
				return new esQueryItem(this, "activo", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Contador
		{
			get
			{
				// Uses the same capitalized column name as the entity's Contador property.
				return new esQueryItem(this, "Contador", esSystemType.Int64);
			}
		} 
		
	}
}
