/*
 * Typed collection of ErpDesgloseSerie entities. It wraps each loaded DataRow in an entity and
 * builds its own query on first use. It also gives typed access through AddNew, FindByPrimaryKey,
 * generic enumeration and an implicit conversion to List.
 */
using System;
using System.Data;
using System.Collections.Generic;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpDesgloseSerieCollection")]
	public class ErpDesgloseSerieCollection : esErpDesgloseSerieCollection, IEnumerable<ErpDesgloseSerie>
	{
		public ErpDesgloseSerieCollection()
		{
		}
		
		/// <summary>
		/// Copies the entities into a new List in enumeration order; adding or removing list items
		/// does not change the collection.
		/// </summary>
		static public implicit operator List<ErpDesgloseSerie>(ErpDesgloseSerieCollection coll)
		{
			List<ErpDesgloseSerie> list = new List<ErpDesgloseSerie>();
	        
			foreach (ErpDesgloseSerie emp in coll)
			{
				list.Add(emp);
			}
	        
			return list;
		}
		
		protected override IMetadata Meta 
		{ 
			get
			{
				return ErpDesgloseSerieMetadata.Meta();
			}
		}
		
		#region Query Logic
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDesgloseSerieQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		/// <summary>
		/// Wraps a DataRow of loaded data in an ErpDesgloseSerie.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDesgloseSerie(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDesgloseSerie();
		}		
	
		[System.ComponentModel.Browsable(false)]
		public ErpDesgloseSerieQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDesgloseSerieQuery();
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
		/// Replaces the current query and loads through it; InitQuery routes the load result into
		/// this collection.
		/// </summary>
		public bool Load(ErpDesgloseSerieQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		private ErpDesgloseSerieQuery query;
		#endregion
		
		#region IEnumerable<ErpDesgloseSerie> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of any other
		/// type comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpDesgloseSerie> IEnumerable<ErpDesgloseSerie>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
			    yield return iterator.Current as ErpDesgloseSerie;			    
			}
		}

		#endregion
		
		new public ErpDesgloseSerie AddNew()
		{
			return base.AddNewEntity() as ErpDesgloseSerie;
		}
		
		/// <summary>
		/// Looks up by the id_linea_serie_desglose key; the as cast returns null when the base
		/// lookup finds nothing of this type.
		/// </summary>
		public ErpDesgloseSerie FindByPrimaryKey(System.Int32 idLineaSerieDesglose)
		{
			return base.FindByPrimaryKey(idLineaSerieDesglose) as ErpDesgloseSerie;
		}
	}
}
