/*
 * Represents one row of a table that holds a cost amount and an income amount for each of the
 * twelve months, plus an integer id and an integer foreign key to a parent record. Loading by
 * primary key goes either through a dynamic query (built by GetDynamicQuery and linked to this
 * entity by InitQuery, so rows come back through OnQueryLoaded) or through a stored procedure,
 * depending on the access type. Every typed property reads and writes its column through the base
 * class's typed getters and setters, keyed by the database column name. The nested esStrings view
 * converts those nullable values to and from text. SetProperty routes a name and value either to
 * that text view or to the typed property.
 */
using System;
using EntitySpaces.Core;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'erp_presupuestaria_meses' table
	/// </summary>

	[Serializable]
	public abstract class esErpPresupuestariaMeses : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpPresupuestaria _UpToErpPresupuestariaByPresupMesPresFk;

		#region Common Load Methods
		
		/// <summary>
		/// Returns null at this level, yet LoadByPrimaryKeyDynamic calls Where on the result
		/// straight away. Dynamic loading therefore works only when a derived class overrides this
		/// to return a real query. InitQuery is the step that gives such a query this entity's
		/// connection and load callback.
		/// </summary>
		protected virtual BusinessObjects.esErpPresupuestariaMesesQuery GetDynamicQuery()
		{
			return null;
		}
		
		/// <summary>
		/// Creates an entity with no row yet; SetProperty calls AddNew on first use, so a new
		/// record can be filled without loading anything.
		/// </summary>
		public esErpPresupuestariaMeses() 
		{
		}
		
		/// <summary>
		/// Wraps an existing DataRow through the base constructor, so the typed properties read
		/// that row's columns directly.
		/// </summary>
		public esErpPresupuestariaMeses(System.Data.DataRow row)
			: base(row)
		{
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>Returns true on success, false on failure or no row available.</returns>
		public virtual bool LoadByPrimaryKey(System.Int32 presupMesId)
		{
			// Lets the entity's connection settings pick the load path. Any access type other than
			// DynamicSQL, whatever its value, goes to the stored procedure.
			if (base.es.Connection.SqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupMesId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupMesId);
		}

		/// <summary>
		/// Loads an entity by primary key
		/// </summary>
		/// <returns>Returns true on success, false on failure or no row available.</returns>
		public virtual bool LoadByPrimaryKey(EntitySpaces.Interfaces.esSqlAccessType sqlAccessType, System.Int32 presupMesId)
		{
			// Same dispatch as the other overload, but the caller's argument decides the path and
			// the connection setting is ignored.
			if (sqlAccessType == EntitySpaces.Interfaces.esSqlAccessType.DynamicSQL)
				return this.LoadByPrimaryKeyDynamic(presupMesId);
			else
				return this.LoadByPrimaryKeyStoredProcedure(presupMesId);
		}

		private bool LoadByPrimaryKeyDynamic(System.Int32 presupMesId)
		{
			// Throws a NullReferenceException on the next line unless GetDynamicQuery is
			// overridden to return a query.
			BusinessObjects.esErpPresupuestariaMesesQuery query = this.GetDynamicQuery();
			// Filters on equality with the primary key, so the result holds zero or one row.
			// OnQueryLoaded turns any larger result into an exception.
			query.Where(query.PresupMesId == presupMesId);
			// The boolean comes from the query's load. With a query set up by InitQuery, that is
			// the value OnQueryLoaded returns from PopulateEntity.
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 presupMesId)
		{
			// The parameter name must match the stored procedure's own parameter name, and it is
			// spelled as the database column, not the property.
			EntitySpaces.Interfaces.esParameters parms = new EntitySpaces.Interfaces.esParameters();
			parms.Add("presup_mes_id",presupMesId);
			// The procedure name is taken from the entity's es.spLoadByPrimaryKey setting rather
			// than written here, so renaming the procedure means changing that setting.
			return base.Load(EntitySpaces.Interfaces.esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#endregion
		

		#region Properties

		/// <summary>
		/// Applies each dictionary entry in key order through SetProperty. A key that is not a
		/// string makes the foreach cast throw InvalidCastException. An entry that throws stops the
		/// loop with the earlier entries already applied.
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
			// Ensures a row exists before any column is written; without it a fresh entity from
			// the parameterless constructor would have nowhere to store values.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up by property name, for example "PresupMesEneroCoste", not by the
			// column name "presup_mes_enero_coste". Column names fall through to the raw-column
			// branch further down.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and string values take the text route, which parses them. For example,
				// "12.50" for PresupMesEneroCoste becomes 12.50m via Convert.ToDecimal, and null
				// or "" becomes null. The check compares the runtime type's full name, so only an
				// exact System.String qualifies.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{						
						// A name found in metadata but not listed in this switch is silently
						// ignored, so a new column must be added to both switches.
						case "PresupMesId":
							this.str.PresupMesId = (string)value;
							break;
						
						case "PresupMesPresFk":
							this.str.PresupMesPresFk = (string)value;
							break;
						
						case "PresupMesEneroCoste":
							this.str.PresupMesEneroCoste = (string)value;
							break;
						
						case "PresupMesFebreroCoste":
							this.str.PresupMesFebreroCoste = (string)value;
							break;
						
						case "PresupMesMarzoCoste":
							this.str.PresupMesMarzoCoste = (string)value;
							break;
						
						case "PresupMesAbrilCoste":
							this.str.PresupMesAbrilCoste = (string)value;
							break;
						
						case "PresupMesMayoCoste":
							this.str.PresupMesMayoCoste = (string)value;
							break;
						
						case "PresupMesJunioCoste":
							this.str.PresupMesJunioCoste = (string)value;
							break;
						
						case "PresupMesJulioCoste":
							this.str.PresupMesJulioCoste = (string)value;
							break;
						
						case "PresupMesAgostoCoste":
							this.str.PresupMesAgostoCoste = (string)value;
							break;
						
						case "PresupMesSeptiembreCoste":
							this.str.PresupMesSeptiembreCoste = (string)value;
							break;
						
						case "PresupMesOctubreCoste":
							this.str.PresupMesOctubreCoste = (string)value;
							break;
						
						case "PresupMesNoviembreCoste":
							this.str.PresupMesNoviembreCoste = (string)value;
							break;
						
						case "PresupMesDiciembreCoste":
							this.str.PresupMesDiciembreCoste = (string)value;
							break;
						
						case "PresupMesEneroIngreso":
							this.str.PresupMesEneroIngreso = (string)value;
							break;
						
						case "PresupMesFebreroIngreso":
							this.str.PresupMesFebreroIngreso = (string)value;
							break;
						
						case "PresupMesMarzoIngreso":
							this.str.PresupMesMarzoIngreso = (string)value;
							break;
						
						case "PresupMesAbrilIngreso":
							this.str.PresupMesAbrilIngreso = (string)value;
							break;
						
						case "PresupMesMayoIngreso":
							this.str.PresupMesMayoIngreso = (string)value;
							break;
						
						case "PresupMesJunioIngreso":
							this.str.PresupMesJunioIngreso = (string)value;
							break;
						
						case "PresupMesJulioIngreso":
							this.str.PresupMesJulioIngreso = (string)value;
							break;
						
						case "PresupMesAgostoIngreso":
							this.str.PresupMesAgostoIngreso = (string)value;
							break;
						
						case "PresupMesSeptiembreIngreso":
							this.str.PresupMesSeptiembreIngreso = (string)value;
							break;
						
						case "PresupMesOctubreIngreso":
							this.str.PresupMesOctubreIngreso = (string)value;
							break;
						
						case "PresupMesNoviembreIngreso":
							this.str.PresupMesNoviembreIngreso = (string)value;
							break;
						
						case "PresupMesDiciembreIngreso":
							this.str.PresupMesDiciembreIngreso = (string)value;
							break;
					}
				}
				else
				{
					// Non-string values are stored only when their runtime type matches the column
					// exactly, with no conversion. For example, a long 5 for PresupMesId or a
					// double 3.5 for a cost column is dropped silently, while an int 5 or a
					// decimal 3.5m is stored.
					switch (name)
					{						
						case "PresupMesId":
						
							// The id column accepts only a boxed System.Int32; any other numeric
							// type leaves the current value unchanged.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresupMesId = (System.Int32?)value;
							break;
						
						case "PresupMesPresFk":
						
							// Goes through the typed property, so a changed key also clears the
							// cached parent reference.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.PresupMesPresFk = (System.Int32?)value;
							break;
						
						case "PresupMesEneroCoste":
						
							// Each cost and income case requires a boxed System.Decimal. The same
							// exact-type rule holds for all twenty-four monthly cases below.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesEneroCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesFebreroCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesFebreroCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesMarzoCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesMarzoCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesAbrilCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesAbrilCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesMayoCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesMayoCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesJunioCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesJunioCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesJulioCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesJulioCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesAgostoCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesAgostoCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesSeptiembreCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesSeptiembreCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesOctubreCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesOctubreCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesNoviembreCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesNoviembreCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesDiciembreCoste":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesDiciembreCoste = (System.Decimal?)value;
							break;
						
						case "PresupMesEneroIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesEneroIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesFebreroIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesFebreroIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesMarzoIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesMarzoIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesAbrilIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesAbrilIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesMayoIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesMayoIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesJunioIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesJunioIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesJulioIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesJulioIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesAgostoIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesAgostoIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesSeptiembreIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesSeptiembreIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesOctubreIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesOctubreIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesNoviembreIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesNoviembreIngreso = (System.Decimal?)value;
							break;
						
						case "PresupMesDiciembreIngreso":
						
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.PresupMesDiciembreIngreso = (System.Decimal?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// A name with no metadata entry that still matches a column of the row's table,
				// such as a computed or joined column, is written straight into the row with no
				// type check.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a metadata property nor a row column, for
				// example a misspelled property name.
				throw new System.Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_id
		/// </summary>
		virtual public System.Int32? PresupMesId
		{
			get
			{
				// Reads by column name through the base class, which returns null when the column
				// holds no value. The string view and SetProperty both build on this nullable
				// result.
				return base.GetSystemInt32("presup_mes_id");
			}
			
			set
			{
				base.SetSystemInt32("presup_mes_id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_pres_fk
		/// </summary>
		virtual public System.Int32? PresupMesPresFk
		{
			get
			{
				// Holds the parent row's key; the cached parent object in
				// _UpToErpPresupuestariaByPresupMesPresFk is tied to this value.
				return base.GetSystemInt32("presup_mes_pres_fk");
			}
			
			set
			{
				// The base setter returns a boolean. When it is true, the cached parent entity is
				// dropped so it no longer stands for a key this row has left. Writing through
				// SetSystemInt32 directly, bypassing this property, would skip that reset.
				if(base.SetSystemInt32("presup_mes_pres_fk", value))
				{
					this._UpToErpPresupuestariaByPresupMesPresFk = null;
				}
			}		
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_enero_coste
		/// </summary>
		virtual public System.Decimal? PresupMesEneroCoste
		{
			get
			{
				// Each monthly cost and income property follows this same pattern: a nullable
				// decimal read and written by column name, with no range or sign checks at this
				// level.
				return base.GetSystemDecimal("presup_mes_enero_coste");
			}
			
			set
			{
				// Stores null as well as numbers. A null month and a zero month are different
				// values, and the string view keeps them apart as "" and "0".
				base.SetSystemDecimal("presup_mes_enero_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_febrero_coste
		/// </summary>
		virtual public System.Decimal? PresupMesFebreroCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_febrero_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_febrero_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_marzo_coste
		/// </summary>
		virtual public System.Decimal? PresupMesMarzoCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_marzo_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_marzo_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_abril_coste
		/// </summary>
		virtual public System.Decimal? PresupMesAbrilCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_abril_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_abril_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_mayo_coste
		/// </summary>
		virtual public System.Decimal? PresupMesMayoCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_mayo_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_mayo_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_junio_coste
		/// </summary>
		virtual public System.Decimal? PresupMesJunioCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_junio_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_junio_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_julio_coste
		/// </summary>
		virtual public System.Decimal? PresupMesJulioCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_julio_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_julio_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_agosto_coste
		/// </summary>
		virtual public System.Decimal? PresupMesAgostoCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_agosto_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_agosto_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_septiembre_coste
		/// </summary>
		virtual public System.Decimal? PresupMesSeptiembreCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_septiembre_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_septiembre_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_octubre_coste
		/// </summary>
		virtual public System.Decimal? PresupMesOctubreCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_octubre_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_octubre_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_noviembre_coste
		/// </summary>
		virtual public System.Decimal? PresupMesNoviembreCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_noviembre_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_noviembre_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_diciembre_coste
		/// </summary>
		virtual public System.Decimal? PresupMesDiciembreCoste
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_diciembre_coste");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_diciembre_coste", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_enero_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesEneroIngreso
		{
			get
			{
				// The income columns mirror the cost columns month for month, so code that totals
				// a year must read twelve properties from each group.
				return base.GetSystemDecimal("presup_mes_enero_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_enero_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_febrero_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesFebreroIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_febrero_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_febrero_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_marzo_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesMarzoIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_marzo_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_marzo_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_abril_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesAbrilIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_abril_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_abril_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_mayo_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesMayoIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_mayo_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_mayo_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_junio_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesJunioIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_junio_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_junio_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_julio_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesJulioIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_julio_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_julio_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_agosto_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesAgostoIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_agosto_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_agosto_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_septiembre_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesSeptiembreIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_septiembre_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_septiembre_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_octubre_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesOctubreIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_octubre_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_octubre_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_noviembre_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesNoviembreIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_noviembre_ingreso");
			}
			
			set
			{
				base.SetSystemDecimal("presup_mes_noviembre_ingreso", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_presupuestaria_meses.presup_mes_diciembre_ingreso
		/// </summary>
		virtual public System.Decimal? PresupMesDiciembreIngreso
		{
			get
			{
				return base.GetSystemDecimal("presup_mes_diciembre_ingreso");
			}
			
			set
			{
				// The last income column; the switches in SetProperty and the esStrings class list
				// the same twenty-six properties and must be kept in step with this region.
				base.SetSystemDecimal("presup_mes_diciembre_ingreso", value);
			}
		}
		#endregion

		#region String Properties

		/// <summary>
		/// Hidden from designers and property grids so bound controls show the typed properties
		/// rather than this text view.
		/// </summary>
		[System.ComponentModel.Browsable(false)]
		public esStrings str
		{
			get
			{
				// Created on first access and then reused, so every caller shares one view object
				// for this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Not serialized, so after deserialization the field is null and the str getter builds a
		/// fresh view bound to the deserialized entity.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Gives a text face to every column. Getters turn null into an empty string, and setters
		/// turn null or "" back into null. Any other text is parsed with Convert, so unparsable
		/// text throws FormatException and out-of-range text throws OverflowException before the
		/// entity changes.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a back-reference only; every read and write goes through the entity's typed
			/// properties, so the base setters and the parent-cache reset still run.
			/// </summary>
			public esStrings(esErpPresupuestariaMeses entity)
			{
				this.entity = entity;
			}
			
			public System.String PresupMesId
			{
				get
				{
					System.Int32? data = entity.PresupMesId;
					// Formats with the current culture, for example 42 becomes "42"; a null id
					// becomes "", never "0".
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// "" and null both clear the id. "7" stores 7, "abc" throws FormatException
					// and "3000000000" throws OverflowException, leaving the entity unchanged in
					// both failure cases.
					entity.PresupMesId = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String PresupMesPresFk
			{
				get
				{
					System.Int32? data = entity.PresupMesPresFk;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Setting the key through text goes through the typed setter, so the cached
					// parent entity is cleared here too when the key changes.
					entity.PresupMesPresFk = value == null || value == System.String.Empty ? (System.Int32?)null : System.Convert.ToInt32(value);
				}
			}
			
			public System.String PresupMesEneroCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesEneroCoste;
					// Uses the current culture, so 1234.5m reads as "1234.5" under a culture with
					// a dot decimal separator and "1234,5" under one with a comma.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsing also uses the current culture, so text read from this view under one
					// culture may not parse under another. A blank of spaces is not treated as
					// empty and makes Convert.ToDecimal throw FormatException.
					entity.PresupMesEneroCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesFebreroCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesFebreroCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesFebreroCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesMarzoCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesMarzoCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesMarzoCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesAbrilCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesAbrilCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesAbrilCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesMayoCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesMayoCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesMayoCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesJunioCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesJunioCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesJunioCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesJulioCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesJulioCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesJulioCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesAgostoCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesAgostoCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesAgostoCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesSeptiembreCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesSeptiembreCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesSeptiembreCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesOctubreCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesOctubreCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesOctubreCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesNoviembreCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesNoviembreCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesNoviembreCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesDiciembreCoste
			{
				get
				{
					System.Decimal? data = entity.PresupMesDiciembreCoste;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesDiciembreCoste = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesEneroIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesEneroIngreso;
					// Same text mapping as the cost months: null reads as "", so an unset income
					// cannot be told apart from a blank entry once shown as text.
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesEneroIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesFebreroIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesFebreroIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesFebreroIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesMarzoIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesMarzoIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesMarzoIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesAbrilIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesAbrilIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesAbrilIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesMayoIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesMayoIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesMayoIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesJunioIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesJunioIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesJunioIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesJulioIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesJulioIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesJulioIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesAgostoIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesAgostoIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesAgostoIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesSeptiembreIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesSeptiembreIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesSeptiembreIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesOctubreIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesOctubreIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesOctubreIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesNoviembreIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesNoviembreIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					entity.PresupMesNoviembreIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			public System.String PresupMesDiciembreIngreso
			{
				get
				{
					System.Decimal? data = entity.PresupMesDiciembreIngreso;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// The final setter of the view; like the others, it maps "" to null rather
					// than zero.
					entity.PresupMesDiciembreIngreso = value == null || value == System.String.Empty ? (System.Decimal?)null : System.Convert.ToDecimal(value);
				}
			}
			
			/// <summary>
			/// Set once by the constructor and never replaced, so a view always belongs to the
			/// entity that created it.
			/// </summary>
			private esErpPresupuestariaMeses entity;
		}
		#endregion
		
		#region Query Logic
		/// <summary>
		/// Connects a query to this entity: its load result is handed to OnQueryLoaded, and it runs
		/// on this entity's connection. A query used by LoadByPrimaryKeyDynamic needs this step, or
		/// its rows would not reach this entity.
		/// </summary>
		protected void InitQuery(esErpPresupuestariaMesesQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			// Connection is read through the IEntity interface, so the query shares the same
			// connection object the entity uses elsewhere.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
            // Fills the entity from the table before the row-count check, so when the check fails
            // the extra rows have already been loaded into the entity.
            bool val = this.PopulateEntity(table);

            // Lets a zero-row or one-row result pass. For example, a query matching two rows makes
            // RowCount 2 and throws, so custom queries built for this entity must filter down to
            // at most one record.
            if (this.RowCount > 1)
			{
				throw new Exception("esErpPresupuestariaMeses can only hold one record of data");
			}

			// Returns PopulateEntity's result, which LoadByPrimaryKey passes on to its caller as
			// success or failure.
			return val;
		}
		#endregion
	}
}
