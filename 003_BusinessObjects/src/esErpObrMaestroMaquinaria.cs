/*
 * Base entity for one machinery record, holding two integers, two strings and twelve nullable
 * decimals that are read from and written to the underlying row by column name. It loads by
 * primary key either through a dynamic query, whose results flow back via InitQuery and
 * OnQueryLoaded, or through a stored procedure. The path is chosen by the connection's access type
 * or by an explicit argument. SetProperty routes untyped values: strings and nulls go through the
 * nested esStrings converters, and other values reach the typed properties only when their runtime
 * type matches exactly. The string view is created lazily and is not serialized.
 */
using System;
using System.Data.SqlClient;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpObrMaestroMaquinaria : esEntity
	{
		/// <summary>
		/// Returns null here. The concrete subclass overrides it to return its cached query already
		/// wired through InitQuery, which LoadByPrimaryKeyDynamic relies on.
		/// </summary>
		virtual protected esErpObrMaestroMaquinariaQuery GetDynamicQuery()
		{
			return null;
		}

		public esErpObrMaestroMaquinaria()
		{
		}
		
		public esErpObrMaestroMaquinaria(DataRow row) : base(row)
		{	
		}
		
        /// <summary>
        /// Picks the load path from the entity's connection setting: DynamicSQL builds a query, and
        /// any other access type calls the stored procedure.
        /// </summary>
        public virtual bool LoadByPrimaryKey(System.Int32 id)
        {
            if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
        }

		/// <summary>
		/// Same as above, but the caller chooses the path instead of the connection setting.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
        private bool LoadByPrimaryKeyDynamic(System.Int32 id)
        {
            // The Id condition is added to the query supplied by GetDynamicQuery. Load then hands
            // the rows to OnQueryLoaded, which fills this entity and throws if more than one row
            // matched.
            esErpObrMaestroMaquinariaQuery query = this.GetDynamicQuery();
            query.Where(query.Id == id);
            return query.Load();
        }
		
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
        {
            // Passes the key as a single parameter named Id to the procedure named in
            // es.spLoadByPrimaryKey.
            esParameters parms = new esParameters();
            parms.Add("Id", id);
            return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
        }

		/// <summary>
		/// Applies each entry through SetProperty in the dictionary's enumeration order. An unknown
		/// name throws partway through, leaving the earlier entries already applied.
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
			// Creates a row first when the entity is empty, so that the lookup and the writes
			// below have a row to act on.
			if (this.Row == null) this.AddNew();
			
			// Looks the name up as a property name in the metadata. A name not found there may
			// still be a raw column of the row's table, which is handled further down.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings go through the esStrings converters and are parsed under the
				// current culture. For example, SetProperty("Codigo", "42") sets Codigo to 42,
				// while "" or null clears it to null. Text that does not parse throws from
				// Convert.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					switch (name)
					{
						case "Id": this.str.Id = (string)value; break;
						case "Codigo": this.str.Codigo = (string)value; break;
						case "Nombre": this.str.Nombre = (string)value; break;
						case "Unidad": this.str.Unidad = (string)value; break;
						case "Valor0": this.str.Valor0 = (string)value; break;
						case "Valor1": this.str.Valor1 = (string)value; break;
						case "Valor2": this.str.Valor2 = (string)value; break;
						case "TotU0": this.str.TotU0 = (string)value; break;
						case "TotU1": this.str.TotU1 = (string)value; break;
						case "TotU2": this.str.TotU2 = (string)value; break;
						case "TotV0": this.str.TotV0 = (string)value; break;
						case "TotV1": this.str.TotV1 = (string)value; break;
						case "TotV2": this.str.TotV2 = (string)value; break;
						case "Costo0": this.str.Costo0 = (string)value; break;
						case "Costo1": this.str.Costo1 = (string)value; break;
						case "Costo2": this.str.Costo2 = (string)value; break;
					}
				}
				else
				{
					// Other values are stored only when their runtime type matches the property's
					// exactly. SetProperty("Codigo", 42L) passes an Int64, so it is skipped
					// without error. Nombre and Unidad given a non-string value match no case and
					// are skipped too.
					switch (name)
					{
						case "Id":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						case "Codigo":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Codigo = (System.Int32?)value;
							break;
						case "Valor0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor0 = (System.Decimal?)value;
							break;
						case "Valor1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor1 = (System.Decimal?)value;
							break;
						case "Valor2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Valor2 = (System.Decimal?)value;
							break;
						case "TotU0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU0 = (System.Decimal?)value;
							break;
						case "TotU1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU1 = (System.Decimal?)value;
							break;
						case "TotU2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotU2 = (System.Decimal?)value;
							break;
						case "TotV0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV0 = (System.Decimal?)value;
							break;
						case "TotV1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV1 = (System.Decimal?)value;
							break;
						case "TotV2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.TotV2 = (System.Decimal?)value;
							break;
						case "Costo0":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo0 = (System.Decimal?)value;
							break;
						case "Costo1":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo1 = (System.Decimal?)value;
							break;
						case "Costo2":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo2 = (System.Decimal?)value;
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
				// Thrown when the name is neither a metadata property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		
		
	
		/// <summary>
		/// Id and Codigo read and write columns of the same name as the property.
		/// </summary>
		public virtual System.Int32? Id
		{
			get
			{
				return base.GetSystemInt32("Id");
			}
			
			set
			{
				base.SetSystemInt32("Id", value);
			}
		}
		
		public virtual System.Int32? Codigo
		{
			get
			{
				return base.GetSystemInt32("Codigo");
			}
			
			set
			{
				base.SetSystemInt32("Codigo", value);
			}
		}
		
		public virtual System.String Nombre
		{
			get
			{
				return base.GetSystemString("Nombre");
			}
			
			set
			{
				base.SetSystemString("Nombre", value);
			}
		}
		
		public virtual System.String Unidad
		{
			get
			{
				return base.GetSystemString("Unidad");
			}
			
			set
			{
				base.SetSystemString("Unidad", value);
			}
		}
		
		/// <summary>
		/// The decimal properties map to underscored column names, so Valor0 reads column Valor_0.
		/// The query items in esErpObrMaestroMaquinariaQuery use the same column names.
		/// </summary>
		public virtual System.Decimal? Valor0
		{
			get
			{
				return base.GetSystemDecimal("Valor_0");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_0", value);
			}
		}
		
		public virtual System.Decimal? Valor1
		{
			get
			{
				return base.GetSystemDecimal("Valor_1");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_1", value);
			}
		}
		
		public virtual System.Decimal? Valor2
		{
			get
			{
				return base.GetSystemDecimal("Valor_2");
			}
			
			set
			{
				base.SetSystemDecimal("Valor_2", value);
			}
		}
		
		public virtual System.Decimal? TotU0
		{
			get
			{
				return base.GetSystemDecimal("Tot_U0");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U0", value);
			}
		}
		
		public virtual System.Decimal? TotU1
		{
			get
			{
				return base.GetSystemDecimal("Tot_U1");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U1", value);
			}
		}
		
		public virtual System.Decimal? TotU2
		{
			get
			{
				return base.GetSystemDecimal("Tot_U2");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_U2", value);
			}
		}
		
		public virtual System.Decimal? TotV0
		{
			get
			{
				return base.GetSystemDecimal("Tot_V0");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V0", value);
			}
		}
		
		public virtual System.Decimal? TotV1
		{
			get
			{
				return base.GetSystemDecimal("Tot_V1");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V1", value);
			}
		}
		
		public virtual System.Decimal? TotV2
		{
			get
			{
				return base.GetSystemDecimal("Tot_V2");
			}
			
			set
			{
				base.SetSystemDecimal("Tot_V2", value);
			}
		}
		
		public virtual System.Decimal? Costo0
		{
			get
			{
				return base.GetSystemDecimal("Costo_0");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_0", value);
			}
		}
		
		public virtual System.Decimal? Costo1
		{
			get
			{
				return base.GetSystemDecimal("Costo_1");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_1", value);
			}
		}
		
		public virtual System.Decimal? Costo2
		{
			get
			{
				return base.GetSystemDecimal("Costo_2");
			}
			
			set
			{
				base.SetSystemDecimal("Costo_2", value);
			}
		}
		

		/// <summary>
		/// String view of every property, created on first use. Because the backing field is not
		/// serialized, a deserialized entity rebuilds the view here when it is first read.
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

		/// <summary>
		/// Must run before a dynamic query loads. It routes the loaded table to OnQueryLoaded for
		/// this entity and gives the query this entity's connection.
		/// </summary>
		protected void InitQuery(esErpObrMaestroMaquinariaQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(this.OnQueryLoaded);
			query.es.Connection = ((IEntity)this).Connection;
		}

		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// Fills the entity from the table first and only then rejects results with more than
			// one row, so a query matching two rows throws after PopulateEntity has already run.
			bool dataFound = this.PopulateEntity(table);

			if (this.RowCount > 1)
			{
				throw new Exception("esErpObrMaestroMaquinaria can only hold one record of data");
			}

			return dataFound;
		}

		/// <summary>
		/// Text views of the entity's properties. Getters turn null into an empty string; setters
		/// turn null or empty text into null and parse anything else.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpObrMaestroMaquinaria entity)
			{
				this.entity = entity;
			}
			
		
			public System.String Id
			{
				get
				{
					// Formats with Convert.ToString under the current culture; a null Id reads as
					// an empty string, never as null.
					System.Int32? data = entity.Id;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text clears the key. Non-numeric text such as "abc" throws
					// FormatException from Convert.ToInt32, and "3000000000" throws
					// OverflowException because it exceeds the Int32 range.
					if( value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Codigo
			{
				get
				{
					System.Int32? data = entity.Codigo;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Codigo = null;
					else
						entity.Codigo = System.Convert.ToInt32(value);
				}
			}
				
			public System.String Nombre
			{
				get
				{
					// Strings pass through unchanged, except that null reads as empty.
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Empty text is stored as null, so a blank name is never kept as an empty
					// string.
					if( value == null || value.Length == 0)
						entity.Nombre = null;
					else
						entity.Nombre = System.Convert.ToString(value);
				}
			}
				
			public System.String Unidad
			{
				get
				{
					System.String data = entity.Unidad;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Unidad = null;
					else
						entity.Unidad = System.Convert.ToString(value);
				}
			}
				
			public System.String Valor0
			{
				get
				{
					System.Decimal? data = entity.Valor0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					// Parsed with Convert.ToDecimal under the current culture, so the expected
					// decimal separator depends on the thread's culture settings.
					if( value == null || value.Length == 0)
						entity.Valor0 = null;
					else
						entity.Valor0 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Valor1
			{
				get
				{
					System.Decimal? data = entity.Valor1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Valor1 = null;
					else
						entity.Valor1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Valor2
			{
				get
				{
					System.Decimal? data = entity.Valor2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Valor2 = null;
					else
						entity.Valor2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU0
			{
				// Every Tot and Costo view below follows the same decimal formatting and parsing
				// rules as Valor0.
				get
				{
					System.Decimal? data = entity.TotU0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotU0 = null;
					else
						entity.TotU0 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU1
			{
				get
				{
					System.Decimal? data = entity.TotU1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotU1 = null;
					else
						entity.TotU1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotU2
			{
				get
				{
					System.Decimal? data = entity.TotU2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotU2 = null;
					else
						entity.TotU2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV0
			{
				get
				{
					System.Decimal? data = entity.TotV0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotV0 = null;
					else
						entity.TotV0 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV1
			{
				get
				{
					System.Decimal? data = entity.TotV1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotV1 = null;
					else
						entity.TotV1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String TotV2
			{
				get
				{
					System.Decimal? data = entity.TotV2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.TotV2 = null;
					else
						entity.TotV2 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo0
			{
				get
				{
					System.Decimal? data = entity.Costo0;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Costo0 = null;
					else
						entity.Costo0 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo1
			{
				get
				{
					System.Decimal? data = entity.Costo1;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Costo1 = null;
					else
						entity.Costo1 = System.Convert.ToDecimal(value);
				}
			}
				
			public System.String Costo2
			{
				get
				{
					System.Decimal? data = entity.Costo2;
					return data == null ? System.String.Empty : System.Convert.ToString(data);
				}
				
				set
				{
					if( value == null || value.Length == 0)
						entity.Costo2 = null;
					else
						entity.Costo2 = System.Convert.ToDecimal(value);
				}
			}
			

			/// <summary>
			/// The entity that every property reads and writes, set once by the constructor.
			/// </summary>
			private esErpObrMaestroMaquinaria entity;
		}
		
		/// <summary>
		/// Stays null until str is first read.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings = null;
	}
}
