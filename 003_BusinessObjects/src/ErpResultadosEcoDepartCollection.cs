/*
 * Concrete collection of ErpResultadosEcoDepart rows. It supplies the metadata, creates entities
 * for loaded rows and for new items, and keeps one lazily built query wired through InitQuery so
 * that loading it fills this collection. Generic enumeration and the implicit List conversion both
 * walk the base non-generic enumerator and cast each item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpResultadosEcoDepartCollection")]
	public class ErpResultadosEcoDepartCollection : esErpResultadosEcoDepartCollection, IEnumerable<ErpResultadosEcoDepart>
	{
		public ErpResultadosEcoDepartCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new list, so later adds or removals on the collection do
		/// not change the list.
		/// </summary>
		public static implicit operator List<ErpResultadosEcoDepart>(ErpResultadosEcoDepartCollection coll)
		{
			List<ErpResultadosEcoDepart> list = new List<ErpResultadosEcoDepart>();
			
			foreach (ErpResultadosEcoDepart emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
			
		#region Housekeeping methods	

		override protected IMetadata Meta
		{
			get
			{
				return ErpResultadosEcoDepartMetadata.Meta();
			}
		}	
		#endregion

		private ErpResultadosEcoDepartQuery query;
		
		override protected  esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpResultadosEcoDepartQuery();
				InitQuery(query);
			}
			
			return this.query;
		}
	
		#region IEnumerable<ErpResultadosEcoDepart> Members

		/// <summary>
		/// The as-cast yields null for any item that is not an ErpResultadosEcoDepart rather than
		/// throwing.
		/// </summary>
		IEnumerator<ErpResultadosEcoDepart> IEnumerable<ErpResultadosEcoDepart>.GetEnumerator()
		{            
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpResultadosEcoDepart;
			}
		}
		#endregion
		
		/// <summary>
		/// The row-based constructor binds the new entity to an existing row, while CreateEntity
		/// returns one with no row yet.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpResultadosEcoDepart(row);
		}

        override protected esEntity CreateEntity()
		{
			return new ErpResultadosEcoDepart();
		}
		 
		
		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpResultadosEcoDepartQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpResultadosEcoDepartQuery();
					InitQuery(this.query);
				}
		
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The given query replaces the cached one and is rewired to this collection, so its
		/// results fill this collection.
		/// </summary>
		public bool Load(ErpResultadosEcoDepartQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();	
		}
		#endregion
		
		public ErpResultadosEcoDepart AddNew()
		{
			ErpResultadosEcoDepart entity = base.AddNewEntity() as ErpResultadosEcoDepart;
			
			return entity;
		}
	
		/// <summary>
		/// The as-cast gives null when the base returns null or an object of another type.
		/// </summary>
		public ErpResultadosEcoDepart FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpResultadosEcoDepart;
		}
    }
}
