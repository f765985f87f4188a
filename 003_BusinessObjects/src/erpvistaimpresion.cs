/*
 * Concrete collection and single-entity classes for the ERP_VISTA_IMPRESION view map rows onto
 * ErpVistaImpresion objects through the shared ErpVistaImpresionMetadata. Each class keeps one
 * lazily created ErpVistaImpresionQuery in its private _query field, and GetDynamicQuery, Query
 * and Load all hand out that same object. InitQuery from the es base classes must run on that
 * object before a load so the results flow back into this instance. QueryReset drops the field, so
 * the next access starts a fresh query.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;

namespace BusinessObjects
{
	/// <summary>
	/// Encapsulates the 'ERP_VISTA_IMPRESION' table
	/// </summary>

	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaImpresionCollection")]
	public class ErpVistaImpresionCollection : esErpVistaImpresionCollection, IEnumerable<ErpVistaImpresion>
	{
		public ErpVistaImpresionCollection()
		{
		}	
	
		/// <summary>
		/// Copies the entity references into a new List in enumeration order, so adding to or
		/// removing from the list leaves the collection itself unchanged.
		/// </summary>
		public static implicit operator List<ErpVistaImpresion>(ErpVistaImpresionCollection coll)
		{
			List<ErpVistaImpresion> list = new List<ErpVistaImpresion>();
			
			foreach (ErpVistaImpresion emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpVistaImpresionMetadata.Meta(); }
		}		
		
		
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery() 
		{
			if (this._query == null)
			{
				this._query = new ErpVistaImpresionQuery();
				this.InitQuery(_query);
			}
			return this._query;
		}

		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row) 
		{
			return new ErpVistaImpresion(row);
		}
		
		override protected EntitySpaces.Core.esEntity CreateEntity() 
		{
			return new ErpVistaImpresion();
		}

		
		
		
		#region IEnumerable<ErpVistaImpresion> Members

		/// <summary>
		/// Walks the base collection's non-generic enumerator and casts each item with as, so an
		/// item that is not an ErpVistaImpresion comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaImpresion> IEnumerable<ErpVistaImpresion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaImpresion;
			}
		}

		#endregion

		#region LoadAll

		/// <summary>
		/// Loads all of the records in the database, and sets the currentRow to the first row
		/// </summary>
		/// <returns>Returns true if the load was successful, false if no data was loaded or failed.</returns>
		public override bool LoadAll()
		{
			// Forces esSqlAccessType.DynamicSQL rather than leaving the access type to the base
			// default.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#endregion



		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaImpresionQuery Query
		{
			get
			{
				if (this._query == null)
				{
					this._query = new ErpVistaImpresionQuery();
					InitQuery(this._query);
				}
				
				return this._query;
			}
		}
		
		public void QueryReset()
		{
			this._query = null;
		}

		/// <summary>
		/// Replaces any existing query with the caller's and wires its load callback and connection
		/// to this collection. It then loads through the Query getter, which now returns that same
		/// object.
		/// </summary>
		public bool Load(ErpVistaImpresionQuery query)
		{
			this._query = query;
			InitQuery(this._query);
			
			return this.Query.Load();
		}
		
		#endregion
			
		public ErpVistaImpresion AddNew()
		{
			ErpVistaImpresion entity = base.AddNewEntity() as ErpVistaImpresion;
			
			return entity;
		}
		
		private ErpVistaImpresionQuery _query;
	}

	[Serializable]
	public class ErpVistaImpresion : esErpVistaImpresion
	{
		public ErpVistaImpresion()
		{
		}	
	
		public ErpVistaImpresion(DataRow row)
			: base(row)
		{
		}
	
		#region Override Properties
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpVistaImpresionMetadata.Meta(); }
		}
		#endregion
		
		/// <summary>
		/// Shares _query with Query and Load, so the base entity loader and callers work on one
		/// query object.
		/// </summary>
		override protected esErpVistaImpresionQuery GetDynamicQuery() 
		{
			if (this._query == null)
			{
				this._query = new ErpVistaImpresionQuery();
				this.InitQuery(_query);
			}
			
			return (esErpVistaImpresionQuery)this._query;
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpVistaImpresionQuery Query
		{
			get
			{
				if (this._query == null)
				{
					this._query = new ErpVistaImpresionQuery();
					InitQuery(this._query);
				}
				
				return this._query;
			}
		}
		
		public void QueryReset()
		{
			this._query = null;
		}
		
		
		/// <summary>
		/// As in the collection, the caller's query replaces _query before loading. OnQueryLoaded
		/// then throws if the result holds more than one row.
		/// </summary>
		public bool Load(ErpVistaImpresionQuery query)
		{
			this._query = query;
			InitQuery(this._query);
			return this.Query.Load();
		}

		#endregion

		private ErpVistaImpresionQuery _query;
	}
}
