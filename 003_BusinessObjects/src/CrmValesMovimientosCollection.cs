/*
 * Collection of vale movement entities. Its query lives in one field that both Query and
 * GetDynamicQuery return, and the framework builds members through the two CreateEntity overrides.
 * Typed enumeration, list conversion, AddNew and a lookup by the int id wrap the base class's
 * untyped members.
 */
using System;
using System.Data;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("CrmValesMovimientosCollection")]
	public class CrmValesMovimientosCollection : esCrmValesMovimientosCollection, IEnumerable<CrmValesMovimientos>
	{
		#region CrmValesMovimientosQuery dynamic query.
		private CrmValesMovimientosQuery query;		
		#endregion

		#region Constructors
		public CrmValesMovimientosCollection() : base()
		{
		}
		
		/// <summary>
		/// Builds a new list referencing the same movement entities rather than copies of them.
		/// </summary>
		public static implicit operator List<CrmValesMovimientos>(CrmValesMovimientosCollection coll)
		{
			List<CrmValesMovimientos> list = new List<CrmValesMovimientos>();			
			foreach (CrmValesMovimientos emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
		
		#region Static Methods
		protected override IMetadata Meta
		{
			get { return CrmValesMovimientosMetadata.Meta(); }
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new CrmValesMovimientosQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}

		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new CrmValesMovimientos(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new CrmValesMovimientos();
		}		

		
		[BrowsableAttribute(false)]
		public CrmValesMovimientosQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new CrmValesMovimientosQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// After a reset, the next read of Query or GetDynamicQuery builds a new query without
		/// earlier conditions.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(CrmValesMovimientosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion

		#region IEnumerable<CrmValesMovimientos> Members

		/// <summary>
		/// Items that are not CrmValesMovimientos come out as null through the as cast.
		/// </summary>
		IEnumerator<CrmValesMovimientos> IEnumerable<CrmValesMovimientos>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as CrmValesMovimientos;
			}
		}

		#endregion
		
		#region AddNew Methods
		
		public CrmValesMovimientos AddNew()
		{
			CrmValesMovimientos entity = this.AddNewEntity() as CrmValesMovimientos;
			
			return entity;
		}	
		
		#endregion
		
		#region FindByPrimaryKey Methods
		
		/// <summary>
		/// Boxes the id for the base lookup; the result is null when nothing of this type comes
		/// back.
		/// </summary>
		public CrmValesMovimientos FindByPrimaryKey(System.Int32 id)
		{
			return this.FindByPrimaryKey((object)id) as CrmValesMovimientos;
		}

		#endregion			
	}
}
