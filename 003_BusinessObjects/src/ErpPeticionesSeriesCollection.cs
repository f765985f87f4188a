using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.ComponentModel; 
using System.Xml.Serialization; 
using EntitySpaces.Core; 
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPeticionesSeriesCollection")]
	public class ErpPeticionesSeriesCollection : esErpPeticionesSeriesCollection, IEnumerable<ErpPeticionesSeries>
	{
 
        private ErpPeticionesSeriesQuery query;


		#region IEnumerable<ErpPeticionesSeries> Members

		/// <summary>
		/// Casts each item from the non-generic enumerator with as, so an item of another type is
		/// yielded as null.
		/// </summary>
		IEnumerator<ErpPeticionesSeries> IEnumerable<ErpPeticionesSeries>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;

			IEnumerator iter = enumer.GetEnumerator();

			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPeticionesSeries;
			}
		}

		#endregion

		/// <summary>
		///  Converts an ErpPeticionesSeriesCollection into a List of ErpPeticionesSeries.
		/// </summary>
		/// <param name="coll">The ErpPeticionesSeriesCollection to convert.</param>
		/// <returns>A List of ErpPeticionesSeries.</returns>
		public static implicit operator List<ErpPeticionesSeries>(ErpPeticionesSeriesCollection coll)
		{
			// The new list holds the same entity references in enumeration order; a null coll
			// throws at the foreach.
			List<ErpPeticionesSeries> list = new List<ErpPeticionesSeries>();
			foreach (ErpPeticionesSeries obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
 
		
		protected override IMetadata Meta
		{
			get { return ErpPeticionesSeriesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and binds the query once and reuses it until QueryReset sets the field back to
		/// null.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPeticionesSeriesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region CreateEntityForCollection/CreateEntity
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPeticionesSeries(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPeticionesSeries();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpPeticionesSeriesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPeticionesSeriesQuery();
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
		/// Swaps in the caller's query and binds it; the Query getter then returns that object, so
		/// the load runs against it.
		/// </summary>
		public bool Load(ErpPeticionesSeriesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		///  Adds a new <c>ErpPeticionesSeries</c> to this collection.
		/// </summary>
		/// <returns>The new <c>ErpPeticionesSeries</c> object.</returns>
		public ErpPeticionesSeries AddNew()
		{
			// Null if the base's new entity is not an ErpPeticionesSeries.
			ErpPeticionesSeries entity = base.AddNewEntity() as ErpPeticionesSeries;
			
			return entity;
		}

		public ErpPeticionesSeries FindByPrimaryKey(int seriePeticionId)
		{
			return base.FindByPrimaryKey(seriePeticionId) as ErpPeticionesSeries;
		}
	}
}
