/*
 * Base entity for one ERP_VISTA_GENERA_CODIGOPROVEEDOR row with a single nullable int,
 * ProveedorCodigo, stored in column proveedor_codigo. SetProperty dispatches by property name:
 * null and strings go through the str string view, and Int32 values set the typed property. Names
 * that are not properties but are table columns are written straight to the row. When a query is
 * attached, InitQuery routes its result to OnQueryLoaded, which allows at most one row.
 */
using System; 
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpVistaGeneraCodigoproveedor : esEntity
	{
		#region Virutal Methods for Dynamic Query Support
		
		/// <summary>
		/// Yields null as written; overriding it is the way to provide a query.
		/// </summary>
		virtual protected esErpVistaGeneraCodigoproveedorQuery GetDynamicQuery()
		{
			return null;
		}

		#endregion

		public esErpVistaGeneraCodigoproveedor()
		{}

		public esErpVistaGeneraCodigoproveedor(DataRow row)
			: base(row)
		{}

		#region Load by Properties (LoadByPrimaryKey)

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}		
		}

		/// <summary>
		/// When there is no row yet, AddNew creates one before any write. "7" becomes 7 through
		/// str, and "" or null clears the value. A non-string value that is not Int32, such as a
		/// short 7, is not assigned. An unknown name that is not a table column throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if (this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break;
                        default: break;
					}
				}
				else
				{
					switch (name)
					{
						case "ProveedorCodigo": if (value == null || value.GetType().ToString() == "System.Int32") this.ProveedorCodigo = (System.Int32?)value; break;
                        default: break;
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
	
		#region Let Properties
		public virtual System.Int32? ProveedorCodigo
		{
			get
			{
				return base.GetSystemInt32("proveedor_codigo");
			}
			
			set
			{
				base.SetSystemInt32("proveedor_codigo", value);
			}
		}
		#endregion
						
						
		#region String Properties
		
		[ BrowsableAttribute( false ) ]
		public esStrings str
		{
			// Built on first use. The NonSerialized backing field means a deserialized entity
			// recreates it on the next access.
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
			public esStrings(esErpVistaGeneraCodigoproveedor entity)
			{
				this.entity = entity;
			}
			
			public System.String ProveedorCodigo
			{
				get
				{
					System.Int32? data = entity.ProveedorCodigo;
					return data == null ? string.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty or null text sets null; other text is parsed by Convert.ToInt32, which
					// throws FormatException on non-numeric input.
					entity.ProveedorCodigo = value == null || value.Length == 0 ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}

			private esErpVistaGeneraCodigoproveedor entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Points the query's load callback at this entity and reuses the entity's connection.
		/// </summary>
		protected void InitQuery(esErpVistaGeneraCodigoproveedorQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaGeneraCodigoproveedor can only hold one record of data");
			}

			return val; 
		} 
		#endregion

		[NonSerialized] private esStrings esstrings = null;
	}
}
