/*
 * Abstract single-record entity over one TmpSolicitudesMaterial row. Typed properties read and
 * write named columns through the base class, the esStrings facade exposes the same values as
 * text, and SetProperty routes a name and value to one or the other. LoadByPrimaryKey picks either
 * a dynamic query or a stored procedure; the dynamic path needs a subclass's GetDynamicQuery.
 * InitQuery wires that query so OnQueryLoaded fills this entity and rejects more than one row.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpSolicitudesMaterial : esEntity
	{
		#region Protected Query Method
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic dereferences the result, so a subclass
		/// must override this before the dynamic path can work.
		/// </summary>
		protected virtual esTmpSolicitudesMaterialQuery GetDynamicQuery() 
		{ 
			return null; 
		}
		#endregion
		
		public esTmpSolicitudesMaterial()
		{
		}	
					
		public esTmpSolicitudesMaterial(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL, as set on the entity's connection, goes to
			// the stored procedure path.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Makes the same choice, but the caller supplies the access type instead of reading it
		/// from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// In TmpSolicitudesMaterial the query comes back wired by InitQuery, so Load fills
			// this entity through OnQueryLoaded and reports whether a row was found.
			esTmpSolicitudesMaterialQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);			
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{		
			esParameters parms = new esParameters();
			// The key is passed as a parameter named id to the procedure named by
			// es.spLoadByPrimaryKey.
			parms.Add("id",id);
		    return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}		
		#endregion
		
		#region IDictionary
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// The foreach casts each key to string, so a non-string key throws
			// InvalidCastException; pairs are applied one at a time through SetProperty.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// A missing row is created first so there is something to write into.
			if (this.Row == null) this.AddNew();

			// Names are looked up as property names first; a name with no matching property falls
			// back to a column of the row, and if neither matches the method throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the str facade, which parses text. For
				// example, SetProperty("Cantidad", "12") becomes Cantidad = 12 through
				// Convert.ToDecimal, and null or an empty string clears the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "IdUsuario":				this.str.IdUsuario = (string)value; break;							
						case "IdArticulo":				this.str.IdArticulo = (string)value; break;							
						case "CodArticulo":				this.str.CodArticulo = (string)value; break;							
						case "DescArticulo":				this.str.DescArticulo = (string)value; break;							
						case "Cantidad":				this.str.Cantidad = (string)value; break;							
						case "Almacen":				this.str.Almacen = (string)value; break;							
						case "DescAlmacen":				this.str.DescAlmacen = (string)value; break;							
						case "Observaciones":				this.str.Observaciones = (string)value; break;							
						case "Seleccionado":				this.str.Seleccionado = (string)value; break;	
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly; a
					// long passed for Id, or any non-string for CodArticulo, matches no branch and
					// is ignored without error.
					switch (name)
					{
						case "Id":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdUsuario":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdUsuario = (System.Int32?)value;
							break;
						case "IdArticulo":				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdArticulo = (System.Int32?)value;
							break;
						case "Cantidad":				
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						case "Seleccionado":				
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Seleccionado = (System.Boolean?)value;
							break;					
				
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The value is stored in the row as given, without going through the typed
				// properties or their conversions.
				this.Row[name] = value;
			}
			else
			{
				// Throws a plain Exception naming the property when neither lookup matches.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
				
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each typed property reads and writes one column by its database name, so
				// IdUsuario uses id_usuario and Observaciones uses Observaciones.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.id_usuario
		/// </summary>
		virtual public System.Int32? IdUsuario
		{
			get
			{
				return base.GetSystemInt32("id_usuario");
			}
			
			set
			{
				base.SetSystemInt32("id_usuario", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.id_articulo
		/// </summary>
		virtual public System.Int32? IdArticulo
		{
			get
			{
				return base.GetSystemInt32("id_articulo");
			}
			
			set
			{
				base.SetSystemInt32("id_articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.cod_articulo
		/// </summary>
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("cod_articulo");
			}
			
			set
			{
				base.SetSystemString("cod_articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.desc_articulo
		/// </summary>
		virtual public System.String DescArticulo
		{
			get
			{
				return base.GetSystemString("desc_articulo");
			}
			
			set
			{
				base.SetSystemString("desc_articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.cantidad
		/// </summary>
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
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("almacen");
			}
			
			set
			{
				base.SetSystemString("almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.desc_almacen
		/// </summary>
		virtual public System.String DescAlmacen
		{
			get
			{
				return base.GetSystemString("desc_almacen");
			}
			
			set
			{
				base.SetSystemString("desc_almacen", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.Observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString("Observaciones");
			}
			
			set
			{
				base.SetSystemString("Observaciones", value);
			}
		}
		
		/// <summary>
		/// Maps to TmpSolicitudesMaterial.seleccionado
		/// </summary>
		virtual public System.Boolean? Seleccionado
		{
			get
			{
				return base.GetSystemBoolean("seleccionado");
			}
			
			set
			{
				base.SetSystemBoolean("seleccionado", value);
			}
		}
		

		#region String Properties
		
		
		/// <summary>
		/// The facade is created on first use and kept; because the backing field is not
		/// serialized, a deserialized entity builds a new one on next access.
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
			
		[Serializable]
		public sealed class esStrings
		{
		    /// <summary>
		    /// The facade holds no values of its own; every getter and setter goes through the
		    /// entity's typed property.
		    /// </summary>
		    public esStrings(esTmpSolicitudesMaterial entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes an empty string, and any other value becomes its ToString, so
					// 42 gives "42".
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    // Null or empty text clears the value; anything else goes through
				    // Convert.ToInt32, which throws FormatException for non-numeric text such as
				    // "abc" and OverflowException beyond the Int32 range.
				    entity.Id = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
		
			public System.String IdUsuario
			{
				get
				{
					System.Int32? data = entity.IdUsuario;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.IdUsuario = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
		
			public System.String IdArticulo
			{
				get
				{
					System.Int32? data = entity.IdArticulo;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.IdArticulo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
				
		
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    // Empty text is stored as null, so after setting "" the getter returns an
				    // empty string again while the column holds null.
				    entity.CodArticulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
				
		
			public System.String DescArticulo
			{
				get
				{
					System.String data = entity.DescArticulo;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.DescArticulo = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
				
		
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					// The getter formats the decimal and the setter parses text with the current
					// culture, so "1,5" reads as 1.5 only under a culture that uses a comma as
					// decimal separator.
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.Cantidad = value == null || value.Length == 0 ? (System.Decimal?)null : Convert.ToDecimal(value);
				}
			}
				
		
			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.Almacen = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
				
		
			public System.String DescAlmacen
			{
				get
				{
					System.String data = entity.DescAlmacen;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.DescAlmacen = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
				
		
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    entity.Observaciones = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
				
		
			public System.String Seleccionado
			{
				get
				{
					System.Boolean? data = entity.Seleccionado;
					return data == null ? String.Empty : data.ToString();
				}		
			
					
				set
				{
				    // Convert.ToBoolean accepts True or False in any letter case and throws
				    // FormatException for other text such as "1"; the getter produces "True" or
				    // "False".
				    entity.Seleccionado = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
				

			private esTmpSolicitudesMaterial entity;
		}
		
		#endregion
		
		#region Query Logic
		protected void InitQuery(esTmpSolicitudesMaterialQuery query)
		{
			// Results of any load on the query are handed to OnQueryLoaded, and the query uses
			// this entity's connection; the subclass calls this before every Load.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
				
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a query returning two
			// rows throws after the data has already been loaded.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esTmpSolicitudesMaterial can only hold one record of data");
			}
			
			// Reports whether PopulateEntity found data, so an empty result gives false.
			return dataFound;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings;
	}
}
