/*
 * Holds a set of ErpDesgloseFabricacion entities, either built from loaded DataRows or created
 * blank, and loads them through a cached ErpDesgloseFabricacionQuery that Query and
 * GetDynamicQuery create on first use. Typed wrappers cast the base results for AddNew,
 * FindByPrimaryKey and enumeration. An implicit conversion copies the items into a List.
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
	[XmlType("ErpDesgloseFabricacionCollection")]
	public class ErpDesgloseFabricacionCollection : esErpDesgloseFabricacionCollection, IEnumerable<ErpDesgloseFabricacion>
	{
		public ErpDesgloseFabricacionCollection()
		{
		}
		
		/// <summary>
		/// Copies references into a new list in enumeration order; an empty collection gives an
		/// empty list, and a null collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpDesgloseFabricacion>(ErpDesgloseFabricacionCollection coll)
		{
			List<ErpDesgloseFabricacion> list = new List<ErpDesgloseFabricacion>();
			
			foreach (ErpDesgloseFabricacion emp in coll)
				list.Add(emp);
				
			return list;
		}

		#region Query Logic
		protected override IMetadata Meta
		{
			get
			{
				return ErpDesgloseFabricacionMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpDesgloseFabricacionQuery();
				this.InitQuery(query);
			}
			return this.query;
		}

		/// <summary>
		/// Called with a DataRow to wrap it in an entity; CreateEntity below makes an entity with
		/// no row.
		/// </summary>
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpDesgloseFabricacion(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpDesgloseFabricacion();
		}
		

		[BrowsableAttribute( false )]		
		public ErpDesgloseFabricacionQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpDesgloseFabricacionQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpDesgloseFabricacionQuery query)
		{
			// Replaces any cached query; the result is the return value of that query's Load.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		

		
		public ErpDesgloseFabricacion AddNew()
		{
			// The 'as' cast yields null if the base returns anything other than an
			// ErpDesgloseFabricacion.
			ErpDesgloseFabricacion entity = base.AddNewEntity() as ErpDesgloseFabricacion;
			
			return entity;		
		}

		public ErpDesgloseFabricacion FindByPrimaryKey(int fabricacionId)
		{
			// Returns null when the base lookup finds nothing or returns another type.
			return base.FindByPrimaryKey(fabricacionId) as ErpDesgloseFabricacion;
		}


		#region IEnumerable<ErpDesgloseFabricacion> Members

		IEnumerator<ErpDesgloseFabricacion> IEnumerable<ErpDesgloseFabricacion>.GetEnumerator()
		{
			// Walks the non-generic enumerator and casts each item with 'as', so an item of
			// another type comes out as null instead of throwing.
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
				yield return iterator.Current as ErpDesgloseFabricacion;
		}

		#endregion
		
		private ErpDesgloseFabricacionQuery query;
	}
}
