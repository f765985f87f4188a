/*
 * Base entity for one ErpConfigAlquiler row, with an integer key, four nullable Boolean exclusion
 * flags and a nullable integer ExcluyeProdFk. The column names are written here as string
 * literals, so each property's getter and setter must use the same spelling. LoadByPrimaryKey
 * picks a dynamic query or a stored procedure; the dynamic path needs a subclass to override
 * GetDynamicQuery. InitQuery ties each query to OnQueryLoaded and to this entity's connection.
 * SetProperty sends strings through esStrings to be parsed and accepts typed values only when
 * their type matches exactly.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Diagnostics;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
    public abstract class esErpConfigAlquiler : esEntity
	{		
		public esErpConfigAlquiler()
		{
		}
		
		public esErpConfigAlquiler(DataRow row)
			: base(row)
		{
		}
		
			
			#region LoadByPrimaryKey
		
		/// <summary>
		/// The connection's SqlAccessType picks the dynamic query or the stored procedure; the
		/// overload below takes the choice as an argument.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.Dynamic)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
                
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
        {
			if(sqlAccessType == esSqlAccessType.Dynamic)
				return LoadByPrimaryKeyDynamic(id); 
			else
				return LoadByPrimaryKeyStoredProcedure(id);
        }

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Null unless a subclass overrides GetDynamicQuery; ErpConfigAlquiler supplies a query
			// created on first use.
			esErpConfigAlquilerQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);

            return query.Load();
		}
        	
		private Boolean LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();			
			// The stored procedure receives the key as a parameter named id.
			parms.Add("id",id);
			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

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
            // Creates an empty row when none exists, so properties can be set on a new entity.
            if (this.Row == null) this.AddNew();

            esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{				
				// Strings and null are parsed through esStrings: "true" sets ExcluyeSabado to
				// true, "17" sets ExcluyeProdFk to 17, and "" stores null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strong type property
					switch (name)
					{
						case "Id":				this.str.Id = (string)value; break;							
						case "ExcluyeSabado":				this.str.ExcluyeSabado = (string)value; break;							
						case "ExcluyeDomingo":				this.str.ExcluyeDomingo = (string)value; break;							
						case "ExcluyeDiaFinal":				this.str.ExcluyeDiaFinal = (string)value; break;							
						case "ExcluyeFestivo":				this.str.ExcluyeFestivo = (string)value; break;							
						case "ExcluyeProdFk":				this.str.ExcluyeProdFk = (string)value; break;
					}
				}
				else
				{
					// Typed values are stored only when the runtime type matches exactly: Int32
					// for Id and ExcluyeProdFk, and Boolean for the four flags; a long 17, for
					// example, is not stored.
					switch (name)
					{
						case "Id":				if (value == null || value.GetType().ToString() == "System.Int32")
													this.Id = (System.Nullable<System.Int32>)value;
												break;
						
						case "ExcluyeSabado":				if (value == null || value.GetType().ToString() == "System.Boolean")
													this.ExcluyeSabado = (System.Nullable<System.Boolean>)value;
												break;
						
						case "ExcluyeDomingo":				if (value == null || value.GetType().ToString() == "System.Boolean")
													this.ExcluyeDomingo = (System.Nullable<System.Boolean>)value;
												break;
						
						case "ExcluyeDiaFinal":				if (value == null || value.GetType().ToString() == "System.Boolean")
													this.ExcluyeDiaFinal = (System.Nullable<System.Boolean>)value;
												break;
						
						case "ExcluyeFestivo":				if (value == null || value.GetType().ToString() == "System.Boolean")
													this.ExcluyeFestivo = (System.Nullable<System.Boolean>)value;
												break;
						
						case "ExcluyeProdFk":				if (value == null || value.GetType().ToString() == "System.Int32")
													this.ExcluyeProdFk = (System.Nullable<System.Int32>)value;
												break;
						
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Names that have no column metadata but exist in the row's table are written
				// unchanged.
				this.Row[name] = value;
			}
			else
			{
				// Unknown names throw, with the property name in the message.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
        }	
		#endregion

		
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				// The getter and the setter must use the same literal column name.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ExcluyeSabado
		{
			get
			{
				// The flag columns are read as nullable Booleans, so null comes back when the
				// column holds no value.
				return base.GetSystemBoolean("Excluye_sabado");
			}
			
			set
			{
				base.SetSystemBoolean("Excluye_sabado", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ExcluyeDomingo
		{
			get
			{
				return base.GetSystemBoolean("Excluye_domingo");
			}
			
			set
			{
				base.SetSystemBoolean("Excluye_domingo", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ExcluyeDiaFinal
		{
			get
			{
				return base.GetSystemBoolean("Excluye_dia_Final");
			}
			
			set
			{
				base.SetSystemBoolean("Excluye_dia_Final", value);
			}
		}
		
		public virtual System.Nullable<System.Boolean> ExcluyeFestivo
		{
			get
			{
				return base.GetSystemBoolean("Excluye_festivo");
			}
			
			set
			{
				base.SetSystemBoolean("Excluye_festivo", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> ExcluyeProdFk
		{
			get
			{
				return base.GetSystemInt32("Excluye_prod_fk");
			}
			
			set
			{
				base.SetSystemInt32("Excluye_prod_fk", value);
			}
		}
		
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
		public sealed class esStrings
		{
			public esStrings(esErpConfigAlquiler entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value reads back as an empty string.
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.Id = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String ExcluyeSabado
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ExcluyeSabado;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Null or empty text clears the flag; other text goes through
					// Convert.ToBoolean, which accepts "True" or "false" in any letter case and
					// throws FormatException otherwise.
					entity.ExcluyeSabado = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ExcluyeDomingo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ExcluyeDomingo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ExcluyeDomingo = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ExcluyeDiaFinal
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ExcluyeDiaFinal;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ExcluyeDiaFinal = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ExcluyeFestivo
			{
				get
				{
					System.Nullable<System.Boolean> data = entity.ExcluyeFestivo;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					entity.ExcluyeFestivo = (value == null || value.Length == 0) ? (System.Nullable<System.Boolean>)null : System.Convert.ToBoolean(value);
				}
			}
			
			public System.String ExcluyeProdFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ExcluyeProdFk;
					return (data == null) ? String.Empty : data.ToString();
				}
				
				set
				{
					// Convert.ToInt32 throws FormatException for non-numeric text such as "x1".
					entity.ExcluyeProdFk = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : System.Convert.ToInt32(value);
				}
			}

			private esErpConfigAlquiler entity;
		}
		
		/// <summary>
		/// Not serialized, so str recreates the helper after deserialization.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		protected virtual esErpConfigAlquilerQuery GetDynamicQuery()
        {
            return null;
        }

        protected void InitQuery(esErpConfigAlquilerQuery query)
        {
            // Sends the loaded table to OnQueryLoaded and runs the query on this entity's
            // connection.
            query.OnLoadDelegate = this.OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
        }
        
        [System.Diagnostics.DebuggerNonUserCode]
        protected bool OnQueryLoaded(DataTable table)
        {
			bool val = this.PopulateEntity(table);

            // The check runs after PopulateEntity, so a result of two or more rows throws an
            // exception instead of returning.
            if (this.RowCount > 1)
            {
                throw new Exception("esErpConfigAlquiler can only hold one record of data");
            }
			
			return val;			
        }
	}
}
