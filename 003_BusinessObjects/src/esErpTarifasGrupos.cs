/*
 * Wraps one row of ERP_TARIFAS_GRUPOS as a typed entity. LoadByPrimaryKey reads a row through
 * either a dynamic query or the load-by-key stored procedure, chosen by the connection's access
 * type or by the caller. SetProperty accepts values by property name and routes strings through
 * the esStrings view, which converts text to and from the typed properties. The typed properties
 * read and write row fields through the column name constants of ErpTarifasGruposMetadata. A query
 * attached with InitQuery fills the entity through OnQueryLoaded, which rejects results with more
 * than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTarifasGrupos : esEntity
	{
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic dereferences the result, so the dynamic path
		/// needs an override that returns a query.
		/// </summary>
		virtual protected esErpTarifasGruposQuery GetDynamicQuery()
		{
			return null;
		}
				
		public esErpTarifasGrupos()
		{
		}
	
		public esErpTarifasGrupos(DataRow row) : base(row) 
		{
		}
		
		/// <summary>
		/// Picks the dynamic query when the connection uses DynamicSQL and the stored procedure
		/// otherwise. The result is whatever the chosen load returns.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tarifaGrupoId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tarifaGrupoId);
			else
				return LoadByPrimaryKeyStoredProcedure(tarifaGrupoId);
		}

		/// <summary>
		/// Same as the overload above, except the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int tarifaGrupoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tarifaGrupoId);
			else
				return LoadByPrimaryKeyStoredProcedure(tarifaGrupoId);
		}

		/// <summary>
		/// Filters on the key column and loads. The query's load callback, wired by InitQuery,
		/// fills this entity.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int tarifaGrupoId)
		{
			esErpTarifasGruposQuery query = this.GetDynamicQuery();
			query.Where(query.TarifaGrupoId == tarifaGrupoId);
			return query.Load();
		}

		/// <summary>
		/// The parameter is named after the database column, and the procedure name comes from
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int tarifaGrupoId)
		{
			esParameters parms = new esParameters();
			parms.Add("tarifa_grupo_id", tarifaGrupoId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		/// <summary>
		/// Each key must be a string or the foreach cast throws InvalidCastException. Values are
		/// applied one at a time, in the dictionary's key order.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Strings and null go through the str converters. For example, "42" for TarifaGrupoId
		/// becomes 42, and "" becomes null. A non-string value is applied only to TarifaGrupoId,
		/// and only if it is an Int32; other types are left unapplied. A name that is no mapped
		/// property but is a column of the row's table is written straight to the row.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a value on an empty entity adds a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{							
						case "TarifaGrupoId": this.str.TarifaGrupoId = (string)value; break;							
						case "TarifaGrupoNombre": this.str.TarifaGrupoNombre = (string)value; break;							
						case "TarifaGrupoTarifaFk": this.str.TarifaGrupoTarifaFk = (string)value; break;	
						default: break;			
					}
				}
				else
				{
					switch (name)
					{							
						case "TarifaGrupoId": if (value == null || value.GetType().ToString() == "System.Int32") this.TarifaGrupoId = (System.Nullable<System.Int32>)value; break;							
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the property even if not an Entity Spaces Column			
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a mapped property nor a column of the
				// underlying table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		
		/// <summary>
		/// Maps to ERP_TARIFAS_GRUPOS.tarifa_grupo_id
		/// </summary>
		virtual public System.Nullable<System.Int32> TarifaGrupoId
		{
			get
			{
				return base.GetSystemInt32(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFAS_GRUPOS.tarifa_grupo_nombre
		/// </summary>
		virtual public System.String TarifaGrupoNombre
		{
			get
			{
				return base.GetSystemString(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoNombre);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoNombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TARIFAS_GRUPOS.tarifa_grupo_tarifa_fk
		/// </summary>
		virtual public System.String TarifaGrupoTarifaFk
		{
			get
			{
				return base.GetSystemString(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoTarifaFk);
			}
			
			set
			{
				base.SetSystemString(ErpTarifasGruposMetadata.ColumnNames.TarifaGrupoTarifaFk, value);
			}
		}

		/// <summary>
		/// Created lazily on first access. Hidden from property grids.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
		/// <summary>
		/// Not serialized, so after deserialization the field is null and str recreates it on next
		/// use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Points the query's load callback at this entity and gives it the entity's connection, so
		/// loading the query fills this object.
		/// </summary>
		protected void InitQuery(esErpTarifasGruposQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Fills the entity first and then checks the count. A query returning two rows therefore
		/// populates the entity and then throws.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTarifasGrupos can only hold one record of data");
			}
			
			return dataFound;
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTarifasGrupos entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Null reads as "". Setting "" or null clears the value. Text such as "7" is parsed
			/// with Convert.ToInt32; non-numeric text throws FormatException, and values beyond
			/// Int32 throw OverflowException.
			/// </summary>
			public System.String TarifaGrupoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TarifaGrupoId;
					return (data == null) ? String.Empty : data.Value.ToString();
				}

				set
				{
					if (value == null || value == String.Empty)
					{
						entity.TarifaGrupoId = null;
					}
					else
					{
						entity.TarifaGrupoId = Convert.ToInt32(value);
					}
				}
			}
				
			/// <summary>
			/// Null reads as "". Setting "" stores null instead of an empty string.
			/// </summary>
			public System.String TarifaGrupoNombre
			{
				get
				{
					System.String data = entity.TarifaGrupoNombre;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value == String.Empty)
					{
						entity.TarifaGrupoNombre = null;
					}
					else
					{
						entity.TarifaGrupoNombre = Convert.ToString(value);
					}
				}
			}
				
			public System.String TarifaGrupoTarifaFk
			{
				get
				{
					System.String data = entity.TarifaGrupoTarifaFk;
					return (data == null) ? String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value == String.Empty)
					{
						entity.TarifaGrupoTarifaFk = null;
					}
					else
					{
						entity.TarifaGrupoTarifaFk = Convert.ToString(value);
					}
				}
			}			

			private esErpTarifasGrupos entity;
		}
	}
}
