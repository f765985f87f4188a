/*
 * Entity and collection classes for rows with columns Codigo, Descripcion, Agenda and Color. The
 * collections build CrmTipos objects from DataRows and offer a typed indexer, lookup by Codigo,
 * typed enumeration and conversion to List. esCrmTipos wraps one row in nullable typed properties,
 * provides a text view (esStrings) and routes loosely typed values through SetProperty. Loading
 * runs through a query whose OnLoadDelegate is set by InitQuery: the collection fills itself from
 * the DataTable, while the entity refuses more than one row. LoadByPrimaryKey chooses dynamic SQL
 * or the stored procedure from the connection's access type.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	#region CrmTiposCollection
	
	[Serializable]
	abstract public class esCrmTiposCollection : esEntityCollection
	{
		public esCrmTiposCollection() {}
		
		#region Housekeeping methods

		override protected string GetCollectionName()
		{
			return "CrmTiposCollection";
		}
		
		/// <summary>
		/// Must run before a query loads. It sends the query's result table to OnQueryLoaded and
		/// gives the query this collection's connection.
		/// </summary>
		protected void InitQuery(esCrmTiposQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True only when the table produced at least one entity.
			return (this.RowCount > 0) ? true : false;
		}
		
		override protected void HookupQuery(esDynamicQuery query)
		{
			// The base passes a general esDynamicQuery, which is cast to this table's query type
			// before wiring.
			this.InitQuery(query as esCrmTiposQuery);
		}		
		#endregion
		
		public virtual CrmTipos DetachEntity(CrmTipos entity)
		{
			return base.DetachEntity(entity) as CrmTipos;
		}
		
		public virtual CrmTipos AttachEntity(CrmTipos entity)
		{
			return base.AttachEntity(entity) as CrmTipos;
		}		
		
		public virtual void Combine(CrmTiposCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// The new modifier hides the base indexer with a read-only typed one. An item that is not
		/// a CrmTipos comes back as null through the as cast.
		/// </summary>
		new public CrmTipos this[int index]
		{
			get
			{
				return base[index] as CrmTipos;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmTipos);
		}
	}
	
	[Serializable]
	[XmlType("CrmTiposCollection")]
	public class CrmTiposCollection : esCrmTiposCollection, IEnumerable<CrmTipos>
	{
		public CrmTiposCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list holding the same entity references, in enumeration order.
		/// </summary>
		public static implicit operator List<CrmTipos>(CrmTiposCollection coll)
		{
			List<CrmTipos> list = new List<CrmTipos>();
			
			// The cast selects the typed enumerator defined below.
			foreach (CrmTipos emp in (IEnumerable<CrmTipos>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return CrmTiposMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmTiposQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmTipos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new CrmTipos();
		}
		
		[Browsable(false)]
		public CrmTiposQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmTiposQuery();
					base.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(CrmTiposQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public CrmTipos AddNew()
		{
			CrmTipos entity = base.AddNewEntity() as CrmTipos;
			return entity;
		}
		
		/// <summary>
		/// Codigo is the key value. The base result is cast with as, so a result of another type
		/// becomes null.
		/// </summary>
		public CrmTipos FindByPrimaryKey(int codigo)
		{
			return base.FindByPrimaryKey(codigo) as CrmTipos;
		}
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as.
		/// </summary>
		IEnumerator<CrmTipos> IEnumerable<CrmTipos>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmTipos;
			}
		}
		
		private CrmTiposQuery query;
	}
	#endregion
	
	#region CrmTipos
	
	[Serializable]
	abstract public class esCrmTipos : esEntity
	{
		/// <summary>
		/// Returns null here, so subclasses must override it. LoadByPrimaryKeyDynamic calls Where
		/// on the result.
		/// </summary>
		protected virtual esCrmTiposQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esCrmTipos()
		{
		}
		
		public esCrmTipos(DataRow row)
			: base(row)
		{
		}
		
		public virtual bool LoadByPrimaryKey(int codigo)
		{
			// Any access type other than DynamicSQL goes to the stored procedure.
			if (es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int codigo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(codigo);
			else
				return LoadByPrimaryKeyStoredProcedure(codigo);
		}
		
		private bool LoadByPrimaryKeyDynamic(int codigo)
		{
			esCrmTiposQuery query = this.GetDynamicQuery();
			query.Where(query.Codigo == codigo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int codigo)
		{
			esParameters parms = new esParameters();
			// The parameter name "Codigo" is passed with the stored procedure named in
			// es.spLoadByPrimaryKey.
			parms.Add("Codigo",codigo);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region Housekeeping methods
		
		override public void SetProperties(IDictionary values)
		{
			// Each key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		override public void SetProperty(string name, object value)
		{
			// Creates a row first when the entity is empty.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and exact System.String values go through the str view, which converts
				// text. For example, SetProperty("Color", "5") stores 5, while null clears the
				// column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
				    // Use the strongly typed property
				    switch (name)
				    {
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Agenda": this.str.Agenda = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;
				        default: break;
				    }
				}
				else
				{
				    // Other values are stored only when their runtime type matches exactly. A long
				    // passed for Color, or any non-string for Descripcion, is silently ignored.
				    switch (name)
				    {
						case "Codigo":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						
						case "Agenda":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Agenda = (System.Boolean?)value;
							break;
						
						case "Color":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Int32?)value;
							break;
						
				        default:
							break;
				    }
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns that the DataTable has but the metadata does not.
				this.Row[name] = value;
			}
			else
			{
				// Names found in neither the metadata nor the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		#endregion
		
		
		virtual public System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32(CrmTiposMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(CrmTiposMetadata.ColumnNames.Codigo, value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(CrmTiposMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(CrmTiposMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		virtual public System.Boolean? Agenda
		{
			get
			{
				return base.GetSystemBoolean(CrmTiposMetadata.ColumnNames.Agenda);
			}
			
			set
			{
				base.SetSystemBoolean(CrmTiposMetadata.ColumnNames.Agenda, value);
			}
		}
		
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32(CrmTiposMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(CrmTiposMetadata.ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so after deserialization it
		/// is rebuilt here.
		/// </summary>
		[Browsable(false)]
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

		#region String Properties

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmTipos entity)
			{
				this.entity = entity;
			}

			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					// Null reads as an empty string, and 12 reads as "12".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text stores null. Non-numeric text such as "abc" makes
					// Convert.ToInt32 throw FormatException.
					if(value == null || value.Length == 0) 
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
			public System.String Agenda
			{
				get
				{
					System.Boolean? data = entity.Agenda;
					// Booleans read as "True" or "False".
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "False" in any case but throws
					// FormatException on "1".
					if(value == null || value.Length == 0) 
						entity.Agenda = null;
					else
						entity.Agenda = Convert.ToBoolean(value);
				}
			}
			
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Color = null;
					else
						entity.Color = Convert.ToInt32(value);
				}
			}
			

			private esCrmTipos entity;
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Sends the query's result table to this entity's OnQueryLoaded and shares the entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esCrmTiposQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a result with two rows throws after the data
			// has been loaded.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmTipos can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
	#endregion
	
	#region CrmTiposQuery
	
	[Serializable]
	abstract public class esCrmTiposQuery : esDynamicQuery
	{
		override protected IMetadata Meta { get{return CrmTiposMetadata.Meta();} }
		/// <summary>
		/// Each access creates a new item naming a CrmTiposMetadata column and its type.
		/// </summary>
		public esQueryItem Codigo { get { return new esQueryItem(this, CrmTiposMetadata.ColumnNames.Codigo, esSystemType.Int32);}} 
		public esQueryItem Descripcion { get { return new esQueryItem(this, CrmTiposMetadata.ColumnNames.Descripcion, esSystemType.String);}} 
		public esQueryItem Agenda { get { return new esQueryItem(this, CrmTiposMetadata.ColumnNames.Agenda, esSystemType.Boolean);}} 
		public esQueryItem Color { get { return new esQueryItem(this, CrmTiposMetadata.ColumnNames.Color, esSystemType.Int32);}} 
	}
	
	[Serializable]
	public class CrmTiposQuery : esCrmTiposQuery
	{
		public CrmTiposQuery()
		{
		}
		
		public CrmTiposQuery(string joinAlias)
		{
			// Stores the alias for use when this query takes part in a join.
			this.es.JoinAlias = joinAlias;
		}
	}
	#endregion
	
	
}
