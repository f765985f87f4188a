/*
 * Base entity for one ERP_PARTE_ALBARAN row, exposing nullable Int32 properties over id_parte_alb,
 * parte_fk and albaran_fk. Loading by key goes either through a dynamic query from
 * GetDynamicQuery, which a subclass must supply, or through a stored procedure. Query results
 * arrive in OnQueryLoaded, which fills the entity and rejects more than one row. The nested
 * esStrings class gives string views of the same properties, and SetProperty uses it for string
 * and null input. Changing a foreign key clears the matching cached parent object.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpParteAlbaran : esEntity
	{

		public esErpParteAlbaran()
		{
		}
		
		public esErpParteAlbaran(DataRow row)
			: base(row)
		{
		}
		
		/// <summary>
		/// Returns null here, so loading by key with dynamic SQL needs an override such as the one
		/// in ErpParteAlbaran.
		/// </summary>
		protected virtual esErpParteAlbaranQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Chooses the path from the connection's SqlAccessType. Any value other than DynamicSQL
		/// uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idParteAlb)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idParteAlb);
			else
				return LoadByPrimaryKeyStoredProcedure(idParteAlb);
		}

		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 idParteAlb)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idParteAlb);
			else
				return LoadByPrimaryKeyStoredProcedure(idParteAlb);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 idParteAlb)
		{
			esErpParteAlbaranQuery query = this.GetDynamicQuery();
			query.Where(query.IdParteAlb == idParteAlb);
			return query.Load();
		}

		/// <summary>
		/// The parameter name must match the procedure's parameter for the key column.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idParteAlb)
		{
			esParameters parms = new esParameters();
			parms.Add("id_parte_alb",idParteAlb);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Housekeeping methods

		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Adds a row first when none exists. Strings and null go through str, so "42" becomes 42
		/// and "" or null becomes null. Other values are assigned only when boxed as Int32, so a
		/// long, for example, leaves the column unchanged. A name missing from the metadata is
		/// written straight to a DataRow column of that name; if there is none, it throws.
		/// </summary>
		override public void SetProperty(string name, object value)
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
						case "IdParteAlb":
							this.str.IdParteAlb = (string)value; 
							break;							

						case "ParteFk":
							this.str.ParteFk = (string)value; 
							break;							

						case "AlbaranFk":
							this.str.AlbaranFk = (string)value; 
							break;							
					}
				}
				else
				{
					switch (name)
					{
						case "IdParteAlb":
							if ((value.GetType().ToString() == "System.Int32") || value == null)
								this.IdParteAlb = (Int32?)value; 
							break;							
						case "ParteFk":
							if ((value.GetType().ToString() == "System.Int32") || value == null)
								this.ParteFk = (Int32?)value; 
							break;							
						case "AlbaranFk":
							if ((value.GetType().ToString() == "System.Int32") || value == null)
								this.AlbaranFk = (Int32?)value; 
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
		

		#region StringPropertyNames
		
		public virtual System.Int32? IdParteAlb
		{
			get
			{
				return base.GetSystemInt32("id_parte_alb");
			}
			
			set
			{
				base.SetSystemInt32("id_parte_alb", value);
			}
		}
		
		public virtual System.Int32? ParteFk
		{
			get
			{
				return base.GetSystemInt32("parte_fk");
			}
			
			set
			{
				// When SetSystemInt32 returns true, the cached ErpPartesAviso is dropped, so the
				// next read of the parent property reloads it for the new key.
				if(base.SetSystemInt32("parte_fk", value))
					this._UpToErpPartesAvisoByParteFk = null; 
			}
		}
		
		public virtual System.Int32? AlbaranFk
		{
			get
			{
				return base.GetSystemInt32("albaran_fk");
			}
			
			set
			{
				if(base.SetSystemInt32("albaran_fk", value))
					this._UpToErpAlbaranClienteByAlbaranFk = null; 
			}
		}
		
		/// <summary>
		/// Parent objects cached by the properties in ErpParteAlbaran. They are protected internal
		/// so that class and the key setters here can read and reset them.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByAlbaranFk;
		[CLSCompliant(false)]
		protected internal ErpPartesAviso _UpToErpPartesAvisoByParteFk;
		
		#endregion
		
		#region String Property Names

		/// <summary>
		/// Created on first use and not serialized, so after deserialization it is rebuilt on the
		/// next access.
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
			public esStrings(esErpParteAlbaran entity)
			{
				this.entity = entity;
			}
			
			public System.String IdParteAlb
			{
				get
				{
					System.Int32? data = entity.IdParteAlb;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// A null or empty string clears the value. Anything else goes through
				// Convert.ToInt32, which throws on text that is not an integer.
				set
				{
					if(value == null || value.Length == 0) 
						entity.IdParteAlb = null;
					else 
						entity.IdParteAlb = Convert.ToInt32(value);
				}
			}
				
			public System.String ParteFk
			{
				get
				{
					System.Int32? data = entity.ParteFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ParteFk = null;
					else 
						entity.ParteFk = Convert.ToInt32(value);
				}
			}
				
			public System.String AlbaranFk
			{
				get
				{
					System.Int32? data = entity.AlbaranFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlbaranFk = null;
					else 
						entity.AlbaranFk = Convert.ToInt32(value);
				}
			}
			

			private esErpParteAlbaran entity;
		}
		#endregion	
		
		#region Housekeeping methods
		
		/// <summary>
		/// Hooks a query to this entity: its results go to OnQueryLoaded and it uses this entity's
		/// connection.
		/// </summary>
		protected void InitQuery(esErpParteAlbaranQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
        {
			bool retVal = base.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpParteAlbaran can only hold one record of data");
			}
			
            return retVal;
        }
		#endregion
		
		[NonSerialized]
		private esStrings esstrings;
	}
}
