/*
 * Typed collection of supplier-contact entities. The base class loads rows and asks
 * CreateEntityForCollection to wrap each DataRow, while CreateEntity makes blank rows for AddNew.
 * Query is built lazily and shared with the base through GetDynamicQuery. The enumerator, implicit
 * List conversion and FindByPrimaryKey cast base results to ErpProveedorContacto.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using System.ComponentModel;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpProveedorContactoCollection")]
	public class ErpProveedorContactoCollection : esErpProveedorContactoCollection, IEnumerable<ErpProveedorContacto>, IEnumerable
	{
		public ErpProveedorContactoCollection(){}

		/// <summary>
		/// Copies the contacts held at this moment into a new list that does not track later
		/// changes.
		/// </summary>
		public static implicit operator List<ErpProveedorContacto>(ErpProveedorContactoCollection coll)
		{
			var list = new List<ErpProveedorContacto>();

			foreach(ErpProveedorContacto emp in coll)
			{
				list.Add(emp);
			}

			return list;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpProveedorContactoMetadata.Meta();
			}
		}

		
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			return this.Query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpProveedorContacto(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpProveedorContacto();
		}
		
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpProveedorContactoQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpProveedorContactoQuery();
					this.InitQuery(query);
				}			
		
				return this.query;			
			}
		}
		
		
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpProveedorContactoQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
				
		private ErpProveedorContactoQuery query = null;
		#region IEnumerable<ErpProveedorContacto> Members

		/// <summary>
		/// Casts each item with as, so an item of another type is yielded as null.
		/// </summary>
		IEnumerator<ErpProveedorContacto> IEnumerable<ErpProveedorContacto>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable) this;
			var enumerator = enumer.GetEnumerator();
			while(enumerator.MoveNext())
			yield return enumerator.Current as ErpProveedorContacto;
		}

		#endregion
		
		public ErpProveedorContacto AddNew()
		{
			ErpProveedorContacto entity = base.AddNewEntity() as ErpProveedorContacto;
			
			return entity;
		}
		
		/// <summary>
		/// The key has two columns, and both values are passed to the base in this order:
		/// contactoFk, then proveedorFk.
		/// </summary>
		public ErpProveedorContacto FindByPrimaryKey(System.Int32 contactoFk, System.Int32 proveedorFk)
		{
			return base.FindByPrimaryKey(contactoFk, proveedorFk) as ErpProveedorContacto;
		}
		
	}
}
