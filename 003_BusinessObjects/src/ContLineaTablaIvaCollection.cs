/*
 * Holds ContLineaTablaIva entities loaded through a lazily built ContLineaTablaIvaQuery shared by
 * GetDynamicQuery, Query and Load. The framework creates entities through the CreateEntity
 * overrides, and the typed members narrow its results to ContLineaTablaIva.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ContLineaTablaIvaCollection")]
	public class ContLineaTablaIvaCollection : esContLineaTablaIvaCollection, IEnumerable<ContLineaTablaIva>
	{
        /// <summary>
        /// Null until first needed by GetDynamicQuery or Query, and again after QueryReset.
        /// </summary>
        private ContLineaTablaIvaQuery query;
		public ContLineaTablaIvaCollection()
		{

		}

		/// <summary>
		/// Returns a new List with the same entity references; the collection itself is not
		/// changed.
		/// </summary>
		public static implicit operator List<BusinessObjects.ContLineaTablaIva>(ContLineaTablaIvaCollection coll)
		{
			List<BusinessObjects.ContLineaTablaIva> list = new List<BusinessObjects.ContLineaTablaIva>();
			
			foreach (BusinessObjects.ContLineaTablaIva emp in coll)
				list.Add(emp);
				
			return list;
		}
		
  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ContLineaTablaIvaMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContLineaTablaIvaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Uses the row constructor rather than the column-parsing one, which ContTablaIva uses
            // instead.
            return new ContLineaTablaIva(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ContLineaTablaIva();
		}
		#endregion
		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ContLineaTablaIvaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContLineaTablaIvaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ContLineaTablaIvaQuery query)
		{
			// Setting the field before calling Query makes the load run the passed query.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ContLineaTablaIva AddNew()
        {
            ContLineaTablaIva entity = base.AddNewEntity() as ContLineaTablaIva;
			
			return entity;
		}
		#endregion

		#region Find By Primary Key
		public ContLineaTablaIva FindByPrimaryKey(int id)
		{
			// Null when the base result is not a ContLineaTablaIva.
			return base.FindByPrimaryKey(id) as ContLineaTablaIva;
		}
		#endregion

		#region IEnumerable<ContLineaTablaIva> Members

		IEnumerator<ContLineaTablaIva> IEnumerable<ContLineaTablaIva>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// Non-matching elements are yielded as null by the as cast.
				yield return e.Current as ContLineaTablaIva;
			}
		}
		
		#endregion
		
	}
}
