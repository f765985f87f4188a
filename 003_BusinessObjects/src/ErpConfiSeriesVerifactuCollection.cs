/*
 * Collection of ErpConfiSeriesVerifactu entities over the generated base collection. It supplies
 * the shared metadata, a lazily created query kept in one field, and factory hooks the base uses
 * to turn each loaded DataRow, or each new row, into a typed entity. A typed enumerator and an
 * implicit List conversion let callers use it from ordinary generic code.
 */
using System; using System.Collections; using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpConfiSeriesVerifactuCollection")]
	public class ErpConfiSeriesVerifactuCollection : esErpConfiSeriesVerifactuCollection, IEnumerable<ErpConfiSeriesVerifactu>
	{
		#region Constructor
		public ErpConfiSeriesVerifactuCollection()
		{
		}
		#endregion

#region IEnumerable<ErpConfiSeriesVerifactu> Members

		/// <summary>
		/// Walks the non-generic enumerator of the base collection and casts each item with as. An
		/// item of another type would come out as null rather than throwing.
		/// </summary>
		IEnumerator<ErpConfiSeriesVerifactu> IEnumerable<ErpConfiSeriesVerifactu>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return (iterator.Current as ErpConfiSeriesVerifactu);
		}
		#endregion
		/// <summary>
		/// Quick cast to a generic List of ErpConfiSeriesVerifactu
		/// </summary>
		public static implicit operator List<ErpConfiSeriesVerifactu>(ErpConfiSeriesVerifactuCollection coll)
		{
			// Copies the entity references into a new list. An empty collection gives an empty
			// list, and later changes to the list do not add to or remove from the collection.
			List<ErpConfiSeriesVerifactu> list = new List<ErpConfiSeriesVerifactu>();			
            foreach (ErpConfiSeriesVerifactu emp in (IEnumerable<ErpConfiSeriesVerifactu>)coll)			
				list.Add(emp);
			
			return list;
		}	
		
		#region Overrides

		override protected IMetadata Meta
		{
			get
			{
				return ErpConfiSeriesVerifactuMetadata.Meta();
			}
		}

		/// <summary>
		/// Lazily builds and wires the query in the same way as the Query property; both read and
		/// set the same field.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpConfiSeriesVerifactuQuery();
				this.InitQuery(query as esErpConfiSeriesVerifactuQuery);
			}
			return this.query;
		}

		/// <summary>
		/// Called by the base for each DataRow in a loaded table; the new entity wraps that row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiSeriesVerifactu(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpConfiSeriesVerifactu();
		}		
		#endregion

		[BrowsableAttribute( false )]
		public ErpConfiSeriesVerifactuQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpConfiSeriesVerifactuQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the stored query with the caller's, wires it to this collection and loads
		/// through it.
		/// </summary>
		public bool Load(ErpConfiSeriesVerifactuQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		#region Housekeeping methods

		private ErpConfiSeriesVerifactuQuery query;		
		#endregion
		
		/// <summary>
		/// Asks the base to add a new entity, which it builds through CreateEntity, and returns it
		/// typed.
		/// </summary>
		public ErpConfiSeriesVerifactu AddNew()
		{
			ErpConfiSeriesVerifactu entity = base.AddNewEntity() as ErpConfiSeriesVerifactu;
			
			return entity;
		}

		/// <summary>
		/// Typed wrapper over the base lookup by the id key.
		/// </summary>
		public ErpConfiSeriesVerifactu FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpConfiSeriesVerifactu;
		}
		
	}
}
