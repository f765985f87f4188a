/*
 * Base entity for one ERP_CARACTERISTICAS record, holding the typed properties, key loading and
 * string-based setters. LoadByPrimaryKey uses either a dynamic query or the load-by-key stored
 * procedure. The dynamic query comes from GetDynamicQuery, which a subclass overrides, and
 * InitQuery points its load callback at OnQueryLoaded so the result lands in this entity.
 * SetProperty sends named values to the str view, the typed properties or the raw DataRow.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicas : esEntity
	{
		/// <summary>
		/// Not serialised; str rebuilds it on first access after deserialisation.
		/// </summary>
		[NonSerialized]
		private esErpCaracteristicas.esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic needs a subclass override, such as the one in
		/// ErpCaracteristicas, or it throws NullReferenceException.
		/// </summary>
		protected virtual esErpCaracteristicasQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpCaracteristicas()
		{

		}
	
		public esErpCaracteristicas(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(System.Int32 idCaracteristica)
		{
			// The connection's SqlAccessType chooses the path: DynamicSQL filters a query, and any
			// other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCaracteristica);
			else
				return LoadByPrimaryKeyStoredProcedure(idCaracteristica);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idCaracteristica)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCaracteristica);
			else
				return LoadByPrimaryKeyStoredProcedure(idCaracteristica);
		}

		/// <summary>
		/// Adds the key condition to the query that GetDynamicQuery returns, which in the subclass
		/// is the cached one, then loads it. OnQueryLoaded receives the rows.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 idCaracteristica)
		{
			esErpCaracteristicasQuery query = this.GetDynamicQuery();
			query.Where(query.IdCaracteristica == idCaracteristica);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idCaracteristica)
		{
            EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name matches the database spelling Id_Caracteristica. The procedure
			// name is read from es.spLoadByPrimaryKey, which the esDefault map sets.
			parms.Add("Id_Caracteristica",idCaracteristica);
			return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
        #region SetProperties
        
        public override void SetProperties(IDictionary values)
        {
        	// Applies the keys in the dictionary's own order. An unknown name throws partway
        	// through, leaving the earlier values already set.
        	foreach (string propertyName in values.Keys)
        	{
        		this.SetProperty(propertyName, values[propertyName]);
        	}
        }
        
        public override void SetProperty(string name, object value) 
        {
			// A fresh entity gets a new row first, so setting a property on an empty entity starts
			// a new record.
			if (this.Row == null) this.AddNew();

			// The metadata lookup uses the property name (IdCaracteristica), not the column name
			// (Id_Caracteristica).
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the str view, which converts text. "42" becomes 42,
				// "" or null becomes null, and non-numeric text makes Convert.ToInt32 throw
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{

						case "IdCaracteristica":
							this.str.IdCaracteristica = (string)value; 
							break;
																																																							
						case "Nombre":
							this.str.Nombre = (string)value; 
							break;
																								
						default:
							break;
					}					
				}
				else
				{
					// Set the value we're passed in using 
					switch (name)
					{

						// Only an exact Int32 is accepted here. A boxed long for IdCaracteristica,
						// or any non-string value for Nombre, falls to default and leaves the
						// record unchanged.
						case "IdCaracteristica":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdCaracteristica = (System.Nullable<System.Int32>)value;
							break;
																								
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Set the value the datarow contains
				this.Row[name] = value;
			}
			else
			{
			    // Thrown after AddNew may already have created a row.
			    throw new Exception("SetProperty Error: '" + name + "' not found");
			}
        }
        
        #endregion
		
		/// <summary>
		/// Maps to ERP_CARACTERISTICAS.Id_Caracteristica
		/// </summary>
		virtual public System.Nullable<System.Int32> IdCaracteristica
		{
			get
			{
				return base.GetSystemInt32(ErpCaracteristicasMetadata.ColumnNames.IdCaracteristica);
			}
			
			set
			{
				base.SetSystemInt32(ErpCaracteristicasMetadata.ColumnNames.IdCaracteristica, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CARACTERISTICAS.Nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpCaracteristicasMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpCaracteristicasMetadata.ColumnNames.Nombre, value);
			}
		}		
		
		[BrowsableAttribute( false )]
		public esErpCaracteristicas.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpCaracteristicas.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpCaracteristicas entity)
			{
				this.entity = entity;
			}
		
			public System.String IdCaracteristica
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.IdCaracteristica;
					// A null key reads as an empty string; otherwise the number's ToString is
					// returned, so 15 gives "15".
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					// Empty text maps to null. Any other text must parse as an Int32, so "abc"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.IdCaracteristica = null;
					else
						entity.IdCaracteristica = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					System.String data_ = entity.Nombre;
					return (data_ == null ? System.String.Empty : data_);
				}
				
				set
				{
					// An empty name is stored as null, so reading it back through str gives an
					// empty string in both cases.
					if(value == null || value.Length == 0) 
						entity.Nombre = null;
					else
						entity.Nombre = value;
				}
			}					
						
			private esErpCaracteristicas entity;
		}
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads. It sends the loaded rows to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpCaracteristicasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The entity is populated first and the check comes after. A query that matches three
			// rows therefore fills the entity and then throws, because this type holds a single
			// record.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCaracteristicas can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
			
		#region Serialize/Deserialize


		#endregion		
	}
}
