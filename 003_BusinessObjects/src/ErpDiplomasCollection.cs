/*
 * Typed collection of diploma entities over the framework's generic collection. It supplies the
 * shared metadata, builds ErpDiplomas objects for loaded rows and for new items, and keeps a
 * lazily built query wired to itself. Its contents are exposed as IEnumerable<ErpDiplomas>, and an
 * implicit conversion copies them into a List.
 */
#region Using Directives
using System;
using System.Collections.Generic;

using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Xml.Serialization;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;

#endregion

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpDiplomasCollection")]
	public class ErpDiplomasCollection : esErpDiplomasCollection, IEnumerable<ErpDiplomas>, System.Collections.IEnumerable
	{

		#region Standard query
		protected override IMetadata Meta
		{
			get
			{ 
				return ErpDiplomasMetadata.Meta(); 
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDiplomasQuery();
				this.InitQuery(query);
			}

			return this.query;
		}
		#endregion

		#region Collection Helpers
		/// <summary>
		/// Factory hooks for the base collection: a loaded row becomes ErpDiplomas(row), and a new
		/// item becomes ErpDiplomas().
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDiplomas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpDiplomas();
		}
		#endregion
		
		#region Dynamic Query
		[System.ComponentModel.Browsable(false)]
		public ErpDiplomasQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDiplomasQuery();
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
		/// Replaces the cached query with the caller's, wires it to this collection, and loads;
		/// returns true when at least one row came back.
		/// </summary>
		public bool Load(ErpDiplomasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion
		
		private ErpDiplomasQuery query;

		#region Implemented IEnumerable Interface

		/// <summary>
		/// Copies the entity references into a new list in enumeration order; an empty collection
		/// gives an empty list.
		/// </summary>
		public static implicit operator List<ErpDiplomas>(ErpDiplomasCollection coll)
		{
			List<ErpDiplomas> list = new List<ErpDiplomas>();
			
			foreach (ErpDiplomas emp in (IEnumerable<ErpDiplomas>)coll)
				list.Add(emp);
				
			return list;
		}
		
		/// <summary>
		/// Walks the base non-generic enumerator and casts each item with as, so an item that is
		/// not an ErpDiplomas comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpDiplomas> IEnumerable<ErpDiplomas>.GetEnumerator()
		{ 
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			while (iter.MoveNext())
				yield return iter.Current as ErpDiplomas;
			
			yield break;
		}

		#endregion
		
		/// <summary>
		/// Hides the base AddNew so the new entity is returned already typed.
		/// </summary>
		new public ErpDiplomas AddNew()
		{
			ErpDiplomas entity = base.AddNewEntity() as ErpDiplomas;
			
			return entity;
		}

		/// <summary>
		/// Searches by integer id and casts the base result to ErpDiplomas with as.
		/// </summary>
		new public ErpDiplomas FindByPrimaryKey(int id)
		{
			return base.FindByPrimaryKey(id) as ErpDiplomas;
		}

	}
}
