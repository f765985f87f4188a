/*
 * Base entity for a single ERP_REMESA_NOMINA row. Typed nullable properties read and write the row
 * through the base getters and setters. The nested esStrings view converts each value to and from
 * text, and SetProperty routes values by property name to either the typed or the text setter.
 * Loading by key uses either a dynamic query or the stored procedure, chosen by the connection's
 * SqlAccessType or by an explicit argument. InitQuery attaches queries so their results reach
 * OnQueryLoaded, which fills this entity and rejects more than one row.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esErpRemesaNomina : esEntity
	{
		/// <summary>
		/// Subclasses override this; LoadByPrimaryKeyDynamic calls Where on the result and so needs
		/// it to be non-null.
		/// </summary>
		protected virtual esErpRemesaNominaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpRemesaNomina()
		{
		}

		public esErpRemesaNomina(DataRow row)
			: base(row)
		{
		}
	
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="idRemesaNomina"></param>
		/// <returns>True if the entity is found in the database</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 idRemesaNomina)
		{
			// Any access type other than DynamicSQL takes the stored-procedure path.
			if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRemesaNomina);
			else
				return LoadByPrimaryKeyStoredProcedure(idRemesaNomina);
		}

		/// <summary>
		/// Loads an entity by primary key using a SQL Access Type
		/// </summary>
		/// <param name="sqlAccessType"></param>
		/// <param name="idRemesaNomina"></param>
		/// <returns>True if the entity is found in the database</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idRemesaNomina)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idRemesaNomina);
			else
				return LoadByPrimaryKeyStoredProcedure(idRemesaNomina);
		}

	
		private bool LoadByPrimaryKeyDynamic(System.Int32 idRemesaNomina)
		{
			esErpRemesaNominaQuery query = this.GetDynamicQuery();
			query.Where(query.IdRemesaNomina == idRemesaNomina);
			// The boolean comes back through OnQueryLoaded, which InitQuery set as the load
			// delegate.
			return query.Load();
		}

		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idRemesaNomina)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name in the metadata.
			parms.Add("id_remesa_nomina", idRemesaNomina);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		public override void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time. If one throws, every value set before it stays
			// applied.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if(this.Row == null) this.AddNew();
			
			// The name is matched as a property name first. Failing that, it is matched as a raw
			// column of the row's table, for example an extra column loaded with the row. If
			// neither matches, an exception is thrown.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through str, which parses the text. For example,
				// SetProperty("TotalPago", "12.5") ends in Convert.ToDecimal, while null clears
				// the field.
				if(value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "IdRemesaNomina": this.str.IdRemesaNomina = (string)value; break;
						case "BancoEmpresaFk": this.str.BancoEmpresaFk = (string)value; break;
						case "TotalPago": this.str.TotalPago = (string)value; break;
						case "Pagado": this.str.Pagado = (string)value; break;
						case "FechaRemesa": this.str.FechaRemesa = (string)value; break;
						case "FechaPago": this.str.FechaPago = (string)value; break;
						case "FechaC34": this.str.FechaC34 = (string)value; break;
						case "NBanco": this.str.NBanco = (string)value; break;
						case "CcBanco": this.str.CcBanco = (string)value; break;
					}
				}
				else
				{
					// A value is assigned only when its runtime type matches exactly. An Int64 or
					// a boxed short passed for IdRemesaNomina is ignored without error.
					switch (name)
					{
						case "IdRemesaNomina":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdRemesaNomina = (System.Int32?)value;
							break;
						
						case "BancoEmpresaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.BancoEmpresaFk = (System.Int32?)value;
							break;
						
						case "TotalPago":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalPago = (System.Decimal?)value;
							break;
						
						case "Pagado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Pagado = (System.Boolean?)value;
							break;
						
						case "FechaRemesa":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaRemesa = (System.DateTime?)value;
							break;
						
						case "FechaPago":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaPago = (System.DateTime?)value;
							break;
						
						case "FechaC34":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaC34 = (System.DateTime?)value;
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#region Properties


	
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.id_remesa_nomina
		/// </summary>
		virtual public System.Int32? IdRemesaNomina
		{
			get
			{
				return base.GetSystemInt32(ErpRemesaNominaMetadata.ColumnNames.IdRemesaNomina);
			}
			
			set
			{
				base.SetSystemInt32(ErpRemesaNominaMetadata.ColumnNames.IdRemesaNomina, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.banco_empresa_fk
		/// </summary>
		virtual public System.Int32? BancoEmpresaFk
		{
			get
			{
				return base.GetSystemInt32(ErpRemesaNominaMetadata.ColumnNames.BancoEmpresaFk);
			}
			
			set
			{
				// The cached ErpBancos is dropped only when the base setter returns true, so the
				// next read of UpToErpBancosByBancoEmpresaFk reloads by the new key.
				if(base.SetSystemInt32(ErpRemesaNominaMetadata.ColumnNames.BancoEmpresaFk, value))
				{
					this._UpToErpBancosByBancoEmpresaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.total_pago
		/// </summary>
		virtual public System.Decimal? TotalPago
		{
			get
			{
				return base.GetSystemDecimal(ErpRemesaNominaMetadata.ColumnNames.TotalPago);
			}
			
			set
			{
				base.SetSystemDecimal(ErpRemesaNominaMetadata.ColumnNames.TotalPago, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.pagado
		/// </summary>
		virtual public System.Boolean? Pagado
		{
			get
			{
				return base.GetSystemBoolean(ErpRemesaNominaMetadata.ColumnNames.Pagado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpRemesaNominaMetadata.ColumnNames.Pagado, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.fecha_remesa
		/// </summary>
		virtual public System.DateTime? FechaRemesa
		{
			get
			{
				return base.GetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaRemesa);
			}
			
			set
			{
				base.SetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaRemesa, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.fecha_pago
		/// </summary>
		virtual public System.DateTime? FechaPago
		{
			get
			{
				return base.GetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaPago);
			}
			
			set
			{
				base.SetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaPago, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.fecha_C34
		/// </summary>
		virtual public System.DateTime? FechaC34
		{
			get
			{
				return base.GetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaC34);
			}
			
			set
			{
				base.SetSystemDateTime(ErpRemesaNominaMetadata.ColumnNames.FechaC34, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.n_banco
		/// </summary>
		virtual public System.String NBanco
		{
			get
			{
				return base.GetSystemString(ErpRemesaNominaMetadata.ColumnNames.NBanco);
			}
			
			set
			{
				base.SetSystemString(ErpRemesaNominaMetadata.ColumnNames.NBanco, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_REMESA_NOMINA.cc_banco
		/// </summary>
		virtual public System.String CcBanco
		{
			get
			{
				return base.GetSystemString(ErpRemesaNominaMetadata.ColumnNames.CcBanco);
			}
			
			set
			{
				base.SetSystemString(ErpRemesaNominaMetadata.ColumnNames.CcBanco, value);
			}
		}
		
		/// <summary>
		/// The cached parent bank. ErpRemesaNomina's navigation property and ApplyPreSaveKeys read
		/// and write it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpBancos _UpToErpBancosByBancoEmpresaFk;

		#endregion

		#region String Properties

		#region esStrings
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use. Because the field is NonSerialized, it is null again after
				// deserialization and is rebuilt here.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		#endregion
		
		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Holds only a back reference, so every read and write goes straight to the entity's
			/// typed properties.
			/// </summary>
			public esStrings(esErpRemesaNomina entity)
			{
				this.entity = entity;
			}

			public System.String IdRemesaNomina
			{
				get
				{
					System.Int32? data = entity.IdRemesaNomina;
					// Null becomes an empty string. Convert.ToString formats numbers and dates
					// with the current culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the field. Non-numeric text throws
					// FormatException, and values beyond Int32 throw OverflowException.
					if (string.IsNullOrEmpty(value))
						entity.IdRemesaNomina = null;
					else
						entity.IdRemesaNomina = Convert.ToInt32(value);
				}
			}
				
			public System.String BancoEmpresaFk
			{
				get
				{
					System.Int32? data = entity.BancoEmpresaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.BancoEmpresaFk = null;
					else
						entity.BancoEmpresaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String TotalPago
			{
				get
				{
					System.Decimal? data = entity.TotalPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.TotalPago = null;
					else
						entity.TotalPago = Convert.ToDecimal(value);
				}
			}
				
			public System.String Pagado
			{
				get
				{
					System.Boolean? data = entity.Pagado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Accepts "True" or "False" in any case. Text such as "1" throws
					// FormatException.
					if (string.IsNullOrEmpty(value))
						entity.Pagado = null;
					else
						entity.Pagado = Convert.ToBoolean(value);
				}
			}
				
			public System.String FechaRemesa
			{
				get
				{
					System.DateTime? data = entity.FechaRemesa;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Parsed with the current culture, so the same text can yield different dates
					// on different machines.
					if (string.IsNullOrEmpty(value))
						entity.FechaRemesa = null;
					else
						entity.FechaRemesa = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaPago
			{
				get
				{
					System.DateTime? data = entity.FechaPago;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.FechaPago = null;
					else
						entity.FechaPago = Convert.ToDateTime(value);
				}
			}
				
			public System.String FechaC34
			{
				get
				{
					System.DateTime? data = entity.FechaC34;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.FechaC34 = null;
					else
						entity.FechaC34 = Convert.ToDateTime(value);
				}
			}
				
			public System.String NBanco
			{
				get
				{
					System.String data = entity.NBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// An empty string is stored as null, and the getter turns it back into an
					// empty string.
					if (string.IsNullOrEmpty(value))
						entity.NBanco = null;
					else
						entity.NBanco = Convert.ToString(value);
				}
			}
				
			public System.String CcBanco
			{
				get
				{
					System.String data = entity.CcBanco;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (string.IsNullOrEmpty(value))
						entity.CcBanco = null;
					else
						entity.CcBanco = Convert.ToString(value);
				}
			}
			

			private esErpRemesaNomina entity;
		}
		#endregion
		

		[NonSerialized]
		private esStrings esstrings = null;

		#endregion


		
		/// <summary>
		/// Must run before Load so loaded rows reach OnQueryLoaded and the query shares this
		/// entity's connection.
		/// </summary>
		protected void InitQuery(esErpRemesaNominaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before the row count is checked. With two or more rows the
			// exception comes after the data has been loaded.
			bool dataFound = this.PopulateEntity(table);

			if(this.RowCount > 1)
			{
				throw new Exception("esErpRemesaNomina can only hold one record of data");
			}
			
			return dataFound;
		}	
	}
}
