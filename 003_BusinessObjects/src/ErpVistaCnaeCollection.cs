/*
 * Collection of ERP_VISTA_CNAE rows that creates its query on first use and builds an ErpVistaCnae
 * per loaded DataRow through the factory overrides. Query, GetDynamicQuery and Load share one
 * query field, so a query passed to Load is the one Query returns later. Typed enumeration and a
 * List conversion are offered on top of the base collection.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Collections;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.Collections.Generic;


namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaCnaeCollection")]
	public class ErpVistaCnaeCollection : esErpVistaCnaeCollection, IEnumerable<ErpVistaCnae>
	{
		public ErpVistaCnaeCollection()
		{
		}
		
		/// <summary>
		/// Builds a new list holding the same entity references; changing the list does not change
		/// the collection, and a null argument makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpVistaCnae>(ErpVistaCnaeCollection coll)
		{
			List<ErpVistaCnae> list = new List<ErpVistaCnae>();
			
			foreach (ErpVistaCnae emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		protected override IMetadata	Meta	{ get { return ErpVistaCnaeMetadata.Meta(); } } 	

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaCnaeQuery();
				this.InitQuery(query);
			}

			return (esDynamicQuery)this.query;
		}

		/// <summary>
		/// Factory for rows read from the database; CreateEntity serves new rows.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaCnae(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistaCnae();
		}
		
		/// <summary>
		/// Forces stored-procedure access; the metadata names the LoadAll procedure for this view.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.StoredProcedure);
		}


		[System.ComponentModel.Browsable(false)]
		public ErpVistaCnaeQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaCnaeQuery();
					this.InitQuery(query);
				}
	
				return this.query;
			}
		}
		
		/// <summary>
		/// Clears the stored query so conditions from a previous load are not carried over.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		

		/// <summary>
		/// The given query replaces the stored one and is hooked to this collection before it
		/// loads.
		/// </summary>
		public bool Load(ErpVistaCnaeQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The as cast gives null if the base hands back an entity of another type.
		/// </summary>
		public ErpVistaCnae AddNew()
		{
			ErpVistaCnae entity = base.AddNewEntity() as ErpVistaCnae;
			
			return entity;
		}
		
		
				
		#region IEnumerable<ErpVistaCnae> Members

		/// <summary>
		/// Items that are not ErpVistaCnae are yielded as null by the as cast instead of throwing.
		/// </summary>
		IEnumerator<ErpVistaCnae> IEnumerable<ErpVistaCnae>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while(iterator.MoveNext())
				yield return iterator.Current as ErpVistaCnae;
		}

		#endregion
		
		private ErpVistaCnaeQuery query;
	}
}
