/*
 * Abstract base entity for one row of ERP_DEPENDIENTES_FAMILIAS: typed nullable properties read
 * and write columns through the esEntity getters and setters, and the esStrings view converts each
 * column to and from text. Loading by primary key runs either a dynamic query from
 * GetDynamicQuery, which a subclass overrides, or a stored procedure, depending on the SQL access
 * type. InitQuery must be applied to a query before it loads, so that the loaded table reaches
 * OnQueryLoaded, which fills this entity and rejects more than one row. Changing either
 * foreign-key column clears its cached parent object.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;
	
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDependientesFamilias : esEntity
	{
		#region Foreign Key Properties
		
		/// <summary>
		/// Cached parent dependent for IdDependiente; the IdDependiente setter sets it to null when
		/// the column changes, so the parent property loads it again for the new id.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByIdDependiente;
		/// <summary>
		/// Cached parent family for IdFamiliaFk; the IdFamiliaFk setter sets it to null when the
		/// column changes, so the parent property reloads it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpFamilia _UpToErpFamiliaByIdFamiliaFk;
		#endregion
		
		#region Dynamic Query Interface
		
		/// <summary>
		/// The base returns null, so LoadByPrimaryKeyDynamic only works when a subclass overrides
		/// this to return a query already wired by InitQuery.
		/// </summary>
		virtual protected esErpDependientesFamiliasQuery GetDynamicQuery()
		{
			return null;
		}
		
		#endregion
		
		public esErpDependientesFamilias()
		{
		}
		
		/// <summary>
		/// Builds the entity over an existing DataRow, as the collection does for each row it
		/// loads.
		/// </summary>
		public esErpDependientesFamilias(DataRow row)
			: base(row)
		{
		}
		
		#region LoadByPrimaryKey methods
                
		/// <summary>
		/// Chooses the load path from the connection's configured SQL access type; every value
		/// other than DynamicSQL takes the stored-procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
        
		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
        
        	private bool LoadByPrimaryKeyDynamic(int id)
		{
            // The query is the instance cached by the subclass's GetDynamicQuery, not a fresh one;
            // the subclass's QueryReset drops that cached instance.
            esErpDependientesFamiliasQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
			// Load passes the result table to OnQueryLoaded through the delegate set in InitQuery,
			// and returns whether a row was found.
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int id)
		{
			// The parameter is named "Id" to match the primary-key parameter of the procedure
			// named by es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("Id", id);		
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		#region Properties


		/// <summary>
		/// Applies each key in turn through SetProperty; keys are cast to string, so a non-string
		/// key throws, and an unknown name throws and stops the remaining assignments.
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
			// Creates a row first, so that a write on a fresh entity has a row to land in.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up by property name, such as IdFamiliaFk, not by database column
			// name; null means it is not a mapped property.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
					
			if (col != null)
			{
				// Nulls and strings go through the esStrings converters, so "12" for Id is parsed
				// to 12, "" or null clears the column, and unparseable text throws
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdDependiente": this.str.IdDependiente = (string)value; break;							
						case "IdFamiliaFk": this.str.IdFamiliaFk = (string)value; break;							
						case "CodFamilia": this.str.CodFamilia = (string)value; break;							
						case "NombreFamilias": this.str.NombreFamilias = (string)value; break;							
						case "ComisionVenta": this.str.ComisionVenta = (string)value; break;							
						case "ComisionSuperVisor": this.str.ComisionSuperVisor = (string)value; break;							
						case "CantComisionVenta": this.str.CantComisionVenta = (string)value; break;							
						case "CantComisionSuper": this.str.CantComisionSuper = (string)value; break;	
					}
				}
				else
				{
					// A typed value is assigned only when its runtime type matches exactly. A long
					// 5 for Id or a double 0.5 for ComisionVenta is ignored without error, as is
					// any non-string value for CodFamilia or NombreFamilias, which fall to
					// default.
					switch (name)
					{				
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdDependiente":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDependiente = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdFamiliaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdFamiliaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "ComisionVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComisionVenta = (System.Nullable<System.Decimal>)value;
							break;
						
						case "ComisionSuperVisor":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.ComisionSuperVisor = (System.Nullable<System.Decimal>)value;
							break;
						
						case "CantComisionVenta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantComisionVenta = (System.Nullable<System.Decimal>)value;
							break;
						
						case "CantComisionSuper":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantComisionSuper = (System.Nullable<System.Decimal>)value;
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
				// Any other name is treated as an error rather than ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.Id
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.Id);
			}
			
			set
			{
				// Id is the key that LoadByPrimaryKey filters on; unlike the foreign-key setters,
				// this setter has no cached object to clear.
				base.SetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.id_dependiente
		/// </summary>
		virtual public System.Nullable<System.Int32> IdDependiente
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.IdDependiente);
			}
			
			set
			{
				// The cached parent is cleared only when SetSystemInt32 returns true, so assigning
				// a value whose call returns false keeps the existing parent object.
				if(base.SetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.IdDependiente, value))
				{
					this._UpToErpDependientesByIdDependiente = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.id_familia_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> IdFamiliaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.IdFamiliaFk);
			}
			
			set
			{
				// Same rule as IdDependiente: the cached family is dropped only when
				// SetSystemInt32 returns true.
				if(base.SetSystemInt32(ErpDependientesFamiliasMetadata.ColumnNames.IdFamiliaFk, value))
				{
					this._UpToErpFamiliaByIdFamiliaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.cod_familia
		/// </summary>
		virtual public System.String CodFamilia
		{
			get
			{
				return base.GetSystemString(ErpDependientesFamiliasMetadata.ColumnNames.CodFamilia);
			}
			
			set
			{
				base.SetSystemString(ErpDependientesFamiliasMetadata.ColumnNames.CodFamilia, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.nombre_familias
		/// </summary>
		virtual public System.String NombreFamilias
		{
			get
			{
				return base.GetSystemString(ErpDependientesFamiliasMetadata.ColumnNames.NombreFamilias);
			}
			
			set
			{
				base.SetSystemString(ErpDependientesFamiliasMetadata.ColumnNames.NombreFamilias, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.Comision_Venta
		/// </summary>
		virtual public System.Nullable<System.Decimal> ComisionVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.ComisionVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.ComisionVenta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.Comision_SuperVisor
		/// </summary>
		virtual public System.Nullable<System.Decimal> ComisionSuperVisor
		{
			get
			{
				return base.GetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.ComisionSuperVisor);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.ComisionSuperVisor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.Cant_Comision_Venta
		/// </summary>
		virtual public System.Nullable<System.Decimal> CantComisionVenta
		{
			get
			{
				return base.GetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.CantComisionVenta);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.CantComisionVenta, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DEPENDIENTES_FAMILIAS.Cant_Comision_Super
		/// </summary>
		virtual public System.Nullable<System.Decimal> CantComisionSuper
		{
			get
			{
				return base.GetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.CantComisionSuper);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDependientesFamiliasMetadata.ColumnNames.CantComisionSuper, value);
			}
		}
		#endregion
		
		#region String Properties

		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use and then reused; the field is NonSerialized, so after
				// deserialization it is rebuilt on the next access.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Text view of the entity's columns. Getters turn null into an empty string; setters turn
		/// null or empty into null and otherwise parse with Convert, which uses the current
		/// culture.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDependientesFamilias entity)
			{
				this.entity = entity;
			}
			
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Example: an Id of 42 reads as "42", and a null Id reads as "".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						// Convert.ToInt32 throws FormatException for "abc" and OverflowException
						// for "3000000000"; in both cases the entity is left unchanged.
						Int32? data = Convert.ToInt32(value);
						entity.Id = data;						
					}
				}
			}
			
			public System.String IdDependiente
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDependiente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdDependiente = null;
					else
					{
						Int32? data = Convert.ToInt32(value);
						// Assigning through the typed property rather than the column keeps the
						// setter's clearing of the cached parent dependent.
						entity.IdDependiente = data;						
					}
				}
			}
			
			public System.String IdFamiliaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdFamiliaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdFamiliaFk = null;
					else
					{
						Int32? data = Convert.ToInt32(value);
						entity.IdFamiliaFk = data;						
					}
				}
			}
			
			public System.String CodFamilia
			{
				get
				{
					System.String data = entity.CodFamilia;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Only null or empty become null here; a whitespace-only string is stored as
					// given.
					if(value == null || value.Length == 0) 
						entity.CodFamilia = null;
					else
					{
						String data = Convert.ToString(value);
						entity.CodFamilia = data;
					}
				}
			}
			
			public System.String NombreFamilias
			{
				get
				{
					System.String data = entity.NombreFamilias;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreFamilias = null;
					else
					{
						String data = Convert.ToString(value);
						entity.NombreFamilias = data;
					}
				}
			}
			
			public System.String ComisionVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ComisionVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ComisionVenta = null;
					else
					{
						// Parsed with the current culture, so whether "1,5" or "1.5" is read as
						// one and a half depends on that culture.
						Decimal? data = Convert.ToDecimal(value);
						entity.ComisionVenta = data;						
					}
				}
			}
			
			public System.String ComisionSuperVisor
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ComisionSuperVisor;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ComisionSuperVisor = null;
					else
					{
						Decimal? data = Convert.ToDecimal(value);
						entity.ComisionSuperVisor = data;						
					}
				}
			}
			
			public System.String CantComisionVenta
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantComisionVenta;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CantComisionVenta = null;
					else
					{
						Decimal? data = Convert.ToDecimal(value);
						entity.CantComisionVenta = data;						
					}
				}
			}
			
			public System.String CantComisionSuper
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.CantComisionSuper;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CantComisionSuper = null;
					else
					{
						Decimal? data = Convert.ToDecimal(value);
						entity.CantComisionSuper = data;						
					}
				}
			}
			

			/// <summary>
			/// The entity this view reads and writes, set once in the constructor.
			/// </summary>
			private esErpDependientesFamilias entity;
		}
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Every query must pass through here before Load: it routes the loaded table to
		/// OnQueryLoaded and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpDependientesFamiliasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The result of PopulateEntity is what Load finally returns to callers.
			bool dataFound = this.PopulateEntity(table);
			
			// A query matching two or more rows still fills the entity and then throws, so callers
			// must filter to one row, as the primary-key load does.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDependientesFamilias can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		/// <summary>
		/// Kept out of serialization; the str getter recreates it when it is null.
		/// </summary>
		[NonSerialized]
		private esErpDependientesFamilias.esStrings esstrings;
	}
}
