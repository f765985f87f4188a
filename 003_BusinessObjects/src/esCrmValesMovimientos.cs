/*
 * Wraps one CRM_VALES_MOVIMIENTOS row as an EntitySpaces entity whose nullable typed properties
 * read and write the underlying DataRow through the base getters and setters. LoadByPrimaryKey
 * loads the row either through a dynamic query from GetDynamicQuery or through the stored
 * procedure named in es.spLoadByPrimaryKey. A query wired up by InitQuery hands its result table
 * to OnQueryLoaded, which fills the entity and rejects more than one row. SetProperty and the
 * nested esStrings class let callers set columns by name or as text, with strings converted to the
 * column types.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esCrmValesMovimientos : esEntity
	{
		/// <summary>
		/// The dynamic-SQL load path builds its Where clause on the query returned here; this base
		/// version returns null.
		/// </summary>
		virtual protected esCrmValesMovimientosQuery GetDynamicQuery() 
		{ 
			return null; 
		}
		
		public esCrmValesMovimientos()
		{

		}
		
		public esCrmValesMovimientos(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a query,
		/// and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, except that the caller's sqlAccessType replaces the
		/// connection setting, so one call can force either path without changing the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esCrmValesMovimientosQuery query = this.GetDynamicQuery();
			// Filters on the Id column equal to the key; if the query was wired by InitQuery,
			// loading fills this entity and throws when more than one row comes back.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key is passed as a parameter named "id" to the procedure whose name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties - Utility Methods
		
		/// <summary>
		/// Applies the pairs in the dictionary's enumeration order, so an unknown key throws
		/// partway and leaves the earlier keys already set.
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
			// A new row is added first so that setting a property on an empty entity has somewhere
			// to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the esStrings accessors, which parse text:
				// "42" for IdVale becomes 42, and null or "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "IdVale": this.str.IdVale = (string)value; break;						
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break;						
						case "Observaciones": this.str.Observaciones = (string)value; break;						
						case "CantidadCobrada": this.str.CantidadCobrada = (string)value; break;
					}
				}
				else
				{
					// A non-string value for a column with no case here, such as Observaciones, is
					// skipped without error.
					switch (name)
					{
						case "Id":
						
							// The runtime type must be exactly Int32; a long or short value for Id
							// falls through and is not converted or assigned.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;						
						case "IdVale":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdVale = (System.Nullable<System.Int32>)value;
							break;						
						case "IdAlbaran":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbaran = (System.Nullable<System.Int32>)value;
							break;						
						case "CantidadCobrada":
						
							// Only an exact Decimal is accepted; a double such as 12.5 is not
							// assigned.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantidadCobrada = (System.Nullable<System.Decimal>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no column metadata but present in the row's table, such as an extra
				// column returned by a query, is written raw into the row without type conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, so a misspelled property name is reported instead of
				// being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		

		/// <summary>
		/// Maps to CRM_VALES_MOVIMIENTOS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to CRM_VALES_MOVIMIENTOS.id_vale
		/// </summary>
		virtual public System.Int32? IdVale
		{
			get
			{
				return base.GetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.IdVale);
			}
			
			set
			{
				base.SetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.IdVale, value);
			}
		}
		
		/// <summary>
		/// Maps to CRM_VALES_MOVIMIENTOS.id_albaran
		/// </summary>
		virtual public System.Int32? IdAlbaran
		{
			get
			{
				return base.GetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.IdAlbaran);
			}
			
			set
			{
				base.SetSystemInt32(CrmValesMovimientosMetadata.ColumnNames.IdAlbaran, value);
			}
		}
		
		/// <summary>
		/// Maps to CRM_VALES_MOVIMIENTOS.observaciones
		/// </summary>
		virtual public System.String Observaciones
		{
			get
			{
				return base.GetSystemString(CrmValesMovimientosMetadata.ColumnNames.Observaciones);
			}
			
			set
			{
				base.SetSystemString(CrmValesMovimientosMetadata.ColumnNames.Observaciones, value);
			}
		}
		
		/// <summary>
		/// Maps to CRM_VALES_MOVIMIENTOS.cantidad_cobrada
		/// </summary>
		virtual public System.Decimal? CantidadCobrada
		{
			get
			{
				return base.GetSystemDecimal(CrmValesMovimientosMetadata.ColumnNames.CantidadCobrada);
			}
			
			set
			{
				base.SetSystemDecimal(CrmValesMovimientosMetadata.ColumnNames.CantidadCobrada, value);
			}
		}

		/// <summary>
		/// Hidden from property browsers because it only mirrors the typed properties as text.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and cached; the field is not serialized, so after
				// deserialization a fresh wrapper is built here on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#region esStrings
		/// <summary>
		/// Text view of the entity: each getter turns null into an empty string, and each setter
		/// turns null or "" into a null column value, with the Convert methods doing the parsing.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esCrmValesMovimientos entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the column; non-numeric text such as "abc" makes
					// Convert.ToInt32 throw a FormatException before Id is assigned.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdVale
			{
				get
				{
					System.Int32? data = entity.IdVale;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdVale = null;
					else
						entity.IdVale = Convert.ToInt32(value);
				}
			}
				
			public System.String IdAlbaran
			{
				get
				{
					System.Int32? data = entity.IdAlbaran;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdAlbaran = null;
					else
						entity.IdAlbaran = Convert.ToInt32(value);
				}
			}
				
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
				
			public System.String CantidadCobrada
			{
				get
				{
					System.Decimal? data = entity.CantidadCobrada;
					// Convert.ToString formats with the current culture, so 12.5 can read as
					// "12,5" where the decimal separator is a comma.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal also parses with the current culture, so text from the
					// getter above round-trips only under the same culture.
					if(value == null || value.Length == 0)
						entity.CantidadCobrada = null;
					else
						entity.CantidadCobrada = Convert.ToDecimal(value);
				}
			}
			

			private esCrmValesMovimientos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Wires a query to this entity: its load callback becomes OnQueryLoaded and it uses this
		/// entity's connection, so loading the query fills this object.
		/// </summary>
		protected void InitQuery(esCrmValesMovimientosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied into the entity before the count check, so when the exception is
			// thrown the entity already holds the loaded data.
			bool val = this.PopulateEntity(table);

			// An entity holds one record; a query matching two or more rows, for example a filter
			// on IdVale alone, fails here instead of keeping just one of them.
			if (this.RowCount > 1)
			{
				throw new Exception("esCrmValesMovimientos can only hold one record of data");
			}
			return val;
		}
		#endregion

		/// <summary>
		/// Excluded from serialization; the str getter rebuilds it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
