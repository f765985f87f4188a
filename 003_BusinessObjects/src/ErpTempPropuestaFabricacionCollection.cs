/*
 * Holds many ErpTempPropuestaFabricacion entities. The base collection calls
 * CreateEntityForCollection once per DataRow when a query fills it, and CreateEntity when a new
 * item is added. Querying follows the same lazy, cached pattern as the single entity: Query,
 * GetDynamicQuery and Load all share one field, and InitQuery ties the query to this collection.
 * Typed enumeration wraps the base's untyped enumerator.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTempPropuestaFabricacionCollection")]
	public class ErpTempPropuestaFabricacionCollection : esErpTempPropuestaFabricacionCollection, IEnumerable<ErpTempPropuestaFabricacion>, IEnumerable
	{
		public ErpTempPropuestaFabricacionCollection()
		{
		}

		/// <summary>
		/// Copies the items into a new List in enumeration order. Adding to or removing from the
		/// list afterwards leaves the collection unchanged, though both hold the same entity
		/// objects.
		/// </summary>
		public static implicit operator List<ErpTempPropuestaFabricacion>(ErpTempPropuestaFabricacionCollection coll)
		{
			List<ErpTempPropuestaFabricacion> list = new List<ErpTempPropuestaFabricacion>();

			foreach (ErpTempPropuestaFabricacion emp in (IEnumerable<ErpTempPropuestaFabricacion>)coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpTempPropuestaFabricacionMetadata.Meta(); }
		}

		#region Dynamic Query Methods

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTempPropuestaFabricacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		#endregion

		/// <summary>
		/// Wraps each loaded DataRow in the concrete entity type, so items in this collection are
		/// ErpTempPropuestaFabricacion instances.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTempPropuestaFabricacion(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpTempPropuestaFabricacion();
		}

		#region Query Logic

		[BrowsableAttribute(false)]
		public ErpTempPropuestaFabricacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTempPropuestaFabricacionQuery();
					this.InitQuery(query);
				}
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpTempPropuestaFabricacionQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}

		private ErpTempPropuestaFabricacionQuery query;

		#endregion

		/// <summary>
		/// The base result is cast with as, so this returns null rather than throwing if the base
		/// supplies an entity of another type.
		/// </summary>
		public ErpTempPropuestaFabricacion AddNew()
		{
			ErpTempPropuestaFabricacion entity = base.AddNewEntity() as ErpTempPropuestaFabricacion;

			return entity;
		}

		/// <summary>
		/// Looks up an item by its integer id through the base and casts with as. The result is
		/// null when the base returns null or another type.
		/// </summary>
		public ErpTempPropuestaFabricacion FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpTempPropuestaFabricacion;
		}

		#region IEnumerable<ErpTempPropuestaFabricacion> Members

		/// <summary>
		/// Enumerates through the non-generic IEnumerable of the base. Each element is cast with
		/// as, so an element of another type comes out as null instead of raising an exception.
		/// </summary>
		IEnumerator<ErpTempPropuestaFabricacion> IEnumerable<ErpTempPropuestaFabricacion>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpTempPropuestaFabricacion;
			}
		}

		#endregion
	}
}
