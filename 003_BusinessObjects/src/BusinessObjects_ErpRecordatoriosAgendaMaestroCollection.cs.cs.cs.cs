/*
 * Gives a typed collection of master agenda entities, creating each element from a loaded DataRow.
 * It exposes a lazily built query and adds typed add, lookup and enumeration helpers. Loading a
 * query fills the collection through the OnQueryLoaded callback that the base class's InitQuery
 * attaches.
 */
using System;
using System.Data;
using System.Data.Common;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;
 
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpRecordatoriosAgendaMaestroCollection")]
	public class ErpRecordatoriosAgendaMaestroCollection : esErpRecordatoriosAgendaMaestroCollection, IEnumerable<ErpRecordatoriosAgendaMaestro>
	{
		public ErpRecordatoriosAgendaMaestroCollection()
		{
		}

		public static implicit operator System.Collections.Generic.List<ErpRecordatoriosAgendaMaestro>(ErpRecordatoriosAgendaMaestroCollection coll)
		{
			// Copies the element references into a new list, so adding to or removing from the
			// list does not change the collection.
			System.Collections.Generic.List<ErpRecordatoriosAgendaMaestro> list = new System.Collections.Generic.List<ErpRecordatoriosAgendaMaestro>();
			
			foreach (ErpRecordatoriosAgendaMaestro emp in coll)
			{
				list.Add(emp);
			}
			
			return list;	
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpRecordatoriosAgendaMaestroMetadata.Meta();
			}
		}

		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpRecordatoriosAgendaMaestroQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
				
		
		/// <summary>
		/// Called for each loaded row, so every element is the concrete entity type.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpRecordatoriosAgendaMaestro(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpRecordatoriosAgendaMaestro();
		}
		
		#region Query Logic
		[BrowsableAttribute(false)]
		public ErpRecordatoriosAgendaMaestroQuery Query
		{
			get
			{	
				if (this.query == null)
				{
					this.query = new ErpRecordatoriosAgendaMaestroQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}
		
		public void QueryReset()
		{
			this.query = null;
		}

		public bool Load(ErpRecordatoriosAgendaMaestroQuery query)
		{
			// The caller's query replaces the cached one and is hooked to this collection, so
			// later reads of Query return it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		#endregion

		public ErpRecordatoriosAgendaMaestro AddNew()
		{
			// The as cast yields null if the base creates an entity of another type.
			ErpRecordatoriosAgendaMaestro entity = base.AddNewEntity() as ErpRecordatoriosAgendaMaestro;
			
			return entity;
		}

		public ErpRecordatoriosAgendaMaestro FindByPrimaryKey(System.Int32 id)
		{
			// The as cast yields null when the base lookup returns nothing of this type.
			return base.FindByPrimaryKey(id) as ErpRecordatoriosAgendaMaestro;
		}
		
		#region IEnumerable<ErpRecordatoriosAgendaMaestro> Members

		IEnumerator<ErpRecordatoriosAgendaMaestro> IEnumerable<ErpRecordatoriosAgendaMaestro>.GetEnumerator()
		{
			// Casting to the non-generic IEnumerable reaches the base enumerator; each item is
			// cast with as, so an item of another type comes out as null.
			IEnumerable enumer = this;
			
			IEnumerator iterator = enumer.GetEnumerator();
			
			while (iterator.MoveNext())
			{
				yield return iterator.Current as ErpRecordatoriosAgendaMaestro;
			}
		}

		#endregion
		private ErpRecordatoriosAgendaMaestroQuery query;
	}
}
