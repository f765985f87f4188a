/*
 * The base entity for one keepalive row. It offers typed properties over the four columns, a
 * string view through esStrings, loading by primary key and setting properties by name. The typed
 * properties read and write the row through the base GetSystem and SetSystem helpers, keyed by
 * ErpChatKeepaliveMetadata.ColumnNames. Loads go through a query whose OnLoadDelegate, set in
 * InitQuery, calls OnQueryLoaded to fill this entity. GetDynamicQuery returns null here, so
 * dynamic loading relies on a subclass such as ErpChatKeepalive overriding it.
 */
using System;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Data.SqlTypes;
using System.Data;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpChatKeepalive : esEntity
	{
		virtual protected esErpChatKeepaliveQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpChatKeepalive()
		{

		}

		public esErpChatKeepalive(DataRow row)
			: base(row)
		{

		}
	
		
		#region Load By Primary Key

		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds a condition on id,
		/// and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{	
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds Id == id to the query from GetDynamicQuery; Load runs it, and the rows come back
		/// through OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpChatKeepaliveQuery query = this.GetDynamicQuery();		
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes id as parameter "id" to the procedure named in es.spLoadByPrimaryKey. The
		/// esDefault map in ErpChatKeepaliveMetadata assigns a procedure name to
		/// spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			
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
		
		/// <summary>
		/// Creates a row with AddNew when none exists yet. A null or string value goes through str,
		/// so "42" for Id is parsed to 42 and "" clears the value. A non-string value is stored
		/// only for Id as an Int32 or UltimoAcceso as a DateTime; any other value leaves the row
		/// unchanged. A name that is not a property but is a column of the row's table is written
		/// directly; any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Compares the full name of the runtime type, so only exact System.String values
				// take this branch.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "IdSesion": this.str.IdSesion = (string)value; break;							
						case "UltimoAcceso": this.str.UltimoAcceso = (string)value; break;
				        case "IdAgente": this.str.IdAgente = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "UltimoAcceso":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.UltimoAcceso = (System.DateTime?)value;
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
		
		
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpChatKeepaliveMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpChatKeepaliveMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.String IdSesion
		{
			get
			{
				return base.GetSystemString(ErpChatKeepaliveMetadata.ColumnNames.IdSesion);
			}
			
			set
			{
				base.SetSystemString(ErpChatKeepaliveMetadata.ColumnNames.IdSesion, value);
			}
		}
		
		public virtual System.DateTime? UltimoAcceso
		{
			get
			{
				return base.GetSystemDateTime(ErpChatKeepaliveMetadata.ColumnNames.UltimoAcceso);
			}
			
			set
			{
				base.SetSystemDateTime(ErpChatKeepaliveMetadata.ColumnNames.UltimoAcceso, value);
			}
		}

		public virtual System.String IdAgente
		{
			get
			{
				return base.GetSystemString(ErpChatKeepaliveMetadata.ColumnNames.IdAgente);
			}
			
			set
			{
				base.SetSystemString(ErpChatKeepaliveMetadata.ColumnNames.IdAgente, value);
			}
		}

		/// <summary>
		/// Built on first access and then reused. esstrings is not serialized, so a deserialized
		/// entity rebuilds it here.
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
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpChatKeepalive entity)
			{
				this.entity = entity;
			}
			/// <summary>
			/// Reading a null Id gives an empty string, and assigning null or "" stores null. A
			/// non-numeric string such as "abc" makes Convert.ToInt32 throw FormatException.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdSesion
			{
				get
				{
					System.String data = entity.IdSesion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdSesion = null;
					else
						entity.IdSesion = Convert.ToString(value);
				}
			}
			
			/// <summary>
			/// Convert.ToString and Convert.ToDateTime use the current culture, so the text form of
			/// this value depends on the thread's culture.
			/// </summary>
			public System.String UltimoAcceso
			{
				get
				{
					System.DateTime? data = entity.UltimoAcceso;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.UltimoAcceso = null;
					else
						entity.UltimoAcceso = Convert.ToDateTime(value);
				}
			}

            public System.String IdAgente
			{
				get
				{
					System.String data = entity.IdAgente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0)
						entity.IdAgente = null;
					else
						entity.IdAgente = Convert.ToString(value);
				}
			}

			private esErpChatKeepalive entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		protected void InitQuery(esErpChatKeepaliveQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpChatKeepalive can only hold one record of data");
			}
			
			return val;
		}
	}
}
