/*
 * A typed collection of ErpChatKeepalive entities, loaded through an ErpChatKeepaliveQuery. The
 * query is created on first use, hooked up by InitQuery so its loaded DataTable populates this
 * collection, and kept until QueryReset clears it. The base class calls CreateEntity and
 * CreateEntityForCollection to build the entities it holds.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;

using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpChatKeepaliveCollection")]
	public partial class ErpChatKeepaliveCollection : esErpChatKeepaliveCollection, IEnumerable<ErpChatKeepalive>
	{
		private ErpChatKeepaliveQuery query;

		public ErpChatKeepaliveCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new List in enumeration order; a null collection
		/// makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpChatKeepalive>(ErpChatKeepaliveCollection coll)
		{
			List<ErpChatKeepalive> list = new List<ErpChatKeepalive>();
			
			foreach (ErpChatKeepalive emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}

		#region Dynamic Query Accessor

		protected override IMetadata Meta
		{
			get { return ErpChatKeepaliveMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
            {
				this.query = new ErpChatKeepaliveQuery();
				this.InitQuery(this.query);
            }
			return this.query;
		}
		#endregion
		
		#region Enumerator

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpChatKeepalive(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpChatKeepalive();
		}		
		#endregion		

		[BrowsableAttribute(false)]
		public ErpChatKeepaliveQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpChatKeepaliveQuery();
					this.InitQuery(this.query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// Replaces the stored query with the given one and attaches it before loading, so Query
		/// then returns that same instance. A null argument fails inside InitQuery.
		/// </summary>
		public bool Load(ErpChatKeepaliveQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#region IEnumerable<ErpChatKeepalive> Members

		/// <summary>
		/// Wraps the non-generic enumerator; the as cast yields null for any element that is not an
		/// ErpChatKeepalive.
		/// </summary>
		IEnumerator<ErpChatKeepalive> IEnumerable<ErpChatKeepalive>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpChatKeepalive;
			}
		}
		#endregion

		
		new public ErpChatKeepalive AddNew()
		{
			ErpChatKeepalive entity = base.AddNewEntity() as ErpChatKeepalive;
			
			return entity;
		}

		/// <summary>
		/// The as cast returns null when the base lookup returns null or an entity of another type.
		/// </summary>
		public ErpChatKeepalive FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpChatKeepalive;
		}
		
	}
}
