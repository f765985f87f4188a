/*
 * Models one row of CRM_COMO_CONOCIO in three layers. The abstract esCrmComoConocio holds the
 * typed column properties, a string view (esStrings) that parses and formats them, SetProperty,
 * and key lookup by dynamic query or stored procedure. CrmComoConocio adds a cached query and a
 * lazily loaded child collection of ErpPartesAviso rows matched on ParteCanalEntrada, and copies
 * its Id into newly added children in ApplyPostSaveKeys. Loading goes through InitQuery, which
 * routes results to OnQueryLoaded; that method rejects any result with more than one row.
 * CrmComoConocioQuery is the concrete query, with an optional join alias.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'CRM_COMO_CONOCIO' table
	/// </summary>

	[Serializable]
	public abstract class esCrmComoConocio : esEntity
	{
		public esCrmComoConocio()
		{

		}
	
		public esCrmComoConocio(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL, including stored procedures, takes the
			// stored-procedure path.
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Lets the caller force a path regardless of the connection's configured access type.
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
			// The base GetDynamicQuery returns null, so this path works only through an override
			// such as the one in CrmComoConocio.
			esCrmComoConocioQuery query = this.GetDynamicQuery();
			// query.Id == id builds a where condition through esQueryItem, not a boolean
			// comparison.
			query.Where(query.Id == id);
			return query.Load();
		}
			
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The parameter name "Id" is the name passed to the procedure named in
			// spLoadByPrimaryKey.
			parms.Add("Id", id);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		
		}

		#endregion
		
		#region Properties
	
		public override void SetProperties(IDictionary values)
		{
			// Names are applied in the dictionary's order; an unknown name throws and leaves the
			// earlier values already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets one first, so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses text. For example, "42" for Codigo
				// stores 42, and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
	
						case "Id": this.str.Id = (string)value; break;						
						case "Codigo": this.str.Codigo = (string)value; break;						
						case "Nombre": this.str.Nombre = (string)value; break;						
						case "Defecto": this.str.Defecto = (string)value; break;						
						case "DefectoServicio": this.str.DefectoServicio = (string)value; break;						
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly. A
					// long 5 for Codigo is ignored silently, and Nombre has no case here, so a
					// non-string Nombre is ignored.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						case "Defecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Nullable<System.Boolean>)value;
							break;
						case "DefectoServicio":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.DefectoServicio = (System.Nullable<System.Boolean>)value;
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
				// A name found in neither the metadata nor the table throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Each property reads and writes the row by column name from ColumnNames, not by property
		/// name.
		/// </summary>
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(CrmComoConocioMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CrmComoConocioMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(CrmComoConocioMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(CrmComoConocioMetadata.ColumnNames.Codigo, value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString(CrmComoConocioMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(CrmComoConocioMetadata.ColumnNames.Nombre, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> Defecto
		{
			get
			{
				return base.GetSystemBoolean(CrmComoConocioMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemBoolean(CrmComoConocioMetadata.ColumnNames.Defecto, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> DefectoServicio
		{
			get
			{
				return base.GetSystemBoolean(CrmComoConocioMetadata.ColumnNames.DefectoServicio);
			}
			
			set
			{
				base.SetSystemBoolean(CrmComoConocioMetadata.ColumnNames.DefectoServicio, value);
			}
		}
		
		/// <summary>
		/// Created on first use. Because the field is NonSerialized, it is null after
		/// deserialization, and this getter rebuilds it.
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
		
		[NonSerialized]
		private esStrings esstrings = null;
			
		#endregion
	
		#region Query Logic
		
		protected virtual esCrmComoConocioQuery GetDynamicQuery()
		{
			// CrmComoConocio overrides this; the null is what LoadByPrimaryKeyDynamic would
			// receive on a class without an override.
			return null;
		}
		
		protected void InitQuery(esCrmComoConocioQuery query)
		{
			// The hook sends loaded tables to OnQueryLoaded and gives the query the entity's own
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the count check, so a two-row result throws after the
			// data has been taken in.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmComoConocio can only hold one record of data");
			}
			return val;
		}
		#endregion
		
		#region String Properties
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmComoConocio entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes an empty string, which the setter turns back into null, so the
					// pair round-trips.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for text such as "abc", and
					// OverflowException past the Int32 range, for example "3000000000".
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}

			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}

			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}

			public System.String Defecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Defecto;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case, but throws
					// FormatException for "1" or "yes".
					if (value == null || value.Length == 0) 
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}

			public System.String DefectoServicio
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.DefectoServicio;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.DefectoServicio = null;
					else
						entity.DefectoServicio = Convert.ToBoolean(value);
				}
			}


			private esCrmComoConocio entity;
		}
		#endregion
	}

	[Serializable]
	public class CrmComoConocio : esCrmComoConocio
	{
		#region ErpPartesAvisoCollectionByParteCanalEntrada - Zero To Many
		
		/// <summary>
		/// The cache for the child collection; it is null until the getter first runs or after the
		/// setter clears it.
		/// </summary>
		private ErpPartesAvisoCollection _ErpPartesAvisoCollectionByParteCanalEntrada;

		[XmlIgnore]
		public ErpPartesAvisoCollection ErpPartesAvisoCollectionByParteCanalEntrada
		{
			get
			{
				// The collection is built once, takes this entity's connection name, and is
				// registered with SetPostSave under the property name; the setter undoes that
				// registration.
				if(_ErpPartesAvisoCollectionByParteCanalEntrada == null)
				{
					_ErpPartesAvisoCollectionByParteCanalEntrada = new ErpPartesAvisoCollection();
					_ErpPartesAvisoCollectionByParteCanalEntrada.es.Connection.Name = this.es.Connection.Name;
					this.SetPostSave("ErpPartesAvisoCollectionByParteCanalEntrada", _ErpPartesAvisoCollectionByParteCanalEntrada);
				
					// Loading happens only when Id is set. An unsaved entity gets an empty
					// collection, and ApplyPostSaveKeys later links the children added to it.
					if (this.Id != null)
					{
						_ErpPartesAvisoCollectionByParteCanalEntrada.Query.Where(_ErpPartesAvisoCollectionByParteCanalEntrada.Query.ParteCanalEntrada == this.Id);
						_ErpPartesAvisoCollectionByParteCanalEntrada.Query.Load();

						// Auto-hookup Foreign Keys
						_ErpPartesAvisoCollectionByParteCanalEntrada.fks.Add("parte_canal_entrada", this.Id);
					}
				}
				
				return _ErpPartesAvisoCollectionByParteCanalEntrada;
			}
			
			set
			{
				// Only null is accepted. Setting null drops the cached collection so the next get
				// builds and loads a fresh one.
				if(value != null) throw new Exception("'value' Must be null");

				if (_ErpPartesAvisoCollectionByParteCanalEntrada != null)
				{
					this.RemovePostSave("ErpPartesAvisoCollectionByParteCanalEntrada");
					_ErpPartesAvisoCollectionByParteCanalEntrada = null;
				}
			}
		}	


		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
				
			// Exposes the child collection as a hierarchical property, with a blank ErpPartesAviso
			// describing its item type.
			props.Add(new esPropertyDescriptor(this, "ErpPartesAvisoCollectionByParteCanalEntrada", typeof(ErpPartesAvisoCollection), new ErpPartesAviso()));

			return props;
		}

		#endregion
	
		#region Protected Override ApplyPreSaveKeys/ApplyPostSaveKeys
		
		protected override void ApplyPreSaveKeys()
		{
		}

		protected override void ApplyPostSaveKeys()
		{
			
			#region _ErpPartesAvisoCollectionByParteCanalEntrada
			
			// Skipped when the collection was never accessed. Only newly added children get this
			// Id; existing children keep their ParteCanalEntrada.
			if (_ErpPartesAvisoCollectionByParteCanalEntrada != null)
			{
				foreach(ErpPartesAviso obj in _ErpPartesAvisoCollectionByParteCanalEntrada)
				{
					if (obj.es.IsAdded)
					{
						obj.ParteCanalEntrada = this.Id;
					}
				}
			}
			#endregion
			
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
		}
		#endregion
		
		#region Query Logic
		
		protected override IMetadata Meta
		{
			get
			{
				return CrmComoConocioMetadata.Meta();
			}
		}	
		
		protected override esCrmComoConocioQuery GetDynamicQuery()
		{
			// Shares the same lazily built field as Query, so dynamic key loads and caller-built
			// criteria use one object.
			if(this.query == null)
			{
				this.query = new CrmComoConocioQuery();
				this.InitQuery(this.query);
			}

			return this.query;
		}
		
		[BrowsableAttribute( false )]
		public CrmComoConocioQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmComoConocioQuery();
					this.InitQuery(query);
				}

				return this.query;
				
			}
		}
		
		/// <summary>
		/// The next Query access creates and hooks a new query with no criteria.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CrmComoConocioQuery query)
		{
			// The supplied query replaces the cached one and is hooked to this entity before
			// loading.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private CrmComoConocioQuery query;
		#endregion
		

		
		#region Constructors
	
		public CrmComoConocio()
		{

		}
	
		public CrmComoConocio(DataRow row) : base(row)
		{

		}
		#endregion
	
	}



	[Serializable]
	public class CrmComoConocioQuery : esCrmComoConocioQuery
	{
		public CrmComoConocioQuery()
		{

		}
		
		public CrmComoConocioQuery(string joinAlias)
		{
			// The alias names this query's table when it takes part in a join.
			this.es.JoinAlias = joinAlias;

		}
	}
}
