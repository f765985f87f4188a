/*
 * Generated base for a single Bc3Conf row. It offers typed nullable properties over id,
 * raiz_nuevo, destino_actual, iva_en_pecios and porc_iva, string access through the nested
 * esStrings, and loading by primary key. Loading either builds a dynamic query through
 * GetDynamicQuery or calls the stored procedure named in es.spLoadByPrimaryKey. InitQuery wires a
 * query's load callback to OnQueryLoaded, which fills this entity from the returned table and
 * rejects more than one row. SetProperty routes values by name to the typed or string properties
 * and falls back to raw row columns.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{

	[Serializable]
	abstract public class esBc3Conf : esEntity
	{

		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic works only in a subclass that overrides
		/// this method, as Bc3Conf does.
		/// </summary>
		virtual protected esBc3ConfQuery GetDynamicQuery()
		{
			return null;
		}

		public esBc3Conf()
		{

		}

		public esBc3Conf(DataRow row)
			: base(row)
		{

		}
		
		#region LoadByPrimaryKey
	
		/// <summary>
		/// Picks the access path from the connection's SqlAccessType. Any value other than
		/// DynamicSQL goes to the stored procedure.
		/// </summary>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
	
		#endregion
		
		#region LoadByPrimaryKeyDynamic
		
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// The id condition is added to whatever query GetDynamicQuery returns, which in
			// Bc3Conf is the shared cached query.
			esBc3ConfQuery query = this.GetDynamicQuery();
			query.Where(query.Id == id);
			return query.Load();
		}
		#endregion 	
		
		#region LoadByPrimaryKeyStoredProcedure
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);
				
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion 	
		

		
		#region SetProperties
		
		override public void SetProperties(IDictionary values)
		{
			
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		/// <summary>
		/// If no row exists yet, AddNew creates one so the value has somewhere to be stored.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			if(this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which parses them. For example,
				// "21" for DestinoActual becomes 21, and an empty string becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;							
						case "RaizNuevo": this.str.RaizNuevo = (string)value; break;							
						case "DestinoActual": this.str.DestinoActual = (string)value; break;							
						case "IvaEnPecios": this.str.IvaEnPecios = (string)value; break;							
						case "PorcIva": this.str.PorcIva = (string)value; break;
					}
				}
				else
				{
					// Other values must match the property's runtime type exactly. An Int64 for Id
					// or a Double for PorcIva matches no check and is silently ignored, as is any
					// non-string value for RaizNuevo.
					switch (name)
					{
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "DestinoActual":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.DestinoActual = (System.Int32?)value;
							break;
						
						case "IvaEnPecios":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.IvaEnPecios = (System.Boolean?)value;
							break;
						
						case "PorcIva":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PorcIva = (System.Decimal?)value;
							break;
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no column metadata is still accepted if the underlying DataTable has
				// a column of that name; the value is then written to the row as is.
				this.Row[name] = value;
			}
			else
			{
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
	 	#region Properties	
	
		#region Id
		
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
		#endregion
		

				
		#region RaizNuevo
		
		virtual public System.String RaizNuevo
		{
			get
			{
				return base.GetSystemString("raiz_nuevo");
			}
			
			set
			{
				base.SetSystemString("raiz_nuevo", value);
			}
		}
		#endregion
		

				
		#region DestinoActual
		
		virtual public System.Int32? DestinoActual
		{
			get
			{
				return base.GetSystemInt32("destino_actual");
			}
			
			set
			{
				base.SetSystemInt32("destino_actual", value);
			}
		}
		#endregion
		

				
		#region IvaEnPecios
		
		virtual public System.Boolean? IvaEnPecios
		{
			get
			{
				return base.GetSystemBoolean("iva_en_pecios");
			}
			
			set
			{
				base.SetSystemBoolean("iva_en_pecios", value);
			}
		}
		#endregion
		

				
		#region PorcIva
		
		virtual public System.Decimal? PorcIva
		{
			get
			{
				return base.GetSystemDecimal("porc_iva");
			}
			
			set
			{
				base.SetSystemDecimal("porc_iva", value);
			}
		}
		#endregion
		
	
		#endregion	

		#region String Properties

        /// <summary>
        /// The esStrings wrapper is created on first use and its field is not serialized, so it is
        /// rebuilt lazily after deserialization.
        /// </summary>
        [BrowsableAttribute(false)]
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
			public esStrings(esBc3Conf entity)
			{
				this.entity = entity;
			}
			
	
			/// <summary>
			/// Each getter returns an empty string for null. Each setter treats null or empty as
			/// null and otherwise converts the string, so a malformed string throws from Convert.
			/// </summary>
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String RaizNuevo
			{
				get
				{
					System.String data = entity.RaizNuevo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RaizNuevo = null;
					else
						entity.RaizNuevo = Convert.ToString(value);
				}
			}
				
			public System.String DestinoActual
			{
				get
				{
					System.Int32? data = entity.DestinoActual;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.DestinoActual = null;
					else
						entity.DestinoActual = Convert.ToInt32(value);
				}
			}
				
			public System.String IvaEnPecios
			{
				get
				{
					System.Boolean? data = entity.IvaEnPecios;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts only "True" or "False", ignoring case, so "1"
					// throws a FormatException.
					if (value == null || value.Length == 0) 
						entity.IvaEnPecios = null;
					else
						entity.IvaEnPecios = Convert.ToBoolean(value);
				}
			}
				
			public System.String PorcIva
			{
				get
				{
					System.Decimal? data = entity.PorcIva;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal parses with the current culture, so whether "0,21" or
					// "0.21" is accepted depends on the locale.
					if (value == null || value.Length == 0) 
						entity.PorcIva = null;
					else
						entity.PorcIva = Convert.ToDecimal(value);
				}
			}
			

			private esBc3Conf entity;
		}

		[NonSerialized]
		private esStrings esstrings;
		#endregion
		
		#region Query Logic

		/// <summary>
		/// Must run before a query loads, so that the results land in this entity and the query
		/// uses this entity's connection.
		/// </summary>
		protected void InitQuery(esBc3ConfQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded; 
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = base.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query that returns two rows has already
			// filled the entity when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esBc3Conf can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
    }
}
