using System;
using System.Collections;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	/// <summary>
	/// Encapsulates the 'Erp_Vista_Pedido_Albaran_Prov' table
	/// </summary>

	[Serializable]
	public abstract class esErpVistaPedidoAlbaranProv : esEntity
	{
		/// <summary>
		/// Returns null at this level; a concrete subclass must override this to supply the query
		/// used for loading.
		/// </summary>
		protected virtual esErpVistaPedidoAlbaranProvQuery GetDynamicQuery()
		{
            return null;
		}

		public esErpVistaPedidoAlbaranProv()
		{

		}

		public esErpVistaPedidoAlbaranProv(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Applies each key through SetProperty, so one unknown name throws partway through and
		/// leaves the earlier keys already set.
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
			// The first write on an empty entity creates its row, so SetProperty may be called
			// before any load.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// A null value or a string goes through the str wrappers, which parse the text
				// into the column's type; an empty string becomes null there.
				if (value == null || value.GetType().ToString() == "System.String")
				{
				// Use the strongly typed property
					switch (name)
					{
			
					// Converting "abc" here makes Convert.ToInt32 throw a FormatException, so a
					// bad string fails instead of being stored.
					case "IdPed": this.str.IdPed = (string)value; break; 
					case "Documento": this.str.Documento = (string)value; break; 
					case "IdAlb": this.str.IdAlb = (string)value; break; 
						default: break;
				   }
				}
				else
				{
					// Typed values are only written when their runtime type matches exactly; an
					// Int64 or a short passed for IdPed falls through and is silently ignored.
					switch (name)
					{
				
					case "IdPed":
						// The value is known to be non-null in this branch, so only the exact type
						// check matters here.
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdPed = (System.Nullable<System.Int32>)value;
						break;
					
					case "IdAlb":
						if (value == null || value.GetType().ToString() == "System.Int32")
							this.IdAlb = (System.Nullable<System.Int32>)value;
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
				// Any other name fails loudly rather than being dropped.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	

		/// <summary>
		/// Maps to Erp_Vista_Pedido_Albaran_Prov.id_ped
		/// </summary>
		virtual public System.Nullable<System.Int32> IdPed
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdPed);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdPed, value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Vista_Pedido_Albaran_Prov.documento
		/// </summary>
		virtual public System.String Documento
		{
			get
			{
				return base.GetSystemString(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.Documento);
			}
			
			set
			{
				base.SetSystemString(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.Documento, value);
			}
		}
		
		/// <summary>
		/// Maps to Erp_Vista_Pedido_Albaran_Prov.id_alb
		/// </summary>
		virtual public System.Nullable<System.Int32> IdAlb
		{
			get
			{
				return base.GetSystemInt32(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdAlb);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaPedidoAlbaranProvMetadata.ColumnNames.IdAlb, value);
			}
		}
		

		/// <summary>
		/// Provides direct access to the strongly-typed Properties of the
		/// business object, all type conversions are handled for you.
		/// 
		/// For example, on a BusinessEntity object with an friendSSN property
		/// that is an int, you can do this:
		/// 
		///		employee.str.friendSSN = "452889999";
		/// 
		/// And you will have set the integer value.  This is useful when
		/// the wrong data type is stored in a business property, such
		/// as a numeric date of birth, currency with 3 decimal places, or
		/// a GUID stored as a string.  Double duty as a way to get at
		/// formatted data, such as returning a money data type as
		/// 9.99 instead of 9.9900
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// The wrapper is created lazily and not serialized, so after deserialization it is
				// rebuilt on first use.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}

		/// <summary>
		/// Initializes the query object
		/// </summary>
		protected void InitQuery(esErpVistaPedidoAlbaranProvQuery query)
		{		
			// The query reports its results back through OnQueryLoaded and shares this entity's
			// connection, so a load runs inside the same transaction scope.
			query.OnLoadDelegate = this.OnQueryLoaded;			
			query.es.Connection = ((IEntity)this).Connection;
		}

		// Custom Method to fill this entity instance		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{			
			bool val = this.PopulateEntity(table);
			
			// A single entity holds one row; a query returning two or more rows fills the entity
			// first and then throws.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaPedidoAlbaranProv can only hold one record of data");
			}
			
			return val;
		}

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaPedidoAlbaranProv entity)
			{
				this.entity = entity;
			}			
			
			public System.String IdPed
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdPed;
					// A null column reads as an empty string, so "" and null look the same through
					// str.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Both null and "" clear the column to null; "42" stores 42.
					if (value == null || value.Length == 0)
						entity.IdPed = null;
					else
						entity.IdPed = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Documento
			{
				get
				{
					System.String data = entity.Documento;
					// Documento is already a string; str only maps null to "" and back.
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.Documento = null;
					else
						entity.Documento = Convert.ToString(value);
				}
			}
				
			public System.String IdAlb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdAlb;
					return data == null ? string.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.IdAlb = null;
					else
						entity.IdAlb = System.Convert.ToInt32(value);
				}
			}
			

			private esErpVistaPedidoAlbaranProv entity;
		}

		/// <summary>
		/// Kept out of serialization since it only wraps this entity and is cheap to recreate.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
	}
}
