/*
 * Abstract entity for one CodigosWeb row: typed properties read and write the row through esEntity
 * accessors keyed by CodigosWebMetadata column names. LoadByPrimaryKey uses a dynamic query or a
 * stored procedure, chosen by the connection's access type or by the caller. esStrings offers a
 * string view that SetProperty uses for string input. Query results arrive through OnQueryLoaded,
 * which allows a single row.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCodigosWeb : esEntity
	{
		/// <summary>
		/// Returns null here; a derived class must override it, since LoadByPrimaryKeyDynamic calls
		/// Where on the result.
		/// </summary>
		virtual protected esCodigosWebQuery GetDynamicQuery()
		{
			return null;
		}

		public esCodigosWeb()
		{
		}

		public esCodigosWeb(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		
		/// <summary>
		/// Every access type other than DynamicSQL takes the stored procedure path.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 idWeb)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idWeb); 
			else
				return LoadByPrimaryKeyStoredProcedure(idWeb);

		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idWeb)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idWeb);
			else
				return LoadByPrimaryKeyStoredProcedure(idWeb);
		}
		
		/// <summary>
		/// Rows reach this entity through the OnLoadDelegate that InitQuery sets.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idWeb)
		{
			esCodigosWebQuery query = GetDynamicQuery();
			query.Where(query.IdWeb == idWeb);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idWeb)
		{
			esParameters parms = new esParameters();
			parms.Add("idWeb", idWeb);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
				this.SetProperty(propertyName, values[propertyName]);
		}

		public override void SetProperty(string name, object value)
		{
			// Adds a row first so a blank entity can take values.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str: "42" for IdWeb becomes 42, "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdWeb":
							this.str.IdWeb = (string)value;
							break;						
						case "CodigoPadre":
							this.str.CodigoPadre = (string)value;
							break;						
						case "CodigoHijo":
							this.str.CodigoHijo = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are set only for IdWeb and only when boxed as exactly
					// Int32; 42L is ignored.
					switch (name)
					{
						case "IdWeb":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdWeb = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names missing from the metadata but present in the DataTable are written raw.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to CodigosWeb.idWeb
		/// </summary>
		virtual public System.Int32? IdWeb
		{
			get
			{
				return base.GetSystemInt32(CodigosWebMetadata.ColumnNames.IdWeb);
			}
			
			set
			{
				base.SetSystemInt32(CodigosWebMetadata.ColumnNames.IdWeb, value);
			}
		}
		
		/// <summary>
		/// Maps to CodigosWeb.codigoPadre
		/// </summary>
		virtual public System.String CodigoPadre
		{
			get
			{
				return base.GetSystemString(CodigosWebMetadata.ColumnNames.CodigoPadre);
			}
			
			set
			{
				base.SetSystemString(CodigosWebMetadata.ColumnNames.CodigoPadre, value);
			}
		}
		
		/// <summary>
		/// Maps to CodigosWeb.codigoHijo
		/// </summary>
		virtual public System.String CodigoHijo
		{
			get
			{
				return base.GetSystemString(CodigosWebMetadata.ColumnNames.CodigoHijo);
			}
			
			set
			{
				base.SetSystemString(CodigosWebMetadata.ColumnNames.CodigoHijo, value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			// esstrings is not serialized, so after deserialization it is rebuilt here on first
			// access.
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
			public esStrings(esCodigosWeb entity)
			{
				this.entity = entity;
			}

			public System.String IdWeb
			{
				get
				{
					System.Int32? data = entity.IdWeb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text stores null; Convert.ToInt32 throws on text that is not a
					// valid Int32.
					if(value == null || value.Length == 0)
						entity.IdWeb = null;
					else
						entity.IdWeb = Convert.ToInt32(value);
				}
			}

			public System.String CodigoPadre
			{
				get
				{
					System.String data = entity.CodigoPadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoPadre = null;
					else
						entity.CodigoPadre = Convert.ToString(value);
				}
			}

			public System.String CodigoHijo
			{
				get
				{
					System.String data = entity.CodigoHijo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.CodigoHijo = null;
					else
						entity.CodigoHijo = Convert.ToString(value);
				}
			}

			private esCodigosWeb entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;

		protected void InitQuery(esCodigosWebQuery query)
		{
			// Runs the query on this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Population comes first, so when more than one row arrives the entity already holds
			// the data as the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1) 
			{
				throw new Exception("esCodigosWeb can only hold one record of data");
			}
			
			return retVal;
		}	
	}
}
