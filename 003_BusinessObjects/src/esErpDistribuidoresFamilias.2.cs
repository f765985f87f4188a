/*
 * Abstract base for the ERP_DISTRIBUIDORES_FAMILIAS entity. It offers typed nullable properties
 * over the underlying DataRow, a parallel string view in esStrings, and primary-key loading by
 * dynamic SQL or stored procedure. It also offers name-based setters that route values to the
 * right typed or string property. Loading goes through a query whose OnLoadDelegate is
 * OnQueryLoaded; that callback fills the entity and rejects more than one row. GetDynamicQuery
 * returns null here, so the dynamic load path needs the override in ErpDistribuidoresFamilias.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresFamilias : esEntity
	{
		/// <summary>
		/// The base returns null; LoadByPrimaryKeyDynamic depends on a subclass override to get a
		/// wired query.
		/// </summary>
		virtual protected esErpDistribuidoresFamiliasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpDistribuidoresFamilias()
		{

		}
	
		public esErpDistribuidoresFamilias(DataRow row)
			: base(row)
		{
			
		}
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// The path is chosen from the connection's SqlAccessType. DynamicSQL adds id = value to a
		/// query, and any other access type calls the spLoadByPrimaryKey stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// The same choice, but the caller fixes the access type instead of reading it from the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The condition is added to the subclass's cached query, and the loaded rows come back
			// through OnQueryLoaded into this entity.
			esErpDistribuidoresFamiliasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key is passed as a parameter named id, and the entity's own Load runs the
			// procedure named in es.spLoadByPrimaryKey.
			parms.Add("id", id);
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties
		
		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Keys are applied one by one through SetProperty. If a key is unknown, SetProperty
			// throws partway, and the keys before it stay set.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

        public override void SetProperty(string name, object value)
		{
			// A new entity has no row yet, so one is added before any value can be written.
			if(this.Row == null) this.AddNew();

			// Lookup is by property name (e.g. IdDistribuidor), not by column name
			// (id_distribuidor). A name found only as a DataTable column is written raw, and any
			// other name throws.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings setters. For example, "12" sets
				// IdDistribuidor to 12 and "" sets it to null, while text that does not parse
				// throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string) value; break;							
						case "IdDistribuidor": this.str.IdDistribuidor = (string) value; break;							
						case "IdFamiliaFk": this.str.IdFamiliaFk = (string) value; break;							
						case "CodFamilia": this.str.CodFamilia = (string) value; break;							
						case "NombreFamilias": this.str.NombreFamilias = (string) value; break;							
						case "ComisionVenta": this.str.ComisionVenta = (string) value; break;							
						case "CantComisionVenta": this.str.CantComisionVenta = (string) value; break;							
					}
				}
				else
				{
					switch (name)
					{
						// Non-string values are assigned only when the runtime type matches
						// exactly. A long 5 for Id or a double 1.5 for ComisionVenta is skipped
						// silently.
						case "Id": if (value == null || value.GetType().ToString() == "System.Int32") this.Id = (System.Int32?)value; break;							
						case "IdDistribuidor": if (value == null || value.GetType().ToString() == "System.Int32") this.IdDistribuidor = (System.Int32?)value; break;							
						case "IdFamiliaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.IdFamiliaFk = (System.Int32?)value; break;							
						case "CodFamilia": if (value == null || value.GetType().ToString() == "System.String") this.CodFamilia = (System.String)value; break;							
						case "NombreFamilias": if (value == null || value.GetType().ToString() == "System.String") this.NombreFamilias = (System.String)value; break;							
						case "ComisionVenta": if (value == null || value.GetType().ToString() == "System.Decimal") this.ComisionVenta = (System.Decimal?)value; break;							
						case "CantComisionVenta": if (value == null || value.GetType().ToString() == "System.Decimal") this.CantComisionVenta = (System.Decimal?)value; break;							
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns present in the row but absent from the metadata are set directly,
				// without type checks.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		#endregion

		#region Properties

	
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				// Each typed property reads and writes the row column by its database name through
				// the esEntity helpers; null stands for a missing value.
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.id_distribuidor
		/// </summary>
		virtual public System.Int32? IdDistribuidor
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.id_familia_fk
		/// </summary>
		virtual public System.Int32? IdFamiliaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.cod_familia
		/// </summary>
		virtual public System.String CodFamilia
		{
			get
			{
				return base.GetSystemString(ErpDistribuidoresFamiliasMetadata.ColumnNames.CodFamilia);
			}
			
			set
			{
				base.SetSystemString(ErpDistribuidoresFamiliasMetadata.ColumnNames.CodFamilia, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.nombre_familias
		/// </summary>
		virtual public System.String NombreFamilias
		{
			get
			{
				return base.GetSystemString(ErpDistribuidoresFamiliasMetadata.ColumnNames.NombreFamilias);
			}
			
			set
			{
				base.SetSystemString(ErpDistribuidoresFamiliasMetadata.ColumnNames.NombreFamilias, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.Comision_Venta
		/// </summary>
		virtual public System.Decimal? ComisionVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDistribuidoresFamiliasMetadata.ColumnNames.ComisionVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDistribuidoresFamiliasMetadata.ColumnNames.ComisionVenta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_FAMILIAS.Cant_Comision_Venta
		/// </summary>
		virtual public System.Decimal? CantComisionVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDistribuidoresFamiliasMetadata.ColumnNames.CantComisionVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDistribuidoresFamiliasMetadata.ColumnNames.CantComisionVenta, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The string view is created on first use and reused; the field is NonSerialized,
				// so a deserialized entity builds a new one.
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
			public esStrings(esErpDistribuidoresFamilias entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string, so string callers cannot tell null from
					// empty. Numbers are formatted in the current culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Null or empty clears the column. Other text goes through Convert.ToInt32,
					// which throws on input such as "abc" or "3000000000".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdDistribuidor
			{
				get
				{
					System.Int32? data = entity.IdDistribuidor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDistribuidor = null;
					else
						entity.IdDistribuidor = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdFamiliaFk
			{
				get
				{
					System.Int32? data = entity.IdFamiliaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFamiliaFk = null;
					else
						entity.IdFamiliaFk = System.Convert.ToInt32(value);
				}
			}
				
			public System.String CodFamilia
			{
				get
				{
					System.String data = entity.CodFamilia;
					// For string columns the conversion passes the text through; only null becomes
					// empty on read, and empty becomes null on write.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodFamilia = null;
					else
						entity.CodFamilia = System.Convert.ToString(value);
				}
			}
				
			public System.String NombreFamilias
			{
				get
				{
					System.String data = entity.NombreFamilias;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreFamilias = null;
					else
						entity.NombreFamilias = System.Convert.ToString(value);
				}
			}
				
			public System.String ComisionVenta
			{
				get
				{
					System.Decimal? data = entity.ComisionVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so "12.50" and "12,50"
					// are read differently depending on its decimal separator.
					if(value == null || value.Length == 0) 
						entity.ComisionVenta = null;
					else
						entity.ComisionVenta = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String CantComisionVenta
			{
				get
				{
					System.Decimal? data = entity.CantComisionVenta;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CantComisionVenta = null;
					else
						entity.CantComisionVenta = System.Convert.ToDecimal(value);
				}
			}
			

			private esErpDistribuidoresFamilias entity;
		}
		#endregion
	
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and hands it the entity's connection, so
		/// rows the query fetches populate this object.
		/// </summary>
		protected void InitQuery(esErpDistribuidoresFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills the entity before the count check. A query matching two rows
			// therefore throws after loading rather than returning.
			bool retVal = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDistribuidoresFamilias can only hold one record of data");
			}
			
			return retVal;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
