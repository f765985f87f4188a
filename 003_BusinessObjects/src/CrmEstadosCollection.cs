/*
 * Holds a typed collection of CrmEstados entities. It builds CrmEstados from DataRows or blank,
 * casts base lookups to CrmEstados, and keeps one cached CrmEstadosQuery that Query and
 * GetDynamicQuery share. Load installs a caller's query, wires it with InitQuery and then runs it.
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
	[XmlType("CrmEstadosCollection")]
	public class CrmEstadosCollection : esCrmEstadosCollection, IEnumerable<CrmEstados>
	{
		public CrmEstadosCollection()
		{

		}
		
		/// <summary>
		/// Copies the entity references into a new List in enumeration order. An empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<CrmEstados>(CrmEstadosCollection coll)
		{
			List<CrmEstados> list = new List<CrmEstados>();
			
			foreach (CrmEstados emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return CrmEstadosMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmEstadosQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmEstados(row);
		}

		override protected esEntity CreateEntity()
		{
			return new CrmEstados();
		}
		
		[BrowsableAttribute( false )]
		public CrmEstadosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmEstadosQuery();
					base.InitQuery(this.query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// After this call, the next Query or GetDynamicQuery access builds and wires a fresh
		/// query.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmEstadosQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public CrmEstados AddNew()
		{
			CrmEstados entity = base.AddNewEntity() as CrmEstados;
			
			return entity;
		}

		public CrmEstados FindByPrimaryKey(System.Int32 codigo)
		{
			// The as cast yields null when the base lookup returns null or an object of another
			// type.
			return base.FindByPrimaryKey(codigo) as CrmEstados;
		}
		
		#region IEnumerable<CrmEstados> Members

		
		IEnumerator<CrmEstados> IEnumerable<CrmEstados>.GetEnumerator()
		{
			// Walks the non-generic enumerator of the base collection. The as cast turns any item
			// that is not a CrmEstados into null instead of throwing.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while(iterator.MoveNext())
			{
				yield return iterator.Current as CrmEstados;
			}
		}
		
		#endregion
		
		private CrmEstadosQuery query;
	}
}
