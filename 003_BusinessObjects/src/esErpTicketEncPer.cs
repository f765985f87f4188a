/*
 * Generated base of the ERP_TICKET_ENC_PER entity. Typed nullable properties read and write the
 * current row through the column names in ErpTicketEncPerMetadata, and esStrings exposes the same
 * values as text. LoadByPrimaryKey chooses between dynamic SQL and a stored procedure based on the
 * access type. SetProperty assigns values by property name and routes strings through esStrings
 * for conversion. InitQuery connects a query to this entity's connection and to OnQueryLoaded,
 * which fills the entity and rejects any result of more than one row.
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using EntitySpaces.Interfaces;

using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esErpTicketEncPer : EntitySpaces.Core.esEntity
	{
				
		/// <summary>
		/// Created lazily by str and not serialized; after deserialization, str creates it again.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic depends on a subclass override that
		/// returns a query wired by InitQuery.
		/// </summary>
		protected virtual esErpTicketEncPerQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpTicketEncPer()
		{
			
		}

		public esErpTicketEncPer(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Takes the access type from the entity's connection; the overload with an esSqlAccessType
		/// parameter lets one call choose instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(int id)
		{
			esErpTicketEncPerQuery query = this.GetDynamicQuery();
			// Filters on id equal to the key and loads; through OnQueryLoaded, a result of more
			// than one row throws.
			query.Where(query.Id == id);
			return query.Load();
		}
			
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
            esParameters parms = new esParameters();
			// Passes the key as parameter id to the stored procedure that the metadata names as
			// spLoadByPrimaryKey.
			parms.Add("id",id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}


		/// <summary>
		/// Applies each pair in turn through SetProperty, so an unknown name throws after the
		/// earlier pairs have already been set.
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
			// With no current row, a new one is added first, so setting a value on an empty entity
			// starts a new record.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values pass through esStrings, which converts text to the column
				// type; for example, "42" for Color becomes 42, while null or "" sets the column
				// to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "Codigo": this.str.Codigo = (string)value; break;							
						case "Descripcion": this.str.Descripcion = (string)value; break;							
						case "Defecto": this.str.Defecto = (string)value; break;							
						case "Color": this.str.Color = (string)value; break;							
						case "Fuente": this.str.Fuente = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are set only when their runtime type matches the column
					// exactly; an Int64 for Id, or any non-string value for Codigo or Descripcion,
					// is ignored without error.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Defecto":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Defecto = (System.Boolean?)value;
							break;
						case "Color":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Color = (System.Int32?)value;
							break;
						case "Fuente":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Fuente = (System.Boolean?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no column metadata that still exists as a column of the row's table
				// is written as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name found neither in the metadata nor in the table raises an error.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpTicketEncPerMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpTicketEncPerMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.codigo
		/// </summary>
		virtual public System.String Codigo
		{
			get
			{
				return base.GetSystemString(ErpTicketEncPerMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemString(ErpTicketEncPerMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpTicketEncPerMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpTicketEncPerMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.defecto
		/// </summary>
		virtual public System.Boolean? Defecto
		{
			get
			{
				return base.GetSystemBoolean(ErpTicketEncPerMetadata.ColumnNames.Defecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTicketEncPerMetadata.ColumnNames.Defecto, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.color
		/// </summary>
		virtual public System.Int32? Color
		{
			get
			{
				return base.GetSystemInt32(ErpTicketEncPerMetadata.ColumnNames.Color);
			}
			
			set
			{
				base.SetSystemInt32(ErpTicketEncPerMetadata.ColumnNames.Color, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TICKET_ENC_PER.fuente
		/// </summary>
		virtual public System.Boolean? Fuente
		{
			get
			{
				return base.GetSystemBoolean(ErpTicketEncPerMetadata.ColumnNames.Fuente);
			}
			
			set
			{
				base.SetSystemBoolean(ErpTicketEncPerMetadata.ColumnNames.Fuente, value);
			}
		}
		

		/// <summary>
		/// Created on first access and then reused, so every call works on the same entity.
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
		/// Text view of the entity's columns. Getters turn null into String.Empty, and setters turn
		/// null or empty text into null. Any other text goes to Convert, which throws
		/// FormatException for input such as "abc" given for Id or Color, or anything but True or
		/// False given for Defecto and Fuente.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTicketEncPer entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null and unset both read as String.Empty, so writing that text back stores
					// null again.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
		
			public System.String Codigo
			{
				get
				{
					System.String data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToString(value);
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
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = Convert.ToString(value);
				}
			}
			
		
			public System.String Defecto
			{
				get
				{
					System.Boolean? data = entity.Defecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Defecto = null;
					else
						entity.Defecto = Convert.ToBoolean(value);
				}
			}
			
		
			public System.String Color
			{
				get
				{
					System.Int32? data = entity.Color;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Color = null;
					else
						entity.Color = Convert.ToInt32(value);
				}
			}
			
		
			public System.String Fuente
			{
				get
				{
					System.Boolean? data = entity.Fuente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Fuente = null;
					else
						entity.Fuente = Convert.ToBoolean(value);
				}
			}
			

			private esErpTicketEncPer entity;
		}
		
		#region Query Logic
		/// <summary>
		/// Sets OnQueryLoaded as the query's load callback and gives the query this entity's
		/// connection, so its results fill this entity.
		/// </summary>
		protected void InitQuery(esErpTicketEncPerQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is filled before the row count is checked, so more than one row throws
			// after population; otherwise, PopulateEntity's result is returned.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpTicketEncPer can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		
		

	}
}
