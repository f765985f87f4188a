/*
 * Abstract EntitySpaces base types for a rental-view row set with nineteen columns: an entity, a
 * collection of entities and a dynamic query. The entity exposes nullable typed properties that
 * read and write named columns through the base getters and setters, and a nested esStrings view
 * converts each of them to and from text. SetProperty chooses by property name whether a value
 * goes through that string view or straight to the typed property. Each query is wired by
 * InitQuery to a load callback and to the owner's connection, so its result table reaches
 * PopulateCollection or PopulateEntity. The query type builds column items against the metadata
 * returned by ErpVistaAlquilerMetadata.Meta().
 */
using System;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;

namespace BusinessObjects
{

	/// <summary>
	/// Abstract base collection whose typed members wrap the base esEntityCollection members and
	/// cast their results to ErpVistaAlquiler.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlquilerCollection : EntitySpaces.Core.esEntityCollection
	{
		public esErpVistaAlquilerCollection()
		{}
		
        #region Query Logic

        /// <summary>
        /// Fixed collection name handed to the base class through this override.
        /// </summary>
        protected override string GetCollectionName()
        {
            return "ErpVistaAlquilerCollection";
        }

        /// <summary>
        /// The query calls back OnQueryLoaded with its result table, so rows reach this collection
        /// only after this wiring. Copying the collection's connection makes the query run on the
        /// same connection the collection uses.
        /// </summary>
        protected void InitQuery(esErpVistaAlquilerQuery query)
        {
        	query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntityCollection)this).Connection;
        }

		/// <summary>
		/// Fills the collection from the loaded table and reports whether any rows arrived; an
		/// empty table yields false.
		/// </summary>
		protected bool OnQueryLoaded(System.Data.DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}
		
		/// <summary>
		/// The base passes a general esDynamicQuery; any other query type becomes null through the
		/// as cast, and InitQuery then fails when it dereferences it.
		/// </summary>
		protected override void HookupQuery(EntitySpaces.Interfaces.esDynamicQuery query) 
		{
			this.InitQuery(query as esErpVistaAlquilerQuery);
		}
		
		#endregion
				
		/// <summary>
		/// The as cast returns null when the base result is not an ErpVistaAlquiler.
		/// </summary>
		virtual public ErpVistaAlquiler DetachEntity(ErpVistaAlquiler entity)
		{
			return base.DetachEntity(entity) as ErpVistaAlquiler;
		}
		
		virtual public ErpVistaAlquiler AttachEntity(ErpVistaAlquiler entity)
		{
			return base.AttachEntity(entity) as ErpVistaAlquiler;
		}
		
		/// <summary>
		/// Accepts only the typed collection and forwards it to the base merge.
		/// </summary>
		virtual public void Combine(ErpVistaAlquilerCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed one; items of another type come back as
		/// null.
		/// </summary>
		new public ErpVistaAlquiler this[int index]
		{
			get
			{
				return base[index] as ErpVistaAlquiler;
			}
		}
		
		/// <summary>
		/// Tells the base collection which entity type to create for each row.
		/// </summary>
		override public Type GetEntityType()
		{
			return typeof(ErpVistaAlquiler);
		}
	}



	/// <summary>
	/// Abstract base entity that holds at most one row; typed properties, SetProperty and the str
	/// view all read and write the same underlying row.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlquiler : EntitySpaces.Core.esEntity
	{
		/// <summary>
		/// Lazily created string view; it is not serialized, so after deserialization it is null
		/// and str creates it again.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		/// <summary>
		/// Returns null in this class; being virtual, a derived class can supply a query here.
		/// </summary>
		virtual protected esErpVistaAlquilerQuery GetDynamicQuery()
		{
			return null;
		}
		
		public esErpVistaAlquiler()
		{}
		
		public esErpVistaAlquiler(DataRow row)
			: base(row)
		{}

		#region SetProperties
		/// <summary>
		/// Every key must be a string, or the foreach cast throws; each pair goes through
		/// SetProperty, so an unknown name throws there.
		/// </summary>
		public override void SetProperties(System.Collections.IDictionary values)
		{
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		/// <summary>
		/// Routes a named value to the typed property, to the str view, or straight to a row
		/// column, in that order of preference.
		/// </summary>
		public override void SetProperty(string name, object value)
		{
			// Creates a row when the entity has none, so the typed setters and the Row.Table
			// lookup below have a row to work on.
			if(this.Row == null) this.AddNew();
		
			// The lookup is by property name, so "CodigoCliente" is found here while the column
			// name "Codigo_cliente" is not.
			EntitySpaces.Interfaces.esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
            if (col != null)
            {
                // Null and strings go through the str view, which parses text; for example
                // SetProperty("Total", "12.5") calls str.Total, whose Convert.ToDecimal gives 12.5
                // under the current culture. A null value is cast to a null string, and the str
                // setter then stores null.
                if (value == null || value.GetType().ToString() == "System.String")
                {
                    // Use the strongly typed property
                    switch (name)
                    {
                        case "Id": this.str.Id = (string)value; break;
                        case "Fechapadre": this.str.Fechapadre = (string)value; break;
                        case "Fecha": this.str.Fecha = (string)value; break;
                        case "Seriepadre": this.str.Seriepadre = (string)value; break;
                        case "Serie": this.str.Serie = (string)value; break;
                        case "Numero": this.str.Numero = (string)value; break;
                        case "Ejercicio": this.str.Ejercicio = (string)value; break;
                        case "CodigoCliente": this.str.CodigoCliente = (string)value; break;
                        case "Razón": this.str.Razón = (string)value; break;
                        case "NombreComercial": this.str.NombreComercial = (string)value; break;
                        case "Tipo": this.str.Tipo = (string)value; break;
                        case "NombreTipo": this.str.NombreTipo = (string)value; break;
                        case "FechaIniFac": this.str.FechaIniFac = (string)value; break;
                        case "Total": this.str.Total = (string)value; break;
                        case "PdteCobro": this.str.PdteCobro = (string)value; break;
                        case "Estado": this.str.Estado = (string)value; break;
                        case "Padre": this.str.Padre = (string)value; break;
                        case "NombreEstado": this.str.NombreEstado = (string)value; break;
                        case "Seleccionado": this.str.Seleccionado = (string)value; break;
                    }
                }
                else
                {
                    // Non-string values must match the property's runtime type exactly; a long
                    // passed for Id or a double passed for Total matches no check and nothing is
                    // stored, without an exception. String properties such as Serie have no case
                    // here, so non-string values for them are ignored too.
                    switch (name)
                    {
                        case "Id":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Id = (System.Int32?)value;
                            break;
                        case "Fechapadre":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.Fechapadre = (System.DateTime?)value;
                            break;
                        case "Fecha":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.Fecha = (System.DateTime?)value;
                            break;
                        case "Numero":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Numero = (System.Int32?)value;
                            break;
                        case "Tipo":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Tipo = (System.Int32?)value;
                            break;
                        case "FechaIniFac":
                            if (value == null || value.GetType().ToString() == "System.DateTime")
                                this.FechaIniFac = (System.DateTime?)value;
                            break;
                        case "Total":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.Total = (System.Decimal?)value;
                            break;
                        case "PdteCobro":
                            if (value == null || value.GetType().ToString() == "System.Decimal")
                                this.PdteCobro = (System.Decimal?)value;
                            break;
                        case "Estado":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Estado = (System.Int32?)value;
                            break;
                        case "Padre":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Padre = (System.Int32?)value;
                            break;
                        case "Seleccionado":
                            if (value == null || value.GetType().ToString() == "System.Int32")
                                this.Seleccionado = (System.Int32?)value;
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
				// Names found neither in the metadata nor in the row's table are rejected.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}
		}
		#endregion		

		/// <summary>
		/// Same wiring as the collection's InitQuery, but the connection comes from the entity.
		/// </summary>
		protected void InitQuery(esErpVistaAlquilerQuery query)
		{
        	query.OnLoadDelegate = OnQueryLoaded;
            query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// PopulateEntity fills the row first; a result with more than one row throws only after
		/// that, so a query feeding this entity must return at most one row.
		/// </summary>
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esErpVistaAlquiler can only hold one record of data");
			}

			return dataFound;
		}
		
		/// <summary>
		/// Each typed property reads and writes its column through the base accessor by column
		/// name; a null row value comes back as null.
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
		
		virtual public System.DateTime? Fechapadre
		{
			get
			{
				return base.GetSystemDateTime("Fechapadre");
			}
			
			set
			{
				base.SetSystemDateTime("Fechapadre", value);
			}
		}
		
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
		
		virtual public System.String Seriepadre
		{
			get
			{
				return base.GetSystemString("Seriepadre");
			}
			
			set
			{
				base.SetSystemString("Seriepadre", value);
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
		
		virtual public System.String Ejercicio
		{
			get
			{
				return base.GetSystemString("Ejercicio");
			}
			
			set
			{
				base.SetSystemString("Ejercicio", value);
			}
		}
		
		/// <summary>
		/// Property and column names differ here ("Codigo_cliente"), as they do for
		/// NombreComercial, NombreTipo, FechaIniFac, PdteCobro, Estado, NombreEstado and
		/// Seleccionado.
		/// </summary>
		virtual public System.String CodigoCliente
		{
			get
			{
				return base.GetSystemString("Codigo_cliente");
			}
			
			set
			{
				base.SetSystemString("Codigo_cliente", value);
			}
		}
		
		virtual public System.String Razón
		{
			get
			{
				return base.GetSystemString("Razón");
			}
			
			set
			{
				base.SetSystemString("Razón", value);
			}
		}
		
		virtual public System.String NombreComercial
		{
			get
			{
				return base.GetSystemString("Nombre_comercial");
			}
			
			set
			{
				base.SetSystemString("Nombre_comercial", value);
			}
		}

		virtual public System.Int32? Tipo
		{
			get
			{
				return base.GetSystemInt32("Tipo");
			}
			
			set
			{
				base.SetSystemInt32("Tipo", value);
			}
		}
		
		virtual public System.String NombreTipo
		{
			get
			{
				return base.GetSystemString("Nombre_tipo");
			}
			
			set
			{
				base.SetSystemString("Nombre_tipo", value);
			}
		}
		
		virtual public System.DateTime? FechaIniFac
		{
			get
			{
				return base.GetSystemDateTime("Fecha_ini_fac");
			}
			
			set
			{
				base.SetSystemDateTime("Fecha_ini_fac", value);
			}
		}
		
		virtual public System.Decimal? Total
		{
			get
			{
				return base.GetSystemDecimal("Total");
			}
			
			set
			{
				base.SetSystemDecimal("Total", value);
			}
		}
		
		virtual public System.Decimal? PdteCobro
		{
			get
			{
				return base.GetSystemDecimal("Pdte_cobro");
			}
			
			set
			{
				base.SetSystemDecimal("Pdte_cobro", value);
			}
		}
		
		/// <summary>
		/// The column name is lowercase "estado", so code that addresses the row directly must use
		/// that spelling.
		/// </summary>
		virtual public System.Int32? Estado
		{
			get
			{
				return base.GetSystemInt32("estado");
			}
			
			set
			{
				base.SetSystemInt32("estado", value);
			}
		}
		
		virtual public System.Int32? Padre
		{
			get
			{
				return base.GetSystemInt32("Padre");
			}
			
			set
			{
				base.SetSystemInt32("Padre", value);
			}
		}
		
		virtual public System.String NombreEstado
		{
			get
			{
				return base.GetSystemString("nombre_estado");
			}
			
			set
			{
				base.SetSystemString("nombre_estado", value);
			}
		}
		
		virtual public System.Int32? Seleccionado
		{
			get
			{
				return base.GetSystemInt32("seleccionado");
			}
			
			set
			{
				base.SetSystemInt32("seleccionado", value);
			}
		}
		
		/// <summary>
		/// Hidden from designer property grids; the first access creates the view and later
		/// accesses reuse it.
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
		/// String view over the entity: each getter returns an empty string for null and otherwise
		/// Convert.ToString under the current culture. Each setter stores null for null or empty
		/// input and otherwise parses the text, throwing FormatException when parsing fails.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpVistaAlquiler entity)
			{
				this.entity = entity;
			}
			public System.String Id
			{
				get
				{
					System.Int32? data = entity.Id;
					// Example: Id null gives "", and Id 42 gives "42".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					// Example: "" or null sets Id to null, "42" sets 42, and "4x" throws
					// FormatException.
					if(value == null || value.Length == 0) 
						entity.Id = null;
					else
						entity.Id = Convert.ToInt32(value);
				}
			}
				
			public System.String Fechapadre
			{
				get
				{
					System.DateTime? data = entity.Fechapadre;
					// Date text follows the current culture, so a value read here parses back
					// through Convert.ToDateTime only under the same culture.
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fechapadre = null;
					else
						entity.Fechapadre = Convert.ToDateTime(value);
				}
			}
				
			public System.String Fecha
			{
				get
				{
					System.DateTime? data = entity.Fecha;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Fecha = null;
					else
						entity.Fecha = Convert.ToDateTime(value);
				}
			}
				
			public System.String Seriepadre
			{
				get
				{
					System.String data = entity.Seriepadre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Seriepadre = null;
					else
						entity.Seriepadre = Convert.ToString(value);
				}
			}
				
			public System.String Serie
			{
				get
				{
					System.String data = entity.Serie;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Serie = null;
					else
						entity.Serie = Convert.ToString(value);
				}
			}
				
			public System.String Numero
			{
				get
				{
					System.Int32? data = entity.Numero;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Numero = null;
					else
						entity.Numero = Convert.ToInt32(value);
				}
			}
				
			public System.String Ejercicio
			{
				get
				{
					System.String data = entity.Ejercicio;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Ejercicio = null;
					else
						entity.Ejercicio = Convert.ToString(value);
				}
			}
				
			public System.String CodigoCliente
			{
				get
				{
					System.String data = entity.CodigoCliente;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.CodigoCliente = null;
					else
						entity.CodigoCliente = Convert.ToString(value);
				}
			}
				
			public System.String Razón
			{
				get
				{
					System.String data = entity.Razón;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Razón = null;
					else
						entity.Razón = Convert.ToString(value);
				}
			}
				
			public System.String NombreComercial
			{
				get
				{
					System.String data = entity.NombreComercial;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreComercial = null;
					else
						entity.NombreComercial = Convert.ToString(value);
				}
			}
				
			public System.String Tipo
			{
				get
				{
					System.Int32? data = entity.Tipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Tipo = null;
					else
						entity.Tipo = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreTipo
			{
				get
				{
					System.String data = entity.NombreTipo;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreTipo = null;
					else
						entity.NombreTipo = Convert.ToString(value);
				}
			}
				
			public System.String FechaIniFac
			{
				get
				{
					System.DateTime? data = entity.FechaIniFac;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.FechaIniFac = null;
					else
						entity.FechaIniFac = Convert.ToDateTime(value);
				}
			}
				
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					// Decimal text also follows the current culture's separator, so 12.5 may read
					// as "12,5".
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Total = null;
					else
						entity.Total = Convert.ToDecimal(value);
				}
			}
				
			public System.String PdteCobro
			{
				get
				{
					System.Decimal? data = entity.PdteCobro;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.PdteCobro = null;
					else
						entity.PdteCobro = Convert.ToDecimal(value);
				}
			}
				
			public System.String Estado
			{
				get
				{
					System.Int32? data = entity.Estado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Estado = null;
					else
						entity.Estado = Convert.ToInt32(value);
				}
			}
				
			public System.String Padre
			{
				get
				{
					System.Int32? data = entity.Padre;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Padre = null;
					else
						entity.Padre = Convert.ToInt32(value);
				}
			}
				
			public System.String NombreEstado
			{
				get
				{
					System.String data = entity.NombreEstado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.NombreEstado = null;
					else
						entity.NombreEstado = Convert.ToString(value);
				}
			}
				
			public System.String Seleccionado
			{
				get
				{
					System.Int32? data = entity.Seleccionado;
					return data == null ? String.Empty : Convert.ToString(data);
				}
				
				set
				{
					if(value == null || value.Length == 0) 
						entity.Seleccionado = null;
					else
						entity.Seleccionado = Convert.ToInt32(value);
				}
			}
			
		
			/// <summary>
			/// Back-reference to the entity whose typed properties every member of this view reads
			/// and writes.
			/// </summary>
			private esErpVistaAlquiler entity;
		}
	}



	/// <summary>
	/// Abstract base query that exposes one column item per entity column for building filters and
	/// selections.
	/// </summary>
	[Serializable]
	abstract public class esErpVistaAlquilerQuery : EntitySpaces.Interfaces.esDynamicQuery
	{		
		/// <summary>
		/// Column and provider metadata for the query come from the shared ErpVistaAlquilerMetadata
		/// instance.
		/// </summary>
		override protected EntitySpaces.Interfaces.IMetadata Meta
		{
			get
			{
				return ErpVistaAlquilerMetadata.Meta();
			}
		}
		

		/// <summary>
		/// Each access creates a new esQueryItem bound to this query, naming the database column
		/// and its system type.
		/// </summary>
		public EntitySpaces.Interfaces.esQueryItem Id
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Id", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fechapadre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fechapadre", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Fecha
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Seriepadre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Seriepadre", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Serie
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Serie", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Numero
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Numero", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Ejercicio
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Ejercicio", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem CodigoCliente
		{
			// Uses the column name "Codigo_cliente", not the property name.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Codigo_cliente", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Razón
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Razón", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreComercial
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombre_comercial", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Tipo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Tipo", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreTipo
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Nombre_tipo", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem FechaIniFac
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Fecha_ini_fac", EntitySpaces.Interfaces.esSystemType.DateTime); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Total
		{
			// Total and PdteCobro are declared to the query as Double, while the entity properties
			// hold Decimal.
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Total", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem PdteCobro
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Pdte_cobro", EntitySpaces.Interfaces.esSystemType.Double); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Estado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "estado", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Padre
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "Padre", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem NombreEstado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "nombre_estado", EntitySpaces.Interfaces.esSystemType.String); }
		} 
		
		public EntitySpaces.Interfaces.esQueryItem Seleccionado
		{
			get { return new EntitySpaces.Interfaces.esQueryItem(this, "seleccionado", EntitySpaces.Interfaces.esSystemType.Int32); }
		} 
		
		/// <summary>
		/// Protected, so only derived query types can be created.
		/// </summary>
		protected esErpVistaAlquilerQuery(){}
	}
}
