/*
 * An abstract entity for one ERP_ESTADO_TAREA row, with four typed properties read and written
 * through base row accessors by column name. LoadByPrimaryKey picks either a dynamic query from
 * GetDynamicQuery or the stored procedure in es.spLoadByPrimaryKey, based on the connection's
 * access type or an explicit argument. SetProperty sends string or null values through the
 * esStrings converters and other values to the typed setters. A query bound with InitQuery reports
 * to OnQueryLoaded, which fills this entity.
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
	public abstract class esErpEstadoTarea : esEntity
	{
		[NonSerialized]
		private esErpEstadoTarea.esStrings esstrings;

		/// <summary>
		/// Returns null here, yet LoadByPrimaryKeyDynamic uses the result directly, so the
		/// dynamic-SQL path needs a subclass override.
		/// </summary>
		protected virtual esErpEstadoTareaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpEstadoTarea()
		{

		}
		
		public esErpEstadoTarea(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 estadoTareaId)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(estadoTareaId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(estadoTareaId);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 estadoTareaId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(estadoTareaId); 
			else 
				return this.LoadByPrimaryKeyStoredProcedure(estadoTareaId); 
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 estadoTareaId)
		{
			esErpEstadoTareaQuery query = this.GetDynamicQuery();
            query.Where(query.EstadoTareaId == estadoTareaId); 
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 estadoTareaId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column, not the property.
			parms.Add("estado_tarea_id", estadoTareaId);			 
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A row is created first, so setting a property on a new, empty entity works.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{			
				// Strings and null go through the str converters. For example, "12" for
				// EstadoTareaId becomes 12, and "" becomes null. EstadoTareaImagen has no case
				// here, so a string or null for it is silently ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstadoTareaId": this.str.EstadoTareaId = (string)value; break; 							
						case "EstadoTareaNombre": this.str.EstadoTareaNombre = (string)value; break; 							
						case "EstadoTareaPuedeFinalizar": this.str.EstadoTareaPuedeFinalizar = (string)value; break; 							
					}
				}
				else
				{
					switch (name)
					{
						// Non-string values are set only when their runtime type matches exactly.
						// For example, a long for EstadoTareaId is ignored without error.
						case "EstadoTareaId": if (value == null || value.GetType().ToString() == "System.Int32")
												this.EstadoTareaId = (System.Int32?)value;
							break;
						
						case "EstadoTareaImagen": if (value == null || value.GetType().ToString() == "System.Byte[]")
												this.EstadoTareaImagen = (System.Byte[])value;
							break;
						
						case "EstadoTareaPuedeFinalizar": if (value == null || value.GetType().ToString() == "System.Boolean")
												this.EstadoTareaPuedeFinalizar = (System.Boolean?)value;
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
				// Any other name is rejected with an exception.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA.estado_tarea_id
		/// </summary>
		virtual public System.Int32? EstadoTareaId
		{
			get
			{
				return base.GetSystemInt32(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaId, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA.estado_tarea_nombre
		/// </summary>
		virtual public System.String EstadoTareaNombre
		{
			get
			{
				return base.GetSystemString(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaNombre, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA.estado_tarea_imagen
		/// </summary>
		virtual public System.Byte[] EstadoTareaImagen
		{
			get
			{
				return base.GetSystemByteArray(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaImagen);
			}
			
			set
			{
				base.SetSystemByteArray(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaImagen, value);
			}
		}		
		
		/// <summary>
		/// Maps to ERP_ESTADO_TAREA.estado_tarea_puede_finalizar
		/// </summary>
		virtual public System.Boolean? EstadoTareaPuedeFinalizar
		{
			get
			{
				return base.GetSystemBoolean(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaPuedeFinalizar);
			}
			
			set
			{
				base.SetSystemBoolean(ErpEstadoTareaMetadata.ColumnNames.EstadoTareaPuedeFinalizar, value);
			}
		}		
		
		/// <summary>
		/// Provides direct access to the strongly typed string equivalents of the EntityKeys
		/// </summary>
		[BrowsableAttribute(false)]
		public esErpEstadoTarea.esStrings str
		{
			// Created on first use; the field is NonSerialized, so after deserialization it is
			// recreated on the next access.
			get
			{
				if (esstrings == null)	
				{
					esstrings = new esErpEstadoTarea.esStrings(this);
				}
				return esstrings;				
			}
		}
		
		protected void InitQuery(esErpEstadoTareaQuery query)
		{
			// Load results flow back into this entity through OnQueryLoaded, and the query runs on
			// this entity's connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The entity holds a single record. A query matching two rows fills the entity first
			// and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpEstadoTarea can only hold one record of data");
			}

			return dataFound;
		}
	
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpEstadoTarea entity)
			{
				this.entity = entity;
			}
			
			public System.String EstadoTareaId
			{
				get
				{
					System.Int32? data = entity.EstadoTareaId;
					// Null is read as an empty string, and writing null or "" stores null, so a
					// null value survives a round trip.
					return data == null ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoTareaId = null;
                    else
					{
						// Convert.ToInt32 throws FormatException for text such as "abc", and
						// OverflowException beyond the Int32 range.
						Int32? data = (Int32?)Convert.ToInt32(value);
						entity.EstadoTareaId = data;
					}
				}
			}
	
			public System.String EstadoTareaNombre
			{
				get
				{
					System.String data = entity.EstadoTareaNombre;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoTareaNombre = null;
                    else
					{
						System.String data = Convert.ToString(value);
						entity.EstadoTareaNombre = data;
					}
				}
			}
	
			public System.String EstadoTareaPuedeFinalizar
			{
				get
				{
					System.Boolean? data = entity.EstadoTareaPuedeFinalizar;
					return data == null ? String.Empty : data.Value.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.EstadoTareaPuedeFinalizar = null;
                    else
					{
						// Convert.ToBoolean accepts "True" or "false" in any case. Other text such
						// as "1" throws FormatException.
						Boolean? data = (Boolean?)Convert.ToBoolean(value);
						entity.EstadoTareaPuedeFinalizar = data;
					}
				}
			}


			private esErpEstadoTarea entity;
		}
	}
}
