/*
 * Collection of Bc3TmpImportaPre entities. The base class builds one entity per DataRow through
 * CreateEntityForCollection, and InitQuery wires the cached query to the collection. The typed
 * enumerator lets callers iterate the entities or convert them to a List<Bc3TmpImportaPre>.
 */
using System;
using System.Data;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects 
{
	[Serializable]
	[XmlType("Bc3TmpImportaPreCollection")]
	public class Bc3TmpImportaPreCollection : esBc3TmpImportaPreCollection, IEnumerable<Bc3TmpImportaPre>
	{
		public Bc3TmpImportaPreCollection()
		{
		}

		/// <summary>
		/// Copies the entity references into a new list by walking the typed enumerator; an empty
		/// collection yields an empty list.
		/// </summary>
		public static implicit operator List<Bc3TmpImportaPre>(Bc3TmpImportaPreCollection coll)
		{
			List<Bc3TmpImportaPre> items = new List<Bc3TmpImportaPre>();
			
			foreach (Bc3TmpImportaPre item in (IEnumerable<Bc3TmpImportaPre>)coll)
			{
				items.Add(item);
			}
			
			return items;
		}
		
		#region Query Logic
		protected override IMetadata Meta
		{
			get { return Bc3TmpImportaPreMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new Bc3TmpImportaPreQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new Bc3TmpImportaPre(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new Bc3TmpImportaPre();
		}
		#endregion
		
		[BrowsableAttribute( false )]
		public Bc3TmpImportaPreQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new Bc3TmpImportaPreQuery();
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
		/// Replaces the cached query with the given one and rewires it so the loaded rows fill this
		/// collection rather than a separate object.
		/// </summary>
		public bool Load(Bc3TmpImportaPreQuery query)
		{
			this.query = query;
			this.InitQuery(query);
			return this.Query.Load();
		}
		
		public Bc3TmpImportaPre AddNew()
		{
			Bc3TmpImportaPre entity = base.AddNewEntity() as Bc3TmpImportaPre;
			return entity;
		}
		
		public Bc3TmpImportaPre FindByPrimaryKey(System.Int32 idLinea)
		{
			return base.FindByPrimaryKey(idLinea) as Bc3TmpImportaPre;
		}
		
		/// <summary>
		/// Wraps the non-generic enumerator and casts each item with as, so an element that is not
		/// a Bc3TmpImportaPre comes out as null instead of throwing.
		/// </summary>
		IEnumerator<Bc3TmpImportaPre> IEnumerable<Bc3TmpImportaPre>.GetEnumerator()
		{
			IEnumerable items = this;
			IEnumerator enumerator = items.GetEnumerator();
			
			while (enumerator.MoveNext())
			{
				yield return enumerator.Current as Bc3TmpImportaPre;
			}
		}
		
		private Bc3TmpImportaPreQuery query;
	}
}
