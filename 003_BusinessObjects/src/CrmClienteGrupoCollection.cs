/*
 * Typed collection of CrmClienteGrupo rows on the EntitySpaces esCrmClienteGrupoCollection base.
 * One CrmClienteGrupoQuery lives in the query field. GetDynamicQuery and the Query property both
 * create it lazily, so filters added through Query are the ones a later Query.Load() runs.
 * QueryReset drops that query, and Load(query) swaps in the caller's. The Meta and entity-creation
 * overrides let the base build typed rows, which the generic enumerator and the implicit List
 * conversion expose as CrmClienteGrupo.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using EntitySpaces.Loader;
using EntitySpaces.DynamicQuery;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("CrmClienteGrupoCollection")]
	public class CrmClienteGrupoCollection : esCrmClienteGrupoCollection, System.Collections.Generic.IEnumerable<CrmClienteGrupo>
	{
		public CrmClienteGrupoCollection()
		{
		}

		/// <summary>
		/// Copies each element into a new list by enumerating the collection, so later adds or
		/// removes on the collection leave the list unchanged. A null collection makes the foreach
		/// throw NullReferenceException.
		/// </summary>
		public static implicit operator List<CrmClienteGrupo>(CrmClienteGrupoCollection coll)
		{
			List<CrmClienteGrupo> list = new List<CrmClienteGrupo>();
			
			foreach (CrmClienteGrupo emp in coll)	
				list.Add(emp);
				
			return list;
		}
		
		protected override IMetadata Meta
		{
			get { return CrmClienteGrupoMetadata.Meta(); }
		}			

		protected override esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new CrmClienteGrupoQuery();
				this.InitQuery(query);
			}
			return this.query;
		}			

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmClienteGrupo(row);
		}
		
		protected override EntitySpaces.Core.esEntity CreateEntity()
		{
			return new CrmClienteGrupo();
		}
				
		[Browsable(false)]
		public CrmClienteGrupoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new CrmClienteGrupoQuery();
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
		/// The caller's query is stored before InitQuery, so the Query read on the return line
		/// gives that query instead of creating a new one. The bool is whatever its Load reports.
		/// </summary>
		public bool Load(CrmClienteGrupoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);			
			return Query.Load();
		}
		
		public CrmClienteGrupo AddNew()
		{
			CrmClienteGrupo entity = base.AddNewEntity() as CrmClienteGrupo;
			
			return entity;		
		}
		
		/// <summary>
		/// Key values go in idGrupo, idCliente order. The as cast gives null when the base returns
		/// nothing of this type.
		/// </summary>
		public CrmClienteGrupo FindByPrimaryKey(int idGrupo, int idCliente)
		{
			return base.FindByPrimaryKey(idGrupo, idCliente) as CrmClienteGrupo;
		}
		

		#region IEnumerable<CrmClienteGrupo> Members

		System.Collections.Generic.IEnumerator<CrmClienteGrupo> System.Collections.Generic.IEnumerable<CrmClienteGrupo>.GetEnumerator()
		{
			// Going through the non-generic IEnumerable reaches the base enumerator rather than
			// this explicit generic method. The as cast turns an element of another type into null
			// instead of throwing.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as CrmClienteGrupo;
		}

		#endregion
		
		private CrmClienteGrupoQuery query;
	}
}
