/*
 * Typed collection of Necesidades entities, plus two static helpers that query the same table for
 * shipment data. stockPendienteDeServir sums sent quantities for rows assigned to a shipment but
 * with no stock movement recorded. dameSiguienteNumeroEnvio reads the highest shipment number and
 * adds one. Otherwise the collection follows the usual pattern: rows are wrapped by
 * CreateEntityForCollection, the query is created lazily and hooked by InitQuery, and typed
 * enumeration wraps the base enumerator.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using System.Xml.Serialization;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("NecesidadesCollection")]
	public class NecesidadesCollection : esNecesidadesCollection, IEnumerable<Necesidades>
	{
		NecesidadesQuery query;

		public NecesidadesCollection()
		{
		}

		/// <summary>
		/// Units of the product that requests already given to a shipment from the warehouse are still
		/// to take from it: their sent quantity while no stock movement records them.
		/// </summary>
		public static decimal stockPendienteDeServir(string producto, string almacenEnvio)
		{
			// Each call uses its own collection, so no query state is shared between calls.
			NecesidadesCollection necesidades = new NecesidadesCollection();
			// Matches the product and the shipment warehouse, requires a shipment number, and
			// treats a null or empty stock movement as not yet recorded.
			necesidades.Query.Where(necesidades.Query.Producto == producto & necesidades.Query.EnvioAlmacen == almacenEnvio & necesidades.Query.Envio.IsNotNull()
				& (necesidades.Query.MovimientoStock.IsNull() | necesidades.Query.MovimientoStock == ""));
			// If the load reports nothing loaded, the loop is skipped and 0 is returned. A row
			// with a null quantity adds 0: rows with 3 and null give 3.
			decimal total = 0;
			if (necesidades.Query.Load())
				foreach (Necesidades n in necesidades) total += n.CantidadEnviada.GetValueOrDefault();
			return total;
		}

		/// <summary>The shipment number the next shipment of requests takes: one after the highest given.</summary>
		public static int dameSiguienteNumeroEnvio()
		{
			// Only the single highest shipment number is fetched, by combining Top 1 with a
			// descending order.
			NecesidadesCollection necesidades = new NecesidadesCollection();
			necesidades.Query.es.Top = 1;
			// Excluding nulls keeps a row without a shipment number from being chosen as the
			// highest.
			necesidades.Query.Where(necesidades.Query.Envio.IsNotNull());
			necesidades.Query.OrderBy(necesidades.Query.Envio.Descending);
			// With a highest shipment number of 41 this returns 42; when no row is loaded it
			// returns 1.
			return necesidades.Query.Load() ? necesidades[0].Envio.GetValueOrDefault() + 1 : 1;
		}

		protected override IMetadata Meta
		{
			get
			{
				return NecesidadesMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (query == null)
			{
				query = new NecesidadesQuery();
				InitQuery(query);
			}
			return query;
		}

		/// <summary>
		/// Called for each loaded DataRow to produce a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Necesidades(row);
		}

		protected override esEntity CreateEntity()
		{
			return new Necesidades();
		}

		#region Query Logic
		[BrowsableAttribute(false)]
		public NecesidadesQuery Query
		{
			get
			{
				if (query == null)
				{
					query = new NecesidadesQuery();
					InitQuery(query);
				}
				return query;
			}
		}

		public void QueryReset()
		{
			query = null;
		}

		/// <summary>
		/// Replaces the cached query with the caller's and loads its rows into this collection.
		/// </summary>
		public bool Load(NecesidadesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		#region Array Members
		public Necesidades AddNew()
		{
			Necesidades entity = base.AddNewEntity() as Necesidades;
			return entity;
		}

		/// <summary>
		/// Rows are keyed by an Int32; the result is null when no entity has that key.
		/// </summary>
		public Necesidades FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as Necesidades;
		}
		#endregion

		#region IEnumerable<Necesidades> Members
		/// <summary>
		/// Casts each item from the base enumerator, yielding null for an item of another type.
		/// </summary>
		IEnumerator<Necesidades> IEnumerable<Necesidades>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as Necesidades;
			}
		}
		#endregion
	}
}
