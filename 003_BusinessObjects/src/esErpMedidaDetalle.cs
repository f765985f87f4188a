/*
 * Abstract base for the ERP_MEDIDA_DETALLE entity. It holds typed nullable properties for
 * medidadetalle_id, the description and medidadetalle_medidafk, a string view in esStrings, and
 * loading by primary key through dynamic SQL or a stored procedure. Writing medidadetalle_medidafk
 * can clear a cached related ErpUnidadMedida. The dynamic path depends on a subclass overriding
 * GetDynamicQuery. Loaded rows come back through OnQueryLoaded, which rejects results of more than
 * one row.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_medida_detalle' table
	/// </summary>

	[Serializable]
	public abstract class esErpMedidaDetalle : esEntity
	{
		#region Dynamic Query Methods
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic dereferences it, so only a subclass that
		/// overrides this can load through dynamic SQL.
		/// </summary>
		protected virtual esErpMedidaDetalleQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpMedidaDetalle()
		{
		}

		public esErpMedidaDetalle(DataRow row) : base(row)
		{
		}

		#region LoadByPrimaryKey
		/// <summary>
		/// Loads a single row via a auto generated stored procedure fk key.
		/// </summary>
		/// <param name="medidadetalleId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(int medidadetalleId)
		{
			// Any access type on the connection other than DynamicSQL uses the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(medidadetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(medidadetalleId);
		}

		/// <summary>
		/// Loads a single row via a auto generated stored procedure fk key.
		/// </summary>
		/// <param name="medidadetalleId"></param>
		/// <returns>Returns true upon success, false upon failure.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int medidadetalleId)
		{
			// The access type passed by the caller takes the place of the connection's setting for
			// this call only.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(medidadetalleId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(medidadetalleId);
		}

		private bool LoadByPrimaryKeyDynamic(int medidadetalleId)
		{
			esErpMedidaDetalleQuery query = this.GetDynamicQuery();
			// The key filter means at most one row should return; OnQueryLoaded throws if more do.
			query.Where(query.MedidadetalleId == medidadetalleId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int medidadetalleId)
		{
			esParameters parms = new esParameters();
			// The parameter name "medidadetalle_id" must match the stored procedure's parameter.
			parms.Add("medidadetalle_id", medidadetalleId);
				return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region IEntity override methods
		public override void SetProperties(IDictionary values)
		{
			foreach(string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// An entity without a row gets one before any value is written.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the str view, where "" becomes null and "7" becomes
				// 7. MedidadetalleDescripcion has no case in the typed switch below, so a value
				// for it that is not a string is dropped.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "MedidadetalleId": this.str.MedidadetalleId = (string)value; break;							
						case "MedidadetalleDescripcion": this.str.MedidadetalleDescripcion = (string)value; break;							
						case "MedidadetalleMedidafk": this.str.MedidadetalleMedidafk = (string)value; break;							
						default: break;
					}
				}
				else
				{
					switch (name)
					{
						// Only an exact System.Int32 is assigned; a long such as 7L is skipped
						// without error.
						case "MedidadetalleId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MedidadetalleId = (System.Nullable<System.Int32>)value;
							break;
						case "MedidadetalleMedidafk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.MedidadetalleMedidafk = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that are not mapped properties but are columns of the row's table are
				// written raw.
				this.Row[name] = value;
			}
			else
			{
				// Unknown names throw instead of being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion
		
					
		/// <value>Database Column erp_medida_detalle.medidadetalle_id</value>
		public virtual System.Nullable<System.Int32> MedidadetalleId
		{
			get
			{
				return base.GetSystemInt32(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleId);
			}
			
			set
			{
				base.SetSystemInt32(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleId, value);
			}
		}
				
		/// <value>Database Column erp_medida_detalle.medidadetalle_descripcion</value>
		public virtual System.String MedidadetalleDescripcion
		{
			get
			{
				return base.GetSystemString(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleDescripcion, value);
			}
		}
				
		/// <value>Database Column erp_medida_detalle.medidadetalle_medidafk</value>
		public virtual System.Nullable<System.Int32> MedidadetalleMedidafk
		{
			get
			{
				return base.GetSystemInt32(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleMedidafk);
			}
			
			set
			{
				// Only when SetSystemInt32 returns true is the cached unit cleared, so a unit
				// cached for the old key is not kept alongside the new one.
				if(base.SetSystemInt32(ErpMedidaDetalleMetadata.ColumnNames.MedidadetalleMedidafk, value))
				{
					this._UpToErpUnidadMedidaByMedidadetalleMedidafk = null;
				}
			}
		}
		
		/// <summary>
		/// Cache for the related ErpUnidadMedida; it is internal protected so subclasses and this
		/// assembly can fill it, and the MedidadetalleMedidafk setter clears it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpUnidadMedida _UpToErpUnidadMedidaByMedidadetalleMedidafk;
		
		[BrowsableAttribute( false )]
		public esErpMedidaDetalle.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpMedidaDetalle.esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization, so the str getter rebuilds the view after deserialization.
		/// </summary>
		[NonSerialized]
		private esErpMedidaDetalle.esStrings esstrings;

		protected void InitQuery(esErpMedidaDetalleQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated before rows are counted, so a query that returns two or more
			// rows throws after its data has already been taken in.
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpMedidaDetalle can only hold one record of data");
			}

			return val;
		}
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpMedidaDetalle entity)
			{
				this.entity = entity;
			}
			
			public System.String MedidadetalleId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MedidadetalleId;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty or null string clears the value, and non-numeric text makes
					// Convert.ToInt32 throw FormatException.
					if (value == null || value.Length == 0)
						entity.MedidadetalleId = null;
					else
						entity.MedidadetalleId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String MedidadetalleDescripcion
			{
				get
				{
					System.String data = entity.MedidadetalleDescripcion;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.MedidadetalleDescripcion = null;
					else
						entity.MedidadetalleDescripcion = System.Convert.ToString(value);
				}
			}
			
			public System.String MedidadetalleMedidafk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.MedidadetalleMedidafk;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The new key goes through the typed setter, so it can also clear the cached
					// ErpUnidadMedida.
					if (value == null || value.Length == 0)
						entity.MedidadetalleMedidafk = null;
					else
						entity.MedidadetalleMedidafk = System.Convert.ToInt32(value);
				}
			}
			

			private esErpMedidaDetalle entity;
		}
	}
}
