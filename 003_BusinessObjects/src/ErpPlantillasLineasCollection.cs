/*
 * Typed EntitySpaces collection of ErpPlantillasLineas rows. It supplies the base collection with
 * metadata, a lazily made query, and entity factories for new and DataRow-backed items. On top of
 * these it offers typed enumeration, a List conversion, AddNew and a lookup by plandetId. A single
 * query field is shared by Query, GetDynamicQuery, QueryReset and Load, so replacing it in one
 * place changes it for all.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlantillasLineasCollection")]
	public class ErpPlantillasLineasCollection : esErpPlantillasLineasCollection, System.Collections.Generic.IEnumerable<ErpPlantillasLineas>
	{
		/// <summary>
		/// Stays null until needed; QueryReset sets it back so the next access starts from a newly
		/// initialized query.
		/// </summary>
		private ErpPlantillasLineasQuery query;

		#region Implicit Castings

		/// <summary>
		/// Copies references, not entities, into a new List in enumeration order; an empty
		/// collection gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPlantillasLineas>(ErpPlantillasLineasCollection coll)
		{
			List<ErpPlantillasLineas> list = new List<ErpPlantillasLineas>();

			foreach (ErpPlantillasLineas entity in coll)
				list.Add(entity);

			return list;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpPlantillasLineasMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillasLineasQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region IEnumerable<ErpPlantillasLineas> Members

		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillasLineas(row);
		}
	
		/// <summary>
		/// Yields each item from the non-generic enumerator, using as, so an item of another type
		/// becomes null.
		/// </summary>
		IEnumerator<ErpPlantillasLineas> IEnumerable<ErpPlantillasLineas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPlantillasLineas;
		}

		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPlantillasLineas();
		}

		#region MyRegion
		[BrowsableAttribute(false)]
		public ErpPlantillasLineasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillasLineasQuery();
					base.InitQuery(query);
				}

				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		/// <summary>
		/// The passed query becomes the collection's current query and is initialized before
		/// this.Query.Load() runs it.
		/// </summary>
		public bool Load(ErpPlantillasLineasQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
				
		/// <summary>
		/// Gives null if the entity returned by AddNewEntity is not an ErpPlantillasLineas.
		/// </summary>
		public ErpPlantillasLineas AddNew()
		{
			ErpPlantillasLineas entity = base.AddNewEntity() as ErpPlantillasLineas;
			
			return entity;
		}

		/// <summary>
		/// Delegates to the base key lookup with plandetId; the as cast gives null for a result of
		/// another type.
		/// </summary>
		public ErpPlantillasLineas FindByPrimaryKey(int plandetId)
		{
			return base.FindByPrimaryKey(plandetId) as ErpPlantillasLineas;
		}
	}
}
