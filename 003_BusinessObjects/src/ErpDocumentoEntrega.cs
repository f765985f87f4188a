/*
 * Defines the base classes for delivery documents: esErpDocumentoEntregaCollection holds many rows
 * and esErpDocumentoEntrega holds one. Both fill themselves from a DataTable through the
 * OnQueryLoaded callback that InitQuery attaches to a query. The entity loads by primary key
 * either with a dynamic query, which needs the derived class to supply GetDynamicQuery, or with
 * the spLoadByPrimaryKey stored procedure. Typed properties read and write row columns through the
 * base getters and setters. The nested esStrings class offers the same values as strings, and
 * SetProperty uses it for null or string input.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.ComponentModel;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

	
namespace BusinessObjects
{
	#region ErpDocumentoEntregaCollection
	
	[Serializable]
	abstract public class esErpDocumentoEntregaCollection : esEntityCollection
	{
		public esErpDocumentoEntregaCollection()
		{
	
		}

		protected override string GetCollectionName()
		{
			return "ErpDocumentoEntregaCollection";
		}

		#region Query Logic
		/// <summary>
		/// Binds a query to this collection: loaded rows are passed to OnQueryLoaded and the query
		/// uses the collection's connection.
		/// </summary>
		protected void InitQuery(esErpDocumentoEntregaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}	
		
		/// <summary>
		/// Returns true when at least one row was loaded and false for an empty result.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{	
            this.PopulateCollection(table);
			return this.RowCount > 0 ? true : false;
		}	
				
    	
		/// <summary>
		/// The as cast yields null for any other query type, and InitQuery then throws a
		/// NullReferenceException, so only esErpDocumentoEntregaQuery instances can be hooked up.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpDocumentoEntregaQuery);
		}
		#endregion
			
	
		public virtual ErpDocumentoEntrega DetachEntity(ErpDocumentoEntrega entity)
		{
			return base.DetachEntity(entity) as ErpDocumentoEntrega;
		}
		
		public virtual ErpDocumentoEntrega AttachEntity(ErpDocumentoEntrega entity)
		{
			return base.AttachEntity(entity) as ErpDocumentoEntrega;
		}
		
		public virtual void Combine(ErpDocumentoEntregaCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpDocumentoEntrega this[int index]
		{
			get
			{
				return base[index] as ErpDocumentoEntrega;
			}
		}
		

		// -- This assignment is critical, do not modify --
		override public Type GetEntityType()
		{
			return typeof(ErpDocumentoEntrega);
		}
	}
	#endregion
	
	[Serializable]
	abstract public class esErpDocumentoEntrega : esEntity
	{
		/// <summary>
		/// Cached parent order, read and set by the derived ErpDocumentoEntrega; the
		/// SalidaDocPedcltFk setter clears it when the key is stored.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPedidoCliente _UpToErpPedidoClienteBySalidaDocPedcltFk;
		public esErpDocumentoEntrega()
		{

		}
		
		public esErpDocumentoEntrega(DataRow row)
			: base(row)
		{

		}
	
		#region LoadByPrimaryKey
		
		/// <summary>
		/// Chooses the path by the connection's SqlAccessType: DynamicSQL builds a query, and any
		/// other value calls the stored procedure; the load's result is returned.
		/// </summary>
		public virtual bool LoadByPrimaryKey(Int32 salidaDocId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(salidaDocId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(salidaDocId);
		}
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 salidaDocId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(salidaDocId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(salidaDocId);
		}		

		/// <summary>
		/// Relies on the derived class overriding GetDynamicQuery, since in this class it returns
		/// null.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(Int32 salidaDocId)
		{
			esErpDocumentoEntregaQuery query = this.GetDynamicQuery();
			query.Where(query.SalidaDocId == salidaDocId);
			return query.Load();
		}
		
		private bool LoadByPrimaryKeyStoredProcedure(Int32 salidaDocId)
		{
	
				
			esParameters parms = new esParameters();
			// The parameter name must match the stored procedure's parameter for the key column.
			parms.Add("salida_doc_id", salidaDocId);
			
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		virtual protected esErpDocumentoEntregaQuery GetDynamicQuery()
		{
			return null;
		}
		
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		override public void SetProperty(string name, object value)
		{
			// A row is created first if the entity has none, so a new entity can be filled by
			// property name.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
		
			if (col != null)	
			{
				// Null and string values go through esStrings, which converts text; other values
				// are set only when their runtime type name matches exactly and are otherwise
				// ignored. Example: "42" for SalidaDocNumero becomes 42 via Convert.ToInt32, while
				// a long 42 is skipped because its type is System.Int64.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{				
						case "SalidaDocId": this.str.SalidaDocId = (string)value; break;							
						case "SalidaDocNumero": this.str.SalidaDocNumero = (string)value; break;							
						case "SalidaDocFecha": this.str.SalidaDocFecha = (string)value; break;							
						case "SalidaDocDep": this.str.SalidaDocDep = (string)value; break;							
						case "SalidaDocObservacion": this.str.SalidaDocObservacion = (string)value; break;							
						case "SalidaDocPedcltFk": this.str.SalidaDocPedcltFk = (string)value; break;						
					}
				}
				else
				{
					// SalidaDocObservacion has no case here, so a value for it that is neither
					// null nor a string is ignored.
					switch (name)
					{
						case "SalidaDocId": if (value == null || value.GetType().ToString() == "System.Int32") this.SalidaDocId = (System.Int32?)value; break;
						case "SalidaDocNumero": if (value == null || value.GetType().ToString() == "System.Int32") this.SalidaDocNumero = (System.Int32?)value; break;
						case "SalidaDocFecha": if (value == null || value.GetType().ToString() == "System.DateTime") this.SalidaDocFecha = (System.DateTime?)value; break;
						case "SalidaDocDep": if (value == null || value.GetType().ToString() == "System.Int32") this.SalidaDocDep = (System.Int32?)value; break;
						case "SalidaDocPedcltFk": if (value == null || value.GetType().ToString() == "System.Int32") this.SalidaDocPedcltFk = (System.Int32?)value; break;
						default: break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name that is not a mapped property but is a column of the row's table is
				// written as given, without conversion.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		
		/// <summary>
		/// Maps to column salida_doc_id
		/// </summary>
		virtual public System.Int32? SalidaDocId
		{
			get
			{
				return base.GetSystemInt32("salida_doc_id");
			}
			
			set
			{
				base.SetSystemInt32("salida_doc_id", value);
			}
		}
		
		/// <summary>
		/// Maps to column salida_doc_numero
		/// </summary>
		virtual public System.Int32? SalidaDocNumero
		{
			get
			{
				return base.GetSystemInt32("salida_doc_numero");
			}
			
			set
			{
				base.SetSystemInt32("salida_doc_numero", value);
			}
		}
		
		/// <summary>
		/// Maps to column salida_doc_fecha
		/// </summary>
		virtual public System.DateTime? SalidaDocFecha
		{
			get
			{
				return base.GetSystemDateTime("salida_doc_fecha");
			}
			
			set
			{
				base.SetSystemDateTime("salida_doc_fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to column salida_doc_dep
		/// </summary>
		virtual public System.Int32? SalidaDocDep
		{
			get
			{
				return base.GetSystemInt32("salida_doc_dep");
			}
			
			set
			{
				base.SetSystemInt32("salida_doc_dep", value);
			}
		}
		
		/// <summary>
		/// Maps to column salida_doc_observacion
		/// </summary>
		virtual public System.String SalidaDocObservacion
		{
			get
			{
				return base.GetSystemString("salida_doc_observacion");
			}
			
			set
			{
				base.SetSystemString("salida_doc_observacion", value);
			}
		}
		
		/// <summary>
		/// Maps to column salida_doc_pedclt_fk
		/// </summary>
		virtual public System.Int32? SalidaDocPedcltFk
		{
			get
			{
				return base.GetSystemInt32("salida_doc_pedclt_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached parent order is dropped so the next
				// read of UpToErpPedidoClienteBySalidaDocPedcltFk loads it for the new key.
				if(base.SetSystemInt32("salida_doc_pedclt_fk", value))
					this._UpToErpPedidoClienteBySalidaDocPedcltFk = null;
			}
		}
		
	
		#region String Properties

		/// <summary>
		/// Created on first use and kept; it reads and writes through this entity, so it reflects
		/// the current values.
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
		
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDocumentoEntrega entity)
			{
				this.entity = entity;
			}		
			
		
			public System.String SalidaDocId
			{
				get
				{
					System.Int32? data = entity.SalidaDocId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text stores null; other text goes through Convert.ToInt32,
					// which throws FormatException for non-numeric text and OverflowException
					// outside the Int32 range, for example "3000000000".
					if (value == null || value.Length == 0) 
						entity.SalidaDocId = null;
					else 
						entity.SalidaDocId = Convert.ToInt32(value);
				}
			}
				
			public System.String SalidaDocNumero
			{
				get
				{
					System.Int32? data = entity.SalidaDocNumero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.SalidaDocNumero = null;
					else 
						entity.SalidaDocNumero = Convert.ToInt32(value);
				}
			}
				
			public System.String SalidaDocFecha
			{
				get
				{
					System.DateTime? data = entity.SalidaDocFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDateTime parses with the current culture, so the same text can
					// give different dates on differently configured machines.
					if (value == null || value.Length == 0) 
						entity.SalidaDocFecha = null;
					else 
						entity.SalidaDocFecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String SalidaDocDep
			{
				get
				{
					System.Int32? data = entity.SalidaDocDep;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.SalidaDocDep = null;
					else 
						entity.SalidaDocDep = Convert.ToInt32(value);
				}
			}
				
			public System.String SalidaDocObservacion
			{
				get
				{
					System.String data = entity.SalidaDocObservacion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.SalidaDocObservacion = null;
					else 
						entity.SalidaDocObservacion = Convert.ToString(value);
				}
			}
				
			public System.String SalidaDocPedcltFk
			{
				get
				{
					System.Int32? data = entity.SalidaDocPedcltFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.SalidaDocPedcltFk = null;
					else 
						entity.SalidaDocPedcltFk = Convert.ToInt32(value);
				}
			}
			
			private esErpDocumentoEntrega entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Same binding as the collection's InitQuery, but loaded rows go to this entity's
		/// OnQueryLoaded.
		/// </summary>
		protected void InitQuery(esErpDocumentoEntregaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{	     
            bool retVal = base.PopulateEntity(table);
 
            // A single entity holds at most one row, so a query returning two or more rows throws
            // after populating.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpDocumentoEntrega can only hold one record of data");
            }
            
            return retVal;
		}	
		
		#endregion
		
		/// <summary>
		/// Not serialized; after deserialization it is null and str recreates it on first use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
