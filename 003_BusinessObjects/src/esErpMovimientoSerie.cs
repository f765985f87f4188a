/*
 * Abstract EntitySpaces entity holding one row with four columns: an Int32 key, two strings and a
 * second Int32 value. It loads by primary key through either a dynamic query or the stored
 * procedure named in the metadata. The path is chosen from the connection's SqlAccessType or from
 * an explicit argument. Typed properties read and write the row through base getters and setters
 * keyed by ErpMovimientoSerieMetadata.ColumnNames. The nested esStrings view converts those values
 * to and from strings, and SetProperty uses it for untyped input.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
[Serializable]
abstract public class esErpMovimientoSerie : esEntity
{
	/// <summary>
	/// Returns null here, so a subclass must override it to return a query: LoadByPrimaryKeyDynamic
	/// calls Where on the result without a null check.
	/// </summary>
	virtual protected esErpMovimientoSerieQuery GetDynamicQuery()
	{
		return null;
	}
	
	public esErpMovimientoSerie()
	{
		
	}
	
	public esErpMovimientoSerie(DataRow row)
		: base(row)
	{
		
	}
	
	#region LoadByPrimaryKey
	
	/// <summary>
	/// Uses dynamic SQL when the entity's connection is set to DynamicSQL and the stored procedure
	/// otherwise; the overload below lets the caller force the choice.
	/// </summary>
	public virtual bool LoadByPrimaryKey(System.Int32 seriemovimientoId)
	{
		if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(seriemovimientoId);
		else
			return LoadByPrimaryKeyStoredProcedure(seriemovimientoId);
	}
	
	public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 seriemovimientoId)
	{
		if (sqlAccessType == esSqlAccessType.DynamicSQL)
			return LoadByPrimaryKeyDynamic(seriemovimientoId);
		else
			return LoadByPrimaryKeyStoredProcedure(seriemovimientoId);
	}	

	
	#endregion
	
	#region Dynamic DAL
	
	private bool LoadByPrimaryKeyDynamic(System.Int32 seriemovimientoId)
	{
		esErpMovimientoSerieQuery query = this.GetDynamicQuery();
		query.Where(query.SeriemovimientoId == seriemovimientoId);
		
		return query.Load();
	}
	#endregion
	#region StoredProcedure DAL
	
	/// <summary>
	/// Passes the key as parameter seriemovimiento_id to the procedure named in
	/// es.spLoadByPrimaryKey; the parameter name must match the procedure's own.
	/// </summary>
	private bool LoadByPrimaryKeyStoredProcedure(System.Int32 seriemovimientoId)
	{
		esParameters parms = new esParameters();
		parms.Add("seriemovimiento_id", seriemovimientoId);
				
		return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
	}		
	#endregion
	
	#region Properties
	
	public override void SetProperties(IDictionary values)
	{
		foreach (string propertyName in values.Keys)
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}
		
	/// <summary>
	/// Creates a row first if the entity is empty. For a name found in the metadata, null or a
	/// string goes through the str setters, which parse the text: "42" becomes 42, "" becomes null,
	/// and "abc" throws FormatException for the Int32 columns. Otherwise only an Int32 is written,
	/// and only to the two Int32 properties. Any other value is silently ignored, such as a long
	/// 42, or a non-string for the string properties. A name missing from the metadata but present
	/// as a table column is written raw to the row; anything else throws.
	/// </summary>
	public override void SetProperty(string name, object value)
	{
		if (this.Row == null) this.AddNew();
		
		#region Property Setter Rules 
		esColumnMetadata mdCol = this.Meta.Columns.FindByPropertyName(name);
		if (mdCol != null)
		{
			if (value == null || value.GetType().ToString() == "System.String")
			{
				// Use the strongly typed property
				switch (name)
				{
				case "SeriemovimientoId":
					this.str.SeriemovimientoId = (string)value;
					break;
				case "SeriemovimientoNum":
					this.str.SeriemovimientoNum = (string)value;
					break;
				case "SeriemovimientoNumser":
					this.str.SeriemovimientoNumser = (string)value;
					break;
				case "SeriemovimientoMovFk":
					this.str.SeriemovimientoMovFk = (string)value;
					break;
				default:
					break;
				}
			}
			else
			{
				switch (name)
				{
				case "SeriemovimientoId":
					if (value == null || value.GetType().ToString() == "System.Int32")
						this.SeriemovimientoId = (System.Int32?)value;
					break;
				case "SeriemovimientoMovFk":
					if (value == null || value.GetType().ToString() == "System.Int32")
						this.SeriemovimientoMovFk = (System.Int32?)value;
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
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}
		#endregion			
}
	
	virtual public System.Int32? SeriemovimientoId
	{
		get
		{
			return base.GetSystemInt32(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoId);
		}
		
		set
		{
			base.SetSystemInt32(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoId, value);
		}
	}
	
	virtual public System.String SeriemovimientoNum
	{
		get
		{
			return base.GetSystemString(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNum);
		}
		
		set
		{
			base.SetSystemString(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNum, value);
		}
	}
	
	virtual public System.String SeriemovimientoNumser
	{
		get
		{
			return base.GetSystemString(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNumser);
		}
		
		set
		{
			base.SetSystemString(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoNumser, value);
		}
	}
	
	virtual public System.Int32? SeriemovimientoMovFk
	{
		get
		{
			return base.GetSystemInt32(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoMovFk);
		}
		
		set
		{
			base.SetSystemInt32(ErpMovimientoSerieMetadata.ColumnNames.SeriemovimientoMovFk, value);
		}
	}
		
	/// <summary>
	/// Created on first use and then reused. The backing field is NonSerialized, so after
	/// deserialization a fresh view is built on the next access.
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
		
	#endregion
	
	#region String Properties
	
	/// <summary>
	/// String view over the owning entity. Getters turn null into an empty string and setters turn
	/// null or empty into null, so null round-trips as "" and back to null.
	/// </summary>
	[Serializable]
	sealed public class esStrings
	{
		public esStrings(esErpMovimientoSerie entity)
		{
			this.entity = entity;
		}
		
		public System.String SeriemovimientoId
		{
			get
			{
				System.Int32? data = entity.SeriemovimientoId;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.SeriemovimientoId = null;
				else
					entity.SeriemovimientoId = System.Convert.ToInt32(value);
			}
		}
			
		public System.String SeriemovimientoNum
		{
			get
			{
				System.String data = entity.SeriemovimientoNum;
				return data == null ? System.String.Empty : data;
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.SeriemovimientoNum = null;
				else
					entity.SeriemovimientoNum = Convert.ToString(value);
			}
		}
			
		public System.String SeriemovimientoNumser
		{
			get
			{
				System.String data = entity.SeriemovimientoNumser;
				return data == null ? System.String.Empty : data;
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.SeriemovimientoNumser = null;
				else
					entity.SeriemovimientoNumser = Convert.ToString(value);
			}
		}
			
		public System.String SeriemovimientoMovFk
		{
			get
			{
				System.Int32? data = entity.SeriemovimientoMovFk;
				return data == null ? System.String.Empty : System.Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0) 
					entity.SeriemovimientoMovFk = null;
				else
					entity.SeriemovimientoMovFk = System.Convert.ToInt32(value);
			}
		}
			
		private esErpMovimientoSerie entity;
	}
	#endregion
	
	#region Query Logic
	/// <summary>
	/// Sends the query's loaded table back into this entity and makes the query use this entity's
	/// connection.
	/// </summary>
	protected void InitQuery(esErpMovimientoSerieQuery query)
	{
		query.OnLoadDelegate = this.OnQueryLoaded;
		query.es.Connection = ((IEntity)this).Connection;
	}
	
	/// <summary>
	/// Fills the entity from the loaded table, then rejects more than one row. A query matching
	/// several records therefore throws after PopulateEntity has already run.
	/// </summary>
	[System.Diagnostics.DebuggerNonUserCode]
	protected bool OnQueryLoaded(DataTable table)
	{
		bool retVal = base.PopulateEntity(table);
		
		if (this.RowCount > 1)
		{
			throw new Exception("esErpMovimientoSerie can only hold one record of data");
		}
		
		return retVal;
	}
	#endregion
	
	[NonSerialized]
	private esStrings esstrings = null;
}
}
