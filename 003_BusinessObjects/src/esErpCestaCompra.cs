/*
 * Generated base entity for a single ERP_CESTA_COMPRA row. Typed properties read and write columns
 * through the esEntity Get/Set helpers, the nested esStrings class offers the same fields as text,
 * and SetProperty routes name/value pairs to either form. LoadByPrimaryKey picks dynamic SQL,
 * using the query from the derived class's GetDynamicQuery, or a stored procedure; on the query
 * path InitQuery makes results come back through OnQueryLoaded, which refuses more than one row.
 */
#region

using System.Collections.Generic;

using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_CESTA_COMPRA' table
	/// </summary>

	[Serializable]
	public abstract class esErpCestaCompra : esEntity
	{
		#region Protected Internal ShowData Members

		/// <summary>
		/// Cached related product, shared with the derived class, which loads it lazily; the
		/// CestaCompraProdFk setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpProducto _UpToErpProductoByCestaCompraProdFk;
		#endregion
		
		#region Static Quick Access Methods
		
		/// <summary>
		/// Returns null here; a derived class must override it for LoadByPrimaryKeyDynamic, which
		/// uses the result without a null check.
		/// </summary>
		virtual protected esErpCestaCompraQuery GetDynamicQuery()
		{
			return null;
		}
			
		#endregion
		
		#region Constructors
		
		public esErpCestaCompra()
            : base()
		{
		
		}
		
		public esErpCestaCompra(DataRow row)
			: base(row)
		{

		}
		#endregion
				
		#region Save,Load,Query Methods
		public virtual bool LoadByPrimaryKey(System.Int32 cestaCompraId)
		{
			// The access type of the entity's connection decides the load path; the overload below
			// lets the caller choose instead.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cestaCompraId);
			else
				return LoadByPrimaryKeyStoredProcedure(cestaCompraId);
		}
		
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 cestaCompraId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(cestaCompraId);
			else
				return LoadByPrimaryKeyStoredProcedure(cestaCompraId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 cestaCompraId)
		{
			esErpCestaCompraQuery query = GetDynamicQuery();
		    // Adds the key condition to the shared query, whose Load calls back into OnQueryLoaded
		    // to fill this entity.
		    query.Where(query.CestaCompraId == cestaCompraId);
			return query.Load();
		}

		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 cestaCompraId)
		{
			esParameters parameters = new esParameters();
			parameters.Add( "cesta_compra_id", cestaCompraId);
			
			// The key is passed as the cesta_compra_id parameter to the procedure named by
			// es.spLoadByPrimaryKey.
			return base.Load( esQueryType.StoredProcedure,
								this.es.spLoadByPrimaryKey, parameters);
		}
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
    		// Each key of values is applied in turn through SetProperty, so an unknown name throws
    		// partway and leaves the earlier values set.
    		foreach (string propertyName in values.Keys) 
			{
				SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
		    // A row is created first so there is something to write into.
		    if (this.Row == null) this.AddNew();
		    esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
			{
				// Nulls and strings go through the str wrappers, which parse text; e.g.
				// SetProperty("CestaCompraCantidad", "2.5") ends up as decimal 2.5, and null
				// clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{		
				    // Use the strongly typed property
					switch (name)
					{                           
						case "CestaCompraId": this.str.CestaCompraId = (string)value; break;
						case "CestaCompraProdFk": this.str.CestaCompraProdFk = (string)value; break;
						case "CestaCompraAlm": this.str.CestaCompraAlm = (string)value; break;
						case "CestaCompraCantidad": this.str.CestaCompraCantidad = (string)value; break;
						case "CestaCompraGenerado": this.str.CestaCompraGenerado = (string)value; break;
						case "CestaCompraUsuario": this.str.CestaCompraUsuario = (string)value; break;
						case "CestaCompraObservacion": this.str.CestaCompraObservacion = (string)value; break;
						case "CestaCompraFecha": this.str.CestaCompraFecha = (string)value; break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type matches the column
					// exactly; e.g. a long for CestaCompraId, or any non-string for
					// CestaCompraAlm, matches no branch and is ignored without error.
					switch (name)
					{
						case "CestaCompraId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
						        this.CestaCompraId = (System.Int32?)value;
					        break;
						case "CestaCompraProdFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
						        this.CestaCompraProdFk = (System.Int32?)value;
					        break;
						case "CestaCompraCantidad":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
						        this.CestaCompraCantidad = (System.Decimal?)value;
					        break;
						case "CestaCompraGenerado":
                            if (value == null || value.GetType().ToString() == "System.Boolean")
						        this.CestaCompraGenerado = (System.Boolean?)value;
					        break;
						case "CestaCompraUsuario":
                            if (value == null || value.GetType().ToString() == "System.Int32")
						        this.CestaCompraUsuario = (System.Int32?)value;
					        break;
						case "CestaCompraFecha":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
						        this.CestaCompraFecha = (System.DateTime?)value;
					        break;
					    default:
						    break;
					}
				}		
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that are not mapped properties but are columns of the row's table are
				// written as-is, without type checks.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		#endregion
		
		#region Properties

		public virtual System.Int32? CestaCompraId
		{
			get
			{
				return base.GetSystemInt32("cesta_compra_id");
			}
			
			set
			{
				base.SetSystemInt32("cesta_compra_id", value);
			}
		}
		
		public virtual System.Int32? CestaCompraProdFk
		{
			get
			{
				return base.GetSystemInt32("cesta_compra_prod_fk");
			}
			
			set
			{
                // When SetSystemInt32 returns true the cached product is dropped, so the derived
                // class's getter reloads it by the new key on next access.
                if (base.SetSystemInt32("cesta_compra_prod_fk", value))
				{
					this._UpToErpProductoByCestaCompraProdFk = null;
				}
			}
		}
		
		public virtual System.String CestaCompraAlm
		{
			get
			{
				return base.GetSystemString("cesta_compra_alm");
			}
			
			set
			{
				base.SetSystemString("cesta_compra_alm", value);
			}
		}
		
		public virtual System.Decimal? CestaCompraCantidad
		{
			get
			{
				return base.GetSystemDecimal("cesta_compra_cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cesta_compra_cantidad", value);
			}
		}
		
		public virtual System.Boolean? CestaCompraGenerado
		{
			get
			{
				return base.GetSystemBoolean("cesta_compra_generado");
			}
			
			set
			{
				base.SetSystemBoolean("cesta_compra_generado", value);
			}
		}
		
		public virtual System.Int32? CestaCompraUsuario
		{
			get
			{
				return base.GetSystemInt32("cesta_compra_usuario");
			}
			
			set
			{
				base.SetSystemInt32("cesta_compra_usuario", value);
			}
		}
		
		public virtual System.String CestaCompraObservacion
		{
			get
			{
				return base.GetSystemString("cesta_compra_observacion");
			}
			
			set
			{
				base.SetSystemString("cesta_compra_observacion", value);
			}
		}
		
		public virtual System.DateTime? CestaCompraFecha
		{
			get
			{
				return base.GetSystemDateTime("cesta_compra_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("cesta_compra_fecha", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The wrapper is created on demand; its field is not serialized, so it is rebuilt
				// after deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
				
		#endregion
		
		#region String Properties
		

		/// <summary>
		/// Text view of the entity: getters return an empty string for null, and setters turn null
		/// or empty text into null and otherwise parse it, so invalid text throws from the Parse
		/// call.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCestaCompra entity)
			{
				this.entity = entity;
			}
			
	
			public System.String CestaCompraId
			{
				get
				{
					System.Int32? data = entity.CestaCompraId;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraId = (value == null || value.Length == 0) ? null : (System.Int32?)System.Int32.Parse(value);
				}
			}
			
			public System.String CestaCompraProdFk
			{
				get
				{
					System.Int32? data = entity.CestaCompraProdFk;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraProdFk = (value == null || value.Length == 0) ? null : (System.Int32?)System.Int32.Parse(value);
				}
			}
			
			public System.String CestaCompraAlm
			{
				get
				{
					System.String data = entity.CestaCompraAlm;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraAlm = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String CestaCompraCantidad
			{
				get
				{
					System.Decimal? data = entity.CestaCompraCantidad;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToString and Decimal.Parse use the current culture, so text such as
					// 2.5 round-trips only under the same culture settings; the date property
					// behaves the same way.
					entity.CestaCompraCantidad = (value == null || value.Length == 0) ? null : (System.Decimal?)System.Decimal.Parse(value);
				}
			}
			
			public System.String CestaCompraGenerado
			{
				get
				{
					System.Boolean? data = entity.CestaCompraGenerado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraGenerado = (value == null || value.Length == 0) ? null : (System.Boolean?)System.Boolean.Parse(value);
				}
			}
			
			public System.String CestaCompraUsuario
			{
				get
				{
					System.Int32? data = entity.CestaCompraUsuario;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraUsuario = (value == null || value.Length == 0) ? null : (System.Int32?)System.Int32.Parse(value);
				}
			}
			
			public System.String CestaCompraObservacion
			{
				get
				{
					System.String data = entity.CestaCompraObservacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraObservacion = (value == null || value.Length == 0) ? null : System.Convert.ToString(value);
				}
			}
			
			public System.String CestaCompraFecha
			{
				get
				{
					System.DateTime? data = entity.CestaCompraFecha;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.CestaCompraFecha = (value == null || value.Length == 0) ? null : (System.DateTime?)System.DateTime.Parse(value);
				}
			}
			

			private esErpCestaCompra entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpCestaCompraQuery query)
		{
			// Routing the loaded DataTable to OnQueryLoaded and sharing this entity's connection
			// is what makes a query load fill this entity.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The row count is checked after populating, so a query matching three rows throws
			// even though the data was already loaded.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpCestaCompra can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		#region Housekeeping methods
		
		[NonSerialized]
		private esErpCestaCompra.esStrings esstrings;		

		#endregion
	}
}
