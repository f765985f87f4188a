/*
 * Abstract bases for the CRM_MOVIMIENTO_TARJETA entity and its collection. Both wire a query to
 * themselves through InitQuery, which sets the query's load callback and connection. As a result,
 * query.Load fills the collection through PopulateCollection, or the single entity through
 * PopulateEntity. The entity identifies a row by the pair ClienteCRMId and AlbaranClienteFk. It
 * loads that row either with a dynamic query from GetDynamicQuery or with the stored procedure
 * named in its metadata. Values are read and written by database column name, and an esStrings
 * wrapper converts each one to and from text. SetProperty routes a name/value pair to whichever
 * setter fits the value.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	public abstract class esCrmMovimientoTarjetaCollection : esEntityCollection
	{
		public esCrmMovimientoTarjetaCollection()
		{

		}		
		
		protected override string GetCollectionName()
		{
			return "CrmMovimientoTarjetaCollection";
		}

        #region Query Logic
		/// <summary>
		/// Makes the query report its results back to this collection and run on the collection's
		/// own connection.
		/// </summary>
		protected void InitQuery(esCrmMovimientoTarjetaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The query must be an esCrmMovimientoTarjetaQuery. With any other type, the as cast
		/// yields null and InitQuery then throws a NullReferenceException.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esCrmMovimientoTarjetaQuery);
		}
		#endregion
		
		public virtual CrmMovimientoTarjeta DetachEntity(CrmMovimientoTarjeta entity)
		{
			return base.DetachEntity(entity) as CrmMovimientoTarjeta;
		}
		
		public virtual CrmMovimientoTarjeta AttachEntity(CrmMovimientoTarjeta entity)
		{
			return base.AttachEntity(entity) as CrmMovimientoTarjeta;
		}
		
		public virtual void Combine(CrmMovimientoTarjetaCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer to return the typed entity. The as cast gives null if the item at
		/// index is not a CrmMovimientoTarjeta.
		/// </summary>
		new public CrmMovimientoTarjeta this[int index]
		{
			get
			{
				return base[index] as CrmMovimientoTarjeta;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(CrmMovimientoTarjeta);
		}
	}
	
	

	[Serializable]
	public abstract class esCrmMovimientoTarjeta : esEntity
	{
		#region CrmClienteByClienteCRMId - Zero To One
		/// <summary>
		/// Cached related CrmCliente. The ClienteCRMId setter clears it whenever SetSystemInt32
		/// reports true, so it does not stand for the old key.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected CrmCliente _UpToCrmClienteByClienteCRMId;
		#endregion

		#region ErpAlbaranClienteByAlbaranClienteFk - Zero To One
		/// <summary>
		/// Cached related ErpAlbaranCliente, cleared by the AlbaranClienteFk setter in the same
		/// way.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranClienteFk;
		#endregion

		/// <summary>
		/// Not serialized; the str property recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esCrmMovimientoTarjeta.esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a derived class
		/// has to override this to supply a query.
		/// </summary>
		protected virtual esCrmMovimientoTarjetaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esCrmMovimientoTarjeta()
		{
		}

		public esCrmMovimientoTarjeta(DataRow row) : base(row)
		{
		}		

		#region LoadByPrimaryKey

		/// <summary>
		/// Picks dynamic SQL or the stored procedure according to the access type of the entity's
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 clienteCRMId, Int32 albaranClienteFk)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)			
				return LoadByPrimaryKeyDynamic(clienteCRMId, albaranClienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(clienteCRMId, albaranClienteFk);
		}
		
		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 clienteCRMId, Int32 albaranClienteFk)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)			
				return LoadByPrimaryKeyDynamic(clienteCRMId, albaranClienteFk);
			else
				return LoadByPrimaryKeyStoredProcedure(clienteCRMId, albaranClienteFk);
		}

		private bool LoadByPrimaryKeyDynamic(Int32 clienteCRMId, Int32 albaranClienteFk)
		{
            esCrmMovimientoTarjetaQuery query = this.GetDynamicQuery();
            // Both conditions go into one Where, so a row must match both key values.
            query.Where(query.ClienteCRMId == clienteCRMId, query.AlbaranClienteFk == albaranClienteFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(Int32 clienteCRMId, Int32 albaranClienteFk)
		{
            esParameters parms = new esParameters();
			// Parameter names are the database column names ClienteCRM_id and albaranCliente_fk,
			// not the property names.
			parms.Add("ClienteCRM_id",clienteCRMId);			parms.Add("albaranCliente_fk",albaranClienteFk);			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		
		
		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. An unknown
		/// name throws, and the entries already applied stay applied.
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
			// Creates a row first, so setting a property on an empty entity adds a new record.
			if (base.Row == null) base.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings setters, which parse text. For
				// example, "15" for ClienteCRMId stores 15 and "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteCRMId": this.str.ClienteCRMId = (string)value; break;
						case "AlbaranClienteFk": this.str.AlbaranClienteFk = (string)value; break;
						case "ImporteCompra": this.str.ImporteCompra = (string)value; break;
						case "Puntos": this.str.Puntos = (string)value; break;
						case "TarjetaNum": this.str.TarjetaNum = (string)value; break;						
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type is exactly the
					// column's type. An Int64 for ClienteCRMId, a Double for Puntos, or any
					// non-string for TarjetaNum is ignored without error.
					switch (name)
					{
						case "ClienteCRMId": if (value == null || value.GetType().ToString() == "System.Int32") this.ClienteCRMId = (System.Nullable<System.Int32>)value; break;
						case "AlbaranClienteFk": if (value == null || value.GetType().ToString() == "System.Int32") this.AlbaranClienteFk = (System.Nullable<System.Int32>)value; break;
						case "ImporteCompra": if (value == null || value.GetType().ToString() == "System.Decimal") this.ImporteCompra = (System.Nullable<System.Decimal>)value; break;
						case "Puntos": if (value == null || value.GetType().ToString() == "System.Decimal") this.Puntos = (System.Nullable<System.Decimal>)value; break;					
						default: break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				// Names that are not entity properties but are columns of the row's table are
				// written to the row directly.
				base.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Reads and writes the column ClienteCRM_id, one half of the composite key.
		/// </summary>
		public virtual System.Nullable<System.Int32> ClienteCRMId
		{
			get
			{
				return base.GetSystemInt32("ClienteCRM_id");
			}
			
			set
			{
				if(base.SetSystemInt32("ClienteCRM_id", value))
				{
					this._UpToCrmClienteByClienteCRMId = null;
				}
			}
		}		
		
		public virtual System.Nullable<System.Int32> AlbaranClienteFk
		{
			get
			{
				return base.GetSystemInt32("albaranCliente_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("albaranCliente_fk", value))
				{
					this._UpToErpAlbaranClienteByAlbaranClienteFk = null;
				}
			}
		}		
		
		public virtual System.Nullable<System.Decimal> ImporteCompra
		{
			get
			{
				return base.GetSystemDecimal("importeCompra");
			}
			
			set
			{
				base.SetSystemDecimal("importeCompra", value);
			}
		}		
		
		public virtual System.Nullable<System.Decimal> Puntos
		{
			get
			{
				return base.GetSystemDecimal("puntos");
			}
			
			set
			{
				base.SetSystemDecimal("puntos", value);
			}
		}		
		
		public virtual System.String TarjetaNum
		{
			get
			{
				return base.GetSystemString("tarjetaNum");
			}
			
			set
			{
				base.SetSystemString("tarjetaNum", value);
			}
		}		
		
		/// <summary>
		/// Created lazily and kept for the entity's lifetime. It gives a text view of every
		/// property.
		/// </summary>
		[Browsable(false)]
		public esCrmMovimientoTarjeta.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esCrmMovimientoTarjeta.esStrings(this);
				}
				return esstrings;
			}
		}
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esCrmMovimientoTarjeta entity)
			{
				this.entity = entity;
			}
			
			public System.String ClienteCRMId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteCRMId;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty text clears the value. Other text goes through
					// Convert.ToInt32, which throws FormatException for non-numeric text and
					// OverflowException outside the Int32 range.
					entity.ClienteCRMId = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String AlbaranClienteFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.AlbaranClienteFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.AlbaranClienteFk = (value == null || value == string.Empty) ? (System.Nullable<System.Int32>)null : Convert.ToInt32(value);
				}
			}
			
			public System.String ImporteCompra
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.ImporteCompra;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so which decimal
					// separator is accepted depends on it.
					entity.ImporteCompra = (value == null || value == string.Empty) ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String Puntos
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Puntos;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Puntos = (value == null || value == string.Empty) ? (System.Nullable<System.Decimal>)null : Convert.ToDecimal(value);
				}
			}
			
			public System.String TarjetaNum
			{
				get
				{
					System.String data = entity.TarjetaNum;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Empty text is stored as null, and the getter turns null back into an empty
					// string.
					entity.TarjetaNum = (value == null || value == string.Empty) ? null : Convert.ToString(value);
				}
			}			

			private esCrmMovimientoTarjeta entity;
		}
		
		/// <summary>
		/// Entity counterpart of the collection's wiring: query results land in this entity through
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esCrmMovimientoTarjetaQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// PopulateEntity fills this entity from the table. A result with more than one row
			// then throws, so a query whose filter matches several rows fails here.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esCrmMovimientoTarjeta can only hold one record of data");
			}
		
			return val;
		}
	}
}
