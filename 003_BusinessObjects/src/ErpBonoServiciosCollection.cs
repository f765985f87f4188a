/*
 * Holds a typed set of ErpBonoServicios entities built from loaded rows or by AddNew, with one
 * cached query that Query, GetDynamicQuery and Load share. Typed enumeration and an implicit
 * conversion to List expose the items without casting.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpBonoServiciosCollection")]
	public class ErpBonoServiciosCollection : esErpBonoServiciosCollection, IEnumerable< ErpBonoServicios >
	{
		private ErpBonoServiciosQuery query;

		#region ErpBonoServiciosCollection_Static
		
		/// <summary>
		/// Builds a new list on each conversion, in enumeration order; an empty collection gives an
		/// empty list.
		/// </summary>
		public static implicit operator List<ErpBonoServicios>(ErpBonoServiciosCollection coll)
		{
			List<ErpBonoServicios> list = new List<ErpBonoServicios>();
			
			foreach (ErpBonoServicios emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion
		
		#region Constructors
		
		public ErpBonoServiciosCollection()
		: base()
		{
		}
		#endregion
		
		#region Properties
		
		protected override EntitySpaces.Interfaces.IMetadata Meta {
			get {
				return ErpBonoServiciosMetadata.Meta();
			}
		}
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBonoServiciosQuery();
				InitQuery(this.query);
			}
			
			return (ErpBonoServiciosQuery)this.query;
		}
		
		/// <summary>
		/// Called once per DataRow when the collection is filled from a loaded table.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row) {
			return new ErpBonoServicios(row);
		}
		
		/// <summary>
		/// Used when a new entity is added, so AddNew receives an ErpBonoServicios.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntity() {
			return new ErpBonoServicios();
		}
		
		[System.ComponentModel.Browsable(false)]
		public ErpBonoServiciosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpBonoServiciosQuery();
					InitQuery(this.query);
				}

				return (ErpBonoServiciosQuery) this.query;
			}
		}
		
		/// <summary>
		/// The next Query access starts a fresh query, discarding earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpBonoServiciosQuery query)
		{
			// The given query replaces the cached one and is wired to this collection, so loaded
			// rows fill it.
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		#region Static Methods
		public ErpBonoServicios AddNew()
		{
			ErpBonoServicios entity = base.AddNewEntity() as ErpBonoServicios;
			
			return entity;
		}

		/// <summary>
		/// Looks up by the integer id_bono key; the as cast yields null for any result that is not
		/// an ErpBonoServicios.
		/// </summary>
		public ErpBonoServicios FindByPrimaryKey(System.Int32 idBono)
		{
			return base.FindByPrimaryKey(idBono) as ErpBonoServicios;
		}
		#endregion
		
        #region IEnumerable< ErpBonoServicios> Members

        /// <summary>
        /// Wraps the non-generic enumerator, casting each item with as, so an item of another type
        /// comes out as null rather than throwing.
        /// </summary>
        IEnumerator< ErpBonoServicios> IEnumerable<ErpBonoServicios>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpBonoServicios;
            }
        }

        #endregion
	}
}
