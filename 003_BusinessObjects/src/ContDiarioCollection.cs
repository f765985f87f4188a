/*
 * Holds ContDiario entities, filled either from a DataSet through cargarObjetos or through a
 * ContDiarioQuery that the framework loads. The query is created lazily and shared by
 * GetDynamicQuery, Query and Load, so conditions set through Query apply to the next load until
 * QueryReset drops them. Typed enumeration, AddNew, FindByPrimaryKey and the conversion to List
 * narrow the framework's untyped entities to ContDiario.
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
	[System.Xml.Serialization.XmlType("ContDiarioCollection")]
	public class ContDiarioCollection : esContDiarioCollection, IEnumerable<ContDiario>
	{
        public void cargarObjetos(System.Data.DataSet datos)
        {
            // A DataSet with no tables leaves the collection unchanged; otherwise only the first
            // table is read, one entity per row, so an empty table also adds nothing.
            if (datos.Tables.Count <= 0)
            {
                return;
            }

            foreach (DataRow dr in datos.Tables[0].Rows)
            {
                ContDiario ceContDiario = new ContDiario(dr, null);
                this.Add(ceContDiario);
            }
        }
        /// <summary>
        /// Built on first use by GetDynamicQuery or Query, replaced by Load and set back to null by
        /// QueryReset.
        /// </summary>
        private ContDiarioQuery query;

		public ContDiarioCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order; adding to or removing
		/// from that list does not change the collection.
		/// </summary>
		public static implicit operator List<BusinessObjects.ContDiario>(ContDiarioCollection coll)
		{
			List<BusinessObjects.ContDiario> list = new List<BusinessObjects.ContDiario>();
			
			foreach (BusinessObjects.ContDiario emp in coll)
				list.Add(emp);
				
			return list;
		}
		
  		#region Protected Properties
  		
		protected override IMetadata Meta
		{
			get { return ContDiarioMetadata.Meta(); }
		}	
		#endregion
		
		#region Protected Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ContDiarioQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

        protected override esEntity CreateEntityForCollection(DataRow row)
        {
            return new ContDiario(row);
        }
        protected override esEntity CreateEntity()
		{
			return new ContDiario();
		}
		#endregion
		
			
		#region Query Logic
		[BrowsableAttribute( false )]
		public ContDiarioQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ContDiarioQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}


		public bool Load(ContDiarioQuery query)
		{
			// Setting the field first makes Query return this same instance, so the load below
			// runs the passed query rather than a lazily built one.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

        public ContDiario AddNew()
        {
            ContDiario entity = base.AddNewEntity() as ContDiario;
			
			return entity;
		}
		#endregion

		#region Find By Primary Key
		public ContDiario FindByPrimaryKey(int id)
		{
			// The as cast yields null whenever the base result is not a ContDiario.
			return base.FindByPrimaryKey(id) as ContDiario;
		}
		#endregion

		#region IEnumerable<ContDiario> Members

		IEnumerator<ContDiario> IEnumerable<ContDiario>.GetEnumerator()
		{
			System.Collections.IEnumerator e = ((System.Collections.IEnumerable)this).GetEnumerator();
			while (e.MoveNext())
			{
				// The as cast yields null for an element that is not a ContDiario instead of
				// throwing.
				yield return e.Current as ContDiario;
			}
		}
		
		#endregion
		
	}
}
