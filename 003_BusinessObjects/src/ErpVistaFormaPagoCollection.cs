/*
 * Typed collection of ErpVistaFormaPago entities over the base collection. It supplies the
 * metadata and creates one entity per DataRow when the base collection fills itself. It keeps a
 * single lazily created query shared by GetDynamicQuery, Query and Load. Generic enumeration and
 * the implicit List conversion both walk the non-generic enumerator of the base.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpVistaFormaPagoCollection")]
	public class ErpVistaFormaPagoCollection : esErpVistaFormaPagoCollection, IEnumerable<ErpVistaFormaPago>
	{
		ErpVistaFormaPagoQuery query;

		public ErpVistaFormaPagoCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpVistaFormaPago>(ErpVistaFormaPagoCollection coll)
		{
			List<ErpVistaFormaPago> list = new List<ErpVistaFormaPago>();
			
			foreach (ErpVistaFormaPago emp in coll)
			
				list.Add(emp);
				
			return list;
		}
		protected override IMetadata Meta
        {
            get
            {
                return ErpVistaFormaPagoMetadata.Meta();
            }
        }

        protected override esDynamicQuery GetDynamicQuery()
        {
			if (this.query == null)
			{
				this.query = new ErpVistaFormaPagoQuery();
				this.InitQuery(query);
			}

			return this.query;
        }

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaFormaPago(row);
		}
			
		protected override esEntity CreateEntity()
		{
			return new ErpVistaFormaPago();
		}

        /// <summary>
        /// Loads all of the records in the database
        /// </summary>
        /// <returns>Returns true if the load succeeded.</returns>
        public override bool LoadAll()
        {
			// Passes DynamicSQL, so the load runs as a generated query instead of a stored
			// procedure call.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
        }
		

		
		[BrowsableAttribute( false )]
		public ErpVistaFormaPagoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaFormaPagoQuery();
					InitQuery(query);
				}

				return this.query;
			}
		}

		
		public void QueryReset()
		{
			query = null;
		}


		/// <summary>
		/// Stores the given query in place of any earlier one, wires it, then loads through Query,
		/// which returns that same object.
		/// </summary>
		public bool Load(ErpVistaFormaPagoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
            return this.Query.Load();
		}
		

		/// <summary>
		/// Adds a new blank <see cref="ErpVistaFormaPago"/> instance.
		///</summary>
		///<returns>A strongly-typed instance of <see cref="ErpVistaFormaPago"/>.</returns>

		public new ErpVistaFormaPago AddNew()
		{
			ErpVistaFormaPago entity = base.AddNewEntity() as ErpVistaFormaPago;
			return entity;
		}
		
		#region IEnumerable<ErpVistaFormaPago> Members

		IEnumerator<ErpVistaFormaPago> IEnumerable<ErpVistaFormaPago>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// Items that are not ErpVistaFormaPago come out as null because of the as cast.
				yield return iterator.Current as ErpVistaFormaPago;
			}
		}

		#endregion


	}
}
