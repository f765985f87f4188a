/*
 * Provides the abstract base layer for the ERP_VISTA_BONO_CLIENTE view: a collection, a single-row
 * entity and a query type, all described by ErpVistaBonoClienteMetadata. InitQuery binds a query
 * by pointing its load callback at the owner and giving it the owner's connection, so the
 * DataTable a query returns flows into that entity or collection through OnQueryLoaded. The entity
 * reads and writes ClienteId as a nullable int and BonoCliente as a nullable decimal, and
 * SetProperty sends text input through the str wrapper for parsing. Concrete subclasses supply the
 * metadata and create the query objects.
 */
#region Using directives

using System;
using System.Collections;
using System.Data;
using System.Data.SqlTypes;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_BONO_CLIENTE' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaBonoClienteCollection : esEntityCollection
	{
		public esErpVistaBonoClienteCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaBonoClienteCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaBonoClienteQuery query)
		{
			// This binding must be in place before the query loads, because the callback is what
			// routes the returned DataTable into this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// True when at least one row arrived; an empty result gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Only an esErpVistaBonoClienteQuery can be bound here; the as-cast turns any other
			// query type into null before InitQuery uses it.
			this.InitQuery(query as esErpVistaBonoClienteQuery);
		}
		#endregion
			
		
		public virtual ErpVistaBonoCliente DetachEntity(ErpVistaBonoCliente entity)
		{
			return base.DetachEntity(entity) as ErpVistaBonoCliente;
		}
		
		public virtual ErpVistaBonoCliente AttachEntity(ErpVistaBonoCliente entity)
		{
			return base.AttachEntity(entity) as ErpVistaBonoCliente;
		}
		
		public virtual void Combine(ErpVistaBonoClienteCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaBonoCliente this[int index]
		{
			get
			{
				return base[index] as ErpVistaBonoCliente;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaBonoCliente);
		}
	}


	/// <summary>
	/// Encapsulates the 'ERP_VISTA_BONO_CLIENTE' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaBonoCliente : esEntity
	{
		public esErpVistaBonoCliente()
		{

		}
	
		public esErpVistaBonoCliente(DataRow row)
			: base(row)
		{

		}

		protected virtual esErpVistaBonoClienteQuery GetDynamicQuery()
		{
			return null;
		}

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) 
				this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and strings go through the str wrapper, which parses them: "15" for
				// ClienteId becomes 15, and null or "" clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteId": this.str.ClienteId = (string)value; break;							
						case "BonoCliente": this.str.BonoCliente = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// A typed value is written only when its runtime type matches exactly: an
					// Int32 15 sets ClienteId, but a long 15L, or a double for BonoCliente, is
					// ignored without error.
					switch (name)
					{
						case "ClienteId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteId = (System.Nullable<System.Int32>)value;
							break;
						case "BonoCliente":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BonoCliente = (System.Nullable<System.Decimal>)value;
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

		/// <summary>
		/// Maps to ERP_VISTA_BONO_CLIENTE.cliente_id
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteId
		{
			get
			{
				return base.GetSystemInt32(ErpVistaBonoClienteMetadata.ColumnNames.ClienteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaBonoClienteMetadata.ColumnNames.ClienteId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_BONO_CLIENTE.BONO_CLIENTE
		/// </summary>
		virtual public System.Nullable<System.Decimal> BonoCliente
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoClienteMetadata.ColumnNames.BonoCliente);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoClienteMetadata.ColumnNames.BonoCliente, value);
			}
		}
		
		/// <summary>
		/// Built on first access; the backing field is not serialized, so a deserialized entity
		/// rebuilds it when it is next read.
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
		
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		protected void InitQuery(esErpVistaBonoClienteQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;	
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// A result with more than one row throws below, so any query loaded into this entity
			// must select at most one record.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaBonoCliente can only hold one record of data");
			}						
			
			return val;
		}
		#endregion
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaBonoCliente entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ClienteId
			{
				get	
				{
					System.Nullable<System.Int32> data = entity.ClienteId;
					// Null becomes the empty string; otherwise the value is formatted with the
					// current culture.
					return data == null ? String.Empty : Convert.ToString(data); 
				}
				
				set	
				{
					// Null or "" clears the column; other text must parse as an Int32, so "abc"
					// makes Convert throw a FormatException.
					if(value == null || value.Length == 0)
						entity.ClienteId = null;
					else
						entity.ClienteId = Convert.ToInt32(value); 
				}
			}
				
			public System.String BonoCliente
			{
				get	
				{
					System.Nullable<System.Decimal> data = entity.BonoCliente;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
				
				set	
				{
					// Parsed with the current culture, so "12.5" gives 12.5m only where the
					// decimal separator is a dot.
					if(value == null || value.Length == 0)
						entity.BonoCliente = null;
					else
						entity.BonoCliente = Convert.ToDecimal(value); 
				}
			}
			
	
			private esErpVistaBonoCliente entity;
		}
	}



	[Serializable]
	abstract public class esErpVistaBonoClienteQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoClienteMetadata.Meta();
			}
		}	
		
		
	
		public esQueryItem ClienteId
		{
			get
			{
				// Each read returns a new esQueryItem tied to this query and the cliente_id
				// column, used to build conditions on it.
				return new esQueryItem(this, ErpVistaBonoClienteMetadata.ColumnNames.ClienteId, esSystemType.Int32);
			}
		} 
		
		public esQueryItem BonoCliente
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoClienteMetadata.ColumnNames.BonoCliente, esSystemType.Double);
			}
		} 

		protected esErpVistaBonoClienteQuery()
		{
		}

	}
}
