/*
 * Base entity for a quality-rule row. Typed properties for its three columns read and write
 * through the framework's column storage, and the nested esStrings view converts them to and from
 * text. Loading by primary key uses either the dynamic query from GetDynamicQuery or the
 * spLoadByPrimaryKey stored procedure. The path is chosen by the connection's access type or an
 * explicit argument. InitQuery binds a query to OnQueryLoaded and this entity's connection, and
 * OnQueryLoaded rejects any result with more than one row.
 */
using System;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;

namespace BusinessObjects
{
	[System.Serializable]
	abstract public class esErpReglasCalidad : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic depends on the override in ErpReglasCalidad
		/// for a real query.
		/// </summary>
		virtual protected esErpReglasCalidadQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpReglasCalidad()
		{}
	
		public esErpReglasCalidad(DataRow row)
			: base(row)
		{}
		
		virtual public System.Nullable<System.Int32> ReglacalidadId
		{
			get
			{
				return base.GetSystemInt32(ErpReglasCalidadMetadata.ColumnNames.ReglacalidadId);
			}

			set
			{
				base.SetSystemInt32(ErpReglasCalidadMetadata.ColumnNames.ReglacalidadId, value);
			}
		}
		
		virtual public System.String ReglaNombre
		{
			get
			{
				return base.GetSystemString(ErpReglasCalidadMetadata.ColumnNames.ReglaNombre);
			}

			set
			{
				base.SetSystemString(ErpReglasCalidadMetadata.ColumnNames.ReglaNombre, value);
			}
		}
		
		virtual public System.String ReglaCodigo
		{
			get
			{
				return base.GetSystemString(ErpReglasCalidadMetadata.ColumnNames.ReglaCodigo);
			}

			set
			{
				base.SetSystemString(ErpReglasCalidadMetadata.ColumnNames.ReglaCodigo, value);
			}
		}
		
		/// <summary>
		/// Created on first access and then reused; it is not serialized, so a deserialized entity
		/// builds a new one on next use.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpReglasCalidad.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpReglasCalidad.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[NonSerialized()]
		private esErpReglasCalidad.esStrings esstrings;
		
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="reglacalidadId">PK value for ErpReglasCalidad</param>
		/// <returns>Success/Failure</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 reglacalidadId)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reglacalidadId); 
			else
				return LoadByPrimaryKeyStoredProcedure(reglacalidadId);
		}
		/// <summary>
		/// Loads a single row of via the primary key
		/// </summary>
		/// <param name="sqlAccessType">An enum that indicates to use Dynamic SQL or Stored Procedure to access the data</param>
		/// <param name="reglacalidadId">PK value for ErpReglasCalidad</param>
		/// <returns>Success/Failure</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 reglacalidadId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(reglacalidadId); 
			else
				return LoadByPrimaryKeyStoredProcedure(reglacalidadId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 reglacalidadId)
		{
			esErpReglasCalidadQuery query = this.GetDynamicQuery();
			query.Where(query.ReglacalidadId == reglacalidadId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 reglacalidadId)
		{
			esParameters parms = new esParameters();
			// The parameter uses the column name reglacalidad_id, not the property name.
			parms.Add("reglacalidad_id",reglacalidadId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties Method
		
		/// <summary>
		/// Applies each key as a property name in turn; an unknown name throws from SetProperty
		/// after the earlier keys were already applied.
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
			// A row is created first so the fallback lookups on Row below have a table to inspect.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or string values go through esStrings, which parses text: "12" sets
				// ReglacalidadId to 12 and an empty string sets it to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					
						case "ReglacalidadId": this.str.ReglacalidadId = (string)value; break;
					
						case "ReglaNombre": this.str.ReglaNombre = (string)value; break;
					
						case "ReglaCodigo": this.str.ReglaCodigo = (string)value; break;
						
						default:
							break;
					}			
				}
				else
				{
					// Other types are stored only for ReglacalidadId and only as an exact Int32. A
					// boxed long, or a non-string value for ReglaNombre or ReglaCodigo, matches no
					// case and is not stored.
					switch (name)
					{
						
						case "ReglacalidadId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ReglacalidadId = (System.Nullable<System.Int32>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written straight into the row.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		

		#region esStrings
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpReglasCalidad entity)
			{
				this.entity = entity;
			}
			
			public System.String ReglacalidadId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ReglacalidadId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					System.Int32? data = null;
					
					// Null or empty text clears the id; other text goes through Convert.ToInt32,
					// which throws on "abc" (FormatException) or "3000000000" (OverflowException).
					if (value == null || value.Length == 0) data = null;
					else data = System.Convert.ToInt32(value);
						
					entity.ReglacalidadId = data;
				}
			}
			
			public System.String ReglaNombre
			{
				get
				{
					System.String data = entity.ReglaNombre;
					// Null reads back as an empty string, and writing an empty string stores null,
					// so this view never tells null and empty apart.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					System.String data = null;
					
					if (value == null || value.Length == 0) data = null;
					else data = System.Convert.ToString(value);
						
					entity.ReglaNombre = data;
				}
			}
			
			public System.String ReglaCodigo
			{
				get
				{
					System.String data = entity.ReglaCodigo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					System.String data = null;
					
					if (value == null || value.Length == 0) data = null;
					else data = System.Convert.ToString(value);
						
					entity.ReglaCodigo = data;
				}
			}
			

			private esErpReglasCalidad entity;
		}
		#endregion
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query matching two rows fills the entity
			// and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpReglasCalidad can only hold one record of data");
			}
			
			return dataFound;
		}
		
		protected void InitQuery(esErpReglasCalidadQuery query)
		{
			// Sends loaded rows to this entity's OnQueryLoaded and makes the query use the
			// entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
	}
}
