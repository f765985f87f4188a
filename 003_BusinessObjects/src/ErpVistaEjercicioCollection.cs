/*
 * Typed collection of ErpVistaEjercicio entities over the esErpVistaEjercicioCollection base. It
 * supplies the shared metadata, creates ErpVistaEjercicio instances for new or loaded rows, and
 * offers typed enumeration and a List conversion. Like the entity, it caches one query: Query
 * creates and initialises it on first use, Load replaces it with a caller's query, and QueryReset
 * clears it.
 */
#region Using directives

using System;
using System.Collections.Generic;
using System.ComponentModel;

using System.Data;

using EntitySpaces;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion
	
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaEjercicioCollection")]
	public class ErpVistaEjercicioCollection : esErpVistaEjercicioCollection, System.Collections.Generic.IEnumerable<ErpVistaEjercicio>, System.Collections.IEnumerable
	{
		private ErpVistaEjercicioQuery query;

        public ErpVistaEjercicioCollection()
		{
		}

		/// <summary>
		/// Copies the entities into a new list in enumeration order; the list is separate, but the
		/// entity objects are shared with the collection.
		/// </summary>
		public static implicit operator List<ErpVistaEjercicio>(ErpVistaEjercicioCollection coll)
		{
			List<ErpVistaEjercicio> list = new List<ErpVistaEjercicio>();
			

			foreach (ErpVistaEjercicio emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get {return ErpVistaEjercicioMetadata.Meta();}
		}

        protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ErpVistaEjercicioQuery();
                this.InitQuery(query);
            }

            return this.query;
        }
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaEjercicio(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{    
            return new ErpVistaEjercicio();
		}

        override public bool LoadAll()
        {
            // Routes LoadAll through dynamic SQL instead of the stored procedures named in the
            // metadata.
            return this.LoadAll(esSqlAccessType.DynamicSQL);
        }	
		
		#region IEnumerable<ErpVistaEjercicio> Members
        /// <summary>
        /// Wraps the non-generic enumerator; the as cast turns any item that is not an
        /// ErpVistaEjercicio into null instead of throwing.
        /// </summary>
        System.Collections.Generic.IEnumerator<ErpVistaEjercicio> System.Collections.Generic.IEnumerable<ErpVistaEjercicio>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpVistaEjercicio;
			}
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpVistaEjercicioQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ErpVistaEjercicioQuery();
                    this.InitQuery(query);
                }
			
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

        public bool Load(ErpVistaEjercicioQuery query)
        {
            this.query = query;
            this.InitQuery(this.query);
            return this.Query.Load();
        }
		
		public ErpVistaEjercicio AddNew()
		{
			// The as cast yields null if the base creates an entity of another type.
			ErpVistaEjercicio entity = base.AddNewEntity() as ErpVistaEjercicio;
			
			return entity;
		}
	}
}
