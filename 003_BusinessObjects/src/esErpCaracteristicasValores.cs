/*
 * Base entity for one ERP_CARACTERISTICAS_VALORES record, whose key is the pair of characteristic
 * id and value id. LoadByPrimaryKey uses either a dynamic query or the load-by-key stored
 * procedure. The dynamic query comes from GetDynamicQuery, which a subclass overrides, and
 * InitQuery points its load callback at OnQueryLoaded so the result lands in this entity.
 * SetProperty sends named values to the str view, the typed properties or the raw DataRow.
 */
using System;
using System.Collections;
using System.Data;
using System.Diagnostics;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCaracteristicasValores : esEntity
	{
		/// <summary>
		/// Not serialised; str rebuilds it on first access after deserialisation.
		/// </summary>
		[NonSerialized]
		private esErpCaracteristicasValores.esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic needs a subclass override, such as the one in
		/// ErpCaracteristicasValores, or it throws NullReferenceException.
		/// </summary>
		protected virtual esErpCaracteristicasValoresQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpCaracteristicasValores()
		{

		}
	
		public esErpCaracteristicasValores(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Both key parts are needed, characteristic first. The connection's SqlAccessType chooses
		/// the path: DynamicSQL filters a query, and any other value calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idCaracteristica, System.Int32 idValor)
		{
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCaracteristica, idValor);
			else
				return LoadByPrimaryKeyStoredProcedure(idCaracteristica, idValor);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idCaracteristica, System.Int32 idValor)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idCaracteristica, idValor);
			else
				return LoadByPrimaryKeyStoredProcedure(idCaracteristica, idValor);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idCaracteristica, System.Int32 idValor)
		{
			// Passes one condition per key column to Where, so loading (3, 7) looks for
			// id_caracteristica 3 with id_valor 7. OnQueryLoaded receives the rows.
			esErpCaracteristicasValoresQuery query = this.GetDynamicQuery();
			query.Where(query.IdCaracteristica == idCaracteristica, query.IdValor == idValor);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idCaracteristica, System.Int32 idValor)
		{
            EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter names use the lower-case database spellings from
			// ErpCaracteristicasValoresMetadata. The procedure name is read from
			// es.spLoadByPrimaryKey, which the esDefault map sets.
			parms.Add("id_caracteristica",idCaracteristica);			parms.Add("id_valor",idValor);
			return this.Load(esQueryType.StoredProcedure, es.spLoadByPrimaryKey, parms);
		}

		#endregion
		
        #region SetProperties
        
        /// <summary>
        /// Applies the keys in the dictionary's own order. An unknown name throws partway through,
        /// leaving the earlier values already set.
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
			// A fresh entity gets a new row first, so setting a property on an empty entity starts
			// a new record.
			if (this.Row == null) this.AddNew();

			// The metadata lookup uses property names such as IdValor, not column names such as
			// id_valor.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the str view, which converts text. "7" becomes 7, ""
				// or null becomes null, and non-numeric text makes Convert.ToInt32 throw
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{

						case "IdCaracteristica":
							this.str.IdCaracteristica = (string)value; 
							break;
																																																							
						case "IdValor":
							this.str.IdValor = (string)value; 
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

						// Only an exact Int32 is accepted for either key part. A boxed long, or
						// any non-string value for Nombre, falls to default and leaves the record
						// unchanged.
						case "IdCaracteristica":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdCaracteristica = (System.Nullable<System.Int32>)value;
							break;
																																case "IdValor":
							if (value == null || value.GetType().ToString() == "System.Int32") 
								this.IdValor = (System.Nullable<System.Int32>)value;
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
		/// Maps to ERP_CARACTERISTICAS_VALORES.id_caracteristica
		/// </summary>
		virtual public System.Nullable<System.Int32> IdCaracteristica
		{
			get
			{
				// Reads by database column name, id_caracteristica, not by property name.
				return base.GetSystemInt32(ErpCaracteristicasValoresMetadata.ColumnNames.IdCaracteristica);
			}
			
			set
			{
				base.SetSystemInt32(ErpCaracteristicasValoresMetadata.ColumnNames.IdCaracteristica, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CARACTERISTICAS_VALORES.id_valor
		/// </summary>
		virtual public System.Nullable<System.Int32> IdValor
		{
			get
			{
				// Second key part; it is read and written by the column name id_valor.
				return base.GetSystemInt32(ErpCaracteristicasValoresMetadata.ColumnNames.IdValor);
			}
			
			set
			{
				base.SetSystemInt32(ErpCaracteristicasValoresMetadata.ColumnNames.IdValor, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CARACTERISTICAS_VALORES.nombre
		/// </summary>
		virtual public System.String Nombre
		{
			get
			{
				return base.GetSystemString(ErpCaracteristicasValoresMetadata.ColumnNames.Nombre);
			}
			
			set
			{
				base.SetSystemString(ErpCaracteristicasValoresMetadata.ColumnNames.Nombre, value);
			}
		}		
		
		[BrowsableAttribute( false )]
		public esErpCaracteristicasValores.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpCaracteristicasValores.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		sealed public class esStrings
		{		
			public esStrings(esErpCaracteristicasValores entity)
			{
				this.entity = entity;
			}
		
			public System.String IdCaracteristica
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.IdCaracteristica;
					// A null key reads as an empty string; otherwise the number's ToString is
					// returned, so 3 gives "3".
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					// Empty text maps to null. Any other text must parse as an Int32, so "x1"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.IdCaracteristica = null;
					else
						entity.IdCaracteristica = System.Convert.ToInt32(value);
				}
			}
				
			public System.String IdValor
			{
				get
				{
					System.Nullable<System.Int32> data_ = entity.IdValor;
					// Behaves like IdCaracteristica: a null value reads as an empty string, and 7
					// gives "7".
					return data_.HasValue ? data_.Value.ToString() : string.Empty;
				}
				
				set
				{
					// Empty text clears this key part to null; otherwise Convert.ToInt32 parses it
					// and throws on invalid text.
					if(value == null || value.Length == 0) 
						entity.IdValor = null;
					else
						entity.IdValor = System.Convert.ToInt32(value);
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
						
			private esErpCaracteristicasValores entity;
		}
		
		#region Query Logic
		/// <summary>
		/// Must run before a query loads. It sends the loaded rows to OnQueryLoaded and gives the
		/// query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpCaracteristicasValoresQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);

			// The entity is populated first and the check comes after. A query filtered only on
			// id_caracteristica that matches two values therefore fills the entity and then
			// throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCaracteristicasValores can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
			
		#region Serialize/Deserialize


		#endregion		
	}
}
