/*
 * Holds a loadable set of production-order materials. A single lazily built query is shared by the
 * framework hook and the public Query property, and can be cleared with QueryReset or replaced
 * through Load. Factory overrides turn rows into ErpOrdenProduccionMaterial objects, and typed
 * wrappers cover adding, primary-key lookup and generic enumeration. A phase also creates one of
 * these for its material children.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpOrdenProduccionMaterialCollection")]
	public class ErpOrdenProduccionMaterialCollection : esErpOrdenProduccionMaterialCollection, IEnumerable<ErpOrdenProduccionMaterial>
	{
		/// <summary>
		/// Null until first use or after QueryReset; the next access then creates and initializes a
		/// fresh query.
		/// </summary>
		private ErpOrdenProduccionMaterialQuery query;

		public ErpOrdenProduccionMaterialCollection()
		{
		}

		/// <summary>
		/// Builds a new list of the same material references in enumeration order; converting a
		/// null collection throws from the foreach.
		/// </summary>
		public static implicit operator List<ErpOrdenProduccionMaterial>(ErpOrdenProduccionMaterialCollection coll)
		{
			List<ErpOrdenProduccionMaterial> list = new List<ErpOrdenProduccionMaterial>();
			
			foreach (ErpOrdenProduccionMaterial emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}
		protected override IMetadata Meta {
			get { return ErpOrdenProduccionMaterialMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpOrdenProduccionMaterialQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpOrdenProduccionMaterial(row);
		}
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpOrdenProduccionMaterial();
		}

		#region Query Logic
		[System.ComponentModel.Browsable(false)]
		public ErpOrdenProduccionMaterialQuery Query {
			get	{
				if(this.query == null)
				{
					this.query = new ErpOrdenProduccionMaterialQuery();
					this.InitQuery(this.query);
				}
				return this.query;
			}
		}
		
		public void QueryReset()	{
			this.query = null;
		}

		/// <summary>
		/// The caller's query replaces the stored one and is initialized before loading through
		/// Query, which now returns it.
		/// </summary>
		public bool Load(ErpOrdenProduccionMaterialQuery query)	{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
			
		/// <summary>
		/// When a phase created this collection for an existing phase id, that phase registered the
		/// foreign key, so new rows are meant to carry that phase id.
		/// </summary>
		public ErpOrdenProduccionMaterial AddNew()
		{
			ErpOrdenProduccionMaterial entity = base.AddNewEntity() as ErpOrdenProduccionMaterial;
			
			return entity;
		}

		/// <summary>
		/// Returns null when the base lookup finds nothing or returns another type.
		/// </summary>
		public ErpOrdenProduccionMaterial FindByPrimaryKey(int ordenmaterialId)
		{
			return base.FindByPrimaryKey(ordenmaterialId) as ErpOrdenProduccionMaterial;
		}

		#region IEnumerable<ErpOrdenProduccionMaterial> Members

		/// <summary>
		/// Items that are not materials are yielded as null instead of throwing.
		/// </summary>
		IEnumerator<ErpOrdenProduccionMaterial> IEnumerable<ErpOrdenProduccionMaterial>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpOrdenProduccionMaterial;
			}
		}

		#endregion
	}
}
