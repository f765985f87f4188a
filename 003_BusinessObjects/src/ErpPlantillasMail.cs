/*
 * Maps the ERP_PLANTILLAS_MAIL table onto EntitySpaces objects: an abstract collection base, an
 * abstract single-row entity base, the concrete ErpPlantillasMail entity, and an abstract query
 * whose items name the table's five columns. A load starts from a query that InitQuery has wired
 * with the owner's connection and an OnQueryLoaded callback, so the DataTable the query returns is
 * handed back to PopulateEntity or PopulateCollection. Values live in the entity's row and are
 * read and written through typed properties keyed by the column names in
 * ErpPlantillasMailMetadata. The str wrapper and SetProperty turn text and loosely typed input
 * into those properties. Child ErpPlantillasMailEmpleados rows hang off the entity through a
 * lazily loaded collection, and new children receive the parent's key after save.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Typed base for collections of ErpPlantillasMail; the concrete ErpPlantillasMailCollection
	/// supplies the query, the entity factories and the metadata, while this layer narrows the
	/// untyped base members to the entity type.
	/// </summary>
	[Serializable]
	abstract public class esErpPlantillasMailCollection : esEntityCollection
	{
		public esErpPlantillasMailCollection()
		{

		}
	
		protected override string GetCollectionName()
		{
			return "ErpPlantillasMailCollection";
		}

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the loaded rows into this collection and makes
		/// the query use the collection's own connection.
		/// </summary>
		protected void InitQuery(esErpPlantillasMailQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);

			// Reports whether the load found anything; an empty result yields false rather than an
			// error.
			return (this.RowCount > 0);
		}

		/// <summary>
		/// Called by the base with an untyped query; the as cast yields null for a query of any
		/// other type.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpPlantillasMailQuery);
		}
		#endregion
		
		virtual public ErpPlantillasMail DetachEntity(ErpPlantillasMail entity)
		{
			return base.DetachEntity(entity) as ErpPlantillasMail;
		}
		
		virtual public ErpPlantillasMail AttachEntity(ErpPlantillasMail entity)
		{
			return base.AttachEntity(entity) as ErpPlantillasMail;
		}
		
		virtual public void Combine(ErpPlantillasMailCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get an ErpPlantillasMail without casting.
		/// </summary>
		new public ErpPlantillasMail this[int index]
		{
			get
			{
				return base[index] as ErpPlantillasMail;
			}
		}
		
		override public Type GetEntityType()
		{
			return typeof(ErpPlantillasMail);
		}
	}



	/// <summary>
	/// Base for a single ERP_PLANTILLAS_MAIL row: it loads by key, exposes typed column properties
	/// and a string view, and rejects a load that returns more than one row.
	/// </summary>
	[Serializable]
	abstract public class esErpPlantillasMail : esEntity
	{

	#region Query Logic
		/// <summary>
		/// Returns null at this level; LoadByPrimaryKeyDynamic depends on the override in
		/// ErpPlantillasMail, which builds and caches a wired ErpPlantillasMailQuery.
		/// </summary>
		protected virtual esErpPlantillasMailQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpPlantillasMail()
		{
        }

		public esErpPlantillasMail(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Chooses between dynamic SQL and the stored procedure from the connection's configured
		/// access type; the overload below lets the caller force one or the other.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idPlantilla)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
            {
				return LoadByPrimaryKeyDynamic(idPlantilla);
            }
            else
            {
				return LoadByPrimaryKeyStoredProcedure(idPlantilla);
			}
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idPlantilla)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPlantilla);
			else
				return LoadByPrimaryKeyStoredProcedure(idPlantilla);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 idPlantilla)
		{
            esErpPlantillasMailQuery query = this.GetDynamicQuery();
            // Filters on the key column, so the load finds data only when a row with that id
            // exists; OnQueryLoaded throws if more than one row comes back.
            query.Where(query.IdPlantilla == idPlantilla);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idPlantilla)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column Id_Plantilla, not after the
			// property.
			parms.Add("Id_Plantilla",idPlantilla);

			// The procedure name comes from es.spLoadByPrimaryKey rather than being fixed here.
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Applies each key/value pair through SetProperty in the dictionary's enumeration order;
		/// an unknown key throws and stops the loop, and keys set before it stay set.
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
			// Creates a row first, so a property can be set on a freshly constructed entity.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which converts text: for
				// IdPlantilla, "7" becomes 7, "" becomes null, and "abc" makes Convert.ToInt32
				// throw a FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdPlantilla": this.str.IdPlantilla = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "Plantilla": this.str.Plantilla = (string)value; break;
						case "AplicaApp": this.str.AplicaApp = (string)value; break;
						case "TextoEnriquecido": this.str.TextoEnriquecido = (string)value; break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type matches exactly; an
					// Int64 for IdPlantilla, or any non-string value for Descripcion or Plantilla,
					// falls through and is ignored without error.
					switch (name)
					{
						case "IdPlantilla":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPlantilla = (System.Int32?)value;
							break;

						case "AplicaApp":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.AplicaApp = (System.Boolean?)value;
							break;

						case "TextoEnriquecido":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.TextoEnriquecido = (System.Boolean?)value;
							break;

						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A column that exists in the row's table but has no metadata entry is written
				// directly, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// The name matches neither a mapped property nor a column of the row, so it is
				// rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region IdPlantilla
		
		/// <summary>
		/// Maps to ERP_PLANTILLAS_MAIL.Id_Plantilla
		/// </summary>
		virtual public System.Int32? IdPlantilla
		{
			get
			{
				// Keyed by the database column name Id_Plantilla, not by the property name.
				return base.GetSystemInt32(ErpPlantillasMailMetadata.ColumnNames.IdPlantilla);
			}
			
			set
			{
				base.SetSystemInt32(ErpPlantillasMailMetadata.ColumnNames.IdPlantilla, value);
			}
		}
		#endregion
		

		
		#region Descripcion
		
		/// <summary>
		/// Maps to ERP_PLANTILLAS_MAIL.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpPlantillasMailMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillasMailMetadata.ColumnNames.Descripcion, value);
			}
		}
		#endregion
		

		
		#region Plantilla
		
		/// <summary>
		/// Maps to ERP_PLANTILLAS_MAIL.Plantilla
		/// </summary>
		virtual public System.String Plantilla
		{
			get
			{
				return base.GetSystemString(ErpPlantillasMailMetadata.ColumnNames.Plantilla);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillasMailMetadata.ColumnNames.Plantilla, value);
			}
		}
		#endregion
		

		
		#region AplicaApp
		
		/// <summary>
		/// Maps to ERP_PLANTILLAS_MAIL.Aplica_app
		/// </summary>
		virtual public System.Boolean? AplicaApp
		{
			get
			{
				return base.GetSystemBoolean(ErpPlantillasMailMetadata.ColumnNames.AplicaApp);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPlantillasMailMetadata.ColumnNames.AplicaApp, value);
			}
		}
		#endregion
		

		
		#region TextoEnriquecido
		
		/// <summary>
		/// Maps to ERP_PLANTILLAS_MAIL.texto_enriquecido
		/// </summary>
		virtual public System.Boolean? TextoEnriquecido
		{
			get
			{
				return base.GetSystemBoolean(ErpPlantillasMailMetadata.ColumnNames.TextoEnriquecido);
			}
			
			set
			{
				base.SetSystemBoolean(ErpPlantillasMailMetadata.ColumnNames.TextoEnriquecido, value);
			}
		}
		#endregion
		

		#endregion
	
		#region String Properties

		/// <summary>
		/// Not serialized; after deserialization the str getter recreates the wrapper on first
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Hidden from designer property grids; the wrapper is created on first access and reused
		/// after that.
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
        /// Text view of the entity's properties: getters turn null into an empty string, and
        /// setters turn null or empty text into null and convert everything else with
        /// System.Convert.
        /// </summary>
        [SerializableAttribute]
		public sealed class esStrings
		{
			public esStrings(esErpPlantillasMail entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdPlantilla
			{
				get
				{
					System.Int32? data = entity.IdPlantilla;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws a FormatException on non-numeric text and an
					// OverflowException beyond the Int32 range, for example on "3000000000".
					entity.IdPlantilla = value == null || value.Length == 0 ? ( System.Int32? ) null : System.Convert.ToInt32(value);
				}
			}
			
	
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.Descripcion = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String Plantilla
			{
				get
				{
					System.String data = entity.Plantilla;
					return data == null ? System.String.Empty : data;
				}
				
				set
				{
					entity.Plantilla = value == null || value.Length == 0 ? null : System.Convert.ToString(value);
				}
			}
			
	
			public System.String AplicaApp
			{
				get
				{
					System.Boolean? data = entity.AplicaApp;
					// Convert.ToString of a Boolean yields "True" or "False".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "true" or "false", in any letter case; text
					// such as "1" or "yes" throws a FormatException.
					entity.AplicaApp = value == null || value.Length == 0 ? ( System.Boolean? ) null : System.Convert.ToBoolean(value);
				}
			}
			
	
			public System.String TextoEnriquecido
			{
				get
				{
					System.Boolean? data = entity.TextoEnriquecido;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.TextoEnriquecido = value == null || value.Length == 0 ? ( System.Boolean? ) null : System.Convert.ToBoolean(value);
				}
			}
			

			private esErpPlantillasMail entity;
		}
		#endregion
		
	#region Query Logic
		/// <summary>
		/// Does the same wiring as the collection's InitQuery, but the callback fills this single
		/// entity and the query uses the entity's connection.
		/// </summary>
		protected void InitQuery(esErpPlantillasMailQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}
		#endregion
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first, then throws when the table held more than one
			// row.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPlantillasMail can only hold one record of data");
			}

			return dataFound;
		}
	}

	[Serializable]
	public partial class ErpPlantillasMail : esErpPlantillasMail
	{
		#region ErpPlantillasMailEmpleadosCollectionByPlantillaFk - Zero To Many
		
		/// <summary>
		/// Excluded from XML serialization. On first read it builds the child collection on the
		/// same named connection and registers it for the post-save step.
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpPlantillasMailEmpleadosCollection ErpPlantillasMailEmpleadosCollectionByPlantillaFk
		{
			get
			{
				if(_ErpPlantillasMailEmpleadosCollectionByPlantillaFk == null)
				{
					_ErpPlantillasMailEmpleadosCollectionByPlantillaFk = new ErpPlantillasMailEmpleadosCollection();
					_ErpPlantillasMailEmpleadosCollectionByPlantillaFk.es.Connection.Name = this.es.Connection.Name;

					this.SetPostSave("ErpPlantillasMailEmpleadosCollectionByPlantillaFk", _ErpPlantillasMailEmpleadosCollectionByPlantillaFk);
				
					// An unsaved entity has no key yet, so it gets an empty collection that is
					// never loaded; children added to it receive the key in ApplyPostSaveKeys.
					if (this.IdPlantilla != null)
					{
						_ErpPlantillasMailEmpleadosCollectionByPlantillaFk.Query.Where(_ErpPlantillasMailEmpleadosCollectionByPlantillaFk.Query.PlantillaFk == this.IdPlantilla);
						// Loads only the child rows whose PlantillaFk equals this entity's key.
						_ErpPlantillasMailEmpleadosCollectionByPlantillaFk.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPlantillasMailEmpleadosCollectionByPlantillaFk.fks.Add("plantilla_fk", this.IdPlantilla);
					}
				}

				return _ErpPlantillasMailEmpleadosCollectionByPlantillaFk;
			}
			
			set
			{
				// Only null is accepted. Assigning null drops the cached collection and its
				// post-save registration, so the next read rebuilds and reloads the collection.
				if(value != null) throw new Exception("'value' Must be null");
				
				if(_ErpPlantillasMailEmpleadosCollectionByPlantillaFk != null)
				{
					this.RemovePostSave("ErpPlantillasMailEmpleadosCollectionByPlantillaFk");
					_ErpPlantillasMailEmpleadosCollectionByPlantillaFk = null;
				}
			} 
		}

		private ErpPlantillasMailEmpleadosCollection _ErpPlantillasMailEmpleadosCollectionByPlantillaFk;
		#endregion

		#region esGetHierarchicalProperties
		/// <summary>
		/// Exposes the child collection as a hierarchical property, with a blank
		/// ErpPlantillasMailEmpleados describing its item type.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			props.Add(new esPropertyDescriptor(this, "ErpPlantillasMailEmpleadosCollectionByPlantillaFk", typeof(ErpPlantillasMailEmpleadosCollection), new ErpPlantillasMailEmpleados()));
			return props;
		}
		#endregion

		#region esApplyPreSaveKeys
		
		protected override void ApplyPreSaveKeys()
		{
		}
		#endregion

		#region esApplyPostSaveKeys
		/// <summary>
		/// IdPlantilla is auto-increment, so its value exists only after this row is inserted. Each
		/// child still marked as added then gets that key as its PlantillaFk, while children
		/// already stored keep theirs.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
			if(_ErpPlantillasMailEmpleadosCollectionByPlantillaFk != null)
			{
				foreach(ErpPlantillasMailEmpleados obj in _ErpPlantillasMailEmpleadosCollectionByPlantillaFk)
				{
					if(obj.es.IsAdded)
					{
						obj.PlantillaFk = this.IdPlantilla;
					}
				}
			}
		}
		#endregion

		#region esApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
	#region Query Logic
		/// <summary>
		/// Caches one query per entity and wires it once, so repeated LoadByPrimaryKey calls reuse
		/// the same query object.
		/// </summary>
		protected override esErpPlantillasMailQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpPlantillasMailQuery();
				this.InitQuery(this.query);
            }
			return this.query;
		}
        #endregion
		
		public ErpPlantillasMail()
		{
		}
	
		public ErpPlantillasMail(DataRow row)
			: base(row)
		{
		}
		
		#region Metadata
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillasMailMetadata.Meta();
			}
		}
		#endregion

       #region Query

        /// <summary>
        /// Shared by GetDynamicQuery and Query; QueryReset and Load replace it.
        /// </summary>
        private ErpPlantillasMailQuery query;
		
		/// <summary>
		/// Used internally by the entity's dynamic addition, retrieval
		///  and manipulation of related entities.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpPlantillasMailQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpPlantillasMailQuery();
					InitQuery(query);
				}

				return query;
			}
		}

		/// <summary>
		/// Drops the cached query, so the next Query access builds and wires a fresh one with no
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Adopts a query built by the caller and wires it to this entity before loading, so the
		/// rows land here.
		/// </summary>
		public bool Load(ErpPlantillasMailQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}		
		#endregion
	}



	/// <summary>
	/// Base for queries over ERP_PLANTILLAS_MAIL. Each column property returns a new esQueryItem
	/// typed to match the column, for use in expressions such as query.IdPlantilla == id inside
	/// Where.
	/// </summary>
	[Serializable]
	abstract public class esErpPlantillasMailQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpPlantillasMailMetadata.Meta();
			}
		}	
		
		#region IdPlantilla
		
		public esQueryItem IdPlantilla
		{
			get
			{
				return new esQueryItem(this, ErpPlantillasMailMetadata.ColumnNames.IdPlantilla, esSystemType.Int32);
			}
		}
		
		#endregion
		
		#region Descripcion
		
		public esQueryItem Descripcion
		{
			get
			{
				return new esQueryItem(this, ErpPlantillasMailMetadata.ColumnNames.Descripcion, esSystemType.String);
			}
		}
		
		#endregion
		
		#region Plantilla
		
		public esQueryItem Plantilla
		{
			get
			{
				return new esQueryItem(this, ErpPlantillasMailMetadata.ColumnNames.Plantilla, esSystemType.String);
			}
		}
		
		#endregion
		
		#region AplicaApp
		
		public esQueryItem AplicaApp
		{
			get
			{
				return new esQueryItem(this, ErpPlantillasMailMetadata.ColumnNames.AplicaApp, esSystemType.Boolean);
			}
		}
		
		#endregion
		
		#region TextoEnriquecido
		
		public esQueryItem TextoEnriquecido
		{
			get
			{
				return new esQueryItem(this, ErpPlantillasMailMetadata.ColumnNames.TextoEnriquecido, esSystemType.Boolean);
			}
		}
		
		#endregion
		
	}
}
