/*
 * Base for the single-row TmpVidaArticuloLot entity: typed properties over the id, id_linea_fk,
 * tipo_doc, lote and cantidad columns, loading by primary key, and name-based setters.
 * LoadByPrimaryKey chooses dynamic SQL through GetDynamicQuery, which the subclass supplies, or
 * the stored procedure named in es.spLoadByPrimaryKey. SetProperty sends null and string values
 * through the esStrings wrapper, which parses them, and other values through the typed properties.
 * InitQuery makes OnQueryLoaded the query's load callback; it fills the entity and throws if more
 * than one row came back.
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
	abstract public class esTmpVidaArticuloLot : esEntity
	{
		/// <summary>
		/// Returns null here; the subclass returns a real query so LoadByPrimaryKeyDynamic has one
		/// to filter.
		/// </summary>
		virtual protected esTmpVidaArticuloLotQuery GetDynamicQuery()
		{
			return null;
		}
		

		[System.CLSCompliant(false)]
		protected internal TmpVidaArticuloDet _UpToTmpVidaArticuloDetByIdLineaFk;
		

		public esTmpVidaArticuloLot()
		{
		}
	
		public esTmpVidaArticuloLot(DataRow row) : base(row)
		{
		}
		
		
		#region LoadByPrimaryKey
		public virtual bool LoadByPrimaryKey(Int32 id)
		{
			// The connection's access type decides the path; any value other than DynamicSQL uses
			// the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}

        /// <summary>
        /// Lets the caller choose the access type instead of reading it from the connection.
        /// </summary>
        public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
                return this.LoadByPrimaryKeyDynamic(id);
			else
				return this.LoadByPrimaryKeyStoredProcedure(id);
		}
		#endregion
		
		#region Dynamic Query Load Methods
		
		private bool LoadByPrimaryKeyDynamic(Int32 id)
		{
			esTmpVidaArticuloLotQuery query = this.GetDynamicQuery();
			// Adds an id equality filter to the held query, so any conditions already set on that
			// same query also apply.
			query.Where(query.Id == id);
			return query.Load();
		}
		
		#endregion
		
		#region StoredProcedure Load Method
		private bool LoadByPrimaryKeyStoredProcedure(Int32 id)
		{
			esParameters parms = new esParameters();
			// Passes id as the only parameter to the procedure named by es.spLoadByPrimaryKey.
			parms.Add("id",id);
			return base.Load(esQueryType.ByPrimaryKey, this.es.spLoadByPrimaryKey, parms);			
		}
		#endregion
		
		#region Properties	
	
	
		public override void SetProperties(IDictionary values)
		{	
			// Keys are applied one by one; a bad key throws part-way through, leaving values set
			// before it in place.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}			
		}
			
		public override void SetProperty(string name, object value)
		{			
			// Creates a row first so a fresh entity can take values.
			if (this.Row == null) this.AddNew();
	
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings, which turns empty text into null
				// and parses numbers, so "12" for Id sets it to 12.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{			
						case "Id": 
							this.str.Id = (string)value; 
							break; 	
						case "IdLineaFk": 
							this.str.IdLineaFk = (string)value; 
							break; 	
						case "TipoDoc": 
							this.str.TipoDoc = (string)value; 
							break; 	
						case "Lote": 
							this.str.Lote = (string)value; 
							break; 	
						case "Cantidad": 
							this.str.Cantidad = (string)value; 
							break; 	
					}
				}
				else
				{
					// Only Id, IdLineaFk and Cantidad take non-string values, and only when the
					// runtime type matches exactly; an Int64 for Id or a double for Cantidad is
					// ignored without error.
					switch (name)
					{			
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (Int32?)value;
							break;			
						case "IdLineaFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLineaFk = (Int32?)value;
							break;			
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (Decimal?)value;
							break;			
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name missing from the metadata can still set a column that exists in the row's
				// table.
				this.Row[name] = value;			
			}
			else
			{
				// Thrown when the name is neither a mapped property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}	
		
		
		/// <summary>
		/// Maps to tmp_vida_articulo_lot.id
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
		/// Maps to tmp_vida_articulo_lot.id_linea_fk
		/// </summary>
		virtual public System.Int32? IdLineaFk
		{
			get
			{
				return base.GetSystemInt32("id_linea_fk");
			}
			
			set
			{
				// A true result clears the cached linked row, so the association getter reloads it
				// for the new key.
				if(base.SetSystemInt32("id_linea_fk", value))
					this._UpToTmpVidaArticuloDetByIdLineaFk = null;
			}
		}
		
		/// <summary>
		/// Maps to tmp_vida_articulo_lot.tipo_doc
		/// </summary>
		virtual public System.String TipoDoc
		{
			get
			{
				return base.GetSystemString("tipo_doc");
			}
			
			set
			{
				base.SetSystemString("tipo_doc", value);
			}
		}
		
		/// <summary>
		/// Maps to tmp_vida_articulo_lot.lote
		/// </summary>
		virtual public System.String Lote
		{
			get
			{
				return base.GetSystemString("lote");
			}
			
			set
			{
				base.SetSystemString("lote", value);
			}
		}
		
		/// <summary>
		/// Maps to tmp_vida_articulo_lot.cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("cantidad", value);
			}
		}
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first use; the field is not serialised, so it is rebuilt after
				// deserialisation.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		#endregion
		
		#region String Properties

		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esTmpVidaArticuloLot entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Null reads back as an empty string, so null and "" look the same through
					// esStrings.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Null or empty text stores null; other text goes through Convert.ToInt32,
					// which throws on non-numeric input such as "abc".
					if(value == null || value.Length == 0) entity.Id = null;
					else entity.Id = Convert.ToInt32(value);
				}
			}
			
			public System.String IdLineaFk
			{
				get
				{
					System.Int32? data = entity.IdLineaFk;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.IdLineaFk = null;
					else entity.IdLineaFk = Convert.ToInt32(value);
				}
			}
			
			public System.String TipoDoc
			{
				get
				{
					System.String data = entity.TipoDoc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.TipoDoc = null;
					else entity.TipoDoc = Convert.ToString(value);
				}
			}
			
			public System.String Lote
			{
				get
				{
					System.String data = entity.Lote;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) entity.Lote = null;
					else entity.Lote = Convert.ToString(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					// Convert.ToString formats with the current culture, so the decimal separator
					// follows it; 1.5 may read as "1,5".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToDecimal also parses with the current culture, matching the
					// getter's format.
					if(value == null || value.Length == 0) entity.Cantidad = null;
					else entity.Cantidad = Convert.ToDecimal(value);
				}
			}
			

			private esTmpVidaArticuloLot entity;
		}
		#endregion
		
		#region Query Logic
		protected void InitQuery(esTmpVidaArticuloLotQuery query)
		{
			// OnQueryLoaded is the step that moves the query's rows into this entity.
			query.OnLoadDelegate = this.OnQueryLoaded;
			// The query runs on this entity's connection.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool val = this.PopulateEntity(table);

			// Checked after PopulateEntity, so a multi-row result has already been loaded when the
			// exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esTmpVidaArticuloLot can only hold one record of data");
			}

			return val;
		}		
		#endregion

		[NonSerialized]
		private esStrings esstrings;
	}
}
