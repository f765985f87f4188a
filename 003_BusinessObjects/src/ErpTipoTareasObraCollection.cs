/*
 * Typed EntitySpaces collection of ErpTipoTareasObra entities. The overrides make the base create
 * ErpTipoTareasObra instances both for loaded rows and for new entries. AddNew, FindByPrimaryKey
 * and the generic enumerator cast base results to that type. Query handling mirrors the single
 * entity: Query, GetDynamicQuery and Load share one cached query field.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTipoTareasObraCollection")]
	public class ErpTipoTareasObraCollection : esErpTipoTareasObraCollection, IEnumerable<ErpTipoTareasObra>
	{
		public ErpTipoTareasObraCollection()
		{

		}
		
		/// <summary>
		/// Copies the current items into a new List, so later changes to the collection are not
		/// reflected in the list.
		/// </summary>
		public static implicit operator List<ErpTipoTareasObra>(ErpTipoTareasObraCollection coll)
		{
			List<ErpTipoTareasObra> list = new List<ErpTipoTareasObra>();
			
			foreach (ErpTipoTareasObra emp in (IEnumerable<ErpTipoTareasObra>)coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpTipoTareasObraMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTipoTareasObraQuery();
				this.InitQuery(query);
			}
			
			return this.query;	
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public ErpTipoTareasObraQuery Query
		{
			get
			{
				if (this.query == null)
				{
					query = new ErpTipoTareasObraQuery();
					this.InitQuery(query);
				}
	
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		public bool Load(ErpTipoTareasObraQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return Query.Load();
		}	
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTipoTareasObra(row);
		}
				
		override protected esEntity CreateEntity()
		{
			return new ErpTipoTareasObra();
		}

		/// <summary>
		/// Hides the base AddNew so callers get the typed entity; the as-cast yields null if the
		/// base returns another type.
		/// </summary>
		public new ErpTipoTareasObra AddNew()
		{
			ErpTipoTareasObra entity = base.AddNewEntity() as ErpTipoTareasObra;
			
			return entity;
		}
		public ErpTipoTareasObra FindByPrimaryKey(System.Int32 tipoTareaId)
		{
			return base.FindByPrimaryKey(tipoTareaId) as ErpTipoTareasObra;
		}

		#region IEnumerable<ErpTipoTareasObra> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so the typed sequence
		/// follows the base collection's order.
		/// </summary>
		IEnumerator<ErpTipoTareasObra> IEnumerable<ErpTipoTareasObra>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
		    System.Collections.IEnumerator iter = enumer.GetEnumerator();
		    while (iter.MoveNext())
		        yield return iter.Current as ErpTipoTareasObra;
		}

		#endregion
		
		private ErpTipoTareasObraQuery query;
	}
}
