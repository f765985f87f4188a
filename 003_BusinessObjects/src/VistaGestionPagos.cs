/*
 * Provides EntitySpaces classes for VistaGestionPagos rows with four columns: ProveedorCodigo,
 * ProveedorRazonSocial, Total and Pagado. The column names and metadata come from
 * VistaGestionPagosMetadata. Loading runs through a query object: VistaGestionPagosCollection
 * creates or receives a VistaGestionPagosQuery, InitQuery gives it the collection's connection and
 * the OnQueryLoaded callback, and that callback fills the collection from the returned DataTable.
 * The entity's own callback rejects results with more than one row. esStrings lets each column be
 * read and written as text, mapping null to an empty string and an empty string to null.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Abstract base for the collection; it wires queries and casts the base results to
	/// VistaGestionPagos.
	/// </summary>
	[Serializable]
	abstract public class esVistaGestionPagosCollection : esEntityCollection
	{
		public esVistaGestionPagosCollection()
		{
		}

		protected override string GetCollectionName()
		{
			return "VistaGestionPagosCollection";
		}
	

		#region Query Logic
		/// <summary>
		/// Must run before a query loads: it makes the query's results populate this collection and
		/// reuses this collection's connection.
		/// </summary>
		protected void InitQuery(esVistaGestionPagosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntityCollection)this).Connection;
		}
		
		/// <summary>
		/// Fills the collection from the table. It returns true only when at least one row was
		/// loaded, so an empty result gives false.
		/// </summary>
		protected bool OnQueryLoaded(DataTable table)
		{
			this.PopulateCollection(table);
			return (this.RowCount > 0) ? true : false;
		}

		/// <summary>
		/// The "as" cast yields null for a query of another type, and InitQuery would then fail on
		/// the null reference.
		/// </summary>
		protected override void HookupQuery(esDynamicQuery query)
		{
			this.InitQuery(query as esVistaGestionPagosQuery);
		}
		#endregion
		
		

		#region Casting functions
	    /// <summary>
	    /// The base result is cast with "as", so a non-VistaGestionPagos result comes back as null.
	    /// </summary>
	    public virtual VistaGestionPagos DetachEntity(VistaGestionPagos entity)
		{
			return base.DetachEntity(entity) as VistaGestionPagos;
		}
			
		public virtual VistaGestionPagos AttachEntity(VistaGestionPagos entity)
		{
			return base.AttachEntity(entity) as VistaGestionPagos;
		}
		
		public virtual void Combine(VistaGestionPagosCollection collection)
		{
			base.Combine(collection);
		}
		
		/// <summary>
		/// Hides the base indexer so callers get the typed entity without casting; the index rules
		/// are those of the base indexer.
		/// </summary>
		new public VistaGestionPagos this[int index]
		{
			get
			{
				return base[index] as VistaGestionPagos;
			}
		}
		#endregion
		
		public override Type GetEntityType()
		{
			return typeof(VistaGestionPagos);
		}
	}
	



	/// <summary>
	/// Abstract base for one row. Properties read and write the row through the column-name
	/// constants.
	/// </summary>
	[Serializable]
	abstract public class esVistaGestionPagos : esEntity
	{
		/// <summary>
		/// Used internally by the entity's DynamicQuery mechanism.
		/// </summary>
		virtual protected esVistaGestionPagosQuery GetDynamicQuery()
		{
			// The base version provides no query; a derived class can override this to supply one.
			return null;
		}

		public esVistaGestionPagos()
		{
		}

		public esVistaGestionPagos(DataRow row)
			: base(row)
		{
		}

		#region Object Property Accessors
		
		/// <summary>
		/// Applies each key through SetProperty, in the dictionary's enumeration order. A key that
		/// matches nothing makes SetProperty throw, and the keys set before it stay set.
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
			// Creates a row first when the entity is empty, so the Row and Row.Table accesses
			// below are valid.
			if (this.Row == null) this.AddNew(); 

			// The lookup is by property name, so callers pass "Total", not the column constant.
			esColumnMetadata col = this.Meta.Columns.FindByPropertyName(name); 
			if (col != null) 
			{ 
				// Null and string values go through the str wrappers, which parse text. For
				// example "12.5" becomes Total 12.5 through Convert.ToDecimal under the current
				// culture, and "" or null sets Total to null.
				if (value == null || value.GetType().ToString() == "System.String") 
				{ 
					switch (name) 
				{ 
					case "ProveedorCodigo": this.str.ProveedorCodigo = (string)value; break; 
					case "ProveedorRazonSocial": this.str.ProveedorRazonSocial = (string)value; break; 
					case "Total": this.str.Total = (string)value; break; 
                    case "Pagado": this.str.Pagado = (string)value; break; 
                    default: break; 
					} 
				} 
				else 
				{ 
					// Values that are not strings are applied only for Total and Pagado, and only
					// when the runtime type is exactly System.Decimal. An int 5 for Total, or any
					// non-string value for ProveedorCodigo, is silently ignored.
					switch (name) 
					{ 
						case "Total": if (value == null || value.GetType().ToString() == "System.Decimal") 
									this.Total = (System.Nullable<decimal>)value; 
									break; 
						case "Pagado": if (value == null || value.GetType().ToString() == "System.Decimal") 
									this.Pagado = (System.Nullable<decimal>)value; 
									break; 
						default:
							break; 
					} 
				} 
			}
			else if (this.Row.Table.Columns.Contains(name)) 
			{ 
				// A name that is not a known property but is a column of the underlying DataTable
				// is written straight into the row.
				this.Row[name] = value; 
			} 
			else 
			{ 
				// Thrown when the name is neither a known property nor a column of the row's
				// table.
				throw new Exception("SetProperty Error: '" + name + "' not found"); 
			}			 
		}	
	
		public virtual string ProveedorCodigo
		{
			get { return base.GetSystemString(VistaGestionPagosMetadata.ColumnNames.ProveedorCodigo); }

			set { base.SetSystemString(VistaGestionPagosMetadata.ColumnNames.ProveedorCodigo, value); }
		}
		
		public virtual string ProveedorRazonSocial
		{
			get { return base.GetSystemString(VistaGestionPagosMetadata.ColumnNames.ProveedorRazonSocial); }

			set { base.SetSystemString(VistaGestionPagosMetadata.ColumnNames.ProveedorRazonSocial, value); }
		}
		
		public virtual System.Nullable<decimal> Total
		{
			get { return base.GetSystemDecimal(VistaGestionPagosMetadata.ColumnNames.Total); }

			set { base.SetSystemDecimal(VistaGestionPagosMetadata.ColumnNames.Total, value); }
		}
		
		public virtual System.Nullable<decimal> Pagado
		{
			get { return base.GetSystemDecimal(VistaGestionPagosMetadata.ColumnNames.Pagado); }

			set { base.SetSystemDecimal(VistaGestionPagosMetadata.ColumnNames.Pagado, value); }
		}

		/// <summary>
		/// Created on first use and kept, so every access after the first returns the same wrapper.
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
		/// Same wiring as the collection's InitQuery, but results load into this single entity.
		/// </summary>
		protected void InitQuery(esVistaGestionPagosQuery query)
		{
			query.OnLoadDelegate = OnQueryLoaded;
			query.es.Connection = ((IEntity)this).Connection;
		}

		/// <summary>
		/// PopulateEntity runs before the row count is checked, so a result with two rows fills the
		/// entity and then throws. A result with no rows returns false.
		/// </summary>
		[DebuggerNonUserCode]
		protected bool OnQueryLoaded(DataTable table)
		{
			bool dataFound = this.PopulateEntity(table);
			
			if (this.RowCount > 1)
			{
				throw new Exception("esVistaGestionPagos can only hold one record of data");
			}
			
			return dataFound;
		}
		#endregion
		
		
		
		/// <summary>
		/// Marked NonSerialized, so it is null after deserialization; str recreates it on the next
		/// access.
		/// </summary>
		[NonSerialized]
		private esStrings esstrings;

		#region String Properties



		/// <summary>
		/// Text view of the entity's columns; each property reads and writes through the entity's
		/// typed properties.
		/// </summary>
		[Serializable]
		sealed public class esStrings
		{
			public esStrings(esVistaGestionPagos entity)
			{
				this.entity = entity;
			}
			
			public System.String ProveedorCodigo
			{
				get
				{
					System.String data = entity.ProveedorCodigo;
					// A null column value is returned as String.Empty rather than null.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Null and empty input both store null, so text cannot tell an empty string
					// apart from a missing value.
					if ((value == null) || (value.Length == 0))
						entity.ProveedorCodigo = null;
					else
						entity.ProveedorCodigo = System.Convert.ToString(value);
				}
			}
			
			public System.String ProveedorRazonSocial
			{
				get
				{
					System.String data = entity.ProveedorRazonSocial;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if ((value == null) || (value.Length == 0))
						entity.ProveedorRazonSocial = null;
					else
						entity.ProveedorRazonSocial = System.Convert.ToString(value);
				}
			}
			
			public System.String Total
			{
				get
				{
					System.Decimal? data = entity.Total;
					// The decimal is formatted by Convert.ToString under the current culture, so
					// the decimal separator depends on the thread's culture.
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					// Non-empty text is parsed by Convert.ToDecimal; text that is not a number
					// throws FormatException and Total keeps its old value.
					if ((value == null) || (value.Length == 0))
						entity.Total = null;
					else
						entity.Total = System.Convert.ToDecimal(value);
				}
			}
			
			public System.String Pagado
			{
				get
				{
					System.Decimal? data = entity.Pagado;
					return (data == null) ? String.Empty : System.Convert.ToString(data);
				}
				set
				{
					if ((value == null) || (value.Length == 0))
						entity.Pagado = null;
					else
						entity.Pagado = System.Convert.ToDecimal(value);
				}
			}

			private esVistaGestionPagos entity;
		}
		#endregion
		

	}
	




	/// <summary>
	/// Abstract base for queries. Each property returns a column reference that is used to build
	/// conditions.
	/// </summary>
	[Serializable]
	abstract public class esVistaGestionPagosQuery : esDynamicQuery
	{		
		override protected IMetadata Meta
		{
			get
			{
				return VistaGestionPagosMetadata.Meta();
			}
		}	
		
		#region QueryItem Properties
		
		/// <summary>
		/// Each access creates a new esQueryItem bound to this query.
		/// </summary>
		public esQueryItem ProveedorCodigo
		{
			get	{ return new esQueryItem(this, VistaGestionPagosMetadata.ColumnNames.ProveedorCodigo, esSystemType.String); }
		}
		
		public esQueryItem ProveedorRazonSocial
		{
			get	{ return new esQueryItem(this, VistaGestionPagosMetadata.ColumnNames.ProveedorRazonSocial, esSystemType.String); }
		}
		
		public esQueryItem Total
		{
			get	{ return new esQueryItem(this, VistaGestionPagosMetadata.ColumnNames.Total, esSystemType.Decimal); }
		}
		
		public esQueryItem Pagado
		{
			get	{ return new esQueryItem(this, VistaGestionPagosMetadata.ColumnNames.Pagado, esSystemType.Decimal); }
		}

		#endregion		

		protected esVistaGestionPagosQuery()
		{
		}
	}
	

	
	/// <summary>
	/// Concrete collection; XmlType sets the element name used in XML serialization.
	/// </summary>
	[Serializable]
	[XmlType("VistaGestionPagosCollection")]
	public class VistaGestionPagosCollection : esVistaGestionPagosCollection, IEnumerable<VistaGestionPagos>
	{
		public VistaGestionPagosCollection()
		{
		}
		
		/// <summary>
		/// Copies every entity into a new List. Changes to the list do not affect the collection,
		/// but the list holds the same entity objects.
		/// </summary>
		public static implicit operator List<VistaGestionPagos>(VistaGestionPagosCollection coll)
		{
			List<VistaGestionPagos> list = new List<VistaGestionPagos>();
			
			foreach (VistaGestionPagos emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		#region Housekeeping methods		
		override protected IMetadata Meta
		{
			get
			{
				return VistaGestionPagosMetadata.Meta();
			}
		}
		

		
		/// <summary>
		/// Shares the lazily created query with the Query property, so both return the same
		/// instance until QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
		    if (this.query == null) 
			{
				this.query = new VistaGestionPagosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Wraps each loaded DataRow in a new entity when the collection is populated.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaGestionPagos(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new VistaGestionPagos();
		}
		#endregion
		
		
		#region Convenience LoadAll method
		/// <summary>
		/// The parameterless LoadAll uses dynamic SQL instead of a stored procedure.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		#endregion
		
		
		#region IEnumerable<VistaGestionPagos> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with "as", so an item of another
		/// type would come out as null.
		/// </summary>
		IEnumerator<VistaGestionPagos> IEnumerable<VistaGestionPagos>.GetEnumerator()
		{		 
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
   			while (iterator.MoveNext())
			{
				yield return iterator.Current as VistaGestionPagos;
			}			
		}

		#endregion
		
		#region Query Logic
		/// <summary>
		/// Created and wired on first access. Conditions added to it persist across loads until
		/// QueryReset or Load replaces it.
		/// </summary>
		[BrowsableAttribute( false )]    
		public VistaGestionPagosQuery Query
		{
			get
			{
				if (this.query == null) 
				{
					this.query = new VistaGestionPagosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// Discards the current query and its conditions; the next access to Query builds a fresh
		/// one.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces any existing query with the one given, wires it to this collection and loads
		/// it. The result is true when at least one row was loaded.
		/// </summary>
		public bool Load(VistaGestionPagosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		
	

		#region Fluent Query Capability
		
		/// <summary>
		/// Adds a new entity to the collection through the base class and returns it cast to
		/// VistaGestionPagos.
		/// </summary>
		public VistaGestionPagos AddNew()
		{
			VistaGestionPagos entity = base.AddNewEntity() as VistaGestionPagos;
			
			return entity;

		}

		#endregion
		
		
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null means the next access creates a new
		/// query.
		/// </summary>
		private VistaGestionPagosQuery query;
	}
	
}
