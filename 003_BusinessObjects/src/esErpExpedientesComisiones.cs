/*
 * Base entity for one ERP_EXPEDIENTES_COMISIONES row. It loads a row by key through either a
 * dynamic query or a stored procedure and exposes the four columns as nullable typed properties.
 * The nested esStrings wrapper gives string-based access to the same columns. SetProperty sends
 * each named value to esStrings or to the typed property, depending on the value's runtime type.
 * Loaded data comes back through OnQueryLoaded, which InitQuery installs on a query together with
 * this entity's connection; a result with more than one row is rejected.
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
	abstract public class esErpExpedientesComisiones : esEntity
	{
		#region esDynamicQuery
		/// <summary>
		/// Returns null here; the concrete entity overrides it with its cached query, which
		/// LoadByPrimaryKeyDynamic needs.
		/// </summary>
		protected virtual esErpExpedientesComisionesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpExpedientesComisiones()
		{
		}
		
		public esErpExpedientesComisiones(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// The connection's SqlAccessType picks the path: DynamicSQL builds a condition on Id, and
		/// any other setting calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Same choice as the other overload, but the caller supplies the access type instead of
		/// the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// The condition is added to the query from GetDynamicQuery, and the rows come back through
		/// OnQueryLoaded, which throws if more than one matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpExpedientesComisionesQuery query = this.GetDynamicQuery();
			query.Where(new object[]{query.Id == id});
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// es.spLoadByPrimaryKey names the procedure, and the key is passed as parameter id.
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string or the foreach cast throws InvalidCastException;
			// properties are set in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// AddNew gives a blank entity a row, so the writes below have somewhere to go.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and null go through esStrings, which parses text: SetProperty("Id",
				// "42") stores 42, and SetProperty("Id", "") or a null value stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdPlataforma": this.str.IdPlataforma = (string)value; break;
						case "CodArt": this.str.CodArt = (string)value; break;
						case "Comision": this.str.Comision = (string)value; break;
					}
				}
				else
				{	
					// A non-string value is assigned only when its runtime type matches the column
					// exactly; a boxed long for Id or a non-string for CodArt leaves the property
					// unchanged.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "IdPlataforma":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPlataforma = (System.Int32?)value;
							break;
						case "Comision":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Comision = (System.Decimal?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{		
				// A name without column metadata that is still a column of the row's table is
				// written straight to the row.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws with the name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}			
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_COMISIONES.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// The column name constant from the metadata selects the field in the row; the
				// nullable type lets a missing value read as null.
				return base.GetSystemInt32(ErpExpedientesComisionesMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesComisionesMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_COMISIONES.id_plataforma
		/// </summary>
		virtual public System.Int32? IdPlataforma
		{
			get
			{
				return base.GetSystemInt32(ErpExpedientesComisionesMetadata.ColumnNames.IdPlataforma);
			}
			
			set
			{
				base.SetSystemInt32(ErpExpedientesComisionesMetadata.ColumnNames.IdPlataforma, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_COMISIONES.cod_art
		/// </summary>
		virtual public System.String CodArt
		{
			get
			{
				return base.GetSystemString(ErpExpedientesComisionesMetadata.ColumnNames.CodArt);
			}
			
			set
			{
				base.SetSystemString(ErpExpedientesComisionesMetadata.ColumnNames.CodArt, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_EXPEDIENTES_COMISIONES.comision
		/// </summary>
		virtual public System.Decimal? Comision
		{
			get
			{
				return base.GetSystemDecimal(ErpExpedientesComisionesMetadata.ColumnNames.Comision);
			}
			
			set
			{
				base.SetSystemDecimal(ErpExpedientesComisionesMetadata.ColumnNames.Comision, value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; the field is NonSerialized, so after deserialization it is
				// null and this getter builds a new wrapper.
				if (esstrings == null)
				{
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
			public esStrings(esErpExpedientesComisiones entity)
			{
				this.entity = entity;
			}	
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// A null value reads as an empty string; otherwise the number is formatted
					// with the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; other text goes through
					// Convert.ToInt32, which throws FormatException for "abc" and
					// OverflowException for "3000000000", past the Int32 range.
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else 
					{
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdPlataforma
			{
				get
				{
					System.Int32? data = entity.IdPlataforma;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdPlataforma = null;
					else 
					{
						entity.IdPlataforma = Convert.ToInt32(value);
					}
				}
			}
			
			public System.String CodArt
			{
				get
				{
					System.String data = entity.CodArt;
					// Null reads as an empty string, so a caller cannot tell a null column from an
					// empty one through this property.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, not as an empty string.
					if (value == null || value.Length == 0) 
						entity.CodArt = null;
					else 
					{
						entity.CodArt = Convert.ToString(value);
					}
				}
			}
			
			public System.String Comision
			{
				get
				{
					System.Decimal? data = entity.Comision;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Comision = null;
					else 
					{
						// Convert.ToDecimal parses with the current culture, so whether "12,5" or
						// "12.5" is accepted depends on it.
						entity.Comision = Convert.ToDecimal(value);
					}
				}
			}
			

			private esErpExpedientesComisiones entity;
		}
		#endregion
		
		#region Query Logic		
		protected void InitQuery(esErpExpedientesComisionesQuery query)
		{
			// The callback routes query results into this entity, and the shared connection makes
			// the query run where the entity does; both must be set before the query loads.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			// The check runs after PopulateEntity, so a two-row result has already been read into
			// the entity when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpExpedientesComisiones can only hold one record of data");
			}
			
			return val;
		}		
		#endregion
	}
}
