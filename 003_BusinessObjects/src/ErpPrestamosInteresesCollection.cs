/*
 * Provides the concrete collection of ErpPrestamosIntereses entities. It supplies the metadata and
 * the entity factories that the EntitySpaces base uses to turn rows into entities. It also keeps
 * one lazily created query shared by GetDynamicQuery and Query, and adds typed helpers for adding
 * entities, finding one by Id and enumerating them.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{	
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpPrestamosInteresesCollection")]
	public class ErpPrestamosInteresesCollection : esErpPrestamosInteresesCollection, IEnumerable<ErpPrestamosIntereses>
	{
		public ErpPrestamosInteresesCollection() {}

		/// <summary>
		/// Builds a new list holding the same entity objects, in enumeration order. Adding to or
		/// removing from the list leaves the collection unchanged, but edits to an entity show in
		/// both.
		/// </summary>
		public static implicit operator List<ErpPrestamosIntereses>(ErpPrestamosInteresesCollection coll)
		{
			List<ErpPrestamosIntereses> list = new List<ErpPrestamosIntereses>();
			
			foreach (ErpPrestamosIntereses emp in coll)
				list.Add(emp);
				
			return list;
		}
		override protected IMetadata Meta
		{
			get {return ErpPrestamosInteresesMetadata.Meta();}
		}
		
		/// <summary>
		/// Shares its lazily built query with the Query property; QueryReset clears the field, so
		/// the next call starts a fresh query.
		/// </summary>
		override protected EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpPrestamosInteresesQuery();
				this.InitQuery(query);
			}
			
			return this.query;
		}
		
		override protected EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpPrestamosIntereses(row);
		}

		override protected EntitySpaces.Core.esEntity CreateEntity()
		{
			return new ErpPrestamosIntereses();
		}
		
		
		#region Query Logic		
		[BrowsableAttribute(false)]									
		public ErpPrestamosInteresesQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpPrestamosInteresesQuery();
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
		/// Replaces the collection's query with the one given, wires it to this collection's
		/// connection and OnQueryLoaded, then loads it.
		/// </summary>
		public bool Load(ErpPrestamosInteresesQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public ErpPrestamosIntereses AddNew()
		{
			ErpPrestamosIntereses entity = base.AddNewEntity() as ErpPrestamosIntereses;
			
			return entity;
		}

		public ErpPrestamosIntereses FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpPrestamosIntereses;
		}

		#region IEnumerable<ErpPrestamosIntereses> Members

		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an item of another type
		/// comes out as null instead of throwing.
		/// </summary>
		IEnumerator<ErpPrestamosIntereses> IEnumerable<ErpPrestamosIntereses>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = this as System.Collections.IEnumerable;
			System.Collections.IEnumerator iterator = enumer.GetEnumerator();

			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpPrestamosIntereses;
			}
		}

		#endregion
					
		private ErpPrestamosInteresesQuery query;
	}
}
