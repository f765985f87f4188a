/*
 * A typed collection of ErpDetalleProcesos entities over the framework's generic entity
 * collection. The framework builds an ErpDetalleProcesos for each loaded DataRow through
 * CreateEntityForCollection. Query and GetDynamicQuery share one lazily built query whose results
 * fill this collection. The class also adds typed enumeration, typed AddNew and FindByPrimaryKey,
 * and an implicit conversion to List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDetalleProcesosCollection")]
	public class ErpDetalleProcesosCollection : esErpDetalleProcesosCollection, IEnumerable<ErpDetalleProcesos>
	{
		public ErpDetalleProcesosCollection() {}	
		/// <summary>
		/// Builds a new List that holds references to the same entity objects, so edits through the
		/// list change the collection's entities.
		/// </summary>
		public static implicit operator List<ErpDetalleProcesos>(ErpDetalleProcesosCollection coll)
		{
			List<ErpDetalleProcesos> list = new List<ErpDetalleProcesos>();
			
			foreach (ErpDetalleProcesos emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get { return ErpDetalleProcesosMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpDetalleProcesosQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
        {
            // Each DataRow from a load is wrapped in a typed entity, which is why enumeration and
            // the casts below yield ErpDetalleProcesos.
            return new ErpDetalleProcesos(row);
        }

        protected override esEntity CreateEntity()
        {
            return new ErpDetalleProcesos();
        }

		[BrowsableAttribute( false )]
		public ErpDetalleProcesosQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpDetalleProcesosQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDetalleProcesosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		private ErpDetalleProcesosQuery query;

		#region IEnumerable<ErpDetalleProcesos> Members

        IEnumerator<ErpDetalleProcesos> IEnumerable<ErpDetalleProcesos>.GetEnumerator()
        {
            IEnumerable enumer = (IEnumerable)this;
            IEnumerator iterator = enumer.GetEnumerator();
            // Walks the non-generic enumerator and casts each item with 'as', so an item of
            // another type would come out as null instead of throwing.
            while (iterator.MoveNext())
                yield return (iterator.Current as ErpDetalleProcesos);
        }

        #endregion

		#region Find Methods
		public ErpDetalleProcesos AddNew()
		{
			return this.AddNewEntity() as ErpDetalleProcesos;
		}
		
		public ErpDetalleProcesos FindByPrimaryKey(System.Int32 idDetalle)
		{
			// Narrows the base lookup result by casting with 'as'. When no entity has that
			// IdDetalle, the result is null.
			return base.FindByPrimaryKey(idDetalle) as ErpDetalleProcesos;
		}
		#endregion

	}
}
