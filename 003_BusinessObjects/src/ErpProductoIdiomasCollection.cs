/*
 * A typed collection of ErpProductoIdiomas rows built on esErpProductoIdiomasCollection. It keeps
 * one ErpProductoIdiomasQuery that is created on first use and passed to InitQuery. Load runs a
 * query through that field. The base class builds entities through the two factory overrides, and
 * the typed members cast base results to ErpProductoIdiomas.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProductoIdiomasCollection")]
	public class ErpProductoIdiomasCollection : esErpProductoIdiomasCollection, IEnumerable<ErpProductoIdiomas>
	{
		private ErpProductoIdiomasQuery query;
		
		public ErpProductoIdiomasCollection()
		{
		}
		
		/// <summary>
		/// Copies the items into a new list in enumeration order. Adding to or removing from the
		/// list afterwards does not change the collection, and a null collection throws when the
		/// foreach starts.
		/// </summary>
		public static implicit operator List<ErpProductoIdiomas>(ErpProductoIdiomasCollection coll)
		{
			List<ErpProductoIdiomas> list = new List<ErpProductoIdiomas>();
			
			// The cast picks the typed enumerator that is implemented explicitly at the end of
			// this class.
			foreach (ErpProductoIdiomas entity in (IEnumerable<ErpProductoIdiomas>)coll)
			{
				list.Add(entity);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpProductoIdiomasMetadata.Meta();
			}
		}
		
		/// <summary>
		/// GetDynamicQuery and Query share the same field, so both return one instance until
		/// QueryReset clears it.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpProductoIdiomasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProductoIdiomas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProductoIdiomas();
		}
		
		[BrowsableAttribute( false )]
		public ErpProductoIdiomasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpProductoIdiomasQuery();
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
		/// The caller's query replaces the stored one, so later reads of Query return it. InitQuery
		/// runs on it before Load.
		/// </summary>
		public bool Load(ErpProductoIdiomasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpProductoIdiomas AddNew()
		{
			// The 'as' cast gives null instead of throwing if the base returns another type.
			ErpProductoIdiomas entity = base.AddNewEntity() as ErpProductoIdiomas;
			return entity;
		}
		
		public ErpProductoIdiomas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpProductoIdiomas;
		}
		
		/// <summary>
		/// Wraps the non-generic enumerator. Items that are not ErpProductoIdiomas come back as
		/// null.
		/// </summary>
		IEnumerator<ErpProductoIdiomas> IEnumerable<ErpProductoIdiomas>.GetEnumerator()
		{
			IEnumerable enumer = this as IEnumerable;
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpProductoIdiomas;
			}
		}
	}
}
