/*
 * ErpTransCamionesCollection is the concrete, enumerable list of ErpTransCamiones rows. It builds
 * its query lazily, creates ErpTransCamiones objects for the base collection through the two
 * factory overrides, and casts base results back to ErpTransCamiones.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpTransCamionesCollection")]
	public class ErpTransCamionesCollection : esErpTransCamionesCollection, IEnumerable<ErpTransCamiones>
	{
		public ErpTransCamionesCollection()
		{

		}		
		
		public static implicit operator List<ErpTransCamiones>(ErpTransCamionesCollection coll)
		{
			// Copies the element references into a new List in enumeration order. The entities
			// themselves are shared, not cloned.
			List<ErpTransCamiones> list = new List<ErpTransCamiones>();
			
			foreach (ErpTransCamiones emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		
		#region Dynamic Query Engine Methods
		
		protected override IMetadata Meta
		{
			get
			{
				return ErpTransCamionesMetadata.Meta();
			}
		}		

		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpTransCamionesQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// 	Creates a esErpTransCamiones instance.
		/// </summary>
		/// <param name="row">DataRow</param>
		/// <returns>esErpTransCamiones</returns>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTransCamiones(row);
		}
		
		/// <summary>
		/// 	Creates a esErpTransCamiones instance.
		/// </summary>
		/// <returns>esErpTransCamiones</returns>
		override protected esEntity CreateEntity()
		{
			return new ErpTransCamiones();
		}		
		

		[BrowsableAttribute( false )]
		public ErpTransCamionesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpTransCamionesQuery();
					base.InitQuery(query);
				}
					
				return this.query;
			}
		}
		
		/// <summary>
		/// 	Used internally by the entity's hierarchical properties.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}		
		
		/// <summary>
		/// 	Convenience method provided as a slightly easier way to load
		/// 	dynamic queries via code.
		/// </summary>
		/// <param name="query">The query to load.</param>
		/// <returns>True if succesful, false if not.</returns>
		public bool Load(ErpTransCamionesQuery query)
		{
			// Replaces any cached query and wires it to this collection before loading. QueryReset
			// instead only drops the cached query, so the next Query access starts from a fresh
			// one.
			this.query = query;
			base.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		public ErpTransCamiones AddNew()
		{
			ErpTransCamiones entity = base.AddNewEntity() as ErpTransCamiones;
			return entity;
		}

		public ErpTransCamiones FindByPrimaryKey(System.Int32 idCamion)
		{
			// The as cast yields null if the base lookup returns null or an object of another
			// type.
			return base.FindByPrimaryKey(idCamion) as ErpTransCamiones;
		}

		#region IEnumerable<ErpTransCamiones> Members

		IEnumerator<ErpTransCamiones> IEnumerable<ErpTransCamiones>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext()) 
			{
				// Elements that are not ErpTransCamiones come out as null rather than throwing,
				// because the cast uses as.
				yield return iterator.Current as ErpTransCamiones;
			}
		}

		#endregion		
		
		private ErpTransCamionesQuery query;
	}
}
