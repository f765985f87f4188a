/*
 * Base entity for one ERP_PROVEEDOR_CONTACTO row, keyed by a pair of integer columns.
 * LoadByPrimaryKey picks either a dynamic query or the stored procedure named in the metadata. The
 * dynamic query comes from GetDynamicQuery and is wired by InitQuery so that OnQueryLoaded fills
 * this object. Values reach the row through typed nullable properties, through the esStrings text
 * wrapper, or through SetProperty, which dispatches on the property name and the value's type.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

					

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_PROVEEDOR_CONTACTO' table
	/// </summary>

	[Serializable]
	public abstract class esErpProveedorContacto : esEntity
	{
		public esErpProveedorContacto()
		{

		}
	
		public esErpProveedorContacto(DataRow row)
			: base(row)
		{

		}
		
		/// <summary>
		/// Returns null here, so the dynamic load path works only in a subclass that overrides this
		/// with a query already wired by InitQuery.
		/// </summary>
		protected virtual esErpProveedorContactoQuery GetDynamicQuery()
		{
			return null;
		}	

		public virtual bool LoadByPrimaryKey(int contactoFk, int proveedorFk)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoFk, proveedorFk);
			else
				return LoadByPrimaryKeyStoredProcedure(contactoFk, proveedorFk);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int contactoFk, int proveedorFk)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(contactoFk, proveedorFk);
			else
				return LoadByPrimaryKeyStoredProcedure(contactoFk, proveedorFk);
		}
		
		private bool LoadByPrimaryKeyDynamic(int contactoFk, int proveedorFk)
		{
			esErpProveedorContactoQuery query = this.GetDynamicQuery();
			query.Where(query.ContactoFk == contactoFk, query.ProveedorFk == proveedorFk);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int contactoFk, int proveedorFk)
		{
			esParameters parms = new esParameters();
			parms.Add("contacto_fk", contactoFk);
			parms.Add("proveedor_fk", proveedorFk);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// Creates a row first if none exists. Null and string values go through the str
		/// converters, so "12" becomes 12 and null or "" clears the column. Other values are stored
		/// only when their runtime type is exactly Int32, so a long 12L is ignored. A name that is
		/// not a mapped property but is a column of the row's table is written raw; anything else
		/// throws.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				if(value == null || value.GetType().ToString() == "System.String")
				{				
					// Use the strongly typed property
					switch (name)
					{							
						case "ContactoFk": this.str.ContactoFk = (string)value; break;							
						case "ProveedorFk": this.str.ProveedorFk = (string)value; break;
					}
				}
				else
				{
					switch (name)
					{
						case "ContactoFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ContactoFk = (System.Int32?)value;
							break;
						
						case "ProveedorFk":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.ProveedorFk = (System.Int32?)value;
							break;

						default:
							break;
					}
				}
			}
			else if(this.Row.Table.Columns.Contains(name))
			{
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
	
		public virtual System.Nullable<System.Int32> ContactoFk
		{
			get
			{
				return base.GetSystemInt32(ErpProveedorContactoMetadata.ColumnNames.ContactoFk);
			}
			
			set
			{				
				base.SetSystemInt32(ErpProveedorContactoMetadata.ColumnNames.ContactoFk, value);				
			}
		}
		
		public virtual System.Nullable<System.Int32> ProveedorFk
		{
			get
			{
				return base.GetSystemInt32(ErpProveedorContactoMetadata.ColumnNames.ProveedorFk);
			}
			
			set
			{				
				base.SetSystemInt32(ErpProveedorContactoMetadata.ColumnNames.ProveedorFk, value);				
			}
		}
		
		#endregion

		#region String Properties
		
		[Browsable(false)]
		public esErpProveedorContacto.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpProveedorContacto.esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion

		#region Query Logic					
		/// <summary>
		/// Routes the query's results into this entity and gives the query this entity's
		/// connection, so that loading the query fills this object.
		/// </summary>
		protected void InitQuery(esErpProveedorContactoQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}		
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Rows are copied in before the count check, so a query matching two or more rows
			// throws after populating the entity.
			bool val = this.PopulateEntity(table);
			if (this.RowCount > 1) { throw new Exception("esErpProveedorContacto can only hold one record of data");}
			return val;
		}
		#endregion
		
		/// <summary>
		/// Not serialized; after deserialization the str getter rebuilds the wrapper on first use.
		/// </summary>
		[NonSerialized]
		private esErpProveedorContacto.esStrings esstrings = null;
		
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpProveedorContacto entity)
			{
				this.entity = entity;
			}
			
			public System.String ContactoFk
			{
				get
				{
					System.Int32? data = entity.ContactoFk;
					// A null key reads as an empty string, which the setter turns back into null,
					// so the value round-trips.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException beyond the Int32 range.
					if(String.IsNullOrEmpty(value))
						entity.ContactoFk = null;
					else
						entity.ContactoFk = Convert.ToInt32(value);
				}
			}

			public System.String ProveedorFk
			{
				get
				{
					System.Int32? data = entity.ProveedorFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if(String.IsNullOrEmpty(value))
						entity.ProveedorFk = null;
					else
						entity.ProveedorFk = Convert.ToInt32(value);
				}
			}

			private esErpProveedorContacto entity;
		}
		
	}
}
