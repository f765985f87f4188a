/*
 * Typed collection of ErpAlbCliLineaLotes rows that adds no queries of its own. The base class
 * calls the factory overrides to create entities, and the single query field is shared by Query
 * and GetDynamicQuery. Members can be enumerated as ErpAlbCliLineaLotes or copied into a List.
 */
using BusinessObjects;
using System;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Data;
using System.Xml.Serialization;

namespace BusinessObjects
{




	[Serializable]
	[XmlType("ErpAlbCliLineaLotesCollection")]
	public class ErpAlbCliLineaLotesCollection : esErpAlbCliLineaLotesCollection, IEnumerable<ErpAlbCliLineaLotes>
	{
		public ErpAlbCliLineaLotesCollection()
		{

		}

		/// <summary>
		/// Copies the current members into a new list, so later additions to the collection are not
		/// reflected in it.
		/// </summary>
		public static implicit operator List<ErpAlbCliLineaLotes>(ErpAlbCliLineaLotesCollection coll)
		{
			List<ErpAlbCliLineaLotes> list = new List<ErpAlbCliLineaLotes>();
			
			foreach (ErpAlbCliLineaLotes emp in coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return ErpAlbCliLineaLotesMetadata.Meta(); }
		}
		
		
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// The query is created on first use, initialised against this collection and kept
			// until QueryReset.
			if (this.query == null)
			{
				this.query = new ErpAlbCliLineaLotesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpAlbCliLineaLotesQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpAlbCliLineaLotesQuery();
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
		/// Swapping in the caller's query means later reads of Query return it, conditions
		/// included.
		/// </summary>
		public bool Load(ErpAlbCliLineaLotesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpAlbCliLineaLotesQuery query;
		#endregion
		
		#region IEnumerable<ErpAlbCliLineaLotes> Members

		IEnumerator<ErpAlbCliLineaLotes> IEnumerable<ErpAlbCliLineaLotes>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The as-cast yields null for any member of another type.
				yield return iterator.Current as ErpAlbCliLineaLotes;
			}
		}

		#endregion

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			// Gives the base collection typed entities, built from a DataRow when loading and
			// empty for AddNew.
			return new ErpAlbCliLineaLotes(row);
		}

		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpAlbCliLineaLotes();
		}
		
		
		#region Methods Floating Query

		/// <summary>
		/// Add an empty new entity to the collection and returns the new entity
		/// </summary>
		public ErpAlbCliLineaLotes AddNew()
		{
			ErpAlbCliLineaLotes entity = this.AddNewEntity() as ErpAlbCliLineaLotes;
			
			return entity;
		}
		
		
		public ErpAlbCliLineaLotes FindByPrimaryKey(int lineaLoteId)
		{
			// The int key is boxed to fit the base method's object parameter. A result of another
			// type comes back as null.
			return base.FindByPrimaryKey((object)lineaLoteId) as ErpAlbCliLineaLotes;
		}

		#endregion


	}

}
