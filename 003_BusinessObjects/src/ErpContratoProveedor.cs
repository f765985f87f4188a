/*
 * Maps the erp_contrato_proveedor table to EntitySpaces objects: a collection, a single-row
 * entity, and a query whose typed column items build WHERE clauses. The collection and the entity
 * each wire a query through InitQuery, so the loaded DataTable comes back through their
 * OnQueryLoaded on the caller's own connection. Column names and types come from
 * ErpContratoProveedorMetadata.Meta(). The entity reads and writes columns through nullable typed
 * properties, string accessors in esStrings, and SetProperty. It also keeps a lazily loaded
 * ErpProveedor parent whose ProveedorId is copied into ContratoProveedorFk before saving.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_contrato_proveedor' collection
	/// </summary>

	[Serializable]
	public abstract class esErpContratoProveedorCollection : esEntityCollection
	{
		public esErpContratoProveedorCollection()
		{

		}

		/// <summary>
		/// Fixed name for the collection.
		/// </summary>
		protected override string GetCollectionName()
		{
			return "ErpContratoProveedorCollection";
		}

		#region Query Logic
		/// <summary>
		/// Routes the query's loaded table back into this collection and runs the query on the
		/// collection's connection.
		/// </summary>
		protected void InitQuery(esErpContratoProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the loaded rows; the result is true only when at least one row
		/// arrived, so an empty result reports false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// Called with a general query; the as-cast hands InitQuery the typed query for this table.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpContratoProveedorQuery);
		}
		#endregion
				
		/// <summary>
		/// Typed wrapper; the base result is cast with as, giving null if it is not an
		/// ErpContratoProveedor.
		/// </summary>
		public virtual ErpContratoProveedor DetachEntity(ErpContratoProveedor entity)
		{
			return base.DetachEntity(entity) as ErpContratoProveedor;
		}
		
		public virtual ErpContratoProveedor AttachEntity(ErpContratoProveedor entity)
		{
			return base.AttachEntity(entity) as ErpContratoProveedor;
		}
		
		public virtual void Combine(ErpContratoProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity; an element of another type comes back
		/// as null.
		/// </summary>
		new public ErpContratoProveedor this[int index]
		{
			get
			{
				return base[index] as ErpContratoProveedor;
			}
		}
		
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		public override Type GetEntityType()
		{
			return typeof(ErpContratoProveedor);
		}
	}
	



	/// <summary>
	/// Encapsulates the 'erp_contrato_proveedor' table
	/// </summary>

	[Serializable]
	public abstract class esErpContratoProveedor : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic depends on the ErpContratoProveedor override
		/// to supply a real query.
		/// </summary>
		protected virtual esErpContratoProveedorQuery GetDynamicQuery()
		{
			return null;
		}
	
		/// <summary>
		/// 	Initializes a new instance of <see cref="esErpContratoProveedor"/>.
		/// </summary>
		public esErpContratoProveedor()
		{}

		/// <summary>
		/// Wraps an existing DataRow, so the entity works on that row.
		/// </summary>
		public esErpContratoProveedor(DataRow row) : base(row)
		{}

		#region LoadByPrimaryKey
	
		/// <summary>
		/// 	Loads an instance of <see cref="ErpContratoProveedor"/>.
		/// </summary>
		/// <param name="contratoId">Primary Key Property.</param>
		/// <returns>Returns <c>true</c> if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 contratoId)
		{
			// The connection's access type picks the path: DynamicSQL builds a query, and any
			// other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contratoId);
			else
				return LoadByPrimaryKeyStoredProcedure(contratoId);
		}

		/// <summary>
		/// 	Loads an instance of <see cref="ErpContratoProveedor"/>.
		/// </summary>
		/// <param name="sqlAccessType">An enum designating the access method to use, either DynamicSQL or StoredProcedure.</param>
		/// <param name="contratoId">Primary Key Property.</param>
		/// <returns>Returns <c>true</c> if the entity is successfully loaded from the database.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 contratoId)
		{
			// Same as the other overload, but the caller picks the path instead of the connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contratoId);
			else
				return LoadByPrimaryKeyStoredProcedure(contratoId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 contratoId)
		{
			// Adds contrato_id = contratoId to the entity's cached query and loads it. The result
			// comes from OnQueryLoaded, which throws if more than one row matches.
			esErpContratoProveedorQuery query = this.GetDynamicQuery();
			query.Where(query.ContratoId == contratoId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 contratoId)
		{
			// Passes the key as the "contrato_id" parameter to the procedure named in
			// es.spLoadByPrimaryKey, which comes from the provider metadata.
			esParameters parms = new esParameters();
			parms.Add("contrato_id", contratoId);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties

		#region ErpContratoProveedorFkByContratoProveedorFk - Zero To One
		/// <summary>
		/// Cached parent supplier. The ContratoProveedorFk setter clears it when the key changes,
		/// and UpToErpProveedorByContratoProveedorFk reloads it.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpProveedor _UpToErpProveedorByContratoProveedorFk;
		#endregion

		/// <summary>
		/// Sets the current entity's properties from an <see cref="System.Collections.IDictionary"/>  using <see cref="esColumnMetadata.PropertyName"/><br/><br/>
		/// Usefull for mapping dictionary objects and anonymous types to entities.
		/// </summary>
		/// <param name="values"><see cref="System.Collections.IDictionary"/> of the column name/value pairs to set.</param>
		public override void SetProperties(IDictionary values)
		{
			// Every key is cast to string. Each pair goes through SetProperty, so an unknown name
			// throws, leaves the earlier pairs set and skips the rest.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Sets the value for the property by its property name; string values are converted
		/// through the string properties, other values are set only when their type matches.
		/// </summary>
		/// <param name="name"></param>
		/// <param name="value"></param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so setting properties on a fresh entity works.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, such as "ContratoId", not by column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the esStrings accessors, which convert text.
				// For example, "12" for ContratoId becomes 12, and null or "" sets the column to
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ContratoId": this.str.ContratoId = (string)value; break;							
						case "ContratoNombre": this.str.ContratoNombre = (string)value; break;							
						case "ContratoObservacion": this.str.ContratoObservacion = (string)value; break;							
						case "ContratoImporte": this.str.ContratoImporte = (string)value; break;							
						case "ContratoAviso": this.str.ContratoAviso = (string)value; break;							
						case "ContratoProveedorFk": this.str.ContratoProveedorFk = (string)value; break;							
						case "ContratoDesactivado": this.str.ContratoDesactivado = (string)value; break;							
						case "ContratoFechaIni": this.str.ContratoFechaIni = (string)value; break;							
						case "ContratoFechaFin": this.str.ContratoFechaFin = (string)value; break;	
					}
				}
				else
				{
					// Non-string values are set only when their runtime type matches exactly. A
					// long 12 for ContratoId matches no check and is ignored without error. The
					// string columns need no case here, because string values never reach this
					// branch.
					switch (name)
					{
						case "ContratoId":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ContratoId = (System.Int32?)value;
							
							break;
						
						case "ContratoImporte":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.ContratoImporte = (System.Decimal?)value;
							
							break;
						
						case "ContratoAviso":
							
								if (value == null || value.GetType().ToString() == "System.Decimal")
									this.ContratoAviso = (System.Decimal?)value;
							
							break;
						
						case "ContratoProveedorFk":
							
								if (value == null || value.GetType().ToString() == "System.Int32")
									this.ContratoProveedorFk = (System.Int32?)value;
							
							break;
						
						case "ContratoDesactivado":
							
								if (value == null || value.GetType().ToString() == "System.Boolean")
									this.ContratoDesactivado = (System.Boolean?)value;
							
							break;
						
						case "ContratoFechaIni":
							
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.ContratoFechaIni = (System.DateTime?)value;
							
							break;
						
						case "ContratoFechaFin":
							
								if (value == null || value.GetType().ToString() == "System.DateTime")
									this.ContratoFechaFin = (System.DateTime?)value;
							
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
				// A name found in neither the metadata nor the row's table is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_id
		/// </summary>
		virtual public System.Int32? ContratoId
		{
			// Reads through the base helper by column name; a database null comes back as null.
			get
			{
				return base.GetSystemInt32(ErpContratoProveedorMetadata.ColumnNames.ContratoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpContratoProveedorMetadata.ColumnNames.ContratoId, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_nombre
		/// </summary>
		virtual public System.String ContratoNombre
		{
			get
			{
				return base.GetSystemString(ErpContratoProveedorMetadata.ColumnNames.ContratoNombre);
			}
			
			set
			{
				base.SetSystemString(ErpContratoProveedorMetadata.ColumnNames.ContratoNombre, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_observacion
		/// </summary>
		virtual public System.String ContratoObservacion
		{
			get
			{
				return base.GetSystemString(ErpContratoProveedorMetadata.ColumnNames.ContratoObservacion);
			}
			
			set
			{
				base.SetSystemString(ErpContratoProveedorMetadata.ColumnNames.ContratoObservacion, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_importe
		/// </summary>
		virtual public System.Decimal? ContratoImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpContratoProveedorMetadata.ColumnNames.ContratoImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpContratoProveedorMetadata.ColumnNames.ContratoImporte, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_aviso
		/// </summary>
		virtual public System.Decimal? ContratoAviso
		{
			get
			{
				return base.GetSystemDecimal(ErpContratoProveedorMetadata.ColumnNames.ContratoAviso);
			}
			
			set
			{
				base.SetSystemDecimal(ErpContratoProveedorMetadata.ColumnNames.ContratoAviso, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_proveedor_fk
		/// </summary>
		virtual public System.Int32? ContratoProveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpContratoProveedorMetadata.ColumnNames.ContratoProveedorFk);
			}
			
			set
			{
				// When the base setter returns true, the cached ErpProveedor is dropped, so the
				// next read of UpToErpProveedorByContratoProveedorFk loads the parent for the new
				// key.
				if(base.SetSystemInt32(ErpContratoProveedorMetadata.ColumnNames.ContratoProveedorFk, value))
					this._UpToErpProveedorByContratoProveedorFk = null;
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_desactivado
		/// </summary>
		virtual public System.Boolean? ContratoDesactivado
		{
			get
			{
				return base.GetSystemBoolean(ErpContratoProveedorMetadata.ColumnNames.ContratoDesactivado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpContratoProveedorMetadata.ColumnNames.ContratoDesactivado, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_fecha_ini
		/// </summary>
		virtual public System.DateTime? ContratoFechaIni
		{
			get
			{
				return base.GetSystemDateTime(ErpContratoProveedorMetadata.ColumnNames.ContratoFechaIni);
			}
			
			set
			{
				base.SetSystemDateTime(ErpContratoProveedorMetadata.ColumnNames.ContratoFechaIni, value);
			}
		}		
			
		/// <summary>
		/// Maps to erp_contrato_proveedor.contrato_fecha_fin
		/// </summary>
		virtual public System.DateTime? ContratoFechaFin
		{
			get
			{
				return base.GetSystemDateTime(ErpContratoProveedorMetadata.ColumnNames.ContratoFechaFin);
			}
			
			set
			{
				base.SetSystemDateTime(ErpContratoProveedorMetadata.ColumnNames.ContratoFechaFin, value);
			}
		}		

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use. The backing field is not serialized, so after deserialization a
		/// new accessor is built on demand.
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
		/// Text view of each column: getters turn null into an empty string, and setters turn null
		/// or empty into null before converting.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpContratoProveedor entity)
			{
				this.entity = entity;
			}

			
			public System.String ContratoId
			{
				get
				{
					System.Int32? data = entity.ContratoId;
			
					// Convert.ToString formats with the current culture, which matters for the
					// decimal and date columns below.
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Non-numeric text such as "abc" makes Convert.ToInt32 throw a
					// FormatException, and the column keeps its old value.
					if (String.IsNullOrEmpty(value))
						entity.ContratoId = null;
					else
						entity.ContratoId = Convert.ToInt32(value);
				}
			}
				
			public System.String ContratoNombre
			{
				get
				{
					System.String data = entity.ContratoNombre;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ContratoNombre = null;
					else
						entity.ContratoNombre = Convert.ToString(value);
				}
			}
				
			public System.String ContratoObservacion
			{
				get
				{
					System.String data = entity.ContratoObservacion;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ContratoObservacion = null;
					else
						entity.ContratoObservacion = Convert.ToString(value);
				}
			}
				
			public System.String ContratoImporte
			{
				get
				{
					System.Decimal? data = entity.ContratoImporte;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToDecimal parses with the current culture, so "1,5" and "1.5" can
					// give different values depending on the machine's settings.
					if (String.IsNullOrEmpty(value))
						entity.ContratoImporte = null;
					else
						entity.ContratoImporte = Convert.ToDecimal(value);
				}
			}
				
			public System.String ContratoAviso
			{
				get
				{
					System.Decimal? data = entity.ContratoAviso;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ContratoAviso = null;
					else
						entity.ContratoAviso = Convert.ToDecimal(value);
				}
			}
				
			public System.String ContratoProveedorFk
			{
				get
				{
					System.Int32? data = entity.ContratoProveedorFk;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ContratoProveedorFk = null;
					else
						entity.ContratoProveedorFk = Convert.ToInt32(value);
				}
			}
				
			public System.String ContratoDesactivado
			{
				get
				{
					System.Boolean? data = entity.ContratoDesactivado;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case and throws on text
					// such as "1" or "yes".
					if (String.IsNullOrEmpty(value))
						entity.ContratoDesactivado = null;
					else
						entity.ContratoDesactivado = Convert.ToBoolean(value);
				}
			}
				
			public System.String ContratoFechaIni
			{
				get
				{
					System.DateTime? data = entity.ContratoFechaIni;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToDateTime parses with the current culture's date format.
					if (String.IsNullOrEmpty(value))
						entity.ContratoFechaIni = null;
					else
						entity.ContratoFechaIni = Convert.ToDateTime(value);
				}
			}
				
			public System.String ContratoFechaFin
			{
				get
				{
					System.DateTime? data = entity.ContratoFechaFin;
			
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if (String.IsNullOrEmpty(value))
						entity.ContratoFechaFin = null;
					else
						entity.ContratoFechaFin = Convert.ToDateTime(value);
				}
			}
			

			/// <summary>
			/// The entity whose typed properties these accessors read and write.
			/// </summary>
			private esErpContratoProveedor entity;
		}
		#endregion
		
		

		#region Query Logic
		/// <summary>
		/// Same wiring as the collection's InitQuery, but it uses the entity's connection and fills
		/// this single entity.
		/// </summary>
		protected void InitQuery(esErpContratoProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity from the loaded table. More than one row throws instead of picking one,
		/// so a filter must match at most one record.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
		
			if (this.RowCount > 1)
			{
				throw new Exception(@"esErpContratoProveedor can only hold one record of data");
			}
				
			return dataFound;
		}
		#endregion
	
		[NonSerialized]
		private esStrings esstrings;
	}



	[Serializable]
	public class ErpContratoProveedor : esErpContratoProveedor
	{
		#region UpToErpProveedorByContratoProveedorFk - One To One
		
		/// <summary>
		/// 	
		/// 	Zero To One
		/// 	Foreign Key Name - ErpContratoProveedor_FK_ErpProveedor_2
		/// </summary>
		
		[XmlIgnore]
		public ErpProveedor UpToErpProveedorByContratoProveedorFk 
		{
			get
			{
				if(this._UpToErpProveedorByContratoProveedorFk == null && ContratoProveedorFk != null)
				{
					// Loads only when nothing is cached and the key is set. The new ErpProveedor
					// uses this entity's connection name. It is registered as a pre-save object,
					// so ApplyPreSaveKeys can copy its key into ContratoProveedorFk. If no row
					// matches, the empty parent is still cached and returned.
					this._UpToErpProveedorByContratoProveedorFk = new ErpProveedor();
					this._UpToErpProveedorByContratoProveedorFk.es.Connection.Name = this.es.Connection.Name;
				
					this.SetPreSave("UpToErpProveedorByContratoProveedorFk", this._UpToErpProveedorByContratoProveedorFk);

					this._UpToErpProveedorByContratoProveedorFk.Query.Where(this._UpToErpProveedorByContratoProveedorFk.Query.ProveedorId == this.ContratoProveedorFk);
					this._UpToErpProveedorByContratoProveedorFk.Query.Load();
				}
				
				return this._UpToErpProveedorByContratoProveedorFk;
			}
			
			set
			{
				// Drops any earlier pre-save registration, so a replaced parent no longer feeds
				// this entity's key.
				this.RemovePreSave("UpToErpProveedorByContratoProveedorFk");
				
				if(value == null)
				{
					// Setting null clears both the key column and the cached parent.
					this.ContratoProveedorFk = null;
					this._UpToErpProveedorByContratoProveedorFk = null;
				}
				else
				{
					// The key is set before the cache is assigned, because the key setter may
					// clear the cache; the reverse order could lose the new parent.
					this.ContratoProveedorFk = value.ProveedorId;
					this._UpToErpProveedorByContratoProveedorFk = value;
					this.SetPreSave("UpToErpProveedorByContratoProveedorFk", this._UpToErpProveedorByContratoProveedorFk);
				}
			}
		}
		#endregion

		/// <summary>
		/// Used internally to get query filters on child collections
		/// when deep loading.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list, so deep loading finds no child collections to filter.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			return props;
		}
		
		protected override void ApplyPreSaveKeys()
		{	
			// Before saving a non-deleted entity, copies the parent's ProveedorId into the key.
			// This picks up an id the parent received when it was saved.
			if(!this.es.IsDeleted && this._UpToErpProveedorByContratoProveedorFk != null)
			{
				this.ContratoProveedorFk = this._UpToErpProveedorByContratoProveedorFk.ProveedorId;
			}
		}

		
		protected override void ApplyPostSaveKeys()
		{
		}

		protected override void ApplyPostOneSaveKeys()
		{ 
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpContratoProveedor"/> class.
		/// </summary>
		public ErpContratoProveedor()
		{
		}

		/// <summary>
		/// 	Initializes a new instance of the <see cref="ErpContratoProveedor"/> class.
		/// </summary>
		public ErpContratoProveedor(DataRow row) : base(row)
		{}
		#region Object Properties
		/// <summary>
		/// Shares the single metadata instance with the query class.
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpContratoProveedorMetadata.Meta(); }
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Creates the query once and wires it through InitQuery; it shares the query field with
		/// the Query property, so filters added by either one build up on the same object.
		/// </summary>
		protected override esErpContratoProveedorQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpContratoProveedorQuery();
				this.InitQuery(query);
			}
	
			return this.query;
		}
		#endregion
		#region Quick Access Query Properties
	
		[BrowsableAttribute( false )]
		public ErpContratoProveedorQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpContratoProveedorQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		#endregion

		/// <summary>
		/// Discards the cached query, so the next Query or GetDynamicQuery call starts without
		/// earlier WHERE clauses.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		
		/// <summary>
		/// Replaces the cached query with the caller's, wires its load callback and connection, and
		/// returns OnQueryLoaded's result.
		/// </summary>
		public bool Load(ErpContratoProveedorQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpContratoProveedorQuery query;
	}
	
	

	/// <summary>
	/// Encapsulates the 'erp_contrato_proveedor' table
	/// </summary>

	[Serializable]
	public abstract class esErpContratoProveedorQuery : esDynamicQuery
	{
		/// <summary>
		/// Same metadata singleton the entity uses, so column names and types agree.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpContratoProveedorMetadata.Meta(); }
		}	
		
		
		/// <summary>
		/// Each access builds a new item bound to this query with its column name and type;
		/// comparisons on it, such as ContratoId == 5, build WHERE conditions.
		/// </summary>
		public esQueryItem ContratoId
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoId, esSystemType.Int32); }
		} 
		
		public esQueryItem ContratoNombre
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoNombre, esSystemType.String); }
		} 
		
		public esQueryItem ContratoObservacion
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoObservacion, esSystemType.String); }
		} 
		
		public esQueryItem ContratoImporte
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoImporte, esSystemType.Decimal); }
		} 
		
		public esQueryItem ContratoAviso
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoAviso, esSystemType.Decimal); }
		} 
		
		public esQueryItem ContratoProveedorFk
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoProveedorFk, esSystemType.Int32); }
		} 
		
		public esQueryItem ContratoDesactivado
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoDesactivado, esSystemType.Boolean); }
		} 
		
		public esQueryItem ContratoFechaIni
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoFechaIni, esSystemType.DateTime); }
		} 
		
		public esQueryItem ContratoFechaFin
		{
			get { return new esQueryItem(this, ErpContratoProveedorMetadata.ColumnNames.ContratoFechaFin, esSystemType.DateTime); }
		} 	
	}
	
	

	[Serializable]
	public class ErpContratoProveedorQuery : esErpContratoProveedorQuery
	{
		public ErpContratoProveedorQuery()
		{
		}
		
		/// <summary>
		/// The alias names this query's table when it is joined into another query.
		/// </summary>
		public ErpContratoProveedorQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}


}
