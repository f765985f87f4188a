/*
 * Typed collection of ErpEtiquetas built on the esErpEtiquetasCollection base. One query field is
 * shared by GetDynamicQuery, Query, QueryReset and Load. The first two create and initialize it on
 * demand. QueryReset drops it. Load swaps in a caller's query. Rows become entities through
 * CreateEntityForCollection, and new items come from CreateEntity. The typed enumerator and the
 * List conversion expose the items as ErpEtiquetas.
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
	[XmlType("ErpEtiquetasCollection")]
	public class ErpEtiquetasCollection : esErpEtiquetasCollection, IEnumerable<ErpEtiquetas>
	{
		private ErpEtiquetasQuery query;
		
		public ErpEtiquetasCollection()
		{

		}
		
		public static implicit operator List<ErpEtiquetas>(ErpEtiquetasCollection coll)
		{
			List<ErpEtiquetas> list = new List<ErpEtiquetas>();
			// This goes through the typed enumerator below, so any item that is not an
			// ErpEtiquetas lands in the new list as null.
			foreach (ErpEtiquetas emp in (IEnumerable<ErpEtiquetas>)coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#region IEnumerable<ErpEtiquetas> Members

		IEnumerator<ErpEtiquetas> IEnumerable<ErpEtiquetas>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iter = enumer.GetEnumerator();
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpEtiquetas;
			}

			yield break;
		}

		#endregion
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpEtiquetasMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEtiquetasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpEtiquetas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpEtiquetas();
		}		
		
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpEtiquetasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpEtiquetasQuery();
					this.InitQuery(query);
				}
	
				return query;
			}
		}
		
		public void QueryReset()
		{
			// The next Query or GetDynamicQuery call builds and initializes a fresh query.
			this.query = null;
		}
		
		public bool Load(ErpEtiquetasQuery query)
		{
			// The given query replaces any earlier one and is initialized first, so Query returns
			// this same object when Load runs.
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		
		#endregion
			
		
		public ErpEtiquetas AddNew()
		{
			// The as cast gives null, not an exception, if the base returns another type.
			ErpEtiquetas entity = base.AddNewEntity() as ErpEtiquetas;
			
			return entity;
		}

		public ErpEtiquetas FindByPrimaryKey(int etiquetasId)
		{
			return base.FindByPrimaryKey(etiquetasId) as ErpEtiquetas;
		}

	}
}
