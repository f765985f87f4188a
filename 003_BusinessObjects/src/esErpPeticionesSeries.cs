/*
 * Abstract base for ErpPeticionesSeries that exposes each column as a nullable typed property read
 * and written through the entity's row by column name. The esStrings facade converts the same
 * properties to and from text. SetProperty routes values either to that facade or to the typed
 * setters, depending on their runtime type. LoadByPrimaryKey uses a dynamic query or a stored
 * procedure depending on the access type, and OnQueryLoaded fills the entity, then rejects results
 * with more than one row.
 */
using System;
using System.Data;
using System.Diagnostics;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPeticionesSeries : esEntity
	{
		/// <summary>
		/// Cached parent entities. The subclass fills them, and the foreign-key setters below clear
		/// them.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPeticionAlmacenLineas _UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk;
		[CLSCompliant(false)]
		protected internal ErpProductoSerie _UpToErpProductoSerieBySeriePeticionProdserie;
		
		#region Dynamic Query Logic
		
		/// <summary>
		/// Returns null here. Dynamic loading depends on a subclass override; otherwise
		/// LoadByPrimaryKeyDynamic throws NullReferenceException.
		/// </summary>
		protected virtual esErpPeticionesSeriesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
	
		#region StaticQuerySupport
		public esErpPeticionesSeries()
		{
		}
		
		public esErpPeticionesSeries(DataRow row) : base(row)
		{	
		}

		/// <summary>
		/// The access type comes from the entity's connection: dynamic SQL builds a query, and any
		/// other setting calls the load-by-key stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int seriePeticionId)
		{
		  if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(seriePeticionId);
		  else
		    return this.LoadByPrimaryKeyStoredProcedure(seriePeticionId);
		}

		/// <summary>
		/// Same choice as above, but the caller's sqlAccessType takes the place of the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, int seriePeticionId)
		{
		  if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
			return this.LoadByPrimaryKeyDynamic(seriePeticionId);
		  else
		    return this.LoadByPrimaryKeyStoredProcedure(seriePeticionId);
		}

		private bool LoadByPrimaryKeyDynamic(int seriePeticionId)
		{
			esErpPeticionesSeriesQuery query = this.GetDynamicQuery();
			query.Where(query.SeriePeticionId == seriePeticionId);
			// Returns the result of OnQueryLoaded: true if a row was found. More than one row
			// throws.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int seriePeticionId)
		{
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter. The procedure name
			// comes from es.spLoadByPrimaryKey.
			parms.Add("serie_peticion_id",seriePeticionId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetAllFields Convenience Method
		public override void SetProperties(IDictionary values)
		{
			// Each key must be a string, because foreach casts it and a non-string key throws
			// InvalidCastException.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first so that setting values on an entity that was never loaded still
			// works.
			if(this.Row == null) this.AddNew();

			esColumnMetadata colmeta = this.Meta.Columns.FindByPropertyName(name);
			if (colmeta != null)
			{
				// Strings and null go through the esStrings facade, which parses text. For
				// example, "42" sets 42 and "" sets null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "SeriePeticionId":
							this.str.SeriePeticionId = (string)value;
							break;
						case "SeriePeticionProdserie":
							this.str.SeriePeticionProdserie = (string)value;
							break;
						case "SeriePeticionLineaFk":
							this.str.SeriePeticionLineaFk = (string)value;
							break;
						case "SeriePeticionEntregado":
							this.str.SeriePeticionEntregado = (string)value;
							break;
					}
				}
				else
				{
					switch (name)
					{
						case "SeriePeticionId":
							// The runtime type must match exactly. A boxed long or short is
							// skipped silently, with no error and no change.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeriePeticionId = (System.Nullable<System.Int32>)value;
							break;
						case "SeriePeticionProdserie":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeriePeticionProdserie = (System.Nullable<System.Int32>)value;
							break;
						case "SeriePeticionLineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SeriePeticionLineaFk = (System.Nullable<System.Int32>)value;
							break;
						case "SeriePeticionEntregado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.SeriePeticionEntregado = (System.Nullable<System.Boolean>)value;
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
		
		virtual public System.Nullable<System.Int32> SeriePeticionId
		{
			// Reads through the base by column name; the result is null when the column holds no
			// value.
			get 
			{
				return base.GetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionId);
			}
			
			set 
			{
				base.SetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionId, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> SeriePeticionProdserie
		{
			get 
			{
				return base.GetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionProdserie);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached product parent is dropped, so the
				// next access to the UpTo property reloads it with the new key.
				if(base.SetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionProdserie, value))
				{
					this._UpToErpProductoSerieBySeriePeticionProdserie = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Int32> SeriePeticionLineaFk
		{
			get 
			{
				return base.GetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionLineaFk);
			}
			
			set
			{
				// Same invalidation for the request-line parent when this key is set and
				// SetSystemInt32 returns true.
				if(base.SetSystemInt32(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionLineaFk, value))
				{
					this._UpToErpPeticionAlmacenLineasBySeriePeticionLineaFk = null;
				}
			}
		}
		
		virtual public System.Nullable<System.Boolean> SeriePeticionEntregado
		{
			get 
			{
				return base.GetSystemBoolean(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionEntregado);
			}
			
			set 
			{
				base.SetSystemBoolean(ErpPeticionesSeriesMetadata.ColumnNames.SeriePeticionEntregado, value);
			}
		}
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get 
			{
				// Created on first access and kept; it is also rebuilt after deserialization
				// because the field is not serialized.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpPeticionesSeries entity)
			{
				this.entity = entity;
			}
			
			/// <summary>
			/// Text view of the typed properties: null becomes String.Empty, and null or empty
			/// input sets null. Convert.ToInt32 throws FormatException for text such as "abc" and
			/// OverflowException beyond the Int32 range.
			/// </summary>
			public System.String SeriePeticionId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.SeriePeticionId;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.SeriePeticionId = null;
					else entity.SeriePeticionId = Convert.ToInt32(value);
				}
			}
			
			public System.String SeriePeticionProdserie
			{
				get
				{
					System.Nullable<System.Int32> data = entity.SeriePeticionProdserie;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.SeriePeticionProdserie = null;
					else entity.SeriePeticionProdserie = Convert.ToInt32(value);
				}
			}
			
			public System.String SeriePeticionLineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.SeriePeticionLineaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.SeriePeticionLineaFk = null;
					else entity.SeriePeticionLineaFk = Convert.ToInt32(value);
				}
			}
			
			/// <summary>
			/// Convert.ToBoolean accepts "True" or "false" in any letter case and throws
			/// FormatException for other text, such as "1".
			/// </summary>
			public System.String SeriePeticionEntregado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.SeriePeticionEntregado;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.SeriePeticionEntregado = null;
					else entity.SeriePeticionEntregado = Convert.ToBoolean(value);
				}
			}
			
			private esErpPeticionesSeries entity;
		}
		
		#region Misc
		/// <summary>
		/// Routes query results into this entity through OnQueryLoaded and gives the query this
		/// entity's connection. It must run before the query loads.
		/// </summary>
		protected void InitQuery(esErpPeticionesSeriesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked, so a multi-row result
			// throws after the data has already been loaded.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpPeticionesSeries can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Not serialized, so the str getter recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
