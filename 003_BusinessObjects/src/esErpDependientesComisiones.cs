/*
 * Abstract base for a commission entity that holds one data row, read and written through typed
 * properties plus string views of each property. Loading by primary key goes either through a
 * dynamic query supplied by a subclass or through a stored procedure. Either way the rows arrive
 * in OnQueryLoaded, which InitQuery attaches to the query. SetProperty routes values by property
 * name to the typed or string setters. The two protected fields cache parent entities, and the
 * IdDep and IdAlbaran setters clear them when the key changes.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Interfaces;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Core;

namespace BusinessObjects
{
	#region esErpDependientesComisiones

	[Serializable]
	abstract public class esErpDependientesComisiones : esEntity
	{
		#region Protected members
		
		/// <summary>
		/// Cached parent records, filled and read by the concrete subclass and reset by the
		/// foreign-key setters.
		/// </summary>
		[CLSCompliant(false)]
		protected internal ErpAlbaranCliente _UpToErpAlbaranClienteByIdAlbaran;
		[CLSCompliant(false)]
		protected internal ErpDependientes _UpToErpDependientesByIdDep;
		#endregion
		
		/// <summary>
		/// Returns null here, so the dynamic-SQL load path needs a subclass that overrides this
		/// with a real query.
		/// </summary>
		protected virtual esErpDependientesComisionesQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpDependientesComisiones()
		{
			#region Standard Constructor

			#endregion
		}

		/// <summary>
		/// Wraps an existing DataRow, as the collection does for each row it loads.
		/// </summary>
		public esErpDependientesComisiones(DataRow row) : base(row)
		{
			#region Standard Constructor

			#endregion
		}

		#region LoadByPrimaryKey Methods
		
		/// <summary>
		/// The connection's access type picks the path: DynamicSQL builds a where clause, and any
		/// other type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(int idLiq)
		{
			if(this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLiq);
			else
				return LoadByPrimaryKeyStoredProcedure(idLiq);
		}
		
		/// <summary>
		/// Same choice as above, but the caller names the access type instead of the connection
		/// supplying it.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idLiq)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idLiq);
			else
				return LoadByPrimaryKeyStoredProcedure(idLiq);
		}

		/// <summary>
		/// Filters the subclass query on idLiq and loads it. The row ends up in this entity through
		/// OnQueryLoaded.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(int idLiq)
		{
			esErpDependientesComisionesQuery query = this.GetDynamicQuery();
			query.Where(query.IdLiq == idLiq);
			return query.Load();
		}

		/// <summary>
		/// Passes the key as the parameter idLiq to the procedure named by es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(int idLiq)
		{
			esParameters parms = new esParameters();
			parms.Add("idLiq", idLiq);
			return Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion

		#region SetProperties

		/// <summary>
		/// Applies the dictionary entries one at a time. An unknown name throws from SetProperty
		/// partway through, after earlier entries are already set.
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
			// A fresh entity has no row yet, so one is added before any column can be written.
			if (this.Row == null) this.AddNew();

			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values go through the str setters, which parse text. For
				// example, "42" for IdDep becomes 42, and "" becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "IdLiq": this.str.IdLiq = (string)value; break;
						case "IdDep": this.str.IdDep = (string)value; break;
						case "IdAlbaran": this.str.IdAlbaran = (string)value; break;
						case "NumAlbaran": this.str.NumAlbaran = (string)value; break;
						case "ComisionSobre": this.str.ComisionSobre = (string)value; break;
						case "TipoComision": this.str.TipoComision = (string)value; break;
						case "FechaAlbaran": this.str.FechaAlbaran = (string)value; break;
						case "TotalAlbaran": this.str.TotalAlbaran = (string)value; break;
						case "BaseImponible": this.str.BaseImponible = (string)value; break;
						case "TotalCosto": this.str.TotalCosto = (string)value; break;
						case "Beneficio": this.str.Beneficio = (string)value; break;
						case "Comision": this.str.Comision = (string)value; break;
						case "Liquidado": this.str.Liquidado = (string)value; break;
						case "IdLiquidacion": this.str.IdLiquidacion = (string)value; break;
						case "ComentariosComision": this.str.ComentariosComision = (string)value; break;
					}
				}
				else
				{
					// Other values are assigned only when their runtime type matches the column
					// exactly. A long for IdLiq or a double for Comision is ignored without error.
					// So is any non-string value for the text columns, which have no case here.
					switch (name)
					{
						case "IdLiq":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiq = (System.Int32?)value;
							break;
						case "IdDep":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdDep = (System.Int32?)value;
							break;
						case "IdAlbaran":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdAlbaran = (System.Int32?)value;
							break;
						case "FechaAlbaran":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaAlbaran = (System.DateTime?)value;
							break;
						case "TotalAlbaran":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalAlbaran = (System.Decimal?)value;
							break;
						case "BaseImponible":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.BaseImponible = (System.Decimal?)value;
							break;
						case "TotalCosto":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotalCosto = (System.Decimal?)value;
							break;
						case "Beneficio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Beneficio = (System.Decimal?)value;
							break;
						case "Comision":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Comision = (System.Decimal?)value;
							break;
						case "Liquidado":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Liquidado = (System.Decimal?)value;
							break;
						case "IdLiquidacion":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdLiquidacion = (System.Int32?)value;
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
		#endregion		
		
		
	    #region Properties	
	
		/// <summary>
		/// Typed properties map one-to-one to columns by database name, which can be spelled
		/// differently from the property name; for example, NumAlbaran uses Num_Albaran.
		/// </summary>
		public virtual System.Int32? IdLiq
		{
			get
			{
				return base.GetSystemInt32("idLiq");
			}
			
			set
			{
				base.SetSystemInt32("idLiq", value);
			}
		}

		public virtual System.Int32? IdDep
		{
			get
			{
				return base.GetSystemInt32("idDep");
			}
			
			set
			{
				// When the base setter reports true, the cached dependent record is cleared, so
				// the next read of the parent property loads the record matching the new key.
				if(base.SetSystemInt32("idDep", value))
				{
					this._UpToErpDependientesByIdDep = null;
				}
			}
		}

		public virtual System.Int32? IdAlbaran
		{
			get
			{
				return base.GetSystemInt32("idAlbaran");
			}
			
			set
			{
				// Same rule as IdDep: a reported change clears the cached parent so that it is
				// reloaded for the new idAlbaran.
				if(base.SetSystemInt32("idAlbaran", value))
				{
					this._UpToErpAlbaranClienteByIdAlbaran = null;
				}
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
				return base.GetSystemString("Comision_Sobre");
			}
			
			set
			{
				base.SetSystemString("Comision_Sobre", value);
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

		public virtual System.DateTime? FechaAlbaran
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

		public virtual System.Decimal? TotalAlbaran
		{
			get
			{
				return base.GetSystemDecimal("Total_Albaran");
			}
			
			set
			{
				base.SetSystemDecimal("Total_Albaran", value);
			}
		}

		public virtual System.Decimal? BaseImponible
		{
			get
			{
				return base.GetSystemDecimal("Base_Imponible");
			}
			
			set
			{
				base.SetSystemDecimal("Base_Imponible", value);
			}
		}

		public virtual System.Decimal? TotalCosto
		{
			get
			{
				return base.GetSystemDecimal("Total_Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Total_Costo", value);
			}
		}

		public virtual System.Decimal? Beneficio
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

		public virtual System.Decimal? Comision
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

		public virtual System.Decimal? Liquidado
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

		/// <summary>
		/// Unlike IdDep and IdAlbaran, setting this key clears no cached object.
		/// </summary>
		public virtual System.Int32? IdLiquidacion
		{
			get
			{
				return base.GetSystemInt32("IdLiquidacion");
			}
			
			set
			{
				base.SetSystemInt32("IdLiquidacion", value);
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

		/// <summary>
		/// The wrapper is created on first use. Its field is not serialized, so after
		/// deserialization a new wrapper is made on the next read.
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
		public sealed class esStrings
		{
			public esStrings(esErpDependientesComisiones entity)
			{
				this.entity = entity;
			}
			
	
			public System.String IdLiq
			{
				get
				{
					System.Int32? data = entity.IdLiq;
					// Example: an IdLiq of 7 reads as "7", and a null IdLiq reads as an empty
					// string.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Setting "7" stores 7, and "" or null stores null. Text such as "abc" makes
					// Convert.ToInt32 throw a FormatException.
					if (value == null || value.Length == 0) entity.IdLiq = null;
					else entity.IdLiq = Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdDep
			{
				get
				{
					System.Int32? data = entity.IdDep;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdDep = null;
					else entity.IdDep = Convert.ToInt32(value);
				}
			}
			
	
			public System.String IdAlbaran
			{
				get
				{
					System.Int32? data = entity.IdAlbaran;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdAlbaran = null;
					else entity.IdAlbaran = Convert.ToInt32(value);
				}
			}
			
	
			public System.String NumAlbaran
			{
				get
				{
					System.String data = entity.NumAlbaran;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.NumAlbaran = null;
					else entity.NumAlbaran = Convert.ToString(value);
				}
			}
			
	
			public System.String ComisionSobre
			{
				get
				{
					System.String data = entity.ComisionSobre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ComisionSobre = null;
					else entity.ComisionSobre = Convert.ToString(value);
				}
			}
			
	
			public System.String TipoComision
			{
				get
				{
					System.String data = entity.TipoComision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.TipoComision = null;
					else entity.TipoComision = Convert.ToString(value);
				}
			}
			
	
			public System.String FechaAlbaran
			{
				get
				{
					System.DateTime? data = entity.FechaAlbaran;
					// Convert.ToString formats dates and decimals with the current culture, so the
					// text differs between cultures. The setter parses with the current culture as
					// well.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.FechaAlbaran = null;
					else entity.FechaAlbaran = Convert.ToDateTime(value);
				}
			}
			
	
			public System.String TotalAlbaran
			{
				get
				{
					System.Decimal? data = entity.TotalAlbaran;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.TotalAlbaran = null;
					else entity.TotalAlbaran = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String BaseImponible
			{
				get
				{
					System.Decimal? data = entity.BaseImponible;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.BaseImponible = null;
					else entity.BaseImponible = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String TotalCosto
			{
				get
				{
					System.Decimal? data = entity.TotalCosto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.TotalCosto = null;
					else entity.TotalCosto = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Beneficio
			{
				get
				{
					System.Decimal? data = entity.Beneficio;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Beneficio = null;
					else entity.Beneficio = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Comision
			{
				get
				{
					System.Decimal? data = entity.Comision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Comision = null;
					else entity.Comision = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String Liquidado
			{
				get
				{
					System.Decimal? data = entity.Liquidado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.Liquidado = null;
					else entity.Liquidado = Convert.ToDecimal(value);
				}
			}
			
	
			public System.String IdLiquidacion
			{
				get
				{
					System.Int32? data = entity.IdLiquidacion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.IdLiquidacion = null;
					else entity.IdLiquidacion = Convert.ToInt32(value);
				}
			}
			
	
			public System.String ComentariosComision
			{
				get
				{
					System.String data = entity.ComentariosComision;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if (value == null || value.Length == 0) entity.ComentariosComision = null;
					else entity.ComentariosComision = Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties these wrappers read and write.
			/// </summary>
			private esErpDependientesComisiones entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Must run before any query on this entity loads. It routes loaded tables to OnQueryLoaded
		/// and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpDependientesComisionesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is copied into the entity before the row count is checked. With two
			// matching rows, the entity is already populated when the exception is thrown.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpDependientesComisiones can only hold one record of data");
			}

			return dataFound;
		}
		#endregion
	}
	#endregion

}
