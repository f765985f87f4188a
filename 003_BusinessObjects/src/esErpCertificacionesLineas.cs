/*
 * Base entity for one ErpCertificacionesLineas row. It provides typed nullable properties over the
 * row's columns, a string view of those values, setting by property name, and loading by primary
 * key. LoadByPrimaryKey chooses between a dynamic query and a stored procedure according to the
 * SQL access type, and the dynamic path needs a subclass to override GetDynamicQuery. On the
 * dynamic path, InitQuery has set OnQueryLoaded as the load callback, which fills the entity from
 * the result table and throws if more than one row came back. SetProperty routes strings through
 * the esStrings view, which parses them, while typed values are assigned only when their runtime
 * type matches the column.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	using System.ComponentModel;
	using System.Diagnostics;
	using EntitySpaces.Core;
	using EntitySpaces.Interfaces;
	
	[Serializable]
	abstract public class esErpCertificacionesLineas : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Returns null here, but LoadByPrimaryKeyDynamic dereferences the result. A subclass must
		/// override this, as ErpCertificacionesLineas does, before the dynamic path can work.
		/// </summary>
		protected virtual esErpCertificacionesLineasQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpCertificacionesLineas()
		{
		}
		
		public esErpCertificacionesLineas(DataRow row) : base(row)
		{
		}
		
		public virtual bool LoadByPrimaryKey(System.Int32 certificacionLineaId)
		{
			// Reads the access type from the entity's connection: DynamicSQL runs a where-clause
			// query, and any other value calls the stored procedure.
			if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(certificacionLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(certificacionLineaId);
		}

		/// <summary>
		/// Same dispatch, but the caller picks the access type regardless of the connection's
		/// setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 certificacionLineaId)
		{
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(certificacionLineaId);
			else
				return LoadByPrimaryKeyStoredProcedure(certificacionLineaId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 certificacionLineaId)
		{
			esErpCertificacionesLineasQuery query = this.GetDynamicQuery();
			// Adds the key condition to the cached query, so any conditions already placed on it
			// also apply. The result of Load tells the caller whether a row was found.
			query.Where(query.CertificacionLineaId == certificacionLineaId);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 certificacionLineaId)
		{
			esParameters parms = new esParameters();
			// This parameter name must match the stored procedure's parameter; the procedure name
			// comes from es.spLoadByPrimaryKey.
			parms.Add("certificacion_linea_id",certificacionLineaId);
			return base.Load(esQueryType.StoredProcedure, base.es.spLoadByPrimaryKey, parms);
		}

		/// <summary>
		/// Applies each dictionary entry through SetProperty in the dictionary's key order. An
		/// unknown key throws partway through, and the entries applied before it stay applied.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// A row is created first so the setters below always have a row to write to.
			if (this.Row == null) this.AddNew();

			// Matches the name against metadata property names, not column names. A name with no
			// metadata entry falls through to the raw DataRow column check below.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
			{
				// Null and string values take the string path, where esStrings parses them. For
				// example, "12" for CertificacionLineaAlbFk becomes 12, "" or null clears the
				// column, and text that does not parse makes Convert throw.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{	
						case "CertificacionLineaId": this.str.CertificacionLineaId = (string)value; break; 							
						case "CertificacionLineaAlbFk": this.str.CertificacionLineaAlbFk = (string)value; break; 							
						case "CertificacionLineaPreslineaFk": this.str.CertificacionLineaPreslineaFk = (string)value; break; 							
						case "CertificacionLineaEjecutado": this.str.CertificacionLineaEjecutado = (string)value; break; 							
						case "CertificacionLineaPorcentaje": this.str.CertificacionLineaPorcentaje = (string)value; break; 							
						case "CertificacionLineaCantidad": this.str.CertificacionLineaCantidad = (string)value; break; 							
						case "CertificacionLineaAlblineaFk": this.str.CertificacionLineaAlblineaFk = (string)value; break; 							
						case "CertificacionLineaEjecutadoAnterior": this.str.CertificacionLineaEjecutadoAnterior = (string)value; break; 							
						case "CertificacionLineaPorcentajeAnterior": this.str.CertificacionLineaPorcentajeAnterior = (string)value; break; 							
						case "CertifiacionLineaCantidadAnterior": this.str.CertifiacionLineaCantidadAnterior = (string)value; break; 							
						default: break;
					}
				}
				else
				{
					// Non-string values are assigned only on an exact runtime type match. For
					// example, a long 5 for CertificacionLineaId has type System.Int64 and is
					// silently ignored, as is a double for a decimal column.
					switch (name)
					{
						case "CertificacionLineaId": if (value == null || value.GetType().ToString() == "System.Int32") this.CertificacionLineaId = (System.Int32?)value; break; 
						case "CertificacionLineaAlbFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CertificacionLineaAlbFk = (System.Int32?)value; break; 
						case "CertificacionLineaPreslineaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CertificacionLineaPreslineaFk = (System.Int32?)value; break; 
						case "CertificacionLineaEjecutado": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertificacionLineaEjecutado = (System.Decimal?)value; break; 
						case "CertificacionLineaPorcentaje": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertificacionLineaPorcentaje = (System.Decimal?)value; break; 
						case "CertificacionLineaCantidad": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertificacionLineaCantidad = (System.Decimal?)value; break; 
						case "CertificacionLineaAlblineaFk": if (value == null || value.GetType().ToString() == "System.Int32") this.CertificacionLineaAlblineaFk = (System.Int32?)value; break; 
						case "CertificacionLineaEjecutadoAnterior": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertificacionLineaEjecutadoAnterior = (System.Decimal?)value; break; 
						case "CertificacionLineaPorcentajeAnterior": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertificacionLineaPorcentajeAnterior = (System.Decimal?)value; break; 
						case "CertifiacionLineaCantidadAnterior": if (value == null || value.GetType().ToString() == "System.Decimal") this.CertifiacionLineaCantidadAnterior = (System.Decimal?)value; break; 
						default: break;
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
		/// Maps to ErpCertificacionesLineas.certificacion_linea_id
		/// </summary>
		virtual public System.Int32? CertificacionLineaId
		{
			// Each typed property reads and writes through the base typed accessors, keyed by the
			// metadata column name; null means the column holds no value.
			get
			{
				return base.GetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaId);
			}
			
			set
			{
				base.SetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaId, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_alb_fk
		/// </summary>
		virtual public System.Int32? CertificacionLineaAlbFk
		{
			get
			{
				return base.GetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlbFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlbFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_preslinea_fk
		/// </summary>
		virtual public System.Int32? CertificacionLineaPreslineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPreslineaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPreslineaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_ejecutado
		/// </summary>
		virtual public System.Decimal? CertificacionLineaEjecutado
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutado);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutado, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_porcentaje
		/// </summary>
		virtual public System.Decimal? CertificacionLineaPorcentaje
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentaje);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentaje, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_cantidad
		/// </summary>
		virtual public System.Decimal? CertificacionLineaCantidad
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaCantidad);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaCantidad, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_alblinea_fk
		/// </summary>
		virtual public System.Int32? CertificacionLineaAlblineaFk
		{
			get
			{
				return base.GetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlblineaFk);
			}
			
			set
			{
				base.SetSystemInt32(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaAlblineaFk, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_ejecutado_anterior
		/// </summary>
		virtual public System.Decimal? CertificacionLineaEjecutadoAnterior
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutadoAnterior);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaEjecutadoAnterior, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certificacion_linea_porcentaje_anterior
		/// </summary>
		virtual public System.Decimal? CertificacionLineaPorcentajeAnterior
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentajeAnterior);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertificacionLineaPorcentajeAnterior, value);
			}
		}
		
		/// <summary>
		/// Maps to ErpCertificacionesLineas.certifiacion_linea_cantidad_anterior
		/// </summary>
		virtual public System.Decimal? CertifiacionLineaCantidadAnterior
		{
			get
			{
				return base.GetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertifiacionLineaCantidadAnterior);
			}
			
			set
			{
				base.SetSystemDecimal(ErpCertificacionesLineasMetadata.ColumnNames.CertifiacionLineaCantidadAnterior, value);
			}
		}
		
		/// <summary>
		/// Created on first access and cached. The field is NonSerialized, so after deserialization
		/// it is null and this getter rebuilds it for the deserialized entity.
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
		
		/// <summary>
		/// String facade over the entity's typed properties, used by SetProperty's string path. It
		/// holds no values of its own; every get or set goes to the entity.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpCertificacionesLineas entity)
			{
				this.entity = entity;
			}
			
			public System.String CertificacionLineaId
			{
				get
				{
					System.Int32? data = entity.CertificacionLineaId;
					// A null column reads as the empty string, so null and empty cannot be told
					// apart through this view. Numbers are formatted by Convert.ToString using the
					// current culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null or empty text clears the column. Otherwise Convert.ToInt32 parses the
					// text and throws on input such as "abc" or on a value outside the Int32
					// range, such as "3000000000".
					if (value == null || value == System.String.Empty) entity.CertificacionLineaId = null;
					else entity.CertificacionLineaId = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CertificacionLineaAlbFk
			{
				get
				{
					System.Int32? data = entity.CertificacionLineaAlbFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaAlbFk = null;
					else entity.CertificacionLineaAlbFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CertificacionLineaPreslineaFk
			{
				get
				{
					System.Int32? data = entity.CertificacionLineaPreslineaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaPreslineaFk = null;
					else entity.CertificacionLineaPreslineaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CertificacionLineaEjecutado
			{
				get
				{
					System.Decimal? data = entity.CertificacionLineaEjecutado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Decimal text is parsed by Convert.ToDecimal with the current culture's
					// decimal and group separators, so the same text can give different values
					// under different cultures.
					if (value == null || value == System.String.Empty) entity.CertificacionLineaEjecutado = null;
					else entity.CertificacionLineaEjecutado = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CertificacionLineaPorcentaje
			{
				get
				{
					System.Decimal? data = entity.CertificacionLineaPorcentaje;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaPorcentaje = null;
					else entity.CertificacionLineaPorcentaje = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CertificacionLineaCantidad
			{
				get
				{
					System.Decimal? data = entity.CertificacionLineaCantidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaCantidad = null;
					else entity.CertificacionLineaCantidad = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CertificacionLineaAlblineaFk
			{
				get
				{
					System.Int32? data = entity.CertificacionLineaAlblineaFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaAlblineaFk = null;
					else entity.CertificacionLineaAlblineaFk = System.Convert.ToInt32(value);
				}
			}
			
			public System.String CertificacionLineaEjecutadoAnterior
			{
				get
				{
					System.Decimal? data = entity.CertificacionLineaEjecutadoAnterior;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaEjecutadoAnterior = null;
					else entity.CertificacionLineaEjecutadoAnterior = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CertificacionLineaPorcentajeAnterior
			{
				get
				{
					System.Decimal? data = entity.CertificacionLineaPorcentajeAnterior;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertificacionLineaPorcentajeAnterior = null;
					else entity.CertificacionLineaPorcentajeAnterior = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String CertifiacionLineaCantidadAnterior
			{
				get
				{
					System.Decimal? data = entity.CertifiacionLineaCantidadAnterior;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if (value == null || value == System.String.Empty) entity.CertifiacionLineaCantidadAnterior = null;
					else entity.CertifiacionLineaCantidadAnterior = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The owning entity; every property of this view reads or writes through it.
			/// </summary>
			private esErpCertificacionesLineas entity;
		}
		#region Query Logic
		/// <summary>
		/// Sets the load callback to OnQueryLoaded and copies this entity's connection onto the
		/// query. GetDynamicQuery, Query and Load all call it before a query is used, so loaded
		/// rows land in this entity.
		/// </summary>
		protected void InitQuery(esErpCertificacionesLineasQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[DebuggerNonUserCode()]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the returned table first, then rejects results with more than
			// one row. A query matching two rows therefore throws after population; otherwise the
			// value PopulateEntity reported is returned.
			bool dataFound = this.PopulateEntity(table);
			if (this.RowCount > 1)
			{
				throw new Exception("esErpCertificacionesLineas can only hold one record of data");
			}
			return dataFound;
		}
		#endregion
	}
}
