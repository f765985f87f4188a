/*
 * Abstract base for one characteristics row, with typed nullable integer properties for the three
 * key columns, name-based setters and loading by the composite key. A load runs either through a
 * dynamic query from GetDynamicQuery, which the concrete subclass overrides, or through the
 * metadata's load-by-key stored procedure; the connection's SQL access type picks which. Results
 * come back through OnQueryLoaded, registered by InitQuery, which fills this entity and rejects
 * more than one row. The nested esStrings view converts each value to and from text.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProductoCaracteristicas : esEntity
	{
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic depends on a subclass override that supplies
		/// a real query.
		/// </summary>
		virtual protected esErpProductoCaracteristicasQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpProductoCaracteristicas()
		{
			
		}

		public esErpProductoCaracteristicas(DataRow row)
			: base(row)
		{
			
		}
		
		/// <summary>
		/// Uses the access type configured on the connection; the overload below lets the caller
		/// choose it for each call.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 idProducto, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idProducto, idCaracteristica, idValor);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idProducto, idCaracteristica, idValor);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idProducto, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(idProducto, idCaracteristica, idValor);
			else
				return this.LoadByPrimaryKeyStoredProcedure(idProducto, idCaracteristica, idValor);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idProducto, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			// Each query property builds a condition such as Id_Producto = 5, and Where requires
			// all three to match. Load passes the result table to OnQueryLoaded.
			esErpProductoCaracteristicasQuery query = this.GetDynamicQuery();
			query.Where(query.IdProducto == idProducto, query.IdCaracteristica == idCaracteristica, query.IdValor == idValor);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idProducto, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			esParameters parms = new esParameters();
			// The parameter names are the database column names from ColumnNames; the procedure
			// name comes from the provider metadata's spLoadByPrimaryKey.
			parms.Add("Id_Producto", idProducto);			parms.Add("Id_Caracteristica", idCaracteristica);			parms.Add("id_valor", idValor);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region IEnumerable<esErpProductoCaracteristicas> Members

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Assigns a value by property name, adding a new row first if none exists. Strings and
		/// null go through str, so "12" becomes 12 and "" or null becomes null. Int32 values are
		/// assigned directly, and values of any other type for a mapped property are ignored. A
		/// name that is not a mapped property but is a column of the row's table is written raw;
		/// any other name throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdProducto": this.str.IdProducto = (string)value; break;
						case "IdCaracteristica": this.str.IdCaracteristica = (string)value; break;
						case "IdValor": this.str.IdValor = (string)value; break;
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "IdProducto":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdProducto = (System.Int32?)value;
							break;
						case "IdCaracteristica":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdCaracteristica = (System.Int32?)value;
							break;
						case "IdValor":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdValor = (System.Int32?)value;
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

		virtual public System.Int32? IdProducto
		{
			get
			{
				return base.GetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdProducto);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdProducto, value);
			}
		}
		
		virtual public System.Int32? IdCaracteristica
		{
			get
			{
				return base.GetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdCaracteristica);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdCaracteristica, value);
			}
		}
		
		virtual public System.Int32? IdValor
		{
			get
			{
				return base.GetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdValor);
			}
			
			set
			{
				base.SetSystemInt32(ErpProductoCaracteristicasMetadata.ColumnNames.IdValor, value);
			}
		}
		#endregion
		
		/// <summary>
		/// Not serialised; str recreates it on first access, including after deserialisation.
		/// </summary>
		[NonSerialized]
		private esErpProductoCaracteristicas.esStrings esstrings;
		
		[System.ComponentModel.Browsable(false)]
		public esErpProductoCaracteristicas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpProductoCaracteristicas.esStrings(this);
				}
				return esstrings;
			}
		}

        #region Query Logic
		/// <summary>
		/// Must run before a query loads: it routes the result table to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpProductoCaracteristicasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table, then throws if more than one row arrived, because
			// an entity holds a single record.
			bool dataFound = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpProductoCaracteristicas can only hold one record of data");
			}
				
			return dataFound;
		}
        #endregion
		
		/// <summary>
		/// Text view of the entity. Getters return an empty string for null. Setters turn null or
		/// empty text into null and parse any other text with Convert.ToInt32, which throws
		/// FormatException for non-numeric text and OverflowException outside the Int32 range.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProductoCaracteristicas entity)
			{
				this.entity = entity;
			}
			
			public System.String IdProducto
			{
				get
				{
					System.Int32? data = entity.IdProducto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdProducto = null;
					else
					{
						entity.IdProducto = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdCaracteristica
			{
				get
				{
					System.Int32? data = entity.IdCaracteristica;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCaracteristica = null;
					else
					{
						entity.IdCaracteristica = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String IdValor
			{
				get
				{
					System.Int32? data = entity.IdValor;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdValor = null;
					else
					{
						entity.IdValor = System.Convert.ToInt32(value);
					}
				}
			}
			
			private esErpProductoCaracteristicas entity;
		}
	}
}
