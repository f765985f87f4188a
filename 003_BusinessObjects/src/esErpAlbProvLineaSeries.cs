/*
 * Holds one ErpAlbProvLineaSeries row as an EntitySpaces entity with an integer key, an integer
 * link to an ErpAlbProvLineas row and a serial-number string. LoadByPrimaryKey either filters a
 * query from GetDynamicQuery or calls the procedure named in es.spLoadByPrimaryKey. Loaded tables
 * come back through OnQueryLoaded, which InitQuery wires in. Values are set through the typed
 * properties, or by name via SetProperty, which sends text through the nested esStrings converter.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAlbProvLineaSeries : esEntity
	{
		public esErpAlbProvLineaSeries()
		{

		}
	
		public esErpAlbProvLineaSeries(DataRow row)
			: base(row)
		{
	
		}
	
		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the load path from the connection's access type; any value other than DynamicSQL
		/// uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 lineaPSerieId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaPSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaPSerieId);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 lineaPSerieId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(lineaPSerieId);
			else
				return LoadByPrimaryKeyStoredProcedure(lineaPSerieId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 lineaPSerieId)
		{
			// Depends on a derived class overriding GetDynamicQuery, because the base version
			// below returns null and query would then be null here.
			esErpAlbProvLineaSeriesQuery query = this.GetDynamicQuery();
			query.Where(query.LineaPSerieId == lineaPSerieId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 lineaPSerieId)
		{
			esParameters parms = new esParameters();
			// This parameter name must match the stored procedure's parameter.
			parms.Add("lineaPSerie_id",lineaPSerieId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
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
	
		public override void SetProperty(string name, object value)
		{
			// Starts a new row first, so setting a property on an empty entity has a row to write
			// into.
			if (this.Row == null) this.AddNew();
	
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
	
			if (col != null)
			{
				// Null and string values go through the esStrings setters, which parse text, so
				// SetProperty("LineaPSerieId", "42") stores 42 and an empty string stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "LineaPSerieId":		this.str.LineaPSerieId = (string)value; break;
						case "LineaPSerieLineaFk":		this.str.LineaPSerieLineaFk = (string)value; break;
						case "LineaPSerieNumSerie":		this.str.LineaPSerieNumSerie = (string)value; break;
					}
				}
				else
				{
					// Non-string values are taken only when they are exactly Int32 for one of the
					// two integer columns; a long, or a non-string for LineaPSerieNumSerie, is
					// ignored without error.
					switch (name)
					{
						case "LineaPSerieId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaPSerieId = (System.Int32?)value;
							break;
						case "LineaPSerieLineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.LineaPSerieLineaFk = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name unknown to the metadata can still be set if the underlying DataTable has
				// a column of that name; otherwise the exception below is thrown.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		virtual public System.Int32? LineaPSerieId
		{
			get
			{
				return base.GetSystemInt32(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieId);
			}
	
			set
			{
				base.SetSystemInt32(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieId, value);
			}
		}
	
		virtual public System.Int32? LineaPSerieLineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieLineaFk);
			}
	
			set
			{
				// When the base setter returns true, the held ErpAlbProvLineas reference is
				// cleared so it is not kept beside a foreign key that points to a different row.
				if( base.SetSystemInt32(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieLineaFk, value) )
				{
					this._UpToErpAlbProvLineasByLineaPSerieLineaFk = null;
				}
			}
		}
	
		virtual public System.String LineaPSerieNumSerie
		{
			get
			{
				return base.GetSystemString(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieNumSerie);
			}
	
			set
			{
				base.SetSystemString(ErpAlbProvLineaSeriesMetadata.ColumnNames.LineaPSerieNumSerie, value);
			}
		}
		
		[System.CLSCompliant(false)]
		protected internal ErpAlbProvLineas _UpToErpAlbProvLineasByLineaPSerieLineaFk;
		#endregion	
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; the backing field is not serialized, so after
				// deserialization the wrapper is rebuilt here.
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
			public esStrings(esErpAlbProvLineaSeries entity)
			{
				this.entity = entity;
			}
			
	
			public System.String LineaPSerieId
			{
				get
				{
					System.Int32? data = entity.LineaPSerieId;
					return data == null ? System.String.Empty : data.ToString();
				}
				// Null or empty text clears the column; other text goes through Convert.ToInt32,
				// so "7" becomes 7 and non-numeric text throws.
				set
				{
				    if(value == null || value.Length == 0)
						entity.LineaPSerieId = null;
					else
				   		entity.LineaPSerieId = Convert.ToInt32(value);
				}
			}
	
			public System.String LineaPSerieLineaFk
			{
				// A null column reads as an empty string, matching the setter that turns empty
				// text back into null.
				get
				{
					System.Int32? data = entity.LineaPSerieLineaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
				    if(value == null || value.Length == 0)
						entity.LineaPSerieLineaFk = null;
					else
				   		entity.LineaPSerieLineaFk = Convert.ToInt32(value);
				}
			}
	
			public System.String LineaPSerieNumSerie
			{
				get
				{
					System.String data = entity.LineaPSerieNumSerie;
					return data == null ? System.String.Empty : data.ToString();
				}
				set
				{
				    if(value == null || value.Length == 0)
						entity.LineaPSerieNumSerie = null;
					else
				   		entity.LineaPSerieNumSerie = Convert.ToString(value);
				}
			}

			private esErpAlbProvLineaSeries entity;
		}
		#endregion
	

				
				
		#region Query Logic
		protected void InitQuery(esErpAlbProvLineaSeriesQuery query)
		{
			// Sends the query's loaded table back into this entity and makes the query use the
			// entity's own connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
	
			// PopulateEntity has already run before this check, so a query matching several rows
			// both fills the entity and throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAlbProvLineaSeries can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esErpAlbProvLineaSeries.esStrings esstrings;
		
		#region IDynamicQueryable Members

		virtual protected esErpAlbProvLineaSeriesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
	
	}
}
