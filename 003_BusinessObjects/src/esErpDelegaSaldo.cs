using System;
using System.Data;
using BusinessObjects;
using System.Collections;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_DELEGA_SALDO' table
	/// </summary>

	[Serializable]
	public abstract class esErpDelegaSaldo : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Cached parent branch for DelegaSaldoDelegaFk; cleared whenever that key changes so the
		/// next read reloads the matching branch.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpDelegaciones _UpToErpDelegacionesByDelegaSaldoDelegaFk;

		protected virtual esErpDelegaSaldoQuery GetDynamicQuery()
		{
			// The base returns no query, so LoadByPrimaryKeyDynamic only works in a subclass that
			// overrides this; ErpDelegaSaldo does.
			return null;
		}


		public esErpDelegaSaldo()
		{

		}

		public esErpDelegaSaldo(DataRow row)
			: base(row)
		{

		}


		public virtual bool LoadByPrimaryKey(System.Int32 delegaSaldoId)
		{
			// The connection's configured access type decides between dynamic SQL and the stored
			// procedure named in the metadata.
			if (es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(delegaSaldoId);
			else
				return LoadByPrimaryKeyStoredProcedure(delegaSaldoId);
		}
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// This version allows you to specify if you want to use Dynamic Sql to load the entity or
		/// Stored Procedures.
		/// </remarks>
		/// <param name="sqlAccessType">An enum - StoredProcedure or DynamicSQL</param>
		/// <param name="delegaSaldoId">PK value for ErpDelegaSaldo which is loaded.</param>
		/// <returns>True if the ErpDelegaSaldo was loaded, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 delegaSaldoId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(delegaSaldoId);
			else
				return LoadByPrimaryKeyStoredProcedure(delegaSaldoId);
		}
			
		private bool LoadByPrimaryKeyDynamic(System.Int32 delegaSaldoId)
		{
			esErpDelegaSaldoQuery query = this.GetDynamicQuery();
			// Filters on the primary key, so at most one row should come back; OnQueryLoaded
			// throws if more arrive.
			query.Where(query.DelegaSaldoId == delegaSaldoId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 delegaSaldoId)
		{
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			// The parameter name must match the stored procedure's parameter, which follows the
			// column name rather than the property name.
			parms.Add("DelegaSaldo_id",delegaSaldoId);

			return this.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Sets the values in this esErpDelegaSaldo.Properties() from a 
		/// System.Collections.IDictionary object important to XML and WCF.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
			    this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Sets the value for the property using the property name. Used to
		/// support the esDataRequest object.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Creates a row first so a property can be set on an entity that was never loaded.
			if (this.Row == null) this.AddNew();
			
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
			    // Strings, and null, go through the str accessors, which parse text; an empty
			    // string becomes null, and unparsable text throws from Convert.
			    if (value == null || value.GetType().ToString() == "System.String")
				{
            		// Use the strongly typed property
					switch (name)
					{
						case "DelegaSaldoId": this.str.DelegaSaldoId = (string)value; break;
						case "DelegaSaldoDelegaFk": this.str.DelegaSaldoDelegaFk = (string)value; break;
						case "DelegaSaldoImporte": this.str.DelegaSaldoImporte = (string)value; break;
						case "DelegaSaldoEjercicio": this.str.DelegaSaldoEjercicio = (string)value; break;
					}
				}
				else
				{
					switch (name)
        		    {
						case "DelegaSaldoId":
						
							// A value of another type, for example a long or a double, is silently
							// ignored rather than converted.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaSaldoId = (System.Nullable<System.Int32>)value;
							break;
						case "DelegaSaldoDelegaFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaSaldoDelegaFk = (System.Nullable<System.Int32>)value;
							break;
						case "DelegaSaldoImporte":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DelegaSaldoImporte = (System.Nullable<System.Decimal>)value;
							break;
						case "DelegaSaldoEjercicio":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DelegaSaldoEjercicio = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns without metadata, such as extra columns from a join, are written
				// straight to the DataRow.
				this.Row[name] = value;
			}
			else
			{
				// Thrown only when the name is neither a mapped property nor a column of the
				// underlying table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}


		/// <summary>
		/// Maps to ERP_DELEGA_SALDO.DelegaSaldo_id
		/// </summary>
		virtual public System.Nullable<System.Int32> DelegaSaldoId
		{
			get
			{
				return base.GetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DELEGA_SALDO.DelegaSaldo_delega_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> DelegaSaldoDelegaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoDelegaFk);
			}
			
			set
			{
				// The cached branch is dropped only when the setter reports that the value
				// actually changed.
				if(base.SetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoDelegaFk, value))
				{
					this._UpToErpDelegacionesByDelegaSaldoDelegaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_DELEGA_SALDO.DelegaSaldo_importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> DelegaSaldoImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoImporte, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DELEGA_SALDO.DelegaSaldo_ejercicio
		/// </summary>
		virtual public System.Nullable<System.Int32> DelegaSaldoEjercicio
		{
			get
			{
				return base.GetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoEjercicio);
			}
			
			set
			{
				base.SetSystemInt32(ErpDelegaSaldoMetadata.ColumnNames.DelegaSaldoEjercicio, value);
			}
		}
		#region String Properties

		/// <summary>
		/// Access strongly typed string properties. This makes them easy to use in ASP.NET controls.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created lazily and not serialized, so it is rebuilt on first use after
				// deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
	
				return esstrings;				
			}
		}
		
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Used internally by EntitySpaces.
		/// </summary>
		protected void InitQuery(esErpDelegaSaldoQuery query)
		{
			// Routes the loaded table back into this entity and makes the query use the entity's
			// own connection.
			query.OnLoadDelegate = new EntitySpaces.Interfaces.esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((EntitySpaces.Core.IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// The entity is populated before this check, so on failure the extra rows are already
			// loaded when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDelegaSaldo can only hold one record of data");
			}

			return val;
		}

		/// <summary>
		/// Holds all string property variations for this entity
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDelegaSaldo entity)
			{
				this.entity = entity;
			}
			
			private esErpDelegaSaldo entity;
			/// <summary>
			/// Represents 'DelegaSaldoId'
			/// </summary>
			public string DelegaSaldoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DelegaSaldoId;
					// Null maps to an empty string, the same value the setter turns back into
					// null, so a round trip keeps nulls.
					return data == null ? string.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DelegaSaldoId = null;
					else
						entity.DelegaSaldoId = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Represents 'DelegaSaldoDelegaFk'
			/// </summary>
			public string DelegaSaldoDelegaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DelegaSaldoDelegaFk;
					return data == null ? string.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DelegaSaldoDelegaFk = null;
					else
						entity.DelegaSaldoDelegaFk = Convert.ToInt32(value);
				}
			}

			/// <summary>
			/// Represents 'DelegaSaldoImporte'
			/// </summary>
			public string DelegaSaldoImporte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.DelegaSaldoImporte;
					// Convert uses the current culture, so the decimal separator in the text
					// depends on the thread's culture.
					return data == null ? string.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DelegaSaldoImporte = null;
					else
						entity.DelegaSaldoImporte = Convert.ToDecimal(value);
				}
			}

			/// <summary>
			/// Represents 'DelegaSaldoEjercicio'
			/// </summary>
			public string DelegaSaldoEjercicio
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DelegaSaldoEjercicio;
					return data == null ? string.Empty : Convert.ToString(data);
				}

				set
				{
					if (value == null || value.Length == 0) 
						entity.DelegaSaldoEjercicio = null;
					else
						entity.DelegaSaldoEjercicio = Convert.ToInt32(value);
				}
			}
		}
		#endregion
	}

}
