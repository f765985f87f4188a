/*
 * Typed collection of ErpConfiCfg entities that loads through an ErpConfiCfgQuery built on first
 * use. GetDynamicQuery or Query create the query, and it is wired through InitQuery before
 * loading; Load swaps in a query built by the caller instead. Each returned row becomes an entity
 * through CreateEntityForCollection. The typed enumerator and the List conversion cast each stored
 * element back to ErpConfiCfg.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using BusinessObjects;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
			
namespace BusinessObjects
{	
	[Serializable]
	[XmlType("ErpConfiCfgCollection")]
	public class ErpConfiCfgCollection : esErpConfiCfgCollection, IEnumerable<ErpConfiCfg>
	{
		public ErpConfiCfgCollection()
		{
		}

		#region Query Logic
		/// <summary>
		/// Creates the query once and reuses it, so conditions added through Query and through this
		/// method build up on the same object.
		/// </summary>
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpConfiCfgQuery();
				InitQuery(query);
			}
			
			return this.query;
		}
		
        #region GetByQuery
		
		/// <summary>
		/// 	Dynamic query loader.
		/// </summary>
        public bool Load(ErpConfiCfgQuery query)
        {
            // The caller's query replaces any earlier one and is wired before Query hands it back
            // to be loaded.
            this.query = query;
            this.InitQuery(query);
            return this.Query.Load();
        }
		#endregion
        
		[BrowsableAttribute( false )]
		public ErpConfiCfgQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpConfiCfgQuery();
					InitQuery(query);
				}
				
				return this.query;
			}		
		}
		
		public void QueryReset()
		{
			// Dropping the reference makes the next Query access build a fresh query with no
			// conditions.
			this.query = null;
		}	
		
        private ErpConfiCfgQuery query;
		#endregion
		
		#region Casting Methods/Operators/etc.
		
		/// <summary>
		/// 	Casts this typed collection to a List<ErpConfiCfg> as ToList();
		/// </summary>
		public static implicit operator List<ErpConfiCfg>(ErpConfiCfgCollection coll)
		{
			List<ErpConfiCfg> list = new List<ErpConfiCfg>();
			
			// Goes through the typed enumerator, so any element that is not an ErpConfiCfg is
			// added as null.
			foreach (ErpConfiCfg obj in (IEnumerable<ErpConfiCfg>)coll)
			{
				list.Add(obj);
			}

			return list;
		}
		
		#endregion
		
		#region Create Methods
		#region Create Methods
		#endregion
		#endregion
		#region Create Overrides
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpConfiCfg(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpConfiCfg();
		}
		#endregion
		
		#region Metadata
		
		protected override EntitySpaces.Interfaces.IMetadata Meta
		{
			get { return ErpConfiCfgMetadata.Meta(); }
		}
		#endregion

		#region Collection Methods
		#region Collection Methods
		public ErpConfiCfg AddNew()
		{
			ErpConfiCfg entity = base.AddNewEntity() as ErpConfiCfg;
			
			return entity;
		}
		
		public ErpConfiCfg FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpConfiCfg;
		}
				
		#endregion
		#endregion
		
		#region IEnumerable<ErpConfiCfg> Members
		#region IEnumerable<ErpConfiCfg> Members
		IEnumerator<ErpConfiCfg> IEnumerable<ErpConfiCfg>.GetEnumerator()
		{
			// The base collection's non-generic enumerator supplies the elements, and the as cast
			// yields null for an element of another type.
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpConfiCfg;
			}
		}
		#endregion
		#endregion
	}
}
