/*
 * Base entity for one erp_maestro_abc row. Typed nullable properties read and write named columns
 * through the base accessors, and an esStrings view converts each of them to and from text.
 * LoadByPrimaryKey chooses between dynamic SQL and the stored procedure in es.spLoadByPrimaryKey,
 * using the connection's access type or an explicit argument. SetProperty routes a name through
 * the column metadata: strings and nulls go through str, typed values go through the matching
 * property, and other names fall back to the raw row or throw. InitQuery attaches OnQueryLoaded,
 * so every wired load fills this entity and rejects more than one row.
 */
using System;
using System.Data;
using System.Collections;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_maestro_abc' table
	/// </summary>

	[Serializable]
	public abstract class esErpMaestroAbc : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Created on first use of str and not serialized; after deserialization the same lazy
		/// check rebuilds it.
		/// </summary>
		[System.NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null at this level. LoadByPrimaryKeyDynamic calls Where on the result without a
		/// null check, so a subclass must return a real query.
		/// </summary>
		protected virtual esErpMaestroAbcQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpMaestroAbc()
		{

		}
	
		public esErpMaestroAbc(DataRow row) : base(row)
		{

		}

		/// <summary>
		/// Picks the load path from the connection setting: DynamicSQL builds a WHERE on
		/// id_maestro_abc, and any other access type calls the stored procedure.
		/// </summary>
		public virtual bool LoadByPrimaryKey(System.Int32 idMaestroAbc)
		{
            if (this.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
                return LoadByPrimaryKeyDynamic(idMaestroAbc);
            else
                return LoadByPrimaryKeyStoredProcedure(idMaestroAbc);
		}

		/// <summary>
		/// Makes the same choice as the overload above, except that the caller's sqlAccessType
		/// replaces the connection's setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 idMaestroAbc)
		{
			if(sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idMaestroAbc);
			else
				return LoadByPrimaryKeyStoredProcedure(idMaestroAbc);
		}

        /// <summary>
        /// In ErpMaestroAbc the query is the cached field, so conditions added earlier through
        /// Query stay in force alongside this key filter.
        /// </summary>
        private bool LoadByPrimaryKeyDynamic(System.Int32 idMaestroAbc)
        {
            esErpMaestroAbcQuery query = this.GetDynamicQuery();
            query.Where(query.IdMaestroAbc == idMaestroAbc);
            return query.Load();
        }

		/// <summary>
		/// Passes the key as parameter id_maestro_abc to the procedure named by
		/// es.spLoadByPrimaryKey.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 idMaestroAbc)
		{
			esParameters parms = new esParameters();
			parms.Add("id_maestro_abc",idMaestroAbc);

			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region Properties


		/// <summary>
		/// Applies each dictionary entry through SetProperty, so an unknown key throws partway
		/// through and leaves the earlier entries applied.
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
            // A fresh entity has no row yet; AddNew creates one so the raw-column fallback below
            // can read Row.Table.
            if (this.Row == null) this.AddNew();
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Compares the runtime type's full name, so only exact System.String values and
				// null take this branch. For example, null for IdMaestroAbc reaches
				// str.IdMaestroAbc, which clears the column.
				if (value == null || value.GetType().ToString() == "System.String")
				{
                    // Use the strong type property
					switch (name)
					{
					   case "IdMaestroAbc": this.str.IdMaestroAbc = (string)value; break;							
					   case "FechaCreacionAbc": this.str.FechaCreacionAbc = (string)value; break;							
					   case "GeneradoAbc": this.str.GeneradoAbc = (string)value; break;							
					   case "FechaGeneracionAbc": this.str.FechaGeneracionAbc = (string)value; break;							
					   case "TipoCostoAbc": this.str.TipoCostoAbc = (string)value; break;							
					   case "PeriodoInicialAbc": this.str.PeriodoInicialAbc = (string)value; break;							
					   case "PeriodoFinalAbc": this.str.PeriodoFinalAbc = (string)value; break;							
					   case "Observaciones": this.str.Observaciones = (string)value; break;							
					   case "FechaModificacionAbc": this.str.FechaModificacionAbc = (string)value; break;							
					   case "AlmacenAbc": this.str.AlmacenAbc = (string)value; break;							
					   case "AlmacenNombre": this.str.AlmacenNombre = (string)value; break;							
					   case "Inmovilizado": this.str.Inmovilizado = (string)value; break;
					}
				}
				else
				{
					// A non-string value is stored only if its runtime type exactly matches the
					// column type. For example, an Int64 5 for IdMaestroAbc matches no case and is
					// ignored rather than converted.
					switch (name)
					{
						case "IdMaestroAbc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.IdMaestroAbc = (System.Int32?)value;
							break;
						
						case "FechaCreacionAbc":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaCreacionAbc = (System.DateTime?)value;
							break;
						
						case "GeneradoAbc":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.GeneradoAbc = (System.Boolean?)value;
							break;
						
						case "FechaGeneracionAbc":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaGeneracionAbc = (System.DateTime?)value;
							break;
						
						case "TipoCostoAbc":
						
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.TipoCostoAbc = (System.Int32?)value;
							break;
						
						case "PeriodoInicialAbc":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoInicialAbc = (System.DateTime?)value;
							break;
						
						case "PeriodoFinalAbc":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.PeriodoFinalAbc = (System.DateTime?)value;
							break;
						
						case "FechaModificacionAbc":
						
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.FechaModificacionAbc = (System.DateTime?)value;
							break;
						
						case "Inmovilizado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Inmovilizado = (System.Boolean?)value;
							break;
						

						// Reached by Observaciones, AlmacenAbc and AlmacenNombre when they are
						// given a non-string value, which is then not stored.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata entry that still exists as a column of the row's table
				// is written directly, without any type check.
				this.Row[name] = value;
			}
			else
			{
				// The name is neither a mapped property nor a column of the row.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Typed accessor for id_maestro_abc, the column that LoadByPrimaryKey filters on and that
		/// ApplyPostSaveKeys copies into child rows.
		/// </summary>
		public virtual System.Int32? IdMaestroAbc
		{
			get
			{
				return base.GetSystemInt32("id_maestro_abc");
			}
			
			set
			{
				base.SetSystemInt32("id_maestro_abc", value);
			}
		}
		
		public virtual System.DateTime? FechaCreacionAbc
		{
			get
			{
				return base.GetSystemDateTime("fecha_creacion_abc");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_creacion_abc", value);
			}
		}
		
		public virtual System.Boolean? GeneradoAbc
		{
			get
			{
				return base.GetSystemBoolean("generado_abc");
			}
			
			set
			{
				base.SetSystemBoolean("generado_abc", value);
			}
		}
		
		public virtual System.DateTime? FechaGeneracionAbc
		{
			get
			{
				return base.GetSystemDateTime("fecha_generacion_abc");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_generacion_abc", value);
			}
		}
		
		public virtual System.Int32? TipoCostoAbc
		{
			get
			{
				return base.GetSystemInt32("tipo_costo_abc");
			}
			
			set
			{
				base.SetSystemInt32("tipo_costo_abc", value);
			}
		}
		
		public virtual System.DateTime? PeriodoInicialAbc
		{
			get
			{
				return base.GetSystemDateTime("periodo_inicial_abc");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_inicial_abc", value);
			}
		}
		
		public virtual System.DateTime? PeriodoFinalAbc
		{
			get
			{
				return base.GetSystemDateTime("periodo_final_abc");
			}
			
			set
			{
				base.SetSystemDateTime("periodo_final_abc", value);
			}
		}
		
		public virtual System.String Observaciones
		{
			get
			{
				return base.GetSystemString("observaciones");
			}
			
			set
			{
				base.SetSystemString("observaciones", value);
			}
		}
		
		public virtual System.DateTime? FechaModificacionAbc
		{
			get
			{
				return base.GetSystemDateTime("fecha_modificacion_abc");
			}
			
			set
			{
				base.SetSystemDateTime("fecha_modificacion_abc", value);
			}
		}
		
		public virtual System.String AlmacenAbc
		{
			get
			{
				return base.GetSystemString("almacen_abc");
			}
			
			set
			{
				base.SetSystemString("almacen_abc", value);
			}
		}
		
		public virtual System.String AlmacenNombre
		{
			get
			{
				return base.GetSystemString("almacen_nombre");
			}
			
			set
			{
				base.SetSystemString("almacen_nombre", value);
			}
		}
		
		/// <summary>
		/// This column name keeps its capital letter; the matching query item uses the same
		/// spelling.
		/// </summary>
		public virtual System.Boolean? Inmovilizado
		{
			get
			{
				return base.GetSystemBoolean("Inmovilizado");
			}
			
			set
			{
				base.SetSystemBoolean("Inmovilizado", value);
			}
		}
		
		/// <summary>
		/// Text view of the properties, built once per entity and then reused.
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
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Must run before a query loads, because it routes the results to OnQueryLoaded and gives
		/// the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpMaestroAbcQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}
	
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
            // Fills the entity first and checks the count afterwards, so a WHERE matching three
            // rows populates the entity and then throws. The returned flag is PopulateEntity's.
            bool retVal = base.PopulateEntity(table);
            if (this.RowCount > 1)
            {
                throw new Exception("esErpMaestroAbc can only hold one record of data");
            }
            return retVal;
		}
	
		#endregion

		/// <summary>
		/// Converts between text and the typed properties. Getters return an empty string for null
		/// and otherwise use Convert.ToString under the current culture. Setters map null or empty
		/// text to null and parse anything else with Convert, which throws when the text does not
		/// parse.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			public esStrings(esErpMaestroAbc entity)
			{
				this.entity = entity;
			}

			public System.String IdMaestroAbc
			{
				get
				{
					System.Int32? data = entity.IdMaestroAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Example: "" clears IdMaestroAbc, "15" stores 15, and "abc" throws a
					// FormatException from Convert.ToInt32.
					if(value == null || value.Length == 0) 
						entity.IdMaestroAbc = null;
					else
						entity.IdMaestroAbc = Convert.ToInt32(value);
				}
			}
			
			public System.String FechaCreacionAbc
			{
				get
				{
					System.DateTime? data = entity.FechaCreacionAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaCreacionAbc = null;
					else
						entity.FechaCreacionAbc = Convert.ToDateTime(value);
				}
			}
			
			public System.String GeneradoAbc
			{
				get
				{
					System.Boolean? data = entity.GeneradoAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					// Convert.ToBoolean accepts only True or False text, in any case, so "1"
					// throws a FormatException.
					if(value == null || value.Length == 0) 
						entity.GeneradoAbc = null;
					else
						entity.GeneradoAbc = Convert.ToBoolean(value);
				}
			}
			
			public System.String FechaGeneracionAbc
			{
				get
				{
					System.DateTime? data = entity.FechaGeneracionAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaGeneracionAbc = null;
					else
						entity.FechaGeneracionAbc = Convert.ToDateTime(value);
				}
			}
			
			public System.String TipoCostoAbc
			{
				get
				{
					System.Int32? data = entity.TipoCostoAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.TipoCostoAbc = null;
					else
						entity.TipoCostoAbc = Convert.ToInt32(value);
				}
			}
			
			public System.String PeriodoInicialAbc
			{
				get
				{
					System.DateTime? data = entity.PeriodoInicialAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeriodoInicialAbc = null;
					else
						entity.PeriodoInicialAbc = Convert.ToDateTime(value);
				}
			}
			
			public System.String PeriodoFinalAbc
			{
				get
				{
					System.DateTime? data = entity.PeriodoFinalAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.PeriodoFinalAbc = null;
					else
						entity.PeriodoFinalAbc = Convert.ToDateTime(value);
				}
			}
			
			/// <summary>
			/// For text columns the round trip turns null into empty text and empty text back into
			/// null, so an empty Observaciones is stored as null.
			/// </summary>
			public System.String Observaciones
			{
				get
				{
					System.String data = entity.Observaciones;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.Observaciones = null;
					else
						entity.Observaciones = Convert.ToString(value);
				}
			}
			
			public System.String FechaModificacionAbc
			{
				get
				{
					System.DateTime? data = entity.FechaModificacionAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaModificacionAbc = null;
					else
						entity.FechaModificacionAbc = Convert.ToDateTime(value);
				}
			}
			
			public System.String AlmacenAbc
			{
				get
				{
					System.String data = entity.AlmacenAbc;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenAbc = null;
					else
						entity.AlmacenAbc = Convert.ToString(value);
				}
			}
			
			public System.String AlmacenNombre
			{
				get
				{
					System.String data = entity.AlmacenNombre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.AlmacenNombre = null;
					else
						entity.AlmacenNombre = Convert.ToString(value);
				}
			}
			
			public System.String Inmovilizado
			{
				get
				{
					System.Boolean? data = entity.Inmovilizado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
			
				set
				{
					if(value == null || value.Length == 0) 
						entity.Inmovilizado = null;
					else
						entity.Inmovilizado = Convert.ToBoolean(value);
				}
			}
			

			/// <summary>
			/// The entity whose properties this view reads and writes; it is fixed at construction.
			/// </summary>
			private esErpMaestroAbc entity;
		}
	}
}
