/*
 * Base class for a single sub-state row. Typed nullable properties read and write columns through
 * the EntitySpaces getters and setters, keyed by ErpSubEstadosPresupuestosMetadata.ColumnNames.
 * LoadByPrimaryKey picks a dynamic query or the stored procedure named in the metadata, based on
 * the connection's access type or an explicit argument. SetProperty assigns values by property
 * name: strings go through the esStrings wrapper (str) for conversion, and typed values go to the
 * properties. InitQuery connects a query to this entity so results come back through
 * OnQueryLoaded, which fills the entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;	

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_SUB_ESTADOS_PRESUPUESTOS' table
	/// </summary>

	[Serializable]
	abstract public class esErpSubEstadosPresupuestos : esEntity
	{
		/// <summary>
		/// Created lazily by str and not serialized, so after deserialization str builds a new
		/// wrapper around the same entity.
		/// </summary>
		[System.NonSerialized]
		private esErpSubEstadosPresupuestos.esStrings esstrings;
		/// <summary>
		/// Returns null here; without a subclass override, as in ErpSubEstadosPresupuestos,
		/// LoadByPrimaryKeyDynamic throws NullReferenceException on the null query.
		/// </summary>
		virtual protected esErpSubEstadosPresupuestosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpSubEstadosPresupuestos()
		{
		}

		public esErpSubEstadosPresupuestos(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Follows the connection's access type: DynamicSQL builds a WHERE on subestado_id, and any
		/// other type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int subestadoId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(subestadoId);
			else
				return LoadByPrimaryKeyStoredProcedure(subestadoId);
		}

		/// <summary>
		/// Same choice as above, but the caller picks the access type instead of the connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int subestadoId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(subestadoId);
			else
				return LoadByPrimaryKeyStoredProcedure(subestadoId);
		}

		/// <summary>
		/// Adds the key filter to the query from GetDynamicQuery, which in the concrete class is
		/// the cached Query, so earlier filters stay on it. Load returns what OnQueryLoaded
		/// decides, and OnQueryLoaded throws when more than one row matches.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int subestadoId)
		{
			esErpSubEstadosPresupuestosQuery query = this.GetDynamicQuery();
			query.Where(query.SubestadoId == subestadoId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int subestadoId)
		{
			// The parameter carries the column name subestado_id. The procedure's name comes from
			// the metadata's spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("subestado_id",subestadoId);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Passes each entry through SetProperty in the dictionary's key order, so an unknown key
		/// throws and leaves the keys before it already set.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Creates a row first if there is none. For a known property name, a null or string value
		/// goes through the str wrapper, which parses text: the string "12" for SubestadoColor
		/// becomes 12, and an empty string becomes null. Any other value is assigned only when its
		/// runtime type matches exactly, so an Int64 for SubestadoId is dropped without error. A
		/// name that is not a property but is a column of the row's table is written raw. Anything
		/// else throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null takes this branch too, so for known properties clearing a value goes
				// through the str setters, which store null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "SubestadoId":     this.str.SubestadoId = (string)value; break;
						case "SubestadoNombre": this.str.SubestadoNombre = (string)value; break;
						case "SubestadoDefecto": this.str.SubestadoDefecto = (string)value; break;
						case "SubestadoColor":  this.str.SubestadoColor = (string)value; break;
						case "SubestadoEstadoFk": this.str.SubestadoEstadoFk = (string)value; break;
						case "SubestadoFuenteNegra": this.str.SubestadoFuenteNegra = (string)value; break;
						case "SubestadoFueraValidez": this.str.SubestadoFueraValidez = (string)value; break;
						case "SubestadoConcluido": this.str.SubestadoConcluido = (string)value; break;
						case "SubestadoPrevista": this.str.SubestadoPrevista = (string)value; break;
					}
				}
				else
				{
					// SubestadoNombre has no case here, so a non-string value for it is dropped.
					switch (name)
					{
						case "SubestadoId":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubestadoId = (System.Nullable<int>)value;
							break;
						case "SubestadoDefecto":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SubestadoDefecto = (System.Nullable<bool>)value;
							break;
						case "SubestadoColor":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubestadoColor = (System.Nullable<int>)value;
							break;
						case "SubestadoEstadoFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SubestadoEstadoFk = (System.Nullable<int>)value;
							break;
						case "SubestadoFuenteNegra":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SubestadoFuenteNegra = (System.Nullable<bool>)value;
							break;
						case "SubestadoFueraValidez":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SubestadoFueraValidez = (System.Nullable<bool>)value;
							break;
						case "SubestadoConcluido":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SubestadoConcluido = (System.Nullable<bool>)value;
							break;
						case "SubestadoPrevista":
							
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SubestadoPrevista = (System.Nullable<bool>)value;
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
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_id
		/// </summary>
		virtual public System.Nullable<int> SubestadoId
		{
			get
			{
				return base.GetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoId ); 
			}
			
			set
			{
				base.SetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoId, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_nombre
		/// </summary>
		virtual public System.String SubestadoNombre
		{
			get
			{
				return base.GetSystemString( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoNombre ); 
			}
			
			set
			{
				base.SetSystemString( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoNombre, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_defecto
		/// </summary>
		virtual public System.Nullable<bool> SubestadoDefecto
		{
			get
			{
				return base.GetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoDefecto ); 
			}
			
			set
			{
				base.SetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoDefecto, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_color
		/// </summary>
		virtual public System.Nullable<int> SubestadoColor
		{
			get
			{
				return base.GetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoColor ); 
			}
			
			set
			{
				base.SetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoColor, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_estado_fk
		/// </summary>
		virtual public System.Nullable<int> SubestadoEstadoFk
		{
			get
			{
				return base.GetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoEstadoFk ); 
			}
			
			set
			{
				base.SetSystemInt32( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoEstadoFk, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_fuente_negra
		/// </summary>
		virtual public System.Nullable<bool> SubestadoFuenteNegra
		{
			get
			{
				return base.GetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoFuenteNegra ); 
			}
			
			set
			{
				base.SetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoFuenteNegra, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_fuera_validez
		/// </summary>
		virtual public System.Nullable<bool> SubestadoFueraValidez
		{
			get
			{
				return base.GetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoFueraValidez ); 
			}
			
			set
			{
				base.SetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoFueraValidez, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.subestado_concluido
		/// </summary>
		virtual public System.Nullable<bool> SubestadoConcluido
		{
			get
			{
				return base.GetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoConcluido ); 
			}
			
			set
			{
				base.SetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoConcluido, value );
			}
		}
		
		/// <summary>
		/// Maps to ERP_SUB_ESTADOS_PRESUPUESTOS.Subestado_prevista
		/// </summary>
		virtual public System.Nullable<bool> SubestadoPrevista
		{
			get
			{
				// Reads the column Subestado_prevista, with the capital S the metadata uses.
				return base.GetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoPrevista ); 
			}
			
			set
			{
				base.SetSystemBoolean( ErpSubEstadosPresupuestosMetadata.ColumnNames.SubestadoPrevista, value );
			}
		}
		
		/// <summary>
		/// Built on first use. Its members read and write the typed properties, so str and those
		/// properties always show the same data.
		/// </summary>
		[BrowsableAttribute( false )]
		public esErpSubEstadosPresupuestos.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpSubEstadosPresupuestos.esStrings(this);
				}
				return esstrings;
			}
		}

		#region esStrings

		/// <summary>
		/// Text view of each column. Getters return an empty string for null and ToString
		/// otherwise. Setters turn null or empty text into null and parse the rest with Convert,
		/// which throws FormatException on text that does not parse, such as "abc" for
		/// SubestadoColor.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpSubEstadosPresupuestos entity)
			{
				this.entity = entity;
			}
			
		
			public System.String SubestadoId
			{
				get
				{
					System.Nullable<int> data = entity.SubestadoId;
					// Gives an empty string for a null id; an id of 7 comes back as "7".
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoId = null;
					else
						entity.SubestadoId = Convert.ToInt32(value);
				}
			}
				
			public System.String SubestadoNombre
			{
				get
				{
					System.String data = entity.SubestadoNombre;
					return (data == null ? String.Empty : (String)data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoNombre = null;
					else
						entity.SubestadoNombre = Convert.ToString(value);
				}
			}
				
			public System.String SubestadoDefecto
			{
				get
				{
					System.Nullable<bool> data = entity.SubestadoDefecto;
					// bool.ToString gives "True" or "False", which the setter below parses back.
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case, but "1" and
					// "0" throw FormatException.
					if (value == null || value.Length == 0)
						entity.SubestadoDefecto = null;
					else
						entity.SubestadoDefecto = Convert.ToBoolean(value);
				}
			}
				
			public System.String SubestadoColor
			{
				get
				{
					System.Nullable<int> data = entity.SubestadoColor;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoColor = null;
					else
						entity.SubestadoColor = Convert.ToInt32(value);
				}
			}
				
			public System.String SubestadoEstadoFk
			{
				get
				{
					System.Nullable<int> data = entity.SubestadoEstadoFk;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoEstadoFk = null;
					else
						entity.SubestadoEstadoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String SubestadoFuenteNegra
			{
				get
				{
					System.Nullable<bool> data = entity.SubestadoFuenteNegra;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoFuenteNegra = null;
					else
						entity.SubestadoFuenteNegra = Convert.ToBoolean(value);
				}
			}
				
			public System.String SubestadoFueraValidez
			{
				get
				{
					System.Nullable<bool> data = entity.SubestadoFueraValidez;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoFueraValidez = null;
					else
						entity.SubestadoFueraValidez = Convert.ToBoolean(value);
				}
			}
				
			public System.String SubestadoConcluido
			{
				get
				{
					System.Nullable<bool> data = entity.SubestadoConcluido;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoConcluido = null;
					else
						entity.SubestadoConcluido = Convert.ToBoolean(value);
				}
			}
				
			public System.String SubestadoPrevista
			{
				get
				{
					System.Nullable<bool> data = entity.SubestadoPrevista;
					return data == null ? String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.SubestadoPrevista = null;
					else
						entity.SubestadoPrevista = Convert.ToBoolean(value);
				}
			}
			

			private esErpSubEstadosPresupuestos entity;
		}
		#endregion
		
		/// <summary>
		/// Must run before a query loads. It sets the callback that receives the result table and
		/// gives the query this entity's connection, so the query runs against the same database
		/// settings.
		/// </summary>
		protected void InitQuery(esErpSubEstadosPresupuestosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// DebuggerNonUserCode keeps the debugger from stepping into this method.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity first and checks RowCount afterwards, so a two-row result throws
			// after population; zero or one row passes, and the PopulateEntity result is returned.
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpSubEstadosPresupuestos can only hold one record of data");
			}

			return dataFound;
		}		
	}
}
