/*
 * Base entity for one row of the series table: a key, a foreign key to an ErpAlbaranClienteLineas
 * line and a serial number text. LoadByPrimaryKey fetches a row either through a dynamic query
 * that a derived class supplies or through the load-by-key stored procedure. Query results come
 * back through OnQueryLoaded, which rejects more than one row. Values can be set through typed
 * properties, as strings through the str wrapper, or by name through SetProperty. SetProperty
 * sends strings and nulls to the wrapper and exact Int32 values to the typed properties.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbCliLineaSeries : esEntity
	{
		#region Foreign Key Properties
		 
		
		
		/// <summary>
		/// Cached parent line for lineaSerie_linea_fk; the LineaSerieLineaFk setter clears it when
		/// the key changes.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByLineaSerieLineaFk;
		
		#endregion
		
		#region Virtual Query Methods
		/// <summary>
		/// Returns null here, and LoadByPrimaryKeyDynamic calls Where on the result, so dynamic-SQL
		/// loading works only when a derived class overrides this.
		/// </summary>
		virtual protected esErpAlbCliLineaSeriesQuery GetDynamicQuery()
		{
			return null;
		}	
		#endregion
		
		public esErpAlbCliLineaSeries()
		{
			
		}
		
		public esErpAlbCliLineaSeries(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's access type; any value other than DynamicSQL uses
		/// the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 lineaSerieId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaSerieId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 lineaSerieId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaSerieId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 lineaSerieId)
		{
			esErpAlbCliLineaSeriesQuery query = this.GetDynamicQuery();
			query.Where(query.LineaSerieId == lineaSerieId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 lineaSerieId)
		{
			esParameters parms = new esParameters();
			
			// The parameter name is the database column name lineaSerie_id.
			parms.Add("lineaSerie_id", lineaSerieId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

	#region SetProperty Methods

	public override void SetProperties(IDictionary values)
	{
		foreach (string propertyName in values.Keys) 
		{
			this.SetProperty(propertyName, values[propertyName]);
		}
	}
		
	public override void SetProperty(string name, object value) 
	{
		// Makes sure a row exists before any value is written.
		if (this.Row == null) AddNew();
		esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		if (col != null)
		{
			// Strings and nulls go through the string properties
			if (value == null || value.GetType().ToString() == "System.String")
			{	
				switch (name)
				{
					// A null value reaches the string setter, which stores null. A string such as
					// "42" is parsed to 42, while "abc" makes Convert.ToInt32 throw
					// FormatException.
					case "LineaSerieId": this.str.LineaSerieId = (string)value; break;						
					case "LineaSerieLineaFk": this.str.LineaSerieLineaFk = (string)value; break;						
					case "LineaSerieNumSerie": this.str.LineaSerieNumSerie = (string)value; break;						
				}
			}
			
			else // Typed values are only taken when they match the property type
			{
				switch (name)
				{
					// Only an exact Int32 is taken; a long 42L or a decimal meets no condition and
					// is ignored. LineaSerieNumSerie has no case here, because every string
					// already went to the branch above.
					case "LineaSerieId": if (value != null && value.GetType().ToString() == "System.Int32") this.LineaSerieId = (System.Int32?)value; break;						
					case "LineaSerieLineaFk": if (value != null && value.GetType().ToString() == "System.Int32") this.LineaSerieLineaFk = (System.Int32?)value; break;						
				}
			}
		}
		else if (this.Row.Table.Columns.Contains(name))
		{
			// Set the value of the underlying DataRow
			this.Row[name] = value;
		}
		else 
		{
			// Reached only when the name is neither a metadata property nor a column of the row's
			// table.
			throw new Exception("SetProperty Error: '" + name + "' not found");
		}			
	}

	#endregion
		
	#region Properties 
	
	virtual public System.Int32? LineaSerieId
	{
		get
		{
			return base.GetSystemInt32("lineaSerie_id");
		}
		
		set
		{
			base.SetSystemInt32("lineaSerie_id", value);
		}
	}
	
	virtual public System.Int32? LineaSerieLineaFk
	{
		get
		{
			return base.GetSystemInt32("lineaSerie_linea_fk");
		}
		
		set
		{
			// When SetSystemInt32 returns true, the cached parent is cleared so it no longer
			// stands for the previous key.
			if(base.SetSystemInt32("lineaSerie_linea_fk", value))
			{
				this._UpToErpAlbaranClienteLineasByLineaSerieLineaFk = null;
			}
		}
	}
	
	virtual public System.String LineaSerieNumSerie
	{
		get
		{
			return base.GetSystemString("lineaSerie_numSerie");
		}
		
		set
		{
			base.SetSystemString("lineaSerie_numSerie", value);
		}
	}
	
	#endregion
	
	#region String Properties
	
	/// <summary>
	/// Not serialized; the str getter recreates it on first use after deserialization.
	/// </summary>
	[NonSerialized]
	private esStrings esstrings;
	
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
		
	[Serializable]
	sealed public class esStrings
	{
		public esStrings(esErpAlbCliLineaSeries entity)
		{
			this.entity = entity;
		}
		
	
		public System.String LineaSerieId
		{
			get
			{
				System.Int32? data = entity.LineaSerieId;
				// A null key reads as an empty string.
				return data == null ? String.Empty : Convert.ToString(data);
			}
			
			set
			{
				// Null or empty text clears the value; other text goes through Convert.ToInt32, so
				// "3000000000" throws OverflowException.
				if(value == null || value.Length == 0)
					entity.LineaSerieId = null;
				else
					entity.LineaSerieId = Convert.ToInt32(value);
			}
		}
				
	
		public System.String LineaSerieLineaFk
		{
			get
			{
				System.Int32? data = entity.LineaSerieLineaFk;
				return data == null ? String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.LineaSerieLineaFk = null;
				else
					entity.LineaSerieLineaFk = Convert.ToInt32(value);
			}
		}
				
	
		public System.String LineaSerieNumSerie
		{
			get
			{
				System.String data = entity.LineaSerieNumSerie;
				return data == null ? String.Empty : Convert.ToString(data);
			}
			
			set
			{
				if(value == null || value.Length == 0)
					entity.LineaSerieNumSerie = null;
				else
					entity.LineaSerieNumSerie = Convert.ToString(value);
			}
		}
		

		private esErpAlbCliLineaSeries entity;
	}
	#endregion
	
	#region Query Logic
		
	protected void InitQuery(esErpAlbCliLineaSeriesQuery query)
	{
		// The query hands its results to OnQueryLoaded and runs on this entity's connection.
		query.OnLoadDelegate = OnQueryLoaded;
		query.es.Connection = ((IEntity)this).Connection;
	}
	
	[System.Diagnostics.DebuggerNonUserCode]
	protected bool OnQueryLoaded(DataTable table)
	{
		// The table is loaded into the entity before the row count is checked, so a two-row result
		// throws only after the entity has been populated.
		bool dataFound = this.PopulateEntity(table);
		
		if (this.RowCount > 1)
		{
			throw new Exception("esErpAlbCliLineaSeries can only hold one record of data");
		}
		
		return dataFound;
	}
	#endregion
	}
}
