/*
 * Defines the EntitySpaces entity for ERP_VISTA_MAXIMIZACION, whose three columns are id_max_ven,
 * ventana and usuario, together with its metadata and the abstract collection base that
 * ErpVistaMaximizacionCollection extends. It also holds a collection base of the same shape for
 * ErpVistaObrasEmpleados. Values are read and written through the framework's row accessors, keyed
 * by column name, and the nested esStrings class offers text views that turn empty strings into
 * null. Loading goes through a query object: InitQuery attaches OnQueryLoaded and the owner's
 * connection, the query runs, and the callback fills the entity or collection from the returned
 * DataTable.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	public class ErpVistaMaximizacion : esErpVistaMaximizacion
	{
		public ErpVistaMaximizacion()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, as the collection does when it creates an entity for each
		/// loaded row.
		/// </summary>
		public ErpVistaMaximizacion(DataRow row) : base(row)
		{
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpVistaMaximizacionMetadata.Meta(); }
		}

		/// <summary>
		/// Creates and initializes the query on first use and reuses it afterwards. The Query
		/// property returns this same object.
		/// </summary>
		override protected esErpVistaMaximizacionQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaMaximizacionQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpVistaMaximizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaMaximizacionQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the current query, so the next access to Query builds and initializes a new one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts a query built by the caller. InitQuery runs before Load so that the results are
		/// routed to this entity's OnQueryLoaded and use its connection.
		/// </summary>
		public bool Load(ErpVistaMaximizacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpVistaMaximizacionQuery query;
		#endregion
	}

	[System.Serializable]
	abstract public class esErpVistaMaximizacionCollection : esEntityCollection
	{
		public esErpVistaMaximizacionCollection()
		{
		}
		
	#region Overrides

		protected override string GetCollectionName()
		{
			return "ErpVistaMaximizacionCollection";
		}
		
	#endregion

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and gives the query the collection's
		/// connection, so the rows it loads land in this collection.
		/// </summary>
		protected void InitQuery(esErpVistaMaximizacionQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded table. Returns true when at least one row is
		/// present and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The framework calls this with a general query, and the as-cast expects an
		/// esErpVistaMaximizacionQuery.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaMaximizacionQuery);
		}

	#endregion
		
		/// <summary>
		/// Typed wrapper over the base detach. The as-cast yields null if the base returns
		/// something other than an ErpVistaMaximizacion.
		/// </summary>
		public virtual ErpVistaMaximizacion DetachEntity(ErpVistaMaximizacion entity)
		{
			return base.DetachEntity(entity) as ErpVistaMaximizacion;
		}
		
		public virtual ErpVistaMaximizacion AttachEntity(ErpVistaMaximizacion entity)
		{
			return base.AttachEntity(entity) as ErpVistaMaximizacion;
		}
		
		public virtual void Combine(ErpVistaMaximizacionCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get the typed entity without casting.
		/// </summary>
		new public ErpVistaMaximizacion this[int index]
		{
			get { return base[index] as ErpVistaMaximizacion; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaMaximizacion);
		}
	}

	/// <summary>
	/// Follows the same pattern as the collection base above, for ErpVistaObrasEmpleados entities
	/// and queries.
	/// </summary>
	[System.Serializable]
	abstract public class esErpVistaObrasEmpleadosCollection : esEntityCollection
	{
		public esErpVistaObrasEmpleadosCollection()
		{
		}
		
	#region Overrides

		protected override string GetCollectionName()
		{
			return "ErpVistaObrasEmpleadosCollection";
		}
		
	#endregion

		#region Query Logic
		protected void InitQuery(esErpVistaObrasEmpleadosQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaObrasEmpleadosQuery);
		}

	#endregion
		
		public virtual ErpVistaObrasEmpleados DetachEntity(ErpVistaObrasEmpleados entity)
		{
			return base.DetachEntity(entity) as ErpVistaObrasEmpleados;
		}
		
		public virtual ErpVistaObrasEmpleados AttachEntity(ErpVistaObrasEmpleados entity)
		{
			return base.AttachEntity(entity) as ErpVistaObrasEmpleados;
		}
		
		public virtual void Combine(ErpVistaObrasEmpleadosCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaObrasEmpleados this[int index]
		{
			get { return base[index] as ErpVistaObrasEmpleados; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaObrasEmpleados);
		}
	}

	[Serializable]
	abstract public class esErpVistaMaximizacion : esEntity
	{
		#region Virtual Properties
		/// <summary>
		/// The getter and setter go through the base accessors keyed by the database column name
		/// id_max_ven. Null means the column holds no value.
		/// </summary>
		virtual public int? IdMaxVen
		{
			get
			{
				return base.GetSystemInt32(ErpVistaMaximizacionMetadata.ColumnNames.IdMaxVen);
			}	
					
			set
			{
				base.SetSystemInt32(ErpVistaMaximizacionMetadata.ColumnNames.IdMaxVen, value);
			}
		}
		
		virtual public string Ventana
		{
			get
			{
				return base.GetSystemString(ErpVistaMaximizacionMetadata.ColumnNames.Ventana);
			}
			
			set
			{
				base.SetSystemString(ErpVistaMaximizacionMetadata.ColumnNames.Ventana, value);
			}
		}
		
		virtual public int? Usuario
		{
			get
			{
				return base.GetSystemInt32(ErpVistaMaximizacionMetadata.ColumnNames.Usuario);
			}	
					
			set
			{
				base.SetSystemInt32(ErpVistaMaximizacionMetadata.ColumnNames.Usuario, value);
			}
		}
		#endregion

		#region Chainable Setters and Properties
		public esErpVistaMaximizacion()
		{
		}

		public esErpVistaMaximizacion(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Sets the entity's properties given an IDictionary.
		/// </summary> 
		/// <param name="values">A dictionary with the the columns and values</param> 
		public override void SetProperties(IDictionary values)
		{
			// Applies each key through SetProperty in dictionary order. An unknown name throws
			// partway through, and properties applied before it stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the value for the given property.
		/// </summary> 
		/// <param name="name">The property to set</param> 
		/// <param name="value">The value to set</param> 
		public override void SetProperty(string name, object value)
		{			
			// Creates a row first, so a property set on an empty entity has somewhere to be
			// stored.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse the text.
				// For example, "42" sets IdMaxVen to 42, "" or null sets it to null, and
				// non-numeric text makes Convert.ToInt32 throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdMaxVen" : this.str.IdMaxVen = (string)value; break;
						case "Ventana": this.str.Ventana = (string)value; break;
						case "Usuario" : this.str.Usuario = (string)value; break;						
						default: break;
					}
				}
				else
				{
					// A non-string value is assigned only when it is exactly an Int32. Any other
					// type, such as a long, leaves the property unchanged, and so does a
					// non-string value for Ventana.
					switch (name)
					{
						case "IdMaxVen" : if (value == null || value.GetType().ToString() == "System.Int32")
									            this.IdMaxVen = (System.Nullable<System.Int32>)value;
								            break;
						case "Usuario" : if (value == null || value.GetType().ToString() == "System.Int32")
									            this.Usuario = (System.Nullable<System.Int32>)value;
								            break;						
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		} 
		#endregion
		
		#region String Properties
		
		/// <summary>
		/// Created on first access and then kept. The backing field is NonSerialized, so after
		/// deserialization a new one is created on the next access.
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
		
		/// <summary>
		/// Views the entity's values as text for binding or form input, forwarding every change to
		/// the typed properties.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaMaximizacion entity)
			{
				this.entity = entity;
			}
			
			
			/// <summary>
			/// Null reads back as an empty string, and writing an empty string or null stores null.
			/// For example, an IdMaxVen of 7 reads as "7".
			/// </summary>
			public System.String IdMaxVen
			{
				get
				{
					System.Int32? data = entity.IdMaxVen;
					return data == null ? System.String.Empty : data.ToString(); 
				}
				
				set
				{
			 		entity.IdMaxVen = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String Ventana
			{
				get
				{
					System.String data = entity.Ventana;
					return data == null ? System.String.Empty : data; 
				}
				
				set
				{
			 		// Stores an empty string as null, so this setter never leaves Ventana as an
			 		// empty string.
			 		entity.Ventana = value == null || value == System.String.Empty ? null : value;
				}
			}
			
			public System.String Usuario
			{
				get
				{
					System.Int32? data = entity.Usuario;
					return data == null ? System.String.Empty : data.ToString(); 
				}
				
				set
				{
			 		entity.Usuario = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}			
			

			private esErpVistaMaximizacion entity;
		}
		#endregion
		
		[System.NonSerialized]
		private esErpVistaMaximizacion.esStrings esstrings = null;
		
		/// <summary>
		/// Returns null here. ErpVistaMaximizacion overrides it with a query it creates on first
		/// use.
		/// </summary>
		virtual protected esErpVistaMaximizacionQuery GetDynamicQuery()
		{
			return null;
		}
		
		#region Query Logic	
		
		/// <summary>
		/// Same wiring as the collection's InitQuery, but it uses the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaMaximizacionQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Fills this entity from the table and then throws if more than one row came back. The
		/// throw happens after PopulateEntity has already run.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaMaximizacion can only hold one record of data");
			}
			
			return val;
		}
		#endregion
	}

	[Serializable]
	public class ErpVistaMaximizacionMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Ordinals 0, 1 and 2 follow the order in which the columns are added. id_max_ven is the
		/// only column not marked nullable.
		/// </summary>
		protected ErpVistaMaximizacionMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpVistaMaximizacionMetadata.ColumnNames.IdMaxVen, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaMaximizacionMetadata.PropertyNames.IdMaxVen;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaMaximizacionMetadata.ColumnNames.Ventana, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaMaximizacionMetadata.PropertyNames.Ventana;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpVistaMaximizacionMetadata.ColumnNames.Usuario, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaMaximizacionMetadata.PropertyNames.Usuario;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}

		static public ErpVistaMaximizacionMetadata Meta()
		{
			return meta;
		}

		public Guid DataID
		{
			get { return base._dataID; }
		}

		public bool MultiProviderMode
		{
			get { return false; }
		}

		public esColumnMetadataCollection Columns
		{
			get { return base._columns; }
		}

		#region ColumnNames
		/// <summary>
		/// Database names are lower case with underscores, while PropertyNames use Pascal case.
		/// SetProperty looks up columns by the property names.
		/// </summary>
		public class ColumnNames
		{
			public const string IdMaxVen = "id_max_ven";
			public const string Ventana = "ventana";
			public const string Usuario = "usuario";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{
			public const string IdMaxVen = "IdMaxVen";
			public const string Ventana = "Ventana";
			public const string Usuario = "Usuario";
		}
		#endregion

		/// <summary>
		/// An unregistered mapName makes the dictionary indexer throw instead of reaching the null
		/// branch.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault

		/// <summary>
		/// Runs under a type lock from the initializer of _esDefault. It creates the shared
		/// instance and dictionary, registers esDefault and runs it, so the provider map is cached
		/// up front.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaMaximizacionMetadata))
			{
				if (ErpVistaMaximizacionMetadata.mapDelegates == null)
				{
					ErpVistaMaximizacionMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}

				if (ErpVistaMaximizacionMetadata.meta == null)
				{
					ErpVistaMaximizacionMetadata.meta = new ErpVistaMaximizacionMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the type map and stored procedure names once and caches them under "esDefault".
		/// Every later call returns that cached object.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("id_max_ven", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("ventana", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("usuario", new esTypeMap("int", "System.Int32"));

				meta.Source = "ERP_VISTA_MAXIMIZACION";
				meta.Destination = "ERP_VISTA_MAXIMIZACION";

				meta.spInsert = "proc_ERP_VISTA_MAXIMIZACIONInsert";
				meta.spUpdate = "proc_ERP_VISTA_MAXIMIZACIONUpdate";
				meta.spDelete = "proc_ERP_VISTA_MAXIMIZACIONDelete";
				meta.spLoadAll = "proc_ERP_VISTA_MAXIMIZACIONLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_MAXIMIZACIONLoadByPrimaryKey";

				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// These stay null until RegisterDelegateesDefault, run by the _esDefault initializer,
		/// assigns them.
		/// </summary>
		static private ErpVistaMaximizacionMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
