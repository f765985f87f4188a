/*
 * Holds rows of the product chart view as typed entities. The base class builds each entity
 * through CreateEntityForCollection or CreateEntity. Query and GetDynamicQuery share one lazily
 * created query, Load(query) replaces it and QueryReset clears it, and LoadAll reads every row
 * with dynamic SQL. Typed enumeration and the List conversion walk the base non-generic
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
	[XmlType("VistaGraficoProductoCollection")]	
	public class VistaGraficoProductoCollection : esVistaGraficoProductoCollection, IEnumerable<VistaGraficoProducto>
	{
		private VistaGraficoProductoQuery query;
		
		#region Convert
        /// <summary>
        /// Builds a new list holding the same entity references; an empty collection gives an empty
        /// list.
        /// </summary>
        public static implicit operator List<VistaGraficoProducto>(VistaGraficoProductoCollection coll)
		{
			List<VistaGraficoProducto> list = new List<VistaGraficoProducto>();
			foreach (VistaGraficoProducto emp in coll)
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
				return VistaGraficoProductoMetadata.Meta();				
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new VistaGraficoProductoQuery();
				this.InitQuery(query);
			}
			return query;	
		}
		
		/// <summary>
		/// Called once per loaded row to wrap it in the typed entity.
		/// </summary>
		protected override EntitySpaces.Core.esEntity CreateEntityForCollection(DataRow row)
		{
			return new VistaGraficoProducto(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new VistaGraficoProducto();
		}
		
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute( false )]
		public VistaGraficoProductoQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new VistaGraficoProductoQuery();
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
		/// The query is stored before InitQuery binds it, so the getter returns it rather than
		/// creating a new one.
		/// </summary>
		public bool Load(VistaGraficoProductoQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		
		/// <summary>
		///  Creates a new Entity instance, adds it to the VistaGraficoProductoCollection collection,
		///	 and returns the new object.
		/// </summary>
		public VistaGraficoProducto AddNew()
		{
			// The as cast gives null instead of throwing when the base returns another type.
			VistaGraficoProducto entity = base.AddNewEntity() as VistaGraficoProducto;
			
			return entity;
		}
		
		// This will not compile unless you add 
	    // using System.Collections.Generic;
        IEnumerator<VistaGraficoProducto> IEnumerable<VistaGraficoProducto>.GetEnumerator() 
		{			 
			 // Non-matching items become null through the as cast.
			 IEnumerable enumer = (IEnumerable)this;
			 IEnumerator iterator = enumer.GetEnumerator();
			 while (iterator.MoveNext())
			   yield return iterator.Current as VistaGraficoProducto;
		}
	}
}
