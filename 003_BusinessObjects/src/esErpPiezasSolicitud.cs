using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Single-row entity for a parts request keyed on solicitud_id. OnQueryLoaded rejects any load
	/// that returns more than one row.
	/// </summary>
	[Serializable]
	public abstract class esErpPiezasSolicitud : esEntity
	{
		public esErpPiezasSolicitud()
		{
		}
	
		public esErpPiezasSolicitud(DataRow row) : base(row)
		{
		}
	
		#region MyRegion
			
		virtual protected esErpPiezasSolicitudQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion

		#region LoadBy Primary Key(s)

		//==============================================
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity from the persistent storage if found.
		/// </remarks>
		/// <param name="solicitudId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 solicitudId)
		{
			// Follows the connection's configured access type. Anything other than DynamicSQL,
			// including View, goes through the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(solicitudId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(solicitudId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// Loads an entity from the persistent storage if found.
		/// </remarks>
		/// <param name="sqlAccessType">An EntitySpaces.Interfaces.esSqlAccessType enum. Valid values include DynamicSQL, StoredProcedure and View, SQL.</param>
		/// <param name="solicitudId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 solicitudId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(solicitudId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(solicitudId);
		}

		#endregion

		#region LoadByPrimaryKeyDynamic(s)

		/// <summary>
		/// Loads an entity by primary key using dynamic SQL.
		/// </summary>
		/// <param name="solicitudId"></param>
		/// <returns>Returns true on success, false on failure.</returns>		
		private bool LoadByPrimaryKeyDynamic(System.Int32 solicitudId)
		{
			esErpPiezasSolicitudQuery query = this.GetDynamicQuery();
			// Adds the filter to the cached query, so an earlier Where still applies unless
			// QueryReset was called.
			query.Where(query.SolicitudId == solicitudId);
			return query.Load();
		}
		

		#endregion	

		#region LoadByPrimaryKeyStoredProcedure(s)

		/// <summary>
		/// Loads an entity by primary key using stored procedure(s).
		/// </summary>
		/// <param name="solicitudId"></param>
		/// <returns>Returns true on success, false on failure.</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 solicitudId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter, which is the column
			// name and not the property name.
			parms.Add("solicitud_id",solicitudId);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties

        /// <summary>
        /// Sets the current valid properties in a batch, starting with valid values
        /// already supplied in 'values'.
        /// </summary>
        /// <param name="values"></param>
        public override void SetProperties(IDictionary values)
        {
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
        }
        
        /// <summary>
        /// Adds a new row to the entity if needed. Sets the property with the exact name
        /// specified in propertyName to the specified value.
        /// </summary>
        /// <param name="name">The exact name of the property we're looking for.</param>
        /// <param name="value">The value to set the property to.</param>
		public override void SetProperty(string name, object value)
		{
			// Creates a row on first use, so setting properties on an empty entity starts a new
			// record.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// A null or string value goes through the esStrings setters, which parse the text.
				// A non-numeric string throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "SolicitudId": this.str.SolicitudId = (string)value; break;
						case "SolicitudSubFk": this.str.SolicitudSubFk = (string)value; break;
						case "SolicitudCantidad": this.str.SolicitudCantidad = (string)value; break;
						case "SolicitudMedida": this.str.SolicitudMedida = (string)value; break;
						default:
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "SolicitudId":						
							// This repeats the null test, but null never reaches here. Any
							// non-Int32 value such as a long or a decimal is silently ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SolicitudId = (System.Int32?)value;
							break;
						
						case "SolicitudSubFk":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SolicitudSubFk = (System.Int32?)value;
							break;
						
						case "SolicitudCantidad":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SolicitudCantidad = (System.Int32?)value;
							break;
						
						case "SolicitudMedida":						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SolicitudMedida = (System.Int32?)value;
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
		
		/// <summary>
		/// Maps to solicitud_id
		/// </summary>
		virtual public System.Int32? SolicitudId
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudId);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudId, value);
			}
		}
		
		/// <summary>
		/// Maps to solicitud_sub_fk
		/// </summary>
		virtual public System.Int32? SolicitudSubFk
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudSubFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudSubFk, value);
			}
		}
		
		/// <summary>
		/// Maps to solicitud_cantidad
		/// </summary>
		virtual public System.Int32? SolicitudCantidad
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudCantidad);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to solicitud_medida
		/// </summary>
		virtual public System.Int32? SolicitudMedida
		{
			get
			{
				return base.GetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudMedida);
			}
			
			set
			{
				base.SetSystemInt32(ErpPiezasSolicitudMetadata.ColumnNames.SolicitudMedida, value);
			}
		}

		[BrowsableAttribute(false)]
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
		/// Not serialised; the getter recreates it on demand after deserialisation.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Used internally for retrieving AbstractEntity properties.
		/// </summary>
        [Serializable]
        sealed public class esStrings
		{
			public esStrings(esErpPiezasSolicitud entity)
			{
				this.entity = entity;
			}
			
		
		
	
			public System.String SolicitudId
			{
				get
				{
					System.Int32? data = entity.SolicitudId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string clears the value to null. The getter returns String.Empty
					// for null, so a get followed by a set leaves the value unchanged.
					if(value == null || value.Length == 0)
						entity.SolicitudId = null;
					else
						entity.SolicitudId = Convert.ToInt32(value);
				}
			}
				
	
		
	
			public System.String SolicitudSubFk
			{
				get
				{
					System.Int32? data = entity.SolicitudSubFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SolicitudSubFk = null;
					else
						entity.SolicitudSubFk = Convert.ToInt32(value);
				}
			}
				
	
		
	
			public System.String SolicitudCantidad
			{
				get
				{
					System.Int32? data = entity.SolicitudCantidad;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SolicitudCantidad = null;
					else
						entity.SolicitudCantidad = Convert.ToInt32(value);
				}
			}
				
	
		
	
			public System.String SolicitudMedida
			{
				get
				{
					System.Int32? data = entity.SolicitudMedida;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.SolicitudMedida = null;
					else
						entity.SolicitudMedida = Convert.ToInt32(value);
				}
			}
			

			private esErpPiezasSolicitud entity;
		}
		#endregion

		#region Query Logic
		protected void InitQuery(esErpPiezasSolicitudQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// The rows are already populated when this throws, so the entity is left holding them.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpPiezasSolicitud can only hold one record of data");
			}

			return val;
		}
		#endregion
	}
}
