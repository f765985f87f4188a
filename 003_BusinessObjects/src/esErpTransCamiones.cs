/*
 * esErpTransCamiones is the base entity for one ERP_TRANS_CAMIONES row. Typed properties read and
 * write the row by column name, esStrings offers the same values as strings, and SetProperty
 * routes untyped input to one or the other. Loading by primary key goes through a dynamic query or
 * a stored procedure, depending on the access type. InitQuery connects a query to this entity so
 * that loaded data arrives in OnQueryLoaded, which allows at most one row.
 */
using System;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTransCamiones : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Cache for the parent ErpTransportistas. The subclass's UpToErpTransportistasByIdTrans
		/// property reads and fills it, and the IdTrans setter clears it when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpTransportistas _UpToErpTransportistasByIdTrans;

		protected virtual esErpTransCamionesQuery GetDynamicQuery()
		{
			// Returns null here, so the dynamic primary-key load needs a subclass override.
			// Without one, query.Where in LoadByPrimaryKeyDynamic throws NullReferenceException.
			return null;
		}		
		
		public esErpTransCamiones()
		{
		}

		public esErpTransCamiones(DataRow row)
			: base(row)
		{
		}

		public virtual bool LoadByPrimaryKey(System.Int32 idCamion)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCamion);
			else 
				return LoadByPrimaryKeyStoredProcedure(idCamion);
		}
		
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idCamion)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCamion);
			else 
				return LoadByPrimaryKeyStoredProcedure(idCamion);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 idCamion)
		{
			esErpTransCamionesQuery query = this.GetDynamicQuery();
			// The result comes back through OnQueryLoaded, which throws if more than one row
			// matches.
			query.Where(query.IdCamion == idCamion);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idCamion)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name matches the id_camion column name.
			parms.Add("id_camion",idCamion);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region SetPropertiesFromStrings
		public override void SetProperties(IDictionary values)
		{
			// Every key is cast to string, so a non-string key throws InvalidCastException.
			// Properties are set in the dictionary's enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that the setters below and the raw Row write have something
			// to store into.
			if(this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Strings and nulls go through the str converters. For example,
				// SetProperty("IdTrans", "42") sets IdTrans to 42, an empty string or null sets it
				// to null, and a non-numeric string throws FormatException from Convert.ToInt32.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdCamion": this.str.IdCamion = (string)value; break;							
						case "IdTrans": this.str.IdTrans = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Matricula": this.str.Matricula = (string)value; break;							
						case "Conductordef": this.str.Conductordef = (string)value; break;							
						case "MatriculaRemolque": this.str.MatriculaRemolque = (string)value; break;							
						case "Remolquedef": this.str.Remolquedef = (string)value; break;							
					}
				}
				else
				{
					// Non-string values are applied only to Int32 columns, and only when the
					// runtime type is exactly Int32. A long such as 5L, or any non-string value
					// for a string column, is ignored without error.
					switch (name)
					{
						case "IdCamion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCamion = (System.Nullable<System.Int32>)value;
							break;
						case "IdTrans":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdTrans = (System.Nullable<System.Int32>)value;
							break;
						case "Conductordef":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Conductordef = (System.Nullable<System.Int32>)value;
							break;
						case "Remolquedef":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Remolquedef = (System.Nullable<System.Int32>)value;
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
		

		public virtual System.Nullable<System.Int32> IdCamion
		{
			get
			{
				return base.GetSystemInt32(ErpTransCamionesMetadata.ColumnNames.IdCamion);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransCamionesMetadata.ColumnNames.IdCamion, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdTrans
		{
			get
			{
				return base.GetSystemInt32(ErpTransCamionesMetadata.ColumnNames.IdTrans);
			}
			
			set
			{
				// Clears the cached parent only when SetSystemInt32 returns true, so the next
				// UpToErpTransportistasByIdTrans read loads the parent for the new key.
				if(base.SetSystemInt32(ErpTransCamionesMetadata.ColumnNames.IdTrans, value))
				{
					this._UpToErpTransportistasByIdTrans = null;
				}	
			}
		}
		
		public virtual System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpTransCamionesMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTransCamionesMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		public virtual System.String Matricula
		{
			get
			{
				return base.GetSystemString(ErpTransCamionesMetadata.ColumnNames.Matricula);
			}
			
			set
			{
				base.SetSystemString(ErpTransCamionesMetadata.ColumnNames.Matricula, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Conductordef
		{
			get
			{
				return base.GetSystemInt32(ErpTransCamionesMetadata.ColumnNames.Conductordef);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransCamionesMetadata.ColumnNames.Conductordef, value);
			}
		}
		
		public virtual System.String MatriculaRemolque
		{
			get
			{
				return base.GetSystemString(ErpTransCamionesMetadata.ColumnNames.MatriculaRemolque);
			}
			
			set
			{
				base.SetSystemString(ErpTransCamionesMetadata.ColumnNames.MatriculaRemolque, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Remolquedef
		{
			get
			{
				return base.GetSystemInt32(ErpTransCamionesMetadata.ColumnNames.Remolquedef);
			}
			
			set
			{
				base.SetSystemInt32(ErpTransCamionesMetadata.ColumnNames.Remolquedef, value);
			}
		}
		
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
		/// Not serialized. After deserialization the field is null, and str creates a new wrapper
		/// on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpTransCamiones entity)
			{
				this.entity = entity;
			}
			
			public System.String IdCamion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCamion;
					// Null reads as String.Empty, so null and an empty value look the same through
					// esStrings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Empty and null strings both store null. Any other text must parse as Int32,
					// or Convert.ToInt32 throws.
					if(value == null || value.Length == 0) 
						this.entity.IdCamion = null;
					else
					{
						this.entity.IdCamion = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String IdTrans
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdTrans;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.IdTrans = null;
					else
					{
						this.entity.IdTrans = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Descripcion = null;
					else
					{
						this.entity.Descripcion = Convert.ToString(value);
					}					
				}
			}
				
			public System.String Matricula
			{
				get
				{
					System.String data = entity.Matricula;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Matricula = null;
					else
					{
						this.entity.Matricula = Convert.ToString(value);
					}					
				}
			}
				
			public System.String Conductordef
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Conductordef;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Conductordef = null;
					else
					{
						this.entity.Conductordef = Convert.ToInt32(value);
					}					
				}
			}
				
			public System.String MatriculaRemolque
			{
				get
				{
					System.String data = entity.MatriculaRemolque;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.MatriculaRemolque = null;
					else
					{
						this.entity.MatriculaRemolque = Convert.ToString(value);
					}					
				}
			}
				
			public System.String Remolquedef
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Remolquedef;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0) 
						this.entity.Remolquedef = null;
					else
					{
						this.entity.Remolquedef = Convert.ToInt32(value);
					}					
				}
			}
			
			private esErpTransCamiones entity;
		}
		#region QueryItem
		protected void InitQuery(esErpTransCamionesQuery query)
		{
			// The query reports its loaded DataTable to OnQueryLoaded and shares this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// Checked after PopulateEntity, so when a query matches several rows the entity
			// already holds them when the exception is thrown. Queries loaded here must be
			// filtered to one record.
			if(this.RowCount > 1)
			{
				throw new Exception("esErpTransCamiones can only hold one record of data");
			}

			return val;
		}
		#endregion
		
		
	}
}
