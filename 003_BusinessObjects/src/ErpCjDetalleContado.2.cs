/*
 * Gives typed EntitySpaces access to the ERP_CJ_DETALLE_CONTADO table through a collection base, a
 * single-row entity base, a query base and the column metadata. InitQuery wires queries made for
 * the collection or the entity so that a finished query hands its table to OnQueryLoaded, which
 * fills the collection or the entity's one row. The entity loads by key either through a dynamic
 * query or through a stored procedure, chosen by SqlAccessType. Property writes go through
 * SetProperty, which routes strings and nulls through the esStrings converters and typed values
 * through the typed properties. ErpCjDetalleContadoMetadata is built once at type initialization
 * and supplies the query's column metadata.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.Common;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

using BusinessObjects;

namespace BusinessObjects
{
	//---DataAccessMethodLine---(RootNamespace=BusinessObjects)---

	/// <summary>
	/// Encapsulates the 'ERP_CJ_DETALLE_CONTADO' table
	/// </summary>

	[Serializable]
	public abstract class esErpCjDetalleContadoCollection : esEntityCollection
	{
		public esErpCjDetalleContadoCollection()
		{
		}

		#region Protected Methods
		
		protected override string GetCollectionName()
		{
			return "ErpCjDetalleContadoCollection";
		}		
		
		/// <summary>
		/// Sets up CallbackMethod to facilitate the dynamic query callbacks.
		/// </summary>
		protected void InitQuery(esErpCjDetalleContadoQuery query)
		{
			// Setting OnLoadDelegate makes the loaded DataTable come back to this collection, and
			// copying the collection's connection keeps the query on the same connection settings.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Populates the collection from the loaded table.
		/// This is called back from the Query translators, once a query has completed.
		/// </summary>		
		protected bool OnQueryLoaded(DataTable table)
		{
			// Returns true only when at least one row was loaded; an empty table leaves the
			// collection empty and returns false.
			base.PopulateCollection(table);	

			return this.RowCount > 0 ? true : false;
		}
		
		/// <summary>
		/// Hooks up the dynamic query to this collection.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			// The as cast yields null for any other query type, and InitQuery then throws
			// NullReferenceException when it sets OnLoadDelegate.
			this.InitQuery(query as esErpCjDetalleContadoQuery);
		}
		#endregion
				
		

		
		#region Detach/Attach Entity Methods
		/// <summary>
		/// Detaches the Entity from this Collection. Usually following the 
		/// call to Remove(), so that the object won't be marked as deleted 
		/// when the Entity is Saved.
		/// </summary>
		public virtual ErpCjDetalleContado DetachEntity(ErpCjDetalleContado entity)
		{
			// The as casts here and in AttachEntity return null, rather than throwing, if the base
			// returns something that is not an ErpCjDetalleContado.
			return base.DetachEntity(entity) as ErpCjDetalleContado;
		}
		
		/// <summary>
		/// Attaches the Entity to this Collection. Usually after having
		/// Remove()ed a BusinessEntity from another BusinessCollection object.
		/// </summary>
		public virtual ErpCjDetalleContado AttachEntity(ErpCjDetalleContado entity)
		{
			return base.AttachEntity(entity) as ErpCjDetalleContado;
		}
		
		/// <summary>
		/// Combines the given collection into this one.
		/// </summary>
		public virtual void Combine(ErpCjDetalleContadoCollection col)
		{
			base.Combine(col);
		}
	
		#endregion

		#region Indexers

		/// <summary>
		/// Gets the Entity at the specified index as a ErpCjDetalleContado.
		/// </summary>
		public new ErpCjDetalleContado this[int index]
		{
			get
			{
				return base[index] as ErpCjDetalleContado;
			}
		}
		
		#endregion
		
		public override Type GetEntityType()
		{
			// Tells the base class which entity type this collection holds.
			return typeof(ErpCjDetalleContado);
		}
	}
}

namespace BusinessObjects
{
	//---DataAccessMethodLine---(RootNamespace=BusinessObjects)---

	/// <summary>
	/// Encapsulates the 'ERP_CJ_DETALLE_CONTADO' table
	/// </summary>
	[Serializable]
	public abstract class esErpCjDetalleContado : esEntity
	{
		protected virtual esErpCjDetalleContadoQuery GetDynamicQuery()
		{
			// Returns null in this base. LoadByPrimaryKeyDynamic calls Where on the result, so a
			// derived class has to override this for dynamic loading, or that call throws
			// NullReferenceException.
			return null;
		}
	
		public esErpCjDetalleContado()
		{
		}
	
		public esErpCjDetalleContado(DataRow row)
			: base(row)
		{
		}
		
		
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// This method fires the Load(esQueryType, esPersistentIUD) method with values {esQueryType.ByPrimaryKey, esPersistentIUD.Standard}
		/// </remarks>
		/// <returns>True if the load succeeds and at least one record is in the esEntity.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 detalleContadoId)
		{
			// Any access type other than DynamicSQL, such as StoredProcedure, takes the stored
			// procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(detalleContadoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(detalleContadoId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <remarks>
		/// To be used if esEntity.es.Connection.SqlAccessType == esSqlAccessType.StoredProcedure
		/// </remarks>
		/// <remarks>
		/// This method fires the Load(esQueryType, esPersistentIUD) method with values {esQueryType.ByPrimaryKey, esPersistentIUD.Standard}
		/// </remarks>
		/// <returns>True if the load succeeds and at least one record is in the esEntity.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 detalleContadoId)
		{
			// Makes the same choice as the overload above, but from the caller's value instead of
			// the connection setting, so one entity can be loaded either way.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(detalleContadoId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(detalleContadoId);
		}
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 detalleContadoId)
		{
			// Builds an equality filter on detalleContado_id through the query item property, e.g.
			// key 7 matches only the row whose id is 7.
			esErpCjDetalleContadoQuery query = this.GetDynamicQuery();
			query.Where(query.DetalleContadoId == detalleContadoId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 detalleContadoId)
		{
			esParameters parms = new esParameters();
			// The parameter name matches the key column name, and the procedure name is read from
			// es.spLoadByPrimaryKey.
			parms.Add("detalleContado_id",detalleContadoId);

			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
				
		#region Properties
		
		#region SetProperties and SetProperty Methods
		public override void SetProperties(IDictionary values)
		{
			// The foreach casts each key to string, so non-string keys throw InvalidCastException.
			// An unknown name stops the loop with the exception from SetProperty, and the
			// properties set before it keep their new values.
			foreach (string propertyName in values.Keys)
			{			
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
	
		public override void SetProperty(string name, object value)
		{	
			// Writing to an entity with no row first creates one with AddNew, so SetProperty on a
			// fresh entity starts a new record.
			if (this.Row == null) this.AddNew();
		
			// The lookup uses the property name, such as DetalleContadoId, not the column name,
			// such as detalleContado_id.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			
			if (col != null)
			{
				// Null and string values go through the str converters: "42" becomes 42, "" or
				// null becomes null, and text that is not a number makes Convert throw
				// FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					// Automatically takes care of any casting we need to do
					// from strings to the actual data type
					
					switch (name)
					{
						case "DetalleContadoId":
							this.str.DetalleContadoId = (string)value;
							break;
						case "DetalleContadoDetCajaFk":
							this.str.DetalleContadoDetCajaFk = (string)value;
							break;
						case "DetalleContadoFPagoFk":
							this.str.DetalleContadoFPagoFk = (string)value;
							break;
						case "DetalleContadoCantidad":
							this.str.DetalleContadoCantidad = (string)value;
							break;
						case "DetalleContadoNumVentas":
							this.str.DetalleContadoNumVentas = (string)value;
							break;
						case "DetalleContadoTipo":
							this.str.DetalleContadoTipo = (string)value;
							break;
					}

				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly.
					// An Int32 5 sets DetalleContadoNumVentas, but a long 5, or an Int32 passed
					// for DetalleContadoCantidad, is ignored without error.
					switch (name)
					{
						case "DetalleContadoId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleContadoId = (System.Nullable<System.Int32>)value;
							break;
						case "DetalleContadoDetCajaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleContadoDetCajaFk = (System.Nullable<System.Int32>)value;
							break;
						case "DetalleContadoFPagoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleContadoFPagoFk = (System.Nullable<System.Int32>)value;
							break;
						case "DetalleContadoCantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.DetalleContadoCantidad = (System.Nullable<System.Decimal>)value;
							break;
						case "DetalleContadoNumVentas":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleContadoNumVentas = (System.Nullable<System.Int32>)value;
							break;
						case "DetalleContadoTipo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DetalleContadoTipo = (System.Nullable<System.Int32>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata column that does exist in the row's DataTable is written
				// straight into the DataRow, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name throws, even though AddNew may already have created a row above.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion

		#region Sets and Gets

		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_id
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleContadoId
		{
			get
			{
				// Every typed property reads and writes through the base helpers, keyed by the
				// ColumnNames constant.
				return base.GetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoId);
			}
			
			set
			{
				base.SetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoId, value);
			}
		}
		
		/// <summary>
		/// Holds the related ErpCajaDetalle for DetalleContadoDetCajaFk; the setter below clears
		/// it.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCajaDetalle _UpToErpCajaDetalleByDetalleContadoDetCajaFk;		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_detCaja_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleContadoDetCajaFk
		{
			get
			{
				return base.GetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoDetCajaFk);
			}
			
			set
			{
				// Only this setter uses the result of SetSystemInt32. When it returns true, the
				// cached ErpCajaDetalle is dropped, so it is not kept for the previous key value.
				if(base.SetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoDetCajaFk, value))
				{
					this._UpToErpCajaDetalleByDetalleContadoDetCajaFk = null;
				}
			}
		}
		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_fPago_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleContadoFPagoFk
		{
			get
			{
				return base.GetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoFPagoFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoFPagoFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> DetalleContadoCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_numVentas
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleContadoNumVentas
		{
			get
			{
				return base.GetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoNumVentas);
			}
			
			set
			{
				base.SetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoNumVentas, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_tipo
		/// </summary>
		virtual public System.Nullable<System.Int32> DetalleContadoTipo
		{
			get
			{
				return base.GetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoTipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoTipo, value);
			}
		}
		
		/// <summary>
		/// Used to get/set strongly typed string values for the current row of data
		/// </summary>
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// The instance is created on first access and then reused. Because esstrings is
				// NonSerialized, a deserialized entity gets a new esStrings the next time str is
				// used.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				
				return esstrings;
			}
		}
		
		#endregion

		#endregion

		#region mapping to strings and query
		protected void InitQuery(esErpCjDetalleContadoQuery query)
		{
			// Wires the query the same way as the collection's InitQuery, but takes the connection
			// from this object's IEntity side.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The row count is checked after PopulateEntity, so a query returning two rows throws
			// only once they are loaded; with zero rows the method returns whatever PopulateEntity
			// reports.
			bool hasData = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCjDetalleContado can only hold one record of data");
			}
			
			return hasData;
		}
		
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// The 'strings' class is accessible through the 'str' property of esErpCjDetalleContado.
		/// It has the same properties as esErpCjDetalleContado but returns string values.
		/// </summary>		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpCjDetalleContado entity)
			{
				// Keeps only a reference to the owning entity; every getter and setter works
				// through its typed properties, so no values are stored here.
				this.entity = entity;
			}
				
			#region DetalleContadoId
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_id
			/// </summary>
			public System.String DetalleContadoId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleContadoId;
					// A null value reads as String.Empty, so callers cannot tell an empty string
					// from a missing value.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty text stores null. Other text goes through Convert.ToInt32,
					// which throws FormatException for non-numeric text and OverflowException
					// outside the Int32 range, e.g. "3000000000".
					entity.DetalleContadoId = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
		        
			#endregion
			
			#region DetalleContadoDetCajaFk
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_detCaja_fk
			/// </summary>
			public System.String DetalleContadoDetCajaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleContadoDetCajaFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// This goes through the typed setter, so it also clears the cached
					// ErpCajaDetalle when SetSystemInt32 returns true.
					entity.DetalleContadoDetCajaFk = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
		        
			#endregion
			
			#region DetalleContadoFPagoFk
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_fPago_fk
			/// </summary>
			public System.String DetalleContadoFPagoFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleContadoFPagoFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.DetalleContadoFPagoFk = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
		        
			#endregion
			
			#region DetalleContadoCantidad
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_Cantidad
			/// </summary>
			public System.String DetalleContadoCantidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.DetalleContadoCantidad;
					// Decimal ToString uses the current culture, so a stored 12.50 reads as
					// "12.50" or "12,50" depending on the culture.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal also uses the current culture, so text from the getter
					// converts back only when the culture is the same; null or empty stores null.
					entity.DetalleContadoCantidad = (value == null || value == string.Empty) ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
		        
			#endregion
			
			#region DetalleContadoNumVentas
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_numVentas
			/// </summary>
			public System.String DetalleContadoNumVentas
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleContadoNumVentas;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.DetalleContadoNumVentas = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
		        
			#endregion
			
			#region DetalleContadoTipo
			
			/// <summary>
			/// Maps to ERP_CJ_DETALLE_CONTADO.detalleContado_tipo
			/// </summary>
			public System.String DetalleContadoTipo
			{
				get
				{
					System.Nullable<System.Int32> data = entity.DetalleContadoTipo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.DetalleContadoTipo = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
		        
			#endregion
			

			private esErpCjDetalleContado entity;
		}
		#endregion
	}
}

namespace BusinessObjects
{
	//---DataAccessMethodLine---(RootNamespace=BusinessObjects)---
	/// <summary>
	/// Represents the open query object for the 'ERP_CJ_DETALLE_CONTADO' table
	/// </summary>

	[Serializable]
	public abstract class esErpCjDetalleContadoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				// The query takes its column metadata from the shared instance built at type
				// initialization.
				return ErpCjDetalleContadoMetadata.Meta();
			}
		}
		
		

		
		#region Query System.Int32
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoId
		{
			get
			{
				// Each access returns a new esQueryItem bound to this query, the column name and
				// its type; comparing it with == produces the filter that LoadByPrimaryKeyDynamic
				// passes to Where.
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoId, esSystemType.Int32);
			}
		}
		#endregion
		
		#region Query System.Int32
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoDetCajaFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoDetCajaFk, esSystemType.Int32);
			}
		}
		#endregion
		
		#region Query System.Int32
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoFPagoFk
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoFPagoFk, esSystemType.Int32);
			}
		}
		#endregion
		
		#region Query System.Decimal
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoCantidad
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoCantidad, esSystemType.Decimal);
			}
		}
		#endregion
		
		#region Query System.Int32
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoNumVentas
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoNumVentas, esSystemType.Int32);
			}
		}
		#endregion
		
		#region Query System.Int32
		public EntitySpaces.Interfaces.esQueryItem DetalleContadoTipo
		{
			get
			{
				return new EntitySpaces.Interfaces.esQueryItem(this, ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoTipo, esSystemType.Int32);
			}
		}
		#endregion
		
		
	}
	
	[Serializable]
	public class ErpCjDetalleContadoMetadata : esMetadata, IMetadata
	{
		#region Protected Constructor
		
		protected ErpCjDetalleContadoMetadata()
		{
			// Ordinals 0 to 5 follow the property order, and the key is the only column not
			// flagged nullable.
			_columns = new esColumnMetadataCollection();
			esColumnMetadata c;
	
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoId, 0, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoId;
			c.IsInPrimaryKey = true;
			c.IsAutoIncrement = true;
			c.NumericPrecision = 10;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoDetCajaFk, 1, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoDetCajaFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoFPagoFk, 2, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoFPagoFk;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoCantidad, 3, typeof(System.Decimal), esSystemType.Decimal );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoCantidad;
			c.NumericPrecision = 18;
			c.NumericScale = 2;
			// Only Cantidad and NumVentas record HasDefault, with the default expression text kept
			// as written in the database.
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoNumVentas, 4, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoNumVentas;
			c.NumericPrecision = 10;
			c.HasDefault = true;
			c.Default = @"((0))";
			c.IsNullable = true;
			_columns.Add(c);
			
			c = new esColumnMetadata(ErpCjDetalleContadoMetadata.ColumnNames.DetalleContadoTipo, 5, typeof(System.Int32), esSystemType.Int32 );
			c.PropertyName = ErpCjDetalleContadoMetadata.PropertyNames.DetalleContadoTipo;
			c.NumericPrecision = 10;
			c.IsNullable = true;
			_columns.Add(c);
		}
		#endregion
		
		static public ErpCjDetalleContadoMetadata Meta()
		{
			return meta;
		}	
		
		public Guid DataID
		{
			get { return base._dataID; }
		}
		
		public bool MultiProviderMode
		{
			get { return false; }
		}
		
		public esColumnMetadataCollection Columns
		{	
			get	{ return base._columns; }
		}
		
		#region ColumnNames
		public class ColumnNames
		{ 
            public const string DetalleContadoId = "detalleContado_id";
            public const string DetalleContadoDetCajaFk = "detalleContado_detCaja_fk";
            public const string DetalleContadoFPagoFk = "detalleContado_fPago_fk";
            public const string DetalleContadoCantidad = "detalleContado_Cantidad";
            public const string DetalleContadoNumVentas = "detalleContado_numVentas";
            public const string DetalleContadoTipo = "detalleContado_tipo";
		}
		#endregion	
	
		#region PropertyNames
		public class PropertyNames
		{ 
            public const string DetalleContadoId = "DetalleContadoId";
            public const string DetalleContadoDetCajaFk = "DetalleContadoDetCajaFk";
            public const string DetalleContadoFPagoFk = "DetalleContadoFPagoFk";
            public const string DetalleContadoCantidad = "DetalleContadoCantidad";
            public const string DetalleContadoNumVentas = "DetalleContadoNumVentas";
            public const string DetalleContadoTipo = "DetalleContadoTipo";
		}
		#endregion		
		
		public esProviderSpecificMetadata GetProviderMetadata(string mapName)
		{
			// An unknown map name throws KeyNotFoundException from the dictionary before the null
			// test is reached.
			MapToMeta mapMethod = mapDelegates[mapName];

			if (mapMethod != null)
				return mapMethod(mapName);
			else
				return null;
		}
		
		#region MAP esDefault
		
		/// <summary>
		/// Maps to ERP_CJ_DETALLE_CONTADO
		/// </summary>
		private static int RegisterDelegateesDefault()
		{
			// This is only executed once per the life of the application
			lock (typeof(ErpCjDetalleContadoMetadata))
			{
				if (ErpCjDetalleContadoMetadata.mapDelegates == null)
				{
					ErpCjDetalleContadoMetadata.mapDelegates = new Dictionary<string, MapToMeta>();
				}
				
				if (ErpCjDetalleContadoMetadata.meta == null)
				{
					ErpCjDetalleContadoMetadata.meta = new ErpCjDetalleContadoMetadata();
				}
				
				// Add throws ArgumentException if esDefault is already registered; the call right
				// after it builds and caches the provider map.
				MapToMeta mapMethod = new MapToMeta(meta.esDefault);
				mapDelegates.Add("esDefault", mapMethod);
				mapMethod("esDefault");
			}
		
			return 0;
		}		
				
		private esProviderSpecificMetadata esDefault(string mapName)
		{
			// The first call builds the map and stores it under esDefault; later calls return that
			// same object.
			if (!_providerMetadataMaps.ContainsKey(mapName))
			{
				esProviderSpecificMetadata meta = new esProviderSpecificMetadata();


			// The column names repeat the ColumnNames values as literals, and every column here
			// maps to int or decimal.
			meta.AddTypeMap("detalleContado_id", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("detalleContado_detCaja_fk", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("detalleContado_fPago_fk", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("detalleContado_Cantidad", new esTypeMap("decimal", "System.Decimal"));												
			meta.AddTypeMap("detalleContado_numVentas", new esTypeMap("int", "System.Int32"));												
			meta.AddTypeMap("detalleContado_tipo", new esTypeMap("int", "System.Int32"));			
				
				meta.Source = "ERP_CJ_DETALLE_CONTADO";
				meta.Destination = "ERP_CJ_DETALLE_CONTADO";
				
				meta.spInsert = "proc_ERP_CJ_DETALLE_CONTADOInsert";				
				meta.spUpdate = "proc_ERP_CJ_DETALLE_CONTADOUpdate";		
				meta.spDelete = "proc_ERP_CJ_DETALLE_CONTADODelete";
				meta.spLoadAll = "proc_ERP_CJ_DETALLE_CONTADOLoadAll";
				meta.spLoadByPrimaryKey = "proc_ERP_CJ_DETALLE_CONTADOLoadByPrimaryKey";
				
								
				this._providerMetadataMaps["esDefault"] = meta;
			}

			return this._providerMetadataMaps["esDefault"];
		}
		
		/// <summary>
		/// Runs once during type initialization, before meta and mapDelegates are read. Those
		/// fields have no initializers, so the values it sets stay in place.
		/// </summary>
		private static int _esDefault = RegisterDelegateesDefault();
		#endregion
		
		static private ErpCjDetalleContadoMetadata meta;
		protected static Dictionary<string, MapToMeta> mapDelegates;
	}
}
