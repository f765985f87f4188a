/*
 * A typed collection of ErpPresupuestariaMeses that loads either through the EntitySpaces query
 * field or through CustomCargarMeses, which runs raw SQL filtered by year. The query field is
 * created lazily, shared by GetDynamicQuery, Query and Load, and cleared by QueryReset.
 */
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
	[XmlType("ErpPresupuestariaMesesCollection")]
	public class ErpPresupuestariaMesesCollection : esErpPresupuestariaMesesCollection, IEnumerable<ErpPresupuestariaMeses>
	{
 
        private ErpPresupuestariaMesesQuery query;
		/// <summary>
		/// Loads the month rows of every budget whose ejercicio equals ejercio. The inner join
		/// leaves out months with no matching ERP_PRESUPUESTARIA row, and only the month table's
		/// columns are selected, so each row maps onto ErpPresupuestariaMeses. ejercio is an int
		/// and goes into the text unquoted.
		/// </summary>
		public bool CustomCargarMeses(int ejercio )
		{
            string sqlbuild = "select ERP_PRESUPUESTARIA_MESES.* FROM ERP_PRESUPUESTARIA_MESES inner join ERP_PRESUPUESTARIA " +
                               " on presup_mes_pres_fk = id_presupuestaria  where ejercicio=" + ejercio.ToString();
			return this.Load(esQueryType.ByDirect, sqlbuild);
		}
 
		#region IEnumerable<ErpPresupuestariaMeses> Members

		/// <summary>
		/// Casts each item with as, so an item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpPresupuestariaMeses> IEnumerable<ErpPresupuestariaMeses>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;

			IEnumerator iter = enumer.GetEnumerator();

			while (iter.MoveNext())
			{
				yield return iter.Current as ErpPresupuestariaMeses;
			}
		}

		#endregion

		/// <summary>
		///  Converts an ErpPresupuestariaMesesCollection into a List of ErpPresupuestariaMeses.
		/// </summary>
		/// <param name="coll">The ErpPresupuestariaMesesCollection to convert.</param>
		/// <returns>A List of ErpPresupuestariaMeses.</returns>
		public static implicit operator List<ErpPresupuestariaMeses>(ErpPresupuestariaMesesCollection coll)
		{
			// The list holds the same entity references in enumeration order; a null coll throws
			// at the foreach.
			List<ErpPresupuestariaMeses> list = new List<ErpPresupuestariaMeses>();
			foreach (ErpPresupuestariaMeses obj in coll)
			{
				list.Add(obj);
			}
			return list;
		}
 
		
		protected override IMetadata Meta
		{
			get { return ErpPresupuestariaMesesMetadata.Meta(); }
		}
		
		/// <summary>
		/// Creates and binds the query on first use; later calls return the same instance until
		/// QueryReset.
		/// </summary>
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPresupuestariaMesesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		#region CreateEntityForCollection/CreateEntity
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPresupuestariaMeses(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpPresupuestariaMeses();
		}
		#endregion

		[BrowsableAttribute( false )]
		public ErpPresupuestariaMesesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPresupuestariaMesesQuery();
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
		/// The caller's query replaces the stored one, so the load runs with its conditions.
		/// </summary>
		public bool Load(ErpPresupuestariaMesesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		///  Adds a new <c>ErpPresupuestariaMeses</c> to this collection.
		/// </summary>
		/// <returns>The new <c>ErpPresupuestariaMeses</c> object.</returns>
		public ErpPresupuestariaMeses AddNew()
		{
			// Null if the base's new entity is not an ErpPresupuestariaMeses.
			ErpPresupuestariaMeses entity = base.AddNewEntity() as ErpPresupuestariaMeses;
			
			return entity;
		}

		public ErpPresupuestariaMeses FindByPrimaryKey(int presupMesId)
		{
			return base.FindByPrimaryKey(presupMesId) as ErpPresupuestariaMeses;
		}
	}
}
