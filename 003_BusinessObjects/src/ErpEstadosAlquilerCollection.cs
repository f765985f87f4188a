/*
 * Typed collection of ErpEstadosAlquiler entities over the shared ErpEstadosAlquilerMetadata. The
 * base asks CreateEntity and CreateEntityForCollection for each new or loaded item. It obtains its
 * query through GetDynamicQuery, which shares one lazily built field with Query and Load;
 * QueryReset discards it. Typed enumeration and a List conversion sit on top of the base's
 * non-generic enumeration.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

	
namespace BusinessObjects
{
    [Serializable]
    [XmlType("ErpEstadosAlquilerCollection")]
	public class ErpEstadosAlquilerCollection : esErpEstadosAlquilerCollection, IEnumerable<ErpEstadosAlquiler>
	{
		public ErpEstadosAlquilerCollection()
		{
		}

		#region Conversion Operator
		public static implicit operator List<ErpEstadosAlquiler>(ErpEstadosAlquilerCollection coll)
		{
			// Builds a new list holding the same entity references in enumeration order. Adding or
			// removing list items leaves the collection unchanged.
			List<ErpEstadosAlquiler> list = new List<ErpEstadosAlquiler>();
			
			foreach (ErpEstadosAlquiler emp in coll)
			{
				list.Add(emp);
			}
			
			return list;			
		}
		#endregion
		
        #region Private Members

        // Used for our Dynamic Query mechanism
        private ErpEstadosAlquilerQuery query;

        #endregion

		override protected IMetadata Meta
		{
			get { return ErpEstadosAlquilerMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpEstadosAlquilerQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			// Wraps each loaded row in the typed entity, so indexed and enumerated items are
			// ErpEstadosAlquiler.
			return new ErpEstadosAlquiler(row);
		}

		override protected esEntity CreateEntity()
		{
			return new ErpEstadosAlquiler();
		}
		
		#region Query Logic

        [Browsable(false)]
        public ErpEstadosAlquilerQuery Query
        {
            get
            {
                if (this.query == null)
                {
                    this.query = new ErpEstadosAlquilerQuery();
                    this.InitQuery(this.query);
                }

                return this.query;
            }
        }
        
        public void QueryReset()
        {
            this.query = null;
        }

        public bool Load(ErpEstadosAlquilerQuery query)
        {
            // Replaces any cached query, hooks it to this collection, then loads through it.
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }

        public ErpEstadosAlquiler AddNew()
		{
			// Casts with as, so a base entity of another type comes back as null instead of
			// throwing.
			ErpEstadosAlquiler entity = base.AddNewEntity() as ErpEstadosAlquiler;
			
			return entity;
		}

		public ErpEstadosAlquiler FindByPrimaryKey(System.Int32 estadoAlquilerId)
		{
			// Casts with as, so a null or differently typed base result comes back as null.
			return base.FindByPrimaryKey(estadoAlquilerId) as ErpEstadosAlquiler;
		}


		#endregion

        IEnumerator<ErpEstadosAlquiler> IEnumerable<ErpEstadosAlquiler>.GetEnumerator()
        {
            // Walks the non-generic enumerator and casts each item with as, so an item of another
            // type yields null rather than an exception.
            System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ErpEstadosAlquiler;
            }
        }
    }
}
