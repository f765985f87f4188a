/*
 * Typed collection of mail-tray entities. Callers can build and run an ErpBandejaCorreoQuery, add
 * and find entities, and enumerate or convert the contents as ErpBandejaCorreo. One query object
 * is cached in the query field and shared by Query, GetDynamicQuery and Load. Each new query goes
 * through InitQuery so that loaded rows fill this collection. CreateEntityForCollection and
 * CreateEntity supply the concrete entity type for each row.
 */
using System;
using System.Data;
using System.Xml.Serialization;
using System.Collections;
using System.Collections.Generic;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpBandejaCorreoCollection")]
	public class ErpBandejaCorreoCollection : esErpBandejaCorreoCollection, IEnumerable<ErpBandejaCorreo>
	{
		public ErpBandejaCorreoCollection()
		{

		}
		
		/// <summary>
		/// Each conversion copies the items into a new list, so adding to or removing from the list
		/// leaves the collection unchanged.
		/// </summary>
		public static implicit operator List<ErpBandejaCorreo>(ErpBandejaCorreoCollection coll)
		{
			List<ErpBandejaCorreo> list = new List<ErpBandejaCorreo>();
			
			foreach (ErpBandejaCorreo emp in coll)
				list.Add(emp);
				
			return list;
		}

		protected override IMetadata Meta
		{
			get { return ErpBandejaCorreoMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpBandejaCorreoQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}

		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpBandejaCorreo(row);
		}
		override protected EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpBandejaCorreo();
		}
	
		#region Query Logic

		[System.ComponentModel.Browsable(false)]
		public ErpBandejaCorreoQuery Query
		{
			get
			{
				
				if (this.query == null)
				{
					this.query = new ErpBandejaCorreoQuery();
					InitQuery(this.query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpBandejaCorreoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		/// <summary>
		/// The as cast yields null if the base returns an entity of another type.
		/// </summary>
		new public ErpBandejaCorreo AddNew()
		{
			ErpBandejaCorreo entity = base.AddNewEntity() as ErpBandejaCorreo;
			
			return entity;
		}
	
		
		/// <summary>
		/// The as cast yields null if the base returns something other than ErpBandejaCorreo.
		/// </summary>
		new public ErpBandejaCorreo FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpBandejaCorreo;
		}
		
		#region IEnumerable<ErpBandejaCorreo> Members

		/// <summary>
		/// Wraps the non-generic enumerator. Any item that is not an ErpBandejaCorreo comes out as
		/// null rather than throwing.
		/// </summary>
		IEnumerator<ErpBandejaCorreo> IEnumerable<ErpBandejaCorreo>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			while (iter.MoveNext())
			{
				yield return iter.Current as ErpBandejaCorreo;
			}
		}

		#endregion
		
		private ErpBandejaCorreoQuery query;
	}
}
