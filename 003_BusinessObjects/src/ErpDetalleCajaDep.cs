/*
 * Provides EntitySpaces classes for one table: a collection base, an entity base with eight
 * nullable Int32 and Decimal properties, the concrete entity with a many-to-one link to
 * ErpCajaDetalle, and a query base that exposes each column as a query item. Entities and
 * collections each own a query, point its load callback at their own populate method and give it
 * their connection, so loading the query fills its owner. Property reads and writes go through the
 * base row accessors, keyed by column names from ErpDetalleCajaDepMetadata, and the esStrings
 * wrapper converts them to and from text. Loading by key uses dynamic SQL or a stored procedure,
 * depending on the access type.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Collection base whose members narrow the inherited esEntityCollection calls to
	/// ErpDetalleCajaDep.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleCajaDepCollection : esEntityCollection
	{
		public esErpDetalleCajaDepCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpDetalleCajaDepCollection";
		}

        #region Query Logic
		/// <summary>
		/// Points the query's load callback at this collection and gives the query the collection's
		/// connection, so query.Load() fills this collection over that same connection.
		/// </summary>
		protected void InitQuery(esErpDetalleCajaDepQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Callback that receives the loaded table. It copies the rows into the collection and
		/// returns true when at least one row came back, false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}

		/// <summary>
		/// The query passed in must be an esErpDetalleCajaDepQuery; any other type reaches
		/// InitQuery as null because of the as cast.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
			this.InitQuery(query as esErpDetalleCajaDepQuery);
		}
		#endregion
		
		/// <summary>
		/// Typed wrappers, as is AttachEntity below: the as cast yields null if the base returns
		/// something that is not an ErpDetalleCajaDep.
		/// </summary>
		virtual public ErpDetalleCajaDep DetachEntity(ErpDetalleCajaDep entity)
		{
			return base.DetachEntity(entity) as ErpDetalleCajaDep;
		}
		
		virtual public ErpDetalleCajaDep AttachEntity(ErpDetalleCajaDep entity)
		{
			return base.AttachEntity(entity) as ErpDetalleCajaDep;
		}
		
		virtual public void Combine(ErpDetalleCajaDepCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with new so callers get an ErpDetalleCajaDep without casting; an
		/// element of any other type comes back as null.
		/// </summary>
		new public ErpDetalleCajaDep this[int index]
		{
			get { return base[index] as ErpDetalleCajaDep; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleCajaDep);
		}
	}



	[Serializable]
	abstract public class esErpDetalleCajaDep : esEntity
	{
		/// <summary>
		/// Returns null here. ErpDetalleCajaDep overrides it with its lazily built query, and
		/// LoadByPrimaryKeyDynamic depends on that override.
		/// </summary>
		virtual protected esErpDetalleCajaDepQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpDetalleCajaDep()
		{
		}

		/// <summary>
		/// 	Loads an entity by primary key
		/// 	from call to proc: proc_ERP_DETALLE_CAJA_DEPLoadByPrimaryKey
		/// </summary>
		/// <param name="idDetalleDep"> Parameter</param>
		/// <returns>bool - true success, false failure</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idDetalleDep)
		{
		    // The connection's access type picks the path: DynamicSQL builds a WHERE on the key,
		    // and any other value calls the stored procedure named in es.spLoadByPrimaryKey.
		    if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(idDetalleDep);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(idDetalleDep);
			}
		}

		/// <summary>
		/// 	Loads an entity by primary key
		/// 	from call to proc: proc_ERP_DETALLE_CAJA_DEPLoadByPrimaryKey
		/// </summary>
		/// <param name="idDetalleDep"> Parameter</param>
		/// <returns>bool - true success, false failure</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idDetalleDep)
		{
			// Same choice as above, but the caller fixes the path instead of the connection.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			{
				return LoadByPrimaryKeyDynamic(idDetalleDep);
			}
			else
			{
				return LoadByPrimaryKeyStoredProcedure(idDetalleDep);
			}
		}

		/// <summary>
		/// 	Loads an entity using a .NET DataRow as the datasource
		/// </summary>
		/// <param name="row"> DataRow object load an Entity from</param>
		public esErpDetalleCajaDep(DataRow row) : base(row) 
		{	
		}
		
		/// <summary>
		/// 	Loads an entity by primary key
		/// 	Loads an entity using the DynamicSQL method -  query will execute a query using
		/// 	WHERE &lt;PrimaryKey1&gt; = &lt;PrimaryKey1Value&gt; AND &lt;PrimaryKey2&gt; = &lt;PrimaryKey2Value&gt;
		/// </summary>
		/// <param name="idDetalleDep"> Parameter</param>
		/// <returns>bool - true success, false failure</returns>
		private bool LoadByPrimaryKeyDynamic(int idDetalleDep)
		{
			// This is the same query object that Query exposes, not a fresh one.
			esErpDetalleCajaDepQuery query = this.GetDynamicQuery();
			query.Where(query.IdDetalleDep == idDetalleDep);
			return query.Load();
		}

		/// <summary>
		/// 	Loads an entity by primary key
		/// 	Loads an entity using the Stored Procedure method -  query will execute a 
		/// 	stored procedure called proc_ERP_DETALLE_CAJA_DEPLoadByPrimaryKey
		/// </summary>
		/// <param name="idDetalleDep"> Parameter</param>
		/// <returns>bool - true success, false failure</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idDetalleDep)
		{
            esParameters parms = new esParameters();
			// The parameter name id_detalle_dep has to match the stored procedure's parameter.
			parms.Add("id_detalle_dep", idDetalleDep);			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// 	Calls SetProperty for each entry
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
		    // The foreach casts each key to string, so a non-string key throws
		    // InvalidCastException. Each entry then goes through SetProperty, so that method's
		    // type rules apply to every value.
		    foreach(string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// 	Allow the user to set the Properties in esEntity via a string... good for add, edit asp pages.
		/// </summary>
		/// <param name="name">Name of the Property</param>
		/// <param name="value">Corresponding value</param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so a new entity can be filled by name.
			if(this.Row == null) this.AddNew();

			// Looks the column up by property name, not column name. A name missing from the
			// metadata falls through to the raw DataRow branch below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null) 
			{
				// Null and string values go through the esStrings setters, which turn null or
				// empty into null and parse any other text. For example, SetProperty("NumVenta",
				// "12") stores 12, while "abc" throws FormatException from Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdDetalleDep"				:	this.str.IdDetalleDep				= (string)value; break;							
						case "CodDep"					:	this.str.CodDep					= (string)value; break;							
						case "IdDetalleFk"				:	this.str.IdDetalleFk				= (string)value; break;							
						case "ImporteFacturaSimpli"		:	this.str.ImporteFacturaSimpli		= (string)value; break;							
						case "ImporteFacturaOrdinaria"	:	this.str.ImporteFacturaOrdinaria	= (string)value; break;							
						case "ImporteAlbaranes"			:	this.str.ImporteAlbaranes			= (string)value; break;							
						case "NumVenta"					:	this.str.NumVenta					= (string)value; break;							
						case "NumDevolucion"			:	this.str.NumDevolucion			= (string)value; break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type is exactly the
					// property's Int32 or Decimal. A long 5 for CodDep or a double 3.5 for
					// ImporteAlbaranes matches no check and is silently ignored.
					switch (name)
					{
						case "IdDetalleDep":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleDep = (System.Int32?)value;
							break;
						
						case "CodDep":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodDep = (System.Int32?)value;
							break;
						
						case "IdDetalleFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDetalleFk = (System.Int32?)value;
							break;
						
						case "ImporteFacturaSimpli":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteFacturaSimpli = (System.Decimal?)value;
							break;
						
						case "ImporteFacturaOrdinaria":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteFacturaOrdinaria = (System.Decimal?)value;
							break;
						
						case "ImporteAlbaranes":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ImporteAlbaranes = (System.Decimal?)value;
							break;
						
						case "NumVenta":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumVenta = (System.Int32?)value;
							break;
						
						case "NumDevolucion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.NumDevolucion = (System.Int32?)value;
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name outside the metadata is written straight into the DataRow, with no type
				// conversion, when the table has a column of that name.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// The getters and setters below read and write the row through the base typed accessors,
		/// keyed by the metadata column names.
		/// </summary>
		virtual public System.Int32? IdDetalleDep
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleDep);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleDep, value);
			}
		}
		
		virtual public System.Int32? CodDep
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.CodDep);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.CodDep, value);
			}
		}
		
		virtual public System.Int32? IdDetalleFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleFk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent is dropped so the next read
				// of UpToErpCajaDetalleByIdDetalleFk reloads it for the new key.
				if(base.SetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleFk, value))
				{
					this._UpToErpCajaDetalleByIdDetalleFk = null;
				}
			}
		}
		
		virtual public System.Decimal? ImporteFacturaSimpli
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaSimpli);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaSimpli, value);
			}
		}
		
		virtual public System.Decimal? ImporteFacturaOrdinaria
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaOrdinaria);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaOrdinaria, value);
			}
		}
		
		virtual public System.Decimal? ImporteAlbaranes
		{
			get
			{
				return base.GetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteAlbaranes);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDetalleCajaDepMetadata.ColumnNames.ImporteAlbaranes, value);
			}
		}
		
		virtual public System.Int32? NumVenta
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.NumVenta);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.NumVenta, value);
			}
		}
		
		virtual public System.Int32? NumDevolucion
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.NumDevolucion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDetalleCajaDepMetadata.ColumnNames.NumDevolucion, value);
			}
		}
		
		/// <summary>
		/// Cache for the parent ErpCajaDetalle. The concrete class's navigation property fills it,
		/// and setting IdDetalleFk clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCajaDetalle _UpToErpCajaDetalleByIdDetalleFk;

		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Built on first use. esstrings is NonSerialized, so it is null again after
				// deserialization and gets recreated here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		[NonSerialized]
		private esStrings esstrings = null;




		#region String
		/// <summary>
		/// Text view of the entity. Getters return an empty string for null and otherwise format
		/// with Convert; setters map null or empty text to null and otherwise parse with Convert,
		/// which throws on text that is not a number.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDetalleCajaDep entity)
			{
				this.entity = entity;
			}
			
			public System.String IdDetalleDep 
			{
				get
				{
					System.Int32? data = entity.IdDetalleDep;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdDetalleDep = null;
					else entity.IdDetalleDep = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CodDep 
			{
				get
				{
					System.Int32? data = entity.CodDep;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.CodDep = null;
					else entity.CodDep = System.Convert.ToInt32(value);
				}
			}
			
			public System.String IdDetalleFk 
			{
				get
				{
					System.Int32? data = entity.IdDetalleFk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdDetalleFk = null;
					else entity.IdDetalleFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String ImporteFacturaSimpli 
			{
				get
				{
					System.Decimal? data = entity.ImporteFacturaSimpli;
					// Convert formats with the current culture, so 1234.5 becomes "1234.5" or
					// "1234,5" depending on the culture.
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also follows the current culture, and text beyond decimal's range
					// throws OverflowException.
					if (value == null || value.Length == 0) entity.ImporteFacturaSimpli = null;
					else entity.ImporteFacturaSimpli = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImporteFacturaOrdinaria 
			{
				get
				{
					System.Decimal? data = entity.ImporteFacturaOrdinaria;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ImporteFacturaOrdinaria = null;
					else entity.ImporteFacturaOrdinaria = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String ImporteAlbaranes 
			{
				get
				{
					System.Decimal? data = entity.ImporteAlbaranes;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ImporteAlbaranes = null;
					else entity.ImporteAlbaranes = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String NumVenta 
			{
				get
				{
					System.Int32? data = entity.NumVenta;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Text that is not a whole number, such as "1.5", throws FormatException;
					// numbers outside the Int32 range throw OverflowException.
					if (value == null || value.Length == 0) entity.NumVenta = null;
					else entity.NumVenta = System.Convert.ToInt32(value);
				}
			}
			
			public System.String NumDevolucion 
			{
				get
				{
					System.Int32? data = entity.NumDevolucion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.NumDevolucion = null;
					else entity.NumDevolucion = System.Convert.ToInt32(value);
				}
			}
			

			/// <summary>
			/// The entity this wrapper reads and writes, set once by the constructor.
			/// </summary>
			private esErpDetalleCajaDep entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same wiring as in the collection, except that the callback fills this single entity.
		/// </summary>
		protected void InitQuery(esErpDetalleCajaDepQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity loads the table before the row count is checked, so a query meant for
			// one entity must match at most one row, as a condition on the key does. A second
			// matching row throws.
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1) 
			{	
				throw new Exception("esErpDetalleCajaDep can only hold one record of data");
			}			
			return dataFound;
		}
		#endregion
		

		
	}


	/// <summary>
	/// Concrete entity that adds the parent navigation, the save-key hooks and a query of its own.
	/// </summary>
	[Serializable]
	public class ErpDetalleCajaDep : esErpDetalleCajaDep
	{		
		#region UpToErpCajaDetalleByIdDetalleFk - FK_ERP_DETALLE_CAJA_DEP_ERP_CAJA_DETALLE
		
		/// <summary>
		/// Many to One
		/// </summary>
		[System.Xml.Serialization.XmlIgnore]
		public ErpCajaDetalle UpToErpCajaDetalleByIdDetalleFk
		{
			get
			{
				// Loads the parent only on the first read and only when the foreign key is set; a
				// null key returns null. The new parent gets this entity's connection name, is
				// registered for pre-save and is queried by DetalleCajaId. The Load result is not
				// checked, so the object is cached and returned either way.
				if(this._UpToErpCajaDetalleByIdDetalleFk == null && IdDetalleFk != null)
				{
					this._UpToErpCajaDetalleByIdDetalleFk = new ErpCajaDetalle();
					this._UpToErpCajaDetalleByIdDetalleFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPreSave("UpToErpCajaDetalleByIdDetalleFk", this._UpToErpCajaDetalleByIdDetalleFk);
					this._UpToErpCajaDetalleByIdDetalleFk.Query.Where(this._UpToErpCajaDetalleByIdDetalleFk.Query.DetalleCajaId == this.IdDetalleFk);
					this._UpToErpCajaDetalleByIdDetalleFk.Query.Load();
				}
				
				return this._UpToErpCajaDetalleByIdDetalleFk;
			}
			
			set
			{
				// Drops any earlier pre-save link before the new value is handled.
				this.RemovePreSave("UpToErpCajaDetalleByIdDetalleFk");
				
				if(value == null)
				{
					this.IdDetalleFk = null;
					this._UpToErpCajaDetalleByIdDetalleFk = null;
				}
				else
				{
					// The key is set before the cache is filled. Setting IdDetalleFk can clear
					// _UpToErpCajaDetalleByIdDetalleFk, so doing it the other way round would lose
					// the new parent.
					this.IdDetalleFk = value.DetalleCajaId;
					this._UpToErpCajaDetalleByIdDetalleFk = value;
					// Registered under the same name the getter uses, so a single RemovePreSave
					// call clears either one.
					this.SetPreSave("UpToErpCajaDetalleByIdDetalleFk", this._UpToErpCajaDetalleByIdDetalleFk);
				}
				
			}
		}
		#endregion
		
		

		
		/// <summary>
		/// Returns an empty list, so this entity exposes no child collections as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
				
			return props;
		}
		
		#region ApplyPreSaveKeys
		protected override void ApplyPreSaveKeys()
		{
			// Before a row that is not deleted is saved, copies the cached parent's current
			// DetalleCajaId into the foreign key. A key the parent received after it was linked is
			// still picked up.
			if(!this.es.IsDeleted && this._UpToErpCajaDetalleByIdDetalleFk != null)
			{
				this.IdDetalleFk = this._UpToErpCajaDetalleByIdDetalleFk.DetalleCajaId;
			}
		}
		#endregion
		
		#region ApplyPostSaveKeys
		/// <summary>
		/// Left empty: this class holds no child entities that would need this entity's key after a
		/// save.
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}
		#endregion
		
		#region ApplyPostOneSaveKeys
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		#region Constructor
        public ErpDetalleCajaDep() : base() {}
        public ErpDetalleCajaDep(DataRow row) : base(row) {}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Every entity uses the single instance returned by ErpDetalleCajaDepMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get { return ErpDetalleCajaDepMetadata.Meta(); }
		}

		/// <summary>
		/// GetDynamicQuery and Query share the query field and build it lazily, so a load by key
		/// and conditions a caller built both use one query object.
		/// </summary>
		override protected esErpDetalleCajaDepQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDetalleCajaDepQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		[System.ComponentModel.Browsable(false)]
		public ErpDetalleCajaDepQuery Query
		{
			get
			{			
				if (this.query == null)
				{
					this.query = new ErpDetalleCajaDepQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		/// <summary>
		/// Forgets the query, so the next access builds and wires a fresh one with none of the
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Takes over the caller's query and wires it to this entity, so its load fills this
		/// entity; the one-row rule in OnQueryLoaded still applies.
		/// </summary>
		public bool Load(ErpDetalleCajaDepQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The query this entity owns; null until first needed and again after QueryReset.
		/// </summary>
		private ErpDetalleCajaDepQuery query;
		#endregion	
	}
	


	/// <summary>
	/// Query base. Each property returns a new esQueryItem bound to this query, naming its column
	/// and system type, for use in conditions such as query.IdDetalleDep == 5.
	/// </summary>
	[Serializable]
	abstract public class esErpDetalleCajaDepQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpDetalleCajaDepMetadata.Meta(); }
		}
		
		public esQueryItem IdDetalleDep
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleDep, esSystemType.Int32); }
		}
		
		public esQueryItem CodDep
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.CodDep, esSystemType.Int32); }
		}
		
		public esQueryItem IdDetalleFk
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.IdDetalleFk, esSystemType.Int32); }
		}
		
		public esQueryItem ImporteFacturaSimpli
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaSimpli, esSystemType.Decimal); }
		}
		
		public esQueryItem ImporteFacturaOrdinaria
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.ImporteFacturaOrdinaria, esSystemType.Decimal); }
		}
		
		public esQueryItem ImporteAlbaranes
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.ImporteAlbaranes, esSystemType.Decimal); }
		}
		
		public esQueryItem NumVenta
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.NumVenta, esSystemType.Int32); }
		}
		
		public esQueryItem NumDevolucion
		{
			get { return new esQueryItem(this, ErpDetalleCajaDepMetadata.ColumnNames.NumDevolucion, esSystemType.Int32); }
		}
		
	}
}
