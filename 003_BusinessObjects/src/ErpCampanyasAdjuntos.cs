/*
 * Maps rows of the ERP_CAMPANYAS_ADJUNTOS table, each a file name and byte content tied to a
 * campaign id, onto EntitySpaces entity, collection, query and metadata objects. The abstract es*
 * classes wire queries and expose typed column properties. The concrete partial classes add a
 * cached query, typed collection access and a lazily loaded parent ErpCampanyas reference. A query
 * is created on first use and passed through InitQuery, which points its load callback at the
 * owning object and copies that object's connection, so Load fills that entity or collection.
 * Column and provider metadata live in a singleton built once by a static field initializer.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for the attachment collection; the concrete ErpCampanyasAdjuntosCollection
	/// supplies the metadata, the query and the entity factory.
	/// </summary>
	[Serializable]
	abstract public class esErpCampanyasAdjuntosCollection : esEntityCollection
	{
		public esErpCampanyasAdjuntosCollection()
		{

		}
	
		#region Query Logic
		protected override string GetCollectionName()
		{
			return "ErpCampanyasAdjuntosCollection";
		}

		/// <summary>
		/// Must run on every query before it loads: the loaded DataTable is routed to
		/// OnQueryLoaded, and the query uses this collection's connection rather than a default
		/// one.
		/// </summary>
		protected void InitQuery(esErpCampanyasAdjuntosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;		
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports success only when at least one row came back, so an empty result gives false
			// even though the collection was repopulated.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any query that is not an esErpCampanyasAdjuntosQuery,
			// and InitQuery dereferences its argument.
			this.InitQuery(query as esErpCampanyasAdjuntosQuery);
		}		
		#endregion
		
		virtual public ErpCampanyasAdjuntos DetachEntity(ErpCampanyasAdjuntos entity)
		{
			return base.DetachEntity(entity) as ErpCampanyasAdjuntos;
		}
		
		virtual public ErpCampanyasAdjuntos AttachEntity(ErpCampanyasAdjuntos entity)
		{
			return base.AttachEntity(entity) as ErpCampanyasAdjuntos;
		}
		
		virtual public void Combine(ErpCampanyasAdjuntosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get the typed entity; the as cast gives null for an
		/// element of any other type.
		/// </summary>
		new public ErpCampanyasAdjuntos this[int index]
		{
			get
			{
				return base[index] as ErpCampanyasAdjuntos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpCampanyasAdjuntos);
		}
	}
	



	/// <summary>
	/// Base for a single attachment row; column values are read from and written to the underlying
	/// DataRow through the EntitySpaces getters and setters.
	/// </summary>
	[Serializable]
	abstract public class esErpCampanyasAdjuntos : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpCampanyas _UpToErpCampanyasByIdCampanya;
public esErpCampanyasAdjuntos()
		{

		}
	
		public esErpCampanyasAdjuntos(DataRow row)
			: base(row)
		{

		}
	
		#region Query Factory
		
		protected virtual esErpCampanyasAdjuntosQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL builds a WHERE on IdAdjunto,
		/// and any other value calls the spLoadByPrimaryKey stored procedure from the metadata.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idAdjunto)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAdjunto);
			else
				return LoadByPrimaryKeyStoredProcedure(idAdjunto);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idAdjunto)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idAdjunto);
			else
				return LoadByPrimaryKeyStoredProcedure(idAdjunto);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idAdjunto)
		{
			// Depends on the GetDynamicQuery override in ErpCampanyasAdjuntos, which hands back
			// the entity's cached, already wired query; the base version here returns null.
			esErpCampanyasAdjuntosQuery query = this.GetDynamicQuery();
			query.Where(query.IdAdjunto == idAdjunto);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idAdjunto)
		{
			esParameters parms = new esParameters();
			// The parameter name is the column name id_adjunto, not the property name.
			parms.Add("id_adjunto", idAdjunto);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
		#region EntityProperty
		
		/// <summary>
		/// Keys are applied one at a time through SetProperty, so an unknown key throws partway
		/// through and leaves the earlier keys already set.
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
			// Creates a row first, because every setter below writes into this.Row.
			if (this.Row == null) this.AddNew();

						// Looks up by property name such as "IdAdjunto", not by column name such
						// as "id_adjunto".
						esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the text converters in str; for example "42"
				// sets IdAdjunto to 42, and "" or null sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdAdjunto": this.str.IdAdjunto = (string)value; break; 
						case "IdCampanya": this.str.IdCampanya = (string)value; break; 
						case "NombreArchivo": this.str.NombreArchivo = (string)value; break; 
					}
				}
				else
				{
					// A non-string value is stored only when its runtime type matches exactly; for
					// example a long 5 for IdAdjunto, or any non-string for NombreArchivo, falls
					// through without a change.
					switch (name)
					{
						case "IdAdjunto":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAdjunto = (System.Nullable<System.Int32>)value;
							break;
						case "IdCampanya":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCampanya = (System.Nullable<System.Int32>)value;
							break;
						case "Archivo":
						
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Archivo = (System.Byte[])value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for a DataRow column that has no metadata entry, for example an extra
				// column brought in by a join; the value is written unconverted.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a row column fails loudly.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
	
		/// <summary>
		/// Maps to ERP_CAMPANYAS_ADJUNTOS.id_adjunto
		/// </summary>
		virtual public System.Int32? IdAdjunto
		{
			get
			{
				return base.GetSystemInt32(ErpCampanyasAdjuntosMetadata.ColumnNames.IdAdjunto);
			}
			
			set
			{
				base.SetSystemInt32(ErpCampanyasAdjuntosMetadata.ColumnNames.IdAdjunto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAMPANYAS_ADJUNTOS.id_campanya
		/// </summary>
		virtual public System.Int32? IdCampanya
		{
			get
			{
				return base.GetSystemInt32(ErpCampanyasAdjuntosMetadata.ColumnNames.IdCampanya);
			}
			
			set
			{
				// When the setter reports a change, the cached parent is dropped, so the next read
				// of UpToErpCampanyasByIdCampanya loads the campaign for the new id.
				if(base.SetSystemInt32(ErpCampanyasAdjuntosMetadata.ColumnNames.IdCampanya, value))
				{
					this._UpToErpCampanyasByIdCampanya = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAMPANYAS_ADJUNTOS.Nombre_archivo
		/// </summary>
		virtual public System.String NombreArchivo
		{
			get
			{
				return base.GetSystemString(ErpCampanyasAdjuntosMetadata.ColumnNames.NombreArchivo);
			}
			
			set
			{
				base.SetSystemString(ErpCampanyasAdjuntosMetadata.ColumnNames.NombreArchivo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CAMPANYAS_ADJUNTOS.archivo
		/// </summary>
		virtual public System.Byte[] Archivo
		{
			get
			{
				return base.GetSystemByteArray(ErpCampanyasAdjuntosMetadata.ColumnNames.Archivo);
			}
			
			set
			{
				base.SetSystemByteArray(ErpCampanyasAdjuntosMetadata.ColumnNames.Archivo, value);
			}
		}
		#endregion

		#region String Properties
		
		/// <summary>
		/// Hidden from designers; the string view is created on first access and, being
		/// non-serialized, is rebuilt after deserialization.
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
		/// Text view of the columns, meant for UI binding, that converts to and from the typed
		/// properties on the owning entity.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCampanyasAdjuntos entity)
			{
				this.entity = entity;
			}
			
				
			public System.String IdAdjunto
			{
				get
				{
					System.Int32? data = entity.IdAdjunto;
					// Null is returned as String.Empty, so a reader cannot tell a null column from
					// an empty one.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the column; other text goes through
					// Convert.ToInt32, which throws on non-numeric input such as "abc" or on
					// values outside the Int32 range.
					if(value == null || value.Length == 0)
						entity.IdAdjunto = null;
					else 
						entity.IdAdjunto = Convert.ToInt32(value);
				}
			}
				
			public System.String IdCampanya
			{
				get
				{
					System.Int32? data = entity.IdCampanya;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdCampanya = null;
					else 
						entity.IdCampanya = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreArchivo
			{
				get
				{
					System.String data = entity.NombreArchivo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.NombreArchivo = null;
					else 
						entity.NombreArchivo = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every read and write passes through its typed properties.
			/// </summary>
			private esErpCampanyasAdjuntos entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization; the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		#region Query Logic

		/// <summary>
		/// Same wiring as the collection, but the callback fills this single entity.
		/// </summary>
		protected void InitQuery(esErpCampanyasAdjuntosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is populated before the row count is checked, so a query matching two rows
			// throws. Any query loaded into one entity must narrow the result to a single row.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
			   throw new Exception("esErpCampanyasAdjuntos can only hold one record of data");
			}
			
			return val;
		}

		#endregion
		
	}
	



	[Serializable]
	public partial class ErpCampanyasAdjuntos : esErpCampanyasAdjuntos
	{
		#region UpToErpCampanyasByIdCampanya - FK_ERP_CAMPANYAS_ADJUNTOS_ERP_CAMPANYAS
		
		/// <summary>
		/// Excluded from XML serialization, so serializing the entity does not fire the lazy
		/// database load.
		/// </summary>
		[XmlIgnore]
		public ErpCampanyas UpToErpCampanyasByIdCampanya
		{
			get
			{
				// Loads the parent only once and only when a foreign key is present; with
				// IdCampanya null the getter returns null.
				if(this._UpToErpCampanyasByIdCampanya == null && IdCampanya != null)
				{
					this._UpToErpCampanyasByIdCampanya = new ErpCampanyas();
					// The parent is read through the same named connection as this entity.
					this._UpToErpCampanyasByIdCampanya.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent as a pre-save object lets ApplyPreSaveKeys copy its
					// key into IdCampanya at save time.
					this.SetPreSave("UpToErpCampanyasByIdCampanya", this._UpToErpCampanyasByIdCampanya);
					this._UpToErpCampanyasByIdCampanya.Query.Where(this._UpToErpCampanyasByIdCampanya.Query.IdCampanya == this.IdCampanya);
					this._UpToErpCampanyasByIdCampanya.Query.Load();
				}

				return this._UpToErpCampanyasByIdCampanya;
			}
			
			set
			{
				// Drops any earlier parent registration so that a replaced parent's key is not
				// applied at save.
				this.RemovePreSave("UpToErpCampanyasByIdCampanya");
				

				if(value == null)
				{
					this.IdCampanya = null;
					this._UpToErpCampanyasByIdCampanya = null;
				}
				else
				{
					// The order matters: assigning IdCampanya can clear the cached parent, so the
					// new reference is stored afterwards; swapping these two lines would discard
					// it.
					this.IdCampanya = value.IdCampanya;
					this._UpToErpCampanyasByIdCampanya = value;
					this.SetPreSave("UpToErpCampanyasByIdCampanya", this._UpToErpCampanyasByIdCampanya);
				}
				
			}
		}
		#endregion
		
		
		
		/// <summary>
		/// Returns an empty list, so no related collections are exposed as hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		/// <summary>
		/// Skipped for deleted rows; otherwise copies the parent's key, so a new campaign whose id
		/// is assigned by the database on save is written into this row's foreign key.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			if(!this.es.IsDeleted && this._UpToErpCampanyasByIdCampanya != null)
			{
				this.IdCampanya = this._UpToErpCampanyasByIdCampanya.IdCampanya;
			}
		}
		
		/// <summary>
		/// Empty, because this entity exposes no child relations whose keys need updating after a
		/// save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
	
		public ErpCampanyasAdjuntos()
		{

		}
	
		public ErpCampanyasAdjuntos(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Returns the shared metadata singleton built when ErpCampanyasAdjuntosMetadata is first
		/// initialized.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpCampanyasAdjuntosMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with the Query property, so the dynamic-SQL primary-key load and
		/// user-built filters use the same wired query object.
		/// </summary>
		protected override esErpCampanyasAdjuntosQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCampanyasAdjuntosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Dynamic Query Methods

		[BrowsableAttribute(false)]
		public ErpCampanyasAdjuntosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCampanyasAdjuntosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Discards the cached query so the next access builds a fresh one without earlier Where
		/// clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Method loads the data using a query which you pass in.
		/// </summary>
		public bool Load(ErpCampanyasAdjuntosQuery query)
		{
			// Replaces the cached query with the caller's and rewires it, so its results fill this
			// entity and it runs on this entity's connection.
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}

		#endregion

		private ErpCampanyasAdjuntosQuery query;		
	}
	



	/// <summary>
	/// Each property returns a new esQueryItem bound to one column name and type, for use in
	/// expressions such as query.IdAdjunto == 5.
	/// </summary>
	[Serializable]
	abstract public class esErpCampanyasAdjuntosQuery : esDynamicQuery
	{
	
		override protected IMetadata Meta
		{
			get { return ErpCampanyasAdjuntosMetadata.Meta(); }
		}	
		
		
		public esQueryItem IdAdjunto
		{
			get { return new esQueryItem(this, ErpCampanyasAdjuntosMetadata.ColumnNames.IdAdjunto, esSystemType.Int32); }
		}
		
		public esQueryItem IdCampanya
		{
			get { return new esQueryItem(this, ErpCampanyasAdjuntosMetadata.ColumnNames.IdCampanya, esSystemType.Int32); }
		}
		
		public esQueryItem NombreArchivo
		{
			get { return new esQueryItem(this, ErpCampanyasAdjuntosMetadata.ColumnNames.NombreArchivo, esSystemType.String); }
		}
		
		public esQueryItem Archivo
		{
			get { return new esQueryItem(this, ErpCampanyasAdjuntosMetadata.ColumnNames.Archivo, esSystemType.ByteArray); }
		}		

		
	}
	



	[Serializable]
	[XmlType("ErpCampanyasAdjuntosCollection")]
	public partial class ErpCampanyasAdjuntosCollection : esErpCampanyasAdjuntosCollection, IEnumerable<ErpCampanyasAdjuntos>
	{
		public ErpCampanyasAdjuntosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list, so adding to or removing from the list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpCampanyasAdjuntos>(ErpCampanyasAdjuntosCollection coll)
		{
			List<ErpCampanyasAdjuntos> list = new List<ErpCampanyasAdjuntos>();
			
			foreach (ErpCampanyasAdjuntos emp in (IEnumerable<ErpCampanyasAdjuntos>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return ErpCampanyasAdjuntosMetadata.Meta(); }
		}

		
		/// <summary>
		/// Created on first use and wired through InitQuery, so later loads fill this collection.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpCampanyasAdjuntosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		/// <summary>
		/// Wraps an existing DataRow from a loaded table in an entity, whereas CreateEntity below
		/// makes an entity with no row.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCampanyasAdjuntos(row);
		}	
		
		protected override esEntity CreateEntity()
		{
			return new ErpCampanyasAdjuntos();
		}	
		
		
		#region Dynamic Query Methods

		
		[BrowsableAttribute(false)]
		public ErpCampanyasAdjuntosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCampanyasAdjuntosQuery();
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
		/// Replaces the cached query with the caller's and rewires it, so later Query access
		/// returns this same query.
		/// </summary>
		public bool Load(ErpCampanyasAdjuntosQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		#endregion

		private ErpCampanyasAdjuntosQuery query;		
		#region IEnumerable<ErpCampanyasAdjuntos> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an element of another
		/// type is yielded as null.
		/// </summary>
		IEnumerator<ErpCampanyasAdjuntos> IEnumerable<ErpCampanyasAdjuntos>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
	
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpCampanyasAdjuntos;
			}
		}
		#endregion
	
		
		/// <summary>
		/// Hides the base AddNew so callers get the typed entity added through AddNewEntity.
		/// </summary>
		new public ErpCampanyasAdjuntos AddNew()
		{
			ErpCampanyasAdjuntos entity = base.AddNewEntity() as ErpCampanyasAdjuntos;
			
			return entity;
		}	

		public ErpCampanyasAdjuntos FindByPrimaryKey(System.Int32 idAdjunto)
		{
			return base.FindByPrimaryKey(idAdjunto) as ErpCampanyasAdjuntos;
		}
		
	}
	



	[Serializable]
	public partial class ErpCampanyasAdjuntosQuery : esErpCampanyasAdjuntosQuery
	{
		public ErpCampanyasAdjuntosQuery()
		{

		}		
		
		/// <summary>
		/// The alias names this table within a joined query, for example when the same table
		/// appears twice.
		/// </summary>
		public ErpCampanyasAdjuntosQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
	



	[Serializable]
	public partial class ErpCampanyasAdjuntosMetadata : esMetadata, IMetadata
	{
		#region Private MetaConstructor
		
		/// <summary>
		/// Remains null until RegisterDelegateesDefault runs during static initialization; Meta()
		/// returns this instance.
		/// </summary>
		private static ErpCampanyasAdjuntosMetadata meta;
		
		#endregion
		
		#region ColumnNames
		
		/// <summary>
		/// Database column names; PropertyNames below holds the matching .NET property names used
		/// by SetProperty.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string IdAdjunto = "id_adjunto";
 			 public const string IdCampanya = "id_campanya";
 			 public const string NombreArchivo = "Nombre_archivo";
 			 public const string Archivo = "archivo";
		}
		#endregion
		
		#region PropertyNames
		
		public class PropertyNames
		{ 
			 public const string IdAdjunto = "IdAdjunto";
 			 public const string IdCampanya = "IdCampanya";
 			 public const string NombreArchivo = "NombreArchivo";
 			 public const string Archivo = "Archivo";
		}
		#endregion
		
		/// <summary>
		/// Declares the four columns in ordinal order 0 to 3; id_adjunto is the primary key and is
		/// auto-increment, so its value comes from the database.
		/// </summary>
		protected ErpCampanyasAdjuntosMetadata()
		{
			_columns = new esColumnMetadataCollection();
	
			esColumnMetadata c;
		

			c = new esColumnMetadata(ColumnNames.IdAdjunto, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdAdjunto;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.IdCampanya, 1, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = PropertyNames.IdCampanya;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.NombreArchivo, 2, typeof(System.String), esSystemType.String);
			c.PropertyName = PropertyNames.NombreArchivo;
			// Limits the file name to 100 characters, matching its nvarchar type map.
			c.CharacterMaxLength = 100;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
								
			c = new esColumnMetadata(ColumnNames.Archivo, 3, typeof(System.Byte[]), esSystemType.ByteArray);
			c.PropertyName = PropertyNames.Archivo;
			// The file content is mapped as a varbinary byte array with no practical length limit.
			c.CharacterMaxLength = 2147483647;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);
				
			
			
			
		}
		
		public static ErpCampanyasAdjuntosMetadata Meta()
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
			// Only "esDefault" is ever registered; the Dictionary indexer throws
			// KeyNotFoundException for any other name.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region ProviderMetadataMaps

		protected static Dictionary<string, MapToMeta> mapDelegates;

		/// <summary>
		/// Creates the dictionary and the singleton under a lock, registers esDefault, and invokes
		/// it once so the provider map exists before first use. Because Add throws on a duplicate
		/// key, this must run exactly once, which the static initializer below ensures.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCampanyasAdjuntosMetadata))
			{
				if(ErpCampanyasAdjuntosMetadata.mapDelegates == null)
				{
					ErpCampanyasAdjuntosMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCampanyasAdjuntosMetadata.meta == null)
				{
					ErpCampanyasAdjuntosMetadata.meta = new ErpCampanyasAdjuntosMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}

			return 0;
		}

		/// <summary>
		/// Builds the provider map on the first call, caches it under "esDefault", and returns the
		/// cached instance on later calls.
		/// </summary>
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
			// Maps each column to its SQL Server type and .NET type.
			meta.AddTypeMap("id_adjunto", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("id_campanya", new esTypeMap("int", "System.Int32"));
			meta.AddTypeMap("Nombre_archivo", new esTypeMap("nvarchar", "System.String"));
			meta.AddTypeMap("archivo", new esTypeMap("varbinary", "System.Byte[]"));
			
		
				
				meta.Source = "ERP_CAMPANYAS_ADJUNTOS";
				meta.Destination = "ERP_CAMPANYAS_ADJUNTOS";
				
				// Procedure names used whenever SqlAccessType is not DynamicSQL, for example
				// spLoadByPrimaryKey in LoadByPrimaryKeyStoredProcedure.
				meta.spInsert = "proc_ERP_CAMPANYAS_ADJUNTOSInsert";				
				meta.spUpdate = "proc_ERP_CAMPANYAS_ADJUNTOSUpdate";		
				meta.spDelete = "proc_ERP_CAMPANYAS_ADJUNTOSDelete";
				meta.spLoadAll = "proc_ERP_CAMPANYAS_ADJUNTOSLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CAMPANYAS_ADJUNTOSLoadByPrimaryKey";
				
						
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Static field initializer that triggers the one-time registration when the type is first
		/// initialized, which fills meta before Meta() can return it.
		/// </summary>
		private static int _esDefault = ErpCampanyasAdjuntosMetadata.RegisterDelegateesDefault();
		#endregion
		
	}
}
