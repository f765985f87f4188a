/*
 * Base entity for one ERP_OPORTUNIDAD_ETAPA row, keyed by the integer oportEtapa_id.
 * LoadByPrimaryKey chooses a dynamic query or the stored procedure in es.spLoadByPrimaryKey, based
 * on the connection's SqlAccessType or an explicit argument. OnQueryLoaded throws when more than
 * one row arrives. OportEtapaId and OportEtapaNombre read and write the row through base accessors
 * keyed by ErpOportunidadEtapaMetadata.ColumnNames, str offers them as strings, and SetProperty
 * routes values by type.
 */
#region Using directives

using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

#endregion

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpOportunidadEtapa : esEntity
	{
		/// <summary>
		/// Overridden in derived classes to give the dynamic load its query; returns null here.
		/// </summary>
		protected virtual esErpOportunidadEtapaQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpOportunidadEtapa()
		{
		}

		public esErpOportunidadEtapa(DataRow row)
			: base(row)
		{
		}

		public virtual bool LoadByPrimaryKey(System.Int32 oportEtapaId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(oportEtapaId);
			else
				return LoadByPrimaryKeyStoredProcedure(oportEtapaId);
		}
		
		/// <summary>
		/// Forces the given access mode; anything but DynamicSQL uses the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 oportEtapaId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(oportEtapaId);
			else
				return LoadByPrimaryKeyStoredProcedure(oportEtapaId);
		}		

		private bool LoadByPrimaryKeyDynamic(System.Int32 oportEtapaId)
		{
			esErpOportunidadEtapaQuery query = this.GetDynamicQuery();
			query.Where(query.OportEtapaId == oportEtapaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 oportEtapaId)
		{
			esParameters parms = new esParameters();
			// The parameter name oportEtapa_id is the column name.
			parms.Add("oportEtapa_id", oportEtapaId);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}	
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first when the entity is empty.
			if(this.Row == null) this.AddNew();
			
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null) 
			{
				// Strings and null go through str: "7" sets OportEtapaId to 7, "" or null clears
				// it, and a name string is stored as given.
				if (value == null || value.GetType().ToString() == "System.String")
				{		
					switch (name)
					{						
						case "OportEtapaId": this.str.OportEtapaId = (string)value; break;						
						case "OportEtapaNombre": this.str.OportEtapaNombre = (string)value; break;
					}
				}
				else
				{	
					// Non-string values are applied only to OportEtapaId, and only when exactly
					// Int32; a non-string name is ignored.
					switch (name)
					{
						case "OportEtapaId":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.OportEtapaId = (System.Int32)value;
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
		/// Maps to ERP_OPORTUNIDAD_ETAPA.oportEtapa_id
		/// </summary>
		virtual public System.Int32? OportEtapaId
		{
			get
			{
				return base.GetSystemInt32(ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OPORTUNIDAD_ETAPA.oportEtapa_Nombre
		/// </summary>
		virtual public System.String OportEtapaNombre
		{
			get
			{
				return base.GetSystemString(ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaNombre);
			}
			
			set
			{
				base.SetSystemString(ErpOportunidadEtapaMetadata.ColumnNames.OportEtapaNombre, value);
			}
		}

		/// <summary>
		/// Skipped by serialization and rebuilt lazily by str.
		/// </summary>
		[NonSerialized]
		private esErpOportunidadEtapa.esStrings esstrings;

		[System.ComponentModel.Browsable(false)]
		public esErpOportunidadEtapa.esStrings str
		{
			get
			{
				if (esstrings == null)
				{
					esstrings = new esErpOportunidadEtapa.esStrings(this);
				}
	
				return esstrings;
			}
		}		
		#region esStrings
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpOportunidadEtapa entity)
			{
				this.entity = entity;
			}
			
			private esErpOportunidadEtapa entity;
		
			public System.String OportEtapaId
			{
				get
				{
					System.Int32? data = entity.OportEtapaId;
				
					// A missing id reads as the empty string.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToInt32 throws FormatException or OverflowException for text that is
					// not a valid Int32.
					if (value == null || value.Length == 0)
						entity.OportEtapaId = null;
					else
						entity.OportEtapaId = System.Convert.ToInt32(value);
				}
			}
	
			public System.String OportEtapaNombre
			{
				get
				{
					System.String data = entity.OportEtapaNombre;

					return data == null ? System.String.Empty : data.ToString();
				}

				set
				{
					if (value == null || value.Length == 0)
						entity.OportEtapaNombre = null;
					else
						entity.OportEtapaNombre = value;
				}
			}
		}
		#endregion
		
		protected void InitQuery(esErpOportunidadEtapaQuery query)
		{
			// Sends loaded tables back to OnQueryLoaded and reuses this entity's connection.
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)				
		{
			bool retVal = this.PopulateEntity(table);

			// Throws after populating when more than one row came back.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpOportunidadEtapa can only hold one record of data");
			}

			return retVal; 
		}
		
	}
}
