/*
 * Maps the ERP_EXPEDIENTES table onto EntitySpaces types: an entity, a query, a collection and a
 * metadata class. The entity reads and writes each column through the base class's typed getters
 * and setters, keyed by the column names the metadata declares. A nested string view converts the
 * same columns to and from text. Loading by primary key goes through either a dynamic query on id
 * or the stored procedure named in the metadata, chosen by the SQL access type. The metadata
 * singleton is built once by a static field initializer, and every Meta override here returns it.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Security;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Single-record entity layer: typed column properties, the string view and primary-key loading
	/// live here, while the subclass supplies Meta and a real dynamic query.
	/// </summary>
	[System.Serializable]
	abstract public class esErpExpedientes : esEntity
	{
		/// <summary>
		/// Not serialized; after deserialization it is null, and str rebuilds it on first use.
		/// </summary>
		[System.NonSerialized] 
		private esStrings esstrings;
		
		/// <summary>
		/// LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must override this for
		/// the dynamic path to work; ErpExpedientes does.
		/// </summary>
		protected virtual esErpExpedientesQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpExpedientes()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow; ErpExpedientesCollection uses this when it turns loaded rows
		/// into entities.
		/// </summary>
		public esErpExpedientes(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// The connection's access type picks the path: DynamicSQL builds a query filtered on id,
		/// and any other value calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same choice as the overload above, but the caller's access type overrides the connection
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The subclass caches this query on the entity, so repeated calls reuse the same query
			// object.
			esErpExpedientesQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			// InitQuery set the query's OnLoadDelegate to OnQueryLoaded, so the loaded table fills
			// this entity, and the result reflects that population.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The single parameter is named "id" to match the procedure; the esDefault map below
			// registers proc_ERP_EXPEDIENTESLoadByPrimaryKey as a spLoadByPrimaryKey value.
			esParameters parms = new esParameters();
			parms.Add("id",id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order; if one name is
		/// unknown it throws partway through, and the earlier entries stay applied.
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
			// Ensures a row exists before any setter or the Row.Table lookup below touches it.
			if (this.Row == null) this.AddNew();
			
			// Matches on property names such as "CodProducto", not column names such as
			// "cod_producto"; see PropertyNames.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str view, which parses text: for example
				// "12" for Id stores 12, "" stores null, and "abc" throws a FormatException.
				if (value == null || value is System.String)
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "CodProducto": this.str.CodProducto = (string)value; break;
						case "Fecha": this.str.Fecha = (string)value; break;
						case "Hora": this.str.Hora = (string)value; break;
						case "Realizado": this.str.Realizado = (string)value; break;
						case "Finalizado": this.str.Finalizado = (string)value; break;
						case "Resultado": this.str.Resultado = (string)value; break;
						case "Descripcion": this.str.Descripcion = (string)value; break;
						case "FacturadoVentas": this.str.FacturadoVentas = (string)value; break;
						case "Cantidad": this.str.Cantidad = (string)value; break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches exactly: a
					// long 5 for Id or a double for Resultado fails the is test and is dropped
					// without error. CodProducto and Descripcion have no case here, so non-string
					// values for them are also dropped.
					switch (name)
					{
						case "Id":
							if (value == null || value is System.Int32)
								this.Id = (System.Int32?)value;
							break;
						
						case "Fecha":
							if (value == null || value is System.DateTime)
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Hora":
							if (value == null || value is System.DateTime)
								this.Hora = (System.DateTime?)value;
							break;
						
						case "Realizado":
							if (value == null || value is System.Boolean)
								this.Realizado = (System.Boolean?)value;
							break;
						
						case "Finalizado":
							if (value == null || value is System.Boolean)
								this.Finalizado = (System.Boolean?)value;
							break;
						
						case "Resultado":
							if (value == null || value is System.Decimal)
								this.Resultado = (System.Decimal?)value;
							break;
						
						case "FacturadoVentas":
							if (value == null || value is System.Boolean)
								this.FacturadoVentas = (System.Boolean?)value;
							break;
						
						case "Cantidad":
							if (value == null || value is System.Decimal)
								this.Cantidad = (System.Decimal?)value;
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
				// Reached when the name matches neither a mapped property nor a table column.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region Properties
	
		/// <summary>
		/// Return/Set the value for Id.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				// The literal "id" must equal ErpExpedientesMetadata.ColumnNames.Id; each property
				// below repeats its column name the same way.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for CodProducto.
		/// </summary>
		public virtual System.String CodProducto
		{
			get
			{
				return base.GetSystemString("cod_producto");
			}
			
			set
			{
				base.SetSystemString("cod_producto", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Fecha.
		/// </summary>
		public virtual System.DateTime? Fecha
		{
			get
			{
				// Fecha and Hora are separate datetime columns; each holds a full DateTime value.
				return base.GetSystemDateTime("fecha");
			}
			
			set
			{
				base.SetSystemDateTime("fecha", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Hora.
		/// </summary>
		public virtual System.DateTime? Hora
		{
			get
			{
				return base.GetSystemDateTime("hora");
			}
			
			set
			{
				base.SetSystemDateTime("hora", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Realizado.
		/// </summary>
		public virtual System.Boolean? Realizado
		{
			get
			{
				return base.GetSystemBoolean("realizado");
			}
			
			set
			{
				base.SetSystemBoolean("realizado", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Finalizado.
		/// </summary>
		public virtual System.Boolean? Finalizado
		{
			get
			{
				return base.GetSystemBoolean("finalizado");
			}
			
			set
			{
				base.SetSystemBoolean("finalizado", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Resultado.
		/// </summary>
		public virtual System.Decimal? Resultado
		{
			get
			{
				// The metadata gives this column precision 18 and scale 6; Cantidad is declared
				// the same way.
				return base.GetSystemDecimal("resultado");
			}
			
			set
			{
				base.SetSystemDecimal("resultado", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Descripcion.
		/// </summary>
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString("descripcion");
			}
			
			set
			{
				base.SetSystemString("descripcion", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for FacturadoVentas.
		/// </summary>
		public virtual System.Boolean? FacturadoVentas
		{
			get
			{
				return base.GetSystemBoolean("facturado_ventas");
			}
			
			set
			{
				base.SetSystemBoolean("facturado_ventas", value);
			}
		}
		
		/// <summary>
		/// Return/Set the value for Cantidad.
		/// </summary>
		public virtual System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		#endregion

		/// <summary>
		/// Hidden from designers and property grids; it exposes the same columns as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get 
			{ 
				// Created on first access and kept for the entity's lifetime, so every caller
				// shares one view bound to this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Must run before a query's Load: it sends the loaded table to this entity and gives the
		/// query the entity's connection.
		/// </summary>
		protected void InitQuery(esErpExpedientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a query matching two
			// rows still fills the entity and then throws.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpExpedientes can only hold one record of data");
			}

			
			return val;
		}

		#region String Properties

		/// <summary>
		/// Text view of the entity: getters return "" for null, and setters treat null or "" as
		/// null and otherwise convert with System.Convert. Parsing and formatting use the current
		/// culture, so a decimal written as "1,5" means 1.5 only where the comma is the decimal
		/// separator.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			private esErpExpedientes entity;
			public esStrings(esErpExpedientes entity)
			{
				this.entity = entity;
			}
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// For example, Id 42 gives "42" and a null Id gives "".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToInt32 throws a FormatException for non-numeric text and an
					// OverflowException for values outside Int32.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodProducto
			{
				get
				{
					System.String data = entity.CodProducto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.CodProducto = null;
					else
						entity.CodProducto = System.Convert.ToString(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					// Formatted with the current culture's default date pattern, so setting this
					// text back reads it correctly only under the same culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Fecha = null;
					else
						entity.Fecha = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Hora
			{
				get
				{
					System.DateTime? data = entity.Hora;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Hora = null;
					else
						entity.Hora = System.Convert.ToDateTime(value);
				}
			}
				
			public System.String Realizado
			{
				get
				{
					System.Boolean? data = entity.Realizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case, while "1" or "yes"
					// throws a FormatException.
					if (value == null || value.Length == 0)
						entity.Realizado = null;
					else
						entity.Realizado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String Finalizado
			{
				get
				{
					System.Boolean? data = entity.Finalizado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Finalizado = null;
					else
						entity.Finalizado = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String Resultado
			{
				get
				{
					System.Decimal? data = entity.Resultado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture and throws a
					// FormatException on text it cannot read.
					if (value == null || value.Length == 0)
						entity.Resultado = null;
					else
						entity.Resultado = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty description is stored as null, so "" and null cannot be told apart
					// after a set.
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
				
			public System.String FacturadoVentas
			{
				get
				{
					System.Boolean? data = entity.FacturadoVentas;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.FacturadoVentas = null;
					else
						entity.FacturadoVentas = System.Convert.ToBoolean(value);
				}
			}
				
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);
				}
			}
			

		}
		#endregion
	}
}

namespace BusinessObjects
{
	/// <summary>
	/// Concrete entity: adds the lazily loaded child saldos collection, the metadata link and the
	/// cached dynamic query.
	/// </summary>
	[Serializable]
	public class ErpExpedientes : esErpExpedientes
	{

		#region ErpExpedientesSaldosCollectionByIdExpFk - Zero To Many
		
		/// <summary>
		/// Excluded from XML serialization, so the child collection does not travel with the
		/// serialized entity.
		/// </summary>
		[XmlIgnore]
		public ErpExpedientesSaldosCollection ErpExpedientesSaldosCollectionByIdExpFk
		{
			get
			{
				// On first access the collection is created on the same connection name and
				// registered with SetPostSave. If Id is set, it is loaded with rows whose IdExpFk
				// equals Id, and id_exp_fk is recorded in fks. For an entity with a null Id, it
				// stays empty.
				if(this._ErpExpedientesSaldosCollectionByIdExpFk == null)
				{
					this._ErpExpedientesSaldosCollectionByIdExpFk = new ErpExpedientesSaldosCollection();
					this._ErpExpedientesSaldosCollectionByIdExpFk.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpExpedientesSaldosCollectionByIdExpFk", this._ErpExpedientesSaldosCollectionByIdExpFk);

					if (this.Id != null)
					{
						this._ErpExpedientesSaldosCollectionByIdExpFk.Query.Where(this._ErpExpedientesSaldosCollectionByIdExpFk.Query.IdExpFk == this.Id);
						// Loaded only once; later reads return the cached rows until the property
						// is set to null.
						this._ErpExpedientesSaldosCollectionByIdExpFk.Query.Load();

						// Auto-hookup Foreign Keys
						this._ErpExpedientesSaldosCollectionByIdExpFk.fks.Add("id_exp_fk", this.Id);
					}
				}

				return this._ErpExpedientesSaldosCollectionByIdExpFk;
			}
			
			set
			{
				// Only null is accepted; setting null discards the cached collection so that the
				// next read reloads it.
				if (value != null) throw new Exception("'value' Must be null");
				
				if (this._ErpExpedientesSaldosCollectionByIdExpFk != null) 
				{ 
					// Unregisters the post-save entry so the discarded collection is no longer
					// tied to this entity.
					this.RemovePostSave("ErpExpedientesSaldosCollectionByIdExpFk"); 
					this._ErpExpedientesSaldosCollectionByIdExpFk = null;
					
				} 
			} 			
		}

		private ErpExpedientesSaldosCollection _ErpExpedientesSaldosCollectionByIdExpFk;
		#endregion

				
		override protected List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			// Exposes the child collection as the only hierarchical property, giving its type and
			// a new ErpExpedientesSaldos instance.
			props.Add(new esPropertyDescriptor(this, "ErpExpedientesSaldosCollectionByIdExpFk", typeof(ErpExpedientesSaldosCollection), new ErpExpedientesSaldos()));
			
			return props;
		}
	
		#region Save & Delete

		/// <summary>
		/// Does nothing; the only key this entity propagates is the one written into children in
		/// ApplyPostSaveKeys.
		/// </summary>
		override protected void ApplyPreSaveKeys()
		{
		}

		override protected void ApplyPostSaveKeys()
		{
			// The collection is null unless the property was read, so children are touched only
			// after that first access.
			if(this._ErpExpedientesSaldosCollectionByIdExpFk != null)
			{
				foreach(ErpExpedientesSaldos obj in this._ErpExpedientesSaldosCollectionByIdExpFk)
				{
					// Only children in the added state receive the key; existing children keep
					// their IdExpFk. If Id is still null, null is copied.
					if(obj.es.IsAdded)
					{
						obj.IdExpFk = this.Id;
					}
				}
			}
		}

		override protected void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		
		/// <summary>
		/// Returns the shared static metadata instance built by the static initializer.
		/// </summary>
		override protected IMetadata Meta
		{
			get { return ErpExpedientesMetadata.Meta(); }
		}

		/// <summary>
		/// Shares the query field with Query and Load, so a query set through Load is also the one
		/// LoadByPrimaryKey filters on.
		/// </summary>
		override protected esErpExpedientesQuery GetDynamicQuery()
		{
		    if(this.query == null)
		    {
			    this.query = new ErpExpedientesQuery();
				this.InitQuery(this.query as ErpExpedientesQuery);
		    }
			return this.query;
		}
	
		#region Constructors
	
		public ErpExpedientes()
		{
		}

		public ErpExpedientes(DataRow row)
			: base(row)
		{
		}
		#endregion
	
		/// <summary>
		/// Cached query shared by GetDynamicQuery, Query and both Load paths; QueryReset clears it.
		/// </summary>
		private ErpExpedientesQuery query;	
		#region Dynamic Query
		[BrowsableAttribute( false )]
		public ErpExpedientesQuery Query
		{
			get
			{
		        if(this.query == null)
		        {
			        this.query = new ErpExpedientesQuery();
					InitQuery(this.query);
		        }

				return this.query;
			}
		}
		
		/// <summary>
		/// The next access builds a fresh query, wired again through InitQuery.
		/// </summary>
		public void QueryReset()
		{
		    this.query = null;
		}

		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this entity and runs it; the
		/// query stays cached afterwards.
		/// </summary>
		public bool Load(ErpExpedientesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
	}
}

namespace BusinessObjects
{
	/// <summary>
	/// Each column property returns a new esQueryItem that pairs the column name with its type, for
	/// use in expressions such as query.Id == id.
	/// </summary>
	[Serializable]
	abstract public class esErpExpedientesQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get { return ErpExpedientesMetadata.Meta(); }
		}
	
		#region Columns
		
		public esQueryItem Id
		{
			// A new item is created on every read; the query is passed in as its owner.
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Id, esSystemType.Int32); }
		}

		public esQueryItem CodProducto
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.CodProducto, esSystemType.String); }
		}

		public esQueryItem Fecha
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Fecha, esSystemType.DateTime); }
		}

		public esQueryItem Hora
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Hora, esSystemType.DateTime); }
		}

		public esQueryItem Realizado
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Realizado, esSystemType.Boolean); }
		}

		public esQueryItem Finalizado
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Finalizado, esSystemType.Boolean); }
		}

		public esQueryItem Resultado
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Resultado, esSystemType.Decimal); }
		}

		public esQueryItem Descripcion
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Descripcion, esSystemType.String); }
		}

		public esQueryItem FacturadoVentas
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.FacturadoVentas, esSystemType.Boolean); }
		}

		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, ErpExpedientesMetadata.ColumnNames.Cantidad, esSystemType.Decimal); }
		}

		#endregion
	}
}

namespace BusinessObjects
{
	/// <summary>
	/// Typed collection of ErpExpedientes; it builds entities from loaded rows and wraps the base
	/// lookups with typed results.
	/// </summary>
	[Serializable]
	[XmlType("ErpExpedientesCollection")]
	public class ErpExpedientesCollection : esErpExpedientesCollection, IEnumerable<ErpExpedientes>
	{	
		public ErpExpedientesCollection()
		{
		}
	
		/// <summary>
		/// Copies the references into a new list, so the list holds the same entity objects; a null
		/// collection throws a NullReferenceException in the foreach.
		/// </summary>
		public static implicit operator List<ErpExpedientes>(ErpExpedientesCollection coll)
		{
			List<ErpExpedientes> list = new List<ErpExpedientes>();
			
			foreach (ErpExpedientes obj in coll)
			{
				list.Add(obj);
			}
			
			return list;
		}
		override protected IMetadata Meta
		{
			get { return ErpExpedientesMetadata.Meta(); }
		}
		
		#region Query Logic
		/// <summary>
		/// Creates and caches the query on first use; it shares the field with Query and Load.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{	
				this.query = new ErpExpedientesQuery();
			    this.InitQuery(query);
			}
			return this.query;
		}
		#endregion
		
		/// <summary>
		/// Called for each loaded row; it wraps the row instead of copying it.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpExpedientes(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpExpedientes();
		}
		 
		
		#region Dynamic Query
		
		private ErpExpedientesQuery query;		
		
		[BrowsableAttribute( false )]
		public ErpExpedientesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpExpedientesQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this collection and loads it;
		/// it stays cached afterwards.
		/// </summary>
		public bool Load(ErpExpedientesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpExpedientes AddNew()
		{
			// The as cast returns null if the base returns null or a different entity type.
			ErpExpedientes entity = base.AddNewEntity() as ErpExpedientes;
			
			return entity;
		}

		public ErpExpedientes FindByPrimaryKey(System.Int32 id)
		{
			// Returns null when the base finds nothing for this id or returns another type.
			return base.FindByPrimaryKey(id) as ErpExpedientes;
		}
		
		#region IEnumerable<ErpExpedientes> Members

		/// <summary>
		/// Adapts the non-generic enumerator; any element that is not an ErpExpedientes is yielded
		/// as null.
		/// </summary>
		IEnumerator<ErpExpedientes> IEnumerable<ErpExpedientes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while(iterator.MoveNext())
			{
				yield return iterator.Current as ErpExpedientes;
			}
		}

		#endregion
	}
}


namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesQuery : esErpExpedientesQuery
	{
		public ErpExpedientesQuery()
		{
		}
		
		public ErpExpedientesQuery(string joinAlias)
		{
			// Sets the alias this query uses when it takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
}

namespace BusinessObjects
{
	[Serializable]
	public class ErpExpedientesMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		/// <summary>
		/// Builds the ten columns in ordinal order 0 to 9; it runs only through
		/// RegisterDelegateesDefault, which creates the singleton.
		/// </summary>
		protected ErpExpedientesMetadata()
		{
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Id, 0, typeof(System.Int32), esSystemType.Int32);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Id;
			// id is the primary key and is auto-incremented; LoadByPrimaryKey and FindByPrimaryKey
			// both key on it.
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
				
			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.CodProducto, 1, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.CodProducto;
			// cod_producto allows 50 characters and is the only column besides id without
			// IsNullable set.
			c.CharacterMaxLength = 50;
			c.NumericPrecision = 0;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Fecha, 2, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Fecha;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Hora, 3, typeof(System.DateTime), esSystemType.DateTime);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Hora;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Realizado, 4, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Realizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Finalizado, 5, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Finalizado;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Resultado, 6, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Resultado;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Descripcion, 7, typeof(System.String), esSystemType.String);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Descripcion;
			// descripcion allows up to 250 characters.
			c.CharacterMaxLength = 250;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.FacturadoVentas, 8, typeof(System.Boolean), esSystemType.Boolean);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.FacturadoVentas;
			c.NumericPrecision = 0;
			c.IsNullable = true;
			_columns.Add(c);

			c = new esColumnMetadata(ErpExpedientesMetadata.ColumnNames.Cantidad, 9, typeof(System.Decimal), esSystemType.Decimal);
			c.PropertyName = ErpExpedientesMetadata.PropertyNames.Cantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 6;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
	
		/// <summary>
		/// Returns the singleton that the static initializer created before any member of this type
		/// could run.
		/// </summary>
		static public ErpExpedientesMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		/// <summary>
		/// Always false for this metadata.
		/// </summary>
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
		/// ColumnNames holds the database column names; PropertyNames holds the matching entity
		/// property names that SetProperty looks up.
		/// </summary>
		public class ColumnNames
		{ 
			 public const string Id = "id";
			 public const string CodProducto = "cod_producto";
			 public const string Fecha = "fecha";
			 public const string Hora = "hora";
			 public const string Realizado = "realizado";
			 public const string Finalizado = "finalizado";
			 public const string Resultado = "resultado";
			 public const string Descripcion = "descripcion";
			 public const string FacturadoVentas = "facturado_ventas";
			 public const string Cantidad = "cantidad";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
			 public const string Id = "Id";
			 public const string CodProducto = "CodProducto";
			 public const string Fecha = "Fecha";
			 public const string Hora = "Hora";
			 public const string Realizado = "Realizado";
			 public const string Finalizado = "Finalizado";
			 public const string Resultado = "Resultado";
			 public const string Descripcion = "Descripcion";
			 public const string FacturadoVentas = "FacturadoVentas";
			 public const string Cantidad = "Cantidad";
		}	
		#endregion		
	
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// The dictionary indexer throws a KeyNotFoundException for an unregistered name before
			// the null check runs; only "esDefault" is registered here.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault		
		
		/// <summary>
		///	This function is called by the constructor.  It maps the class to the database.
		/// </summary>
		static private int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpExpedientesMetadata))
			{
				// Runs under a lock on the type, creating the delegate map and the singleton only
				// if they are missing.
				if(ErpExpedientesMetadata.mapDelegates == null)
				{
					ErpExpedientesMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpExpedientesMetadata.meta == null)
				{
					ErpExpedientesMetadata.meta = new ErpExpedientesMetadata();
				}
				
				// Registers esDefault and calls it once at once, so the provider metadata exists
				// before the first query.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
			return 0;
		}

		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// Pairs each column with its SQL type and .NET type, names the source and destination
			// table and the stored procedures. The result is cached under "esDefault".
			if(!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();
				
				
				
				meta.AddTypeMap("id", new esTypeMap("int", "System.Int32"));
				meta.AddTypeMap("cod_producto", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("fecha", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("hora", new esTypeMap("datetime", "System.DateTime"));
				meta.AddTypeMap("realizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("finalizado", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("resultado", new esTypeMap("decimal", "System.Decimal"));
				meta.AddTypeMap("descripcion", new esTypeMap("varchar", "System.String"));
				meta.AddTypeMap("facturado_ventas", new esTypeMap("bit", "System.Boolean"));
				meta.AddTypeMap("cantidad", new esTypeMap("decimal", "System.Decimal"));			
				
				
				
				meta.Source = "ERP_EXPEDIENTES";
				meta.Destination = "ERP_EXPEDIENTES";
				
				meta.spInsert = "proc_ERP_EXPEDIENTESInsert";				
				meta.spUpdate = "proc_ERP_EXPEDIENTESUpdate";		
				meta.spDelete = "proc_ERP_EXPEDIENTESDelete";
				meta.spLoadAll = "proc_ERP_EXPEDIENTESLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_EXPEDIENTESLoadByPrimaryKey";
				
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}

		#endregion
		
		static private ErpExpedientesMetadata meta;
		static protected Dictionary<string, MapToMeta> mapDelegates;
		/// <summary>
		/// C# runs static initializers in textual order, so meta and mapDelegates start as null and
		/// this call fills them once, during type initialization; the returned 0 only satisfies the
		/// field.
		/// </summary>
		static private int _esDefault = ErpExpedientesMetadata.RegisterDelegateesDefault();
	}
}
