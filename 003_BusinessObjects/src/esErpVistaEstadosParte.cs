/*
 * Maps rows of ERP_VISTA_ESTADOS_PARTE, which has seven state columns, onto entity, query,
 * collection and metadata types built on the EntitySpaces base classes. Typed properties read and
 * write the underlying DataRow by the column names in ErpVistaEstadosParteMetadata.ColumnNames.
 * The nested esStrings adapter converts the same columns to and from text. SetProperty sends
 * strings and null through esStrings and all other values through the typed setters. Queries are
 * created lazily and wired through InitQuery so that loading calls back into OnQueryLoaded. The
 * metadata singleton and its esDefault provider map are built by a static field initializer before
 * Meta() can return them.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
using BusinessObjects;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpVistaEstadosParte : esEntity
	{
		/// <summary>
		/// In this abstract base the query is null; ErpVistaEstadosParte overrides this to return
		/// its lazily created, already wired query.
		/// </summary>
		protected virtual esErpVistaEstadosParteQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaEstadosParte()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, as the collection does in CreateEntityForCollection for every
		/// loaded row.
		/// </summary>
		public esErpVistaEstadosParte(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Applies the entries one by one through SetProperty, so a key that matches neither a
		/// property nor a row column throws partway through and leaves the earlier keys already
		/// written.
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
			// Creates a row first when the entity has none, so the writes below and the Row.Table
			// lookup in the fallback branch have a row to work on.
			if (this.Row == null) this.AddNew();		
				
			// The lookup is by property name such as "EstadoId", not by column name such as
			// "estado_id"; a column-name key misses here and falls through to the Row.Table check.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);		
			if (col != null)
			{
				// Text and null go through the esStrings setters, which parse them: "12" for
				// EstadoId becomes 12, while "" or null clears the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoId": this.str.EstadoId = (string)value; break;							
						case "EstadoDescripcion": this.str.EstadoDescripcion = (string)value; break;							
						case "EstadoFinalizado": this.str.EstadoFinalizado = (string)value; break;							
						case "EstadoCreacion": this.str.EstadoCreacion = (string)value; break;							
						case "EstadoNoIso": this.str.EstadoNoIso = (string)value; break;							
						case "EstadoColor": this.str.EstadoColor = (string)value; break;							
						case "EstadoFinTecnico": this.str.EstadoFinTecnico = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Non-string values are assigned only when their runtime type matches
						// exactly, so a long 12L for EstadoId fails the Int32 test and is silently
						// ignored. EstadoDescripcion has no case here because strings are handled
						// in the branch above.
						case "EstadoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoId = (System.Nullable<System.Int32>)value;
							break;
						case "EstadoFinalizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoFinalizado = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoCreacion":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoCreacion = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoNoIso":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoNoIso = (System.Nullable<System.Boolean>)value;
							break;
						case "EstadoColor":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstadoColor = (System.Nullable<System.Int32>)value;
							break;
						case "EstadoFinTecnico":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstadoFinTecnico = (System.Nullable<System.Boolean>)value;
							break;
						// Property names that the metadata knows but that are not listed above are
						// ignored without error.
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
				// A name that is neither a mapped property nor a column of the row's table is
				// rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
		
		/// <summary>
		/// Reads and writes the estado_id column through the base Int32 accessors, addressed by the
		/// column name constant rather than by its ordinal.
		/// </summary>
		virtual public System.Nullable<System.Int32> EstadoId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaEstadosParteMetadata.ColumnNames.EstadoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaEstadosParteMetadata.ColumnNames.EstadoId, value);
			}
		}
		
		/// <summary>
		/// Backed by an nvarchar column that the metadata limits to 50 characters.
		/// </summary>
		virtual public System.String EstadoDescripcion
		{
			get
			{
				return base.GetSystemString(ErpVistaEstadosParteMetadata.ColumnNames.EstadoDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpVistaEstadosParteMetadata.ColumnNames.EstadoDescripcion, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstadoFinalizado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinalizado, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstadoCreacion
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoCreacion);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoCreacion, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstadoNoIso
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoNoIso);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoNoIso, value);
			}
		}
		
		/// <summary>
		/// The colour is stored as a plain int column; its text form in esStrings is its decimal
		/// number, for example "255".
		/// </summary>
		virtual public System.Nullable<System.Int32> EstadoColor
		{
			get
			{
				return base.GetSystemInt32(ErpVistaEstadosParteMetadata.ColumnNames.EstadoColor);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaEstadosParteMetadata.ColumnNames.EstadoColor, value);
			}
		}
		
		virtual public System.Nullable<System.Boolean> EstadoFinTecnico
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinTecnico);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinTecnico, value);
			}
		}

		/// <summary>
		/// Created on first access and reused afterwards; the backing field is NonSerialized, so
		/// after deserialization it is null and a new adapter is built on the next read.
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
		/// Must run before a query is loaded: it routes the loaded DataTable to OnQueryLoaded and
		/// makes the query use this entity's connection. Query, GetDynamicQuery and Load in
		/// ErpVistaEstadosParte all call it.
		/// </summary>
		protected void InitQuery(esErpVistaEstadosParteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is populated before the row count is checked, so when a query returns two
			// rows the entity already holds both rows at the moment the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaEstadosParte can only hold one record of data");
			}
			return retVal;
		}		
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Text view of the entity: getters return "" for null and otherwise Convert.ToString.
		/// Setters map null or "" to null and otherwise parse with Convert, which throws
		/// FormatException on text such as "abc" for an Int32 column.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaEstadosParte entity)
			{
				this.entity = entity;
			}
			
			public System.String EstadoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoId;
					// Example: an EstadoId of 12 reads as "12", and an unset one reads as ""
					// rather than null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstadoId = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : Convert.ToInt32(value);
				}
			}
			public System.String EstadoDescripcion
			{
				get
				{
					System.String data = entity.EstadoDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Because "" is stored as null, a description set to "" or to null reads back
					// as "" either way.
					entity.EstadoDescripcion = value == null || value.Length == 0 ? default(System.String) : Convert.ToString(value);
				}
			}
			public System.String EstadoFinalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoFinalizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case but throws
					// FormatException for "1" or "yes".
					entity.EstadoFinalizado = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			public System.String EstadoCreacion
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoCreacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstadoCreacion = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			public System.String EstadoNoIso
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoNoIso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstadoNoIso = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			public System.String EstadoColor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstadoColor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Text outside the Int32 range, such as "3000000000", makes Convert.ToInt32
					// throw OverflowException.
					entity.EstadoColor = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : Convert.ToInt32(value);
				}
			}
			public System.String EstadoFinTecnico
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstadoFinTecnico;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstadoFinTecnico = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}		
			
			private esErpVistaEstadosParte entity;
		}
	}

	/// <summary>
	/// Each column property returns a new esQueryItem bound to this query, carrying the column name
	/// and its esSystemType.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaEstadosParteQuery : esDynamicQuery
	{
		/// <summary>
		/// Points the query at the same metadata singleton that the entity and the collection use.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpVistaEstadosParteMetadata.Meta(); }
		}	
		
		public esQueryItem EstadoId
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoId, esSystemType.Int32); }
		}
		
		public esQueryItem EstadoDescripcion
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoDescripcion, esSystemType.String); }
		}
		
		public esQueryItem EstadoFinalizado
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinalizado, esSystemType.Boolean); }
		}
		
		public esQueryItem EstadoCreacion
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoCreacion, esSystemType.Boolean); }
		}
		
		public esQueryItem EstadoNoIso
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoNoIso, esSystemType.Boolean); }
		}
		
		public esQueryItem EstadoColor
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoColor, esSystemType.Int32); }
		}
		
		public esQueryItem EstadoFinTecnico
		{
			get { return new esQueryItem(this, ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinTecnico, esSystemType.Boolean); }
		}

	}
	
	
	[Serializable]
	[XmlType("ErpVistaEstadosParteCollection")]
	public class ErpVistaEstadosParteCollection : esErpVistaEstadosParteCollection, IEnumerable<ErpVistaEstadosParte>
	{
		public ErpVistaEstadosParteCollection()
		{
		}
		
		/// <summary>
		/// Enumerates the collection and adds each entity to a newly created list, so adding or
		/// removing items in the list does not change the collection.
		/// </summary>
		public static implicit operator List<ErpVistaEstadosParte>(ErpVistaEstadosParteCollection coll)
		{
			List<ErpVistaEstadosParte> list = new List<ErpVistaEstadosParte>();
			
			foreach (ErpVistaEstadosParte emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaEstadosParteMetadata.Meta(); }
		}
		
		/// <summary>
		/// Shares the query field with the Query property, so both return the same instance once it
		/// has been created and wired.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaEstadosParteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEstadosParte(row);
		}		
		
		override protected esEntity CreateEntity()
		{
			return new ErpVistaEstadosParte();
		}	
		
		/// <summary>
		/// Always passes esSqlAccessType.DynamicSQL to the base LoadAll.
		/// </summary>
		public override bool LoadAll(){ return base.LoadAll(esSqlAccessType.DynamicSQL); }
		
		[BrowsableAttribute( false )]
		public ErpVistaEstadosParteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaEstadosParteQuery();
					this.InitQuery(this.query);
					
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the current query, so the next access to Query builds and wires a fresh one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The caller's query replaces the stored one and is rewired to this collection before
		/// loading, so afterwards Query returns that same object.
		/// </summary>
		public bool Load(ErpVistaEstadosParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpVistaEstadosParte AddNew()
		{
			ErpVistaEstadosParte entity = base.AddNewEntity() as ErpVistaEstadosParte;
			
			return entity;
		}
		
		#region IEnumerable<ErpVistaEstadosParte> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of any other
		/// type is yielded as null.
		/// </summary>
		IEnumerator<ErpVistaEstadosParte> IEnumerable<ErpVistaEstadosParte>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaEstadosParte;
			}
		}

		#endregion
		
		private ErpVistaEstadosParteQuery query;
	}
	
	/// <summary>
	/// Concrete entity; its GetDynamicQuery and Query share one lazily created query, in the same
	/// way as the collection.
	/// </summary>
	[Serializable]
	public class ErpVistaEstadosParte : esErpVistaEstadosParte
	{
		public ErpVistaEstadosParte()
		{
		}
		
		public ErpVistaEstadosParte(DataRow row) : base(row)
		{
		}
		
		override protected IMetadata Meta
		{
			get { return ErpVistaEstadosParteMetadata.Meta(); }
		}
		
		override protected esErpVistaEstadosParteQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpVistaEstadosParteQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public ErpVistaEstadosParteQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpVistaEstadosParteQuery();
					this.InitQuery(this.query);
					
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Loading through the entity goes through OnQueryLoaded, so a query that matches more than
		/// one row throws.
		/// </summary>
		public bool Load(ErpVistaEstadosParteQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		private ErpVistaEstadosParteQuery query;
	}
	

	[Serializable]
	public class ErpVistaEstadosParteQuery : esErpVistaEstadosParteQuery
	{
		public ErpVistaEstadosParteQuery()
		{

		}		
		
		/// <summary>
		/// The join alias is stored on the query's es settings for use when this query is joined to
		/// another.
		/// </summary>
		public ErpVistaEstadosParteQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
	

	[Serializable]
	public class ErpVistaEstadosParteMetadata : esMetadata, IMetadata
	{
		#region MapDelegates		
		/// <summary>
		/// Runs under a lock on the type: it creates the delegate dictionary and the singleton if
		/// absent, registers the esDefault delegate and invokes it once. Dictionary.Add throws if
		/// "esDefault" is already present, so this method is only called from the static field
		/// initializer.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpVistaEstadosParteMetadata))
			{
                if(ErpVistaEstadosParteMetadata.mapDelegates == null)
                {
					ErpVistaEstadosParteMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

				if (ErpVistaEstadosParteMetadata.meta == null)
				{
					ErpVistaEstadosParteMetadata.meta = new ErpVistaEstadosParteMetadata();
				}
				
				// The delegate is bound to the singleton instance, so every lookup through
				// mapDelegates fills and reads that instance's _providerMetadataMaps.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoked immediately so that the provider map exists before any query or entity
				// asks for it.
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		/// <summary>
		/// Builds the provider map on the first call and stores it under "esDefault"; every later
		/// call returns the cached map.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();		
				
				
				
				// Each entry pairs a column with its SQL Server type and its .NET type, for
				// example estado_color as int and System.Int32.
				meta.AddTypeMap("estado_id", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("estado_descripcion", new esTypeMap("nvarchar", "System.String"));			
				meta.AddTypeMap("estado_finalizado", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("estado_creacion", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("estado_no_iso", new esTypeMap("bit", "System.Boolean"));			
				meta.AddTypeMap("estado_color", new esTypeMap("int", "System.Int32"));			
				meta.AddTypeMap("estado_fin_tecnico", new esTypeMap("bit", "System.Boolean"));	
				
				
				
				// Source and Destination name the same object, so reads and writes both target
				// ERP_VISTA_ESTADOS_PARTE.
				meta.Source = "ERP_VISTA_ESTADOS_PARTE";
				meta.Destination = "ERP_VISTA_ESTADOS_PARTE";
				
				meta.spInsert = "proc_ERP_VISTA_ESTADOS_PARTEInsert";				
				meta.spUpdate = "proc_ERP_VISTA_ESTADOS_PARTEUpdate";		
				meta.spDelete = "proc_ERP_VISTA_ESTADOS_PARTEDelete";
				meta.spLoadAll = "proc_ERP_VISTA_ESTADOS_PARTELoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_VISTA_ESTADOS_PARTELoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Running this static initializer performs the registration; Meta() reads the static meta
		/// field, so this runs before Meta() can return the singleton.
		/// </summary>
		static private int _esDefault = ErpVistaEstadosParteMetadata.RegisterDelegateesDefault();
		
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
			get	{ return base._columns; }
		}
		
		/// <summary>
		/// The Dictionary indexer throws KeyNotFoundException for any map name other than
		/// "esDefault"; the null test only covers a delegate that was stored as null.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ColumnNames
		/// <summary>
		/// Database column names, used as keys by the typed accessors and the type maps;
		/// PropertyNames holds the names that SetProperty and FindByPropertyName expect.
		/// </summary>
		public class ColumnNames
		{ 
			public const string EstadoId = "estado_id";
			public const string EstadoDescripcion = "estado_descripcion";
			public const string EstadoFinalizado = "estado_finalizado";
			public const string EstadoCreacion = "estado_creacion";
			public const string EstadoNoIso = "estado_no_iso";
			public const string EstadoColor = "estado_color";
			public const string EstadoFinTecnico = "estado_fin_tecnico";
		}
		#endregion

		#region PropertyNames
		public class PropertyNames
		{ 
			public const string EstadoId = "EstadoId";
			public const string EstadoDescripcion = "EstadoDescripcion";
			public const string EstadoFinalizado = "EstadoFinalizado";
			public const string EstadoCreacion = "EstadoCreacion";
			public const string EstadoNoIso = "EstadoNoIso";
			public const string EstadoColor = "EstadoColor";
			public const string EstadoFinTecnico = "EstadoFinTecnico";
		}
		#endregion
		
		static public ErpVistaEstadosParteMetadata Meta()
		{
			return meta;
		}
		
		static ErpVistaEstadosParteMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		
		/// <summary>
		/// Builds the columns in ordinal order from 0 to 6. estado_id is the only column not marked
		/// nullable, and the two int columns get a precision of 10.
		/// </summary>
		protected ErpVistaEstadosParteMetadata()
		{
			base._columns = new esColumnMetadataCollection();
			
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoId;
			c.NumericPrecision = 10;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoDescripcion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoDescripcion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinalizado, 2, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoFinalizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoCreacion, 3, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoCreacion;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoNoIso, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoNoIso;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoColor, 5, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoColor;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			base._columns.Add(c);
			
			c = new esColumnMetadata(ErpVistaEstadosParteMetadata.ColumnNames.EstadoFinTecnico, 6, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpVistaEstadosParteMetadata.PropertyNames.EstadoFinTecnico;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			base._columns.Add(c);
			
		}
	}
}
