/*
 * Typed EntitySpaces collection of ErpPlantillas rows. It gives the base collection its metadata,
 * a lazily built query, and factories for empty and DataRow-backed entities, and adds typed
 * enumeration, a List conversion, AddNew and a key lookup. One query field is shared by Query,
 * GetDynamicQuery, QueryReset and Load.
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
	[XmlType("ErpPlantillasCollection")]
	public class ErpPlantillasCollection : esErpPlantillasCollection, System.Collections.Generic.IEnumerable<ErpPlantillas>
	{
		/// <summary>
		/// Null until first use, and again after QueryReset, which forces a fresh initialized query
		/// on the next access.
		/// </summary>
		private ErpPlantillasQuery query;

		#region Implicit Castings

		/// <summary>
		/// Builds a new List holding the same entity references in enumeration order; an empty
		/// collection yields an empty list.
		/// </summary>
		public static implicit operator List<ErpPlantillas>(ErpPlantillasCollection coll)
		{
			List<ErpPlantillas> list = new List<ErpPlantillas>();

			foreach (ErpPlantillas entity in coll)
				list.Add(entity);

			return list;
		}

		#endregion

		protected override IMetadata Meta
		{
			get { return ErpPlantillasMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillasQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region IEnumerable<ErpPlantillas> Members
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillas(row);
		}
	
		/// <summary>
		/// Adapts the non-generic enumerator; the as cast turns any item that is not an
		/// ErpPlantillas into null.
		/// </summary>
		IEnumerator<ErpPlantillas> IEnumerable<ErpPlantillas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpPlantillas;
		}

		#endregion
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPlantillas();
		}

		#region MyRegion
		[BrowsableAttribute(false)]
		public ErpPlantillasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillasQuery();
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
		/// The caller's query becomes the current one before initialization, so the following
		/// this.Query.Load() runs exactly that query.
		/// </summary>
		public bool Load(ErpPlantillasQuery query)
		{
			this.query = query;
			base.InitQuery(query);
			return this.Query.Load();
		}
		#endregion
				
		/// <summary>
		/// Null if the entity returned by AddNewEntity is not an ErpPlantillas.
		/// </summary>
		public ErpPlantillas AddNew()
		{
			ErpPlantillas entity = base.AddNewEntity() as ErpPlantillas;
			
			return entity;
		}

		/// <summary>
		/// Looks up by plantillaId through the base collection; the as cast gives null for a result
		/// of another type.
		/// </summary>
		public ErpPlantillas FindByPrimaryKey(int plantillaId)
		{
			return base.FindByPrimaryKey(plantillaId) as ErpPlantillas;
		}
	}
}
