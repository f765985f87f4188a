/*
 * Base entity for one ERP_EXPEDIENTES_IPS_PLATAFORMAS row, with nullable typed properties Id,
 * IdPlataformaFk and DirIp and string access through the nested esStrings. LoadByPrimaryKey picks
 * a dynamic query or a stored procedure. Either way the rows reach OnQueryLoaded, which InitQuery
 * installs together with the entity's connection. SetProperty and SetProperties send named values
 * to the string wrapper or the typed properties by runtime type and fall back to raw row columns.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Data.Common;
using System.Data.SqlClient;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpExpedientesIpsPlataformas : esEntity
	{
		#region esDynamicQuery
		/// <summary>
		/// Null in this class; the concrete entity supplies its cached query, which the dynamic
		/// load path relies on.
		/// </summary>
		protected virtual esErpExpedientesIpsPlataformasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpExpedientesIpsPlataformas()
		{
		}
		
		public esErpExpedientesIpsPlataformas(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// DynamicSQL on the connection means a query with a condition on Id; any other access type
		/// uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same branch, but driven by the access type the caller passes in.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Adds Id == id to the query from GetDynamicQuery and loads it; more than one matching row
		/// makes OnQueryLoaded throw.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpExpedientesIpsPlataformasQuery query = this.GetDynamicQuery();
			query.Where(new object[]{query.Id == id});
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// The procedure named by es.spLoadByPrimaryKey receives the key as parameter id.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Keys that are not strings make the foreach cast throw InvalidCastException; values
			// are applied in dictionary order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Ensures a row exists before any assignment by calling AddNew on a blank entity.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null are parsed by esStrings: SetProperty("IdPlataformaFk", "7")
				// stores 7, and an empty string stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdPlataformaFk": this.str.IdPlataformaFk = (string)value; break;
						case "DirIp": this.str.DirIp = (string)value; break;
					}
				}
				else
				{	
					// Only an exact Int32 reaches Id or IdPlataformaFk; any other type, or a
					// non-string for DirIp, leaves the value unchanged.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdPlataformaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPlataformaFk = (System.Int32?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{		
				// Row columns without metadata, when present in the table, are set directly.
				this.Row[name] = value;
			}
			else
			{
				// Names unknown to both the metadata and the table throw.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_IPS_PLATAFORMAS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesIpsPlataformasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesIpsPlataformasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_IPS_PLATAFORMAS.id_plataforma_fk
		/// </summary>
		virtual public System.Int32? IdPlataformaFk
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesIpsPlataformasMetadata.ColumnNames.IdPlataformaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesIpsPlataformasMetadata.ColumnNames.IdPlataformaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_IPS_PLATAFORMAS.dir_ip
		/// </summary>
		virtual public System.String DirIp
		{
			get
			{
				return base.GetSystemString(ErpExpedientesIpsPlataformasMetadata.ColumnNames.DirIp);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesIpsPlataformasMetadata.ColumnNames.DirIp, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					// Lazily created; the NonSerialized field is rebuilt here after
					// deserialization.
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		#region esStrings Class (Public)

		/// <summary>
		/// Used internally to get and set properties as strings.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpExpedientesIpsPlataformas entity)
			{
				this.entity = entity;
			}	
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes an empty string; a number is formatted with the current
					// culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text sets null; other text must parse as Int32, so "x1" throws
					// FormatException and "3000000000" throws OverflowException.
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else 
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdPlataformaFk
			{
				get
				{
					System.Int32? data = entity.IdPlataformaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdPlataformaFk = null;
					else 
					{
						entity.IdPlataformaFk = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String DirIp
			{
				get
				{
					System.String data = entity.DirIp;
					// A null address reads as an empty string.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null rather than an empty string.
					if (value == null || value.Length == 0) 
						entity.DirIp = null;
					else 
					{
						entity.DirIp = Convert.ToString(value);
					}
				}
			}
			

			private esErpExpedientesIpsPlataformas entity;
		}
		#endregion
		
		#region Query Logic		
		protected void InitQuery(esErpExpedientesIpsPlataformasQuery query)
		{
			// Must run before the query loads, so that results reach this entity and the query
			// uses the entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// Checked after PopulateEntity, so a multi-row result is already in the entity when
			// the exception is raised.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpExpedientesIpsPlataformas can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
	}
}
