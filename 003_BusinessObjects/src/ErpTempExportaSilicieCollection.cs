/*
 * Collection counterpart of the entity. It builds one ErpTempExportaSilicie per DataRow through
 * CreateEntityForCollection, and AddNew creates new ones through CreateEntity. Like the entity, it
 * keeps a lazily built query that GetDynamicQuery, Query and Load share and that QueryReset sets
 * back to null. A typed enumerator and an implicit conversion to List let callers use the contents
 * as ErpTempExportaSilicie without casting.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTempExportaSilicieCollection")]
	public class ErpTempExportaSilicieCollection : esErpTempExportaSilicieCollection, IEnumerable<ErpTempExportaSilicie>
	{
		/// <summary>
		/// Null until first use or after QueryReset; Load replaces it with the caller's query.
		/// </summary>
		private ErpTempExportaSilicieQuery query;

		#region Operator Implicit

		/// <summary>
		/// Builds a new list holding the entities present at conversion time; later adds or
		/// removals on the collection do not change that list.
		/// </summary>
		public static implicit operator List<ErpTempExportaSilicie>(ErpTempExportaSilicieCollection coll)
		{
			List<ErpTempExportaSilicie> list = new List<ErpTempExportaSilicie>();
			
			foreach (ErpTempExportaSilicie emp in coll)
			{
				list.Add(emp);	
			}
			
			return list;
		}
		
		#endregion

		#region IMetadata
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpTempExportaSilicieMetadata.Meta();
			}
		}
		#endregion
		
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTempExportaSilicieQuery();
				base.InitQuery(this.query);
			}
			return this.query;
		}
		#endregion
		
		#region Custom Persistence
		/// <summary>
		/// Used when rows are loaded; each DataRow is wrapped in the concrete entity type so typed
		/// properties and str are available.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTempExportaSilicie(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTempExportaSilicie();
		}
		#endregion

		#region Properties
		[BrowsableAttribute( false )]
		public ErpTempExportaSilicieQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTempExportaSilicieQuery();
					base.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		#endregion
		
		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Adopts the caller's query as the cached one, so later reads of Query, or a QueryReset,
		/// act on that same object.
		/// </summary>
		public bool Load(ErpTempExportaSilicieQuery query)
		{
			this.query = query; 
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		/// Creates a new <see cref="BusinessObjects.ErpTempExportaSilicie"/> object.
		/// </summary>		
		public ErpTempExportaSilicie AddNew()
		{
			// The as cast gives null if the base returns an entity of another type instead of
			// throwing.
			ErpTempExportaSilicie entity = base.AddNewEntity() as ErpTempExportaSilicie;
			
			return entity;
		}

		public ErpTempExportaSilicie FindByPrimaryKey(System.Int32 id)
		{
			// The as cast turns a result of another type into null; a missing id also yields null
			// here only if the base returns null.
			return base.FindByPrimaryKey(id) as ErpTempExportaSilicie;
		}

		#region IEnumerable<ErpTempExportaSilicie> Members

		/// <summary>
		/// Wraps the non-generic enumerator; as yields null for any item that is not an
		/// ErpTempExportaSilicie rather than throwing.
		/// </summary>
		IEnumerator<ErpTempExportaSilicie> IEnumerable<ErpTempExportaSilicie>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTempExportaSilicie;
			}			
		}
		#endregion
	}
}
