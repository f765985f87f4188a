/*
 * A typed collection of ErpParteFirma entities on the EntitySpaces collection base. It creates an
 * ErpParteFirma for each loaded DataRow. It keeps one lazily built query shared by Query, Load and
 * GetDynamicQuery, and offers typed enumeration, key lookup and conversion to a List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Xml.Serialization;
using System.ComponentModel;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;

namespace BusinessObjects
{
	[Serializable]	
	[XmlType("ErpParteFirmaCollection")]
	public class ErpParteFirmaCollection : esErpParteFirmaCollection, IEnumerable<ErpParteFirma>
	{	
		public ErpParteFirmaCollection()
		{

		}	
		
		/// <summary>
		/// Copies the entity references into a new list, so later adds or removals in the
		/// collection do not affect the list.
		/// </summary>
		public static implicit operator List<ErpParteFirma>(ErpParteFirmaCollection coll)
		{
			List<ErpParteFirma> list = new List<ErpParteFirma>();
			
			foreach (ErpParteFirma emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		#region Housekeeping methods
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpParteFirmaMetadata.Meta();
			}
		}
		
		[BrowsableAttribute( false )]
		public ErpParteFirmaQuery Query
		{
			get
			{
				if(query == null)
				{
					query = new ErpParteFirmaQuery();
					InitQuery(query);
				}
				
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		
		}
		
		/// <summary>
		/// Replaces the cached query with the caller's, wires it to this collection through
		/// InitQuery, then loads through it.
		/// </summary>
		public bool Load(ErpParteFirmaQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{	
			if(query == null)
			{
				query = new ErpParteFirmaQuery();
				InitQuery(query);
			}
				
			return query;
		}
		
		/// <summary>
		/// Wraps each loaded DataRow in an ErpParteFirma entity.
		/// </summary>
		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpParteFirma(row);
		}
		
		override protected EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpParteFirma();
		}
		#endregion
	
		#region IEnumerable<ErpParteFirma> Members

		/// <summary>
		/// Wraps the untyped enumerator; the as cast yields null for any element that is not an
		/// ErpParteFirma.
		/// </summary>
		IEnumerator<ErpParteFirma> IEnumerable<ErpParteFirma>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpParteFirma;	
			}		
		}

		#endregion

		/// <summary>
		/// The as cast gives the new element as ErpParteFirma, or null if the base creates another
		/// type.
		/// </summary>
		public ErpParteFirma AddNew()
		{
			ErpParteFirma entity = base.AddNewEntity() as ErpParteFirma;
			
			return entity;
		}

		public ErpParteFirma FindByPrimaryKey(System.Int32 firmaId)
		{
			return base.FindByPrimaryKey(firmaId) as ErpParteFirma;
		}

		private ErpParteFirmaQuery query;
	}
}
