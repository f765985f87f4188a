/*
 * Reads and writes rows of one table through EntitySpaces: an abstract collection base, an
 * abstract entity base, a concrete entity and an abstract query class with one query item per
 * column. A load starts at LoadByPrimaryKey, which either runs a stored procedure or builds a
 * dynamic query. The dynamic path takes its query from GetDynamicQuery, which the concrete entity
 * creates lazily and wires through InitQuery. When that query loads, its delegate hands the
 * DataTable back to OnQueryLoaded, which fills the entity and rejects more than one row. String
 * input goes through the nested esStrings wrapper, which converts text to and from the typed
 * properties.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.DynamicQuery;
using EntitySpaces.Interfaces;

using EntitySpaces.SqlClientProvider;



																								
namespace BusinessObjects
{
	[Serializable]
	abstract public class esErpProveedorOfertasCollection : esEntityCollection
	{
		public esErpProveedorOfertasCollection()
		{
		}
		
	
		protected override string GetCollectionName()
		{
			return "ErpProveedorOfertasCollection";
		}
		

		#region Save Methods
		
		
		#endregion

		#region Query Logic
		/// <summary>
		/// Wires a query to this collection: when the query loads, its DataTable goes to
		/// OnQueryLoaded. The query also runs on the collection's own connection.
		/// </summary>
		protected void InitQuery(esErpProveedorOfertasQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		/// <summary>
		/// Returns true only if the load produced at least one row, so an empty result fills
		/// nothing and yields false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return this.RowCount > 0;
		}
		protected override void HookupQuery(esDynamicQuery query)
		{
			// A query of any other type becomes null through the as cast, and InitQuery then
			// throws a NullReferenceException on the delegate assignment.
			this.InitQuery(query as esErpProveedorOfertasQuery);
		}
		#endregion
				
		virtual public ErpProveedorOfertas DetachEntity(ErpProveedorOfertas entity)
		{
			// Typed wrapper over the base method; the as cast yields null if the base returns
			// anything that is not an ErpProveedorOfertas.
			return base.DetachEntity(entity) as ErpProveedorOfertas;
		}
		
		virtual public ErpProveedorOfertas AttachEntity(ErpProveedorOfertas entity)
		{
			return base.AttachEntity(entity) as ErpProveedorOfertas;
		}
		
		virtual public void Combine(ErpProveedorOfertasCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer with a read-only typed one; same as-cast rule as DetachEntity.
		/// </summary>
		new public ErpProveedorOfertas this[int index]
		{
			get
			{
				return base[index] as ErpProveedorOfertas;
			}
		}
		
		public override Type GetEntityType()
		{
			return typeof(ErpProveedorOfertas);
		}
	}
				






	
	/// <summary>
	/// Encapsulates the 'erp_proveedor_ofertas' table
	/// </summary>

	[Serializable]
	abstract public class esErpProveedorOfertas : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esErpProveedorOfertasQuery GetDynamicQuery()
		{
			// The base returns no query, so the dynamic load path works only through a subclass
			// override such as ErpProveedorOfertas.GetDynamicQuery; with this version query.Where
			// would throw a NullReferenceException.
			return null;
		}
		
		public esErpProveedorOfertas()
		{
		}
	
		public esErpProveedorOfertas(DataRow row)
			: base(row)
		{
		}

		#region LoadByPrimaryKey
		
		public virtual bool LoadByPrimaryKey(int idPresu, int indLinPresu, int codProveedor, string codArticulo)
		{
			// The path follows the connection's SqlAccessType: DynamicSQL builds a query, and
			// every other value calls the stored procedure.
			if (this.es.Connection.SqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPresu, indLinPresu, codProveedor, codArticulo);
			else
				return LoadByPrimaryKeyStoredProcedure(idPresu, indLinPresu, codProveedor, codArticulo);
		}
		
		/// <summary>
		/// Same four-part key, but the caller picks the access type and the connection setting is
		/// ignored.
		/// </summary>
		public virtual bool LoadByPrimaryKey(esSqlAccessType sqlAccessType, int idPresu, int indLinPresu, int codProveedor, string codArticulo)
		{
			if (sqlAccessType == esSqlAccessType.DynamicSQL)
				return LoadByPrimaryKeyDynamic(idPresu, indLinPresu, codProveedor, codArticulo);
			else
				return LoadByPrimaryKeyStoredProcedure(idPresu, indLinPresu, codProveedor, codArticulo);
		}

		private bool LoadByPrimaryKeyDynamic(int idPresu, int indLinPresu, int codProveedor, string codArticulo)
		{
			esErpProveedorOfertasQuery query = this.GetDynamicQuery();
			// Matches all four key columns by equality. query.Load reaches OnQueryLoaded through
			// the delegate set in InitQuery, so a key that matches more than one row throws there.
			query.Where(query.IdPresu == idPresu, query.IndLinPresu == indLinPresu, query.CodProveedor == codProveedor, query.CodArticulo == codArticulo);
			return query.Load();
		}

		private bool LoadByPrimaryKeyStoredProcedure(int idPresu, int indLinPresu, int codProveedor, string codArticulo)
		{
			esParameters parms = new esParameters();
			// Parameter names are the physical column names; the procedure name comes from
			// es.spLoadByPrimaryKey in the provider metadata.
			parms.Add("id_presu",idPresu);		parms.Add("ind_lin_presu",indLinPresu);		parms.Add("cod_proveedor",codProveedor);		parms.Add("cod_articulo",codArticulo);
			return base.Load(esQueryType.StoredProcedure, this.es.spLoadByPrimaryKey, parms);
		}
		#endregion
		
		#region IChoice Members

		public override void SetProperties(IDictionary values)
		{
			// Every key is cast to string by the foreach, so a non-string key throws
			// InvalidCastException. Keys are applied one at a time in enumeration order.
			foreach (string propertyName in values.Keys)
			{
				this.SetProperty(propertyName, values[propertyName]);
			}
		}

		public override void SetProperty(string name, object value)
		{
			// Creates a new row first when the entity holds none, so setting a property on an
			// empty entity turns it into a new record.
			if (this.Row == null) this.AddNew();

			// Lookup uses the property name, such as IdPresu, not the column name id_presu.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name);
			if (col != null)
			{
				// Null and strings take the esStrings path, which parses text. For example, "12"
				// for Cantidad becomes 12m, and null for Id sets Id to null. The type test
				// compares full type names exactly.
				if (value == null || value.GetType().ToString() == "System.String")
				{
					// Use the strongly typed property
					switch (name)
					{
						// Parsing errors surface here: "abc" for Id makes Convert.ToInt32 throw
						// FormatException.
						case "Id": this.str.Id = (string)value; break;							
						case "IdPresu": this.str.IdPresu = (string)value; break;							
						case "IndLinPresu": this.str.IndLinPresu = (string)value; break;							
						case "CodProveedor": this.str.CodProveedor = (string)value; break;							
						case "CodArticulo": this.str.CodArticulo = (string)value; break;							
						case "RefProveedor": this.str.RefProveedor = (string)value; break;							
						case "DescArti": this.str.DescArti = (string)value; break;							
						case "NombreProv": this.str.NombreProv = (string)value; break;							
						case "Cantidad": this.str.Cantidad = (string)value; break;							
						case "PrecioOferta": this.str.PrecioOferta = (string)value; break;							
						case "Enviado": this.str.Enviado = (string)value; break;													
						default: break;
					}
				}
				else
				{
					// Reached only with a non-null, non-string value. It is assigned only when its
					// runtime type is exactly the property's type: 5 (Int32) for IdPresu is
					// stored, while 5L is silently ignored. The string columns have no case here,
					// so a non-string for CodArticulo falls to default and is dropped.
					switch (name)
									{
										
						case "Id":
						
							if (value == null || value.GetType().ToString() == "System.Int32" )
								this.Id = (System.Nullable<System.Int32>)value;
							break;							
									
						case "IdPresu":
						
							if (value == null || value.GetType().ToString() == "System.Int32" )
								this.IdPresu = (System.Nullable<System.Int32>)value;
							break;							
									
						case "IndLinPresu":
						
							if (value == null || value.GetType().ToString() == "System.Int32" )
								this.IndLinPresu = (System.Nullable<System.Int32>)value;
							break;							
									
						case "CodProveedor":
						
							if (value == null || value.GetType().ToString() == "System.Int32" )
								this.CodProveedor = (System.Nullable<System.Int32>)value;
							break;							
						
						
											
										
						case "Cantidad":
						
							// A double such as 2.5 is ignored; only a decimal such as 2.5m is
							// stored.
							if (value == null || value.GetType().ToString() == "System.Decimal" )
								this.Cantidad = (System.Nullable<System.Decimal>)value;
							break;							
						
						
											
										
						case "PrecioOferta":
						
							if (value == null || value.GetType().ToString() == "System.Decimal" )
								this.PrecioOferta = (System.Nullable<System.Decimal>)value;
							break;							
						
						
											
										
						case "Enviado":
						
							if (value == null || value.GetType().ToString() == "System.Boolean" )
								this.Enviado = (System.Nullable<System.Boolean>)value;
							break;							
						
						
										default: 
							break;
					}
				}
			}
			else if (this.Row.Table.Columns.Contains(name))
			{
				// Reached only for a name that has no metadata property but exists as a column in
				// the row's table. The value is written to the row as is, with no conversion.
				this.Row[name] = value;
			}
			else
			{
				// Any other name is rejected, so a misspelled property name fails loudly rather
				// than being ignored.
				throw new Exception("SetProperty Error: '" + name + "' not found");
			}		
		}

		#endregion
		
		

		/// <summary>
		/// Maps to erp_proveedor_ofertas.ID
		/// </summary>
		virtual public System.Nullable<System.Int32> Id
		{
			get
			{
				// Each property reads and writes the row through the base typed accessors, keyed
				// by the physical column name (id, not Id). These strings must match the column
				// names used by the metadata and the query items.
				return base.GetSystemInt32("id");
			}
			
			set
			{
				base.SetSystemInt32("id", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Id_Presu
		/// </summary>
		virtual public System.Nullable<System.Int32> IdPresu
		{
			get
			{
				return base.GetSystemInt32("id_presu");
			}
			
			set
			{
				base.SetSystemInt32("id_presu", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Ind_Lin_Presu
		/// </summary>
		virtual public System.Nullable<System.Int32> IndLinPresu
		{
			get
			{
				return base.GetSystemInt32("ind_lin_presu");
			}
			
			set
			{
				base.SetSystemInt32("ind_lin_presu", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Cod_Proveedor
		/// </summary>
		virtual public System.Nullable<System.Int32> CodProveedor
		{
			get
			{
				return base.GetSystemInt32("cod_proveedor");
			}
			
			set
			{
				base.SetSystemInt32("cod_proveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Cod_Articulo
		/// </summary>
		virtual public System.String CodArticulo
		{
			get
			{
				return base.GetSystemString("cod_articulo");
			}
			
			set
			{
				base.SetSystemString("cod_articulo", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Ref_Proveedor
		/// </summary>
		virtual public System.String RefProveedor
		{
			get
			{
				return base.GetSystemString("ref_proveedor");
			}
			
			set
			{
				base.SetSystemString("ref_proveedor", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Desc_Arti
		/// </summary>
		virtual public System.String DescArti
		{
			get
			{
				return base.GetSystemString("desc_arti");
			}
			
			set
			{
				base.SetSystemString("desc_arti", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Nombre_Prov
		/// </summary>
		virtual public System.String NombreProv
		{
			get
			{
				return base.GetSystemString("Nombre_Prov");
			}
			
			set
			{
				base.SetSystemString("Nombre_Prov", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Cantidad
		/// </summary>
		virtual public System.Nullable<System.Decimal> Cantidad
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
		/// Maps to erp_proveedor_ofertas.Precio_Oferta
		/// </summary>
		virtual public System.Nullable<System.Decimal> PrecioOferta
		{
			get
			{
				return base.GetSystemDecimal("Precio_Oferta");
			}
			
			set
			{
				base.SetSystemDecimal("Precio_Oferta", value);
			}
		}
		
		/// <summary>
		/// Maps to erp_proveedor_ofertas.Enviado
		/// </summary>
		virtual public System.Nullable<System.Boolean> Enviado
		{
			get
			{
				return base.GetSystemBoolean("Enviado");
			}
			
			set
			{
				base.SetSystemBoolean("Enviado", value);
			}
		}
		
	
	
		
		#region String Properties

		[BrowsableAttribute( false )]  
		public esStrings str
		{
			get
			{
				// Created on first use and kept, so every access returns the same wrapper bound to
				// this entity.
				if (esstrings == null)
				{
					esstrings = new esStrings(this);
				}
				return esstrings;
			}
		}
		
		/// <summary>
		/// Excluded from serialization, so after deserialization the field is null and the getter
		/// rebuilds the wrapper on next use.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;
		
		/// <summary>
		/// Text view of every column. Getters return String.Empty for null, and setters treat both
		/// null and "" as null.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esErpProveedorOfertas entity)
			{
				this.entity = entity;
			}
			
				
			public System.String Id
			{			
				get
				{
					System.Nullable<System.Int32> data = entity.Id;
					// Convert.ToString formats with the current culture.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					// Only null or "" clears the value. " " has length 1, reaches Convert.ToInt32
					// and throws FormatException, while "12" stores 12.
					if (value == null || value.Length == 0)
						entity.Id = null;
					else
						entity.Id = System.Convert.ToInt32(value);	
				}
			}

				
			public System.String IdPresu
			{			
				get
				{
					System.Nullable<System.Int32> data = entity.IdPresu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.IdPresu = null;
					else
						entity.IdPresu = System.Convert.ToInt32(value);	
				}
			}

				
			public System.String IndLinPresu
			{			
				get
				{
					System.Nullable<System.Int32> data = entity.IndLinPresu;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.IndLinPresu = null;
					else
						entity.IndLinPresu = System.Convert.ToInt32(value);	
				}
			}

				
			public System.String CodProveedor
			{			
				get
				{
					System.Nullable<System.Int32> data = entity.CodProveedor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.CodProveedor = null;
					else
						entity.CodProveedor = System.Convert.ToInt32(value);	
				}
			}

				
			public System.String CodArticulo
			{			
				get
				{
					System.String data = entity.CodArticulo;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.CodArticulo = null;
					else
						entity.CodArticulo = System.Convert.ToString(value);	
				}
			}

				
			public System.String RefProveedor
			{			
				get
				{
					System.String data = entity.RefProveedor;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.RefProveedor = null;
					else
						entity.RefProveedor = System.Convert.ToString(value);	
				}
			}

				
			public System.String DescArti
			{			
				get
				{
					System.String data = entity.DescArti;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.DescArti = null;
					else
						entity.DescArti = System.Convert.ToString(value);	
				}
			}

				
			public System.String NombreProv
			{			
				get
				{
					System.String data = entity.NombreProv;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.NombreProv = null;
					else
						entity.NombreProv = System.Convert.ToString(value);	
				}
			}

				
			public System.String Cantidad
			{			
				get
				{
					System.Nullable<System.Decimal> data = entity.Cantidad;
					// Culture-dependent: under a culture that uses a comma decimal separator, 2.5m
					// reads as "2,5". The setter's Convert.ToDecimal parses with the same culture,
					// so the text round-trips there.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.Cantidad = null;
					else
						entity.Cantidad = System.Convert.ToDecimal(value);	
				}
			}

				
			public System.String PrecioOferta
			{			
				get
				{
					System.Nullable<System.Decimal> data = entity.PrecioOferta;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					if (value == null || value.Length == 0)
						entity.PrecioOferta = null;
					else
						entity.PrecioOferta = System.Convert.ToDecimal(value);	
				}
			}

				
			public System.String Enviado
			{			
				get
				{
					System.Nullable<System.Boolean> data = entity.Enviado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{				
					// Convert.ToBoolean accepts "True" or "false" in any letter case; "1" or "yes"
					// throws FormatException.
					if (value == null || value.Length == 0)
						entity.Enviado = null;
					else
						entity.Enviado = System.Convert.ToBoolean(value);	
				}
			}

			/// <summary>
			/// Back reference through which every wrapper property reads and writes the owning
			/// entity.
			/// </summary>
			private esErpProveedorOfertas entity;
		}
		#endregion
				
		#region Query Logic
		protected void InitQuery(esErpProveedorOfertasQuery query)
		{
			query.OnLoadDelegate = new esDynamicQuery.QueryLoadedDelegate(OnQueryLoaded);
			// Same wiring as the collection's InitQuery, but it takes the connection through
			// IEntity and feeds the entity's OnQueryLoaded.
			query.es.Connection = ((IEntity)this).Connection;
		}
		
		[System.Diagnostics.DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			// The table is applied to the entity before the row count is checked.
			bool retVal = base.PopulateEntity(table);
			
			// A table with two or more rows throws here instead of returning, so a single entity
			// never silently keeps one row of several.
			if (this.RowCount > 1)
			{
				throw new Exception("esErpProveedorOfertas can only hold one record of data");
			}
			
			return retVal;
		}		
		#endregion
	}
	



	[Serializable]
	public class ErpProveedorOfertas : esErpProveedorOfertas
	{
		
		#region Custom Properties
		
		
		#endregion
	
		#region Query Logic
				
		protected override void ApplyPreSaveKeys()
		{
					
		}
		
		protected override void ApplyPostSaveKeys()
		{
					
		}
		
		protected override void ApplyPostOneSaveKeys()
		{
					
		}
							
		/// <summary>
		/// Used internally by the entity's hierarchical properties.
		/// </summary>
		protected override List<esPropertyDescriptor> GetHierarchicalProperties()
		{
			List<esPropertyDescriptor> props = new List<esPropertyDescriptor>();
								
			return props;
		}

		#endregion
	
		#region Constructors

		public ErpProveedorOfertas()
		{}
			
		public ErpProveedorOfertas(DataRow row) : base(row) {}
		
		protected override IMetadata Meta
		{
			// This metadata provides the Columns list that SetProperty searches by property name.
			get { return ErpProveedorOfertasMetadata.Meta(); }
		}

		protected override esErpProveedorOfertasQuery GetDynamicQuery()
		{
			// Created once and cached in the same field as the Query property, so the key loads
			// and Query share one query object.
			if (this.query == null)
			{
				this.query = new ErpProveedorOfertasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpProveedorOfertasQuery Query
		{
			get
			{
				// Same lazy creation as GetDynamicQuery; each new query is wired through InitQuery
				// before it is returned.
				if (this.query == null)
				{
					this.query = new ErpProveedorOfertasQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			// Drops the cached query; the next access to Query or GetDynamicQuery builds and wires
			// a new one.
			this.query = null;
		}
		

		public bool Load(ErpProveedorOfertasQuery query)
		{
			// The caller's query replaces the cached one and is rewired to this entity's delegate
			// and connection. Query then returns that same object, which is the one that loads.
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		private ErpProveedorOfertasQuery query;
	}
	


	[Serializable]
	abstract public class esErpProveedorOfertasQuery : esDynamicQuery
	{
		override protected IMetadata Meta
	    {
		    get { return ErpProveedorOfertasMetadata.Meta(); }
	    }	
		
		
		
		public esQueryItem Id
		{
			// Each getter builds a new query item bound to this query, with the column name and
			// type. A comparison such as query.IdPresu == 5 then yields a where condition.
			get { return new esQueryItem(this, "id", esSystemType.Int32); }
		} 
		
		public esQueryItem IdPresu
		{
			get { return new esQueryItem(this, "id_presu", esSystemType.Int32); }
		} 
		
		public esQueryItem IndLinPresu
		{
			get { return new esQueryItem(this, "ind_lin_presu", esSystemType.Int32); }
		} 
		
		public esQueryItem CodProveedor
		{
			get { return new esQueryItem(this, "cod_proveedor", esSystemType.Int32); }
		} 
		
		public esQueryItem CodArticulo
		{
			get { return new esQueryItem(this, "cod_articulo", esSystemType.String); }
		} 
		
		public esQueryItem RefProveedor
		{
			get { return new esQueryItem(this, "ref_proveedor", esSystemType.String); }
		} 
		
		public esQueryItem DescArti
		{
			get { return new esQueryItem(this, "desc_arti", esSystemType.String); }
		} 
		
		public esQueryItem NombreProv
		{
			get { return new esQueryItem(this, "Nombre_Prov", esSystemType.String); }
		} 
		
		public esQueryItem Cantidad
		{
			get { return new esQueryItem(this, "Cantidad", esSystemType.Decimal); }
		} 
		
		public esQueryItem PrecioOferta
		{
			get { return new esQueryItem(this, "Precio_Oferta", esSystemType.Decimal); }
		} 
		
		public esQueryItem Enviado
		{
			get { return new esQueryItem(this, "Enviado", esSystemType.Boolean); }
		} 
		
	
	}
}
