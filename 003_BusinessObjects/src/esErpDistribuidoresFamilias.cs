/*
 * Base for the distributor-family entity: typed properties read and write the current row through
 * esEntity's getters and setters, keyed by the column names of ErpDistribuidoresFamiliasMetadata.
 * LoadByPrimaryKey picks either dynamic SQL or the stored procedure named in the provider
 * metadata, and either way the results fill this single row. SetProperty routes name/value pairs
 * by property name, sending strings to the esStrings wrappers, which convert to and from the typed
 * properties. Setting a foreign key clears the matching cached parent field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresFamilias : esEntity
	{		
		/// <summary>
		/// Cached parents used by the navigation properties of the derived class; the foreign key
		/// setters clear them when the key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByIdDistribuidor;
		[CLSCompliant(false)]
		protected internal ErpFamilia _UpToErpFamiliaByIdFamiliaFk;
	
		#region Querying Members
		/// <summary>
		/// Returns null here; a derived class must override it before the dynamic primary-key load
		/// can run.
		/// </summary>
		virtual protected esErpDistribuidoresFamiliasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		public esErpDistribuidoresFamilias()
		{
	
		}
		
		public esErpDistribuidoresFamilias(DataRow row)
			: base(row)
		{
	
		}
		
		#region LoadByPrimaryKey - Full Method Name
		/// <summary>
		/// Chooses the path from the connection's SqlAccessType; the overload below takes the mode
		/// from the caller instead.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);		
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);		
		}		
		
		
		/// <summary>
		/// Adds the key condition to the query object from GetDynamicQuery, which the derived class
		/// caches, and loads through it.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDistribuidoresFamiliasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);						
			return query.Load();			
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter is named "id" after the column, and the procedure name comes from
			// es.spLoadByPrimaryKey in the provider metadata.
			esParameters parms = new esParameters();
			parms.Add("id", id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);						
		}
		#endregion
			
		/// <summary>
		/// Applies each key in turn; an unknown name throws part way through, leaving earlier
		/// values already set.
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
			// Creates a row first so that a fresh entity can be filled by name.
			if (this.Row == null) this.AddNew();

			// Looks up by property name, not column name, so "IdDistribuidor" matches, and a raw
			// column name falls to the branches below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);;
			if (col != null)
			{
				// Null and strings go through the str wrappers, which turn null or empty into null
				// and parse the rest. For example, "ComisionVenta" with "12.5" becomes a decimal
				// parsed with the current culture, and "abc" for "Id" throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "IdDistribuidor": this.str.IdDistribuidor = (string)value; break;
						case "IdFamiliaFk": this.str.IdFamiliaFk = (string)value; break;
						case "CodFamilia": this.str.CodFamilia = (string)value; break;
						case "NombreFamilias": this.str.NombreFamilias = (string)value; break;
						case "ComisionVenta": this.str.ComisionVenta = (string)value; break;
						case "CantComisionVenta": this.str.CantComisionVenta = (string)value; break;
					}				
				}
				else
				{					
					// Other values are taken only when their runtime type matches exactly. An
					// Int64 5 for "Id" or a double for "ComisionVenta" is ignored without error,
					// as is any non-string value for CodFamilia or NombreFamilias.
					switch (name)
					{
						case "Id":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdDistribuidor":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDistribuidor = (System.Nullable<System.Int32>)value;
							break;
						case "IdFamiliaFk":
							
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFamiliaFk = (System.Nullable<System.Int32>)value;
							break;
						case "ComisionVenta":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComisionVenta = (System.Nullable<System.Decimal>)value;
							break;
						case "CantComisionVenta":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantComisionVenta = (System.Nullable<System.Decimal>)value;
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
		
		
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.Id, value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdDistribuidor
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor);
			}
			
			set
			{
				// SetSystemInt32 reports whether the value changed; only then is the cached
				// distributor dropped, so the navigation property reloads for the new key.
				if(base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdDistribuidor, value))
				{
					this._UpToErpDistribuidoresByIdDistribuidor = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> IdFamiliaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk);
			}
			
			set
			{
				// Same for the cached family.
				if(base.SetSystemInt32(ErpDistribuidoresFamiliasMetadata.ColumnNames.IdFamiliaFk, value))
				{
					this._UpToErpFamiliaByIdFamiliaFk = null;
				}
			}
		}
		
		public virtual System.String CodFamilia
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
		
		public virtual System.String NombreFamilias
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
		
		public virtual System.Nullable<System.Decimal> ComisionVenta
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
		
		public virtual System.Nullable<System.Decimal> CantComisionVenta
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
		
	
		/// <summary>
		/// Created on first use; the field is NonSerialized, so after deserialization a new wrapper
		/// is built on demand.
		/// </summary>
		[Browsable(false)]
		public esStrings str
		{
			get
			{
				if (this.esstrings == null)
				{
					this.esstrings = new esStrings(this);
				}

				return this.esstrings;
			}
		}
		
		
		#region Protected Query Methods
		protected void InitQuery(esErpDistribuidoresFamiliasQuery query)
		{
			// Hooks the load result back into this entity and gives the query this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
			
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row is populated before the count check, so a query matching several rows throws
			// only after filling the entity.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDistribuidoresFamilias can only hold one record of data");
			}

			return val;
		}
		#endregion
		#region String Properties
	
		/// <summary>
		/// String views of the typed properties. Getters give an empty string for null, and setters
		/// treat null or empty as null and otherwise convert with the current culture; e.g. decimal
		/// 12.5 reads "12,5" under a culture with a comma separator.
		/// </summary>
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
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String IdDistribuidor
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDistribuidor;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdDistribuidor = null;
					else
						entity.IdDistribuidor = Convert.ToInt32(value);
				}
			}
				
			public System.String IdFamiliaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFamiliaFk;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.IdFamiliaFk = null;
					else
						entity.IdFamiliaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String CodFamilia
			{
				get
				{
					System.String data = entity.CodFamilia;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.CodFamilia = null;
					else
						entity.CodFamilia = Convert.ToString(value);
				}
			}
				
			public System.String NombreFamilias
			{
				get
				{
					System.String data = entity.NombreFamilias;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.NombreFamilias = null;
					else
						entity.NombreFamilias = Convert.ToString(value);
				}
			}
				
			public System.String ComisionVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ComisionVenta;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.ComisionVenta = null;
					else
						entity.ComisionVenta = Convert.ToDecimal(value);
				}
			}
				
			public System.String CantComisionVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantComisionVenta;
					return (data == null) ? String.Empty : Convert.ToString(data);
				}
				set
				{
					if (value == null || value.Length == 0) 
						entity.CantComisionVenta = null;
					else
						entity.CantComisionVenta = Convert.ToDecimal(value);
				}
			}
			private esErpDistribuidoresFamilias entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
