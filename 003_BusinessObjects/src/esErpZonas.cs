/*
 * Base entity for a zone record with the columns zona_id, zona_descripcion and zona_codigo. It
 * loads by primary key either through a dynamic query or through the stored procedure, depending
 * on the access type. Typed properties read and write row values, esStrings offers a text view of
 * them, and SetProperty routes name/value pairs to one or the other. A query load fills the entity
 * through OnQueryLoaded, which rejects results with more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpZonas : esEntity
	{
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic needs a derived class to override this;
		/// otherwise query.Where dereferences null.
		/// </summary>
		virtual protected esErpZonasQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpZonas()
		{
		}
	
		public esErpZonas(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// Picks the load path from the connection's configured SqlAccessType; the overload below
		/// lets the caller choose instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int zonaId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(zonaId);
			else
				return LoadByPrimaryKeyStoredProcedure(zonaId);
		}
		
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int zonaId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(zonaId);
			else
				return LoadByPrimaryKeyStoredProcedure(zonaId);
		}
	
		private bool LoadByPrimaryKeyDynamic(int zonaId)
		{
			esErpZonasQuery query = this.GetDynamicQuery();
			query.Where(query.ZonaId == zonaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int zonaId)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name matches the database column, and the procedure name comes from
			// es.spLoadByPrimaryKey.
			parms.Add("zona_id", zonaId);
			return this.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

        #region Properties

    	public override void SetProperties(IDictionary values)
    	{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}    	
    	}    
	
		/// <summary>
		/// Creates a row first if the entity has none. Null and string values go through the
		/// esStrings converters, so "42" for ZonaId becomes 42. Other types are accepted only for
		/// ZonaId and only as Int32, so a long for ZonaId, or an int for ZonaCodigo, is ignored
		/// without error. A name that is not a property but is a column of the row's table is
		/// written directly, and any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ZonaId": this.str.ZonaId = (string)value; break;							
						case "ZonaDescripcion": this.str.ZonaDescripcion = (string)value; break;							
						case "ZonaCodigo": this.str.ZonaCodigo = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "ZonaId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ZonaId = (System.Nullable<System.Int32>)value;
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
		
		virtual public System.Nullable<System.Int32> ZonaId
		{
			get
			{
				return base.GetSystemInt32("zona_id");
			}
			
			set
			{
				base.SetSystemInt32("zona_id", value);
			}
		}
		
		virtual public System.String ZonaDescripcion
		{
			get
			{
				return base.GetSystemString("zona_descripcion");
			}
			
			set
			{
				base.SetSystemString("zona_descripcion", value);
			}
		}
		
		virtual public System.String ZonaCodigo
		{
			get
			{
				return base.GetSystemString("zona_codigo");
			}
			
			set
			{
				base.SetSystemString("zona_codigo", value);
			}
		}		
		#endregion
		
		#region String Properties
		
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
			public esStrings(esErpZonas entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Null reads as an empty string, and empty or null input clears the value. Text that
			/// is not a number makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public System.String ZonaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ZonaId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ZonaId = null;
					else 
						entity.ZonaId = Convert.ToInt32(value);
				}
			}
			
			public System.String ZonaDescripcion
			{
				get
				{
					System.String data = entity.ZonaDescripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ZonaDescripcion = null;
					else 
						entity.ZonaDescripcion = Convert.ToString(value);
				}
			}
			
			public System.String ZonaCodigo
			{
				get
				{
					System.String data = entity.ZonaCodigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ZonaCodigo = null;
					else 
						entity.ZonaCodigo = Convert.ToString(value);
				}
			}
			

			private esErpZonas entity;
		}
		#endregion
		
		
		protected void InitQuery(esErpZonasQuery query)
		{
			// Wires the query's load callback to this entity and shares the entity's connection,
			// so query.Load fills this instance.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		#region Housekeeping methods
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a result with several
			// rows has already been loaded into it when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpZonas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
