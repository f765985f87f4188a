/*
 * Abstract base for one barcode row, with the single integer key prod_codbarra_id and two string
 * columns. Loading by key uses either a dynamic query from a subclass override of GetDynamicQuery
 * or the metadata's load-by-key stored procedure, picked by the connection's SQL access type.
 * Results return through OnQueryLoaded, which InitQuery registers. The esStrings view gives text
 * access to all three values.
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
	abstract public class esErpProductoCodbarras : esEntity
	{
		/// <summary>
		/// Returns null here; dynamic loading depends on the subclass override.
		/// </summary>
		virtual protected esErpProductoCodbarrasQuery GetDynamicQuery()
		{
			return null;
		}
		public esErpProductoCodbarras()
		{
			
		}

		public esErpProductoCodbarras(DataRow row)
			: base(row)
		{
			
		}
		
		virtual public bool LoadByPrimaryKey(System.Int32 prodCodbarraId)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodCodbarraId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodCodbarraId);
		}

		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 prodCodbarraId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(prodCodbarraId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(prodCodbarraId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 prodCodbarraId)
		{
			esErpProductoCodbarrasQuery query = this.GetDynamicQuery();
			// Filters on the key column only; Load hands the result table to OnQueryLoaded.
			query.Where(query.ProdCodbarraId == prodCodbarraId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 prodCodbarraId)
		{
			esParameters parms = new esParameters();
			// The parameter name is the key's database column name.
			parms.Add("prod_codbarra_id", prodCodbarraId);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		#region IEnumerable<esErpProductoCodbarras> Members

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Strings and null go through str, so "15" sets the id to 15 and "" clears a column to
		/// null. Among non-string values, only an Int32 for ProdCodbarraId is assigned; other
		/// values fall through the switch with no change. Names that are columns of the row but not
		/// mapped properties are written straight into the row; unknown names throw.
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
						case "ProdCodbarraCodproducto": this.str.ProdCodbarraCodproducto = (string)value; break;
						case "ProdCodbarraCodigo": this.str.ProdCodbarraCodigo = (string)value; break;
						case "ProdCodbarraId": this.str.ProdCodbarraId = (string)value; break;
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "ProdCodbarraId":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.ProdCodbarraId = (System.Int32?)value;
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
		/// The column names in these properties are literals and match those used by the query
		/// items in esErpProductoCodbarrasQuery.
		/// </summary>
		virtual public System.String ProdCodbarraCodproducto
		{
			get
			{
				return base.GetSystemString("prod_codbarra_codproducto");
			}
			
			set
			{
				base.SetSystemString("prod_codbarra_codproducto", value);
			}
		}
		
		virtual public System.String ProdCodbarraCodigo
		{
			get
			{
				return base.GetSystemString("prod_codbarra_codigo");
			}
			
			set
			{
				base.SetSystemString("prod_codbarra_codigo", value);
			}
		}
		
		virtual public System.Int32? ProdCodbarraId
		{
			get
			{
				return base.GetSystemInt32("prod_codbarra_id");
			}
			
			set
			{
				base.SetSystemInt32("prod_codbarra_id", value);
			}
		}
		#endregion
		
		/// <summary>
		/// Not serialised; str rebuilds it lazily.
		/// </summary>
		[NonSerialized]
		private esErpProductoCodbarras.esStrings esstrings;
		
		[System.ComponentModel.Browsable(false)]
		public esErpProductoCodbarras.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpProductoCodbarras.esStrings(this);
				}
				return esstrings;
			}
		}

        #region Query Logic
		protected void InitQuery(esErpProductoCodbarrasQuery query)
		{
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
		
        [System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Throws when the result holds more than one row, because the entity represents one
			// record.
			bool dataFound = this.PopulateEntity(table);
			
			if(this.RowCount > 1)
			{
				throw new Exception("esErpProductoCodbarras can only hold one record of data");
			}
				
			return dataFound;
		}
        #endregion
		
		/// <summary>
		/// Text setters map null or empty text to null. Otherwise the two string columns store the
		/// text unchanged, and the id is parsed with Convert.ToInt32, which throws on non-numeric
		/// or out-of-range text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProductoCodbarras entity)
			{
				this.entity = entity;
			}
			
			public System.String ProdCodbarraCodproducto
			{
				get
				{
					System.String data = entity.ProdCodbarraCodproducto;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProdCodbarraCodproducto = null;
					else
					{
						entity.ProdCodbarraCodproducto = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String ProdCodbarraCodigo
			{
				get
				{
					System.String data = entity.ProdCodbarraCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProdCodbarraCodigo = null;
					else
					{
						entity.ProdCodbarraCodigo = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String ProdCodbarraId
			{
				get
				{
					System.Int32? data = entity.ProdCodbarraId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ProdCodbarraId = null;
					else
					{
						entity.ProdCodbarraId = System.Convert.ToInt32(value);
					}
				}
			}
			
			private esErpProductoCodbarras entity;
		}
	}
}
