/*
 * Abstract base for the commission entity. Each typed property reads and writes one column of the
 * current row through the GetSystem/SetSystem helpers, keyed by the column's database name, which
 * often differs from the property name. The nested esStrings class mirrors every property as a
 * string: it maps null to an empty string on read, and parses text back on write. Loading goes
 * either through a dynamic query or through a stored procedure. In both cases OnQueryLoaded fills
 * the entity and rejects more than one row. SetProperty dispatches by property name and chooses
 * the string path or the typed path according to the value's runtime type.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlTypes;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;


using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpDistribuidoresComisiones : esEntity
	{
		[CLSCompliant(false)]
		protected internal ErpDistribuidores _UpToErpDistribuidoresByIdDis;

		public esErpDistribuidoresComisiones()
		{
		}

		public esErpDistribuidoresComisiones(DataRow row)
			: base(row)
		{
		}

	#region Query Logic
		protected void InitQuery(esErpDistribuidoresComisionesQuery query)
		{
			// Every load run through this query calls OnQueryLoaded, which fills this entity with
			// the returned table.
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query that matches, say, two rows fills
			// the entity and then throws. An empty result returns false without throwing.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpDistribuidoresComisiones can only hold one record of data");
			}
			
			return dataFound;
		}		

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result, so a subclass must
		/// override this to use the dynamic path.
		/// </summary>
		virtual protected esErpDistribuidoresComisionesQuery GetDynamicQuery()
		{
			return null;
		}
		
	#endregion


		#region Convenience Properties
			
		public virtual System.Nullable<System.Int32> Id
		{
			get
			{
				// The string keys are column names, for example "Num_Albaran" behind NumAlbaran,
				// and must match the metadata exactly.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdDis
		{
			get
			{
				return base.GetSystemInt32("idDis");
			}
			
			set
			{
				// The cached distributor is discarded only when SetSystemInt32 returns true. The
				// next read of UpToErpDistribuidoresByIdDis then reloads it for the new key.
				if(base.SetSystemInt32("idDis", value))
				{
					this._UpToErpDistribuidoresByIdDis = null;
				}
			}		
		}
		
		public virtual System.Nullable<System.Int32> IdAlb
		{
			get
			{
				return base.GetSystemInt32("idAlb");
			}
			
			set
			{
				base.SetSystemInt32("idAlb", value);
			}
		}
		
		public virtual System.String NumAlbaran
		{
			get
			{
				return base.GetSystemString("Num_Albaran");
			}
			
			set
			{
				base.SetSystemString("Num_Albaran", value);
			}
		}
		
		public virtual System.String ComisionSobre
		{
			get
			{
				return base.GetSystemString("Comision_sobre");
			}
			
			set
			{
				base.SetSystemString("Comision_sobre", value);
			}
		}
		
		public virtual System.String TipoComision
		{
			get
			{
				return base.GetSystemString("Tipo_Comision");
			}
			
			set
			{
				base.SetSystemString("Tipo_Comision", value);
			}
		}
		
		public virtual System.Nullable<System.DateTime> FechaAlbaran
		{
			get
			{
				return base.GetSystemDateTime("Fecha_Albaran");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_Albaran", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> TotalAlbaran
		{
			get
			{
				return base.GetSystemDecimal("Total_albaran");
			}
			
			set
			{
				base.SetSystemDecimal("Total_albaran", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> BaseImponible
		{
			get
			{
				return base.GetSystemDecimal("Base_imponible");
			}
			
			set
			{
				base.SetSystemDecimal("Base_imponible", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> TotalCosto
		{
			get
			{
				return base.GetSystemDecimal("Total_costo");
			}
			
			set
			{
				base.SetSystemDecimal("Total_costo", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Beneficio
		{
			get
			{
				return base.GetSystemDecimal("Beneficio");
			}
			
			set
			{
				base.SetSystemDecimal("Beneficio", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Comision
		{
			get
			{
				return base.GetSystemDecimal("Comision");
			}
			
			set
			{
				base.SetSystemDecimal("Comision", value);
			}
		}
		
		public virtual System.Nullable<System.Decimal> Liquidado
		{
			get
			{
				return base.GetSystemDecimal("Liquidado");
			}
			
			set
			{
				base.SetSystemDecimal("Liquidado", value);
			}
		}
		
		public virtual System.Nullable<System.Int32> IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32("idLiquidacion");
			}
			
			set
			{
				base.SetSystemInt32("idLiquidacion", value);
			}
		}
		
		public virtual System.String ComentariosComision
		{
			get
			{
				return base.GetSystemString("comentarios_comision");
			}
			
			set
			{
				base.SetSystemString("comentarios_comision", value);
			}
		}
		
		#endregion

		#region String Properties

		[BrowsableAttribute(false)]
		public esStrings str
		{
			get
			{
				// Created on first use. The backing field is NonSerialized, so after
				// deserialization it is simply rebuilt here.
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
			public esStrings(esErpDistribuidoresComisiones entity)
			{
				// Holds no values of its own. Every read and write goes through the entity's typed
				// properties.
				this.entity = entity;
			}
			
		
			
			public System.String Id
			{
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// A null value reads as an empty string. Otherwise Convert.ToString formats
					// the number with the current culture.
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null or empty text stores null. Otherwise Convert.ToInt32 parses the text:
					// "12" gives 12, and "abc" throws FormatException, leaving the column
					// unchanged.
					entity.Id = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String IdDis
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdDis;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.IdDis = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String IdAlb
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdAlb;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.IdAlb = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String NumAlbaran
			{
				get
				{
					System.String data = entity.NumAlbaran;
					// Because the setter stores empty text as null, an empty string and null both
					// come back as an empty string.
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.NumAlbaran = (value == null || value.Length == 0) ? (System.String)null : value;
				}
			}
			
			public System.String ComisionSobre
			{
				get
				{
					System.String data = entity.ComisionSobre;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ComisionSobre = (value == null || value.Length == 0) ? (System.String)null : value;
				}
			}
			
			public System.String TipoComision
			{
				get
				{
					System.String data = entity.TipoComision;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.TipoComision = (value == null || value.Length == 0) ? (System.String)null : value;
				}
			}
			
			public System.String FechaAlbaran
			{
				get
				{
					System.Nullable<System.DateTime> data = entity.FechaAlbaran;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Text is parsed with Convert.ToDateTime under the current culture, so the
					// same text can give different dates, or fail, under different cultures.
					entity.FechaAlbaran = (value == null || value.Length == 0) ? (System.Nullable<System.DateTime>)null : new System.Nullable<System.DateTime>(System.Convert.ToDateTime(value));
				}
			}
			
			public System.String TotalAlbaran
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalAlbaran;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Convert.ToDecimal is culture-dependent as well: "12.5" parses as twelve and
					// a half only where the decimal separator is a dot.
					entity.TotalAlbaran = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String BaseImponible
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.BaseImponible;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.BaseImponible = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String TotalCosto
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.TotalCosto;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.TotalCosto = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String Beneficio
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Beneficio;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Beneficio = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String Comision
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Comision;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Comision = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String Liquidado
			{
				get
				{
					System.Nullable<System.Decimal> data = entity.Liquidado;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.Liquidado = (value == null || value.Length == 0) ? (System.Nullable<System.Decimal>)null : new System.Nullable<System.Decimal>(System.Convert.ToDecimal(value));
				}
			}
			
			public System.String IdLiquidacion
			{
				get
				{
					System.Nullable<System.Int32> data = entity.IdLiquidacion;
					return data == null ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					entity.IdLiquidacion = (value == null || value.Length == 0) ? (System.Nullable<System.Int32>)null : new System.Nullable<System.Int32>(System.Convert.ToInt32(value));
				}
			}
			
			public System.String ComentariosComision
			{
				get
				{
					System.String data = entity.ComentariosComision;
					return data == null ? String.Empty : data.ToString();
				}
				set
				{
					entity.ComentariosComision = (value == null || value.Length == 0) ? (System.String)null : value;
				}
			}
			

			/// <summary>
			/// The entity this facade reads from and writes to, fixed at construction.
			/// </summary>
			private esErpDistribuidoresComisiones entity;
		}
		#endregion
		
		#region Query Logic
		public virtual bool LoadByPrimaryKey(System.Int32 id)
		{
			// The connection's SqlAccessType chooses the path. Any value other than DynamicSQL
			// uses the stored procedure.
			if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 id)
		{
			// Same dispatch, but with the access type given by the caller instead of taken from
			// the connection.
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
			esErpDistribuidoresComisionesQuery query = this.GetDynamicQuery();
			// Adds an id filter to the query from GetDynamicQuery. Load then fills this entity
			// through OnQueryLoaded.
			query.Where(query.Id == id);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			esParameters parms = new esParameters();
			parms.Add("id", id);

			// The procedure name comes from es.spLoadByPrimaryKey, and the key is passed as a
			// parameter named "id".
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion


		#region Properties


		override public void SetProperties(IDictionary values)
		{
			// Keys are applied one at a time. An unknown name throws partway through and leaves
			// the earlier keys already applied.
			foreach (string propertyName in values.Keys)
			{					
				this.SetProperty(propertyName, values[propertyName]);
			}
		}	

		override public void SetProperty(string name, object value)
		{
			// Creates a row first so the setters below have one to write into.
			if (this.Row == null) this.AddNew();
			
			// The lookup uses the property name, such as "NumAlbaran", not the column name.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through esStrings and are parsed. DBNull is excluded
				// here, falls into the typed switch, matches no type check there, and so changes
				// nothing.
				if ((value == null || value.GetType().ToString() == "System.String") &&
					 value != System.DBNull.Value )
				{
					switch (name)
					{
						case "Id": 
							this.str.Id = (string)value; 
							break; 
						case "IdDis": 
							this.str.IdDis = (string)value; 
							break; 
						case "IdAlb": 
							this.str.IdAlb = (string)value; 
							break; 
						case "NumAlbaran": 
							this.str.NumAlbaran = (string)value; 
							break; 
						case "ComisionSobre": 
							this.str.ComisionSobre = (string)value; 
							break; 
						case "TipoComision": 
							this.str.TipoComision = (string)value; 
							break; 
						case "FechaAlbaran": 
							this.str.FechaAlbaran = (string)value; 
							break; 
						case "TotalAlbaran": 
							this.str.TotalAlbaran = (string)value; 
							break; 
						case "BaseImponible": 
							this.str.BaseImponible = (string)value; 
							break; 
						case "TotalCosto": 
							this.str.TotalCosto = (string)value; 
							break; 
						case "Beneficio": 
							this.str.Beneficio = (string)value; 
							break; 
						case "Comision": 
							this.str.Comision = (string)value; 
							break; 
						case "Liquidado": 
							this.str.Liquidado = (string)value; 
							break; 
						case "IdLiquidacion": 
							this.str.IdLiquidacion = (string)value; 
							break; 
						case "ComentariosComision": 
							this.str.ComentariosComision = (string)value; 
							break; 
					}
				}
				else
				{
					switch (name)
					{
						case "Id": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Nullable<System.Int32>)value;
							break;
						case "IdDis": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDis = (System.Nullable<System.Int32>)value;
							break;
						case "IdAlb": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlb = (System.Nullable<System.Int32>)value;
							break;
						case "FechaAlbaran": 
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlbaran = (System.Nullable<System.DateTime>)value;
							break;
						case "TotalAlbaran": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalAlbaran = (System.Nullable<System.Decimal>)value;
							break;
						case "BaseImponible": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseImponible = (System.Nullable<System.Decimal>)value;
							break;
						case "TotalCosto": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCosto = (System.Nullable<System.Decimal>)value;
							break;
						case "Beneficio": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Beneficio = (System.Nullable<System.Decimal>)value;
							break;
						case "Comision": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Comision = (System.Nullable<System.Decimal>)value;
							break;
						case "Liquidado": 
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Liquidado = (System.Nullable<System.Decimal>)value;
							break;
						case "IdLiquidacion": 
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiquidacion = (System.Nullable<System.Int32>)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no mapped property, but present as a column in the row's table, is
				// written raw without conversion.
				this.Row[name] = value;
			}
			else
			{
				// A name that is neither a mapped property nor a table column throws.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
		#endregion

		#region esstrings
		/// <summary>
		/// Excluded from serialization. The str property recreates it on demand.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion

	}
}
