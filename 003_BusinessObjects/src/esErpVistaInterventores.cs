/*
 * Abstract base entity holding one row of the ERP_VISTA_INTERVENTORES view, with nine columns
 * exposed as typed properties over esEntity's typed getters and setters. A lazily created
 * esStrings companion shows every column as text. SetProperty uses it for null or string input and
 * uses the typed properties for other values. InitQuery connects a query to this entity's
 * connection and load callback, and OnQueryLoaded refuses results with more than one row. The
 * metadata class supplies the column name constants.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
 
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaInterventores : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Not serialized; str recreates the wrapper after deserialization.
		/// </summary>
		[System.NonSerialized]
		private esErpVistaInterventores.esStrings esstrings;
		
		/// <summary>
		/// Returns null here; a concrete entity overrides it to supply its query.
		/// </summary>
		protected virtual esErpVistaInterventoresQuery GetDynamicQuery()
		{
			return null;
		}
	
		public esErpVistaInterventores() {}
		
		public esErpVistaInterventores(System.Data.DataRow row) : base(row) {}

		#region Object Properties

		/// <summary>
		/// Applies entries one by one; if a later key is unknown, the exception leaves earlier
		/// entries set.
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
			// A row is created on demand, so setting a property on a new entity works without
			// calling AddNew first.
			if (this.Row == null) this.AddNew();
			
			// Only names found in the metadata take the typed paths below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null or text input is parsed by the matching str setter. For example, "true" for
				// Finalizado becomes true via Convert.ToBoolean, while "1" throws FormatException,
				// and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":
							this.str.Id = (string)value;
							break;
						
						case "TareaFk":
							this.str.TareaFk = (string)value;
							break;
						
						case "EmpleadoFk":
							this.str.EmpleadoFk = (string)value;
							break;
						
						case "Finalizado":
							this.str.Finalizado = (string)value;
							break;
						
						case "Codigo":
							this.str.Codigo = (string)value;
							break;
						
						case "Nombre":
							this.str.Nombre = (string)value;
							break;
						
						case "Idemp":
							this.str.Idemp = (string)value;
							break;
						
						case "Doc":
							this.str.Doc = (string)value;
							break;
						
						case "Finalizada":
							this.str.Finalizada = (string)value;
							break;
					}		
				}
				else
				{
					// Exact runtime type matches only. An int 1 for Finalizado is ignored, and
					// Nombre, Doc and Finalizada have no case, so any non-string value for them is
					// ignored.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "TareaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TareaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "EmpleadoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EmpleadoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "Finalizado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Finalizado = (System.Nullable<System.Boolean>)value;
							break;
						
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Nullable<System.Int32>)value;
							break;
						
						case "Idemp":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Idemp = (System.Nullable<System.Int32>)value;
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
				// Names unknown to both the metadata and the table throw.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.tarea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> TareaFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.TareaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.TareaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.empleado_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> EmpleadoFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.EmpleadoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.EmpleadoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.finalizado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Finalizado
		{
			// Finalizado is a nullable Boolean, while the separate Finalizada column is plain
			// text.
			get
			{
				return base.GetSystemBoolean(ErpVistaInterventoresMetadata.ColumnNames.Finalizado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaInterventoresMetadata.ColumnNames.Finalizado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.Codigo
		/// </summary>
		virtual public System.Nullable<System.Int32> Codigo
		{
			get
			{
				return base.GetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Codigo);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Codigo, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Nombre, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.idemp
		/// </summary>
		virtual public System.Nullable<System.Int32> Idemp
		{
			get
			{
				return base.GetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Idemp);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaInterventoresMetadata.ColumnNames.Idemp, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.Doc
		/// </summary>
		virtual public System.String Doc
		{
			get
			{
				return base.GetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Doc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Doc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_INTERVENTORES.Finalizada
		/// </summary>
		virtual public System.String Finalizada
		{
			get
			{
				return base.GetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Finalizada);
			}
			
			set
			{
				base.SetSystemString(ErpVistaInterventoresMetadata.ColumnNames.Finalizada, value);
			}
		}
		#endregion
		
		#region String Properties

		/// <summary>
		/// Created once per entity and reused afterwards.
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
		/// String accessors for each column: null reads as "", and null or "" writes null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaInterventores entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// For example, Id 7 reads as "7" and a null Id reads as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Non-empty text must parse as Int32; "x" throws FormatException and
					// "3000000000" throws OverflowException.
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String TareaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.TareaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.TareaFk = null;
					else
						entity.TareaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String EmpleadoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EmpleadoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.EmpleadoFk = null;
					else
						entity.EmpleadoFk = Convert.ToInt32(value);
				}
			}
			
			public System.String Finalizado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.Finalizado;
					// Boolean values read as "True" or "False"; Convert.ToBoolean accepts either
					// case when writing.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Finalizado = null;
					else
						entity.Finalizado = Convert.ToBoolean(value);
				}
			}
			
			public System.String Codigo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Codigo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = Convert.ToInt32(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					// Text columns pass through unchanged, except that null reads as "" and ""
					// writes null.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}
			
			public System.String Idemp
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Idemp;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Idemp = null;
					else
						entity.Idemp = Convert.ToInt32(value);
				}
			}
			
			public System.String Doc
			{
				get
				{
					System.String data = entity.Doc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Doc = null;
					else
						entity.Doc = Convert.ToString(value);
				}
			}
			
			public System.String Finalizada
			{
				get
				{
					System.String data = entity.Finalizada;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if(value == null || value.Length == 0)
						entity.Finalizada = null;
					else
						entity.Finalizada = Convert.ToString(value);
				}
			}
			

			private esErpVistaInterventores entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Sets the load callback and this entity's connection; this must happen before the query
		/// loads so its rows reach OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpVistaInterventoresQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied in first, so a multi-row result throws only after the entity has
			// been populated.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaInterventores can only hold one record of data");
			}

			return val;
		}
		#endregion
		
	}
}
