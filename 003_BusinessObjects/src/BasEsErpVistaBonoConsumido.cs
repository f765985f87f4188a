/*
 * Supplies the abstract base types for the ERP_VISTA_BONO_CONSUMIDO view: a collection of rows, a
 * one-record entity and a dynamic query, all driven by ErpVistaBonoConsumidoMetadata. The owner
 * calls InitQuery on a query before it runs, which sets the load callback and shares the owner's
 * connection, so a load ends in OnQueryLoaded filling that owner from the DataTable. ClienteFk is
 * handled as a nullable int and BonoConsumido as a nullable decimal, with a string facade (str)
 * that parses and formats both for SetProperty and for callers. The concrete classes derived from
 * these provide the metadata and the query instances.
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
	/// Encapsulates the 'ERP_VISTA_BONO_CONSUMIDO' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaBonoConsumidoCollection : esEntityCollection
	{
		public esErpVistaBonoConsumidoCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "ErpVistaBonoConsumidoCollection";
		}

		#region Query Logic
		protected void InitQuery(esErpVistaBonoConsumidoQuery query)
		{
			// Must run before the query executes; without the callback the loaded rows would never
			// reach this collection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			// Reports whether any row was loaded: zero rows gives false.
			return (this.RowCount > 0) ? true : false;
		}

		protected override void HookupQuery(esDynamicQuery query)
		{
			// Any query that is not an esErpVistaBonoConsumidoQuery becomes null through the
			// as-cast before it is passed to InitQuery.
			this.InitQuery(query as esErpVistaBonoConsumidoQuery);
		}
		#endregion
			
		
		public virtual ErpVistaBonoConsumido DetachEntity(ErpVistaBonoConsumido entity)
		{
			return base.DetachEntity(entity) as ErpVistaBonoConsumido;
		}
		
		public virtual ErpVistaBonoConsumido AttachEntity(ErpVistaBonoConsumido entity)
		{
			return base.AttachEntity(entity) as ErpVistaBonoConsumido;
		}
		
		public virtual void Combine(ErpVistaBonoConsumidoCollection collection)
		{
			base.Combine(collection);
		}
		
		new public ErpVistaBonoConsumido this[int index]
		{
			get
			{
				// Yields null instead of throwing when the item at that index is not an
				// ErpVistaBonoConsumido.
				return base[index] as ErpVistaBonoConsumido;
			}
		}

		public override Type GetEntityType()
		{
			return typeof(ErpVistaBonoConsumido);
		}
	}


	/// <summary>
	/// Encapsulates the 'ERP_VISTA_BONO_CONSUMIDO' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaBonoConsumido : esEntity
	{
		public esErpVistaBonoConsumido()
		{

		}
	
		public esErpVistaBonoConsumido(DataRow row)
			: base(row)
		{

		}

		protected virtual esErpVistaBonoConsumidoQuery GetDynamicQuery()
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
			// With no row yet, AddNew supplies one so the writes below have a target.
			if (this.Row == null) 
				this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Strings and null take the parsing path: "7" for ClienteFk stores 7, and "" or
				// null sets the column to null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteFk": this.str.ClienteFk = (string)value; break;							
						case "BonoConsumido": this.str.BonoConsumido = (string)value; break;							
						default: break;
					}
				}
				else
				{
					// Other values are stored only on an exact type match, Int32 for ClienteFk and
					// Decimal for BonoConsumido; an Int16 or a double, for instance, leaves the
					// column unchanged and raises no error.
					switch (name)
					{
						case "ClienteFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ClienteFk = (System.Nullable<System.Int32>)value;
							break;
						case "BonoConsumido":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BonoConsumido = (System.Nullable<System.Decimal>)value;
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
		/// Maps to ERP_VISTA_BONO_CONSUMIDO.cliente_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpVistaBonoConsumidoMetadata.ColumnNames.ClienteFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaBonoConsumidoMetadata.ColumnNames.ClienteFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_VISTA_BONO_CONSUMIDO.bono_consumido
		/// </summary>
		virtual public System.Nullable<System.Decimal> BonoConsumido
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoConsumidoMetadata.ColumnNames.BonoConsumido);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoConsumidoMetadata.ColumnNames.BonoConsumido, value);
			}
		}
		
		/// <summary>
		/// Created lazily; since esstrings is marked NonSerialized, it is null after
		/// deserialization and is recreated on the next read.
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
		protected void InitQuery(esErpVistaBonoConsumidoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;	
			query.es.Connection = ((IEntity)this).Connection;
		}	

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity holds a single record: if the load brought back two or more rows, the
			// exception below is thrown after populating.
			bool val = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaBonoConsumido can only hold one record of data");
			}						
			
			return val;
		}
		#endregion
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaBonoConsumido entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ClienteFk
			{
				get	
				{
					System.Nullable<System.Int32> data = entity.ClienteFk;
					// Returns "" for a null column, else the number formatted under the current
					// culture.
					return data == null ? String.Empty : Convert.ToString(data); 
				}
				
				set	
				{
					// Empty or null text clears the column; anything else goes through
					// Convert.ToInt32, which throws on text such as "x1".
					if(value == null || value.Length == 0)
						entity.ClienteFk = null;
					else
						entity.ClienteFk = Convert.ToInt32(value); 
				}
			}
				
			public System.String BonoConsumido
			{
				get	
				{
					System.Nullable<System.Decimal> data = entity.BonoConsumido;
					return data == null ? String.Empty : Convert.ToString(data); 
				}
				
				set	
				{
					// Converted under the current culture, so "3,5" reads as 3.5 only in cultures
					// that use a comma separator; empty text gives null.
					if(value == null || value.Length == 0)
						entity.BonoConsumido = null;
					else
						entity.BonoConsumido = Convert.ToDecimal(value); 
				}
			}
			
	
			private esErpVistaBonoConsumido entity;
		}
	}



	[Serializable]
	abstract public class esErpVistaBonoConsumidoQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaBonoConsumidoMetadata.Meta();
			}
		}	
		
		
	
		public esQueryItem ClienteFk
		{
			get
			{
				// A fresh esQueryItem per read, naming the cliente_fk column of this query for use
				// in its conditions.
				return new esQueryItem(this, ErpVistaBonoConsumidoMetadata.ColumnNames.ClienteFk, esSystemType.Int32);
			}
		} 
		
		public esQueryItem BonoConsumido
		{
			get
			{
				return new esQueryItem(this, ErpVistaBonoConsumidoMetadata.ColumnNames.BonoConsumido, esSystemType.Double);
			}
		} 

		protected esErpVistaBonoConsumidoQuery()
		{
		}

	}
}
