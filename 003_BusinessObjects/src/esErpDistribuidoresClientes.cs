/*
 * Abstract generated base for one distributor-client row. It holds the four columns as nullable
 * typed properties with string views of them, loads by primary key and assigns properties by name.
 * LoadByPrimaryKey picks dynamic SQL or the stored procedure according to the access type. The
 * dynamic path uses the subclass's GetDynamicQuery, whose query InitQuery wires to OnQueryLoaded
 * so that the returned table fills this entity. TerceroFk shares the cached distributor link with
 * the subclass and clears it when the key changes.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresClientes : esEntity
	{
		[System.CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByTerceroFk;

		#region Query Logic

		/// <summary>
		/// Returns null here; LoadByPrimaryKeyDynamic needs a subclass override that returns a
		/// query before it can call Where.
		/// </summary>
		protected virtual esErpDistribuidoresClientesQuery GetDynamicQuery()
		{
			return null;
		}
		#endregion

		public esErpDistribuidoresClientes()
		{
		}

		public esErpDistribuidoresClientes(DataRow row)
			: base(row)
		{
		}

		#region Loads

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity by its primary key.
		/// </summary>
		/// <param name="id">System.Int32</param>
		/// <returns>true if successful false if not found</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if (base.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDistribuidoresClientesQuery query = GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
			// Passes id as the single parameter to the stored procedure named by
			// es.spLoadByPrimaryKey.
			return Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}


		#endregion
		

		#endregion

		#region SetProperty, GetProperty Methods

		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a row first, so that setting a property on an empty entity has somewhere to
			// store the value.
			if (base.Row == null) base.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);			
			if (col != null)
			{
				// Strings and null go through the str wrappers, which parse text; for example
				// SetProperty("TerceroFk", "42") stores 42 and SetProperty("TerceroFk", "") stores
				// null.
				if (
					value == null || 
					value.GetType().ToString() == "System.String"
				   )
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "CodigoClt": this.str.CodigoClt = (string)value; break;						
						case "TerceroFk": this.str.TerceroFk = (string)value; break;						
						case "PorDefecto": this.str.PorDefecto = (string)value; break;
					}
				}
				else
				{
					// Non-string values are assigned only when their runtime type matches exactly;
					// a boxed long for Id, or any non-string value for CodigoClt, changes nothing.
					switch (name)
					{
						case "Id":
								if (value == null || value.GetType().ToString() == "System.Int32")
							this.Id = (System.Nullable<System.Int32>)value;
							break;						
						case "TerceroFk":
								if (value == null || value.GetType().ToString() == "System.Int32")
							this.TerceroFk = (System.Nullable<System.Int32>)value;
							break;						
						case "PorDefecto":
								if (value == null || value.GetType().ToString() == "System.Boolean")
							this.PorDefecto = (System.Nullable<System.Boolean>)value;
							break;
						default:
							break;
					}
				}
			}
			else if (base.Row.Table.Columns.Contains(name))
			{
				base.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_CLIENTES.id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_CLIENTES.codigo_CLT
		/// </summary>
		virtual public System.String CodigoClt
		{
			get
			{
				return base.GetSystemString("codigo_clt");
			}
			
			set
			{
				base.SetSystemString("codigo_clt", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_CLIENTES.tercero_fk
		/// </summary>
		virtual public System.Int32? TerceroFk
		{
			get
			{
				return base.GetSystemInt32("tercero_fk");
			}
			
			set
			{
				// Drops the cached distributor when SetSystemInt32 returns true, so the next
				// navigation read reloads it for the new key.
				if(base.SetSystemInt32("tercero_fk", value))
					this._UpToErpDistribuidoresByTerceroFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_DISTRIBUIDORES_CLIENTES.Por_defecto
		/// </summary>
		virtual public System.Boolean? PorDefecto
		{
			get
			{
				return base.GetSystemBoolean("Por_defecto");
			}
			
			set
			{
				base.SetSystemBoolean("Por_defecto", value);
			}
		}
		
		#endregion

		#region String Properties

		/// <summary>
		/// Created on first use and marked NonSerialized, so after deserialisation it is rebuilt on
		/// demand.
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

		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpDistribuidoresClientes entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null becomes an empty string; for example, Id 7 reads as "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; other text goes through
					// Convert.ToInt32, which throws FormatException on non-numeric input such as
					// "abc".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String CodigoClt
			{
				get
				{
					System.String data = entity.CodigoClt;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoClt = null;
					else
						entity.CodigoClt = Convert.ToString(value);
				}
			}
			
			public System.String TerceroFk
			{
				get
				{
					System.Int32? data = entity.TerceroFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.TerceroFk = null;
					else
						entity.TerceroFk = Convert.ToInt32(value);
				}
			}
			
			public System.String PorDefecto
			{
				get
				{
					System.Boolean? data = entity.PorDefecto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "True" or "false" in any case; text such as "1"
					// throws FormatException.
					if(value == null || value.Length == 0) 
						entity.PorDefecto = null;
					else
						entity.PorDefecto = Convert.ToBoolean(value);
				}
			}
			

			private esErpDistribuidoresClientes entity;
		}
		#endregion
		
		#region Query Logic

		protected void InitQuery(esErpDistribuidoresClientesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// The table is copied into the entity before this check, so a query matching two rows
			// throws only after populating; callers must filter to at most one row.
			if(this.RowCount > 1)
			{
				 throw new Exception("esErpDistribuidoresClientes can only hold one record of data");
			}

				return val;
		}
		#endregion
	}
}
