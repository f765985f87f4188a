/*
 * Typed entity and collection plumbing for consumption rows tied to a sub-order and a package.
 * Each property reads or writes one named column of the entity's DataRow. The nested esStrings
 * wrapper offers the same values as text, converting null to and from the empty string.
 * SetProperty routes name/value pairs either through that text wrapper or through the typed
 * properties, depending on the value's runtime type. Both the collection and the entity load
 * through a query whose OnLoadDelegate points back at them, so a query's result table lands in the
 * object that started it. Changing either foreign key through its setter drops the cached parent
 * object for that key.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed layer over esEntityCollection; each wrapper casts the base result to
	/// ErpConsumoSubOrden with as, so an item of another type comes back as null.
	/// </summary>
	[Serializable]
	public abstract class esErpConsumoSubOrdenCollection : esEntityCollection
	{
		#region Constructors
		public esErpConsumoSubOrdenCollection()
		{
		}
		#endregion	

        #region Housekeeping methods
        protected override string GetCollectionName()
        {
            return "ErpConsumoSubOrdenCollection";
        }
		
		/// <summary>
		/// Points the query's load callback at this collection and gives it the collection's
		/// connection, so results fill this collection over the same connection.
		/// </summary>
		protected void InitQuery(esErpConsumoSubOrdenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table and reports whether any row arrived; an empty
		/// result returns false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
		}

        protected override void HookupQuery(esDynamicQuery query)
        {
            // A query of another type becomes null through the as cast, and InitQuery then fails
            // on its first assignment.
            this.InitQuery(query as esErpConsumoSubOrdenQuery);
        }		
		#endregion
        
		public virtual ErpConsumoSubOrden DetachEntity(ErpConsumoSubOrden entity)
		{
			return base.DetachEntity(entity) as ErpConsumoSubOrden;
		}
		
		public virtual ErpConsumoSubOrden AttachEntity(ErpConsumoSubOrden entity)
		{
			return base.AttachEntity(entity) as ErpConsumoSubOrden;
		}
		
		public virtual void Combine(ErpConsumoSubOrdenCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a typed one; an out-of-range index is handled by the base
		/// indexer.
		/// </summary>
		new public ErpConsumoSubOrden this[int index]
		{
			get
			{
				return base[index] as ErpConsumoSubOrden;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpConsumoSubOrden);
		}
	}
	
	[Serializable]
	public abstract class esErpConsumoSubOrden : esEntity
	{
		

		/// <summary>
		/// Cached parent objects; the SubOrdenFk and PaqueteFk setters set these to null when the
		/// key value changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPaquete _UpToErpPaqueteByPaqueteFk;
		[CLSCompliant(false)]
		protected internal ErpSubOrdenTrabajo _UpToErpSubOrdenTrabajoBySubOrdenFk;
	
	
		#region Constructors
		public esErpConsumoSubOrden()
		{
		}
		
		
		public esErpConsumoSubOrden(DataRow row)
			: base(row)
		{
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Returns null in this class; LoadByPrimaryKeyDynamic calls Where on the result, so
		/// dynamic loading works only through a subclass that overrides this.
		/// </summary>
		protected virtual esErpConsumoSubOrdenQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// The connection's SqlAccessType decides the path: DynamicSQL builds a filtered query, and
		/// any other setting calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idConsumo)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idConsumo);
			else
				return LoadByPrimaryKeyStoredProcedure(idConsumo);
		}

		/// <summary>
		/// Same choice as the overload above, but the caller names the access type instead of
		/// reading it from the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idConsumo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idConsumo);
			else
				return LoadByPrimaryKeyStoredProcedure(idConsumo);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idConsumo)
		{
			esErpConsumoSubOrdenQuery query = this.GetDynamicQuery();
			// Filters on the primary-key column, so at most one row is expected; OnQueryLoaded
			// throws if more than one arrives.
			query.Where(query.IdConsumo == idConsumo);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idConsumo)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter; the procedure name
			// comes from es.spLoadByPrimaryKey.
			parms.Add("id_consumo",idConsumo);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Housekeeping methods
		/// <summary>
		/// Applies keys one at a time; an unknown key throws partway through, and the keys applied
		/// before it stay set.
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
			// Creates a row before any write, so setting a property on an empty entity starts a
			// new record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata colMetadata = this.Meta.Columns.FindByPropertyName(name);
			if (colMetadata != null)
			{
				// Null or string values go through the text wrapper, which parses them; for
				// example "42" for Cantidad stores 42, and null or "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdConsumo":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.IdConsumo = (string)value;
							break;
							
						case "MedidaPieza":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.MedidaPieza = (string)value;
							break;
							
						case "ConsumoPieza":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.ConsumoPieza = (string)value;
							break;
							
						case "SobrantePieza":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.SobrantePieza = (string)value;
							break;
							
						case "TipoSobrante":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.TipoSobrante = (string)value;
							break;
							
						case "SubOrdenFk":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.SubOrdenFk = (string)value;
							break;
							
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.Cantidad = (string)value;
							break;
							
						case "PaqueteFk":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PaqueteFk = (string)value;
							break;
							
						case "CodArticulo":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.CodArticulo = (string)value;
							break;
							
						case "CodAlmacen":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.CodAlmacen = (string)value;
							break;
							
						case "PaqueteNombre":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.PaqueteNombre = (string)value;
							break;
							
						case "SeCobraAlmacen":
						
							if (value == null || value.GetType().ToString() == "System.String")
								this.str.SeCobraAlmacen = (string)value;
							break;
					}
				}
				else
				{
					// A typed value is applied only when its runtime type matches exactly; a long
					// 5 for Cantidad, or any non-string value for CodArticulo, CodAlmacen or
					// PaqueteNombre, matches no case and is ignored without error.
					switch (name)
					{
						case "IdConsumo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdConsumo = (System.Int32?)value;
							break;
						
						case "MedidaPieza":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MedidaPieza = (System.Int32?)value;
							break;
						
						case "ConsumoPieza":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ConsumoPieza = (System.Int32?)value;
							break;
						
						case "SobrantePieza":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SobrantePieza = (System.Int32?)value;
							break;
						
						case "TipoSobrante":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoSobrante = (System.Int32?)value;
							break;
						
						case "SubOrdenFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubOrdenFk = (System.Int32?)value;
							break;
						
						case "Cantidad":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Cantidad = (System.Int32?)value;
							break;
						
						case "PaqueteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PaqueteFk = (System.Int32?)value;
							break;
						
						case "SeCobraAlmacen":
						
							// SeCobraAlmacen is the only column that takes a Boolean here; every
							// other non-string case requires Int32.
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SeCobraAlmacen = (System.Boolean?)value;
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
				// Names that are neither a property nor a column stop the call with an exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		virtual public System.Int32? IdConsumo
		{
			get
			{
				return base.GetSystemInt32("id_consumo");
			}
			
			set
			{
				base.SetSystemInt32("id_consumo", value);
			}
		}
		
		virtual public System.Int32? MedidaPieza
		{
			get
			{
				return base.GetSystemInt32("medida_pieza");
			}
			
			set
			{
				base.SetSystemInt32("medida_pieza", value);
			}
		}
		
		virtual public System.Int32? ConsumoPieza
		{
			get
			{
				return base.GetSystemInt32("consumo_pieza");
			}
			
			set
			{
				base.SetSystemInt32("consumo_pieza", value);
			}
		}
		
		virtual public System.Int32? SobrantePieza
		{
			get
			{
				return base.GetSystemInt32("sobrante_pieza");
			}
			
			set
			{
				base.SetSystemInt32("sobrante_pieza", value);
			}
		}
		
		virtual public System.Int32? TipoSobrante
		{
			get
			{
				return base.GetSystemInt32("tipo_sobrante");
			}
			
			set
			{
				base.SetSystemInt32("tipo_sobrante", value);
			}
		}
		
		virtual public System.Int32? SubOrdenFk
		{
			get
			{
				return base.GetSystemInt32("sub_orden_fk");
			}
			
			set
			{
				// SetSystemInt32 returns true when the value changes; only then is the cached
				// sub-order cleared, so no parent object for the old key is kept.
				if(base.SetSystemInt32("sub_orden_fk", value))
				{
					this._UpToErpSubOrdenTrabajoBySubOrdenFk = null;
				}
			}
		}
		
		virtual public System.Int32? Cantidad
		{
			get
			{
				return base.GetSystemInt32("cantidad");
			}
			
			set
			{
				base.SetSystemInt32("cantidad", value);
			}
		}
		
		virtual public System.Int32? PaqueteFk
		{
			get
			{
				return base.GetSystemInt32("paquete_fk");
			}
			
			set
			{
				// Same rule for the package: a changed key clears the cached ErpPaquete.
				if(base.SetSystemInt32("paquete_fk", value))
				{
					this._UpToErpPaqueteByPaqueteFk = null;
				}
			}
		}
		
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
		
		virtual public System.String CodAlmacen
		{
			get
			{
				return base.GetSystemString("cod_almacen");
			}
			
			set
			{
				base.SetSystemString("cod_almacen", value);
			}
		}
		
		virtual public System.String PaqueteNombre
		{
			get
			{
				return base.GetSystemString("paquete_nombre");
			}
			
			set
			{
				base.SetSystemString("paquete_nombre", value);
			}
		}
		
		virtual public System.Boolean? SeCobraAlmacen
		{
			get
			{
				return base.GetSystemBoolean("se_cobra_almacen");
			}
			
			set
			{
				base.SetSystemBoolean("se_cobra_almacen", value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused; Browsable(false) keeps it out of designer
		/// property grids.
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
		/// Entity version of the collection's InitQuery: results come back to this entity over the
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpConsumoSubOrdenQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpConsumoSubOrden can only hold one record of data");
			}

			return dataFound;
		}
		
		/// <summary>
		/// Text view of the entity: getters turn null into "", and setters turn null or "" into
		/// null before converting.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpConsumoSubOrden entity)
			{
				this.entity = entity;
			}
			
			public System.String IdConsumo
			{
				get
				{
					System.Int32? data = entity.IdConsumo;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws a FormatException on text such as "abc" and an
					// OverflowException above 2147483647, so bad input leaves the value unchanged.
					entity.IdConsumo = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String MedidaPieza
			{
				get
				{
					System.Int32? data = entity.MedidaPieza;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.MedidaPieza = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ConsumoPieza
			{
				get
				{
					System.Int32? data = entity.ConsumoPieza;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ConsumoPieza = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String SobrantePieza
			{
				get
				{
					System.Int32? data = entity.SobrantePieza;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.SobrantePieza = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String TipoSobrante
			{
				get
				{
					System.Int32? data = entity.TipoSobrante;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.TipoSobrante = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String SubOrdenFk
			{
				get
				{
					System.Int32? data = entity.SubOrdenFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.SubOrdenFk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Int32? data = entity.Cantidad;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Cantidad = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String PaqueteFk
			{
				get
				{
					System.Int32? data = entity.PaqueteFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.PaqueteFk = (value == null || value == String.Empty) ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? String.Empty : data;
				}
				
				set
				{
					// An empty string is stored as null, so after a round trip "" and null cannot
					// be told apart.
					entity.CodArticulo = (value == null || value == String.Empty) ? (System.String)null : value;
				}
			}
			
			public System.String CodAlmacen
			{
				get
				{
					System.String data = entity.CodAlmacen;
					return data == null ? String.Empty : data;
				}
				
				set
				{
					entity.CodAlmacen = (value == null || value == String.Empty) ? (System.String)null : value;
				}
			}
			
			public System.String PaqueteNombre
			{
				get
				{
					System.String data = entity.PaqueteNombre;
					return data == null ? String.Empty : data;
				}
				
				set
				{
					entity.PaqueteNombre = (value == null || value == String.Empty) ? (System.String)null : value;
				}
			}
			
			public System.String SeCobraAlmacen
			{
				get
				{
					System.Boolean? data = entity.SeCobraAlmacen;
					// Boolean.ToString yields "True" or "False"; Convert.ToBoolean accepts those
					// words in any letter case but throws on text such as "1".
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.SeCobraAlmacen = (value == null || value == String.Empty) ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			/// <summary>
			/// Set only by the constructor; every property reads and writes through this entity.
			/// </summary>
			private esErpConsumoSubOrden entity;
		}
		
		/// <summary>
		/// NonSerialized, so after deserialization this is null and str builds a new wrapper on its
		/// next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
