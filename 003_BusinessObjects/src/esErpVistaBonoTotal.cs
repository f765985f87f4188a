/*
 * Abstract base for an entity with two columns, ClienteId and TotalBono, described by
 * ErpVistaBonoTotalMetadata. It follows the pattern of esErpVistaBonoServicios: typed nullable
 * properties over the current row, string access through esStrings, SetProperty routing by value
 * type, and a load callback that rejects more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaBonoTotal : esEntity
	{
		virtual protected esErpVistaBonoTotalQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpVistaBonoTotal()
		{
		}
		
		public esErpVistaBonoTotal(DataRow row)	: base(row)
		{
		}		

		#region SetProperties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// An entity with no row gets one before the value is written.
			if (this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
 
			if (col != null)
			{				
				// Null or string values are parsed through esStrings; other values are assigned
				// only on an exact type match, so an Int64 passed for ClienteId is ignored.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ClienteId": this.str.ClienteId = (string)value; break;							
						case "TotalBono": this.str.TotalBono = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "ClienteId": if (value == null || value.GetType().ToString() == "System.Int32")
									this.ClienteId = (System.Nullable<System.Int32>)value;
								break;
						case "TotalBono": if (value == null || value.GetType().ToString() == "System.Decimal")
									this.TotalBono = (System.Nullable<System.Decimal>)value;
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
		
		#endregion
		

		#region ClienteId
		
		virtual public System.Nullable<System.Int32> ClienteId
		{
			get
			{
				// Reads the ClienteId column, named in ErpVistaBonoTotalMetadata, as a nullable
				// Int32.
				return base.GetSystemInt32(ErpVistaBonoTotalMetadata.ColumnNames.ClienteId);
			}
			
			set
			{
				base.SetSystemInt32(ErpVistaBonoTotalMetadata.ColumnNames.ClienteId, value);
			}
		}
		#endregion
		

		#region TotalBono
		
		virtual public System.Nullable<System.Decimal> TotalBono
		{
			get
			{
				return base.GetSystemDecimal(ErpVistaBonoTotalMetadata.ColumnNames.TotalBono);
			}
			
			set
			{
				base.SetSystemDecimal(ErpVistaBonoTotalMetadata.ColumnNames.TotalBono, value);
			}
		}
		#endregion
		

		#region String Properties
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Built lazily; the backing field is not serialized, so it is rebuilt after
				// deserialization.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		

		#region Query Logic
		protected void InitQuery(esErpVistaBonoTotalQuery query)
		{
			// Points the query's load callback at this entity and gives the query this entity's
			// connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
        [DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// More than one row throws after the rows have been taken in; otherwise the result of
			// PopulateEntity is returned.
			if (this.RowCount > 1)
			{
			 	throw new Exception("esErpVistaBonoTotal can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		

		
		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpVistaBonoTotal entity)
			{
				this.entity = entity;
			}
			
	
			public System.String ClienteId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ClienteId;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears ClienteId; "7" stores 7, while non-numeric or
					// out-of-range text throws from Convert.ToInt32.
					if (value == null || value.Length == 0) 
						entity.ClienteId = null;
					else
						entity.ClienteId = Convert.ToInt32(value);
				}
			}
				
			public System.String TotalBono
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalBono;
					if (data == null) return String.Empty;
					return Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDecimal under the current culture; empty text clears
					// TotalBono.
					if (value == null || value.Length == 0) 
						entity.TotalBono = null;
					else
						entity.TotalBono = Convert.ToDecimal(value);
				}
			}
			

			private esErpVistaBonoTotal entity;
		}
		#endregion

		[NonSerialized]
		private esStrings esstrings;
	}
}
