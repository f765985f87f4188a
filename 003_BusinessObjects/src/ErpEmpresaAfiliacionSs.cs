/*
 * Maps the ERP_EMPRESA_AFILIACION_SS table, with an auto-increment id_afiliacion key and a
 * nullable numero_afiliacion text column, into EntitySpaces entity, query, collection and metadata
 * classes. The entity lazily loads two child collections whose foreign key equals its
 * IdAfiliacion, and after its own save it copies that key into newly added children. Entity,
 * collection and query all read columns and stored procedure names from one static metadata
 * instance, which is built during type initialization and registered under the "esDefault" map.
 * The entity and the collection each cache one query object that Load replaces and QueryReset
 * clears.
 */
namespace BusinessObjects
{
    using System;
    using System.Data;
    using System.Data.SqlClient;
    using System.Data.SqlTypes;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Xml.Serialization;

    using EntitySpaces.Interfaces;
    using EntitySpaces.Core;
    

	#region ErpEmpresaAfiliacionSs
	/// <summary>
	/// Entity for one affiliation row; IdAfiliacion, read here as a nullable value, comes from the
	/// base class esErpEmpresaAfiliacionSs.
	/// </summary>
	[Serializable]
	public class ErpEmpresaAfiliacionSs : esErpEmpresaAfiliacionSs
	{
		/// <summary>
		/// Cached child collections; null means not yet read or discarded through the property
		/// setter, and ApplyPostSaveKeys skips a null one.
		/// </summary>
		private ErpNominaCollection _ErpNominaCollectionByNumAfiliacionSsempFk;
		private ErpObrMaestroEmpleadosCollection _ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk;
		/// <summary>
		/// Shared by GetDynamicQuery, Query and Load, so all three act on the same query object
		/// until QueryReset clears it.
		/// </summary>
		private ErpEmpresaAfiliacionSsQuery query;

		/// <summary>
		/// A lazy loaded, and indexable, property that maps to ErpNomina.num_afiliacion_ssemp_fk
		/// </summary>
		[XmlIgnore]
		public ErpNominaCollection ErpNominaCollectionByNumAfiliacionSsempFk
		{
			get
			{
				// Built only on first read; later reads return the cached rows even if the
				// database has changed, until the setter discards them.
				if((_ErpNominaCollectionByNumAfiliacionSsempFk == null))
				{
					_ErpNominaCollectionByNumAfiliacionSsempFk = new ErpNominaCollection();
					// The child collection uses the same named connection as this entity.
					_ErpNominaCollectionByNumAfiliacionSsempFk.es.Connection.Name = this.es.Connection.Name;
					// Registered under the property name; the setter removes it by the same
					// string, so both strings must stay equal.
					this.SetPostSave("ErpNominaCollectionByNumAfiliacionSsempFk", _ErpNominaCollectionByNumAfiliacionSsempFk);
					
					// An unsaved entity has no IdAfiliacion, so the collection stays empty and no
					// query runs; added children get the key later in ApplyPostSaveKeys. Example:
					// with IdAfiliacion 7, ErpNomina rows whose NumAfiliacionSsempFk is 7 are
					// loaded and fks maps num_afiliacion_ssemp_fk to 7.
					if (this.IdAfiliacion.HasValue)
					{
						_ErpNominaCollectionByNumAfiliacionSsempFk.Query.Where(_ErpNominaCollectionByNumAfiliacionSsempFk.Query.NumAfiliacionSsempFk == this.IdAfiliacion);
						_ErpNominaCollectionByNumAfiliacionSsempFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpNominaCollectionByNumAfiliacionSsempFk.fks.Add("num_afiliacion_ssemp_fk", this.IdAfiliacion);
					}
				}

				return _ErpNominaCollectionByNumAfiliacionSsempFk;
			}
			
			set
			{
				// Only null is accepted, as a way to drop the cached collection so the next read
				// reloads it; any other value throws.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpNominaCollectionByNumAfiliacionSsempFk != null)
				{
					this.RemovePostSave("ErpNominaCollectionByNumAfiliacionSsempFk");
					_ErpNominaCollectionByNumAfiliacionSsempFk = null;
					
				}
			} 
		}

		/// <summary>
		/// A lazy loaded, and indexable, property that maps to ErpObrMaestroEmpleados.num_afiliacion_ss_empresa_fk
		/// </summary>
		[XmlIgnore]
		public ErpObrMaestroEmpleadosCollection ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk
		{
			get
			{
				// Same lazy pattern as the ErpNomina property, filtering ErpObrMaestroEmpleados on
				// NumAfiliacionSsEmpresaFk and recording num_afiliacion_ss_empresa_fk.
				if((_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk == null))
				{
					_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk = new ErpObrMaestroEmpleadosCollection();
					_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk", _ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk);
					
					if (this.IdAfiliacion.HasValue)
					{
						_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk.Query.Where(_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk.Query.NumAfiliacionSsEmpresaFk == this.IdAfiliacion);
						_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk.fks.Add("num_afiliacion_ss_empresa_fk", this.IdAfiliacion);
					}
				}

				return _ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk;
			}
			
			set
			{
				// Assigning null discards the cache and its post-save registration; a non-null
				// value throws.
				if (value != null) throw new Exception("'value' Must be null");
				
				if(_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk != null)
				{
					this.RemovePostSave("ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk");
					_ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk = null;
					
				}
			} 
		}

		#region Protected Methods
		
		/// <summary>
		/// Describes both child collection properties, each with its collection type and a new
		/// empty child entity.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpNominaCollectionByNumAfiliacionSsempFk", typeof(ErpNominaCollection), new ErpNomina()));
			props.Add(new esPropertyDescriptor(this, "ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk", typeof(ErpObrMaestroEmpleadosCollection), new ErpObrMaestroEmpleados()));
	
			return props;
		}
		#endregion

		/// <summary>
		/// 	Called before Save() is transferring values to stored procedure parameters
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		/// <summary>
		/// 	Called after Save() has saved this Object into the database
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// Runs after this entity is saved, once the auto-increment IdAfiliacion is known; only
			// children still marked as added receive it, so loaded children keep their key, and
			// collections that were never read are null and skipped.
			if (this._ErpNominaCollectionByNumAfiliacionSsempFk != null)
			{
				foreach(ErpNomina obj in this._ErpNominaCollectionByNumAfiliacionSsempFk)
				{
					if (obj.es.IsAdded)
					{
						obj.NumAfiliacionSsempFk = this.IdAfiliacion;
					}
				}
			}
			
			if (this._ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk != null)
			{
				foreach(ErpObrMaestroEmpleados obj in this._ErpObrMaestroEmpleadosCollectionByNumAfiliacionSsEmpresaFk)
				{
					if (obj.es.IsAdded)
					{
						obj.NumAfiliacionSsEmpresaFk = this.IdAfiliacion;
					}
				}
			}
			
		}
		
		/// <summary>
		/// 	Called after Save() is transferring values from a stored procedure to this Object's properties
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}
		
		#region esDefault
		public ErpEmpresaAfiliacionSs() : base()
		{
		}

		/// <summary>
		/// Builds the entity from an existing DataRow; the collection calls this for each loaded
		/// row in CreateEntityForCollection.
		/// </summary>
		public ErpEmpresaAfiliacionSs(DataRow row) : base(row)
		{
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpEmpresaAfiliacionSsMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Same lazy creation as Query; InitQuery hooks the new query to this entity before it is
		/// returned.
		/// </summary>
		protected override esErpEmpresaAfiliacionSsQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpEmpresaAfiliacionSsQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		
		[BrowsableAttribute(false)]
		public ErpEmpresaAfiliacionSsQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpEmpresaAfiliacionSsQuery();
					this.InitQuery(query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query builds a fresh query with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, hooks it through InitQuery, then loads;
		/// Query returns that same object because the field is now non-null, and the result comes
		/// from its Load.
		/// </summary>
		public bool Load(ErpEmpresaAfiliacionSsQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		

		
	}
	#endregion
	

	[Serializable]
	public abstract class esErpEmpresaAfiliacionSsQuery : EntitySpaces.Interfaces.esDynamicQuery
	{
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpEmpresaAfiliacionSsMetadata.Meta();
			}
		}
		
		#region Schema

		/// <summary>
		/// Each access creates a new esQueryItem carrying the column name and type, for use in
		/// Where expressions.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem IdAfiliacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "id_afiliacion", EntitySpaces.Interfaces.esSystemType.Int32);
			}
		}
		
		public EntitySpaces.Interfaces.esQueryItem NumeroAfiliacion
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, "numero_afiliacion", EntitySpaces.Interfaces.esSystemType.String);
			}
		}
		
		#endregion
		
	}



	[Serializable]
	[XmlType("ErpEmpresaAfiliacionSsCollection")]
	public class ErpEmpresaAfiliacionSsCollection : esErpEmpresaAfiliacionSsCollection, IEnumerable<ErpEmpresaAfiliacionSs>
	{
		public ErpEmpresaAfiliacionSsCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new List in enumeration order; adding to or removing from the
		/// list leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpEmpresaAfiliacionSs>(ErpEmpresaAfiliacionSsCollection coll)
		{
			List<ErpEmpresaAfiliacionSs> list = new List<ErpEmpresaAfiliacionSs>();
			
			foreach (ErpEmpresaAfiliacionSs emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpEmpresaAfiliacionSsMetadata.Meta();
			}
		}
		
			
		#region Dynamic Query
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpresaAfiliacionSsQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion
		#region Overrides
		/// <summary>
		/// One entity is made per loaded DataRow; CreateEntity instead returns an empty entity with
		/// no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEmpresaAfiliacionSs(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpEmpresaAfiliacionSs();
		}		
		#endregion

		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpEmpresaAfiliacionSsQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpEmpresaAfiliacionSsQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}			
		}

		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// Same steps as the entity's Load: the caller's query replaces the cached one, is hooked
		/// to this collection, then loads.
		/// </summary>
		public bool Load(ErpEmpresaAfiliacionSsQuery query)
		{
			this.query = query;
			
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		
		private ErpEmpresaAfiliacionSsQuery query;		
		#endregion
		
		/// <summary>
		/// The as cast gives null if the base returns an entity of another type.
		/// </summary>
		public ErpEmpresaAfiliacionSs AddNew()
		{
			ErpEmpresaAfiliacionSs entity = base.AddNewEntity() as ErpEmpresaAfiliacionSs;
			
			return entity;
		}

		/// <summary>
		/// Passes the single key value for id_afiliacion to the base lookup; the as cast yields
		/// null when nothing is found or the result is another type.
		/// </summary>
		public ErpEmpresaAfiliacionSs FindByPrimaryKey(Int32 idAfiliacion)
		{
			return base.FindByPrimaryKey(idAfiliacion) as ErpEmpresaAfiliacionSs;
		}

		#region IEnumerable<ErpEmpresaAfiliacionSs> Members

		/// <summary>
		/// Wraps the non-generic enumerator so foreach gets typed items; an element of another type
		/// comes out as null.
		/// </summary>
		IEnumerator<ErpEmpresaAfiliacionSs> IEnumerable<ErpEmpresaAfiliacionSs>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpEmpresaAfiliacionSs;
			}
		}

		#endregion
		
		
	}
	
	[Serializable]
	public class ErpEmpresaAfiliacionSsQuery : esErpEmpresaAfiliacionSsQuery
	{
		public ErpEmpresaAfiliacionSsQuery()
		{

		}		
		
		/// <summary>
		/// The alias is stored in es.JoinAlias to tell this query apart when it is joined with
		/// others.
		/// </summary>
		public ErpEmpresaAfiliacionSsQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}


	[Serializable]
	public class ErpEmpresaAfiliacionSsMetadata : esMetadata, IMetadata
	{
		static private ErpEmpresaAfiliacionSsMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Protected, so the single instance is created in RegisterDelegateesDefault and reached
		/// through Meta(); the ordinals 0 and 1 give the column order.
		/// </summary>
		protected ErpEmpresaAfiliacionSsMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			// id_afiliacion
			c = new esColumnMetadata(ColumnNames.IdAfiliacion, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName			= PropertyNames.IdAfiliacion;
			c.IsInPrimaryKey		= true;
			// The database assigns this key, which is why children receive it only after save in
			// ApplyPostSaveKeys.
			c.IsAutoIncrement		= true;
			c.NumericPrecision		= 10;
			_columns.Add(c);
				
			// numero_afiliacion
			c = new esColumnMetadata(ColumnNames.NumeroAfiliacion, 1, typeof(System.String), esSystemType.String);
			c.PropertyName			= PropertyNames.NumeroAfiliacion;
			// Agrees with the nvarchar type map in esDefault; the column may be null.
			c.CharacterMaxLength	= 50;
			c.NumericPrecision		= 0;
			c.IsNullable			= true;
			_columns.Add(c);
		}

		#region ColumnNames
		public class ColumnNames
		{
			public const string IdAfiliacion = "id_afiliacion";
			public const string NumeroAfiliacion = "numero_afiliacion";
		}		
		#endregion
		
		#region PropertyNames
		public class PropertyNames
		{
			public const string IdAfiliacion = "IdAfiliacion";
			public const string NumeroAfiliacion = "NumeroAfiliacion";
		}		
		#endregion
		
		/// <summary>
		/// Returns the instance set during static initialization, when the _esDefault field
		/// initializer runs RegisterDelegateesDefault.
		/// </summary>
		static public ErpEmpresaAfiliacionSsMetadata Meta()
		{
			return meta;
		}
		
		public Guid DataID { get { return base._dataID; } }
		public bool MultiProviderMode { get { return false; } }
		
		public esColumnMetadataCollection Columns
		{
			get	{ return base._columns; }
		}

		/// <summary>
		/// Looks up the delegate for mapName and runs it; only "esDefault" is registered, and a
		/// name missing from the dictionary makes the indexer throw KeyNotFoundException.
		/// </summary>
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region Methods for Set Mappings
		#region esDefault
		
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpEmpresaAfiliacionSsMetadata))
			{
				if(ErpEmpresaAfiliacionSsMetadata.mapDelegates == null)
				{
					ErpEmpresaAfiliacionSsMetadata.mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}
				
				if (ErpEmpresaAfiliacionSsMetadata.meta == null)
				{
					ErpEmpresaAfiliacionSsMetadata.meta = new ErpEmpresaAfiliacionSsMetadata();
				}

				ErpEmpresaAfiliacionSsMetadata.MapToMeta mapMethod = new ErpEmpresaAfiliacionSsMetadata.MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Invoking the delegate once fills the provider map before the first lookup.
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map only on the first call and stores it under "esDefault"; later calls
			// return the cached object.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				

				meta.AddTypeMap("id_afiliacion", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("numero_afiliacion", new esTypeMap("nvarchar", "System.String"));
									
				
				// Reads and writes name the same table; the five stored procedure names cover
				// insert, update, delete, load all and load by key.
				meta.Source = "ERP_EMPRESA_AFILIACION_SS";
				meta.Destination = "ERP_EMPRESA_AFILIACION_SS";
				
				meta.spInsert = "proc_ERP_EMPRESA_AFILIACION_SSInsert";				
				meta.spUpdate = "proc_ERP_EMPRESA_AFILIACION_SSUpdate";		
				meta.spDelete = "proc_ERP_EMPRESA_AFILIACION_SSDelete";
				meta.spLoadAll = "proc_ERP_EMPRESA_AFILIACION_SSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EMPRESA_AFILIACION_SSLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion

		/// <summary>
		/// Initializing this field runs RegisterDelegateesDefault once during type initialization;
		/// the 0 stored here is not read by the class.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();

		#endregion
	}
}
