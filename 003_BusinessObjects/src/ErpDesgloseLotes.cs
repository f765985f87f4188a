/*
 * Maps rows of the ERP_DESGLOSE_LOTES table onto EntitySpaces objects. ErpDesgloseLotes holds one
 * row, ErpDesgloseLotesCollection holds many, and the query classes build filtered loads against
 * the table. Both the entity and the collection create their query lazily and wire it through
 * InitQuery, so loaded rows flow back into the object that owns the query.
 * ErpDesgloseLotesMetadata is one shared instance, built by a static initializer, that lists the
 * nine columns and the default provider map with the table and stored procedure names. The entity
 * also holds an optional parent ErpMovimientosComponentes row, which is loaded on demand through
 * DesgloseLotePadre and written back into that key just before a save.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// A single row of the table. It adds the parent link, the key fix-up before save and the
	/// concrete query to the base class that carries the typed columns.
	/// </summary>
	[Serializable]
	public class ErpDesgloseLotes : esErpDesgloseLotes
	{
		#region UpTo Interfaces - 0..N

		#region UpToErpMovimientosComponentesByDesgloseLotePadre - Many To One
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpMovimientosComponentes UpToErpMovimientosComponentesByDesgloseLotePadre
		{
			// The parent is loaded only when nothing is cached and DesgloseLotePadre has a value;
			// with a null key the getter returns null. The new parent shares this row's connection
			// name so it reads from the same database, and it is registered as a pre-save object
			// under the property name. The result of Load is not checked, so when no row has
			// MovimientosComponentesIdLinea equal to the key, the caller still gets a cached,
			// empty instance.
			get
			{
				if(this._UpToErpMovimientosComponentesByDesgloseLotePadre == null
					&& DesgloseLotePadre.HasValue == true)
				{
					this._UpToErpMovimientosComponentesByDesgloseLotePadre = new ErpMovimientosComponentes();
					this._UpToErpMovimientosComponentesByDesgloseLotePadre.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpMovimientosComponentesByDesgloseLotePadre", this._UpToErpMovimientosComponentesByDesgloseLotePadre);
					this._UpToErpMovimientosComponentesByDesgloseLotePadre.Query.Where(this._UpToErpMovimientosComponentesByDesgloseLotePadre.Query.MovimientosComponentesIdLinea == this.DesgloseLotePadre);
					this._UpToErpMovimientosComponentesByDesgloseLotePadre.Query.Load();
				}

				return this._UpToErpMovimientosComponentesByDesgloseLotePadre;
			}
			
			set
			{
				// The old pre-save registration is dropped first, so a replaced parent is no
				// longer tied to this row's save.
				this.RemovePreSave("UpToErpMovimientosComponentesByDesgloseLotePadre");
				

				if(value == null)
				{
					this.DesgloseLotePadre = null;
					this._UpToErpMovimientosComponentesByDesgloseLotePadre = null;
				}
				else
				{
					// The key is written before the cache because the DesgloseLotePadre setter may
					// null the cache; assigning the cache afterwards keeps the new parent.
					this.DesgloseLotePadre = value.MovimientosComponentesIdLinea;
					this._UpToErpMovimientosComponentesByDesgloseLotePadre = value;
					this.SetPreSave("UpToErpMovimientosComponentesByDesgloseLotePadre", this._UpToErpMovimientosComponentesByDesgloseLotePadre);
				}
				
			}
		}

		/// <summary>
		/// Returns an empty list, so this entity exposes no child collections for hierarchical
		/// binding.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			

			return props;
		}

		#endregion

		#endregion
		
		#region Foreign Keys
		
		/// <summary>
		/// Runs before this row is saved. Unless the row is being deleted, the cached parent's
		/// current MovimientosComponentesIdLinea is copied into DesgloseLotePadre, so an id the
		/// parent only received during its own save still reaches this row. Without a cached
		/// parent, the key stays as it is.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpMovimientosComponentesByDesgloseLotePadre != null)
			{
				this.DesgloseLotePadre = this._UpToErpMovimientosComponentesByDesgloseLotePadre.MovimientosComponentesIdLinea;
			}
		}

		/// <summary>
		/// Both post-save hooks are empty because no other row here takes its key from this one.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion	
		
		#region Constructors
		
		public ErpDesgloseLotes() { }
		public ErpDesgloseLotes(DataRow row) : base(row) { }
		
		#endregion
		
		#region Properties
		
		protected override IMetadata Meta
		{
			get { return ErpDesgloseLotesMetadata.Meta(); }
		}

		/// <summary>
		/// GetDynamicQuery and Query share one lazily created field. A Where condition added
		/// through Query beforehand therefore stays on the query when LoadByPrimaryKey adds its key
		/// condition.
		/// </summary>
		protected override esErpDesgloseLotesQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDesgloseLotesQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		[BrowsableAttribute( false )]
		public ErpDesgloseLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDesgloseLotesQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		/// <summary>
		/// After the reset, the next access to Query or GetDynamicQuery builds a fresh query with
		/// none of the earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;	
		}

		/// <summary>
		/// Adopts a query built by the caller, rewires it to this entity's load callback and
		/// connection, and then loads it. Through OnQueryLoaded, a result with more than one row
		/// makes the load throw.
		/// </summary>
		public bool Load(ErpDesgloseLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpDesgloseLotesQuery query;
		#endregion
	}
	
	/// <summary>
	/// Each getter returns a fresh esQueryItem that pairs a column name with its type, for use in
	/// conditions such as the parent lookup by key above.
	/// </summary>
	[Serializable]
	abstract public class esErpDesgloseLotesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpDesgloseLotesMetadata.Meta(); }
		}
		
		#region QueryItem Properties		
		public esQueryItem DesgloseLoteId
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteId, esSystemType.Int32);	}
		} 
		
		public esQueryItem DesgloseLotePadre
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLotePadre, esSystemType.Int32);	}
		} 
		
		public esQueryItem DesgloseLoteIdEntrada
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteIdEntrada, esSystemType.Int32);	}
		} 
		
		public esQueryItem DesgloseLoteNumlote
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteNumlote, esSystemType.String);	}
		} 
		
		public esQueryItem DesgloseLoteCantidad
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCantidad, esSystemType.Decimal);	}
		} 
		
		public esQueryItem DesgloseLoteFechaCaducidad
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFechaCaducidad, esSystemType.DateTime);	}
		} 
		
		public esQueryItem DesgloseLoteUbicacion
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteUbicacion, esSystemType.String);	}
		} 
		
		public esQueryItem DesgloseLoteCajas
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCajas, esSystemType.Int32);	}
		} 
		
		public esQueryItem DesgloseLoteFSalida
		{
			get { return new esQueryItem(this, ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFSalida, esSystemType.DateTime);	}
		} 
		
		#endregion
		
	}
	
	
	/// <summary>
	/// Holds many rows. The query and load pattern mirrors the entity, but loaded rows become
	/// ErpDesgloseLotes items through CreateEntityForCollection instead of filling one object.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDesgloseLotesCollection")]
	public class ErpDesgloseLotesCollection : esErpDesgloseLotesCollection, IEnumerable<ErpDesgloseLotes>
	{
		public ErpDesgloseLotesCollection()
		{

		}
		
		/// <summary>
		/// Copies the items into a new List, so adding to or removing from that list does not
		/// change the collection.
		/// </summary>
		public static implicit operator List<ErpDesgloseLotes>(ErpDesgloseLotesCollection coll)
		{
			List<ErpDesgloseLotes> list = new List<ErpDesgloseLotes>();
			
			foreach (ErpDesgloseLotes emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#region Housekeeping methods
		protected override IMetadata Meta
		{
			get { return ErpDesgloseLotesMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDesgloseLotesQuery();
				this.InitQuery(query);
			}
			return query;
		}	
		#endregion
		
		#region esGetMethods
		/// <summary>
		/// The base collection uses the DataRow form for loaded rows and the parameterless
		/// CreateEntity below for AddNew, so every item is an ErpDesgloseLotes.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDesgloseLotes(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDesgloseLotes();
		}


		#endregion
		[BrowsableAttribute(false)]
		public ErpDesgloseLotesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDesgloseLotesQuery();
					InitQuery(this.query);
				}
					
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpDesgloseLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpDesgloseLotes AddNew()
		{
			ErpDesgloseLotes entity = base.AddNewEntity() as ErpDesgloseLotes;
			
			return entity;
		}

		public ErpDesgloseLotes FindByPrimaryKey(System.Int32 desgloseLoteId)
		{
			return base.FindByPrimaryKey(desgloseLoteId) as ErpDesgloseLotes;
		}


		#region IEnumerable<ErpDesgloseLotes> Members

		/// <summary>
		/// Adapts the base collection's non-generic enumerator and casts each item with as, so an
		/// item of another type would come out as null.
		/// </summary>
		IEnumerator<ErpDesgloseLotes> IEnumerable<ErpDesgloseLotes>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();

		    while (iterator.MoveNext())
		    {
		        yield return iterator.Current as ErpDesgloseLotes;
		    }
		}

		#endregion
		
		private ErpDesgloseLotesQuery query;
	}


	[Serializable]
	public class ErpDesgloseLotesQuery : esErpDesgloseLotesQuery
	{
		public ErpDesgloseLotesQuery() {}
		/// <summary>
		/// The alias names this query when it is joined into another query.
		/// </summary>
		public ErpDesgloseLotesQuery(string joinAlias)
		{
		    this.es.JoinAlias = joinAlias; 
		}
	}
	
	/// <summary>
	/// The constructor fills the column list in ordinal order from 0 to 8. Only DesgloseLoteId is
	/// the primary key and auto-increment, and it is the one column not marked nullable.
	/// </summary>
	[Serializable]
	public class ErpDesgloseLotesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		protected ErpDesgloseLotesMetadata()
		{	
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteId, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLotePadre, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLotePadre;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteIdEntrada, 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteIdEntrada;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteNumlote, 3, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteNumlote;
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			// Precision 18 with scale 6 leaves 12 digits before the decimal point:
			// 123456789012.123456 fits, but a 13-digit whole part does not.
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCantidad, 4, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFechaCaducidad, 5, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteFechaCaducidad;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteUbicacion, 6, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteUbicacion;
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteCajas, 7, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteCajas;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpDesgloseLotesMetadata.ColumnNames.DesgloseLoteFSalida, 8, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpDesgloseLotesMetadata.PropertyNames.DesgloseLoteFSalida;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
		}
		#endregion
		
		static public ErpDesgloseLotesMetadata Meta()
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
		/// <summary>
		/// These literals, including mixed casing such as desglose_loteNumlote, name the database
		/// columns. The type map in esDefault repeats the same strings, so a rename must change
		/// both places.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string DesgloseLoteId = "desglose_lote_id";
			 public const string DesgloseLotePadre = "desglose_lote_padre";
			 public const string DesgloseLoteIdEntrada = "desglose_lote_id_entrada";
			 public const string DesgloseLoteNumlote = "desglose_loteNumlote";
			 public const string DesgloseLoteCantidad = "desglose_lote_cantidad";
			 public const string DesgloseLoteFechaCaducidad = "desglose_lote_FechaCaducidad";
			 public const string DesgloseLoteUbicacion = "desglose_lote_ubicacion";
			 public const string DesgloseLoteCajas = "desglose_lote_cajas";
			 public const string DesgloseLoteFSalida = "desglose_lote_FSalida";
		}
		#endregion	
	
		#region PropertyNames
		/// <summary>
		/// SetProperty resolves these names through FindByPropertyName and matches them in its
		/// switch statements.
		/// </summary>
		public class PropertyNames
		{ 
			 public const string DesgloseLoteId = "DesgloseLoteId";
			 public const string DesgloseLotePadre = "DesgloseLotePadre";
			 public const string DesgloseLoteIdEntrada = "DesgloseLoteIdEntrada";
			 public const string DesgloseLoteNumlote = "DesgloseLoteNumlote";
			 public const string DesgloseLoteCantidad = "DesgloseLoteCantidad";
			 public const string DesgloseLoteFechaCaducidad = "DesgloseLoteFechaCaducidad";
			 public const string DesgloseLoteUbicacion = "DesgloseLoteUbicacion";
			 public const string DesgloseLoteCajas = "DesgloseLoteCajas";
			 public const string DesgloseLoteFSalida = "DesgloseLoteFSalida";
		}
		#endregion		

		/// <summary>
		/// Only "esDefault" is registered, and its delegate returns the cached provider map.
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
		/// Runs once, from the initializer of _esDefault. The fields meta and mapDelegates have no
		/// initializers and are declared earlier, so they are still null here; this method creates
		/// both, registers esDefault and calls it once to build the map up front. The return value
		/// 0 only gives the field something to hold.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpDesgloseLotesMetadata))
			{
                if (ErpDesgloseLotesMetadata.mapDelegates == null)
                {
                    ErpDesgloseLotesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
                }
				
                if (ErpDesgloseLotesMetadata.meta == null)
                {
                    ErpDesgloseLotesMetadata.meta = new ErpDesgloseLotesMetadata();
                }
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}
		
		/// <summary>
		/// Builds the map on the first call and stores it under "esDefault"; later calls return the
		/// stored map. Each type map pairs a column with its SQL type and .NET type. Source and
		/// Destination name the table that is read and written, and the procedure names are used on
		/// stored-procedure connections, as in LoadByPrimaryKeyStoredProcedure.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				meta.AddTypeMap("desglose_lote_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("desglose_lote_padre", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("desglose_lote_id_entrada", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("desglose_loteNumlote", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desglose_lote_cantidad", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("desglose_lote_FechaCaducidad", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("desglose_lote_ubicacion", new esTypeMap("nvarchar", "System.String"));
				meta.AddTypeMap("desglose_lote_cajas", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("desglose_lote_FSalida", new esTypeMap("datetime", "System.DateTime"));			
				
				
				
				meta.Source = "ERP_DESGLOSE_LOTES";
				meta.Destination = "ERP_DESGLOSE_LOTES";
				
				meta.spInsert = "proc_ERP_DESGLOSE_LOTESInsert";				
				meta.spUpdate = "proc_ERP_DESGLOSE_LOTESUpdate";		
				meta.spDelete = "proc_ERP_DESGLOSE_LOTESDelete";
				meta.spLoadAll = "proc_ERP_DESGLOSE_LOTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_DESGLOSE_LOTESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		
		#endregion
		
		static private ErpDesgloseLotesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
