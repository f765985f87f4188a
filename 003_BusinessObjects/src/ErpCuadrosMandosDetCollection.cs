/*
 * Typed collection of ErpCuadrosMandosDet entities built on the EntitySpaces collection base: it
 * supplies the table metadata, builds a typed entity for each loaded row or new item, and keeps
 * one query object whose loaded results fill the collection. The query field is shared by Query,
 * GetDynamicQuery, QueryReset and Load, and every query it holds is passed to the base InitQuery
 * before use.
 */
using System;
using System.Collections.Generic;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpCuadrosMandosDetCollection")]
	public class ErpCuadrosMandosDetCollection : esErpCuadrosMandosDetCollection, IEnumerable<ErpCuadrosMandosDet>
	{
		public ErpCuadrosMandosDetCollection()
		{
		}
		
	    /// <summary>
	    /// Copies the items into a new list through the typed enumerator below, so an empty
	    /// collection gives an empty list and later changes to the collection do not reach the
	    /// list.
	    /// </summary>
	    public static implicit operator List<ErpCuadrosMandosDet>(ErpCuadrosMandosDetCollection coll)
		{
			List<ErpCuadrosMandosDet> list = new List<ErpCuadrosMandosDet>();
			
			foreach (ErpCuadrosMandosDet emp in (IEnumerable<ErpCuadrosMandosDet>)coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		
				
		/// <summary>
		/// Returns the metadata of the ERP_CUADROS_MANDOS_DET table
		/// </summary>
		override protected IMetadata Meta
		{
			get
			{
				return ErpCuadrosMandosDetMetadata.Meta();
			}
		}	
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			// GetDynamicQuery and Query create and hand out the same field, so both return one
			// instance until QueryReset clears it.
			if (this.query == null)
			{
				this.query = new ErpCuadrosMandosDetQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpCuadrosMandosDet(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new ErpCuadrosMandosDet();
		}
		
		
		#region Query Logic
		
		[BrowsableAttribute(false)]
		public ErpCuadrosMandosDetQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpCuadrosMandosDetQuery();
					
					this.InitQuery(query);
				}
				
				return this.query;
			}
		}
		
		/// <summary>
		/// The next access to Query or GetDynamicQuery builds a fresh query, so conditions set on
		/// the old one no longer apply.
		/// </summary>
		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpCuadrosMandosDetQuery query)
		{
			this.query = query;
			
			this.InitQuery(this.query);
			
			// The field is already set by this point, so Query returns the caller's query rather
			// than creating a new one.
			return Query.Load();
		}		
		
		#endregion
		
		#region IEnumerable<ErpCuadrosMandosDet> Members

		IEnumerator<ErpCuadrosMandosDet> IEnumerable<ErpCuadrosMandosDet>.GetEnumerator()
		{
			IEnumerable enumer = this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				// The as cast gives null for any item that is not an ErpCuadrosMandosDet instead
				// of throwing.
				yield return iterator.Current as ErpCuadrosMandosDet;
			}
		}

		#endregion
		
		#region Helper Functions
		
		public ErpCuadrosMandosDet AddNew()
		{
			ErpCuadrosMandosDet entity = base.AddNewEntity() as ErpCuadrosMandosDet;
			
			return entity;
		}

		public ErpCuadrosMandosDet FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpCuadrosMandosDet;
		}
		#endregion
		
		private ErpCuadrosMandosDetQuery query;
	}
}
