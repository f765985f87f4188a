/*
 * A typed collection of ErpPlantillaCostoDetalle entities. Rows loaded through its query become
 * entities through CreateEntityForCollection, and AddNew creates blank ones through CreateEntity.
 * Query and Load share a single private query field, and InitQuery connects it so that results
 * fill this collection. Generic enumeration wraps the non-generic enumerator and casts each item.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.Xml.Serialization;
using System.Data;
using System.Data.Common;
using System.ComponentModel;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPlantillaCostoDetalleCollection")]
	public class ErpPlantillaCostoDetalleCollection : esErpPlantillaCostoDetalleCollection, IEnumerable<ErpPlantillaCostoDetalle>
	{
		public ErpPlantillaCostoDetalleCollection()
		{

		}

		/// <summary>
		/// Copies the entity references into a new list in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpPlantillaCostoDetalle>(ErpPlantillaCostoDetalleCollection coll)
		{
			List<ErpPlantillaCostoDetalle> list = new List<ErpPlantillaCostoDetalle>();
			
			foreach (ErpPlantillaCostoDetalle entity in (IEnumerable<ErpPlantillaCostoDetalle>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpPlantillaCostoDetalleMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPlantillaCostoDetalleQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called for each loaded DataRow, so each row is wrapped by exactly one new entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPlantillaCostoDetalle(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPlantillaCostoDetalle();
		}

		#region Query Logic
		[BrowsableAttribute( false )]
		public ErpPlantillaCostoDetalleQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPlantillaCostoDetalleQuery();
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPlantillaCostoDetalleQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpPlantillaCostoDetalleQuery query;
		#endregion

		/// <summary>
		/// The as-cast yields null if the base returns an entity of another type.
		/// </summary>
		public ErpPlantillaCostoDetalle AddNew()
		{
			ErpPlantillaCostoDetalle entity = base.AddNewEntity() as ErpPlantillaCostoDetalle;
			return entity;
		}

		/// <summary>
		/// Returns null when the base lookup finds nothing or returns another type.
		/// </summary>
		public ErpPlantillaCostoDetalle FindByPrimaryKey(int pcostoDetalleId)
		{
			return base.FindByPrimaryKey(pcostoDetalleId) as ErpPlantillaCostoDetalle;
		}

		#region IEnumerable<ErpPlantillaCostoDetalle> Members

		/// <summary>
		/// Runs lazily through yield. An item that is not an ErpPlantillaCostoDetalle comes out as
		/// null instead of throwing.
		/// </summary>
		IEnumerator<ErpPlantillaCostoDetalle> IEnumerable<ErpPlantillaCostoDetalle>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPlantillaCostoDetalle;
			}
		}

		#endregion
	}
}
