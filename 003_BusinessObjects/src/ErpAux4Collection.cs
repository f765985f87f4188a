/*
 * Holds a set of ErpAux4 entities loaded by an ErpAux4Query. The base collection calls the two
 * factory overrides to turn DataRows into ErpAux4 objects. A single query field is created on
 * first use and wired through InitQuery, so loaded rows fill this collection. AddNew,
 * FindByPrimaryKey and the generic enumerator cast the base results to ErpAux4.
 */
using System;
using System.Collections.Generic;
using System.Data;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpAux4Collection")]
	public class ErpAux4Collection : esErpAux4Collection, IEnumerable<ErpAux4>
	{
		public ErpAux4Collection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new list, so items added to or removed from the
		/// collection afterwards are not reflected in it.
		/// </summary>
		public static implicit operator List<ErpAux4>(ErpAux4Collection coll)
		{
			List<ErpAux4> list = new List<ErpAux4>();
			
			foreach (ErpAux4 emp in coll)
				list.Add(emp);
				
			return list;
		}
		
			
		override protected IMetadata Meta
		{
			get
			{
				return ErpAux4Metadata.Meta();
			}
		}	
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpAux4Query();
				this.InitQuery(query);
			}
			return this.query;
		}

		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpAux4(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpAux4();
		}

		#region Query Logic
		
		private ErpAux4Query query;
		
		[System.ComponentModel.Browsable(false)]
		public ErpAux4Query Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAux4Query();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// Replaces the stored query with the caller's. Through the base OnQueryLoaded, the result
		/// is true only when at least one row was loaded.
		/// </summary>
		public bool Load(ErpAux4Query query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		
		public ErpAux4 AddNew()
		{
			ErpAux4 entity = base.AddNewEntity() as ErpAux4;
			
			return entity;
		}


		/// <summary>
		/// The as-cast turns any result that is not an ErpAux4, including null, into null.
		/// </summary>
		public ErpAux4 FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpAux4;
		}
		
        #region IEnumerable<ErpAux4> Members

        /// <summary>
        /// Adapts the base non-generic enumerator. Each item is cast with as, so an item that is
        /// not an ErpAux4 comes out as null.
        /// </summary>
        IEnumerator<ErpAux4> IEnumerable<ErpAux4>.GetEnumerator()
        {
            System.Collections.IEnumerable enumer = this;
            System.Collections.IEnumerator iter = enumer.GetEnumerator();
            
            while (iter.MoveNext())
            {
                yield return iter.Current as ErpAux4;
            }
        }

        #endregion
	}
}
