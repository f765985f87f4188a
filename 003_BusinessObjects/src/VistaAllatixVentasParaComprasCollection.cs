/*
 * Holds many rows of the view as typed entities, loaded through a lazily created query, a
 * caller-supplied query, or LoadAll. The base class builds each row's entity through
 * CreateEntityForCollection, or a blank one through CreateEntity. Query and GetDynamicQuery share
 * one query field, Load(query) replaces it before running, and QueryReset clears it. Typed
 * enumeration and the implicit List conversion both walk the base non-generic enumerator.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using System.Collections.Generic;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{	
	/// <summary>
	/// Collection over the VistaAllatixVentasParaCompras view.
	/// </summary>
	[Serializable]
	[XmlType("VistaAllatixVentasParaComprasCollection")]	
	public class VistaAllatixVentasParaComprasCollection : esVistaAllatixVentasParaComprasCollection, IEnumerable<VistaAllatixVentasParaCompras>
	{
		/// <summary>
		/// One query per collection, created on first access and reused until QueryReset or Load
		/// replaces it.
		/// </summary>
		private VistaAllatixVentasParaComprasQuery query;
		
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list in enumeration order; an empty collection
        /// gives an empty list.
        /// </summary>
        public static implicit operator List<VistaAllatixVentasParaCompras>(VistaAllatixVentasParaComprasCollection coll)
		{
			List<VistaAllatixVentasParaCompras> list = new List<VistaAllatixVentasParaCompras>();
			foreach (VistaAllatixVentasParaCompras emp in coll)
			{
				list.Add(emp);
			}
			return list;
		}
		#endregion
	
		
		override protected IMetadata Meta
		{
			get
			{
				return VistaAllatixVentasParaComprasMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaAllatixVentasParaComprasQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called by the base class for each loaded row, so every item in the collection is this
		/// entity type.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaAllatixVentasParaCompras(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaAllatixVentasParaCompras();
		}
		
		/// <summary>
		/// Passes DynamicSQL as the access type to the base LoadAll overload.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaAllatixVentasParaComprasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaAllatixVentasParaComprasQuery();
					base.InitQuery(query);
				}
				return query;
			}
		}
		
		public void QueryReset()
		{
			query = null;
		}
		
		/// <summary>
		/// Assigning the field before InitQuery means Query.Load() runs the caller's query, not a
		/// freshly built one.
		/// </summary>
		public bool Load(VistaAllatixVentasParaComprasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaAllatixVentasParaComprasCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaAllatixVentasParaCompras AddNew()
		{
			// The as cast yields null rather than throwing if the base returns some other entity
			// type.
			VistaAllatixVentasParaCompras entity = base.AddNewEntity() as VistaAllatixVentasParaCompras;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaAllatixVentasParaCompras> IEnumerable<VistaAllatixVentasParaCompras>.GetEnumerator() 
		{			 
			 // Each item is cast with as, so an item that is not this entity type comes out as
			 // null.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaAllatixVentasParaCompras;
		}
	}
}
