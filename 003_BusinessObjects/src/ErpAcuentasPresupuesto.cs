/*
 * Provides the abstract entity and collection bases for rows of ERP_ACUENTAS_PRESUPUESTO, keyed by
 * the integer acuenta_id, with date, decimal, text and four foreign-key columns. The entity loads
 * by key through either a dynamic query or a stored procedure, chosen by the connection's access
 * type. It exposes typed nullable properties plus a string view, str, which SetProperty uses for
 * null and text input. Changing a foreign-key value drops the cached related object held in the
 * matching _UpTo field. Both bases hook their queries so loaded rows come back through
 * OnQueryLoaded; the entity's handler rejects results with more than one row.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpAcuentasPresupuestoCollection : esEntityCollection
	{
		public esErpAcuentasPresupuestoCollection()
		{

		}

		protected override string GetCollectionName()
		{
			return "ErpAcuentasPresupuestoCollection";
		}

		#region Query Logic
		/// <summary>
		/// Points the query's load callback at OnQueryLoaded and gives it this collection's
		/// connection, so query results fill this collection.
		/// </summary>
		protected void InitQuery(esErpAcuentasPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Returns true only when at least one row arrived; an empty table leaves the collection
		/// empty and gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		
		/// <summary>
		/// Uses an as cast, so a query of another type reaches InitQuery as null.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpAcuentasPresupuestoQuery);
		}
		#endregion

		

		#region EntitySpaces Methods
		public virtual ErpAcuentasPresupuesto DetachEntity(ErpAcuentasPresupuesto entity)
		{
			return base.DetachEntity(entity) as ErpAcuentasPresupuesto;
		}
		
		public virtual ErpAcuentasPresupuesto AttachEntity(ErpAcuentasPresupuesto entity)
		{
			return base.AttachEntity(entity) as ErpAcuentasPresupuesto;
		}
		

		public virtual void Combine(ErpAcuentasPresupuestoCollection collection)
		{
			base.Combine(collection);
		}
					
		/// <summary>
		/// Hides the base indexer with a typed one; the as cast gives null for an item of another
		/// type.
		/// </summary>
		new public ErpAcuentasPresupuesto this[int index]
		{
			get
			{
				return base[index] as ErpAcuentasPresupuesto;
			}
		}
		#endregion

		#region IEnumerable<ErpAcuentasPresupuesto> Members

		public override Type GetEntityType()
		{
			return typeof(ErpAcuentasPresupuesto);
		}

		#endregion
	}

	[Serializable]
	abstract public class esErpAcuentasPresupuesto : esEntity
	{
		#region Protected Internal Fields
		/// <summary>
		/// Cached related objects, one per foreign-key column; each is cleared by the matching
		/// property setter when that key changes.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAcuentaAlbaranFk;		
		[CLSCompliant(false)]
		protected internal ErpAlbaranClienteLineas _UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig;		
		[CLSCompliant(false)]
		protected internal ErpFacturasEmitidas _UpToErpFacturasEmitidasByAcuentaFacturaFk;		
		[CLSCompliant(false)]
		protected internal ErpPresupuesto _UpToErpPresupuestoByAcuentaPresupuestoFk;		
		#endregion	
		#region "Dynamic Query Override"
		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic calls Where on the result, so the dynamic-SQL
		/// path needs a derived class that overrides this to supply a query.
		/// </summary>
		protected virtual esErpAcuentasPresupuestoQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		#region Constructors
		public esErpAcuentasPresupuesto()
		{

		}		
	
		public esErpAcuentasPresupuesto(DataRow row) : base(row)
		{
		
		}		
	
		#endregion
	
		#region LoadByPrimaryKey
	
		/// <summary>
		/// DynamicSQL on the connection builds a Where on AcuentaId; any other access type runs the
		/// stored procedure named in es.spLoadByPrimaryKey.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int acuentaId)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(acuentaId);
		    else
		        return LoadByPrimaryKeyStoredProcedure(acuentaId);
		}

        /// <summary>
        /// Same choice, but the caller's access type takes the place of the connection's.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int acuentaId)
        {
		    if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(acuentaId);
		    else
		        return LoadByPrimaryKeyStoredProcedure(acuentaId);
        }

		private bool LoadByPrimaryKeyDynamic(int acuentaId)
		{
			esErpAcuentasPresupuestoQuery query = this.GetDynamicQuery();		
			query.Where(query.AcuentaId == acuentaId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(int acuentaId)
		{
			esParameters parms = new esParameters();
			// The key is passed under the parameter name acuenta_id, not the property name.
			parms.Add("acuenta_id", acuentaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		

		
		#region Properties
	
			
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's key order; each key is cast
		/// to string, so a non-string key throws InvalidCastException.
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
			// Setting a value on an entity with no row first starts a new record.
			if (this.Row == null) this.AddNew(); 
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		    if (col != null)
			{
			    // Null and string values go through the str view, which parses text and maps null
			    // or empty text to null. For example, SetProperty("AcuentaImporte", "") clears
			    // AcuentaImporte.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
					switch (name)
					{
						case "AcuentaId": this.str.AcuentaId = (string)value; break;
						case "AcuentaFecha": this.str.AcuentaFecha = (string)value; break;
						case "AcuentaPresupuestoFk": this.str.AcuentaPresupuestoFk = (string)value; break;
						case "AcuentaFacturaFk": this.str.AcuentaFacturaFk = (string)value; break;
						case "AcuentaLineaAlbAsig": this.str.AcuentaLineaAlbAsig = (string)value; break;
						case "AcuentaDependiente": this.str.AcuentaDependiente = (string)value; break;
						case "AcuentaImporte": this.str.AcuentaImporte = (string)value; break;
						case "AcuentaIva": this.str.AcuentaIva = (string)value; break;
						case "AcuentaComentario": this.str.AcuentaComentario = (string)value; break;
						case "AcuentaAlbaranFk": this.str.AcuentaAlbaranFk = (string)value; break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type matches exactly.
					// Passing 5L for AcuentaId fails the System.Int32 check and is dropped without
					// error, as is a non-string value for AcuentaDependiente or AcuentaComentario,
					// which fall to default.
					switch (name)
					{
						case "AcuentaId":
						
							if ((value == null) || (value.GetType().ToString() == "System.Int32"))
								this.AcuentaId = (System.Nullable<System.Int32>)value;
							break;
						
						case "AcuentaFecha":
						
							if ((value == null) || (value.GetType().ToString() == "System.DateTime"))
								this.AcuentaFecha = (System.Nullable<System.DateTime>)value;
							break;
						
						case "AcuentaPresupuestoFk":
						
							if ((value == null) || (value.GetType().ToString() == "System.Int32"))
								this.AcuentaPresupuestoFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AcuentaFacturaFk":
						
							if ((value == null) || (value.GetType().ToString() == "System.Int32"))
								this.AcuentaFacturaFk = (System.Nullable<System.Int32>)value;
							break;
						
						case "AcuentaLineaAlbAsig":
						
							if ((value == null) || (value.GetType().ToString() == "System.Int32"))
								this.AcuentaLineaAlbAsig = (System.Nullable<System.Int32>)value;
							break;
						
						case "AcuentaImporte":
						
							if ((value == null) || (value.GetType().ToString() == "System.Decimal"))
								this.AcuentaImporte = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AcuentaIva":
						
							if ((value == null) || (value.GetType().ToString() == "System.Decimal"))
								this.AcuentaIva = (System.Nullable<System.Decimal>)value;
							break;
						
						case "AcuentaAlbaranFk":
						
							if ((value == null) || (value.GetType().ToString() == "System.Int32"))
								this.AcuentaAlbaranFk = (System.Nullable<System.Int32>)value;
							break;					
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{    
			    // A name that is not a mapped property but is a column of the row's table is
			    // written straight into the row without any type check.
			    this.Row[name] = value;
			}
			else
			{
			    // Neither a property nor a column of the row, so the name is rejected with an
			    // exception.
			    throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_id
		/// </summary>
		virtual public System.Nullable<System.Int32> AcuentaId
		{
			get
			{
				return base.GetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> AcuentaFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_presupuesto_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AcuentaPresupuestoFk
		{
			get
			{
				return base.GetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaPresupuestoFk);
			}
			
			set
			{
				// The cached related object is dropped only when the base setter returns true, so
				// it is not kept against a changed key. The other three foreign-key setters follow
				// the same rule.
				if(base.SetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaPresupuestoFk, value))
					this._UpToErpPresupuestoByAcuentaPresupuestoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_factura_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AcuentaFacturaFk
		{
			get
			{
				return base.GetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFacturaFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaFacturaFk, value))
					this._UpToErpFacturasEmitidasByAcuentaFacturaFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_linea_alb_asig
		/// </summary>
		virtual public System.Nullable<System.Int32> AcuentaLineaAlbAsig
		{
			get
			{
				return base.GetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaLineaAlbAsig);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaLineaAlbAsig, value))
					this._UpToErpAlbaranClienteLineasByAcuentaLineaAlbAsig = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_dependiente
		/// </summary>
		virtual public System.String AcuentaDependiente
		{
			get
			{
				return base.GetSystemString(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaDependiente);
			}
			
			set
			{
				base.SetSystemString(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaDependiente, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_importe
		/// </summary>
		virtual public System.Nullable<System.Decimal> AcuentaImporte
		{
			get
			{
				return base.GetSystemDecimal(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaImporte);
			}
			
			set
			{
				base.SetSystemDecimal(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaImporte, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_iva
		/// </summary>
		virtual public System.Nullable<System.Decimal> AcuentaIva
		{
			get
			{
				return base.GetSystemDecimal(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaIva);
			}
			
			set
			{
				base.SetSystemDecimal(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaIva, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_comentario
		/// </summary>
		virtual public System.String AcuentaComentario
		{
			get
			{
				return base.GetSystemString(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaComentario);
			}
			
			set
			{
				base.SetSystemString(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaComentario, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_ACUENTAS_PRESUPUESTO.acuenta_albaran_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> AcuentaAlbaranFk
		{
			get
			{
				return base.GetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaAlbaranFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpAcuentasPresupuestoMetadata.ColumnNames.AcuentaAlbaranFk, value))
					this._UpToErpAlbaranClienteByAcuentaAlbaranFk = null;
			}
		}
		
		/// <summary>
		/// Created on first access and reused; because the backing field is NonSerialized, a
		/// deserialized entity builds a new one here.
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region String Properties
		
		#region esStrings
		/// <summary>
		/// Getters return an empty string for null; setters store null for null or empty text and
		/// otherwise convert with System.Convert. So "42" sets 42, and "abc" throws a
		/// FormatException, leaving the value unchanged.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpAcuentasPresupuesto entity)
			{
				this.entity = entity;
			}
			
			public System.String AcuentaId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AcuentaId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaId = null;
					else 
					{
						entity.AcuentaId = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String AcuentaFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.AcuentaFecha;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaFecha = null;
					else 
					{
						// Convert.ToDateTime parses with the current culture, so the same text can
						// give different dates under different settings; the getter's ToString is
						// culture-dependent as well.
						entity.AcuentaFecha = System.Convert.ToDateTime(value);
					}
				}
			}
			
			public System.String AcuentaPresupuestoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AcuentaPresupuestoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaPresupuestoFk = null;
					else 
					{
						entity.AcuentaPresupuestoFk = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String AcuentaFacturaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AcuentaFacturaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaFacturaFk = null;
					else 
					{
						entity.AcuentaFacturaFk = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String AcuentaLineaAlbAsig
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AcuentaLineaAlbAsig;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaLineaAlbAsig = null;
					else 
					{
						entity.AcuentaLineaAlbAsig = System.Convert.ToInt32(value);
					}
				}
			}
			
			public System.String AcuentaDependiente
			{
				get
				{
					System.String data = entity.AcuentaDependiente;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaDependiente = null;
					else 
					{
						entity.AcuentaDependiente = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AcuentaImporte
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AcuentaImporte;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaImporte = null;
					else 
					{
						// Convert.ToDecimal also follows the current culture: "12,5" becomes 12.5
						// under a culture whose decimal separator is a comma.
						entity.AcuentaImporte = System.Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String AcuentaIva
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.AcuentaIva;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaIva = null;
					else 
					{
						entity.AcuentaIva = System.Convert.ToDecimal(value);
					}
				}
			}
			
			public System.String AcuentaComentario
			{
				get
				{
					System.String data = entity.AcuentaComentario;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaComentario = null;
					else 
					{
						entity.AcuentaComentario = System.Convert.ToString(value);
					}
				}
			}
			
			public System.String AcuentaAlbaranFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AcuentaAlbaranFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						 entity.AcuentaAlbaranFk = null;
					else 
					{
						entity.AcuentaAlbaranFk = System.Convert.ToInt32(value);
					}
				}
			}
		
			private esErpAcuentasPresupuesto entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
		#endregion

		#region Query Logic
		/// <summary>
		/// Wires the load callback and this entity's connection, as the collection does, so query
		/// results populate this entity.
		/// </summary>
		protected void InitQuery(esErpAcuentasPresupuestoQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpAcuentasPresupuesto can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
	}
}
