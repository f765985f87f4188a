/*
 * Supplies the typed core of the photo entity: column-backed properties, string accessors, loading
 * by primary key, and the hook that turns a query result into this single entity. LoadByPrimaryKey
 * picks dynamic SQL, through the subclass's GetDynamicQuery, or a stored procedure, depending on
 * access type. SetProperty uses the metadata to route untyped values to the typed or string
 * setters. Changing SesionFk clears the cached parent link, and OnQueryLoaded rejects results with
 * more than one record.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpSesionParteFotos : esEntity
	{
		#region esUpToErpPartesAvisoSesionesBySesionFk - Many To One
		/// <summary>
		/// Cached parent for the SesionFk link. ErpSesionParteFotos fills and reads it, and the
		/// SesionFk setter here clears it.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpPartesAvisoSesiones _UpToErpPartesAvisoSesionesBySesionFk;
		#endregion
		
		/// <summary>
		/// Returns null here. ErpSesionParteFotos overrides it, and the dynamic key load depends on
		/// that override.
		/// </summary>
		virtual protected esErpSesionParteFotosQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpSesionParteFotos()
		{

		}

		public esErpSesionParteFotos(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey

		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// Any access type other than DynamicSQL takes the stored procedure path.
			if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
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

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpSesionParteFotosQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// Passes the key as parameter id to the procedure named by this entity's
			// spLoadByPrimaryKey.
			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region Properties
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so setting a property on a fresh entity has somewhere to write.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through the str accessors, which parse text. For
				// example, "42" for SesionFk becomes 42, and an empty string becomes null. Foto
				// has no case here, so a null or string Foto changes nothing.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":
						this.str.Id = (System.String)value;
						break;
						
						case "SesionFk":
						this.str.SesionFk = (System.String)value;
						break;
						
						case "Descripcion":
						this.str.Descripcion = (System.String)value;
						break;
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
							// Non-string values are assigned only when their runtime type matches
							// the column exactly. For example, a long passed for Id is skipped
							// without error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "SesionFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.SesionFk = (System.Nullable<System.Int32>)value;
							break;
						case "Foto":
							if (value == null || value.GetType().ToString() == "System.Byte[]")
								this.Foto = (System.Byte[])value;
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
		
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				return base.GetSystemInt32(ErpSesionParteFotosMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpSesionParteFotosMetadata.ColumnNames.Id, value);
			}
		}
		
		virtual public System.Nullable<System.Int32> SesionFk
		{
			get
			{
				return base.GetSystemInt32(ErpSesionParteFotosMetadata.ColumnNames.SesionFk);
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped, so the link
				// getter reloads it for the new key.
				if(base.SetSystemInt32(ErpSesionParteFotosMetadata.ColumnNames.SesionFk, value))
				{
					this._UpToErpPartesAvisoSesionesBySesionFk = null;
				}
			}
		}
		
		virtual public System.Byte[] Foto
		{
			get
			{
				return base.GetSystemByteArray(ErpSesionParteFotosMetadata.ColumnNames.Foto);
			}
			
			set
			{
				base.SetSystemByteArray(ErpSesionParteFotosMetadata.ColumnNames.Foto, value);
			}
		}
		
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpSesionParteFotosMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpSesionParteFotosMetadata.ColumnNames.Descripcion, value);
			}
		}
		#endregion

		#region String Properties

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
			public esStrings(esErpSesionParteFotos entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Null becomes an empty string, and the setter turns an empty string back into
					// null, so a round trip keeps null.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
					{
						// Convert.ToInt32 throws FormatException for non-numeric text and
						// OverflowException for values outside the Int32 range.
						entity.Id = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String SesionFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.SesionFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.SesionFk = null;
					else
					{
						entity.SesionFk = Convert.ToInt32(value);
					}
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else
					{
						entity.Descripcion = Convert.ToString(value);
					}
				}
			}
			

			private esErpSesionParteFotos entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Gives the query this entity's load callback and connection, so Load on the query fills
		/// this entity.
		/// </summary>
		protected void InitQuery(esErpSesionParteFotosQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);
			
			// Checked after populating, so a query matching two or more rows throws even though
			// the data was already read.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpSesionParteFotos can only hold one record of data");
			}
			
			return val;
		}
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
