/*
 * Maps rows of the ERP_InmoCargosTerceros table to an entity, a query type and a collection, built
 * on the EntitySpaces base classes. The abstract entity reads and writes typed column values on
 * its current DataRow, offers a string view that formats and parses those values, and loads one
 * row by primary key through either dynamic SQL or a stored procedure. The concrete entity adds a
 * lazily loaded parent ErpInmovilizado reached through inmo_fk. It registers that parent as
 * pre-save state so InmoFk is refreshed from it before a save, and it caches one query whose load
 * callback fills the entity and rejects more than one row. The collection builds concrete entities
 * from rows and keeps its own cached query. The query type maps property names to column names,
 * several of which differ in spelling (CodDis to Cod_Dis, InmoFk to inmo_fk, AlbFk to alb_fk,
 * Unidad to unidad).
 */
using System;
using System.Data;
using System.Data.SqlTypes;
using System.Xml.Schema;
using System.Xml.Serialization;
using System.ComponentModel;
using System.Collections;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base that holds the column properties, the primary-key loaders and SetProperty; the
	/// concrete subclass supplies the metadata and the query object that GetDynamicQuery returns.
	/// </summary>
	[System.Serializable]
	abstract public class esErpInmoCargosTercero : esEntity
	{
		#region Many To One
		/// <summary>
		/// Many to One
		/// Foreign Key Name - FK_ERP_InmoCargosTerceros_ERP_Inmovilizado
		///		- Many instances of ErpInmoCargosTercero map to one ErpInmovilizado
		/// </summary>
		[System.CLSCompliant(false)]
		protected internal ErpInmovilizado _UpToErpInmovilizadoByInmoFk;
		#endregion

		public esErpInmoCargosTercero()
		{
		}

		/// <summary>
		/// Wraps an existing DataRow, which is how the collection creates one entity per loaded
		/// row.
		/// </summary>
		public esErpInmoCargosTercero(DataRow row) : base(row)
		{
		}
		
		#region esDefault functions

		/// <summary>
		/// The base version returns null, so the dynamic-SQL load path depends on the subclass
		/// override that creates and caches a real query.
		/// </summary>
		virtual protected esErpInmoCargosTerceroQuery GetDynamicQuery()
		{
			return null;
		}

		/// <summary>
		/// Loads an entity from the database. Loads only the row that matches the primary key you specify. 
		/// </summary>
		/// <param name="id">Id</param>		
		/// <returns>Returns true on success, false on failure</returns>
		virtual public bool LoadByPrimaryKey(System.Int32 id)
		{		
			// The choice follows the connection's configured access type; the overload below lets
			// the caller pick the path per call instead.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}

		/// <summary>
		/// Loads an entity from the database. Loads only the row that matches the primary key you specify. 
		/// </summary>
		/// <param name="sqlAccessType">An enum that indicates if you want Dynamic SQL or a Stored Procedure</param>
		/// <param name="id">Id</param>		
		/// <returns>Returns true on success, false on failure</returns>
		virtual public bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, System.Int32 id)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL) 
				return LoadByPrimaryKeyDynamic(id);
			else
				return LoadByPrimaryKeyStoredProcedure(id);
		}
		
		/// <summary>
		/// Loads an entity from the database using a Dynamic SQL statement. 
		/// Loads only the row that matches the primary key you specify. 
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>Returns true on success, false on failure</returns>
		private bool LoadByPrimaryKeyDynamic(System.Int32 id)
		{
            // The query comes from the entity's cached query, so its OnLoadDelegate is
            // OnQueryLoaded and the loaded row ends up in this entity.
            esErpInmoCargosTerceroQuery query = this.GetDynamicQuery();
            // Id is compared to the primary-key column "Id", so at most one row matches.
            query.Where(query.Id == id);
			return query.Load();
		}

		/// <summary>
		/// Loads an entity from the database using a Stored Procedure. 
		/// Loads only the row that matches the primary key you specify. 
		/// </summary>
		/// <param name="id">Id</param>
		/// <returns>Returns true on success, false on failure</returns>
		private bool LoadByPrimaryKeyStoredProcedure(System.Int32 id)
		{
			// The parameter is named "Id" and is passed to the procedure named by
			// es.spLoadByPrimaryKey.
			esParameters parms = new esParameters();
			parms.Add("Id",id);
			
			// The stored-procedure path goes straight to the base Load and does not pass through
			// OnQueryLoaded.
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}


	
		/// <summary>
		/// Applies each key/value pair through SetProperty, so an unknown key throws partway and
		/// leaves the keys already applied in place.
		/// </summary>
		public override void SetProperties(IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes one named value to the matching property: strings go through the parsing str
		/// view, other values through the typed property, and names that are not entity properties
		/// are written straight to a row column.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a new row first so a fresh entity can be filled by name without a separate
			// AddNew call.
			if(this.Row ==  null) this.AddNew();
			
			// The lookup uses property names such as "CodDis", not column names such as "Cod_Dis".
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);

			if (col != null)
			{
				// A null or string value is parsed through str. For example, "12.5" for Cantidad
				// becomes 12.5m, and "" or null becomes null.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						case "Id":				this.str.Id					= (string)value; break;							
						case "CodDis":				this.str.CodDis					= (string)value; break;							
						case "Nombre":				this.str.Nombre					= (string)value; break;							
						case "Comentario":				this.str.Comentario					= (string)value; break;							
						case "Fecha":				this.str.Fecha					= (string)value; break;							
						case "Cantidad":				this.str.Cantidad					= (string)value; break;							
						case "Precio":				this.str.Precio					= (string)value; break;							
						case "Costo":				this.str.Costo					= (string)value; break;							
						case "Facturar":				this.str.Facturar					= (string)value; break;							
						case "Facturado":				this.str.Facturado					= (string)value; break;							
						case "InmoFk":				this.str.InmoFk					= (string)value; break;							
						case "AlbFk":				this.str.AlbFk					= (string)value; break;							
						case "Unidad":				this.str.Unidad					= (string)value; break;
					}
				}
				else
				{
					// In this branch the value is assigned only when its runtime type name matches
					// exactly. A long 5 for Id, or a non-string value for Nombre or Comentario,
					// matches no case and leaves the property unchanged.
					switch (name)
					{
						case "Id":
							// The null test here repeats the outer one, so within this branch only
							// the type-name test decides.
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Id = (System.Int32?)value;
							break;
						
						case "CodDis":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.CodDis = (System.Int32?)value;
							break;
						
						case "Fecha":
							if (value == null || value.GetType().ToString() == "System.DateTime")
								this.Fecha = (System.DateTime?)value;
							break;
						
						case "Cantidad":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Cantidad = (System.Decimal?)value;
							break;
						
						case "Precio":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Precio = (System.Decimal?)value;
							break;
						
						case "Costo":
							if (value == null || value.GetType().ToString() == "System.Decimal")
								this.Costo = (System.Decimal?)value;
							break;
						
						case "Facturar":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturar = (System.Boolean?)value;
							break;
						
						case "Facturado":
							if (value == null || value.GetType().ToString() == "System.Boolean")
								this.Facturado = (System.Boolean?)value;
							break;
						
						case "InmoFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.InmoFk = (System.Int32?)value;
							break;
						
						case "AlbFk":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.AlbFk = (System.Int32?)value;
							break;
						
						case "Unidad":
							if (value == null || value.GetType().ToString() == "System.Int32")
								this.Unidad = (System.Int32?)value;
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached for columns in the row's table that have no property metadata; the value
				// is stored as given, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Thrown when the name is neither a mapped property nor a column of the current
				// row's table.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion
		
				
		#region Properties
						
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Id
		/// </summary>
		virtual public System.Int32? Id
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
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Cod_Dis
		/// </summary>
		virtual public System.Int32? CodDis
		{
			get
			{
				return base.GetSystemInt32("Cod_Dis");
			}
			
			set
			{
				base.SetSystemInt32("Cod_Dis", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Nombre
		/// </summary>
		virtual public System.String Nombre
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
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Comentario
		/// </summary>
		virtual public System.String Comentario
		{
			get
			{
				return base.GetSystemString("Comentario");
			}
			
			set
			{
				base.SetSystemString("Comentario", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Fecha
		/// </summary>
		virtual public System.DateTime? Fecha
		{
			get
			{
				return base.GetSystemDateTime("Fecha");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Cantidad
		/// </summary>
		virtual public System.Decimal? Cantidad
		{
			get
			{
				return base.GetSystemDecimal("Cantidad");
			}
			
			set
			{
				base.SetSystemDecimal("Cantidad", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Precio
		/// </summary>
		virtual public System.Decimal? Precio
		{
			get
			{
				return base.GetSystemDecimal("Precio");
			}
			
			set
			{
				base.SetSystemDecimal("Precio", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Costo
		/// </summary>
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
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Facturar
		/// </summary>
		virtual public System.Boolean? Facturar
		{
			get
			{
				return base.GetSystemBoolean("Facturar");
			}
			
			set
			{
				base.SetSystemBoolean("Facturar", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.Facturado
		/// </summary>
		virtual public System.Boolean? Facturado
		{
			get
			{
				return base.GetSystemBoolean("Facturado");
			}
			
			set
			{
				base.SetSystemBoolean("Facturado", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.inmo_fk
		/// </summary>
		virtual public System.Int32? InmoFk
		{
			get
			{
				return base.GetSystemInt32("inmo_fk");
			}
			
			set
			{
				// The cached parent is cleared only when the base setter returns true, so that the
				// next read of UpToErpInmovilizadoByInmoFk reloads it for the new key.
				if(base.SetSystemInt32("inmo_fk", value))
					this._UpToErpInmovilizadoByInmoFk = null;
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.alb_fk
		/// </summary>
		virtual public System.Int32? AlbFk
		{
			get
			{
				return base.GetSystemInt32("alb_fk");
			}
			
			set
			{
				base.SetSystemInt32("alb_fk", value);
			}
		}
		
		/// <summary>
		/// Maps to ERP_InmoCargosTerceros.unidad
		/// </summary>
		virtual public System.Int32? Unidad
		{
			get
			{
				return base.GetSystemInt32("unidad");
			}
			
			set
			{
				base.SetSystemInt32("unidad", value);
			}
		}
		
		#endregion
		
		#region String Properties
		
		#region esStrings
		
		/// <summary>
		/// Created on first access and then reused; it reads and writes through this entity, so it
		/// holds no values of its own.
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
		/// String view of every column property: null reads as an empty string, and null or an
		/// empty string writes null. Other text is parsed with the .NET Parse methods, which throw
		/// FormatException on text they cannot read.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpInmoCargosTercero entity)
			{
				this.entity = entity;
			}
			
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// The nullable value's ToString uses the current culture's number format.
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// For example, "42" sets Id to 42, "" sets it to null, and "4x" throws before
					// the entity changes.
					entity.Id = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : System.Int32.Parse(value);
				}
			}
			
			public System.String CodDis
			{
				get
				{
					System.Int32? data = entity.CodDis;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.CodDis = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : System.Int32.Parse(value);
				}
			}
			
			public System.String Nombre
			{
				get
				{
					System.String data = entity.Nombre;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// For string columns an empty string is stored as null, so writing "" and then
					// reading gives "" again, but the column holds null.
					entity.Nombre = value == null || value.Length == 0 ? null : value;
				}
			}
			
			public System.String Comentario
			{
				get
				{
					System.String data = entity.Comentario;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.Comentario = value == null || value.Length == 0 ? null : value;
				}
			}
			
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// DateTime.Parse reads the text with the current culture, so the same text can
					// give different dates on machines with different regional settings.
					entity.Fecha = value == null || value.Length == 0 ? default(System.Nullable<System.DateTime>) : System.DateTime.Parse(value);
				}
			}
			
			public System.String Cantidad
			{
				get
				{
					System.Decimal? data = entity.Cantidad;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Decimal.Parse also uses the current culture, so "1,5" and "1.5" read
					// differently depending on the decimal separator.
					entity.Cantidad = value == null || value.Length == 0 ? default(System.Nullable<System.Decimal>) : System.Decimal.Parse(value);
				}
			}
			
			public System.String Precio
			{
				get
				{
					System.Decimal? data = entity.Precio;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.Precio = value == null || value.Length == 0 ? default(System.Nullable<System.Decimal>) : System.Decimal.Parse(value);
				}
			}
			
			public System.String Costo
			{
				get
				{
					System.Decimal? data = entity.Costo;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.Costo = value == null || value.Length == 0 ? default(System.Nullable<System.Decimal>) : System.Decimal.Parse(value);
				}
			}
			
			public System.String Facturar
			{
				get
				{
					System.Boolean? data = entity.Facturar;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					// Boolean.Parse accepts "True" or "False" in any letter case and throws on
					// text such as "1" or "yes". The getter writes "True"/"False", so values read
					// from the getter can be written back.
					entity.Facturar = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : System.Boolean.Parse(value);
				}
			}
			
			public System.String Facturado
			{
				get
				{
					System.Boolean? data = entity.Facturado;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.Facturado = value == null || value.Length == 0 ? default(System.Nullable<System.Boolean>) : System.Boolean.Parse(value);
				}
			}
			
			public System.String InmoFk
			{
				get
				{
					System.Int32? data = entity.InmoFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.InmoFk = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : System.Int32.Parse(value);
				}
			}
			
			public System.String AlbFk
			{
				get
				{
					System.Int32? data = entity.AlbFk;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.AlbFk = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : System.Int32.Parse(value);
				}
			}
			
			public System.String Unidad
			{
				get
				{
					System.Int32? data = entity.Unidad;
					return data == null ? System.String.Empty : data.ToString();
				}
			
				set
				{
					entity.Unidad = value == null || value.Length == 0 ? default(System.Nullable<System.Int32>) : System.Int32.Parse(value);
				}
			}
			

			/// <summary>
			/// Back-reference to the owning entity, set once in the constructor.
			/// </summary>
			private esErpInmoCargosTercero entity;
		}
		#endregion
		
		#endregion
		
		#region Query Logic
		
		/// <summary>
		/// Must run on every query this entity uses: it routes the loaded table into OnQueryLoaded
		/// and makes the query use this entity's connection.
		/// </summary>
		protected void InitQuery(esErpInmoCargosTerceroQuery query)
		{
			query.OnLoadDelegate = this.OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// Callback that runs when the query's data arrives. It fills this entity from the table
		/// and returns whether any data was found.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			// The check runs after PopulateEntity, so a query matching three rows has already
			// filled the entity when the exception is thrown.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpInmoCargosTercero can only hold one record of data");
			}
			
			return dataFound;
		}		
		#endregion
		
		#region Esoteric

		/// <summary>
		/// Marked NonSerialized, so after deserialization it is null and the str getter builds a
		/// fresh one.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		#endregion
	}
	

	
	/// <summary>
	/// Concrete entity that supplies metadata and a cached query, and manages the link to the
	/// parent ErpInmovilizado through InmoFk.
	/// </summary>
	[Serializable]
	public class ErpInmoCargosTercero : esErpInmoCargosTercero
	{
		#region Custom Properties

		/// <summary>
		/// Excluded from XML serialization, so serializing the entity does not trigger the lazy
		/// load below.
		/// </summary>
		[XmlIgnore]
		public ErpInmovilizado UpToErpInmovilizadoByInmoFk
		{
			get
			{
				// Loads only once per key: the cache stays set until InmoFk changes or the setter
				// clears it, and nothing is loaded while InmoFk is null.
				if(this._UpToErpInmovilizadoByInmoFk == null && InmoFk != null)
				{
					this._UpToErpInmovilizadoByInmoFk = new ErpInmovilizado();
					// Copies the connection name so the parent is read from the same database as
					// this entity.
					this._UpToErpInmovilizadoByInmoFk.es.Connection.Name = this.es.Connection.Name;
					// Registering the loaded parent as pre-save state means ApplyPreSaveKeys
					// copies its Id into InmoFk before this entity is saved.
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Where(this._UpToErpInmovilizadoByInmoFk.Query.Id == this.InmoFk);
					this._UpToErpInmovilizadoByInmoFk.Query.Load();
				}
				return this._UpToErpInmovilizadoByInmoFk;
			}

			set
			{
				// Removes the previous registration first, so an old parent no longer feeds InmoFk
				// during pre-save.
				this.RemovePreSave("UpToErpInmovilizadoByInmoFk");
				

				// Assigning null clears both the foreign key and the cache, which detaches the row
				// from any parent.
				if(value == null)
				{
					this.InmoFk = null;
					this._UpToErpInmovilizadoByInmoFk = null;
				}
				else
				{
					// Sets the key right away from the parent's current Id; the pre-save step
					// reads that Id again just before saving.
					this.InmoFk = value.Id;
					this._UpToErpInmovilizadoByInmoFk = value;
					// Registered after InmoFk is assigned, because the InmoFk setter may clear the
					// cache.
					this.SetPreSave("UpToErpInmovilizadoByInmoFk", this._UpToErpInmovilizadoByInmoFk);
				}
				
			}
		}
		#endregion

				
		/// <summary>
		/// Returns an empty list, so this entity exposes no child collections as hierarchical
		/// properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
			
			return props;
		}
		
		/// <summary>
		/// Called in ApplyPreSaveKeys 
		/// </summary>
		protected override void ApplyPreSaveKeys()
		{
			// Skipped for deleted entities. For others, InmoFk takes the cached parent's Id as it
			// is at save time; for example, a parent whose Id is 7 when the save begins gives
			// InmoFk 7.
			if(!this.es.IsDeleted && this._UpToErpInmovilizadoByInmoFk != null)
			{
				this.InmoFk = this._UpToErpInmovilizadoByInmoFk.Id;
			}
		}
		
		/// <summary>
		/// Called in ApplyPostSaveKeys
		/// </summary>
		protected override void ApplyPostSaveKeys()
		{
		}

		/// <summary>
		/// Called in ApplyPostOneSaveKeys
		/// </summary>
		protected override void ApplyPostOneSaveKeys()
		{
			
		}
		#region Fetch the results from the DataSet

		public ErpInmoCargosTercero() 
		{
		}
	
		public ErpInmoCargosTercero(DataRow row) : base(row)
		{
		}
		
		#endregion
		
		#region Helper Functions
		
		/// <summary>
		/// Entity, query and collection all get the same metadata from
		/// ErpInmoCargosTerceroMetadata.Meta().
		/// </summary>
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosTerceroMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Shares the cached query field with the Query property, so conditions added through
		/// either one end up on the same object.
		/// </summary>
		override protected esErpInmoCargosTerceroQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosTerceroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
		/// <summary>
		/// Hidden from designers; it creates and initializes the query on first access.
		/// </summary>
		[BrowsableAttribute(false)]
		public ErpInmoCargosTerceroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosTerceroQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}

		
		/// <summary>
		/// Drops the cached query, so the next access to Query builds a new one with no conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		

		/// <summary>
		/// Replaces the cached query with the caller's and wires it through InitQuery before
		/// loading, so the caller's conditions apply and the result fills this entity.
		/// </summary>
		public bool Load(ErpInmoCargosTerceroQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}


		/// <summary>
		/// Single query instance shared by GetDynamicQuery, Query and Load; it is null until first
		/// use or after QueryReset.
		/// </summary>
		private ErpInmoCargosTerceroQuery query;		
		
		#endregion
	}
	

	/// <summary>
	/// Defines one query item per column, each tagged with its esSystemType so the base query can
	/// type comparison values.
	/// </summary>
	[Serializable]
	abstract public class esErpInmoCargosTerceroQuery : esDynamicQuery
	{
		override protected IMetadata Meta
		{
			get
			{
				return ErpInmoCargosTerceroMetadata.Meta();
			}
		}
		
		/// <summary>
		/// Each access returns a new esQueryItem bound to this query, so the items hold no state
		/// between uses.
		/// </summary>
		public esQueryItem Id
		{
			get
			{
				return new esQueryItem(this, "Id", esSystemType.Int32);
			}
		} 
		
		public esQueryItem CodDis
		{
			get
			{
				// Uses the database column name Cod_Dis, which differs from the property name
				// CodDis.
				return new esQueryItem(this, "Cod_Dis", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Nombre
		{
			get
			{
				return new esQueryItem(this, "Nombre", esSystemType.String);
			}
		} 
		
		public esQueryItem Comentario
		{
			get
			{
				return new esQueryItem(this, "Comentario", esSystemType.String);
			}
		} 
		
		public esQueryItem Fecha
		{
			get
			{
				return new esQueryItem(this, "Fecha", esSystemType.DateTime);
			}
		} 
		
		public esQueryItem Cantidad
		{
			get
			{
				return new esQueryItem(this, "Cantidad", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Precio
		{
			get
			{
				return new esQueryItem(this, "Precio", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Costo
		{
			get
			{
				return new esQueryItem(this, "Costo", esSystemType.Decimal);
			}
		} 
		
		public esQueryItem Facturar
		{
			get
			{
				return new esQueryItem(this, "Facturar", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem Facturado
		{
			get
			{
				return new esQueryItem(this, "Facturado", esSystemType.Boolean);
			}
		} 
		
		public esQueryItem InmoFk
		{
			get
			{
				// Column inmo_fk is the key that UpToErpInmovilizadoByInmoFk uses to look up the
				// parent Id.
				return new esQueryItem(this, "inmo_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem AlbFk
		{
			get
			{
				return new esQueryItem(this, "alb_fk", esSystemType.Int32);
			}
		} 
		
		public esQueryItem Unidad
		{
			get
			{
				return new esQueryItem(this, "unidad", esSystemType.Int32);
			}
		} 
		
	}


	
	/// <summary>
	/// Collection of ErpInmoCargosTercero loaded through its own cached query, with typed
	/// enumeration and lookup helpers.
	/// </summary>
	[Serializable]
	[XmlType("ErpInmoCargosTerceroCollection")]
	public class ErpInmoCargosTerceroCollection : esErpInmoCargosTerceroCollection, IEnumerable<ErpInmoCargosTercero>
	{
		public ErpInmoCargosTerceroCollection()
		{
		}
		
	    /// <summary>
	    /// Copies the entity references into a new List in enumeration order; an empty collection
	    /// gives an empty list.
	    /// </summary>
	    public static implicit operator List<ErpInmoCargosTercero>(ErpInmoCargosTerceroCollection coll)
		{
			List<ErpInmoCargosTercero> list = new List<ErpInmoCargosTercero>();
			
			foreach (ErpInmoCargosTercero emp in coll)
			{
				list.Add(emp);
			}
			
			return list;

		}
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpInmoCargosTerceroMetadata.Meta();
			}
		}
		

		/// <summary>
		/// Builds the query on first use and wires it through the collection's InitQuery, like the
		/// entity's version.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpInmoCargosTerceroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	
		
		/// <summary>
		/// Called for each loaded row, so every element wraps its own DataRow.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpInmoCargosTercero(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpInmoCargosTercero();
		}			

		#region Explicit Generics
		#region IEnumerable<ErpInmoCargosTercero>
		IEnumerator<ErpInmoCargosTercero> IEnumerable<ErpInmoCargosTercero>.GetEnumerator()
		{
            // Casting to the non-generic IEnumerable uses the base collection's enumerator and
            // avoids calling this method again.
            IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// The "as" cast gives null for any element that is not an ErpInmoCargosTercero,
				// rather than throwing.
				yield return iterator.Current as ErpInmoCargosTercero;
			}
		}
		#endregion
		#endregion
		
		#region QueryParameters

		#region LoadFromQuery
		/// <summary>
		/// Loads the collection using the given query to define the where and order by clauses.
		/// </summary>
		/// <param name="query">Dynamic query bridge used to define the where and order by clause.</param>
		/// <returns>Returns true on success, false on failure or no rows loaded.</returns>		
		public bool Load(ErpInmoCargosTerceroQuery query)
		{
			// The caller's query replaces any cached one, so conditions added earlier through
			// Query do not apply to this load.
			this.query = query;			
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
	
		private ErpInmoCargosTerceroQuery query;		
		#endregion		

		#region IEnumerable Members

		/// <summary>
		/// Adds a new entity through the base collection and returns it typed; the "as" cast gives
		/// null if the base returns another type.
		/// </summary>
		public ErpInmoCargosTercero AddNew()
		{
			ErpInmoCargosTercero entity = base.AddNewEntity() as ErpInmoCargosTercero;
			
			return entity;
		}

		/// <summary>
		/// Searches the entities already held in the collection by Id and returns the match typed,
		/// or null when the cast fails.
		/// </summary>
		public ErpInmoCargosTercero FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpInmoCargosTercero;
		}

		
		#endregion
		
		[BrowsableAttribute(false)]
		public ErpInmoCargosTerceroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpInmoCargosTerceroQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the cached query, so the next use of Query starts without conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
	}
	
	/// <summary>
	/// Concrete query type that the entity and collection create; its meaning comes from the base
	/// class columns.
	/// </summary>
	[Serializable]
	public class ErpInmoCargosTerceroQuery : esErpInmoCargosTerceroQuery
	{
		public ErpInmoCargosTerceroQuery()
		{
		}
		
		/// <summary>
		/// The alias is stored in es.JoinAlias and names this query when it is used in a join.
		/// </summary>
		public ErpInmoCargosTerceroQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
	}
}
