/*
 * Base entity for a single TMP_AGENDA row. It provides typed nullable properties over each column,
 * a string view of the same values in the nested esStrings class, and load-by-key by Id.
 * LoadByPrimaryKey uses either a dynamic query from GetDynamicQuery or the load-by-key stored
 * procedure, chosen by the connection's SqlAccessType or by the caller. SetProperty accepts values
 * by property name: null and strings go through the str wrapper for parsing, and typed values are
 * applied only when their runtime type matches the column. InitQuery connects a query to this
 * entity so loaded rows arrive through OnQueryLoaded, which allows at most one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;


using EntitySpaces.Interfaces;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	abstract public class esTmpAgenda : esEntity
	{
		#region Interfaces

		
		#endregion

		/// <summary>
		/// Returns null in this base. TmpAgenda overrides it with a lazily built, wired query, and
		/// LoadByPrimaryKeyDynamic depends on that override because it calls Where on the result.
		/// </summary>
		virtual protected esTmpAgendaQuery GetDynamicQuery()
		{
			return null;
		}

		#region Constructors

		public esTmpAgenda() : base()
		{
		}

		public esTmpAgenda(DataRow row) : base(row)
		{
		}
		#endregion

		
		#region LoadByPrimaryKey

		/// <summary>
		/// Dispatches on the access type configured on the entity's connection: DynamicSQL builds a
		/// query, and any other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{				
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
			   return LoadByPrimaryKeyDynamic(id);
            else 
			   return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same dispatch, except the caller's access type overrides the connection setting for this
		/// one load.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
			   return LoadByPrimaryKeyDynamic(id);
            else 
			   return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            // In TmpAgenda this returns the cached query that InitQuery has already wired to this
            // entity.
            esTmpAgendaQuery query = GetDynamicQuery();
			query.Where(query.Id == id);
			
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            esParameters parms = new esParameters();
            // Only the Id key is sent, under the parameter name "Id", to the procedure named by
            // es.spLoadByPrimaryKey.
            parms.Add("Id", id);

			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }
        #endregion

		#region LoadAll Methods

		#endregion	
		
		/// <summary>
		/// Applies the entries one by one through SetProperty, in the dictionary's key order. An
		/// unknown name throws partway through and leaves the earlier entries already applied.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{ 
				this.SetProperty(propertyName, values[propertyName]); 
			}
		}

		override public void SetProperty(string name, object value)
		{
			// A missing row is created first, so setting a property on an empty entity starts a
			// new record instead of failing.
			if(this.Row == null) this.AddNew();
			
			// Matched against metadata property names such as "StartDate". A name not found there
			// falls through to the raw row-column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and strings take the text route. Every property, the two dates included,
				// goes through str, where null or "" clears the value and other text is parsed;
				// for example, "7" sets Estado to 7.
				if (value == null || value.GetType().ToString() == "System.String") 
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 							
						case "Usuario": this.str.Usuario = (string)value; break; 							
						case "Tododia": this.str.Tododia = (string)value; break; 							
						case "Tipo": this.str.Tipo = (string)value; break; 							
						case "Estado": this.str.Estado = (string)value; break; 							
						case "Label": this.str.Label = (string)value; break; 							
						case "Descripcion": this.str.Descripcion = (string)value; break; 							
						case "StartDate": this.str.StartDate = (string)value; break; 							
						case "EndDate": this.str.EndDate = (string)value; break; 							
						case "ResourceId": this.str.ResourceId = (string)value; break; 							
						case "ResourceIds": this.str.ResourceIds = (string)value; break; 							
						case "Asunto": this.str.Asunto = (string)value; break; 							
						case "IdPed": this.str.IdPed = (string)value; break; 							
						case "IdLineaPed": this.str.IdLineaPed = (string)value; break; 							
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break; 							
						default: break;
					}
				}
				else
				{
					// Typed values are applied only when the runtime type matches exactly: Int32
					// for the numeric columns and DateTime for the two dates. A short, a long or a
					// DateTimeOffset hits no branch and is dropped silently. The string columns
					// Descripcion, ResourceIds and Asunto have no case here, so a non-string value
					// for them is ignored as well.
					switch (name)
					{
						case "Id": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<int>)value;
							break;
						
						case "Usuario": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Usuario = (System.Nullable<int>)value;
							break;
						
						case "Tododia": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tododia = (System.Nullable<int>)value;
							break;
						
						case "Tipo": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Nullable<int>)value;
							break;
						
						case "Estado": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Estado = (System.Nullable<int>)value;
							break;
						
						case "Label": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Label = (System.Nullable<int>)value;
							break;
						
						case "StartDate": 
							// The DateTime is stored as given; this code applies no time zone or
							// Kind conversion.
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.StartDate = (System.Nullable<System.DateTime>)value;
							break;
						
						case "EndDate": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.EndDate = (System.Nullable<System.DateTime>)value;
							break;
						
						case "ResourceId": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ResourceId = (System.Nullable<int>)value;
							break;
						
						case "IdPed": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdPed = (System.Nullable<int>)value;
							break;
						
						case "IdLineaPed": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLineaPed = (System.Nullable<int>)value;
							break;
						
						case "IdAlbaran": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbaran = (System.Nullable<int>)value;
							break;
						
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not an entity property but exists as a column of the row's table
				// is written raw, with no type check.
				this.Row[name] = value;
			}
			else
			{
				// Names known to neither the metadata nor the row's table throw, so a misspelled
				// name is not lost quietly.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
			
		
		/// <summary>
		/// Maps to TMP_AGENDA.Id
		/// </summary>
		virtual public System.Nullable<int> Id
		{
			get
			{
				// Each typed property reads and writes the row by the column name taken from
				// TmpAgendaMetadata.ColumnNames, not by the property name.
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.usuario
		/// </summary>
		virtual public System.Nullable<int> Usuario
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Usuario);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Usuario, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.tododia
		/// </summary>
		virtual public System.Nullable<int> Tododia
		{
			// Held as a nullable int rather than a bool, so the string view and SetProperty treat
			// it like any other Int32 column.
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Tododia);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Tododia, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.Tipo
		/// </summary>
		virtual public System.Nullable<int> Tipo
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Tipo, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.estado
		/// </summary>
		virtual public System.Nullable<int> Estado
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Estado);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Estado, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.label
		/// </summary>
		virtual public System.Nullable<int> Label
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.Label);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.Label, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(TmpAgendaMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(TmpAgendaMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.StartDate
		/// </summary>
		virtual public System.Nullable<System.DateTime> StartDate
		{
			get
			{
				return base.GetSystemDateTime(TmpAgendaMetadata.ColumnNames.StartDate);
			}
			
			set
			{
				base.SetSystemDateTime(TmpAgendaMetadata.ColumnNames.StartDate, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.EndDate
		/// </summary>
		virtual public System.Nullable<System.DateTime> EndDate
		{
			get
			{
				return base.GetSystemDateTime(TmpAgendaMetadata.ColumnNames.EndDate);
			}
			
			set
			{
				base.SetSystemDateTime(TmpAgendaMetadata.ColumnNames.EndDate, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.ResourceId
		/// </summary>
		virtual public System.Nullable<int> ResourceId
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.ResourceId);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.ResourceId, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.ResourceIds
		/// </summary>
		virtual public System.String ResourceIds
		{
			get
			{
				return base.GetSystemString(TmpAgendaMetadata.ColumnNames.ResourceIds);
			}
			
			set
			{
				base.SetSystemString(TmpAgendaMetadata.ColumnNames.ResourceIds, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.Asunto
		/// </summary>
		virtual public System.String Asunto
		{
			get
			{
				return base.GetSystemString(TmpAgendaMetadata.ColumnNames.Asunto);
			}
			
			set
			{
				base.SetSystemString(TmpAgendaMetadata.ColumnNames.Asunto, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.IdPed
		/// </summary>
		virtual public System.Nullable<int> IdPed
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.IdPed);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.IdPed, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.IdLineaPed
		/// </summary>
		virtual public System.Nullable<int> IdLineaPed
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.IdLineaPed);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.IdLineaPed, value);
			}
		}
		
		/// <summary>
		/// Maps to TMP_AGENDA.IdAlbaran
		/// </summary>
		virtual public System.Nullable<int> IdAlbaran
		{
			get
			{
				return base.GetSystemInt32(TmpAgendaMetadata.ColumnNames.IdAlbaran);
			}
			
			set
			{
				base.SetSystemInt32(TmpAgendaMetadata.ColumnNames.IdAlbaran, value);
			}
		}
		
		/// <summary>
		/// Created on first access and reused, so each entity has at most one string view bound to
		/// it.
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
		
		#region esStrings

		/// <summary>
		/// Text view of the entity. Every getter turns null into an empty string and every setter
		/// turns null or "" into null, so text from forms or dictionaries can be assigned without
		/// separate null handling.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esTmpAgenda entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<int> data = entity.Id;
					// Null reads back as an empty string, so a null Id and empty text look the
					// same here.
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					// Convert.ToInt32 parses with the current culture and throws FormatException
					// for text like "abc" and OverflowException above 2147483647.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Usuario
			{
				get
				{
					System.Nullable<int> data = entity.Usuario;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Usuario = null;
					else
						entity.Usuario = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Tododia
			{
				get
				{
					System.Nullable<int> data = entity.Tododia;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tododia = null;
					else
						entity.Tododia = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Tipo
			{
				get
				{
					System.Nullable<int> data = entity.Tipo;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Tipo = null;
					else
						entity.Tipo = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Estado
			{
				get
				{
					System.Nullable<int> data = entity.Estado;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Estado = null;
					else
						entity.Estado = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Label
			{
				get
				{
					System.Nullable<int> data = entity.Label;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Label = null;
					else
						entity.Label = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					// The cast and ToString return the same text, so the only change is that null
					// becomes an empty string.
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					// An empty string is stored as null, so this view can't save a column value of
					// "".
					if (value == null || value.Length == 0)
						entity.Descripcion = null;
					else
						entity.Descripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String StartDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.StartDate;
					// DateTime.ToString uses the current culture's general format, so the text
					// depends on the machine's culture settings.
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture. Text written by the
					// getter parses back under the same culture, but a day-first string can be
					// read month-first under another culture, and unparseable text throws
					// FormatException.
					if (value == null || value.Length == 0)
						entity.StartDate = null;
					else
						entity.StartDate = new System.Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String EndDate
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.EndDate;
					return (data == null) ? String.Empty : ((System.Nullable<System.DateTime>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.EndDate = null;
					else
						entity.EndDate = new System.Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String ResourceId
			{
				get
				{
					System.Nullable<int> data = entity.ResourceId;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ResourceId = null;
					else
						entity.ResourceId = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String ResourceIds
			{
				get
				{
					System.String data = entity.ResourceIds;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.ResourceIds = null;
					else
						entity.ResourceIds = System.Convert.ToString(value);
				}
			}
			
			public System.String Asunto
			{
				get
				{
					System.String data = entity.Asunto;
					return (data == null) ? String.Empty : ((System.String)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Asunto = null;
					else
						entity.Asunto = System.Convert.ToString(value);
				}
			}
			
			public System.String IdPed
			{
				get
				{
					System.Nullable<int> data = entity.IdPed;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdPed = null;
					else
						entity.IdPed = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String IdLineaPed
			{
				get
				{
					System.Nullable<int> data = entity.IdLineaPed;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdLineaPed = null;
					else
						entity.IdLineaPed = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String IdAlbaran
			{
				get
				{
					System.Nullable<int> data = entity.IdAlbaran;
					return (data == null) ? String.Empty : ((System.Nullable<int>)data).ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdAlbaran = null;
					else
						entity.IdAlbaran = new System.Nullable<int>(System.Convert.ToInt32(value));
				}
			}
			

			/// <summary>
			/// The wrapper holds only this back reference and keeps no values of its own; every
			/// read and write goes to the entity.
			/// </summary>
			private esTmpAgenda entity;
		}
		#endregion
		
		/// <summary>
		/// Excluded from serialization. After deserialization it is null and the str getter creates
		/// a new wrapper.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
		
		protected void InitQuery(esTmpAgendaQuery query)
		{
			// The query's load results are handed to OnQueryLoaded, and the query runs on the same
			// connection as the entity.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table's rows are loaded into the entity before the count is checked, so a query
			// matching two or more rows still populates the entity and then throws.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esTmpAgenda can only hold one record of data");
			}
			// When at most one row came back, PopulateEntity's own result is returned unchanged.
			return val;
		}
	}
}
