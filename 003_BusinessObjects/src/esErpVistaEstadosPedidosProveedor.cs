/*
 * Provides the collection base and the entity base for rows with five Estprov columns: an id, a
 * description and three boolean flags, built on EntitySpaces. When a query loads, the collection's
 * callback fills the collection and reports whether any row came back, while the entity's callback
 * fills the entity and rejects more than one row. SetProperty sends text and null through the
 * esStrings adapter and all other values through the typed properties. Those properties read and
 * write the columns named in ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;
using BusinessObjects;
        
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaEstadosPedidosProveedorCollection : esEntityCollection
	{
        public esErpVistaEstadosPedidosProveedorCollection()
        {
        }
		
		protected override string GetCollectionName()
		{
			return "ErpVistaEstadosPedidosProveedorCollection";
		}		
		
		#region Query Logic		
		/// <summary>
		/// Must run before a query is loaded: it routes the loaded table to this collection's
		/// OnQueryLoaded and makes the query use the collection's connection.
		/// </summary>
		protected void InitQuery(esErpVistaEstadosPedidosProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}		
		
		/// <summary>
		/// An empty result returns false rather than throwing, so callers can test the return value
		/// to see whether any row was found.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0);
		}
		
		/// <summary>
		/// The as cast yields null for a query of any other type, and InitQuery would then throw
		/// NullReferenceException when it sets OnLoadDelegate.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esErpVistaEstadosPedidosProveedorQuery);
		}
		#endregion		
		
		/// <summary>
		/// Typed wrappers over the base attach and detach calls; the as cast returns null when the
		/// base returns an object of another type.
		/// </summary>
		public virtual ErpVistaEstadosPedidosProveedor DetachEntity(ErpVistaEstadosPedidosProveedor entity)
		{
			return base.DetachEntity(entity) as ErpVistaEstadosPedidosProveedor;
		}
		
		public virtual ErpVistaEstadosPedidosProveedor AttachEntity(ErpVistaEstadosPedidosProveedor entity)
		{
			return base.AttachEntity(entity) as ErpVistaEstadosPedidosProveedor;
		}
		
		public virtual void Combine(ErpVistaEstadosPedidosProveedorCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so that callers get the typed entity without casting; items of
		/// another type come back as null.
		/// </summary>
		new public ErpVistaEstadosPedidosProveedor this[int index]
		{
			get
			{
				return base[index] as ErpVistaEstadosPedidosProveedor;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpVistaEstadosPedidosProveedor);
		}
	}
	
	
	[Serializable]
	abstract public class esErpVistaEstadosPedidosProveedor : esEntity
	{		
		public esErpVistaEstadosPedidosProveedor()
		{
		}
	
		public esErpVistaEstadosPedidosProveedor(DataRow row)
			: base(row)
		{
		}
				
		#region Query Logic		
		protected void InitQuery(esErpVistaEstadosPedidosProveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The rows are populated before the count check, so a two-row result leaves both rows
			// loaded when the exception is thrown.
			bool retVal = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaEstadosPedidosProveedor can only hold one record of data");
			}
			return retVal;
		}
		
		protected virtual esErpVistaEstadosPedidosProveedorQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion		
		
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys) 
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		override public void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();		
				
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);		
			if (col != null)
			{
				// Text goes through esStrings: "7" for EstprovId becomes 7, "true" for
				// EstprovEstadofinal becomes true, and "" or null stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "EstprovId": this.str.EstprovId = (string)value; break;							
						case "EstprobDesc": this.str.EstprobDesc = (string)value; break;							
						case "EstprovEstadofinal": this.str.EstprovEstadofinal = (string)value; break;							
						case "EstprovEstadodefecto": this.str.EstprovEstadodefecto = (string)value; break;							
						case "EstprovEstadocancelado": this.str.EstprovEstadocancelado = (string)value; break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						// Only an exact Int32 or Boolean is assigned; a value of any other type,
						// such as a long, is ignored without error.
						case "EstprovId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.EstprovId = (System.Nullable<System.Int32>)value;
							break;
						case "EstprovEstadofinal":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstprovEstadofinal = (System.Nullable<System.Boolean>)value;
							break;
						case "EstprovEstadodefecto":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstprovEstadodefecto = (System.Nullable<System.Boolean>)value;
							break;
						case "EstprovEstadocancelado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.EstprovEstadocancelado = (System.Nullable<System.Boolean>)value;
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
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}	
		}
		
		public virtual System.Nullable<System.Int32> EstprovId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovId, value);
			}
		}
		
		public virtual System.String EstprobDesc
		{
			get
			{
				return base.GetSystemString(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprobDesc);
			}
			
			set
			{
				base.SetSystemString(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprobDesc, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> EstprovEstadofinal
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadofinal);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadofinal, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> EstprovEstadodefecto
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadodefecto);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadodefecto, value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> EstprovEstadocancelado
		{
			get
			{
				return base.GetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadocancelado);
			}
			
			set
			{
				base.SetSystemBoolean(ErpVistaEstadosPedidosProveedorMetadata.ColumnNames.EstprovEstadocancelado, value);
			}
		}

		/// <summary>
		/// Created on first access and reused afterwards; the field is NonSerialized, so it is
		/// rebuilt after deserialization.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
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
		
		[NonSerialized]
		private esStrings esstrings = null;
		
		/// <summary>
		/// Getters return "" for null values; setters turn null or "" into null and otherwise parse
		/// with Convert, throwing FormatException on unparsable text.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaEstadosPedidosProveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String EstprovId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.EstprovId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstprovId = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : Convert.ToInt32(value);
				}
			}
			
			public System.String EstprobDesc
			{
				get
				{
					System.String data = entity.EstprobDesc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Storing "" as null means an empty description and a missing one both read
					// back as "".
					entity.EstprobDesc = value == null || value.Length == 0 ? default(System.String) : Convert.ToString(value);
				}
			}
			
			public System.String EstprovEstadofinal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstprovEstadofinal;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any letter case; "1" throws
					// FormatException.
					entity.EstprovEstadofinal = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			
			public System.String EstprovEstadodefecto
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstprovEstadodefecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstprovEstadodefecto = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			
			public System.String EstprovEstadocancelado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.EstprovEstadocancelado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				set
				{
					entity.EstprovEstadocancelado = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : Convert.ToBoolean(value);
				}
			}
			

			private esErpVistaEstadosPedidosProveedor entity;
		}
	}
}
