/*
 * Typed collection of ErpFacturaRecibo on the esErpFacturaReciboCollection base. GetDynamicQuery
 * and the Query property share one lazily created, initialized query field. QueryReset nulls it so
 * the next access rebuilds it, and Load installs a caller's query, initializes it and loads
 * through it. Entities come from CreateEntityForCollection for each DataRow or from CreateEntity
 * for new items. Typed enumeration and the implicit List conversion hand them out as
 * ErpFacturaRecibo.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpFacturaReciboCollection")]
	public class ErpFacturaReciboCollection : esErpFacturaReciboCollection, IEnumerable<ErpFacturaRecibo>
	{
		private ErpFacturaReciboQuery query;
		
		public ErpFacturaReciboCollection()
		{

		}
		
		public static implicit operator List<ErpFacturaRecibo>(ErpFacturaReciboCollection coll)
		{
			List<ErpFacturaRecibo> list = new List<ErpFacturaRecibo>();
			// This copies references in enumeration order into a new list, and the collection
			// itself is left unchanged.
			foreach (ErpFacturaRecibo emp in (IEnumerable<ErpFacturaRecibo>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#region IEnumerable<ErpFacturaRecibo> Members

		IEnumerator<ErpFacturaRecibo> IEnumerable<ErpFacturaRecibo>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iter = enumer.GetEnumerator();
			while (iter.MoveNext())
			{
				// Items of another type come out as null, because the as cast does not throw.
				yield return iter.Current as ErpFacturaRecibo;
			}

			yield break;
		}

		#endregion
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpFacturaReciboMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturaReciboQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFacturaRecibo(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpFacturaRecibo();
		}		
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpFacturaReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturaReciboQuery();
					this.InitQuery(query);
				}
	
				return query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpFacturaReciboQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			// Query now returns the query passed in, since the field was just set to it.
			return Query.Load();
		}
		
		#endregion
			
		
		public ErpFacturaRecibo AddNew()
		{
			// This is null if the base's new entity is not an ErpFacturaRecibo.
			ErpFacturaRecibo entity = base.AddNewEntity() as ErpFacturaRecibo;
			
			return entity;
		}

		public ErpFacturaRecibo FindByPrimaryKey(int eRPFacturaReciboId)
		{
			// A null or mismatched result from the base comes back as null.
			return base.FindByPrimaryKey(eRPFacturaReciboId) as ErpFacturaRecibo;
		}

	}
}
