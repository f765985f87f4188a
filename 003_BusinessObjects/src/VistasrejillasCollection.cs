/*
 * Collection of Vistasrejillas entities loaded through EntitySpaces. CreateEntityForCollection
 * wraps each DataRow, and FindByPrimaryKey searches the loaded rows by the integer key. A single
 * query field serves Query, GetDynamicQuery and Load(query); it is created lazily and cleared by
 * QueryReset. The typed enumerator and the implicit List conversion present the rows as
 * Vistasrejillas objects.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("VistasrejillasCollection")]
	public class VistasrejillasCollection : esVistasrejillasCollection, IEnumerable<Vistasrejillas>
	{
        private VistasrejillasQuery query;
	
		public VistasrejillasCollection()
		{
		}
	
		/// <summary>
		/// Copies the entity references into a new list in enumeration order.
		/// </summary>
		public static implicit operator List<Vistasrejillas>(VistasrejillasCollection coll)
		{
			List<Vistasrejillas> list = new List<Vistasrejillas>();

			foreach(Vistasrejillas emp in coll)
				list.Add(emp);
				
			return list;
		}
		
		override protected IMetadata Meta
		{
			get { return VistasrejillasMetadata.Meta(); }
		}
		
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)				
			{
				this.query = new VistasrejillasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}		
		
		override protected esEntity CreateEntityForCollection(DataRow row)
		{
			return new Vistasrejillas(row);
		}
		
		override protected esEntity CreateEntity()
		{
			return new Vistasrejillas();
		}

		
		[Browsable(false)]
		public VistasrejillasQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new VistasrejillasQuery();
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
		/// Installs the caller's query as the shared one, initialises it, then loads through it.
		/// </summary>
		public bool Load(VistasrejillasQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);		
			return this.Query.Load();
		}
		
		public Vistasrejillas AddNew()
		{
			Vistasrejillas entity = this.AddNewEntity() as Vistasrejillas;
			
			return entity;
		}
		
		/// <summary>
		/// Boxes the integer for the base lookup; the as cast yields null when the result is not a
		/// Vistasrejillas.
		/// </summary>
		public Vistasrejillas FindByPrimaryKey(int vistarejillaId)
		{
			return this.FindByPrimaryKey((object)vistarejillaId) as Vistasrejillas;
		}

		#region IEnumerable<Vistasrejillas> Members

		/// <summary>
		/// Adapts the non-generic enumerator; an item of another type becomes null through the as
		/// cast.
		/// </summary>
		IEnumerator<Vistasrejillas> IEnumerable<Vistasrejillas>.GetEnumerator()
		{
		    IEnumerable enumer = (IEnumerable)this;
		    IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext())
		    {
		        yield return iterator.Current as Vistasrejillas;
		    }
		}
			
		#endregion
    }
}
