/*
 * Abstract entity holding at most one ERP_TARIFAS_ZONAS row, with each typed property reading and
 * writing through base getters and setters keyed by ErpTarifasZonasMetadata.ColumnNames.
 * LoadByPrimaryKey chooses a dynamic query or the primary-key stored procedure. In the dynamic
 * case, InitQuery wires the query from GetDynamicQuery so its results come back through
 * OnQueryLoaded, which rejects more than one row. The str helper exposes every property as a
 * string. SetProperty routes string or null values through str and falls back to raw row columns
 * for names outside the metadata.
 */
#region Using directives

using System;
using System.Data;
using System.Data.Common;

using System.Collections;
using System.Collections.Generic;

using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using esSqlAccessType = EntitySpaces.Interfaces.esSqlAccessType;
using esQueryType = EntitySpaces.Interfaces.esQueryType;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasZonas : esEntity
	{
		public esErpTarifasZonas()
		{

		}

		public esErpTarifasZonas(DataRow row)
			: base(row)
		{

		}

		#region Dynamic & StoredProcedure Load By PrimaryKey
		/// <summary>
		/// Follows the access type of the entity's own connection; the overload below takes it from
		/// the caller instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 tarifaZonaId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(tarifaZonaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tarifaZonaId);
		}

			
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 tarifaZonaId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic( tarifaZonaId);
			else
				return LoadByPrimaryKeyStoredProcedure( tarifaZonaId);
		}
		

		/// <summary>
		/// GetDynamicQuery returns null in this class, so a derived type has to override it for
		/// this path to get a query; Load returns what OnQueryLoaded reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 tarifaZonaId)
		{

			esErpTarifasZonasQuery query = this.GetDynamicQuery();
			query.Where(query.TarifaZonaId == tarifaZonaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 tarifaZonaId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the store column name of the key.
			parms.Add("tarifa_zona_id",tarifaZonaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties


		/// <summary>
		/// Nullable so that an unset or null column reads as null rather than 0.
		/// </summary>
		virtual public System.Int32? TarifaZonaId
		{
			get
			{
				return base.GetSystemInt32(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaId, value);
			}
		}
		
		virtual public System.String TarifaZonaNombre
		{
			get
			{
				return base.GetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaNombre, value);
			}
		}
		
		virtual public System.String TarifaZonaTarifaFk
		{
			get
			{
				return base.GetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaTarifaFk);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaTarifaFk, value);
			}
		}
		
		virtual public System.String TarifaZonaCodigo
		{
			get
			{
				return base.GetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaCodigo);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasZonasMetadata.ColumnNames.TarifaZonaCodigo, value);
			}
		}
		#endregion
		
		//----- HELPER
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			// Created on first use and then reused; because the backing field is NonSerialized it
			// is null again after deserialization and is rebuilt here.
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized] private esStrings esstrings;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTarifasZonas entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// The getter maps null to String.Empty; the setter maps null or "" back to null and
			/// otherwise parses, e.g. "12" sets 12 while "abc" makes Convert.ToInt32 throw
			/// FormatException.
			/// </summary>
			public System.String TarifaZonaId
			{
				get
				{
					System.Int32? data = entity.TarifaZonaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))

						entity.TarifaZonaId = null;
					else
						entity.TarifaZonaId = Convert.ToInt32(value);
				}
			}
				
			/// <summary>
			/// For string columns the round trip turns an empty string into null, so "" cannot be
			/// stored through this helper.
			/// </summary>
			public System.String TarifaZonaNombre
			{
				get
				{
					System.String data = entity.TarifaZonaNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))

						entity.TarifaZonaNombre = null;
					else
						entity.TarifaZonaNombre = Convert.ToString(value);
				}
			}
				
			public System.String TarifaZonaTarifaFk
			{
				get
				{
					System.String data = entity.TarifaZonaTarifaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))

						entity.TarifaZonaTarifaFk = null;
					else
						entity.TarifaZonaTarifaFk = Convert.ToString(value);
				}
			}
				
			public System.String TarifaZonaCodigo
			{
				get
				{
					System.String data = entity.TarifaZonaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(string.IsNullOrEmpty(value))

						entity.TarifaZonaCodigo = null;
					else
						entity.TarifaZonaCodigo = Convert.ToString(value);
				}
			}
			
			private esErpTarifasZonas entity;
		}
		#endregion
		
		//----- HELPER
		#region SetProperties and SetProperty

		public override void SetProperties(IDictionary values)
		{
			// Applies keys in enumeration order, so an unknown name throws partway through and
			// leaves the earlier keys already set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Ensures there is a row to write into before any value is set.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			
			if (col != null)
			{
				// Null also takes this branch, so a null for TarifaZonaId reaches str.TarifaZonaId
				// and clears the key, while "7" sets it to 7.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{	
						case "TarifaZonaId": this.str.TarifaZonaId = (string)value; break;							
						case "TarifaZonaNombre": this.str.TarifaZonaNombre = (string)value; break;							
						case "TarifaZonaTarifaFk": this.str.TarifaZonaTarifaFk = (string)value; break;							
						case "TarifaZonaCodigo": this.str.TarifaZonaCodigo = (string)value; break;							
					}
				}
				else
				{
					// A non-string value is assigned only when it is exactly System.Int32 for
					// TarifaZonaId; a long 7, or any non-string value for the string properties,
					// falls through to default and is ignored without error.
					switch (name)
					{
						case "TarifaZonaId": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TarifaZonaId = (System.Int32?)value;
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
		}
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Links a query to this entity: its load callback fills this entity and it uses this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpTarifasZonasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count check, so when the exception is thrown
			// it already holds the loaded rows.
			bool val = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTarifasZonas can only hold one record of data");
			}
			
			return val;
		}			
		
		/// <summary>
		/// Hook for derived types to supply the query used by LoadByPrimaryKeyDynamic.
		/// </summary>
		protected virtual esErpTarifasZonasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

	}
}
