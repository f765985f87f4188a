/*
 * Collection counterpart of the entity, holding many ErpPiezasPeticionLineas rows loaded through
 * one shared ErpPiezasPeticionLineasQuery. Query, GetDynamicQuery and Load create or accept that
 * query and pass it to InitQuery before it runs. The framework builds rows through
 * CreateEntityForCollection and CreateEntity. The typed enumerator, the implicit List conversion,
 * AddNew and FindByPrimaryKey cast base results to the concrete type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpPiezasPeticionLineasCollection")]
	public class ErpPiezasPeticionLineasCollection : esErpPiezasPeticionLineasCollection, IEnumerable<ErpPiezasPeticionLineas>
	{
		private ErpPiezasPeticionLineasQuery query;

		public ErpPiezasPeticionLineasCollection()
		{
		}

		/// <summary>
		/// Copies the references into a new List in enumeration order; an empty collection gives an
		/// empty list.
		/// </summary>
		public static implicit operator List<ErpPiezasPeticionLineas>(ErpPiezasPeticionLineasCollection coll)
		{
			List<ErpPiezasPeticionLineas> list = new List<ErpPiezasPeticionLineas>();
			
			foreach (ErpPiezasPeticionLineas emp in (IEnumerable<ErpPiezasPeticionLineas>)coll)
			{
				list.Add(emp);
			}
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpPiezasPeticionLineasMetadata.Meta();
			}
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null) 
			{
				this.query = new ErpPiezasPeticionLineasQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		#region IEnumerable<ErpPiezasPeticionLineas> Members
		System.Collections.Generic.IEnumerator<ErpPiezasPeticionLineas> System.Collections.Generic.IEnumerable<ErpPiezasPeticionLineas>.GetEnumerator()
		{
			// Walks the base collection's non-generic enumerator and casts each item with as, so
			// an item of any other type would be yielded as null.
			System.Collections.IEnumerable enumer = this;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
		    {
				yield return iterator.Current as ErpPiezasPeticionLineas;
		    }
		}

		#endregion
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPiezasPeticionLineas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpPiezasPeticionLineas();
		}
		
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpPiezasPeticionLineasQuery Query
		{
			get
			{
				// Created lazily and kept, so conditions added through Query persist until
				// QueryReset.
				if(this.query == null)
				{
					this.query = new ErpPiezasPeticionLineasQuery();
					this.InitQuery(this.query);
				}
				
				return this.query;
			}
		}
			
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpPiezasPeticionLineasQuery query)
		{
			// Replaces the stored query with the caller's, wires it to this collection, then loads
			// through it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}		
		#endregion
		
		#region Array Access
		
		/// <summary>
		/// Hides the base AddNew so callers get the concrete entity type without casting.
		/// </summary>
		new public ErpPiezasPeticionLineas AddNew()
		{
			ErpPiezasPeticionLineas entity = base.AddNewEntity() as ErpPiezasPeticionLineas;
			
			return entity;
		}

		/// <summary>
		/// Returns the base lookup by id_regula_pet cast to the concrete type; the result is null
		/// if the base returns nothing.
		/// </summary>
		new public ErpPiezasPeticionLineas FindByPrimaryKey(int idRegulaPet)
		{
			return base.FindByPrimaryKey(idRegulaPet) as ErpPiezasPeticionLineas;
		}		
		#endregion
	}
}
