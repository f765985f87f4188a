/*
 * Base entity for one row of the detail-route table, built on EntitySpaces esEntity. Typed
 * nullable properties read and write the row through base Get/Set helpers keyed by
 * ErpDetalleRutaMetadata.ColumnNames, and the esStrings wrapper converts each value to and from
 * text. SetProperty routes a named value either through that wrapper or through the typed setters,
 * depending on the value's runtime type. LoadByPrimaryKey uses either a dynamic query from a
 * derived class or a stored procedure. Results arrive through OnQueryLoaded, which allows at most
 * one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Diagnostics;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDetalleRuta : esEntity
	{
		/// <summary>
		/// Cached related objects for the three integer foreign keys. Each is cleared when its key
		/// property's setter reports a change.
		/// </summary>
		[CLSCompliant(false)]
		internal protected ErpCliente _UpToErpClienteByRutadetalleClienteFk;
		[CLSCompliant(false)]
		internal protected ErpDelegaciones _UpToErpDelegacionesByRutadetalleDelegacionFk;
		[CLSCompliant(false)]
		internal protected ErpRutas _UpToErpRutasByRutadetalleRutaFk;

		/// <summary>
		/// Not serialized, so it is null after deserialization; the str getter recreates it on the
		/// next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region Query Logic
		/// <summary>
		/// The base version returns null. A derived class supplies the query that
		/// LoadByPrimaryKeyDynamic filters on.
		/// </summary>
		protected virtual esErpDetalleRutaQuery GetDynamicQuery()
		{
			return null; 
		}
		
		#endregion
		
		public esErpDetalleRuta()
		{
		}
		
		public esErpDetalleRuta(DataRow row)
			: base(row)
		{
		}
		
		#region Static Quick Access Methods
		/// <summary>
		/// Picks the path from the connection's SqlAccessType. Any value other than DynamicSQL goes
		/// to the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 rutadetalleId)
		{
			if(this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(rutadetalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(rutadetalleId);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses the access type instead of the
		/// connection.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 rutadetalleId)
		{
			if(sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(rutadetalleId);
			else
				return LoadByPrimaryKeyStoredProcedure(rutadetalleId);
		}
		
		/// <summary>
		/// Filters the query on the key column and returns whatever Load reports.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Int32 rutadetalleId)
		{
			esErpDetalleRutaQuery query = this.GetDynamicQuery();
			query.Where(query.RutadetalleId == rutadetalleId);
			return query.Load();
		}
		
		/// <summary>
		/// The parameter is named after the database column rutadetalle_id, not the property name.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 rutadetalleId)
		{
		   esParameters parms = new esParameters();
			parms.Add("rutadetalle_id", rutadetalleId);
		   return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion LoadByPrimaryKey 
		

		#region SetProperty Methods
		
		/// <summary>
		/// Applies the entries in key order through SetProperty. An unknown key throws partway
		/// through, leaving the earlier values already set.
		/// </summary>
		override public void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Resolution order: a metadata property name first, then a raw column in the row's table,
		/// otherwise an Exception naming the value.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Ensures a row exists to write into, so the first SetProperty on an empty entity
			// creates one.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// Null and string values go through str, which parses text. For example, "12" for
				// RutadetalleOrden becomes 12 via Convert.ToInt32, and "" or null clears the
				// value. Non-numeric text throws FormatException.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "RutadetalleId":						
							this.str.RutadetalleId = (string)value;
							break;						
						case "RutadetalleRutaFk":						
							this.str.RutadetalleRutaFk = (string)value;
							break;						
						case "RutadetalleClienteFk":						
							this.str.RutadetalleClienteFk = (string)value;
							break;						
						case "RutadetalleDelegacionFk":						
							this.str.RutadetalleDelegacionFk = (string)value;
							break;						
						case "RutadetalleOrden":						
							this.str.RutadetalleOrden = (string)value;
							break;						
						case "RutadetalleLocalidadFk":						
							this.str.RutadetalleLocalidadFk = (string)value;
							break;						
						case "RutadetalleClienteActivo":						
							this.str.RutadetalleClienteActivo = (string)value;
							break;
					}
				}
				else
				{
					// Use the strongly typed property
					switch (name)
					{
						case "RutadetalleId":
							// Typed values are assigned only when the runtime type is exactly
							// Int32 or Boolean. A long 5L or a decimal is silently ignored.
							if (value != null)	if (value.GetType().ToString() == "System.Int32") 			this.RutadetalleId = (System.Int32)value;
							break;						
						case "RutadetalleRutaFk":
							if (value != null)	if (value.GetType().ToString() == "System.Int32") 			this.RutadetalleRutaFk = (System.Int32)value;
							break;						
						case "RutadetalleClienteFk":
							if (value != null)	if (value.GetType().ToString() == "System.Int32") 			this.RutadetalleClienteFk = (System.Int32)value;
							break;						
						case "RutadetalleDelegacionFk":
							if (value != null)	if (value.GetType().ToString() == "System.Int32") 			this.RutadetalleDelegacionFk = (System.Int32)value;
							break;						
						case "RutadetalleOrden":
							if (value != null)	if (value.GetType().ToString() == "System.Int32") 			this.RutadetalleOrden = (System.Int32)value;
							break;						
						case "RutadetalleClienteActivo":
							if (value != null)	if (value.GetType().ToString() == "System.Boolean") 			this.RutadetalleClienteActivo = (System.Boolean)value;
							break;
						// RutadetalleLocalidadFk has no case here, so a non-string value for it is
						// ignored, as is any other name.
						default:
							break;
					}				
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Columns not described in metadata are written raw into the DataRow with no
				// conversion.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name is neither a metadata property nor a column in the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}

		#endregion	
		
		#region RutadetalleId
		virtual public System.Int32? RutadetalleId
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleId);
			}
			
			set
			{
			base.SetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleId, value);
			}
		}
		#endregion
		
		#region RutadetalleRutaFk
		virtual public System.Int32? RutadetalleRutaFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleRutaFk);
			}
			
			set
			{
				// Only when SetSystemInt32 returns true is the cached ErpRutas reference dropped.
				// This keeps the cache from pointing at the row for the old key.
				if(base.SetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleRutaFk, value))
				{
					this._UpToErpRutasByRutadetalleRutaFk = null;
				}
			}
		}
		#endregion
		
		#region RutadetalleClienteFk
		virtual public System.Int32? RutadetalleClienteFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteFk, value))
				{
					this._UpToErpClienteByRutadetalleClienteFk = null;
				}
			}
		}
		#endregion
		
		#region RutadetalleDelegacionFk
		virtual public System.Int32? RutadetalleDelegacionFk
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleDelegacionFk);
			}
			
			set
			{
				if(base.SetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleDelegacionFk, value))
				{
					this._UpToErpDelegacionesByRutadetalleDelegacionFk = null;
				}
			}
		}
		#endregion
		
		#region RutadetalleOrden
		virtual public System.Int32? RutadetalleOrden
		{
			get
			{
				return base.GetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleOrden);
			}
			
			set
			{
			base.SetSystemInt32(ErpDetalleRutaMetadata.ColumnNames.RutadetalleOrden, value);
			}
		}
		#endregion
		
		#region RutadetalleLocalidadFk
		virtual public System.String RutadetalleLocalidadFk
		{
			get
			{
				return base.GetSystemString(ErpDetalleRutaMetadata.ColumnNames.RutadetalleLocalidadFk);
			}
			
			set
			{
			base.SetSystemString(ErpDetalleRutaMetadata.ColumnNames.RutadetalleLocalidadFk, value);
			}
		}
		#endregion
		
		#region RutadetalleClienteActivo
		virtual public System.Boolean? RutadetalleClienteActivo
		{
			get
			{
				return base.GetSystemBoolean(ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteActivo);
			}
			
			set
			{
			base.SetSystemBoolean(ErpDetalleRutaMetadata.ColumnNames.RutadetalleClienteActivo, value);
			}
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public esStrings str
		{
			get
			{
				// Created on first access and reused afterwards.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		

		#region Typed esStrings Class
		/// <summary>
		/// Strongly typed string functions.  
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			/// <summary>
			/// Holds the entity it wraps. Every property below reads and writes that entity's typed
			/// properties.
			/// </summary>
			public esStrings(esErpDetalleRuta entity)
			{
				this.entity = entity;
			}

			public System.String RutadetalleId
			{
				get
				{
					System.Int32? data = entity.RutadetalleId;
					// Null is shown as an empty string. Otherwise the value is formatted with
					// Convert.ToString, e.g. 7 gives "7".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// An empty string and null both set the column to null. Any other text must
					// parse as Int32, or Convert throws.
					if (value == null || value.Length == 0) 
						entity.RutadetalleId = null;
					else						
						entity.RutadetalleId = System.Convert.ToInt32(value);
				}
			}						

			public System.String RutadetalleRutaFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleRutaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RutadetalleRutaFk = null;
					else						
						entity.RutadetalleRutaFk = System.Convert.ToInt32(value);
				}
			}						

			public System.String RutadetalleClienteFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleClienteFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RutadetalleClienteFk = null;
					else						
						entity.RutadetalleClienteFk = System.Convert.ToInt32(value);
				}
			}						

			public System.String RutadetalleDelegacionFk
			{
				get
				{
					System.Int32? data = entity.RutadetalleDelegacionFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RutadetalleDelegacionFk = null;
					else						
						entity.RutadetalleDelegacionFk = System.Convert.ToInt32(value);
				}
			}						

			public System.String RutadetalleOrden
			{
				get
				{
					System.Int32? data = entity.RutadetalleOrden;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RutadetalleOrden = null;
					else						
						entity.RutadetalleOrden = System.Convert.ToInt32(value);
				}
			}						

			public System.String RutadetalleLocalidadFk
			{
				get
				{
					System.String data = entity.RutadetalleLocalidadFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) 
						entity.RutadetalleLocalidadFk = null;
					else						
						entity.RutadetalleLocalidadFk = System.Convert.ToString(value);
				}
			}						

			public System.String RutadetalleClienteActivo
			{
				get
				{
					System.Boolean? data = entity.RutadetalleClienteActivo;
					// Convert.ToString on a bool yields "True" or "False", which the setter below
					// parses back.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Convert.ToBoolean accepts "true" or "false" in any letter case. Text such as
					// "1" throws FormatException.
					if (value == null || value.Length == 0) 
						entity.RutadetalleClienteActivo = null;
					else						
						entity.RutadetalleClienteActivo = System.Convert.ToBoolean(value);
				}
			}						
			

			private esErpDetalleRuta entity;
		}
		#endregion
		

		#region Query Loading
		/// <summary>
		/// Must run before the query loads, so the results flow into this entity's OnQueryLoaded
		/// over this entity's connection.
		/// </summary>
		protected void InitQuery(esErpDetalleRutaQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = this.Connection;
		}
		
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is taken in first. The row-count check below therefore runs after the
			// entity already holds the data.
			bool retVal = this.PopulateEntity(table);
			
			// Any query returning two or more rows ends in an exception instead of a silent pick
			// of one row.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDetalleRuta can only hold one record of data");
			}
			return retVal;
		}
		#endregion
	}
}
