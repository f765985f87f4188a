/*
 * Typed collection of ErpTipoRegularizacion entities. The base collection calls CreateEntity and
 * CreateEntityForCollection to build rows, either blank or from a DataRow. Query, GetDynamicQuery
 * and Load share one cached query field, and QueryReset clears it. Typed wrappers cast base
 * results to ErpTipoRegularizacion, and the collection can be enumerated generically or converted
 * to a List.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Runtime.Serialization.Formatters;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTipoRegularizacionCollection")]
	public class ErpTipoRegularizacionCollection : esErpTipoRegularizacionCollection
			, System.Collections.Generic.IEnumerable<ErpTipoRegularizacion>
	{
		private ErpTipoRegularizacionQuery query;

		public ErpTipoRegularizacionCollection()
		{

		}
		
		//Implicit conversion to List<ErpTipoRegularizacion>
        public static implicit operator List<ErpTipoRegularizacion>(ErpTipoRegularizacionCollection coll)
        {
            // Copies the entity references into a new list in enumeration order. An empty
            // collection gives an empty list.
            List<ErpTipoRegularizacion> list = new List<ErpTipoRegularizacion>();

            foreach ( ErpTipoRegularizacion rec in coll )
				list.Add(rec);

   			return list;
        }

		override protected IMetadata Meta
		{
			get
			{
				return ErpTipoRegularizacionMetadata.Meta();
			}
		}

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoRegularizacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoRegularizacion(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpTipoRegularizacion();
		}

		[BrowsableAttribute(false)]
		public ErpTipoRegularizacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTipoRegularizacionQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTipoRegularizacionQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		/// <summary>
		/// The as cast yields null if the base returns an entity of another type.
		/// </summary>
		public ErpTipoRegularizacion AddNew()
		{
			ErpTipoRegularizacion entity = base.AddNewEntity() as ErpTipoRegularizacion;
			return entity;
		}

		/// <summary>
		/// Boxes the int key for the base lookup. The as cast turns any result that is not an
		/// ErpTipoRegularizacion into null.
		/// </summary>
		public ErpTipoRegularizacion FindByPrimaryKey(System.Int32 tipoRegularizacionId)
		{
			return base.FindByPrimaryKey((object)tipoRegularizacionId) as ErpTipoRegularizacion;
		}

		/// <summary>
		/// Wraps the non-generic enumerator of the base collection. Each item is cast with as, so
		/// an item of another type is yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpTipoRegularizacion> IEnumerable<ErpTipoRegularizacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTipoRegularizacion;
			}
		}
	} 	
}
