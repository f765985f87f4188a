/*
 * Base types for the ERP_TAREA_USUARIO link table, whose key is the pair tarea_fk and usuario_fk.
 * esErpTareaUsuarioQuery builds where-clauses from column items. The collection and the entity
 * each hook a query's load delegate to themselves, so loading fills the collection with any number
 * of rows, or fills the entity with at most one. The entity loads by key either through a dynamic
 * query from GetDynamicQuery or through the stored procedure in es.spLoadByPrimaryKey, and exposes
 * both keys as nullable ints and as strings via esStrings. ErpTareaUsuarioMetadata holds the
 * columns and the default provider map, built once by a static initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTareaUsuarioCollection : esEntityCollection
	{
		#region Constructor and Standard Collection Stuff
		
		public esErpTareaUsuarioCollection()
		{

		}
		
		protected override string GetCollectionName()
		{
			return "ErpTareaUsuarioCollection";
		}
			
		#endregion
	
		#region Query Logic
		
		/// <summary>
		/// Points the query's load callback at this collection and gives it this collection's
		/// connection, so rows the query fetches land here.
		/// </summary>
		protected void InitQuery(esErpTareaUsuarioQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{			
			base.PopulateCollection(table);
			// True when at least one row was loaded, false for an empty result.
			return (this.RowCount > 0);
		}
		
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query)
		{
			// Expects an esErpTareaUsuarioQuery; the as-cast gives null for any other query type.
			InitQuery(query as esErpTareaUsuarioQuery);
		}

		#endregion
		#region IEnumerable<ErpTareaUsuario> Members

		virtual public ErpTareaUsuario DetachEntity(ErpTareaUsuario entity)
		{	
			return base.DetachEntity(entity) as ErpTareaUsuario;
		}
		
		virtual public ErpTareaUsuario AttachEntity(ErpTareaUsuario entity)
		{
			return base.AttachEntity(entity) as ErpTareaUsuario;
		}
		
		virtual public void Combine(ErpTareaUsuarioCollection collection)
		{
			base.Combine(collection);	
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; the as-cast yields null if the stored
		/// item is not an ErpTareaUsuario.
		/// </summary>
		new public ErpTareaUsuario this[int index] 
		{
			get { return base[index] as ErpTareaUsuario; }
		}

		public override Type GetEntityType()
		{
			return typeof(ErpTareaUsuario);
		}

		#endregion
	}
	

	[Serializable]
	abstract public class esErpTareaUsuario : esEntity
	{

		#region Protected Internal Type Definitions
		#region General Structs
		
		/// <summary>
		/// Cached ErpTarea for TareaFk; the TareaFk setter sets it to null whenever SetSystemInt32
		/// returns true.
		/// </summary>
		[CLSCompliant(false)]		
		protected internal ErpTarea _UpToErpTareaByTareaFk;

		#endregion	
		#endregion

		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic works only in a derived class that
		/// overrides this with a real query.
		/// </summary>
		protected virtual esErpTareaUsuarioQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpTareaUsuario()
		{

		}
	
		public esErpTareaUsuario(DataRow row)
			: base(row)
		{

		}
		
		#region Dynamic Query Query
			
		/// <summary>
		/// Picks dynamic SQL or the stored procedure from the connection's access type; every value
		/// other than DynamicSQL goes to the stored procedure. Both parts of the key are required.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tareaFk, int usuarioFk)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaFk, usuarioFk);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaFk, usuarioFk);
		}	

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int tareaFk, int usuarioFk)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tareaFk, usuarioFk);
			else
				return LoadByPrimaryKeyStoredProcedure(tareaFk, usuarioFk);
		}

		private bool LoadByPrimaryKeyDynamic(int tareaFk, int usuarioFk)
		{
			esErpTareaUsuarioQuery query = this.GetDynamicQuery();
			// Both conditions go in one Where call, matching the two-column key.
			query.Where(query.TareaFk == tareaFk, query.UsuarioFk == usuarioFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int tareaFk, int usuarioFk)
		{
			esParameters parms = new esParameters();
			// Parameter names are the database column names, not the property names.
			parms.Add("tarea_fk",tareaFk);			parms.Add("usuario_fk",usuarioFk);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if none exists. Null and string values go through esStrings, which
		/// parses text, e.g. "42" becomes 42. Other values are assigned only when their runtime
		/// type is exactly Int32, so a long 42L is ignored without error. Names unknown to the
		/// metadata but present as table columns are written raw; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "TareaFk": this.str.TareaFk = (string)value; break;							
						case "UsuarioFk": this.str.UsuarioFk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{				
						case "TareaFk": if(value == null || value.GetType().ToString() == "System.Int32")
						this.TareaFk = (System.Int32?)value;
							break;							
						case "UsuarioFk": if(value == null || value.GetType().ToString() == "System.Int32")
						this.UsuarioFk = (System.Int32?)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		virtual public System.Int32? TareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpTareaUsuarioMetadata.ColumnNames.TareaFk);
			}
			
			set
			{
				// Drops the cached related task when the base setter returns true.
				if(base.SetSystemInt32(ErpTareaUsuarioMetadata.ColumnNames.TareaFk, value))
				{
					this._UpToErpTareaByTareaFk = null;
				}
			}
		}
		
		virtual public System.Int32? UsuarioFk
		{
			get
			{
				return base.GetSystemInt32(ErpTareaUsuarioMetadata.ColumnNames.UsuarioFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpTareaUsuarioMetadata.ColumnNames.UsuarioFk, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					// Created lazily. The field is not serialized, so after deserialization it is
					// null and the next access builds a new wrapper.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		[NonSerialized]
		private esStrings esstrings;
		
		#endregion
	
		#region String Properties
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTareaUsuario entity)
			{
				this.entity = entity;
			}
			
		
			public System.String TareaFk
			{
				get
				{
					System.Int32? data = entity.TareaFk;
					// Null reads as an empty string, e.g. a null key gives "" and 7 gives "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the key. Other text goes through Convert.ToInt32,
					// which throws FormatException for "abc" and OverflowException for values
					// beyond the Int32 range.
					if(value == null || value.Length == 0)
						entity.TareaFk = null;
					else
						entity.TareaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String UsuarioFk
			{
				get
				{
					System.Int32? data = entity.UsuarioFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UsuarioFk = null;
					else
						entity.UsuarioFk = Convert.ToInt32(value);
				}
			}
			

			private esErpTareaUsuario entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Gives the query this entity's connection and routes its result to OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpTareaUsuarioQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			bool dataFound = this.PopulateEntity(table);

			// A query that matches two or more rows throws here after the rows have been
			// populated, so this entity type holds at most one record.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTareaUsuario can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}



	[Serializable]
	abstract public class esErpTareaUsuarioQuery : esDynamicQuery
	{
	
		/// <summary>
		/// Uses the shared metadata singleton, so every query of this type sees the same columns.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpTareaUsuarioMetadata.Meta(); }
		}
		
		#region Convenience Properties
		
		public esQueryItem TareaFk
		{
			// Returns a new Int32-typed esQueryItem on each access, used in expressions such as
			// query.TareaFk == tareaFk.
			get { return new esQueryItem(this, ErpTareaUsuarioMetadata.ColumnNames.TareaFk, esSystemType.Int32); }
		} 
		
		public esQueryItem UsuarioFk
		{
			get { return new esQueryItem(this, ErpTareaUsuarioMetadata.ColumnNames.UsuarioFk, esSystemType.Int32); }
		} 

		#endregion
		
	}


	[Serializable]
	public class ErpTareaUsuarioMetadata : esMetadata, IMetadata
	{
		private static ErpTareaUsuarioMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


		/// <summary>
		/// Two columns, both in the primary key and neither auto-increment.
		/// </summary>
		protected ErpTareaUsuarioMetadata()
		{

			_columns = new esColumnMetadataCollection();

			esColumnMetadata c;

			c = new esColumnMetadata("tarea_fk", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "TareaFk";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("usuario_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "UsuarioFk";
			c.IsInPrimaryKey = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

		}

		public static ErpTareaUsuarioMetadata Meta()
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
			get	{ return base._columns; }
		}
		#region ColumnNames
		public class ColumnNames
		{ 
            public const string TareaFk = "tarea_fk";
			public const string UsuarioFk = "usuario_fk";
		}
		#endregion	

		#region PropertyNames
		public class PropertyNames
		{ 
            public const string TareaFk = "TareaFk";
			public const string UsuarioFk = "UsuarioFk";
		}
		#endregion	
		
		/// <summary>
		/// Throws KeyNotFoundException for any name other than "esDefault", the only key
		/// registered.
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
		/// Under the type lock, creates the dictionary and the singleton if they are missing, adds
		/// the esDefault delegate and invokes it once to cache the map.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTareaUsuarioMetadata))
			{
                if(ErpTareaUsuarioMetadata.mapDelegates == null)
                {
                    ErpTareaUsuarioMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
				if (ErpTareaUsuarioMetadata.meta == null)
				{
					ErpTareaUsuarioMetadata.meta = new ErpTareaUsuarioMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		/// <summary>
		/// Builds the map once per instance and returns the cached copy afterwards; the local meta
		/// hides the static field.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				meta.AddTypeMap("tarea_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("usuario_fk", new esTypeMap("int", "System.Int32"));			
				
				
				meta.Source = "ERP_TAREA_USUARIO";
				meta.Destination = "ERP_TAREA_USUARIO";
				
				meta.spInsert = "proc_ERP_TAREA_USUARIOInsert";				
				meta.spUpdate = "proc_ERP_TAREA_USUARIOUpdate";		
				meta.spDelete = "proc_ERP_TAREA_USUARIODelete";
				meta.spLoadAll = "proc_ERP_TAREA_USUARIOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TAREA_USUARIOLoadByPrimaryKey";
					
	
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Static initializer that triggers registration; it is declared after meta and
		/// mapDelegates, so those fields already exist with null values.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
		
	}
}
