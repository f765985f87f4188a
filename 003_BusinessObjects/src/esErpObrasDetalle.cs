/*
 * Represents one row of ERP_OBRAS_DETALLE as an entity. Each typed, nullable property reads and
 * writes its column through the base class getters and setters, keyed by the metadata column
 * names. A record is loaded by primary key in one of two ways: through a dynamic query, which
 * InitQuery wires to OnQueryLoaded so the result table fills this entity, or through the stored
 * procedure named by es.spLoadByPrimaryKey. SetProperty and the nested esStrings class let callers
 * assign values as text, converting between strings and the typed properties.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrasDetalle : esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		virtual protected esErpObrasDetalleQuery GetDynamicQuery()
		{
			// Returns null here, while LoadByPrimaryKeyDynamic calls Where on the result, so the
			// dynamic path needs an override that supplies a query.
			return null;
		}

		public esErpObrasDetalle()
		{
		}

		public esErpObrasDetalle(DataRow row)
			: base(row)
		{

		}

		/// <summary>
		/// Chooses the load path from the connection's SqlAccessType: DynamicSQL builds a filtered
		/// query, and any other value calls the stored procedure; the result of that load is
		/// returned as is.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 obraDetId)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(obraDetId);
			else
				return LoadByPrimaryKeyStoredProcedure(obraDetId);
		}

		/// <summary>
		/// Does the same dispatch as the overload above, but the caller's access type replaces the
		/// connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 obraDetId)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(obraDetId);
			else
				return LoadByPrimaryKeyStoredProcedure(obraDetId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 obraDetId)
		{
            esErpObrasDetalleQuery query = GetDynamicQuery();
            // Filters on the key column only, so at most one matching row is expected; the boolean
            // comes straight from query.Load.
            query.Where(query.ObraDetId == obraDetId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 obraDetId)
		{
			esParameters parms = new esParameters();
			// The parameter name uses the column's spelling, not the property name, and must match
			// the stored procedure's parameter.
			parms.Add("obraDet_id", obraDetId);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);				
		}

		public override void SetProperties(System.Collections.IDictionary values)
		{
			// Applies each key in the dictionary's enumeration order; an unknown name throws
			// partway, and assignments already made stay in place.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		public override void SetProperty(string name, object value)
		{
		
			// Creates a row first so the setters below have somewhere to write.
			if (this.Row == null) this.AddNew();
			
			// Matches on property name, not column name; a name with no metadata falls through to
			// the raw row check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {

			    // Null and string values go through the esStrings converters, which turn null or
			    // "" into null and parse other text; for example, "42" for ObraDetIdElto becomes
			    // 42.
			    if (value == null || value.GetType().ToString() == "System.String")
			    {
				    // Use the strongly typed property
				    switch (name)
				    {
						case "ObraDetId": this.str.ObraDetId = (string)value; break;							
						case "ObraDetDoc": this.str.ObraDetDoc = (string)value; break;							
						case "ObraDetFecha": this.str.ObraDetFecha = (string)value; break;							
						case "ObraDetIdobraFk": this.str.ObraDetIdobraFk = (string)value; break;							
						case "ObraDetTipoDoc": this.str.ObraDetTipoDoc = (string)value; break;							
						case "ObraDetIdElto": this.str.ObraDetIdElto = (string)value; break;							
                        default: break;
				    }
			    }
			    else
			    {
				    // Typed values are assigned only when the runtime type matches exactly, so a
				    // long for ObraDetId, or any non-string for ObraDetDoc or ObraDetTipoDoc,
				    // matches no branch and is dropped without error.
				    switch (name)
				    {
						case "ObraDetId": if (value == null || value.GetType().ToString() == "System.Int32") 
									this.ObraDetId = (System.Nullable<System.Int32>)value; 
								break;
						case "ObraDetFecha": if (value == null || value.GetType().ToString() == "System.DateTime") 
									this.ObraDetFecha = (System.Nullable<System.DateTime>)value; 
								break;
						case "ObraDetIdobraFk": if (value == null || value.GetType().ToString() == "System.Int32") 
									this.ObraDetIdobraFk = (System.Nullable<System.Int32>)value; 
								break;
						case "ObraDetIdElto": if (value == null || value.GetType().ToString() == "System.Int32") 
									this.ObraDetIdElto = (System.Nullable<System.Int32>)value; 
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
				// Reached only when neither the metadata nor the row's table knows the name.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_id
		/// </summary>
		virtual public System.Nullable<System.Int32> ObraDetId
		{
			get
			{
				return base.GetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetId);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetId, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_doc
		/// </summary>
		virtual public System.String ObraDetDoc
		{
			get
			{
				return base.GetSystemString(ErpObrasDetalleMetadata.ColumnNames.ObraDetDoc);
			}
			
			set
			{
				base.SetSystemString(ErpObrasDetalleMetadata.ColumnNames.ObraDetDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_fecha
		/// </summary>
		virtual public System.Nullable<System.DateTime> ObraDetFecha
		{
			get
			{
				return base.GetSystemDateTime(ErpObrasDetalleMetadata.ColumnNames.ObraDetFecha);
			}
			
			set
			{
				base.SetSystemDateTime(ErpObrasDetalleMetadata.ColumnNames.ObraDetFecha, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_idobra_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> ObraDetIdobraFk
		{
			get
			{
				return base.GetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetIdobraFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetIdobraFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_tipoDoc
		/// </summary>
		virtual public System.String ObraDetTipoDoc
		{
			get
			{
				return base.GetSystemString(ErpObrasDetalleMetadata.ColumnNames.ObraDetTipoDoc);
			}
			
			set
			{
				base.SetSystemString(ErpObrasDetalleMetadata.ColumnNames.ObraDetTipoDoc, value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_OBRAS_DETALLE.obraDet_idElto
		/// </summary>
		virtual public System.Nullable<System.Int32> ObraDetIdElto
		{
			get
			{
				return base.GetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetIdElto);
			}
			
			set
			{
				base.SetSystemInt32(ErpObrasDetalleMetadata.ColumnNames.ObraDetIdElto, value);
			}
		}

		/// <summary>
		/// Hidden from designers; the instance is created on first access and cached in esstrings.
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

		protected void InitQuery(esErpObrasDetalleQuery query)
		{
			// Routes the loaded table back through OnQueryLoaded and runs the query on this
			// entity's own connection.
			query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populates first and checks afterward, so a multi-row result is already in the entity
			// when the exception is thrown.
			bool retVal = base.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrasDetalle can only hold one record of data");
			}
 
			return retVal;
		}


		#region String Properties
		
		/// <summary>
		/// Text view of the entity: getters return String.Empty for null, and setters store null
		/// for null or empty text and otherwise convert with Convert, which throws on text it
		/// cannot parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpObrasDetalle entity)
			{
				this.entity = entity;
			}

			
			public System.String ObraDetId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraDetId;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetId = null;
					else 
						entity.ObraDetId = Convert.ToInt32(value);
				}
			}
			
			public System.String ObraDetDoc
			{
				get
				{
					System.String data = entity.ObraDetDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetDoc = null;
					else 
						entity.ObraDetDoc = Convert.ToString(value);
				}
			}
			
			public System.String ObraDetFecha
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.ObraDetFecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				// Convert.ToDateTime parses with the current culture, so the same text can give
				// different dates on machines with different settings.
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetFecha = null;
					else 
						entity.ObraDetFecha = Convert.ToDateTime(value);
				}
			}
			
			public System.String ObraDetIdobraFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraDetIdobraFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetIdobraFk = null;
					else 
						entity.ObraDetIdobraFk = Convert.ToInt32(value);
				}
			}
			
			public System.String ObraDetTipoDoc
			{
				get
				{
					System.String data = entity.ObraDetTipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetTipoDoc = null;
					else 
						entity.ObraDetTipoDoc = Convert.ToString(value);
				}
			}
			
			public System.String ObraDetIdElto
			{
				get
				{
					System.Nullable<System.Int32> data = entity.ObraDetIdElto;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.ObraDetIdElto = null;
					else 
						entity.ObraDetIdElto = Convert.ToInt32(value);
				}
			}			
			

			private esErpObrasDetalle entity;
		}
		#endregion		
		
		/// <summary>
		/// Not serialized, so after deserialization this is null and str rebuilds it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
