/*
 * Holds rows of the sales report view as typed entities. The base class wraps each row through
 * CreateEntityForCollection, while Query and GetDynamicQuery share one lazily created query.
 * Load(query) replaces the query before running it, QueryReset clears it, and LoadAll reads all
 * rows with dynamic SQL. Typed enumeration and the List conversion walk the base non-generic
 * enumerator.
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
	[Serializable]
	[XmlType("VistaInformeVentasCollection")]	
	public class VistaInformeVentasCollection : esVistaInformeVentasCollection, IEnumerable<VistaInformeVentas>
	{
		private VistaInformeVentasQuery query;
		
		#region Convert
        /// <summary>
        /// Copies the entity references into a new list; an empty collection gives an empty list.
        /// </summary>
        public static implicit operator List<VistaInformeVentas>(VistaInformeVentasCollection coll)
		{
			List<VistaInformeVentas> list = new List<VistaInformeVentas>();
			foreach (VistaInformeVentas emp in coll)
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
				return VistaInformeVentasMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaInformeVentasQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called once per loaded row to wrap it in the typed entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaInformeVentas(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaInformeVentas();
		}
		
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaInformeVentasQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaInformeVentasQuery();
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
		/// The query is stored before InitQuery binds it, so the getter returns it instead of a new
		/// one.
		/// </summary>
		public bool Load(VistaInformeVentasQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaInformeVentasCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaInformeVentas AddNew()
		{
			// The as cast yields null instead of throwing if the base returns another type.
			VistaInformeVentas entity = base.AddNewEntity() as VistaInformeVentas;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaInformeVentas> IEnumerable<VistaInformeVentas>.GetEnumerator() 
		{			 
			 // Non-matching items come out as null through the as cast.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaInformeVentas;
		}
	}
}
