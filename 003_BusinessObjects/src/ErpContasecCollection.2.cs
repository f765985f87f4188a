using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	/// <summary>
	/// Concrete collection of sections. It is enumerable as typed ErpContasec items.
	/// </summary>
	[Serializable]
	[XmlType("ErpContasecCollection")]
	public class ErpContasecCollection : esErpContasecCollection, IEnumerable<ErpContasec>
	{
		public ErpContasecCollection()
		{

		}

		/// <summary>
		/// Copies the items into a new list. Later changes to the collection do not show in that
		/// list.
		/// </summary>
		public static implicit operator List<ErpContasec>(ErpContasecCollection coll)
		{
			List<ErpContasec> list = new List<ErpContasec>();

			foreach (ErpContasec emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		override protected IMetadata Meta
		{
			get
			{
				return ErpContasecMetadata.Meta();
			}
		}

		
		/// <summary>
		/// Lazily creates the query and binds it to this collection so that loading fills it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpContasecQuery();
				this.InitQuery(query);
			}
			return query;
		}

		#region QUERY LOGIC
		#region Custom Query: This is the Query that is used internally
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		[BrowsableAttribute(false)]
		public ErpContasecQuery Query
		{
			get
			{
                if (query == null)
                {
                    query = new ErpContasecQuery();
                    base.InitQuery(query);
                }
                return query;
			}
		}

		// This would be used if they want to reuse a Query
		public void QueryReset()
		{
			query = null;
		}

		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		public bool Load(ErpContasecQuery query)
		{
			// The caller's query replaces the cached one and is bound to this collection before it
			// runs.
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		#endregion

		ErpContasecQuery query = null;
		#endregion

		#region Convenience Methods
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		new public ErpContasec AddNew()
		{
			ErpContasec entity = base.AddNewEntity() as ErpContasec;
			return entity;
		}
		#endregion

		#region Find
		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		new public ErpContasec FindByPrimaryKey(System.String seccionCodigo)
		{
			// Looks the code up among the rows already loaded, not in the database.
			return base.FindByPrimaryKey(seccionCodigo) as ErpContasec;
		}
		#endregion

		#region IEnumerable<ErpContasec> Members

		IEnumerator<ErpContasec> IEnumerable<ErpContasec>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The "as" cast yields null for any item that is not an ErpContasec.
				yield return iterator.Current as ErpContasec;
			}
		}

		#endregion

		#region IEnumerable Members

		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpContasec(row);
		}

		///<summary>
		/// This is an internal method and should not be called by developers
		///</summary>
		protected override esEntity CreateEntity()
		{
			return new ErpContasec();
		}
		#endregion
	}
}
