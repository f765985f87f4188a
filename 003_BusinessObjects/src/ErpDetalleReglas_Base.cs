/*
 * Base classes for the detail rules collection and entity. Each side binds a query through
 * InitQuery, which sets the query's load callback and connection. When the query loads, the
 * callback fills the collection with every row, or fills the entity, which rejects more than one
 * row. The entity loads by key either through a dynamic query supplied by the derived class via
 * GetDynamicQuery, or through the stored procedure named in metadata. Values can be set by name as
 * typed objects or strings, and the nested esStrings class converts strings to and from the typed
 * properties.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using EntitySpaces.Core;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleReglasCollection : esEntityCollection
	{
		public esErpDetalleReglasCollection()
		{
		}
		
		protected override string GetCollectionName()
		{
			return "ErpDetalleReglasCollection";
		}
		
		#region FillCollection

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it points the query's load callback at this collection
		/// and gives the query the collection's connection.
		/// </summary>
		protected void InitQuery(esErpDetalleReglasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}

		/// <summary>
		/// Fills the collection from the loaded table and reports true only when at least one row
		/// is present.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
            this.PopulateCollection(table);
            return (this.RowCount > 0) ? true : false;
        }
        
		/// <summary>
		/// A query of any other type becomes null through the as cast and then fails in InitQuery
		/// when it is dereferenced.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query) 
		{
            this.InitQuery(query as esErpDetalleReglasQuery);
		}
		#endregion
		
		#region List<T> Members
		
		virtual public ErpDetalleReglas DetachEntity(ErpDetalleReglas entity)
		{
			return base.DetachEntity(entity) as ErpDetalleReglas;
		}
		
		virtual public ErpDetalleReglas AttachEntity(ErpDetalleReglas entity)
		{
			return base.AttachEntity(entity) as ErpDetalleReglas;
		}
		
		virtual public void Combine(ErpDetalleReglasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed one; entries of another type come back as
		/// null.
		/// </summary>
		new public ErpDetalleReglas this[int index]
		{
			get { return base[index] as ErpDetalleReglas; }
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpDetalleReglas);
		}
		#endregion
		
		#endregion
		
		
	}
	
	[Serializable]
	abstract public class esErpDetalleReglas : esEntity
	{
	#region UpToErpMaestroReglasByIdCabecera - FK_ERP_DETALLE_REGLAS_maestro_Reglas_0
		
		/// <summary>
		/// Many To One
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpMaestroReglas _UpToErpMaestroReglasByIdCabecera;
	#endregion

		#region esErpDetalleReglasQuery
		
		/// <summary>
		/// Returns null here. The derived entity overrides it, and LoadByPrimaryKeyDynamic depends
		/// on that override.
		/// </summary>
		protected virtual esErpDetalleReglasQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion
		
		#region Constructors
			
		public esErpDetalleReglas()
		{
		}
		
		public esErpDetalleReglas(DataRow row) : base(row)
		{
		}
		#endregion
		
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Uses dynamic SQL only when the connection's access type is DynamicSQL; every other value
		/// goes through the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Adds a Where on id to the entity's shared query and loads it. The result is the
		/// data-found flag from OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDetalleReglasQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Passes the key as parameter "id" to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{			     
			esParameters parms = new esParameters();
			parms.Add("id", id);			
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region Properties

		/// <summary>
		/// Every key must be a string, or the foreach cast throws. Values are applied one at a
		/// time, so a failure partway through leaves the earlier ones set.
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
			// Creates a row first so there is something to write into.
			if (this.Row == null) this.AddNew();
    
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            
            if (col != null)
            {
        		// Null and string values go through str, which parses the text. For example,
        		// "Orden" with "2.5" becomes the decimal 2.5, and a null value makes the column
        		// null.
        		if (value == null || value.GetType().ToString() == "System.String")
        		{
					// Use the strongly typed property
					switch (name)
					{				
						case "Id": this.str.Id = (string)value; break;							
						case "IdCabecera": this.str.IdCabecera = (string)value; break;							
						case "Tarifa": this.str.Tarifa = (string)value; break;							
						case "Opcion": this.str.Opcion = (string)value; break;							
						case "Formula": this.str.Formula = (string)value; break;							
						case "Orden": this.str.Orden = (string)value; break;							
						default:
							break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches exactly:
					// Int32 for Id, IdCabecera, Tarifa and Opcion, and Decimal for Orden. A long 3
					// for Tarifa, or any non-string value for Formula, is skipped without error.
					switch (name)
					{				
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						
						case "IdCabecera":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdCabecera = (System.Nullable<System.Int32>)value;
							break;
						
						case "Tarifa":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tarifa = (System.Nullable<System.Int32>)value;
							break;
						
						case "Opcion":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Opcion = (System.Nullable<System.Int32>)value;
							break;
						
						case "Orden":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Orden = (System.Nullable<System.Decimal>)value;
							break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that has no metadata column but exists in the row's table is written
				// directly, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Names found neither in metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		
		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdCabecera
		{
			get
			{
				return base.GetSystemInt32("id_Cabecera");
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped so the
				// navigation getter reloads it for the new key.
				if(base.SetSystemInt32("id_Cabecera", value))
				{
					this._UpToErpMaestroReglasByIdCabecera = null;
				}
			}
		}
		
		public virtual System.Nullable<System.Int32> Tarifa
		{
			get
			{
				return base.GetSystemInt32("Tarifa");
			}
			
			set
			{
				base.SetSystemInt32("Tarifa", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> Opcion
		{
			get
			{
				return base.GetSystemInt32("Opcion");
			}
			
			set
			{
				base.SetSystemInt32("Opcion", value);
			}
		}
		
		public virtual System.String Formula
		{
			get
			{
				return base.GetSystemString("Formula");
			}
			
			set
			{
				base.SetSystemString("Formula", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Orden
		{
			get
			{
				return base.GetSystemDecimal("Orden");
			}
			
			set
			{
				base.SetSystemDecimal("Orden", value);
			}
		}

		#endregion
		
		#region String Properties

		/// <summary>
		/// Created on first use. The field is not serialised, so after deserialisation this getter
		/// rebuilds it.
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

		#region esStrings
		
		/// <summary>
		/// String view of the entity. Getters turn null into an empty string, and setters turn null
		/// or empty into null and otherwise convert, e.g. "42" to 42. Convert.ToInt32 and
		/// Convert.ToDecimal use the current culture and throw FormatException on text that is not
		/// a number.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpDetalleReglas entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdCabecera
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdCabecera;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdCabecera = null;
					else
						entity.IdCabecera = Convert.ToInt32(value);
				}
			}
			
			public System.String Tarifa
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Tarifa;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tarifa = null;
					else
						entity.Tarifa = Convert.ToInt32(value);
				}
			}
			
			public System.String Opcion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Opcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Opcion = null;
					else
						entity.Opcion = Convert.ToInt32(value);
				}
			}
			
			public System.String Formula
			{
				get
				{
					System.String data = entity.Formula;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Formula = null;
					else
						entity.Formula = Convert.ToString(value);
				}
			}
			
			public System.String Orden
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Orden;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Orden = null;
					else
						entity.Orden = Convert.ToDecimal(value);
				}
			}
			
			private esErpDetalleReglas entity;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings = null;
		#endregion
		
		
		#region Query Logic
		/// <summary>
		/// Binds the query's load callback and connection to this entity; this must happen before
		/// any query load.
		/// </summary>
		protected void InitQuery(esErpDetalleReglasQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first, then throws if more than one row came back, so a key or filter that
			// matches several rows fails the load.
			bool dataFound = this.PopulateEntity(table);
            
            if (this.RowCount > 1)
            {
                throw new Exception("esErpDetalleReglas can only hold one record of data");
            }
            
            return dataFound;
		}
		#endregion
		
	}
}
