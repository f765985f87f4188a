/*
 * Maps the ERP_TIPO_CONTRATO table through EntitySpaces with an entity, a collection, two query
 * classes and a metadata singleton. Entities, collections and queries all read columns and
 * provider maps from ErpTipoContratoMetadata.Meta(), which a static field initializer fills the
 * first time the metadata class is touched. The entity lazily loads its ErpObras children and its
 * ErpEstadoServicios parent. It registers them for post-save and pre-save, so saving it copies the
 * new TipoContratoId into added children and the parent's Id into TipoContratoEstadoserFk. Each
 * entity and collection caches one query, wired by InitQuery, until QueryReset clears it.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public partial class ErpTipoContrato : esErpTipoContrato
	{		
		/// <summary>
		/// Cached children; null until the getter first runs, and null again after the setter is
		/// given null, which makes the next get reload from the database.
		/// </summary>
		private ErpObrasCollection _ErpObrasCollectionByObraTipoContratoFk;
		/// <summary>
		/// One query object backs both GetDynamicQuery and Query, so conditions added through Query
		/// also take part in a later dynamic load until QueryReset drops them.
		/// </summary>
		private ErpTipoContratoQuery query;
		[XmlIgnore]
		public ErpObrasCollection ErpObrasCollectionByObraTipoContratoFk
		{
			get { 
				// The collection is built only once and gets this entity's connection name. It is
				// registered for post-save, so saving this entity also saves it. When
				// TipoContratoId is still null (an unsaved entity), nothing is loaded and no key
				// is recorded; added children get the key later from ApplyPostSaveKeys.
				if(_ErpObrasCollectionByObraTipoContratoFk == null) 
				{
					_ErpObrasCollectionByObraTipoContratoFk = new ErpObrasCollection();
					_ErpObrasCollectionByObraTipoContratoFk.es.Connection.Name = es.Connection.Name;
					this.SetPostSave("ErpObrasCollectionByObraTipoContratoFk", _ErpObrasCollectionByObraTipoContratoFk);
				
					if(TipoContratoId != null)
					{
						// Filters on this entity's key, so a TipoContratoId of 7 loads only the
						// obras whose ObraTipoContratoFk is 7. The fks entry below then pairs the
						// column obra_tipo_contrato_fk with that same value.
						_ErpObrasCollectionByObraTipoContratoFk.Query.Where(_ErpObrasCollectionByObraTipoContratoFk.Query.ObraTipoContratoFk == this.TipoContratoId);
						_ErpObrasCollectionByObraTipoContratoFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpObrasCollectionByObraTipoContratoFk.fks.Add("obra_tipo_contrato_fk", this.TipoContratoId);
					}
				}

				return _ErpObrasCollectionByObraTipoContratoFk; 
			}
			
			set
			{ 
				// Only null is accepted, and it means "forget the cache": the post-save
				// registration is removed and the field cleared. Any other value throws.
				if(value != null) throw new Exception("'value' Must be null"); 
			
				if(this._ErpObrasCollectionByObraTipoContratoFk != null)
				{
					this.RemovePostSave("ErpObrasCollectionByObraTipoContratoFk");
					this._ErpObrasCollectionByObraTipoContratoFk = null;
				}
			} 
		}			

        [XmlIgnore]
        public ErpEstadoServicios UpToErpEstadoServiciosByTipoContratoEstadoserFk
		{
			get 
			{
				// Loads the parent only when a foreign key is set, so the getter returns null
				// while TipoContratoEstadoserFk is null. The loaded parent is registered for
				// pre-save, so it is saved before this entity and its Id can be copied in
				// ApplyPreSaveKeys.
				if(this._UpToErpEstadoServiciosByTipoContratoEstadoserFk == null 
					&& TipoContratoEstadoserFk != null					)
					{			
						this._UpToErpEstadoServiciosByTipoContratoEstadoserFk = new ErpEstadoServicios();
						this._UpToErpEstadoServiciosByTipoContratoEstadoserFk.es.Connection.Name = this.es.Connection.Name;
						this.SetPreSave("UpToErpEstadoServiciosByTipoContratoEstadoserFk", this._UpToErpEstadoServiciosByTipoContratoEstadoserFk);
				
							this._UpToErpEstadoServiciosByTipoContratoEstadoserFk.Query.Where(this._UpToErpEstadoServiciosByTipoContratoEstadoserFk.Query.Id == this.TipoContratoEstadoserFk);
							this._UpToErpEstadoServiciosByTipoContratoEstadoserFk.Query.Load();
					}
			
				return this._UpToErpEstadoServiciosByTipoContratoEstadoserFk;
			}
			
			set
			{
				// The old pre-save registration is dropped first, so a replaced parent is no
				// longer saved with this entity. Assigning a parent copies its Id at once; if that
				// Id is still null because the parent is new, ApplyPreSaveKeys copies it again
				// after the parent is saved.
				this.RemovePreSave("UpToErpEstadoServiciosByTipoContratoEstadoserFk");
			
				if(value == null)
				{
					this.TipoContratoEstadoserFk = null;
					this._UpToErpEstadoServiciosByTipoContratoEstadoserFk = null;
				}
				else
				{
					this.TipoContratoEstadoserFk = value.Id;
					this._UpToErpEstadoServiciosByTipoContratoEstadoserFk = value;
					this.SetPreSave("UpToErpEstadoServiciosByTipoContratoEstadoserFk", this._UpToErpEstadoServiciosByTipoContratoEstadoserFk);
				}
				
			} 
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PostSave.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();

			// Only one hierarchical property is listed. It pairs the property name with its
			// collection type and an ErpObras instance.
			props.Add(new esPropertyDescriptor(this, "ErpObrasCollectionByObraTipoContratoFk", typeof(ErpObrasCollection), new ErpObras())); 

			return props;
		}
	
		/// <summary>
		/// 	Used internally to save BEFORE the data is actually saved
		/// 	when a Parent object is being saved. Children need their
		/// 	foreign keys updated BEFORE they can be saved.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted entities. Otherwise the key is read from the parent at save time
			// rather than at assignment time, so it picks up an Id assigned when the parent itself
			// was saved.
			if(!this.es.IsDeleted && this._UpToErpEstadoServiciosByTipoContratoEstadoserFk != null)
			{
				this.TipoContratoEstadoserFk = this._UpToErpEstadoServiciosByTipoContratoEstadoserFk.Id;
			}
		}
		
		/// <summary>
		/// 	Used internally to save AFTER the data is actually saved
		/// 	when a Parent object is being saved through a PostSave.
		/// 	Primary and Foreign keys must be updated on the child objects
		/// 	here in order for automagical saves to work.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			// A null field means the children were never accessed, so there is nothing to update.
			// Only children flagged IsAdded receive the key; loaded children already carry it.
			if(this._ErpObrasCollectionByObraTipoContratoFk != null)
			{
				foreach(ErpObras obj in this._ErpObrasCollectionByObraTipoContratoFk)
				{
					if(obj.es.IsAdded)
					{
						obj.ObraTipoContratoFk = this.TipoContratoId;
					}
				}
			}
		}

		/// <summary>
		/// 	Used internally to save AFTER the data is actually saved
		/// 	when a Child object is being saved through a PostOneSave.
		/// 	Primary and Foreign keys must be updated on the child objects
		/// 	here in order for automagical saves to work.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}					
				
	
		#region Query Logic
		#region Constructors
		public ErpTipoContrato()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; CreateEntityForCollection uses this constructor for each
		/// loaded row.
		/// </summary>
		public ErpTipoContrato(DataRow row) : base(row)
		{		
		}
		#endregion
	
		protected override IMetadata Meta
		{
			get { return ErpTipoContratoMetadata.Meta(); }
		}	
		
		protected override esErpTipoContratoQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpTipoContratoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
				
		[Browsable(false)]
		public ErpTipoContratoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTipoContratoQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh query, discarding earlier
		/// Where conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpTipoContratoQuery query)
		{			
			// Replaces the cached query with the caller's one and hooks its load delegate and
			// connection through InitQuery before loading. The result is whatever Load reports for
			// that query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
			

		#endregion				
	}
	
	
	
	/// <summary>
	/// Each property returns a new esQueryItem bound to one column name and type, for use in
	/// expressions such as Query.TipoContratoId == 5.
	/// </summary>
	[Serializable]
	abstract public class esErpTipoContratoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpTipoContratoMetadata.Meta(); }
		}
		
		public esQueryItem TipoContratoId
		{
			get { return new esQueryItem(this, ErpTipoContratoMetadata.ColumnNames.TipoContratoId, esSystemType.Int32); }
		}
		
		public esQueryItem TipoContratoCodigo
		{
			get { return new esQueryItem(this, ErpTipoContratoMetadata.ColumnNames.TipoContratoCodigo, esSystemType.String); }
		}
		
		public esQueryItem TipoContratoNombre
		{
			get { return new esQueryItem(this, ErpTipoContratoMetadata.ColumnNames.TipoContratoNombre, esSystemType.String); }
		}
		
		public esQueryItem TipoContratoEstadoserFk
		{
			get { return new esQueryItem(this, ErpTipoContratoMetadata.ColumnNames.TipoContratoEstadoserFk, esSystemType.Int32); }
		}
	}



	[Serializable]
	[XmlType("ErpTipoContratoCollection")]
	public class ErpTipoContratoCollection : esErpTipoContratoCollection, IEnumerable<ErpTipoContrato>
	{
		private ErpTipoContratoQuery query;

		public ErpTipoContratoCollection()
		{

		}
		
		/// <summary>
		/// Builds a new List holding the same entity objects the collection holds, in enumeration
		/// order; an empty collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpTipoContrato>(ErpTipoContratoCollection coll)
		{
			List<ErpTipoContrato> list = new List<ErpTipoContrato>();
			
			foreach (ErpTipoContrato emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpTipoContratoMetadata.Meta(); }
		}	
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpTipoContratoQuery();
				this.InitQuery(query);
			}

			return this.query;
		}

		/// <summary>
		/// Used when rows are loaded; each DataRow becomes one ErpTipoContrato.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoContrato(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTipoContrato();
		}		
		#endregion	

		[Browsable(false)]
		public ErpTipoContratoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTipoContratoQuery();
					InitQuery(this.query);
				}
			
				return this.query;
			}
		}		
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ErpTipoContratoQuery query)
		{			
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
				
		public ErpTipoContrato AddNew()
		{
			// The as-cast yields null if the base returns anything other than an ErpTipoContrato.
			ErpTipoContrato entity = base.AddNewEntity() as ErpTipoContrato;
			
			return entity;
		}

		public ErpTipoContrato FindByPrimaryKey(int tipoContratoId)
		{
			return base.FindByPrimaryKey(tipoContratoId) as ErpTipoContrato;
		}

		#region IEnumerable<ErpTipoContrato> Members

		IEnumerator<ErpTipoContrato> IEnumerable<ErpTipoContrato>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each element, so the typed and untyped
			// enumerations visit the same items in the same order.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTipoContrato;
			}
		}

		#endregion
	}



	[Serializable]
	public class ErpTipoContratoQuery : esErpTipoContratoQuery
	{
		public ErpTipoContratoQuery()
		{

		}		
		
		public ErpTipoContratoQuery(string joinAlias)
		{
			// The alias names this query's table when it takes part in a join.
			this.es.JoinAlias = joinAlias;
		}		
	}



	[Serializable]
	public class ErpTipoContratoMetadata : esMetadata, IMetadata
	{
		private static ErpTipoContratoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor
		/// <summary>
		/// Protected, so only RegisterDelegateesDefault creates the single instance. It defines
		/// four columns at ordinals 0 to 3. TipoContrato_id is the auto-increment primary key, the
		/// codigo and nombre strings allow at most 5 and 50 characters, and every column except the
		/// key is nullable.
		/// </summary>
		protected ErpTipoContratoMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			c = new esColumnMetadata(ColumnNames.TipoContratoId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoContratoId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoContratoCodigo, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoContratoCodigo;
			c.CharacterMaxLength = 5;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoContratoNombre, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.TipoContratoNombre;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ColumnNames.TipoContratoEstadoserFk, 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.TipoContratoEstadoserFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Reading the static field first runs the class's static initializers, so _esDefault has
		/// registered the singleton before this returns it.
		/// </summary>
		static public ErpTipoContratoMetadata Meta()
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
			public const string TipoContratoId = "TipoContrato_id";
			public const string TipoContratoCodigo = "TipoContrato_codigo";
			public const string TipoContratoNombre = "TipoContrato_nombre";
			public const string TipoContratoEstadoserFk = "TipoContrato_estadoser_fk";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			public const string TipoContratoId = "TipoContratoId";
			public const string TipoContratoCodigo = "TipoContratoCodigo";
			public const string TipoContratoNombre = "TipoContratoNombre";
			public const string TipoContratoEstadoserFk = "TipoContratoEstadoserFk";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Looks up the delegate registered under mapName and calls it to get that map's
			// provider metadata.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if(mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpTipoContratoMetadata))
			{
                if(ErpTipoContratoMetadata.mapDelegates == null)
                {
					ErpTipoContratoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }

                if(ErpTipoContratoMetadata.meta == null)
                {
                    ErpTipoContratoMetadata.meta = new ErpTipoContratoMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}	
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map on first call and caches it under "esDefault". It records the SQL
			// type of each column, the table used for reads and writes, and the stored procedure
			// names used when the connection works through stored procedures.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("TipoContrato_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("TipoContrato_codigo", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TipoContrato_nombre", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("TipoContrato_estadoser_fk", new esTypeMap("int", "System.Int32"));			
				
				
				
				meta.Source = "ERP_TIPO_CONTRATO";
				meta.Destination = "ERP_TIPO_CONTRATO";
				
				meta.spInsert = "proc_ERP_TIPO_CONTRATOInsert";				
				meta.spUpdate = "proc_ERP_TIPO_CONTRATOUpdate";		
				meta.spDelete = "proc_ERP_TIPO_CONTRATODelete";
				meta.spLoadAll = "proc_ERP_TIPO_CONTRATOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_TIPO_CONTRATOLoadByPrimaryKey";
				
                this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		/// <summary>
		/// Exists only so that its initializer triggers the registration above.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
