/*
 * Typed collection of ErpFacturaprovRecibo on the esErpFacturaprovReciboCollection base. A single
 * query field is created and initialized on first use by either GetDynamicQuery or Query.
 * QueryReset sets it back to null so a later access starts over, and Load stores a caller's query,
 * initializes it and loads through it. CreateEntityForCollection wraps each DataRow in an entity,
 * while CreateEntity makes an empty one. The typed enumerator and the implicit List conversion
 * present the items as ErpFacturaprovRecibo.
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
	[XmlType("ErpFacturaprovReciboCollection")]
	public class ErpFacturaprovReciboCollection : esErpFacturaprovReciboCollection, IEnumerable<ErpFacturaprovRecibo>
	{
		private ErpFacturaprovReciboQuery query;
		
		public ErpFacturaprovReciboCollection()
		{

		}
		
		public static implicit operator List<ErpFacturaprovRecibo>(ErpFacturaprovReciboCollection coll)
		{
			List<ErpFacturaprovRecibo> list = new List<ErpFacturaprovRecibo>();
			// The explicit cast selects the typed enumerator, whose as cast turns any item of
			// another type into null in the list.
			foreach (ErpFacturaprovRecibo emp in (IEnumerable<ErpFacturaprovRecibo>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#region IEnumerable<ErpFacturaprovRecibo> Members

		IEnumerator<ErpFacturaprovRecibo> IEnumerable<ErpFacturaprovRecibo>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iter = enumer.GetEnumerator();
			while (iter.MoveNext())
			{
				// The as cast yields null instead of throwing when an item is of another type.
				yield return iter.Current as ErpFacturaprovRecibo;
			}

			yield break;
		}

		#endregion
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpFacturaprovReciboMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpFacturaprovReciboQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFacturaprovRecibo(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpFacturaprovRecibo();
		}		
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpFacturaprovReciboQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpFacturaprovReciboQuery();
					this.InitQuery(query);
				}
	
				return query;
			}
		}
		
		public void QueryReset()
		{
			// Any query built or passed in earlier is dropped here, so filters set on it no longer
			// apply.
			this.query = null;
		}
		
		public bool Load(ErpFacturaprovReciboQuery query)
		{
			// The field is set before InitQuery and Load, so Query returns this same query instead
			// of building a new one.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
			
		
		public ErpFacturaprovRecibo AddNew()
		{
			// This is null if the base returns an entity of another type.
			ErpFacturaprovRecibo entity = base.AddNewEntity() as ErpFacturaprovRecibo;
			
			return entity;
		}

		public ErpFacturaprovRecibo FindByPrimaryKey(int eRPFacturaReciboProvId)
		{
			return base.FindByPrimaryKey(eRPFacturaReciboProvId) as ErpFacturaprovRecibo;
		}

	}
}
