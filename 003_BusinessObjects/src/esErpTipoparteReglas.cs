/*
 * Base entity for a single ERP_TIPOPARTE_REGLAS row. It exposes three nullable Int32 columns as
 * typed properties and, through str, as strings. LoadByPrimaryKey chooses dynamic SQL or a stored
 * procedure from an access type, and the dynamic path relies on a derived class returning a query
 * from GetDynamicQuery. Query results come back through OnQueryLoaded, which InitQuery wires up.
 * SetProperty sends null and string input through the esStrings parsers and Int32 input to the
 * typed properties, and setting either foreign key clears the matching cached parent object.
 */
using System;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpTipoparteReglas : esEntity
	{
						
		/// <summary>
		/// Cached related ErpReglasCalidad for TiporeglaReglaFk. It is cleared whenever that key's
		/// setter gets true back from SetSystemInt32.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpReglasCalidad _UpToErpReglasCalidadByTiporeglaReglaFk;
		[System.CLSCompliant(false)]
		protected internal ErpTipoParte _UpToErpTipoParteByTiporeglaTipoFk;

		#region Dynamic Query Methods
		
		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result without a check, so
		/// derived classes must override this before dynamic loading can work.
		/// </summary>
		virtual protected esErpTipoparteReglasQuery GetDynamicQuery()
		{
			return null;
		}	
		#endregion
		
		#region Constructors
		
		public esErpTipoparteReglas()
		{
		}
		
		public esErpTipoparteReglas(DataRow row)
			: base(row)
		{
		}
		
		#endregion

		#region LoadByPrimaryKey Methods

		/// <summary>
		/// Any access type other than DynamicSQL takes the stored procedure path.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int tipoReglaId)
		{
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoReglaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoReglaId);
		}
		
		/// <summary>
		/// Same dispatch, except the caller's sqlAccessType replaces the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int tipoReglaId)
		{
            if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(tipoReglaId);
			else
				return LoadByPrimaryKeyStoredProcedure(tipoReglaId);
		}

		private bool LoadByPrimaryKeyDynamic(int tipoReglaId)
		{
            esErpTipoparteReglasQuery query = GetDynamicQuery();
            query.Where(query.TipoReglaId == tipoReglaId);
			// Returns whatever query.Load() reports.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int tipoReglaId)
		{
            esParameters parms = new esParameters();
			// The parameter uses the database column name tipo_regla_id, not the property name
			// TipoReglaId.
			parms.Add("tipo_regla_id",tipoReglaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region SetProperties LoadFromXml

        public override void SetProperties(System.Collections.IDictionary values)
        {
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

        public override void SetProperty(string name, object value)
        {
            // Creates a row first, so both the typed setters and the Row fallback below have
            // somewhere to write.
            if (this.Row == null) this.AddNew();

			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and string input go through the esStrings setters: "42" stores 42, while
                // null or "" stores null. A non-numeric string makes Convert.ToInt32 throw
                // FormatException.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {

                        case "TipoReglaId": this.str.TipoReglaId = (string)value; break;
                        case "TiporeglaTipoFk": this.str.TiporeglaTipoFk = (string)value; break;
                        case "TiporeglaReglaFk": this.str.TiporeglaReglaFk = (string)value; break;
                    }

                }
                else
                {
                    // Non-string values are assigned only when their runtime type is exactly
                    // Int32. A long 42L or a boxed short is skipped without error.
                    switch (name)
                    {
		
						case "TipoReglaId":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoReglaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "TiporeglaTipoFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.TiporeglaTipoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "TiporeglaReglaFk":
                            if (value == null || value.GetType().ToString() == "System.Int32")
								this.TiporeglaReglaFk = (System.Nullable<System.Int32>)value;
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
				// Reached when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
		#region Properties
				
		/// <summary>
		/// Maps to ERP_TIPOPARTE_REGLAS.tipo_regla_id
		/// </summary>
		virtual public System.Nullable<System.Int32> TipoReglaId
		{
			get
			{
				return base.GetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TipoReglaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TipoReglaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPOPARTE_REGLAS.tiporegla_tipo_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> TiporeglaTipoFk
		{
			get
			{
				return base.GetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaTipoFk);
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpTipoParte is dropped so it does
				// not outlive the key it was loaded for.
				if(base.SetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaTipoFk, value))
				{
					this._UpToErpTipoParteByTiporeglaTipoFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_TIPOPARTE_REGLAS.tiporegla_regla_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> TiporeglaReglaFk
		{
			get
			{
				return base.GetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaReglaFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpTipoparteReglasMetadata.ColumnNames.TiporeglaReglaFk, value))
				{
					this._UpToErpReglasCalidadByTiporeglaReglaFk = null;
				}
			}
		}
		
		#endregion

		#region String Properties


		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use. The field is NonSerialized, so after deserialization it is
				// null and gets rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
				
		#region Query Logic
		protected void InitQuery(esErpTipoparteReglasQuery query)
		{
			// Sends the query's loaded table to OnQueryLoaded and runs the query on this entity's
			// connection.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is loaded before the count check, so with two or more rows the exception
			// is thrown after the entity has already been populated.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpTipoparteReglas can only hold one record of data");
			}

			return dataFound;
		}
		#endregion				
	
		#region esStrings Struct
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpTipoparteReglas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String TipoReglaId
			{
				get
				{
                    System.Nullable<System.Int32> data = entity.TipoReglaId;
					// Null becomes an empty string. Otherwise Convert.ToString formats the number,
					// so 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty clears the value. Other text must parse as Int32, or
					// Convert.ToInt32 throws FormatException, or OverflowException for values
					// beyond 2147483647.
					if(value == null || value.Length == 0) 
						entity.TipoReglaId = null;
					else
						entity.TipoReglaId = Convert.ToInt32(value);
				}
			}
				
			public System.String TiporeglaTipoFk
			{
				get
				{
                    System.Nullable<System.Int32> data = entity.TiporeglaTipoFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TiporeglaTipoFk = null;
					else
						entity.TiporeglaTipoFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TiporeglaReglaFk
			{
				get
				{
                    System.Nullable<System.Int32> data = entity.TiporeglaReglaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TiporeglaReglaFk = null;
					else
						entity.TiporeglaReglaFk = Convert.ToInt32(value);
				}
			}
			

			private esErpTipoparteReglas entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
