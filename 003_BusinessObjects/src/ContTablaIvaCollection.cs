/*
 * Holds ContTablaIva entities, filled from the first table of a DataSet through cargarObjetos or
 * through a lazily built ContTablaIvaQuery shared by GetDynamicQuery, Query and Load. Typed
 * enumeration, AddNew, FindByPrimaryKey and the conversion to List narrow results to ContTablaIva.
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
	[System.Xml.Serialization.XmlType("ContTablaIvaCollection")]
	public class ContTablaIvaCollection : esContTablaIvaCollection, IEnumerable<ContTablaIva>
	{
        private ContTablaIvaQuery query;
        /// <summary>
        /// The DataSet must hold at least one table, since Tables[0] is read directly; lineas is
        /// passed to every ContTablaIva and decides whether its VAT lines are read from child rows.
        /// </summary>
        public void cargarObjetos(System.Data.DataSet datos, bool lineas)
        {
            foreach (DataRow dr in datos.Tables[0].Rows)
            {
                ContTablaIva ceContTablaIva = new ContTablaIva(dr, lineas);
                this.Add(ceContTablaIva);
            }
        }
		public ContTablaIvaCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order.
		/// </summary>
		public static implicit operator List<BusinessObjects.ContTablaIva>(ContTablaIvaCollection coll)
		{
			List<BusinessObjects.ContTablaIva> list = new List<BusinessObjects.ContTablaIva>();
			
			foreach (BusinessObjects.ContTablaIva emp in coll)
				list.Add(emp);
				
			return list;
		}
		
  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ContTablaIvaMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContTablaIvaQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Uses the framework's row constructor, which neither reads the VAT lines nor creates
            // listaIva.
            return new ContTablaIva(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ContTablaIva();
		}
		#endregion
		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ContTablaIvaQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContTablaIvaQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ContTablaIvaQuery query)
		{
			// The passed query becomes the stored one, so Query returns it and Load runs it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ContTablaIva AddNew()
        {
            ContTablaIva entity = base.AddNewEntity() as ContTablaIva;
			
			return entity;
		}
		#endregion

		#region Find By Primary Key
		public ContTablaIva FindByPrimaryKey(int id)
		{
			// Null when the base result is not a ContTablaIva.
			return base.FindByPrimaryKey(id) as ContTablaIva;
		}
		#endregion

		#region IEnumerable<ContTablaIva> Members

		IEnumerator<ContTablaIva> IEnumerable<ContTablaIva>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// Elements that are not ContTablaIva are yielded as null.
				yield return e.Current as ContTablaIva;
			}
		}
		
		#endregion
		
	}
}
