/*
 * Holds ContFormaPago entities, filled from the first table of a DataSet through cargarObjetos or
 * through a lazily built ContFormaPagoQuery shared by GetDynamicQuery, Query and Load. DeleteAll
 * detaches every entity so the list can be filled again. Typed enumeration, AddNew,
 * FindByPrimaryKey and the conversion to List narrow results to ContFormaPago.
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
    [System.Xml.Serialization.XmlType("ContFormaPagoCollection")]
    public class ContFormaPagoCollection : esContFormaPagoCollection, IEnumerable<ContFormaPago>
    {
        public void cargarObjetos(System.Data.DataSet datos)
        {
            // With no tables nothing is added; with tables only the first is read, each row
            // through the column-parsing ContFormaPago constructor, so a bad value stops the load
            // with the rows before it already added.
            if (datos.Tables.Count <= 0)
            {
                return;
            }

            foreach (DataRow dr in datos.Tables[0].Rows)
            {
                ContFormaPago ceContFormaPago = new ContFormaPago(dr, null);
                this.Add(ceContFormaPago);
            }
        }
        /// <summary>Empties the list before it is filled again from the accounting service (nothing is deleted there).</summary>
        public void DeleteAll()
        {
            // The entities are first copied into a separate List so that DetachEntity, which takes
            // each one out of this collection, does not change the sequence being iterated.
            foreach (ContFormaPago f in new List<ContFormaPago>(this)) DetachEntity(f);
        }

        private ContFormaPagoQuery query;
        public ContFormaPagoCollection()
		{

		}

		/// <summary>
		/// Creates a new List holding the same entity references in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ContFormaPago>(ContFormaPagoCollection coll)
		{
			List<BusinessObjects.ContFormaPago> list = new List<BusinessObjects.ContFormaPago>();
			
			foreach (BusinessObjects.ContFormaPago emp in coll)
				list.Add(emp);
				
			return list;
		}
		
  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ContFormaPagoMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		/// <summary>
		/// Shares the query field with Query, so both return the same instance until QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContFormaPagoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContFormaPago(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ContFormaPago();
		}
		#endregion
		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ContFormaPagoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContFormaPagoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ContFormaPagoQuery query)
		{
			// Storing the passed query first makes Query return it for the load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ContFormaPago AddNew()
        {
            ContFormaPago entity = base.AddNewEntity() as ContFormaPago;
			
			return entity;
		}
		#endregion

		#region Find By Primary Key
		public ContFormaPago FindByPrimaryKey(int id)
		{
			// The as cast returns null when the base result is not a ContFormaPago.
			return base.FindByPrimaryKey(id) as ContFormaPago;
		}
		#endregion

		#region IEnumerable<ContFormaPago> Members

		IEnumerator<ContFormaPago> IEnumerable<ContFormaPago>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// Anything that is not a ContFormaPago is yielded as null.
				yield return e.Current as ContFormaPago;
			}
		}
		
		#endregion
		
	}
}
