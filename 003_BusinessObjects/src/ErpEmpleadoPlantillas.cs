/*
 * Gives typed EntitySpaces access to the ERP_EMPLEADO_PLANTILLAS table, whose four Int32 columns
 * are an auto-increment key and three plain values, all exposed as nullable properties. The
 * metadata class builds one shared description during type initialization, and the entity,
 * collection and query classes all read it through ErpEmpleadoPlantillasMetadata.Meta(). Loading
 * goes through a query object whose OnLoadDelegate, set by InitQuery, hands the resulting
 * DataTable back to the owning entity or collection to fill itself. LoadByPrimaryKey chooses
 * dynamic SQL or a stored procedure from the connection's access type. esStrings offers a text
 * view that formats and parses the integers.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for the collection. It wires queries to itself and narrows the base members to
	/// ErpEmpleadoPlantillas.
	/// </summary>
	[Serializable]
	abstract public class esErpEmpleadoPlantillasCollection : esEntityCollection
	{
		public esErpEmpleadoPlantillasCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpEmpleadoPlantillasCollection";
		}
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and gives it the collection's
		/// connection. A query must pass through here before Load, or its results reach nothing.
		/// </summary>
		protected void InitQuery(esErpEmpleadoPlantillasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row arrived; an empty result table gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The as cast yields null for any other query type, and InitQuery then fails with a
		/// NullReferenceException on query.OnLoadDelegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpEmpleadoPlantillasQuery);
		}
		#endregion
			
		public virtual ErpEmpleadoPlantillas DetachEntity(ErpEmpleadoPlantillas entity)
		{
			return base.DetachEntity(entity) as ErpEmpleadoPlantillas;
		}
		
		public virtual ErpEmpleadoPlantillas AttachEntity(ErpEmpleadoPlantillas entity)
		{
			return base.AttachEntity(entity) as ErpEmpleadoPlantillas;
		}
		
		public virtual void Combine(ErpEmpleadoPlantillasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the untyped base indexer. The as cast returns null if the element is not an
		/// ErpEmpleadoPlantillas.
		/// </summary>
		new public ErpEmpleadoPlantillas this[int index]
		{
			get
			{			
				return base[index] as ErpEmpleadoPlantillas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpEmpleadoPlantillas);
		}
	}

	/// <summary>
	/// Entity base holding one row of the table. Property access goes through column-name keyed
	/// getters and setters inherited from esEntity.
	/// </summary>
	[Serializable]
	abstract public class esErpEmpleadoPlantillas : esEntity
	{
		#region Dynamic Query (pre-5.7 compatibility)
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic depends on an override, such as the one in
		/// ErpEmpleadoPlantillas, returning a non-null query.
		/// </summary>
		virtual protected esErpEmpleadoPlantillasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
			
		public esErpEmpleadoPlantillas()
		{
		}
		
		public esErpEmpleadoPlantillas(DataRow row) : base(row)
		{
		}
		
		/// <summary>
		/// Any access type other than DynamicSQL, including the default, goes to the stored
		/// procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int empPlantillaId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)				
				return LoadByPrimaryKeyDynamic(empPlantillaId);
			else
				return LoadByPrimaryKeyStoredProcedure(empPlantillaId);
		}
		/// <summary>
		/// Lets the caller force the load path regardless of the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int empPlantillaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)				
				return LoadByPrimaryKeyDynamic(empPlantillaId);
			else
				return LoadByPrimaryKeyStoredProcedure(empPlantillaId);
		}

        /// <summary>
        /// Filters on emp_plantilla_id on the entity's cached query, which is the same object the
        /// Query property returns. Load reports through OnQueryLoaded, which throws if more than
        /// one row comes back.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(int empPlantillaId)
		{
            esErpEmpleadoPlantillasQuery query = GetDynamicQuery();
            query.Where(query.EmpPlantillaId == empPlantillaId);
            return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int empPlantillaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the column, not the property.
			parms.Add("emp_plantilla_id",empPlantillaId);
			return Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Attribute Properties

		#region SetProperties
		
		/// <summary>
		/// Applies each entry in dictionary enumeration order. If one name is unknown it throws,
		/// and entries applied earlier stay set.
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
			// Creates a row first, so setting a property on a fresh entity never writes into a
			// missing row.
			if (this.Row == null) this.AddNew();
				
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str parser, which compares the type by its
				// full name. For example, "42" becomes 42, while null and "" both clear the value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EmpPlantillaId":
								this.str.EmpPlantillaId = (string)value;
								break;
						case "EmpPlantillaEmpFk":
								this.str.EmpPlantillaEmpFk = (string)value;
								break;
						case "EmpPlantillaTipo":
								this.str.EmpPlantillaTipo = (string)value;
								break;
						case "EmpPlantillaPlanfk":
								this.str.EmpPlantillaPlanfk = (string)value;
								break;
					}
				}
				else
				{
					switch (name)
					{
						case "EmpPlantillaId":
							// Only a boxed Int32 is assigned; an Int64 or Int16 value falls
							// through and is silently ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpPlantillaId = (System.Nullable<System.Int32>)value;
							break;
						case "EmpPlantillaEmpFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpPlantillaEmpFk = (System.Nullable<System.Int32>)value;
							break;
						case "EmpPlantillaTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpPlantillaTipo = (System.Nullable<System.Int32>)value;
							break;
						case "EmpPlantillaPlanfk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpPlantillaPlanfk = (System.Nullable<System.Int32>)value;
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
				// Names found neither in the metadata nor in the row's table raise a plain
				// Exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		/// <summary>
		/// Keyed by the column name "emp_plantilla_id", not by the property name. The other three
		/// properties follow the same pattern.
		/// </summary>
		public virtual System.Nullable<System.Int32> EmpPlantillaId
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaId, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> EmpPlantillaEmpFk
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaEmpFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaEmpFk, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> EmpPlantillaTipo
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaTipo, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> EmpPlantillaPlanfk
		{
			get
			{
				return base.GetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaPlanfk);
			}
			
			set
			{
				base.SetSystemInt32(ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaPlanfk, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created lazily on first use. Because esstrings is NonSerialized, it is null after
		/// deserialization and is rebuilt on the next access.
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
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Text facade over the integer properties. A getter returns String.Empty for null and
		/// otherwise the number's text, so 42 becomes "42".
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEmpleadoPlantillas entity)
			{
				this.entity = entity;
			}
			public System.String EmpPlantillaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpPlantillaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value. Any other text must parse as an Int32:
					// "abc" throws FormatException and "3000000000" throws OverflowException.
					entity.EmpPlantillaId = (value == null || value.Length == 0) ? 
						(System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
			
			public System.String EmpPlantillaEmpFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpPlantillaEmpFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EmpPlantillaEmpFk = (value == null || value.Length == 0) ? 
						(System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
			
			public System.String EmpPlantillaTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpPlantillaTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EmpPlantillaTipo = (value == null || value.Length == 0) ? 
						(System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
			
			public System.String EmpPlantillaPlanfk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpPlantillaPlanfk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					entity.EmpPlantillaPlanfk = (value == null || value.Length == 0) ? 
						(System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(Convert.ToInt32(value));
				}
			}
			
			/// <summary>
			/// The entity whose properties this view reads and writes.
			/// </summary>
			private esErpEmpleadoPlantillas entity;
		}
		#endregion
	
		#region For Query Serialization Only

		/// <summary>
		/// Same wiring as the collection's InitQuery, but using the entity's own connection.
		/// </summary>
		protected void InitQuery(esErpEmpleadoPlantillasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity first and only then checks the count. A query matching two rows
		/// therefore throws after populating, and DebuggerNonUserCode lets the debugger step over
		/// it.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEmpleadoPlantillas can only hold one record of data");
			}
			return retVal;
		}
		#endregion
	}

	[Serializable]
	public class ErpEmpleadoPlantillas : esErpEmpleadoPlantillas
	{
		#region Query Logic
		/// <summary>
		/// One cached query shared by GetDynamicQuery, Query and Load, so conditions added through
		/// one are visible through the others until QueryReset.
		/// </summary>
		private ErpEmpleadoPlantillasQuery query;
		
		/// <summary>
		/// Builds and wires the query on first use and returns the same instance afterwards.
		/// </summary>
		protected override esErpEmpleadoPlantillasQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadoPlantillasQuery();
				this.InitQuery(this.query);
			}
			
			return this.query;
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpEmpleadoPlantillasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadoPlantillasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Drops the cached query, so the next access builds a fresh, unfiltered one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Adopts the caller's query and rewires it, replacing its callback and connection, so the
		/// results fill this entity.
		/// </summary>
		public bool Load(ErpEmpleadoPlantillasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		
		
		public ErpEmpleadoPlantillas()
		{
		}
		
		public ErpEmpleadoPlantillas(DataRow row) : base(row)
		{
		}

		#region Extended Properties

		/// <summary>
		/// Every instance shares the single metadata object built by the metadata class's static
		/// initializer.
		/// </summary>
		protected override IMetadata Meta
		{
			get 
			{ 
				return ErpEmpleadoPlantillasMetadata.Meta();
			}
		}
		#endregion

		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so this entity exposes no hierarchical properties.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		#region Early Hookup Logic

		/// <summary>
		/// These key hooks are overridden with empty bodies, so saving this entity copies no key
		/// values to or from other entities.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
	}

	/// <summary>
	/// Each property returns a new esQueryItem bound to this query for one column. These items
	/// build Where conditions, for example query.EmpPlantillaId == 5.
	/// </summary>
	[Serializable]
	abstract public class esErpEmpleadoPlantillasQuery : esDynamicQuery
	{
		protected override IMetadata Meta
		{
			get
			{
				return ErpEmpleadoPlantillasMetadata.Meta();
			}
		}

		public esQueryItem EmpPlantillaId
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaId, esSystemType.Int32);
			}
		}

		public esQueryItem EmpPlantillaEmpFk
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaEmpFk, esSystemType.Int32);
			}
		}

		public esQueryItem EmpPlantillaTipo
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaTipo, esSystemType.Int32);
			}
		}

		public esQueryItem EmpPlantillaPlanfk
		{
			get
			{
				return new esQueryItem(this, ErpEmpleadoPlantillasMetadata.ColumnNames.EmpPlantillaPlanfk, esSystemType.Int32);
			}
		}
		
	}



	/// <summary>
	/// The XmlType attribute fixes the XML element name used when the collection is serialized.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpEmpleadoPlantillasCollection")]
	public class ErpEmpleadoPlantillasCollection : esErpEmpleadoPlantillasCollection, IEnumerable<ErpEmpleadoPlantillas>
	{
		public ErpEmpleadoPlantillasCollection()
		{
		}
		
		/// <summary>
		/// Copies each entity into a new List, so adding or removing items in the list leaves the
		/// collection unchanged. Passing a null collection throws in the foreach.
		/// </summary>
		public static implicit operator List<ErpEmpleadoPlantillas>(ErpEmpleadoPlantillasCollection coll)
		{
			List<ErpEmpleadoPlantillas> list = new List<ErpEmpleadoPlantillas>();
			
			foreach (ErpEmpleadoPlantillas emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Query Logic
		private ErpEmpleadoPlantillasQuery query;
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpEmpleadoPlantillasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Lazily builds and wires the collection's own cached query, the same object the Query
		/// property returns.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEmpleadoPlantillasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		#region Query Load Methods

		/// <summary>
		/// Wraps a loaded DataRow in a typed entity, while CreateEntity below makes an empty one.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEmpleadoPlantillas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEmpleadoPlantillas();
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpEmpleadoPlantillasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEmpleadoPlantillasQuery();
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
		/// Replaces the cached query with the caller's and rewires it so the results populate this
		/// collection.
		/// </summary>
		public bool Load(ErpEmpleadoPlantillasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
				
		public ErpEmpleadoPlantillas AddNew()
		{
			ErpEmpleadoPlantillas entity = base.AddNewEntity() as ErpEmpleadoPlantillas;
			
			return entity;
		}
		
		/// <summary>
		/// Typed wrapper over the base lookup; the as cast gives null for any result that is not an
		/// ErpEmpleadoPlantillas.
		/// </summary>
		public ErpEmpleadoPlantillas FindByPrimaryKey(int empPlantillaId)
		{
			return base.FindByPrimaryKey(empPlantillaId) as ErpEmpleadoPlantillas;
		}


		#region IEnumerable<ErpEmpleadoPlantillas> Members

		/// <summary>
		/// Casts to the non-generic IEnumerable so the iteration uses the base enumerator instead
		/// of calling itself. The yield makes it lazy, and an item of another type comes out as
		/// null.
		/// </summary>
		IEnumerator<ErpEmpleadoPlantillas> IEnumerable<ErpEmpleadoPlantillas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpEmpleadoPlantillas;
		}

		#endregion
		
	}



	[Serializable]
	public class ErpEmpleadoPlantillasQuery : esErpEmpleadoPlantillasQuery
	{
		public ErpEmpleadoPlantillasQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query when it takes part in a join.
		/// </summary>
		public ErpEmpleadoPlantillasQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}

	/// <summary>
	/// Same pattern as the other metadata classes: one static instance, one "esDefault" provider
	/// map, and both built during type initialization.
	/// </summary>
	[Serializable]
	public class ErpEmpleadoPlantillasMetadata : esMetadata, IMetadata
	{
		#region ColumnNames
		public class ColumnNames
		{
			public const string EmpPlantillaId = "emp_plantilla_id";
			public const string EmpPlantillaEmpFk = "emp_plantilla_emp_fk";
			public const string EmpPlantillaTipo = "emp_plantilla_tipo";
			public const string EmpPlantillaPlanfk = "emp_plantilla_planfk";
		}
		#endregion
	
		#region PropertyNames
		public class PropertyNames
		{
			public const string EmpPlantillaId = "EmpPlantillaId";
			public const string EmpPlantillaEmpFk = "EmpPlantillaEmpFk";
			public const string EmpPlantillaTipo = "EmpPlantillaTipo";
			public const string EmpPlantillaPlanfk = "EmpPlantillaPlanfk";
		}
		#endregion
		
		private static ErpEmpleadoPlantillasMetadata meta;

		protected static Dictionary<string, esMetadata.MapToMeta> mapDelegates;


		/// <summary>
		/// Ordinals 0 to 3 follow declaration order. Only the id column is key and auto-increment,
		/// and it is the one column not marked nullable.
		/// </summary>
		protected ErpEmpleadoPlantillasMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
			c = new esColumnMetadata("emp_plantilla_id", 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpPlantillaId";
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement=true;
			c.NumericPrecision = 10;
			_columns.Add(c);

			c = new esColumnMetadata("emp_plantilla_emp_fk", 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpPlantillaEmpFk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("emp_plantilla_tipo", 2, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpPlantillaTipo";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata("emp_plantilla_planfk", 3, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = "EmpPlantillaPlanfk";
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);

		}
		
		public static ErpEmpleadoPlantillasMetadata Meta()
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
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// Only "esDefault" is registered, so any other name makes the indexer throw
			// KeyNotFoundException.
			MapToMeta mapMethod = mapDelegates[mapName];
			
			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}

		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_EMPLEADO_PLANTILLAS
		/// </summary>
		private static int RegisterDelegateesDefault()
		{

			System.Type typ = typeof(ErpEmpleadoPlantillasMetadata);

            // The lock on the Type object keeps the instance creation and the delegate
            // registration from running twice at once.
            System.Threading.Monitor.Enter(typ);
			try
			{
				// Check to see if the delegate has already been added
				if (mapDelegates == null)
				{
					mapDelegates = new Dictionary<string, esMetadata.MapToMeta>();
				}

				// Check to see if the meta data has already been created
				if (meta == null)
				{
					meta = new ErpEmpleadoPlantillasMetadata();
				}

				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				// Add would throw if "esDefault" were already present. It runs once, from the
				// static field initializer.
				mapDelegates.Add("esDefault", mapMethod);
				// Runs the delegate at once so the provider map is cached before any query asks
				// for it.
				mapMethod("esDefault");
			}
			finally
			{
				System.Threading.Monitor.Exit(typ);
			}
			
            return 0;
		}
		
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once, and later calls return the cached entry stored under
			// "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				// This local meta hides the static field of the same name, so the shared instance
				// is not replaced.
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();

				
				// Maps each column to the SQL type "int" and the .NET type System.Int32.
				meta.AddTypeMap("emp_plantilla_id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_plantilla_emp_fk", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_plantilla_tipo", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("emp_plantilla_planfk", new esTypeMap("int", "System.Int32"));			
			
				// Reads and writes both go to the same table.
				meta.Source = "ERP_EMPLEADO_PLANTILLAS";
				meta.Destination = "ERP_EMPLEADO_PLANTILLAS";
				
				meta.spInsert = "proc_ERP_EMPLEADO_PLANTILLASInsert";				
				meta.spUpdate = "proc_ERP_EMPLEADO_PLANTILLASUpdate";		
				meta.spDelete = "proc_ERP_EMPLEADO_PLANTILLASDelete";
				meta.spLoadAll = "proc_ERP_EMPLEADO_PLANTILLASLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EMPLEADO_PLANTILLASLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}
			
			return this._providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// Type initialization runs this initializer, which registers the map; the returned 0 is
		/// only stored.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
