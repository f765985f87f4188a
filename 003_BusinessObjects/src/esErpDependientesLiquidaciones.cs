/*
 * Abstract base for an entity that holds one row of the liquidaciones table. Typed nullable
 * properties read and write the underlying row through base getters and setters. An esStrings
 * companion exposes the same values as text. Loading by primary key uses dynamic SQL or the stored
 * procedure depending on the connection's access type. Queries are wired through InitQuery so
 * results arrive in OnQueryLoaded, which throws when more than one row comes back. SetProperty
 * routes name/value pairs to the string or typed properties.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;

using System.Collections.Generic;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesLiquidaciones : esEntity
	{

		#region Foreign Key Properties
		
		/// <summary>
		/// Holds the cached parent entity used by the derived class's lazy property. The
		/// IdDependiente setter clears it when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByIdDependiente;
	
		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialisation the str property recreates the wrapper on
		/// demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here. The derived class overrides it to return its cached query, and
		/// LoadByPrimaryKeyDynamic relies on that override.
		/// </summary>
		virtual protected esErpDependientesLiquidacionesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDependientesLiquidaciones() {}
		
		public esErpDependientesLiquidaciones(DataRow row) : base(row)
		{}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType. Any value other than DynamicSQL
		/// goes to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idLiquidacion)
		{
			if(	this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLiquidacion);
			else
				return LoadByPrimaryKeyStoredProcedure(idLiquidacion);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idLiquidacion)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLiquidacion);
			else
				return LoadByPrimaryKeyStoredProcedure(idLiquidacion);
		}
		

		private bool LoadByPrimaryKeyDynamic(System.Int32 idLiquidacion)
		{
			esErpDependientesLiquidacionesQuery query = this.GetDynamicQuery();
			// Adds the key condition to the query returned by GetDynamicQuery. That cached query
			// may already hold conditions from earlier use.
			query.Where(query.IdLiquidacion == idLiquidacion);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idLiquidacion)
		{
			esParameters parms = new esParameters();

			// The parameter is named after the key column. The procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("id_Liquidacion", idLiquidacion);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		/// <summary>
		/// Applies each key through SetProperty in enumeration order. An unknown name throws, which
		/// leaves the earlier keys already set and skips the rest.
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
			// Creates a row first so the later column writes have a target.
			if (this.Row == null) this.AddNew();
				
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which parses the text; for example "42"
				// for IdLiquidacion becomes 42. DBNull takes the typed branch, matches none of the
				// type checks there, and is ignored.
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value)
				{
					// Use the strongly typed property
					switch (name)
					{				
					
						case "IdLiquidacion" :
						
							this.str.IdLiquidacion = (string)value;
							break;																	
					
						case "IdDependiente" :
						
							this.str.IdDependiente = (string)value;
							break;																	
					
						case "FechaLiq" :
						
							this.str.FechaLiq = (string)value;
							break;																	
					
						case "Importe" :
						
							this.str.Importe = (string)value;
							break;																	
					}
				}
				else
				{
					switch (name)
					{	
						case "IdLiquidacion":
						
							// Only an exact Int32 is accepted. A value of another type, such as
							// 5L, leaves IdLiquidacion unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiquidacion = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdDependiente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDependiente = (System.Nullable<System.Int32>)value;
							break;
						
						case "FechaLiq":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaLiq = (System.Nullable<System.DateTime>)value;
							break;
						
						case "Importe":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Importe = (System.Nullable<System.Decimal>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// The name is not an entity property but is a column of the row's table, so the
				// value is written to the row directly.
				this.Row[name] = value;
			}
			else
			{
				// Raised when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
		
		#region Properties	
	
		public virtual System.Int32? IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesLiquidacionesMetadata.ColumnNames.IdLiquidacion);
			}
			
			set
			{
				base.SetSystemInt32(ErpDependientesLiquidacionesMetadata.ColumnNames.IdLiquidacion, value);
			}
		}		

		public virtual System.Int32? IdDependiente
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesLiquidacionesMetadata.ColumnNames.IdDependiente);
			}
			
			set
			{
				// Clears the cached parent only when the base setter reports a change. Setting the
				// same key again keeps the loaded parent.
				if(base.SetSystemInt32(ErpDependientesLiquidacionesMetadata.ColumnNames.IdDependiente, value))
				{
					this._UpToErpDependientesByIdDependiente = null;
				}
			}
		}		

		public virtual System.DateTime? FechaLiq
		{
			get
			{
				return base.GetSystemDateTime(ErpDependientesLiquidacionesMetadata.ColumnNames.FechaLiq);
			}
			
			set
			{
				base.SetSystemDateTime(ErpDependientesLiquidacionesMetadata.ColumnNames.FechaLiq, value);
			}
		}		

		public virtual System.Decimal? Importe
		{
			get
			{
				return base.GetSystemDecimal(ErpDependientesLiquidacionesMetadata.ColumnNames.Importe);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDependientesLiquidacionesMetadata.ColumnNames.Importe, value);
			}
		}		
		
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access, one wrapper per entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		public sealed class esStrings
		{
		
			public esStrings(esErpDependientesLiquidaciones entity)
			{
				this.entity = entity;
			}
			
		
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
					// A null value reads as an empty string. Other values go through
					// Convert.ToString, which formats with the current culture.
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or an empty string clears the value. Other text goes through
					// Convert.ToInt32, which throws on text that is not a number or does not fit,
					// for example "3000000000".
					if(value == null || value.Length == 0) 
						entity.IdLiquidacion = null;
					else
					{
						System.Int32? data = Convert.ToInt32(value);
						entity.IdLiquidacion = data;
					}
				}
			}
		
			public System.String IdDependiente
			{
				get
				{
					System.Int32? data = entity.IdDependiente;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDependiente = null;
					else
					{
						System.Int32? data = Convert.ToInt32(value);
						entity.IdDependiente = data;
					}
				}
			}
		
			public System.String FechaLiq
			{
				get
				{
					System.DateTime? data = entity.FechaLiq;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaLiq = null;
					else
					{
						// Convert.ToDateTime parses with the current culture, so the same text can
						// yield different dates on machines with different settings.
						System.DateTime? data = Convert.ToDateTime(value);
						entity.FechaLiq = data;
					}
				}
			}
		
			public System.String Importe
			{
				get
				{
					System.Decimal? data = entity.Importe;
					return data == null ? System.String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Importe = null;
					else
					{
						// Convert.ToDecimal uses the current culture's decimal separator. For
						// example, "1,5" becomes 1.5 where the comma is that separator.
						System.Decimal? data = Convert.ToDecimal(value);
						entity.Importe = data;
					}
				}
			}
			

			private esErpDependientesLiquidaciones entity;
		}
		#endregion
		
		#region Query Logic	
		/// <summary>
		/// Points the query's load callback at this entity and gives it this entity's connection.
		/// This must run before the query is loaded.
		/// </summary>
		protected void InitQuery(esErpDependientesLiquidacionesQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled first and the row count is checked afterwards. When more than
			// one row arrives, the exception is thrown after the data is already in the entity.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDependientesLiquidaciones can only hold one record of data");
			}			
			
			return dataFound;
		}
		#endregion
	}
}
