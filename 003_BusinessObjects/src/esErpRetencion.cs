/*
 * Abstract EntitySpaces entity for one ERP_RETENCION row with the columns id, nombre and tipo. A
 * key lookup uses either a dynamic query, which a subclass supplies by overriding GetDynamicQuery,
 * or the stored procedure named in the entity's metadata. OnQueryLoaded fills the entity and
 * throws if the result has more than one row. SetProperty sends null and string values through the
 * esStrings wrapper, which parses and formats each column, and sends other values to the typed
 * properties.
 */
using System;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpRetencion : esEntity
	{
		#region Protected Virtual members
		
		/// <summary>
		/// Returns null here. The dynamic load path calls Where on the result, so a subclass must
		/// override this before DynamicSQL loading can work.
		/// </summary>
		protected virtual esErpRetencionQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpRetencion()
		{
		}

		public esErpRetencion(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Picks the path from the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);				
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);				
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpRetencionQuery query = this.GetDynamicQuery();		
			query.Where(query.Id == id);
			return query.Load();
		}
		#endregion
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The value goes to es.spLoadByPrimaryKey under the parameter name "id".
			parms.Add("id",id);
		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
				
		#region IEnumerable Members
		public override void  SetProperties(System.Collections.IDictionary values)
		{
			// Each key is cast to string, so a non-string key throws InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		public override void SetProperty(string name, object value)
		{
			// Adds a row on first use, so setting a property on an empty entity starts a new
			// record.
			if (this.Row == null) this.AddNew(); 
			
			esColumnMetadata c = this.Meta.Columns.FindByPropertyName(name);
			if (c != null)
			{
				// SetProperty("Tipo", "21") sets Tipo to 21 through str.Tipo, and a null value
				// clears the column. A name that has metadata but no case below is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break; 
						case "Nombre": this.str.Nombre = (string)value; break; 
						case "Tipo": this.str.Tipo = (string)value; break; 
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						// Non-string values must have the exact CLR type. SetProperty("Id", 7)
						// sets Id, but 7L is a long and is ignored; Nombre has no case here, so a
						// non-string Nombre is dropped.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") 
									this.Id = (System.Nullable<System.Int32>)value; 
									break;
						
						case "Tipo": if (value == null || value.GetType().ToString() == "System.Decimal") 
									this.Tipo = (System.Nullable<System.Decimal>)value; 
									break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{	
				// The name is not in the metadata but is a column of the row's table, so the value
				// is written to the row as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// An unknown name throws, unlike the ignored cases above.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
	
		#endregion
		
		/// <summary>
		/// Maps to ERP_RETENCION.id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RETENCION.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString("nombre");
			}
			
			set
			{
				base.SetSystemString("nombre", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_RETENCION.tipo
		/// </summary>
		virtual public System.Nullable<System.Decimal> Tipo
		{
			get
			{
				return base.GetSystemDecimal("tipo");
			}
			
			set
			{
				base.SetSystemDecimal("tipo", value);
			}
		}
		
		/// <summary>
		/// Created on first access. The backing field is NonSerialized, so after deserialization it
		/// is null and a new wrapper is made the next time this is read.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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

		protected void InitQuery(esErpRetencionQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row-count check, so when a multi-row result
			// throws, the entity already holds those rows.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpRetencion can only hold one record of data");
			}

			return dataFound;
		}
		
		#region esStrings
        /// <summary>
		/// Strongly typed string type that is useful for translating Entity objects to strings for custom string formatting.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpRetencion entity)
			{
				this.entity = entity;
			}

			/// <summary>
			/// Null reads as the empty string, and null or empty input clears the column. Convert
			/// uses the current culture, so whether "1,5" parses for Tipo depends on it. Text that
			/// is not a number makes Convert throw FormatException.
			/// </summary>
			public System.String Id
			{
				get
				{
				  System.Nullable<System.Int32> data = entity.Id;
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

			public System.String Nombre
			{
				get
				{
				  System.String data = entity.Nombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = Convert.ToString(value);
				}
			}

			public System.String Tipo
			{
				get
				{
				  System.Nullable<System.Decimal> data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToDecimal(value);
				}
			}

			private esErpRetencion entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings = null;
	}
}
