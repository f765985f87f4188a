/*
 * Typed collection of ErpClavesCuentaCobro rows. Like the entity, it keeps one lazily built query
 * that GetDynamicQuery, Query and Load share. InitQuery hooks that query to the base class so
 * loaded rows fill this collection. The factory overrides let the base class create typed
 * entities, either blank or wrapping a loaded DataRow. The typed helpers cast base results with
 * as.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using EntitySpaces.Interfaces;
using BusinessObjects;
using EntitySpaces.Core;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpClavesCuentaCobroCollection")]
	public class ErpClavesCuentaCobroCollection : esErpClavesCuentaCobroCollection, IEnumerable<ErpClavesCuentaCobro>
	{
		private ErpClavesCuentaCobroQuery query;

		public ErpClavesCuentaCobroCollection()
		{
		}

		/// <summary>
		/// Builds a new List and adds each item reference to it, so items added to or removed from
		/// the collection afterwards do not change the list.
		/// </summary>
		public static implicit operator List<ErpClavesCuentaCobro>(ErpClavesCuentaCobroCollection coll)
		{
			List<ErpClavesCuentaCobro> list = new List<ErpClavesCuentaCobro>();
			
			foreach (ErpClavesCuentaCobro emp in (IEnumerable<ErpClavesCuentaCobro>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpClavesCuentaCobroMetadata.Meta();
			}
		}

		#region Dynamic Query Get Methods
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpClavesCuentaCobroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}	

		#endregion
		
		#region Collection Query	
		
		[BrowsableAttribute(false)]
		public ErpClavesCuentaCobroQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpClavesCuentaCobroQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}	
		
		public void QueryReset()
		{
			query = null;
		}
			
		public bool Load(ErpClavesCuentaCobroQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}

		#endregion
		
		#region Collection Factory Methods
		/// <summary>
		/// Used for each loaded DataRow, so that every row becomes an ErpClavesCuentaCobro rather
		/// than a plain esEntity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpClavesCuentaCobro(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpClavesCuentaCobro();
		}
		#endregion

		
		#region Find By Primary Key Functions
		
		public ErpClavesCuentaCobro AddNew()
		{
			ErpClavesCuentaCobro entity = base.AddNewEntity() as ErpClavesCuentaCobro;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast turns any base result that is not an ErpClavesCuentaCobro into null.
		/// </summary>
		public ErpClavesCuentaCobro FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpClavesCuentaCobro;
		}
		
		#endregion
		
		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so an item of another type
		/// is yielded as null rather than throwing.
		/// </summary>
		IEnumerator<ErpClavesCuentaCobro> IEnumerable<ErpClavesCuentaCobro>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpClavesCuentaCobro;
			}
		}
	}
}
