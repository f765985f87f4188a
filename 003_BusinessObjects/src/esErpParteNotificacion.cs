/*
 * Maps one row of the ERP_PARTE_NOTIFICACION table to an EntitySpaces entity with a key, two
 * integer columns, a text column, a boolean and a foreign key to ErpPartesAviso. Loading by key
 * goes either through a dynamic query from a subclass override of GetDynamicQuery, whose results
 * reach OnQueryLoaded, or through the stored procedure named in the provider metadata. SetProperty
 * assigns columns by property name and sends strings through the cached str wrapper for
 * conversion. Changing the foreign key clears the cached parent reference.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PARTE_NOTIFICACION' table
	/// </summary>

	[Serializable]
	public abstract class esErpParteNotificacion : EntitySpaces.Core.esEntity
	{
		public esErpParteNotificacion()
		{

		}
	
		public esErpParteNotificacion(DataRow row) : base(row) { }
		
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Picks dynamic SQL or the stored procedure from the connection's SqlAccessType; the
		/// result says whether a row was loaded.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 notificaId)
		{		
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(notificaId);
			else
				return LoadByPrimaryKeyStoredProcedure(notificaId);
		}

		/// <summary>
		/// Lets the caller override the connection's access type for this one load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 notificaId)
		{		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(notificaId);
			else
				return LoadByPrimaryKeyStoredProcedure(notificaId);
		}

		/// <summary>
		/// GetDynamicQuery returns null in this class, so this path needs a subclass that overrides
		/// it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 notificaId)
		{
			esErpParteNotificacionQuery query = this.GetDynamicQuery();
			query.Where(query.NotificaId == notificaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 notificaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the notifica_id key column.
			parms.Add("notifica_id",notificaId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		
		#region SetProperties

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Makes sure a row exists before any column is written.
			if (this.Row == null) this.AddNew();

			// The lookup is by property name, so "NotificaOrden" matches here, while
			// "notifica_orden" falls through to the raw column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Strings and null are converted through str: "3" becomes 3 for NotificaOrden,
				// "true" becomes true for NotificaSuplente, and "" or null clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "NotificaId": this.str.NotificaId = (string) value; break;						
						case "NotificaCodEmp": this.str.NotificaCodEmp = (string) value; break;						
						case "NotificaNomEmp": this.str.NotificaNomEmp = (string) value; break;						
						case "NotificaParteFk": this.str.NotificaParteFk = (string) value; break;						
						case "NotificaSuplente": this.str.NotificaSuplente = (string) value; break;						
						case "NotificaOrden": this.str.NotificaOrden = (string) value; break;
					}
				}
				else
				{
					// Typed values must match the column type exactly by name. A boxed Int64 for
					// NotificaOrden, or any non-string value for NotificaNomEmp, matches no case
					// and is ignored.
					switch (name)
					{
						case "NotificaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.NotificaId = (System.Nullable<System.Int32>) value; 
							break;
						
						case "NotificaCodEmp":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.NotificaCodEmp = (System.Nullable<System.Int32>) value; 
							break;
						
						case "NotificaParteFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.NotificaParteFk = (System.Nullable<System.Int32>) value; 
							break;
						
						case "NotificaSuplente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean") 
								this.NotificaSuplente = (System.Nullable<System.Boolean>) value; 
							break;
						
						case "NotificaOrden":
						
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.NotificaOrden = (System.Nullable<System.Int32>) value; 
							break;
					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Covers columns that are in the row's table but not in the metadata, such as ones
				// from a joined select; the value is stored without conversion.
				this.Row[name] = value;
			}
			else
			{
				// Unknown names throw instead of being dropped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion
		
		/// <summary>
		/// Cached parent entity for NotificaParteFk; that property's setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpPartesAviso _UpToErpPartesAvisoByNotificaParteFk;
				
		#region Properties

		public virtual System.Nullable<System.Int32> NotificaId
		{
			get
			{
				return base.GetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaId);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaId, value))
				{
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> NotificaCodEmp
		{
			get
			{
				return base.GetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaCodEmp);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaCodEmp, value))
				{
				}
			}
		}
		
		/// <summary>
		/// The only reference-typed column here, so its getter may return null.
		/// </summary>
		public virtual System.String NotificaNomEmp
		{
			get
			{
				return base.GetSystemString(ErpParteNotificacionMetadata.ColumnNames.NotificaNomEmp);
			}
			
			set
			{
				if(base.SetSystemString(ErpParteNotificacionMetadata.ColumnNames.NotificaNomEmp, value))
				{
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> NotificaParteFk
		{
			get
			{
				return base.GetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaParteFk);
			}
			
			set
			{
				// When the base setter returns true, the cached parent is cleared so that it no
				// longer stands for a different key.
				if(base.SetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaParteFk, value))
				{
					this._UpToErpPartesAvisoByNotificaParteFk = null;
				}
			}
		}
		
		/// <summary>
		/// Nullable, so null, true and false are three distinct stored states.
		/// </summary>
		public virtual System.Nullable<System.Boolean> NotificaSuplente
		{
			get
			{
				return base.GetSystemBoolean(ErpParteNotificacionMetadata.ColumnNames.NotificaSuplente);
			}
			
			set
			{
				if(base.SetSystemBoolean(ErpParteNotificacionMetadata.ColumnNames.NotificaSuplente, value))
				{
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> NotificaOrden
		{
			get
			{
				return base.GetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaOrden);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpParteNotificacionMetadata.ColumnNames.NotificaOrden, value))
				{
				}
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created lazily and cached; because the field is NonSerialized, it is rebuilt on first
		/// access after deserialization.
		/// </summary>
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

		/// <summary>
		/// A string view over every column that reads and writes through the entity, so no values
		/// are copied.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpParteNotificacion entity)
			{
				this.entity = entity;
			}
			
			public System.String NotificaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NotificaId;
					// Null becomes the empty string, and 12 becomes "12".
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        // Null or empty text clears the column; other text goes through
			        // Convert.ToInt32, which throws FormatException for "x1" and OverflowException
			        // past the Int32 range.
			        if (value == null || value.Length == 0)
						entity.NotificaId = null;
					else
						entity.NotificaId = Convert.ToInt32(value);
				}
			}
			
			public System.String NotificaCodEmp
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NotificaCodEmp;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        if (value == null || value.Length == 0)
						entity.NotificaCodEmp = null;
					else
						entity.NotificaCodEmp = Convert.ToInt32(value);
				}
			}
			
			public System.String NotificaNomEmp
			{
				get
				{
					System.String data = entity.NotificaNomEmp;										
					return (data == null) ? String.Empty : Convert.ToString(data);					
				}
			
		        set
				{
			        // Empty text is stored as null, so an empty string cannot be stored through
			        // this view.
			        if (value == null || value.Length == 0)
						entity.NotificaNomEmp = null;
					else
						entity.NotificaNomEmp = Convert.ToString(value);
				}
			}
			
			public System.String NotificaParteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NotificaParteFk;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        if (value == null || value.Length == 0)
						entity.NotificaParteFk = null;
					else
						entity.NotificaParteFk = Convert.ToInt32(value);
				}
			}
			
			public System.String NotificaSuplente
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.NotificaSuplente;
					// Convert.ToString gives "True" or "False".
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        // Convert.ToBoolean accepts "true" or "False" in any letter case, but throws
			        // FormatException for "1" or "yes".
			        if (value == null || value.Length == 0)
						entity.NotificaSuplente = null;
					else
						entity.NotificaSuplente = Convert.ToBoolean(value);
				}
			}
			
			public System.String NotificaOrden
			{
				get
				{
					System.Nullable<System.Int32> data = entity.NotificaOrden;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
			
		        set
				{
			        if (value == null || value.Length == 0)
						entity.NotificaOrden = null;
					else
						entity.NotificaOrden = Convert.ToInt32(value);
				}
			}
			

			private esErpParteNotificacion entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// A base stub; subclasses return a query that has been wired through InitQuery.
		/// </summary>
		virtual protected esErpParteNotificacionQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Links the query's load callback to this entity and gives the query this entity's
		/// connection; without this, loaded rows would not reach the entity.
		/// </summary>
		protected void InitQuery(esErpParteNotificacionQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the whole table, then throws if the table held more than one
			// row, because the entity stands for a single record.
			bool dataFound = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpParteNotificacion can only hold one record of data");
			}
			
			return dataFound;
		}		
	}
}
