/*
 * Maps rows of the ERP_FAC_PRO_INMOVILIZADO table onto an EntitySpaces entity with five columns:
 * an auto-increment integer key, two nullable integer foreign keys and two nullable decimals. The
 * abstract base class holds the typed column accessors, a string view of them, loading by primary
 * key through either a dynamic query or a stored procedure, and SetProperty by name. The concrete
 * class adds lazily loaded parent entities for the two foreign keys. It registers them for
 * pre-save so their keys are copied back before saving, and it owns the cached query that both
 * load paths share. A static field initializer builds the metadata singleton once and registers a
 * default provider map naming the table and its stored procedures.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;

namespace BusinessObjects
{
	/// <summary>
	/// The dynamic load path depends on a subclass overriding GetDynamicQuery, because the base
	/// version returns null.
	/// </summary>
	[Serializable]
	public abstract class esErpFacProInmovilizado : esEntity
	{
		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpFacturasProveedor _UpToErpFacturasProveedorByFacturaFk;
		/// <summary>
		/// Cached parent for InmoFk. The InmoFk setter clears it when SetSystemInt32 reports a
		/// change, so the next read of the navigation property reloads the parent for the new key.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpInmovilizado _UpToErpInmovilizadoByInmoFk;

		/// <summary>
		/// Not serialized, so after deserialization it is null and the str getter builds a new
		/// wrapper on its next access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		protected virtual esErpFacProInmovilizadoQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpFacProInmovilizado()
		{

		}

		public esErpFacProInmovilizado(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// 	Loads an instance from the datasource using the 
		/// 	Primary Key.  The Load will return true if successful 
		/// 	and the instance property values can be accessed.
		/// </summary>
		/// <param name="id">The primary key value.</param>
		/// <returns>
		/// 	Returns <i><b>true</b></i> if successful, 
		/// 	<i><b>false</b></i> if failure or no records were found.
		/// </returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The access type comes from the entity's connection. Any type other than DynamicSQL,
			// InlineSQL included, takes the stored procedure path.
			if(base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// 	Loads an instance from the datasource using the 
		/// 	Primary Key.  The Load will return true if successful 
		/// 	and the instance property values can be accessed.
		/// 
		/// 	Loads the instance according to the rules of one of the 
		/// 	EntitySpaces.Interfaces.esSqlAccessType enumeration types:
		/// 	
		/// 		EntitySpaces.Interfaces.esSqlAccessType.StoredProcedure
		/// 		EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL
		/// 		EntitySpaces.Interfaces.esSqlAccessType.InlineSQL
		/// </summary>
		/// <param name="id">The primary key value.</param>
		/// <param name="sqlAccessType">
		/// 	An enum designating the access method to use.  They include:
		/// 	
		/// 	<list type="table">
		/// 		<item>
		/// 			<term>StoredProcedure</term>
		/// 			<description>Access the data through stored procedures</description>
		/// 		</item>
		/// 		<item>
		/// 			<term>DynamicSQL</term>
		/// 			<description>Access the data through runtime built SQL statements.</description>
		/// 		</item>
		/// 		<item>
		/// 			<term>InlineSQL</term>
		/// 			<description>Access the data through in-line parameterized SQL statements.</description>
		/// 		</item>
		/// 	</list>
		/// </param>
		/// <returns>
		/// 	Returns <i><b>true</b></i> if successful, 
		/// 	<i><b>false</b></i> if failure or no records were found.
		/// </returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same routing as the overload above, but the caller chooses the type: InlineSQL also
			// loads through the stored procedure.
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// This is the entity's cached query, shared with the Query property. See QueryReset
			// for starting over with a fresh query.
			esErpFacProInmovilizadoQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// Load ends in OnQueryLoaded, which fills this entity and throws if more than one row
			// matched the id.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
		    // The parameter is named "id" to match the procedure whose name comes from
		    // es.spLoadByPrimaryKey, which the esDefault map sets to the LoadByPrimaryKey
		    // procedure.
		    esParameters parms = new esParameters();
			parms.Add("id",id);

            return base.Load(esQueryType.StoredProcedure,
					  this.es.spLoadByPrimaryKey,
					  parms);
		}
		
		#endregion
		
		#region IDictionary<string,object> values
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Every key must be a string, or the foreach cast throws. A name that is not found
			// throws partway through, and values already applied stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row when the entity has none, so that the setters below have somewhere to
			// write.
			if(this.Row == null) this.AddNew();
			
			// Looks up by property name (for example "FacturaFk"), not by column name
			// ("factura_fk").
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str wrapper, which parses the text. For
				// example, "12.5" for Porcen becomes 12.5m through Convert.ToDecimal under the
				// current culture, and null or "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "FacturaFk": this.str.FacturaFk = (string)value; break;							
						case "InmoFk": this.str.InmoFk = (string)value; break;							
						case "Porcen": this.str.Porcen = (string)value; break;							
						case "Importe": this.str.Importe = (string)value; break;
					}
				}
				else
				{
					// Typed branch: the value must be exactly the column's CLR type. A long 5
					// passed for Id, for instance, matches no test and leaves the column unchanged
					// without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "FacturaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.FacturaFk = (System.Int32?)value;
							break;
						
						case "InmoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InmoFk = (System.Int32?)value;
							break;
						
						case "Porcen":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Porcen = (System.Decimal?)value;
							break;
						
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Decimal?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not in the metadata but the row's table has such a column, so the
				// value is written to the DataRow as-is, with no type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Neither a mapped property nor a row column: the name is rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		#endregion

		
		/// <summary>
		/// 	Maps to ERP_FAC_PRO_INMOVILIZADO.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// 	Maps to ERP_FAC_PRO_INMOVILIZADO.factura_fk
		/// </summary>
		virtual public System.Int32? FacturaFk
		{
			get
			{
				return base.GetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.FacturaFk);
			}
			
			set
			{
				// Drops the cached parent invoice only when SetSystemInt32 reports a change.
				// Setting the same key again keeps the loaded parent.
				if(base.SetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.FacturaFk, value))
					this._UpToErpFacturasProveedorByFacturaFk = null;
			}
		}
		
		/// <summary>
		/// 	Maps to ERP_FAC_PRO_INMOVILIZADO.inmo_fk
		/// </summary>
		virtual public System.Int32? InmoFk
		{
			get
			{
				return base.GetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.InmoFk);
			}
			
			set
			{
				// Same rule for the fixed-asset parent: a changed InmoFk invalidates the cached
				// UpToErpInmovilizadoByInmoFk.
				if(base.SetSystemInt32(ErpFacProInmovilizadoMetadata.ColumnNames.InmoFk, value))
					this._UpToErpInmovilizadoByInmoFk = null;
			}
		}
		
		/// <summary>
		/// 	Maps to ERP_FAC_PRO_INMOVILIZADO.porcen
		/// </summary>
		virtual public System.Decimal? Porcen
		{
			get
			{
				return base.GetSystemDecimal(ErpFacProInmovilizadoMetadata.ColumnNames.Porcen);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacProInmovilizadoMetadata.ColumnNames.Porcen, value);
			}
		}
		
		/// <summary>
		/// 	Maps to ERP_FAC_PRO_INMOVILIZADO.importe
		/// </summary>
		virtual public System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpFacProInmovilizadoMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpFacProInmovilizadoMetadata.ColumnNames.Importe, value);
			}
		}


		/// <summary>
		/// Creates the wrapper on first access and reuses it afterwards. It is hidden from
		/// designers through Browsable(false).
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
		/// String view of the columns. Getters return an empty string for null. Setters store null
		/// for null or "", and otherwise parse with Convert, which throws FormatException on text
		/// like "abc" and OverflowException for values outside the type's range.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpFacProInmovilizado entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Convert.ToString formats with the current culture. This matters mainly for
					// the decimal columns below.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
			
			public System.String FacturaFk
			{
				get
				{
					System.Int32? data = entity.FacturaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.FacturaFk = null;
					else
						entity.FacturaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String InmoFk
			{
				get
				{
					System.Int32? data = entity.InmoFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.InmoFk = null;
					else
						entity.InmoFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String Porcen
			{
				get
				{
					System.Decimal? data = entity.Porcen;
					// Culture dependent: 12.5 reads as "12,5" under a culture with a comma decimal
					// separator, and the setter parses with the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Porcen = null;
					else
						entity.Porcen = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Importe = null;
					else
						entity.Importe = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// Back-reference through which every getter and setter reads and writes the owning
			/// entity.
			/// </summary>
			private esErpFacProInmovilizado entity;
		}		
		
		/// <summary>
		/// Makes sure the query has a connection
		/// and a delegate to map results into the entity instance.
		/// </summary>
		protected void InitQuery(esErpFacProInmovilizadoQuery query)
		{
			// The delegate routes the loaded DataTable into this entity. The connection is copied
			// so the query runs against the entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		
		/// <summary>
		/// Is the method assigned to the query's OnLoadDelegate by InitQuery.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity runs before the count check, so a query matching two rows has already
			// filled the entity when the exception is thrown.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpFacProInmovilizado can only hold one record of data");
			}
			
			return val;
		}
	}






	/// <summary>
	/// Encapsulates the 'ERP_FAC_PRO_INMOVILIZADO' table
	/// </summary>

	[Serializable]
	public class ErpFacProInmovilizado : esErpFacProInmovilizado
	{
		#region Navigation Property Accessors	
			
		#region UpToErpFacturasProveedorByFacturaFk
		[XmlIgnore]
		public ErpFacturasProveedor UpToErpFacturasProveedorByFacturaFk
		{
			get
			{
				// Loads only when nothing is cached and FacturaFk has a value. With a null
				// FacturaFk the getter returns null.
				if(this._UpToErpFacturasProveedorByFacturaFk == null
					&& FacturaFk != null					)
				{
					this._UpToErpFacturasProveedorByFacturaFk = new ErpFacturasProveedor();
					// The parent uses the same named connection as this entity.
					this._UpToErpFacturasProveedorByFacturaFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the parent for pre-save lets ApplyPreSaveKeys copy its IdFactura
					// into FacturaFk during a hierarchical save.
					this.SetPreSave("UpToErpFacturasProveedorByFacturaFk", this._UpToErpFacturasProveedorByFacturaFk);
					this._UpToErpFacturasProveedorByFacturaFk.Query.Where(this._UpToErpFacturasProveedorByFacturaFk.Query.IdFactura == this.FacturaFk);
					this._UpToErpFacturasProveedorByFacturaFk.Query.Load();
				}
				
				return this._UpToErpFacturasProveedorByFacturaFk;
			}
						
			set
			{
				// Removes any earlier parent registration first, so a replaced parent no longer
				// feeds its key back in ApplyPreSaveKeys.
				this.RemovePreSave("UpToErpFacturasProveedorByFacturaFk");
				

				if(value == null)
				{
					this.FacturaFk = null;
					this._UpToErpFacturasProveedorByFacturaFk = null;
				}
				else
				{
					// Copies the parent's current IdFactura. For a parent that has not been saved
					// yet, this may be null until ApplyPreSaveKeys runs.
					this.FacturaFk = value.IdFactura;
					this._UpToErpFacturasProveedorByFacturaFk = value;
					this.SetPreSave("UpToErpFacturasProveedorByFacturaFk", this._UpToErpFacturasProveedorByFacturaFk);
				}
				
			}
		}
		#endregion
		

				
		#region UpToErpInmovilizadoByInmoFk
		[XmlIgnore]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// Same lazy load for the fixed-asset parent, matched on its Id against InmoFk.
				if(this._UpToErpInmovilizadoByInmoFk == null
					&& InmoFk != null					)
				{
					this._UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					this._UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Where(this._UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Load();
				}
				
				return this._UpToErpInmovilizadoByInmoFk;
			}
						
			set
			{
				// Clears the old registration before FacturaFk-style reassignment, so only the new
				// parent or none remains registered.
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");
				

				if(value == null)
				{
					this.InmoFk = null;
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					// The key is copied before the cache is set, because changing InmoFk through
					// its setter clears the cache.
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		#endregion
		
		#endregion

		#region Protected - Override Implementations
		
		/// <summary>
		/// 	Used internally by EntitySpaces, do not call yourself.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			// Returns an empty list: this entity exposes no child collections for hierarchical
			// saving.
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			
			return props;
		}

		/// <summary>
		/// 	Used internally for retrieving AutoIncrementing keys
		/// 	during hierarchical PreSave.
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Deleted rows keep their keys. Otherwise each registered parent's key is copied in,
			// and if the key changes, the setter drops the cached parent, so a later navigation
			// read reloads it.
			if(!this.es.IsDeleted && this._UpToErpFacturasProveedorByFacturaFk != null)
			{
				this.FacturaFk = this._UpToErpFacturasProveedorByFacturaFk.IdFactura;
			}
			if(!this.es.IsDeleted && this._UpToErpInmovilizadoByInmoFk != null)
			{
				this.InmoFk = this._UpToErpInmovilizadoByInmoFk.Id;
			}
		}

		/// <summary>
		/// 	Used internally by EntitySpaces, do not call yourself.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		
		/// <summary>
		/// 	Used internally by EntitySpaces, do not call yourself.
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
		}

		#endregion

		public ErpFacProInmovilizado()
		{

		}

		public ErpFacProInmovilizado(DataRow row)
			: base(row)
		{

		}
			
		#region Static Quick Access Methods
		#endregion

		/// <summary>
		/// Every instance shares the single metadata object built by the static initializer.
		/// </summary>
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpFacProInmovilizadoMetadata.Meta();
			}
		}
		
		
		#region Query Logic
		/// <summary>
		/// Builds and wires the query once. It uses the same field as the Query property, so both
		/// return the same object.
		/// </summary>
		protected override esErpFacProInmovilizadoQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacProInmovilizadoQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		#endregion
		
		#region Reset Query 
		/// <summary>
		/// If an ErpFacProInmovilizadoQuery was previously used, you must
		/// call this method first to return the Entity to it's default 
		/// state.
		/// 
		/// dt.Query.es.CommandTimeout = 3;
		/// dt.Query.AddOrderBy(...);
		/// dt.Query.Load();
		/// 
		/// dt.QueryReset();
		/// dt.Query.es.CommandTimeout = 90;
		/// dt.Query.AddOrderBy(...);
		/// dt.Query.Load();
		/// 
		/// </summary>
		public void QueryReset()
		{
			// The next access of Query or GetDynamicQuery creates and wires a fresh query.
			this.query = null;
		}
		#endregion
		
		#region Query Factory
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load(query), so conditions added through any of
		/// them accumulate on one object.
		/// </summary>
		private ErpFacProInmovilizadoQuery query;
		
		/// <summary>
		/// Allows you to query the ErpFacProInmovilizado table
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public ErpFacProInmovilizadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacProInmovilizadoQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}
		#endregion
		
		#region Load/Save
		
		public bool Load(ErpFacProInmovilizadoQuery query)
		{
			// Replaces the cached query with the caller's and wires it to this entity. The Query
			// getter then returns that same object to load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		
		#endregion
	}
	



	[Serializable]
	abstract public class esErpFacProInmovilizadoQuery : esDynamicQuery
	{
		/// <summary>
		/// Queries use the same metadata singleton as the entities.
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpFacProInmovilizadoMetadata.Meta();
			}
		}	
		
		#region QueryItem Members
		
		
		
		public  EntitySpaces.Interfaces.esQueryItem Id
		{
			get
			{
				// Each access builds a new query item bound to this query, the column name and its
				// system type. An expression such as Id == 5 then becomes a Where condition.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpFacProInmovilizadoMetadata.ColumnNames.Id, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public  EntitySpaces.Interfaces.esQueryItem FacturaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpFacProInmovilizadoMetadata.ColumnNames.FacturaFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public  EntitySpaces.Interfaces.esQueryItem InmoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpFacProInmovilizadoMetadata.ColumnNames.InmoFk, EntitySpaces.Interfaces.esSystemType.Int32);
			}
		} 
		
		public  EntitySpaces.Interfaces.esQueryItem Porcen
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpFacProInmovilizadoMetadata.ColumnNames.Porcen, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		public  EntitySpaces.Interfaces.esQueryItem Importe
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpFacProInmovilizadoMetadata.ColumnNames.Importe, EntitySpaces.Interfaces.esSystemType.Decimal);
			}
		} 
		
		#endregion

		protected esErpFacProInmovilizadoQuery()
		{

		}
	}
	



	[Serializable]
	public class ErpFacProInmovilizadoQuery : esErpFacProInmovilizadoQuery
	{
		public ErpFacProInmovilizadoQuery()
		{
			
		}		
		
		/// <summary>
		/// The alias names this query when it is used in a join.
		/// </summary>
		public ErpFacProInmovilizadoQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}		
	}
	

	[Serializable]
	public class ErpFacProInmovilizadoMetadata : esMetadata, IMetadata
	{
		/// <summary>
		/// Created in RegisterDelegateesDefault and returned by Meta().
		/// </summary>
		static private ErpFacProInmovilizadoMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;

		#region Protected Constructor	
		
		/// <summary>
		/// Ordinals 0 to 4 follow the table's column order. Only id is primary key and
		/// auto-increment, and it is not marked nullable.
		/// </summary>
		protected ErpFacProInmovilizadoMetadata()
		{	
			_columns = new esColumnMetadataCollection();

			// 			
			// Columns			
			// 			
			// id
			
			esColumnMetadata colid = new esColumnMetadata(ErpFacProInmovilizadoMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);			
			colid.PropertyName = ErpFacProInmovilizadoMetadata.PropertyNames.Id;
			colid.IsInPrimaryKey = true;
			colid.NumericPrecision = 10;			
			colid.IsAutoIncrement = true;
			
			
			_columns.Add(colid);
						
			// factura_fk
			
			esColumnMetadata colfactura_fk = new esColumnMetadata(ErpFacProInmovilizadoMetadata.ColumnNames.FacturaFk, 1, typeof(System.Int32), esSystemType.Int32);			
			colfactura_fk.PropertyName = ErpFacProInmovilizadoMetadata.PropertyNames.FacturaFk;
			colfactura_fk.NumericPrecision = 10;			
			
			
			colfactura_fk.IsNullable = true;
			_columns.Add(colfactura_fk);
				
			// inmo_fk
			
			esColumnMetadata colinmo_fk = new esColumnMetadata(ErpFacProInmovilizadoMetadata.ColumnNames.InmoFk, 2, typeof(System.Int32), esSystemType.Int32);			
			colinmo_fk.PropertyName = ErpFacProInmovilizadoMetadata.PropertyNames.InmoFk;
			colinmo_fk.NumericPrecision = 10;			
			
			
			colinmo_fk.IsNullable = true;
			_columns.Add(colinmo_fk);
				
			// porcen
			
			esColumnMetadata colporcen = new esColumnMetadata(ErpFacProInmovilizadoMetadata.ColumnNames.Porcen, 3, typeof(System.Decimal), esSystemType.Decimal);			
			colporcen.PropertyName = ErpFacProInmovilizadoMetadata.PropertyNames.Porcen;
			// Precision 18 with scale 6 allows up to 12 digits before the decimal point and 6
			// after it.
			colporcen.NumericPrecision = 18;
			colporcen.NumericScale = 6;			
			
			
			colporcen.IsNullable = true;
			_columns.Add(colporcen);
				
			// importe
			
			esColumnMetadata colimporte = new esColumnMetadata(ErpFacProInmovilizadoMetadata.ColumnNames.Importe, 4, typeof(System.Decimal), esSystemType.Decimal);			
			colimporte.PropertyName = ErpFacProInmovilizadoMetadata.PropertyNames.Importe;
			colimporte.NumericPrecision = 18;
			colimporte.NumericScale = 6;			
			
			
			colimporte.IsNullable = true;
			_columns.Add(colimporte);
				
		}		
		#endregion
		
		static public ErpFacProInmovilizadoMetadata Meta()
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
			 
			public const string Id = "id";
			 
			public const string FacturaFk = "factura_fk";
			 
			public const string InmoFk = "inmo_fk";
			 
			public const string Porcen = "porcen";
			 
			public const string Importe = "importe";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 
			public const string Id = "Id";
			 
			public const string FacturaFk = "FacturaFk";
			 
			public const string InmoFk = "InmoFk";
			 
			public const string Porcen = "Porcen";
			 
			public const string Importe = "Importe";
		}
		#endregion	
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The Dictionary indexer throws KeyNotFoundException for any name that was never
			// registered, so only "esDefault" resolves.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
	
		/// <summary>
		/// Runs once, from the static field initializer below. The lock guards creation of the
		/// shared dictionary and singleton. A second call would throw on the duplicate "esDefault"
		/// key.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpFacProInmovilizadoMetadata))
			{
				if(ErpFacProInmovilizadoMetadata.mapDelegates == null)
				{
					ErpFacProInmovilizadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpFacProInmovilizadoMetadata.meta == null)
				{
					ErpFacProInmovilizadoMetadata.meta = new ErpFacProInmovilizadoMetadata();
				}
				
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				// Calling the delegate right away builds the provider map eagerly instead of on
				// first request.
				mapMethod("esDefault");
			}
			
			return 0;
		}		
	
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Builds the map once per requested name, but stores and returns it under "esDefault"
			// whatever name is passed.
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				 
				// Each entry pairs a column name with its database type name and CLR type.
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				 
				meta.AddTypeMap("factura_fk", new esTypeMap("int", "System.Int32"));
				 
				meta.AddTypeMap("inmo_fk", new esTypeMap("int", "System.Int32"));
				 
				meta.AddTypeMap("porcen", new esTypeMap("decimal", "System.Decimal"));
				 
				meta.AddTypeMap("importe", new esTypeMap("decimal", "System.Decimal"));
				
				meta.Source = "ERP_FAC_PRO_INMOVILIZADO";
				meta.Destination = "ERP_FAC_PRO_INMOVILIZADO";
				
				// Stored procedure names used for stored-procedure access. For example,
				// LoadByPrimaryKeyStoredProcedure reads spLoadByPrimaryKey.
				meta.spInsert = "proc_ERP_FAC_PRO_INMOVILIZADOInsert";				
				meta.spUpdate = "proc_ERP_FAC_PRO_INMOVILIZADOUpdate";		
				meta.spDelete = "proc_ERP_FAC_PRO_INMOVILIZADODelete";
				meta.spLoadAll = "proc_ERP_FAC_PRO_INMOVILIZADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_FAC_PRO_INMOVILIZADOLoadByPrimaryKey";
				

				_providerMetadataMaps["esDefault"] = meta;
			}
			
			return _providerMetadataMaps["esDefault"];
		}
		#endregion

		/// <summary>
		/// The static initializer runs before the class's static fields are first read, so Meta()
		/// sees the singleton it creates.
		/// </summary>
		static private int _esDefault = RegisterDelegateesDefault();
	}
}
