/*
 * Maps rows of the ERP_HISTORICO_SOLICITA_MATERIAL_DET table onto EntitySpaces entity, collection,
 * query and metadata classes, with each row tied through id_cabecera to an
 * ErpHistoricoSolicitaMaterialCab row. The abstract esErpHistoricoSolicitaMaterialDet holds the
 * typed column accessors and the string view esStrings, and ErpHistoricoSolicitaMaterialDet adds
 * the lazily built query and the navigable link to the parent entity. A primary-key load runs
 * either through a dynamic query, whose result table comes back through OnQueryLoaded, or through
 * the stored procedures named in the metadata; the connection's SqlAccessType decides which.
 * Column names, types and provider mappings all come from one static
 * ErpHistoricoSolicitaMaterialDetMetadata instance, which is built when that type is first
 * initialised.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Single-row entity base: typed properties read and write the underlying DataRow by column
	/// name, and a load that returns more than one row is rejected in OnQueryLoaded.
	/// </summary>
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialDet : esEntity
	{
		/// <summary>
		/// Returns null here, so a subclass must override it before LoadByPrimaryKeyDynamic can
		/// run; ErpHistoricoSolicitaMaterialDet does.
		/// </summary>
		virtual protected esErpHistoricoSolicitaMaterialDetQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpHistoricoSolicitaMaterialDet()
		{
		}
		
		public esErpHistoricoSolicitaMaterialDet(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// The default implementation is to call the standard dynamic query loader or a custom 
		/// stored procedure if custom stored procedures are enabled for the specified action. Override for
		/// increased performance and any extra actions a loaded entity should implement. 
		/// </remarks>
		/// <param name="id"></param>		
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			// Only DynamicSQL takes the query path; every other access type falls through to the
			// stored procedure named by spLoadByPrimaryKey.
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity by primary key.
		/// </summary>
		/// <param name="sqlAccessType">An overriding <see cref="esSqlAccessType"/> instance to control how SQL is generated.</param>
		/// <param name="id"></param>		
		/// <returns>True if the entity is successfully loaded from the database.</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same dispatch as the overload above, but the caller's sqlAccessType replaces the
			// connection setting for this one call.
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Reuses the cached query from GetDynamicQuery, so any conditions already placed on
			// Query are part of this load unless QueryReset was called first.
			esErpHistoricoSolicitaMaterialDetQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{		
			esParameters parms = new esParameters();
			// The parameter name "id" must match the parameter of the stored procedure
			// proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETLoadByPrimaryKey.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
				
		/// <summary>
		/// Sets the various properties for this entity using the supplied Dictionary of keys and objects.
		/// </summary>
		/// <remarks>
		/// Dictionary must contains key/value pairs with Key as property name and value as property value.
		/// Key must be a string and Value must be of the generic type object
		/// </remarks>
		/// <param name="values">
		/// An IDictionary of properties with which to populate this entity. 
		/// </param>
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string or the foreach cast throws InvalidCastException;
			// properties are applied one by one in key order, so a failure partway leaves the
			// earlier ones already set.
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets a property of this entity with a specified value.
		/// </summary>
		/// <param name="name">The name of the property to set.</param>
		/// <param name="value">The value to set the specified property to.</param>
		public override void SetProperty(string name, object value) 
		{
			// Lets SetProperty work on a fresh entity by creating its row first.
			if(this.Row == null) this.AddNew();
			
			// Lookup is by property name (for example "IdCabecera"), not by the database column
			// name "id_cabecera".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null) 
			{
				// Strings and null go through the str view, which converts text; for example
				// SetProperty("Cantidad", "3.5") ends up as Convert.ToDecimal("3.5") and null or
				// "" sets the column to null.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					switch (name) 
					{
						case "Id": this.str.Id = (string)value; break; 							
						case "IdCabecera": this.str.IdCabecera = (string)value; break; 							
						case "IdArticulo": this.str.IdArticulo = (string)value; break; 							
						case "CodArticulo": this.str.CodArticulo = (string)value; break; 							
						case "DescArticulo": this.str.DescArticulo = (string)value; break; 							
						case "Cantidad": this.str.Cantidad = (string)value; break; 							
						case "Almacen": this.str.Almacen = (string)value; break; 							
						case "Observaciones": this.str.Observaciones = (string)value; break; 
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches exactly;
					// SetProperty("Id", 5L) passes a long, fails the System.Int32 check and is
					// dropped without error, and a non-string value for a string property reaches
					// default and is dropped too.
					switch (name) 
					{
						case "Id": if(value == null || value.GetType().ToString() == "System.Int32") 
										this.Id = (System.Nullable<System.Int32>)value;
								break;
						case "IdCabecera": if(value == null || value.GetType().ToString() == "System.Int32") 
										this.IdCabecera = (System.Nullable<System.Int32>)value;
								break;
						case "IdArticulo": if(value == null || value.GetType().ToString() == "System.Int32") 
										this.IdArticulo = (System.Nullable<System.Int32>)value;
								break;
						case "Cantidad": if(value == null || value.GetType().ToString() == "System.Decimal") 
										this.Cantidad = (System.Nullable<System.Decimal>)value;
								break;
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
				// Names matching neither a mapped property nor a table column raise a plain
				// Exception carrying the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
				
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Cached parent entity for IdCabecera, filled lazily by
		/// UpToErpHistoricoSolicitaMaterialCabByIdCabecera and cleared when IdCabecera changes.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpHistoricoSolicitaMaterialCab _UpToErpHistoricoSolicitaMaterialCabByIdCabecera;
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.id_cabecera
		/// </summary>
		virtual public System.Int32? IdCabecera
		{
			get
			{
				return base.GetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdCabecera);
			}
			
			set
			{
				// The cache is dropped only when SetSystemInt32 returns true, so setting an
				// unchanged value keeps the loaded parent.
				if(base.SetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdCabecera, value))
				{
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.id_articulo
		/// </summary>
		virtual public System.Int32? IdArticulo
		{
			get
			{
				return base.GetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdArticulo);
			}
			
			set
			{
				base.SetSystemInt32(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.cod_articulo
		/// </summary>
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.CodArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.CodArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.desc_articulo
		/// </summary>
		virtual public System.String DescArticulo
		{
			get
			{
				return base.GetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.DescArticulo);
			}
			
			set
			{
				base.SetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.DescArticulo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Cantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Cantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.almacen
		/// </summary>
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Almacen);
			}
			
			set
			{
				base.SetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Almacen, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_HISTORICO_SOLICITA_MATERIAL_DET.Observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		/// <summary>
		/// Hidden from designers; built on first use and not serialized, so it is recreated after
		/// deserialization.
		/// </summary>
		[BrowsableAttribute(false)]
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
		
		protected void InitQuery(esErpHistoricoSolicitaMaterialDetQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity first and the row count is checked afterwards, so a
			// multi-row result throws after the data has been loaded.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpHistoricoSolicitaMaterialDet can only hold one record of data");
			}
			
			return dataFound;
		}
		
		/// <summary>
		/// Text view of the entity: each getter turns null into an empty string and each setter
		/// turns null or an empty string into a null column.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpHistoricoSolicitaMaterialDet entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString uses the current culture, which matters for Cantidad where
					// 2.5 may read "2.5" or "2,5".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Non-numeric text makes Convert.ToInt32 throw FormatException, and a number
					// outside Int32 range throws OverflowException, for example "3000000000".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdCabecera
			{
				get
				{
					System.Int32? data = entity.IdCabecera;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCabecera = null;
					else
						entity.IdCabecera = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdArticulo
			{
				get
				{
					System.Int32? data = entity.IdArticulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdArticulo = null;
					else
						entity.IdArticulo = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodArticulo
			{
				get
				{
					System.String data = entity.CodArticulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodArticulo = null;
					else
						entity.CodArticulo = System.Convert.ToString(value);
				}
			}
			
			public System.String DescArticulo
			{
				get
				{
					System.String data = entity.DescArticulo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.DescArticulo = null;
					else
						entity.DescArticulo = System.Convert.ToString(value);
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
					// Parsing follows the current culture, so "1,5" is one and a half under a
					// comma-decimal culture but 15 under an invariant one.
					if(value == null || value.Length == 0) 
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);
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
						entity.Almacen = System.Convert.ToString(value);
				}
			}
			
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else
						entity.Observaciones = System.Convert.ToString(value);
				}
			}
			
			private esErpHistoricoSolicitaMaterialDet entity;
		}
		
		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
	
	
	/// <summary>
	/// Concrete entity that owns its query object and exposes the parent row through a lazily
	/// loaded navigation property.
	/// </summary>
	[Serializable]
	public class ErpHistoricoSolicitaMaterialDet : esErpHistoricoSolicitaMaterialDet
	{
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, so all three act on the same query instance
		/// until QueryReset clears it.
		/// </summary>
		private ErpHistoricoSolicitaMaterialDetQuery query;		
		
		public ErpHistoricoSolicitaMaterialDet()
		{
		}
		
		public ErpHistoricoSolicitaMaterialDet(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Used internally to get the IMetadata interface for this entity.
		/// The IMetadata interface provides design-time access to the table's
		/// physical structure.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpHistoricoSolicitaMaterialDetMetadata.Meta(); }
		}
		
		/// <summary>
		/// Builds the query only once and wires it through InitQuery so Load results flow into
		/// OnQueryLoaded on this entity's connection.
		/// </summary>
		protected override esErpHistoricoSolicitaMaterialDetQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHistoricoSolicitaMaterialDetQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpHistoricoSolicitaMaterialDetQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHistoricoSolicitaMaterialDetQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		/// <summary>
		/// Dropping the query lets the next access build a fresh one without earlier Where
		/// conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpHistoricoSolicitaMaterialDetQuery query)
		{
			// The supplied query replaces any cached one and is rewired to this entity, so its
			// results populate this entity.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		[XmlIgnore]
		public ErpHistoricoSolicitaMaterialCab UpToErpHistoricoSolicitaMaterialCabByIdCabecera
		{
			get
			{
				// Loads only when nothing is cached and IdCabecera has a value; with a null
				// IdCabecera the getter returns null without touching the database.
				if(this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera == null
					&& IdCabecera != null)
				{
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera = new ErpHistoricoSolicitaMaterialCab();
					// The parent uses the same named connection as this entity.
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent as a pre-save object makes it part of this entity's
					// save so ApplyPreSaveKeys can copy its Id afterwards.
					this.SetPreSave("UpToErpHistoricoSolicitaMaterialCabByIdCabecera", this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera);
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera.Query.Where(this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera.Query.Id == this.IdCabecera);
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera.Query.Load();
				}
				
				return this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera;
			}
			
			set
			{
				// Any earlier registered parent is removed before the new one is attached.
				this.RemovePreSave("UpToErpHistoricoSolicitaMaterialCabByIdCabecera");

				if(value == null)
				{
					this.IdCabecera = null;
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera = null;
				}
				else
				{
					// IdCabecera is set before the cache field because its setter clears the cache
					// on change; reversing these two lines would discard the new parent.
					this.IdCabecera = value.Id;
					this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera = value;
					this.SetPreSave("UpToErpHistoricoSolicitaMaterialCabByIdCabecera", this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera);
				}
				
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so no child collections take part in hierarchical saves of
			// this entity.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// After the parent's pre-save, its Id (possibly just generated by an insert) is copied
			// into IdCabecera; skipped for deleted entities and when no parent was attached or
			// loaded.
			if (!this.es.IsDeleted && this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera != null)
			{
				this.IdCabecera = this._UpToErpHistoricoSolicitaMaterialCabByIdCabecera.Id;
			}
		}
		
		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostSave.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Used internally for retrieving AutoIncrementing keys
		/// during hierarchical PostOneSave.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
	}

	/// <summary>
	/// Query base whose properties name the table's columns for building Where, OrderBy and Select
	/// clauses.
	/// </summary>
	[Serializable]
	abstract public class esErpHistoricoSolicitaMaterialDetQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpHistoricoSolicitaMaterialDetMetadata.Meta(); }
		}
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query and typed as Int32, so
		/// comparisons like query.Id == id become SQL conditions.
		/// </summary>
		public esQueryItem Id
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Id, esSystemType.Int32); }
		} 
		
		public esQueryItem IdCabecera
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdCabecera, esSystemType.Int32); }
		} 
		
		public esQueryItem IdArticulo
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.IdArticulo, esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.CodArticulo, esSystemType.String); }
		} 
		
		public esQueryItem DescArticulo
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.DescArticulo, esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		} 
		
		public esQueryItem Almacen
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Almacen, esSystemType.String); }
		} 
		
		public esQueryItem Observaciones
		{
			get { return new esQueryItem(this, ErpHistoricoSolicitaMaterialDetMetadata.ColumnNames.Observaciones, esSystemType.String); }
		} 
		
		protected esErpHistoricoSolicitaMaterialDetQuery()
		{
		}
	}



	/// <summary>
	/// Typed collection of ErpHistoricoSolicitaMaterialDet entities with its own cached query.
	/// </summary>
	[Serializable]
	[XmlType("ErpHistoricoSolicitaMaterialDetCollection")]
	public class ErpHistoricoSolicitaMaterialDetCollection : esErpHistoricoSolicitaMaterialDetCollection, IEnumerable<ErpHistoricoSolicitaMaterialDet>
	{
		private ErpHistoricoSolicitaMaterialDetQuery query;
		
		public ErpHistoricoSolicitaMaterialDetCollection()
		{
		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order; an empty collection
		/// yields an empty list.
		/// </summary>
		public static implicit operator List<ErpHistoricoSolicitaMaterialDet>(ErpHistoricoSolicitaMaterialDetCollection coll)
		{
			List<ErpHistoricoSolicitaMaterialDet> list = new List<ErpHistoricoSolicitaMaterialDet>();
			
			foreach (ErpHistoricoSolicitaMaterialDet emp in (IEnumerable<ErpHistoricoSolicitaMaterialDet>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
	    override protected IMetadata Meta
		{
			get { return ErpHistoricoSolicitaMaterialDetMetadata.Meta(); }
		}
		
		/// <summary>
		/// Lazily built and wired through InitQuery, like the entity version, so loaded rows
		/// populate this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpHistoricoSolicitaMaterialDetQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Each row the collection loads is wrapped in the concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpHistoricoSolicitaMaterialDet(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpHistoricoSolicitaMaterialDet();
		}
		
		[BrowsableAttribute(false)]
		public ErpHistoricoSolicitaMaterialDetQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpHistoricoSolicitaMaterialDetQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}
		
		#region IEnumerable<ErpHistoricoSolicitaMaterialDet> Members

		/// <summary>
		/// Adapts the base non-generic enumeration; the as cast yields null for any item that is
		/// not an ErpHistoricoSolicitaMaterialDet.
		/// </summary>
		IEnumerator<ErpHistoricoSolicitaMaterialDet> IEnumerable<ErpHistoricoSolicitaMaterialDet>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;		
			IEnumerator iter = enumer.GetEnumerator();
			
			while (iter.MoveNext())
				yield return iter.Current as ErpHistoricoSolicitaMaterialDet;
		}

		#endregion
		
				
		/// <summary>
		/// Called by QueryReset;  sets the data member to null!
		/// </summary>
		new public void QueryReset()
		{
			// Clears only this class's query field; the next Query access builds a fresh,
			// unfiltered one.
			this.query = null;
		}

		/// <summary>
		/// Convenience method called by the other public
		/// Load() methods to create the DynamicQuery object
		/// and execute the query.
		/// </summary>
		/// <returns>
		/// True if successful.
		/// </returns>		
		new public bool Load(ErpHistoricoSolicitaMaterialDetQuery query)
		{
			// The passed query replaces the cached one and is rewired so its result fills this
			// collection.
			this.query = query;
	        this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds a new entity to the collection.
		/// </summary>
		public new ErpHistoricoSolicitaMaterialDet AddNew()
		{
	        // The as cast returns null if the base creates an entity of another type.
	        ErpHistoricoSolicitaMaterialDet entity = base.AddNewEntity() as ErpHistoricoSolicitaMaterialDet;
			
			return entity;
		}
		
        /// <summary>
		/// Loads the collection by primary key.  Note: the mappings for the Entity Table used
		/// in the Query (either the Provider Mappings or the Dynamic Query Mappings) must be
		/// complete enough so that the Select Query that is generated can call a load by primary key.
		/// By "complete enough", we mean:  the Entity Table Mapping must be setup such that it will return
		/// each of the primary key column(s).
		/// </summary>
		public ErpHistoricoSolicitaMaterialDet FindByPrimaryKey(System.Int32 id)
		{
			// The as cast returns null when no matching entity comes back from the base lookup.
			return base.FindByPrimaryKey(id) as ErpHistoricoSolicitaMaterialDet;
		}
	}
	

	/// <summary>
	/// Concrete query; the joinAlias overload sets es.JoinAlias so the same table can appear under
	/// a distinct alias in a join.
	/// </summary>
	[Serializable]
	public class ErpHistoricoSolicitaMaterialDetQuery : esErpHistoricoSolicitaMaterialDetQuery
	{
		public ErpHistoricoSolicitaMaterialDetQuery()
		{

		}		
		
		public ErpHistoricoSolicitaMaterialDetQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	[Serializable]
	public class ErpHistoricoSolicitaMaterialDetMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Column order 0 to 7 matches the table; only Id is in the primary key and
		/// auto-incremented, and every other column is nullable.
		/// </summary>
		protected ErpHistoricoSolicitaMaterialDetMetadata()
		{
			this._columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PropertyNames.Id;		
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.IdCabecera, 1, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PropertyNames.IdCabecera;		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.IdArticulo, 2, typeof(System.Int32), esSystemType.Int32);			
			c.PropertyName = PropertyNames.IdArticulo;		
			c.NumericPrecision = 10;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.CodArticulo, 3, typeof(System.String), esSystemType.String);			
			c.PropertyName = PropertyNames.CodArticulo;		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.DescArticulo, 4, typeof(System.String), esSystemType.String);			
			c.PropertyName = PropertyNames.DescArticulo;		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Cantidad, 5, typeof(System.Decimal), esSystemType.Decimal);			
			c.PropertyName = PropertyNames.Cantidad;		
			c.NumericPrecision = 18;
			// Precision 18 with scale 6 leaves 12 digits before the decimal point and 6 after, for
			// example 123456789012.123456.
			c.NumericScale = 6;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Almacen, 6, typeof(System.String), esSystemType.String);			
			c.PropertyName = PropertyNames.Almacen;		
			c.CharacterMaxLength = 50;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
			
			c = new esColumnMetadata(ColumnNames.Observaciones, 7, typeof(System.String), esSystemType.String);			
			c.PropertyName = PropertyNames.Observaciones;		
			c.CharacterMaxLength = 250;		
			c.NumericPrecision = 0;
			c.IsNullable = true;
			this._columns.Add(c);
		}
		
		/// <summary>
		/// Returns the single instance created by RegisterDelegateesDefault during static
		/// initialisation.
		/// </summary>
		static public ErpHistoricoSolicitaMaterialDetMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Fixed to false, so only the esDefault mapping below applies.
		/// </summary>
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}
		
	
		#region ColumnNames
		/// <summary>
		/// Database column names used by the getters, setters and query items; note "Observaciones"
		/// keeps its capital letter here.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string IdCabecera = "id_cabecera";
			 public const string IdArticulo = "id_articulo";
			 public const string CodArticulo = "cod_articulo";
			 public const string DescArticulo = "desc_articulo";
			 public const string Cantidad = "cantidad";
			 public const string Almacen = "almacen";
			 public const string Observaciones = "Observaciones";
		}
		#endregion	
		
		#region PropertyNames
		/// <summary>
		/// Property names matched by SetProperty through FindByPropertyName.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string IdCabecera = "IdCabecera";
			 public const string IdArticulo = "IdArticulo";
			 public const string CodArticulo = "CodArticulo";
			 public const string DescArticulo = "DescArticulo";
			 public const string Cantidad = "Cantidad";
			 public const string Almacen = "Almacen";
			 public const string Observaciones = "Observaciones";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown mapName makes the Dictionary indexer throw KeyNotFoundException; only
			// "esDefault" is registered.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Runs once, from the initializer of _esDefault, when the type is first initialised.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpHistoricoSolicitaMaterialDetMetadata))
			{
                if(ErpHistoricoSolicitaMaterialDetMetadata.mapDelegates == null)
				{
					ErpHistoricoSolicitaMaterialDetMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpHistoricoSolicitaMaterialDetMetadata.meta == null)
				{
					ErpHistoricoSolicitaMaterialDetMetadata.meta = new ErpHistoricoSolicitaMaterialDetMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked immediately so the provider metadata is built and cached before the
				// first query needs it.
				mapMethod("esDefault");
			}
			return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
            // Builds the provider-specific map on first call and caches it in
            // _providerMetadataMaps under "esDefault".
            if(!_providerMetadataMaps.ContainsKey(mapName))
	        {
                esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				// Each entry pairs a database column with its SQL type and the .NET type used for
				// it.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_cabecera", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("id_articulo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desc_articulo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("almacen", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("Observaciones", new esTypeMap("nvarchar", "System.String"));				
				
			
				// Source
				meta.Source = "ERP_HISTORICO_SOLICITA_MATERIAL_DET";
				// Reads and writes both target the same table.
				meta.Destination = "ERP_HISTORICO_SOLICITA_MATERIAL_DET";
				
				// Stored procedure names
                meta.spInsert = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETInsert";
				// These names are what stored-procedure mode calls for saves and loads;
				// LoadByPrimaryKeyStoredProcedure passes its single parameter "id" to the
				// load-by-key one.
				meta.spUpdate = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETUpdate";
				meta.spDelete = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETDelete";
				meta.spLoadAll = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_HISTORICO_SOLICITA_MATERIAL_DETLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion
		
		static private ErpHistoricoSolicitaMaterialDetMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// Field initializers run in textual order, so meta and mapDelegates are still null here
		/// and get created inside RegisterDelegateesDefault.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
