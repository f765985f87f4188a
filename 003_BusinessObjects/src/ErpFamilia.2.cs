/*
 * Defines the collection and query types for family entities. The collection lazily creates one
 * query object and keeps it in a single field. Both the public Query property and the framework's
 * GetDynamicQuery return that same object, so filters set through Query drive the next load. The
 * collection can also load the families linked to a voucher through a link table, copy itself into
 * a plain List, and be enumerated with typed items.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpFamiliaCollection")]
	public class ErpFamiliaCollection : esErpFamiliaCollection, System.Collections.Generic.IEnumerable<ErpFamilia>
	{
		private ErpFamiliaQuery query;

         /// <summary>
         /// Runs a many-to-many load for the families linked in CRM_VALE_FAMILIAS to the voucher id
         /// passed in. The string names both tables, the joining columns, and the column compared
         /// with the IdVale parameter. Returns whatever Load returns.
         /// </summary>
         public bool ManyToManyCrmValesDescuentoCollection(System.Nullable<System.Int32> IdVale) 
        { 
             EntitySpaces.Interfaces.esParameters p = new EntitySpaces.Interfaces.esParameters();
             p.Add("IdVale", IdVale);
             return this.Load(EntitySpaces.Interfaces.esQueryType.ManyToMany, "ERP_FAMILIA,CRM_VALE_FAMILIAS|familia_id,id_familia|id_vale", p); 
        } 

		public ErpFamiliaCollection()
		{
		}
		
		/// <summary>
		/// Copies each entity reference into a new List, so adding to or removing from the list
		/// leaves the collection unchanged.
		/// </summary>
		static public implicit operator List<ErpFamilia>(ErpFamiliaCollection coll)
 	   {
		List<ErpFamilia> list = new List<ErpFamilia>();
		
		foreach (ErpFamilia emp in coll)
		{
		    list.Add(emp);
		}
        return list;
    	}
    	
	
		#region Esta region no es para mostrar
		protected override IMetadata Meta { get { return ErpFamiliaMetadata.Meta(); } }
		protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpFamiliaQuery();
                this.InitQuery(query);
            }
			return this.query;
        }
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpFamilia(row);
		}
		protected override esEntity CreateEntity() 
		{
			return new ErpFamilia();
		}
		#endregion
		
		#region Usar estos
		[BrowsableAttribute(false)]
		public ErpFamiliaQuery Query
		{
			get 
			{
				if (this.query == null)
				{
					this.query = new ErpFamiliaQuery();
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
		/// Replaces the held query with the given one, so Query returns it from then on. Call
		/// QueryReset to go back to a fresh query.
		/// </summary>
		public bool Load(ErpFamiliaQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		public ErpFamilia AddNew()
		{
			ErpFamilia entity = base.AddNewEntity() as ErpFamilia;
			return entity;
		}

		public ErpFamilia FindByPrimaryKey(int familiaId)
		{
			return base.FindByPrimaryKey(familiaId) as ErpFamilia;
		}

		#endregion
		
		#region IEnumerable<ErpFamilia> Members
		System.Collections.Generic.IEnumerator<ErpFamilia> System.Collections.Generic.IEnumerable<ErpFamilia>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			foreach (ErpFamilia entity in enumer)
				yield return entity;
		}
		#endregion
	}



	[Serializable]
	public class ErpFamiliaQuery : esErpFamiliaQuery
	{
	
		public ErpFamiliaQuery() : base()
		{
		}
		
		public ErpFamiliaQuery(string joinAlias)
		{
			this.es.JoinAlias = joinAlias;
		}
		
	}

}
