/*
 * Base entity for one ERP_CUADROS_MANDOS_CAB row. Its nullable typed properties read and write the
 * underlying row, and the nested esStrings view converts each value to and from text.
 * LoadByPrimaryKey uses dynamic SQL or a stored procedure depending on the access type. The
 * dynamic path needs a subclass GetDynamicQuery, because this class's own returns null. InitQuery
 * routes each loaded table into OnQueryLoaded, which fills the entity and throws if more than one
 * row arrives.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpCuadrosMandosCab : esEntity
	{		
		#region Query Logic
		virtual protected esErpCuadrosMandosCabQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpCuadrosMandosCab()
		{
		}
		
		public esErpCuadrosMandosCab(DataRow row) : base(row)
		{
		}	
	
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's access type decides the path; the overload below lets the caller
			// choose it instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		
	    public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
	    {		
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
	    }

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			// Uses the overriding GetDynamicQuery, because the base version here returns null.
			esErpCuadrosMandosCabQuery query = this.GetDynamicQuery();
		    query.Where(query.Id == id);
		    return query.Load();
		}
	
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			// The key goes to the procedure as a parameter named Id, and the procedure name comes
			// from the metadata's spLoadByPrimaryKey.
			parms.Add("Id",id);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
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
			// Creates a row first, so a property can be set on an empty entity.
			if (this.Row == null) this.AddNew();
	
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through str, which parses them. For example, "12" for
				// Tipo becomes 12, and "" or null becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;						
						case "Descripcion": this.str.Descripcion = (string)value; break;						
						case "Formperlinea": this.str.Formperlinea = (string)value; break;						
						case "Tipo": this.str.Tipo = (string)value; break;						
					}
				}
				else
				{
					switch (name)
					{
						case "Id":
				
							// Non-string values are assigned only when they are exactly Int32, so
							// a long 5 is ignored. A non-string Descripcion has no case and is
							// ignored too.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
				
						case "Formperlinea":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Formperlinea = (System.Int32?)value;
							break;
				
						case "Tipo":
				
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Tipo = (System.Int32?)value;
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
		/// Maps to ERP_CUADROS_MANDOS_CAB.Id
		/// </summary>
		virtual public System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Id);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Id, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_CAB.Descripcion
		/// </summary>
		virtual public System.String Descripcion
		{
			get
			{
				return base.GetSystemString(ErpCuadrosMandosCabMetadata.ColumnNames.Descripcion);
			}
			
			set
			{
				base.SetSystemString(ErpCuadrosMandosCabMetadata.ColumnNames.Descripcion, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_CAB.formperlinea
		/// </summary>
		virtual public System.Int32? Formperlinea
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Formperlinea);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Formperlinea, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_CUADROS_MANDOS_CAB.tipo
		/// </summary>
		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Tipo);
			}
			
			set
			{
				base.SetSystemInt32(ErpCuadrosMandosCabMetadata.ColumnNames.Tipo, value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first use; the backing field is NonSerialized, so after
				// deserialization it is rebuilt here.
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
			public esStrings(esErpCuadrosMandosCab entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads as an empty string; 7 reads as "7".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text clears the value; otherwise Convert.ToInt32 throws
					// FormatException for text such as "abc".
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else 
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Descripcion
			{
				get
				{
					System.String data = entity.Descripcion;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Descripcion = null;
					else 
						entity.Descripcion = Convert.ToString(value);
				}
			}
				
			public System.String Formperlinea
			{
				get
				{
					System.Int32? data = entity.Formperlinea;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Formperlinea = null;
					else 
						entity.Formperlinea = Convert.ToInt32(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else 
						entity.Tipo = Convert.ToInt32(value);
				}
			}
			

			private esErpCuadrosMandosCab entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esErpCuadrosMandosCabQuery query)
		{
			// Both the callback and the connection come from this entity, so results land here and
			// are read over the same connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool retVal = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so by the time it throws, the extra rows are
			// already in the entity.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCuadrosMandosCab can only hold one record of data");
			}
			return retVal;
		}
		
		#endregion
		
		[NonSerialized]
		private esErpCuadrosMandosCab.esStrings esstrings;
	}
}
