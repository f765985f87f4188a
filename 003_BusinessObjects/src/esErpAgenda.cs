/*
 * Entity base for one ERP_AGENDA row: typed nullable properties read and write the row through the
 * esEntity getters and setters, keyed by ErpAgendaMetadata column names. LoadByPrimaryKey picks
 * either a dynamic query or the key-load stored procedure; the dynamic query comes from a subclass
 * through GetDynamicQuery. That query's results come back through OnQueryLoaded once InitQuery has
 * wired it up. SetProperty assigns by property name, sending strings and null through the nested
 * esStrings converters and other values to the typed properties. esStrings turns each value into
 * text and back, with empty text standing for null.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAgenda : esEntity
	{
		/// <summary>
		/// Returns null here, so a subclass must override it or LoadByPrimaryKeyDynamic
		/// dereferences null. The returned query should be prepared by InitQuery so that its
		/// results populate this entity.
		/// </summary>
		protected virtual esErpAgendaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpAgenda()
		{
		}

		public esErpAgenda(DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Chooses the route from the entity's connection. DynamicSQL builds a WHERE on AgendaID;
		/// any other access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 agendaID)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(agendaID);
			else
				return LoadByPrimaryKeyStoredProcedure(agendaID);
		}

		/// <summary>
		/// Same choice, but the caller fixes the access type instead of reading it from the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 agendaID)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(agendaID);
			else
				return LoadByPrimaryKeyStoredProcedure(agendaID);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 agendaID)
		{
			esErpAgendaQuery query = GetDynamicQuery();
			// Filters on the key column alone, so OnQueryLoaded should receive at most one row.
			query.Where(query.AgendaID == agendaID);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 agendaID)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter. The procedure name
			// comes from es.spLoadByPrimaryKey, not a literal.
			parms.Add("agendaID", agendaID);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each key through SetProperty in enumeration order. An unknown name throws
		/// partway through, and the properties already applied stay set.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Adds a row first when none exists, so assigning to a fresh entity works without calling
		/// AddNew.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			// Looks the name up as a metadata property. A name that is not a property but is a
			// column of the row's table falls through to a raw row assignment below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go to esStrings, which parses text. For example, "12" for
				// AgendaIdGrupo becomes 12 through Convert.ToInt32, and null or "" sets the value
				// to null. A string for AgendaPropiedades matches no case and changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
					    
						case "AgendaID": this.str.AgendaID = (string)value; break;
						    
						case "AgendaInicio": this.str.AgendaInicio = (string)value; break;
						    
						case "AgendaFin": this.str.AgendaFin = (string)value; break;
						    
						case "AgendaAsunto": this.str.AgendaAsunto = (string)value; break;
						
						case "AgendaTodoslosdias": this.str.AgendaTodoslosdias = (string)value; break;
						    
						case "AgendaIdUsuario": this.str.AgendaIdUsuario = (string)value; break;
						
						case "AgendaIdEmpresa": this.str.AgendaIdEmpresa = (string)value; break;
						
						case "AgendaIdGrupo": this.str.AgendaIdGrupo = (string)value; break;
						
						case "AgendaTipoaviso": this.str.AgendaTipoaviso = (string)value; break;
						
						case "AgendaUsuario": this.str.AgendaUsuario = (string)value; break;
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type name matches exactly.
					// For example, 12L for AgendaIdGrupo has type System.Int64, so the check fails
					// and nothing is set.
					switch (name)
					{
						case "AgendaID": if (value == null || value.GetType().ToString() == "System.Int32") this.AgendaID = (System.Int32?)value; break;
						
						case "AgendaPropiedades": if (value == null || value.GetType().ToString() == "System.Byte[]") this.AgendaPropiedades = (System.Byte[])value; break;
						
						case "AgendaInicio": if (value == null || value.GetType().ToString() == "System.DateTime") this.AgendaInicio = (System.DateTime?)value; break;
						
						case "AgendaFin": if (value == null || value.GetType().ToString() == "System.DateTime") this.AgendaFin = (System.DateTime?)value; break;
						
						case "AgendaTodoslosdias": if (value == null || value.GetType().ToString() == "System.Boolean") this.AgendaTodoslosdias = (System.Boolean?)value; break;
						
						case "AgendaIdUsuario": if (value == null || value.GetType().ToString() == "System.Int32") this.AgendaIdUsuario = (System.Int32?)value; break;
						
						case "AgendaIdEmpresa": if (value == null || value.GetType().ToString() == "System.Int32") this.AgendaIdEmpresa = (System.Int32?)value; break;
						
						case "AgendaIdGrupo": if (value == null || value.GetType().ToString() == "System.Int32") this.AgendaIdGrupo = (System.Int32?)value; break;
						
						case "AgendaTipoaviso": if (value == null || value.GetType().ToString() == "System.Int32") this.AgendaTipoaviso = (System.Int32?)value; break;

					    
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Sets columns that exist in the row's table but not in the metadata, storing the
				// value as given.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		
		/// <summary>
		/// Each typed property goes through the base getter and setter keyed by the column name
		/// constant. The nullable type allows an absent value.
		/// </summary>
		public virtual System.Int32? AgendaID
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaID);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaID, value);
			}
		}
		
		public virtual System.Byte[] AgendaPropiedades
		{
			get
			{
				return base.GetSystemByteArray(ErpAgendaMetadata.ColumnNames.AgendaPropiedades);
			}

			set
			{
				base.SetSystemByteArray(ErpAgendaMetadata.ColumnNames.AgendaPropiedades, value);
			}
		}
		
		public virtual System.DateTime? AgendaInicio
		{
			get
			{
				return base.GetSystemDateTime(ErpAgendaMetadata.ColumnNames.AgendaInicio);
			}

			set
			{
				base.SetSystemDateTime(ErpAgendaMetadata.ColumnNames.AgendaInicio, value);
			}
		}
		
		public virtual System.DateTime? AgendaFin
		{
			get
			{
				return base.GetSystemDateTime(ErpAgendaMetadata.ColumnNames.AgendaFin);
			}

			set
			{
				base.SetSystemDateTime(ErpAgendaMetadata.ColumnNames.AgendaFin, value);
			}
		}
		
		public virtual System.String AgendaAsunto
		{
			get
			{
				return base.GetSystemString(ErpAgendaMetadata.ColumnNames.AgendaAsunto);
			}

			set
			{
				base.SetSystemString(ErpAgendaMetadata.ColumnNames.AgendaAsunto, value);
			}
		}
		
		public virtual System.Boolean? AgendaTodoslosdias
		{
			get
			{
				return base.GetSystemBoolean(ErpAgendaMetadata.ColumnNames.AgendaTodoslosdias);
			}

			set
			{
				base.SetSystemBoolean(ErpAgendaMetadata.ColumnNames.AgendaTodoslosdias, value);
			}
		}
		
		public virtual System.Int32? AgendaIdUsuario
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdUsuario);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdUsuario, value);
			}
		}
		
		public virtual System.Int32? AgendaIdEmpresa
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdEmpresa);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdEmpresa, value);
			}
		}
		
		public virtual System.Int32? AgendaIdGrupo
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdGrupo);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaIdGrupo, value);
			}
		}
		
		public virtual System.Int32? AgendaTipoaviso
		{
			get
			{
				return base.GetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaTipoaviso);
			}

			set
			{
				base.SetSystemInt32(ErpAgendaMetadata.ColumnNames.AgendaTipoaviso, value);
			}
		}
		
		public virtual System.String AgendaUsuario
		{
			get
			{
				return base.GetSystemString(ErpAgendaMetadata.ColumnNames.AgendaUsuario);
			}

			set
			{
				base.SetSystemString(ErpAgendaMetadata.ColumnNames.AgendaUsuario, value);
			}
		}
		
		/// <summary>
		/// Created lazily and hidden from property grids. Its backing field is not serialized, so a
		/// deserialized entity builds a new wrapper on first access.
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
		/// Points the query's load callback at this entity and gives the query the entity's
		/// connection. Call this before loading a query returned by GetDynamicQuery.
		/// </summary>
		protected void InitQuery(esErpAgendaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so a result with two or more rows
			// throws instead of returning true.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpAgenda can only hold one record of data");
			}

			return dataFound;
		}
		
		#region String Properties

			
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAgenda entity)
			{
				this.entity = entity;
			}
			
	
			public System.String AgendaID
			{
				get
				{
					System.Int32? data = entity.AgendaID;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// For example, "42" sets 42, "" sets null, "abc" throws FormatException, and
					// digits beyond the Int32 range throw OverflowException.
					entity.AgendaID = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AgendaInicio
			{
				get
				{
					System.DateTime? data = entity.AgendaInicio;
					// DateTime.ToString and Convert.ToDateTime both use the current culture, so
					// text read here parses back as long as the culture is unchanged.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaInicio = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AgendaFin
			{
				get
				{
					System.DateTime? data = entity.AgendaFin;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaFin = value == null || value.Length == 0 ? (System.DateTime?)null : Convert.ToDateTime(value);
				}
			}
			
			public System.String AgendaAsunto
			{
				get
				{
					System.String data = entity.AgendaAsunto;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToString returns the text unchanged, so only the empty-to-null rule
					// applies.
					entity.AgendaAsunto = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			
			public System.String AgendaTodoslosdias
			{
				get
				{
					System.Boolean? data = entity.AgendaTodoslosdias;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "False" in any letter case; text such as
					// "1" throws FormatException.
					entity.AgendaTodoslosdias = value == null || value.Length == 0 ? (System.Boolean?)null : Convert.ToBoolean(value);
				}
			}
			
			public System.String AgendaIdUsuario
			{
				get
				{
					System.Int32? data = entity.AgendaIdUsuario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaIdUsuario = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AgendaIdEmpresa
			{
				get
				{
					System.Int32? data = entity.AgendaIdEmpresa;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaIdEmpresa = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AgendaIdGrupo
			{
				get
				{
					System.Int32? data = entity.AgendaIdGrupo;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaIdGrupo = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AgendaTipoaviso
			{
				get
				{
					System.Int32? data = entity.AgendaTipoaviso;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaTipoaviso = value == null || value.Length == 0 ? (System.Int32?)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AgendaUsuario
			{
				get
				{
					System.String data = entity.AgendaUsuario;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					entity.AgendaUsuario = value == null || value.Length == 0 ? (System.String)null : Convert.ToString(value);
				}
			}
			

			private esErpAgenda entity;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so after deserialization str builds a new wrapper around this entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
