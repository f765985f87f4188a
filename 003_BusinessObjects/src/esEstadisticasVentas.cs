/*
 * Wraps a single sales-statistics table row as an EntitySpaces entity with typed nullable
 * properties, one per column, each reading and writing its column through the base class's typed
 * getters and setters. A record is loaded by its Guid key, either through a dynamic query supplied
 * by a derived class or through a stored procedure, depending on the connection's access type.
 * SetProperty and SetProperties take loosely typed name/value pairs and route them either through
 * the typed properties or through the nested esStrings wrapper, which turns text into typed values
 * and back. InitQuery connects a query to this entity so that loaded rows land in it, and
 * OnQueryLoaded rejects any result holding more than one row.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base that holds at most one row. Property names are mapped to column names in the
	/// getters and setters below, and several of them differ (for example UdsAa reads column
	/// "Uds_Aa"), so a maintainer renaming a column must change the string here, not the property.
	/// </summary>
	[Serializable]
	abstract public class esEstadisticasVentas : esEntity
	{
        /// <summary>
        /// Created lazily by the str property. Because it is excluded from serialization, it is
        /// null again after deserialization and gets rebuilt on the next access to str.
        /// </summary>
        [System.NonSerialized]
        private esEstadisticasVentas.esStrings esstrings;

		/// <summary>
		/// Returns null here. LoadByPrimaryKeyDynamic calls Where on the result without a null
		/// check, so loading by key with dynamic SQL needs a derived class that overrides this to
		/// return a real query.
		/// </summary>
		virtual protected esEstadisticasVentasQuery GetDynamicQuery()
		{
			return null;
		}

		public esEstadisticasVentas() : base()
		{
		}	

		/// <summary>
		/// Builds the entity over an existing DataRow, for example one taken from a collection's
		/// table, so that no load is needed.
		/// </summary>
		public esEstadisticasVentas(DataRow row) : base(row)
		{
		}

		/// <summary>
		/// Picks the load path from the access type configured on this entity's connection. It
		/// returns whatever the chosen path returns, which is the found/not-found result of the
		/// load.
		/// </summary>
		new public virtual bool LoadByPrimaryKey(System.Guid id)
		{
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id); 
			else 
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Same as the overload above, but the caller chooses dynamic SQL or stored procedure per
		/// call and the connection's configured setting is ignored.
		/// </summary>
		new public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Guid id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Builds a query filtered on the Id column and loads it. Rows reach this entity only if
		/// the query was wired up with InitQuery, typically inside the overridden GetDynamicQuery.
		/// </summary>
		private bool LoadByPrimaryKeyDynamic(System.Guid id)
		{
            esEstadisticasVentasQuery query = this.GetDynamicQuery();
            // Equality on the key column, so at most one row is expected; OnQueryLoaded throws if
            // more than one comes back.
            query.Where(query.Id == id);
			return query.Load();
		}
		
		/// <summary>
		/// Sends the key as a single named parameter to the load-by-primary-key procedure whose
		/// name comes from the entity's es settings.
		/// </summary>
		private bool LoadByPrimaryKeyStoredProcedure(System.Guid id)
		{
            esParameters parms = new esParameters();
            // The parameter name must match the procedure's parameter name; renaming it here alone
            // would break the call.
            parms.Add("Id",id);

			return this.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}

		#region IDictionary Interface	

        /// <summary>
        /// Applies each entry of the dictionary through SetProperty, in the dictionary's key order.
        /// An unknown name throws partway through, leaving the earlier entries already applied.
        /// </summary>
        override public void SetProperties(IDictionary values)
        {
            // The foreach casts each key to string, so a dictionary with a non-string key throws
            // InvalidCastException at that key.
            foreach (string propertyName in values.Keys)
            {
                this.SetProperty(propertyName, values[propertyName]);
            }
        }

		/// <summary>
		/// Sets one value by property name. Null and string values are parsed through the esStrings
		/// wrapper; other values are assigned only when their runtime type matches the property
		/// exactly. A name with no metadata falls back to a raw column of the same name, and
		/// otherwise an exception is thrown.
		/// </summary>
		override public void SetProperty(string name, object value)
		{
			// Makes sure a row exists before anything is written, so calling SetProperty on a
			// fresh entity adds a new row instead of failing on a null row.
			if (this.Row == null) this.AddNew();

			// The lookup uses the property name (such as "UdsAa"), not the column name ("Uds_Aa").
			// A column name only succeeds through the raw-column fallback further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// The type is compared by its full name, so only an actual System.String takes
				// this branch. A null value also comes here, and each esStrings setter turns null
				// into a null column value.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Goes through the string wrapper, which builds a Guid from the text, so
						// malformed text throws FormatException here rather than being ignored.
						case "Id": this.str.Id = (string)value; break;							
						case "Cliente": this.str.Cliente = (string)value; break;							
						case "Producto": this.str.Producto = (string)value; break;							
						case "Serie": this.str.Serie = (string)value; break;							
						// Numeric text is converted by Convert.ToInt32 inside the wrapper; for
						// example "42" stores 42, while "4.2" or "abc" throws FormatException.
						case "Numero": this.str.Numero = (string)value; break;							
						case "Ejercicio": this.str.Ejercicio = (string)value; break;							
						case "Mes": this.str.Mes = (string)value; break;							
						// Decimal text is parsed with the current culture's separators, so the
						// same text can give different values under different cultures.
						case "Uds": this.str.Uds = (string)value; break;							
						case "Euros": this.str.Euros = (string)value; break;							
						case "UdsAa": this.str.UdsAa = (string)value; break;							
						case "EurosAa": this.str.EurosAa = (string)value; break;							
						case "Provincia": this.str.Provincia = (string)value; break;							
						case "Localidad": this.str.Localidad = (string)value; break;							
						case "Almacen": this.str.Almacen = (string)value; break;							
						case "Agente": this.str.Agente = (string)value; break;							
						case "Costo": this.str.Costo = (string)value; break;							
						case "CostoAa": this.str.CostoAa = (string)value; break;							
						case "Proveedor": this.str.Proveedor = (string)value; break;							
						case "Uds2Aa": this.str.Uds2Aa = (string)value; break;							
						case "Euros2Aa": this.str.Euros2Aa = (string)value; break;							
						case "Costo2Aa": this.str.Costo2Aa = (string)value; break;							
						case "CostoPMC": this.str.CostoPMC = (string)value; break;							
						case "CostoPMCAa": this.str.CostoPMCAa = (string)value; break;							
						case "CostoPMC2Aa": this.str.CostoPMC2Aa = (string)value; break;							
						case "CostoPUC": this.str.CostoPUC = (string)value; break;							
						case "CostoPUCAa": this.str.CostoPUCAa = (string)value; break;							
						case "CostoPUC2Aa": this.str.CostoPUC2Aa = (string)value; break;							
						case "ProductoCodigo": this.str.ProductoCodigo = (string)value; break;							
						case "Familia": this.str.Familia = (string)value; break;							
						case "SubFam1": this.str.SubFam1 = (string)value; break;							
						case "SubFam2": this.str.SubFam2 = (string)value; break;							
						case "SubFam3": this.str.SubFam3 = (string)value; break;							
						case "SubFam4": this.str.SubFam4 = (string)value; break;							
						case "SubFam5": this.str.SubFam5 = (string)value; break;							
						case "Tipo": this.str.Tipo = (string)value; break;							
						case "UnidadDeMedida": this.str.UnidadDeMedida = (string)value; break;							
						case "CantidadDeUnidadDeMedida": this.str.CantidadDeUnidadDeMedida = (string)value; break;							
						case "Codseccion": this.str.Codseccion = (string)value; break;							
						// EsFabricado is stored as a string column, so any text given here is kept
						// as it is, except that an empty string becomes null.
						case "EsFabricado": this.str.EsFabricado = (string)value; break;
					}
				}
				else
				{
					// Non-string values are accepted only for the non-string properties listed
					// below. A value whose type does not match exactly is dropped without any
					// error or exception.
					switch (name)
					{
						case "Id":
							
							// Only a boxed Guid is assigned; any other type leaves Id unchanged.
							if (value == null || value.GetType().ToString() == "System.Guid")
								this.Id = (System.Guid?)value;
							break;
						
						case "Numero":
							
							// An exact Int32 match is required. A boxed short 5 reports
							// "System.Int16", fails the test, and Numero keeps its old value
							// without any error.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Numero = (System.Int32?)value;
							break;
						
						case "Ejercicio":
							
							// Same exact-type rule as Numero: a long or a decimal year value is
							// ignored.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Ejercicio = (System.Int32?)value;
							break;
						
						case "Uds":
							
							// A boxed double such as 1.5 reports "System.Double", so it is
							// ignored; the caller has to pass a decimal (1.5m) or the text "1.5".
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Uds = (System.Decimal?)value;
							break;
						
						case "Euros":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Euros = (System.Decimal?)value;
							break;
						
						case "UdsAa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.UdsAa = (System.Decimal?)value;
							break;
						
						case "EurosAa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.EurosAa = (System.Decimal?)value;
							break;
						
						case "Costo":
							
							// Every cost column follows the same rule as Uds: only a boxed
							// System.Decimal is written.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
							break;
						
						case "CostoAa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoAa = (System.Decimal?)value;
							break;
						
						case "Uds2Aa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Uds2Aa = (System.Decimal?)value;
							break;
						
						case "Euros2Aa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Euros2Aa = (System.Decimal?)value;
							break;
						
						case "Costo2Aa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo2Aa = (System.Decimal?)value;
							break;
						
						case "CostoPMC":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPMC = (System.Decimal?)value;
							break;
						
						case "CostoPMCAa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPMCAa = (System.Decimal?)value;
							break;
						
						case "CostoPMC2Aa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPMC2Aa = (System.Decimal?)value;
							break;
						
						case "CostoPUC":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPUC = (System.Decimal?)value;
							break;
						
						case "CostoPUCAa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPUCAa = (System.Decimal?)value;
							break;
						
						case "CostoPUC2Aa":
							
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CostoPUC2Aa = (System.Decimal?)value;
							break;
						
						case "CantidadDeUnidadDeMedida":
							
							// Like the other decimal columns, an int value such as 3 is ignored
							// here; it must be 3m or text.
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.CantidadDeUnidadDeMedida = (System.Decimal?)value;
							break;
						// String-typed properties (Cliente, Producto and the rest) given a
						// non-string value land here and are left unchanged.
						default:
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Writes straight into the row with no type check, for columns that exist in the
				// table but have no property metadata.
				this.Row[name] = value;
			}
			else
			{
				// Reached when the name matches neither a property in the metadata nor a column in
				// the row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}		

		/// <summary>
		/// Key of the row, read from and written to the "Id" column as a nullable Guid.
		/// </summary>
		virtual public System.Guid? Id
		{
			get
			{
				return base.GetSystemGuid("Id");
			}
			
			set
			{
				base.SetSystemGuid("Id", value);
			}
		}
		
		virtual public System.String Cliente
		{
			get
			{
				return base.GetSystemString("Cliente");
			}
			
			set
			{
				base.SetSystemString("Cliente", value);
			}
		}
		
		virtual public System.String Producto
		{
			get
			{
				return base.GetSystemString("Producto");
			}
			
			set
			{
				base.SetSystemString("Producto", value);
			}
		}
		
		virtual public System.String Serie
		{
			get
			{
				return base.GetSystemString("Serie");
			}
			
			set
			{
				base.SetSystemString("Serie", value);
			}
		}
		
		virtual public System.Int32? Numero
		{
			get
			{
				return base.GetSystemInt32("Numero");
			}
			
			set
			{
				base.SetSystemInt32("Numero", value);
			}
		}
		
		virtual public System.Int32? Ejercicio
		{
			get
			{
				return base.GetSystemInt32("Ejercicio");
			}
			
			set
			{
				base.SetSystemInt32("Ejercicio", value);
			}
		}
		
		virtual public System.String Mes
		{
			get
			{
				return base.GetSystemString("Mes");
			}
			
			set
			{
				base.SetSystemString("Mes", value);
			}
		}
		
		virtual public System.Decimal? Uds
		{
			get
			{
				return base.GetSystemDecimal("Uds");
			}
			
			set
			{
				base.SetSystemDecimal("Uds", value);
			}
		}
		
		virtual public System.Decimal? Euros
		{
			get
			{
				return base.GetSystemDecimal("Euros");
			}
			
			set
			{
				base.SetSystemDecimal("Euros", value);
			}
		}
		
		/// <summary>
		/// The property name has no underscore, but the column is "Uds_Aa"; the columns ending in
		/// Aa and 2Aa follow this same pattern.
		/// </summary>
		virtual public System.Decimal? UdsAa
		{
			get
			{
				return base.GetSystemDecimal("Uds_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Uds_Aa", value);
			}
		}
		
		virtual public System.Decimal? EurosAa
		{
			get
			{
				return base.GetSystemDecimal("Euros_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Euros_Aa", value);
			}
		}
		
		virtual public System.String Provincia
		{
			get
			{
				return base.GetSystemString("Provincia");
			}
			
			set
			{
				base.SetSystemString("Provincia", value);
			}
		}
		
		virtual public System.String Localidad
		{
			get
			{
				return base.GetSystemString("Localidad");
			}
			
			set
			{
				base.SetSystemString("Localidad", value);
			}
		}
		
		virtual public System.String Almacen
		{
			get
			{
				return base.GetSystemString("Almacen");
			}
			
			set
			{
				base.SetSystemString("Almacen", value);
			}
		}
		
		virtual public System.String Agente
		{
			get
			{
				return base.GetSystemString("Agente");
			}
			
			set
			{
				base.SetSystemString("Agente", value);
			}
		}
		
		virtual public System.Decimal? Costo
		{
			get
			{
				return base.GetSystemDecimal("Costo");
			}
			
			set
			{
				base.SetSystemDecimal("Costo", value);
			}
		}
		
		virtual public System.Decimal? CostoAa
		{
			get
			{
				return base.GetSystemDecimal("Costo_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_Aa", value);
			}
		}
		
		virtual public System.String Proveedor
		{
			get
			{
				return base.GetSystemString("Proveedor");
			}
			
			set
			{
				base.SetSystemString("Proveedor", value);
			}
		}
		
		virtual public System.Decimal? Uds2Aa
		{
			get
			{
				// Column "Uds_2Aa" is separate from "Uds_Aa"; each is read and written
				// independently through its own property.
				return base.GetSystemDecimal("Uds_2Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Uds_2Aa", value);
			}
		}
		
		virtual public System.Decimal? Euros2Aa
		{
			get
			{
				return base.GetSystemDecimal("Euros_2Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Euros_2Aa", value);
			}
		}
		
		virtual public System.Decimal? Costo2Aa
		{
			get
			{
				return base.GetSystemDecimal("Costo_2Aa");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_2Aa", value);
			}
		}
		
		virtual public System.Decimal? CostoPMC
		{
			get
			{
				return base.GetSystemDecimal("CostoPMC");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPMC", value);
			}
		}
		
		virtual public System.Decimal? CostoPMCAa
		{
			get
			{
				// The PMC and PUC cost columns put the underscore before the suffix, as in
				// "CostoPMC_Aa", while the base columns "CostoPMC" and "CostoPUC" have none.
				return base.GetSystemDecimal("CostoPMC_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPMC_Aa", value);
			}
		}
		
		virtual public System.Decimal? CostoPMC2Aa
		{
			get
			{
				return base.GetSystemDecimal("CostoPMC_2Aa");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPMC_2Aa", value);
			}
		}
		
		virtual public System.Decimal? CostoPUC
		{
			get
			{
				return base.GetSystemDecimal("CostoPUC");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPUC", value);
			}
		}
		
		virtual public System.Decimal? CostoPUCAa
		{
			get
			{
				return base.GetSystemDecimal("CostoPUC_Aa");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPUC_Aa", value);
			}
		}
		
		virtual public System.Decimal? CostoPUC2Aa
		{
			get
			{
				return base.GetSystemDecimal("CostoPUC_2Aa");
			}
			
			set
			{
				base.SetSystemDecimal("CostoPUC_2Aa", value);
			}
		}
		
		virtual public System.String ProductoCodigo
		{
			get
			{
				// Column "Producto_Codigo" is distinct from the "Producto" column read by the
				// Producto property.
				return base.GetSystemString("Producto_Codigo");
			}
			
			set
			{
				base.SetSystemString("Producto_Codigo", value);
			}
		}
		
		virtual public System.String Familia
		{
			get
			{
				return base.GetSystemString("Familia");
			}
			
			set
			{
				base.SetSystemString("Familia", value);
			}
		}
		
		virtual public System.String SubFam1
		{
			get
			{
				return base.GetSystemString("SubFam1");
			}
			
			set
			{
				base.SetSystemString("SubFam1", value);
			}
		}
		
		virtual public System.String SubFam2
		{
			get
			{
				return base.GetSystemString("SubFam2");
			}
			
			set
			{
				base.SetSystemString("SubFam2", value);
			}
		}
		
		virtual public System.String SubFam3
		{
			get
			{
				return base.GetSystemString("SubFam3");
			}
			
			set
			{
				base.SetSystemString("SubFam3", value);
			}
		}
		
		virtual public System.String SubFam4
		{
			get
			{
				return base.GetSystemString("SubFam4");
			}
			
			set
			{
				base.SetSystemString("SubFam4", value);
			}
		}
		
		virtual public System.String SubFam5
		{
			get
			{
				return base.GetSystemString("SubFam5");
			}
			
			set
			{
				base.SetSystemString("SubFam5", value);
			}
		}
		
		virtual public System.String Tipo
		{
			get
			{
				return base.GetSystemString("Tipo");
			}
			
			set
			{
				base.SetSystemString("Tipo", value);
			}
		}
		
		virtual public System.String UnidadDeMedida
		{
			get
			{
				// This column and the next three are written in lower camel case, unlike the other
				// columns; the string passed to the base must keep that spelling.
				return base.GetSystemString("unidadDeMedida");
			}
			
			set
			{
				base.SetSystemString("unidadDeMedida", value);
			}
		}
		
		virtual public System.Decimal? CantidadDeUnidadDeMedida
		{
			get
			{
				return base.GetSystemDecimal("cantidadDeUnidadDeMedida");
			}
			
			set
			{
				base.SetSystemDecimal("cantidadDeUnidadDeMedida", value);
			}
		}
		
		virtual public System.String Codseccion
		{
			get
			{
				return base.GetSystemString("codseccion");
			}
			
			set
			{
				base.SetSystemString("codseccion", value);
			}
		}
		
		virtual public System.String EsFabricado
		{
			get
			{
				return base.GetSystemString("esFabricado");
			}
			
			set
			{
				base.SetSystemString("esFabricado", value);
			}
		}

        /// <summary>
        /// Hidden from designers. It gives text access to every column through one shared wrapper
        /// held in esstrings.
        /// </summary>
        [System.ComponentModel.Browsable(false)]
        public esEstadisticasVentas.esStrings str
        {
            get
            {
                // Built on first use and then reused, so every caller of str gets the same wrapper
                // bound to this entity.
                if (esstrings == null)
                {
                    esstrings = new esEstadisticasVentas.esStrings(this);
                }
                return esstrings;
            }
        }
		#endregion
		
		/// <summary>
		/// Must run before the query is loaded: it sets the callback that moves results into this
		/// entity and makes the query use this entity's connection, so both work in the same
		/// connection context.
		/// </summary>
		protected void InitQuery(esEstadisticasVentasQuery query)
		{
			// Without this delegate the query would load its data, but none of it would be copied
			// into this entity.
			query.OnLoadDelegate = OnQueryLoaded;
		    query.es.Connection = ((IEntity)this).Connection;
		}
		
		/// <summary>
		/// Called by the query with the loaded table. It fills this entity and reports whether any
		/// data was found.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Populating happens before the row count is checked, so if the check below throws,
			// the entity has already been filled with the extra rows.
			bool dataFound = this.PopulateEntity(table);

			// If there is more then one record...should never happen....throw exception
			if (this.RowCount > 1) 
			{
				throw new Exception("esEstadisticasVentas can only hold one record of data");
			}
			// A result of false means the query returned no row, which LoadByPrimaryKey passes
			// back to its caller.
			return dataFound;
		}
		
		#region String Properties
		#region esStrings
		/// <summary>
		/// Text view of the entity. Each getter gives an empty string for null, and each setter
		/// stores null for null or empty text, so null and empty cannot be told apart after a round
		/// trip.
		/// </summary>
		[Serializable]
		public sealed class esStrings
		{
			/// <summary>
			/// Keeps a reference to the owning entity; every property reads and writes through it,
			/// so the wrapper holds no values of its own.
			/// </summary>
			public esStrings(esEstadisticasVentas entity)
			{
				this.entity = entity;
			}
			
	
			public System.String Id
			{
				get
				{
					System.Guid? data = entity.Id;
					// Convert.ToString on a Guid gives its standard hyphenated form, which new
					// Guid in the setter accepts back.
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        // Both null and "" clear the key; whitespace such as " " is not treated as
			        // empty and fails in the Guid constructor.
			        if(value == null || value.Length == 0)
			           this.entity.Id = null;
			        else
			        {
							// Throws FormatException for text that is not a valid Guid, and the
							// entity's Id is left unchanged.
							this.entity.Id = new System.Guid(value);
			        }
				}
			}
			

			public System.String Cliente
			{
				get
				{
					System.String data = entity.Cliente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        // Empty text is stored as null, so setting "" and then reading gives "" again
			        // through the getter, while the column itself holds null.
			        entity.Cliente = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Producto
			{
				get
				{
					System.String data = entity.Producto;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Producto = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Serie = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					// The number is formatted with the current culture, which for whole numbers
					// only affects a leading negative sign.
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Numero = null;
			        else
			        {
							// Convert.ToInt32 throws FormatException for text with a decimal part
							// such as "7.0" and OverflowException for values past Int32's range,
							// such as "3000000000".
							this.entity.Numero = Convert.ToInt32(value);
			        }
				}
			}
			

			public System.String Ejercicio
			{
				get
				{
					System.Int32? data = entity.Ejercicio;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Ejercicio = null;
			        else
			        {
							this.entity.Ejercicio = Convert.ToInt32(value);
			        }
				}
			}
			

			public System.String Mes
			{
				get
				{
					System.String data = entity.Mes;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Mes = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Uds
			{
				get
				{
					System.Decimal? data = entity.Uds;
					// Formatting follows the current culture, so for example 12.5 may be written
					// with a comma or a period; the setter parses it back correctly under the same
					// culture.
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Uds = null;
			        else
			        {
								// Throws FormatException for non-numeric text; the previous value
								// stays in place because the assignment never happens.
								this.entity.Uds = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Euros
			{
				get
				{
					System.Decimal? data = entity.Euros;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Euros = null;
			        else
			        {
								this.entity.Euros = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String UdsAa
			{
				get
				{
					System.Decimal? data = entity.UdsAa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.UdsAa = null;
			        else
			        {
								this.entity.UdsAa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String EurosAa
			{
				get
				{
					System.Decimal? data = entity.EurosAa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.EurosAa = null;
			        else
			        {
								this.entity.EurosAa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Provincia
			{
				get
				{
					System.String data = entity.Provincia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        // Like the other string setters, the text is stored unchanged apart from the
			        // empty-to-null rule; no trimming is done.
			        entity.Provincia = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Localidad
			{
				get
				{
					System.String data = entity.Localidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Localidad = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Almacen
			{
				get
				{
					System.String data = entity.Almacen;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Almacen = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Agente
			{
				get
				{
					System.String data = entity.Agente;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Agente = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Costo = null;
			        else
			        {
								// Same culture-dependent decimal parsing as Uds; the cost columns
								// all follow this rule.
								this.entity.Costo = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoAa
			{
				get
				{
					System.Decimal? data = entity.CostoAa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoAa = null;
			        else
			        {
								this.entity.CostoAa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Proveedor
			{
				get
				{
					System.String data = entity.Proveedor;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Proveedor = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Uds2Aa
			{
				get
				{
					System.Decimal? data = entity.Uds2Aa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Uds2Aa = null;
			        else
			        {
								// The 2Aa columns use the same parsing and the same empty-to-null
								// rule as their Aa counterparts.
								this.entity.Uds2Aa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Euros2Aa
			{
				get
				{
					System.Decimal? data = entity.Euros2Aa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Euros2Aa = null;
			        else
			        {
								this.entity.Euros2Aa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Costo2Aa
			{
				get
				{
					System.Decimal? data = entity.Costo2Aa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.Costo2Aa = null;
			        else
			        {
								this.entity.Costo2Aa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPMC
			{
				get
				{
					System.Decimal? data = entity.CostoPMC;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPMC = null;
			        else
			        {
								// The PMC and PUC columns follow the same decimal handling as
								// Costo, with empty text clearing the value.
								this.entity.CostoPMC = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPMCAa
			{
				get
				{
					System.Decimal? data = entity.CostoPMCAa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPMCAa = null;
			        else
			        {
								this.entity.CostoPMCAa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPMC2Aa
			{
				get
				{
					System.Decimal? data = entity.CostoPMC2Aa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPMC2Aa = null;
			        else
			        {
								this.entity.CostoPMC2Aa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPUC
			{
				get
				{
					System.Decimal? data = entity.CostoPUC;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPUC = null;
			        else
			        {
								this.entity.CostoPUC = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPUCAa
			{
				get
				{
					System.Decimal? data = entity.CostoPUCAa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPUCAa = null;
			        else
			        {
								this.entity.CostoPUCAa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String CostoPUC2Aa
			{
				get
				{
					System.Decimal? data = entity.CostoPUC2Aa;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CostoPUC2Aa = null;
			        else
			        {
								this.entity.CostoPUC2Aa = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String ProductoCodigo
			{
				get
				{
					System.String data = entity.ProductoCodigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        // Writes the "Producto_Codigo" column through the entity property, never the
			        // "Producto" column.
			        entity.ProductoCodigo = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Familia
			{
				get
				{
					System.String data = entity.Familia;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Familia = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String SubFam1
			{
				get
				{
					System.String data = entity.SubFam1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        // The five subfamily columns each behave the same way: text is kept, and empty
			        // or null becomes null.
			        entity.SubFam1 = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String SubFam2
			{
				get
				{
					System.String data = entity.SubFam2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.SubFam2 = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String SubFam3
			{
				get
				{
					System.String data = entity.SubFam3;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.SubFam3 = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String SubFam4
			{
				get
				{
					System.String data = entity.SubFam4;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.SubFam4 = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String SubFam5
			{
				get
				{
					System.String data = entity.SubFam5;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.SubFam5 = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String Tipo
			{
				get
				{
					System.String data = entity.Tipo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Tipo = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			public System.String UnidadDeMedida
			{
				get
				{
					System.String data = entity.UnidadDeMedida;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.UnidadDeMedida = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// This is the only decimal property without a cost or period prefix, and it is parsed
			/// in the same culture-dependent way.
			/// </summary>
			public System.String CantidadDeUnidadDeMedida
			{
				get
				{
					System.Decimal? data = entity.CantidadDeUnidadDeMedida;
					return data == null ? System.String.Empty : System.Convert.ToString(data); 
				}
				
				set
				{
			        if(value == null || value.Length == 0)
			           this.entity.CantidadDeUnidadDeMedida = null;
			        else
			        {
								// For example "2" stores 2m; an empty string clears the column
								// rather than storing zero.
								this.entity.CantidadDeUnidadDeMedida = Convert.ToDecimal(value);
			        }
				}
			}
			

			public System.String Codseccion
			{
				get
				{
					System.String data = entity.Codseccion;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.Codseccion = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// Although the name reads like a flag, the column is a string, so values such as "S"
			/// or "1" are passed through as they are, with no conversion to bool.
			/// </summary>
			public System.String EsFabricado
			{
				get
				{
					System.String data = entity.EsFabricado;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
			        entity.EsFabricado = (value == null || value == System.String.Empty) ? (String) null : System.Convert.ToString(value);
				}
			}
			

			/// <summary>
			/// The owning entity given to the constructor; every getter and setter of the wrapper
			/// works on its row.
			/// </summary>
			private esEstadisticasVentas entity;
		}
		#endregion
		#endregion
	}
}
