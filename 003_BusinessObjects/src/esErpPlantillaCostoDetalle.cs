/*
 * An abstract base that holds the typed column properties, string-based access, primary-key
 * loading and query wiring for a detail row. Each typed property reads and writes the row through
 * base getters and setters keyed by column name. esStrings converts between strings and those
 * typed values, and SetProperty dispatches a name-and-value pair to one of the two. Primary-key
 * loading uses either dynamic SQL or a stored procedure. The dynamic path needs a derived
 * GetDynamicQuery, and OnQueryLoaded rejects results with more than one row. Changing the foreign
 * key drops the cached parent so that it reloads.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpPlantillaCostoDetalle : esEntity
	{
		/// <summary>
		/// Returns null here, so LoadByPrimaryKeyDynamic only works when a derived class overrides
		/// this method, as ErpPlantillaCostoDetalle does.
		/// </summary>
		virtual protected esErpPlantillaCostoDetalleQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpPlantillaCostoDetalle()
		{

		}
	
		public esErpPlantillaCostoDetalle(DataRow row)
			: base(row)
		{

		}

		#region LoadByPrimaryKey
		
		///<summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(int pcostoDetalleId)
		{
			// Uses the connection's access type. Any value other than DynamicSQL takes the
			// stored-procedure path.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoDetalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoDetalleId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <param name="sqlAccessType">Use esSqlAccessType to specify the SQL access method as either Stored Procedures of Dynamic SQL</param>
		/// <returns>True if the entity is successfully loaded from the data store, otherwise false.</returns>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int pcostoDetalleId)
		{
			// This overload ignores the connection's setting and uses the access type passed in.
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(pcostoDetalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(pcostoDetalleId);
		}

		/// <summary>
		/// Filters on the primary key. The result reaches this entity through the OnQueryLoaded
		/// callback that InitQuery attached when the derived GetDynamicQuery built the query.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int pcostoDetalleId)
		{
			esErpPlantillaCostoDetalleQuery query = this.GetDynamicQuery();
			query.Where(query.PcostoDetalleId == pcostoDetalleId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int pcostoDetalleId)
		{
			esParameters parms = new esParameters();
			// The parameter is named after the database column pcosto_detalle_id.
			parms.Add("pcosto_detalle_id",pcostoDetalleId);			
			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion

		#region Properties
	
		/// <summary>
		/// Applies the keys one by one in the dictionary's order. A key that is not a string makes
		/// the foreach cast throw InvalidCastException.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}
		
		public override void SetProperty(string name, object value)
		{
			// Creates a row first if there is none, so that a property can be set on a blank
			// entity.
			if(this.Row == null) this.AddNew();
		
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the esStrings parsers. For example, name
				// "PcostoDetalleNumcert" with value "3" becomes the integer 3, and "" becomes
				// null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "PcostoDetalleId": this.str.PcostoDetalleId = (string)value; break;							
						case "PcostoDetallePorc": this.str.PcostoDetallePorc = (string)value; break;							
						case "PcostoDetalleUnidad": this.str.PcostoDetalleUnidad = (string)value; break;							
						case "PcostoDetalleDescripcion": this.str.PcostoDetalleDescripcion = (string)value; break;							
						case "PcostoDetalleIdlineaFk": this.str.PcostoDetalleIdlineaFk = (string)value; break;							
						case "PcostoDetalleNumcert": this.str.PcostoDetalleNumcert = (string)value; break;							
						case "PcostoDetalleTotal": this.str.PcostoDetalleTotal = (string)value; break;							
					}
				}
				else
				{
					// Set the strongly typed property
					switch (name)
					{
						case "PcostoDetalleId":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoDetalleId = (System.Nullable<System.Int32>)value;
							break;
						case "PcostoDetallePorc":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetallePorc = (System.Nullable<System.Decimal>)value;
							break;
						case "PcostoDetalleUnidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetalleUnidad = (System.Nullable<System.Decimal>)value;
							break;
						case "PcostoDetalleIdlineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoDetalleIdlineaFk = (System.Nullable<System.Int32>)value;
							break;
						case "PcostoDetalleNumcert":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PcostoDetalleNumcert = (System.Nullable<System.Int32>)value;
							break;
						case "PcostoDetalleTotal":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PcostoDetalleTotal = (System.Nullable<System.Decimal>)value;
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
				// Names found neither in the metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_id
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoDetalleId
		{
			get
			{
				return base.GetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleId);
			}
			
			set
			{
				base.SetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleId, value);
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_porc
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoDetallePorc
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetallePorc);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetallePorc, value);
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_unidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoDetalleUnidad
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleUnidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleUnidad, value);
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_descripcion
		/// </summary>
		virtual public System.String PcostoDetalleDescripcion
		{
			get
			{
				return base.GetSystemString(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleDescripcion);
			}
			
			set
			{
				base.SetSystemString(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleDescripcion, value);
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_idlinea_fk
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoDetalleIdlineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleIdlineaFk);
			}
			
			set
			{
				// When the base setter returns true, the cached parent is dropped, so the next
				// read of UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk queries again with
				// the new key.
				if(base.SetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleIdlineaFk, value))
				{
					this._UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk = null;
				}
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_numcert
		/// </summary>
		virtual public System.Nullable<System.Int32> PcostoDetalleNumcert
		{
			get
			{
				return base.GetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleNumcert);
			}
			
			set
			{
				base.SetSystemInt32(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleNumcert, value);
			}
		}
		
		/// <summary>
		///  Maps to ERP_PLANTILLA_COSTO_DETALLE.pcosto_detalle_total
		/// </summary>
		virtual public System.Nullable<System.Decimal> PcostoDetalleTotal
		{
			get
			{
				return base.GetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleTotal);
			}
			
			set
			{
				base.SetSystemDecimal(ErpPlantillaCostoDetalleMetadata.ColumnNames.PcostoDetalleTotal, value);
			}
		}
		
		#endregion

		#region String Properties
		
		/// <summary>
		/// Created on first use, with one instance per entity. The backing field is NonSerialized,
		/// so a deserialized entity rebuilds it when it is first read.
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
			public esStrings(esErpPlantillaCostoDetalle entity)
			{
				this.entity = entity;
			}
			
	
			public System.String PcostoDetalleId
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoDetalleId;
					// Null is shown as an empty string. The setter turns null or "" back into
					// null, and Convert.ToInt32 throws FormatException for non-numeric text and
					// OverflowException for values outside the Int32 range.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetalleId = null;
					else
						entity.PcostoDetalleId = Convert.ToInt32(value);
				}
			}
				
			public System.String PcostoDetallePorc
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoDetallePorc;
					// Both ToString and Convert.ToDecimal use the current culture, so whether
					// "12.5" or "12,5" parses depends on the thread's culture settings.
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetallePorc = null;
					else
						entity.PcostoDetallePorc = Convert.ToDecimal(value);
				}
			}
				
			public System.String PcostoDetalleUnidad
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoDetalleUnidad;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetalleUnidad = null;
					else
						entity.PcostoDetalleUnidad = Convert.ToDecimal(value);
				}
			}
				
			public System.String PcostoDetalleDescripcion
			{
				get
				{
					System.String data = entity.PcostoDetalleDescripcion;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					// An empty description is stored as null, and the getter then returns ""
					// again.
					if (value == null || value.Length == 0)
						entity.PcostoDetalleDescripcion = null;
					else
						entity.PcostoDetalleDescripcion = Convert.ToString(value);
				}
			}
				
			public System.String PcostoDetalleIdlineaFk
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoDetalleIdlineaFk;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetalleIdlineaFk = null;
					else
						entity.PcostoDetalleIdlineaFk = Convert.ToInt32(value);
				}
			}
				
			public System.String PcostoDetalleNumcert
			{
				get
				{
					System.Nullable<System.Int32> data = entity.PcostoDetalleNumcert;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetalleNumcert = null;
					else
						entity.PcostoDetalleNumcert = Convert.ToInt32(value);
				}
			}
				
			public System.String PcostoDetalleTotal
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.PcostoDetalleTotal;
					return data == null ? System.String.Empty : data.ToString();
				}
				
				set
				{
					if (value == null || value.Length == 0)
						entity.PcostoDetalleTotal = null;
					else
						entity.PcostoDetalleTotal = Convert.ToDecimal(value);
				}
			}
			

			private esErpPlantillaCostoDetalle entity;
		}
		#endregion
		
		#region Query Logic
        /// <summary>
        /// Must run before a query loads. It routes the loaded table into this entity and shares
        /// the entity's connection with the query.
        /// </summary>
        protected void InitQuery(esErpPlantillaCostoDetalleQuery query)
        {
            query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
        }
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The entity is populated first, and only then is the row count checked. A query that
			// matches two rows therefore throws after filling the entity.
			bool retVal = this.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esErpPlantillaCostoDetalle can only hold one record of data");
            }
			return retVal;
		}				
		#endregion

        [NonSerialized]
        private esErpPlantillaCostoDetalle.esStrings esstrings;

		/// <summary>
		/// Holds the parent loaded or assigned through the derived navigation property. The
		/// foreign-key setter clears it when the key changes.
		/// </summary>
		[System.CLSCompliant(false)]
		internal protected ErpPlantillaCostoLineas _UpToErpPlantillaCostoLineasByPcostoDetalleIdlineaFk;		
	}
}
