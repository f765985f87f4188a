/*
 * Typed collection of ErpAgendaEtiquetas entities. It supplies the shared metadata and a lazily
 * created ErpAgendaEtiquetasQuery, cached in one field that GetDynamicQuery, Query and Load all
 * use. Its entity factories return ErpAgendaEtiquetas, either empty or built around an existing
 * DataRow. A generic enumerator and an implicit List conversion let callers treat it as a sequence
 * of ErpAgendaEtiquetas, and AddNew and FindByPrimaryKey cast base results to that type.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;

using System.Xml.Serialization;

using EntitySpaces.Interfaces;
using EntitySpaces.Core;

using BusinessObjects;
	
	
/// <summary>
/// Encapsulates the 'ERP_AGENDA_ETIQUETAS' table
/// </summary>
	
namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpAgendaEtiquetasCollection")]
	public class ErpAgendaEtiquetasCollection : esErpAgendaEtiquetasCollection, IEnumerable<ErpAgendaEtiquetas>
	{
		public ErpAgendaEtiquetasCollection()
		{
		}
		
		/// <summary>
	    /// Quick conversion to a List(Of ErpAgendaEtiquetas)
	    /// </summary>
	    public static implicit operator List<ErpAgendaEtiquetas>(ErpAgendaEtiquetasCollection coll)
	    {
	        // Builds a new List on each conversion, so entities added to the collection later do
	        // not appear in a list already returned; a null collection throws
	        // NullReferenceException in the foreach.
	        List<ErpAgendaEtiquetas> list = new List<ErpAgendaEtiquetas>();
        
	        foreach (ErpAgendaEtiquetas emp in coll)
	        {
	            list.Add(emp);    
	        }
        
	        return list;
	    }
	    		
		override protected IMetadata Meta
		{
			get { return BusinessObjects.ErpAgendaEtiquetasMetadata.Meta(); }
		}
				
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query =  new ErpAgendaEtiquetasQuery();
				this.InitQuery(query);
			}
			return this.query;
		}
		
		override protected esEntity CreateEntityForCollection(DataRow row)
        {
            return new ErpAgendaEtiquetas(row);
        }
        
        override protected esEntity CreateEntity()
        {
            return new ErpAgendaEtiquetas();
        }
		
		#region Query Logic
				
		[BrowsableAttribute( false )]
		public ErpAgendaEtiquetasQuery Query
		{
			get 
			{ 
				if (this.query == null)
				{
					this.query = new ErpAgendaEtiquetasQuery();
					this.InitQuery(query);
				}
				return this.query; 
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		public bool Load(ErpAgendaEtiquetasQuery query)
		{
			// Replaces the cached query before wiring it, so the Query getter returns this same
			// instance and Load runs it.
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		private ErpAgendaEtiquetasQuery query;
		
		#endregion
		
		#region IEnumerable<ErpAgendaEtiquetas> Members

		IEnumerator<ErpAgendaEtiquetas> IEnumerable<ErpAgendaEtiquetas>.GetEnumerator()
		{
			System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;
			System.Collections.IEnumerator iter = enumer.GetEnumerator();
			
			// The as-cast yields null for any item that is not an ErpAgendaEtiquetas instead of
			// throwing.
			while (iter.MoveNext())
			    yield return iter.Current as ErpAgendaEtiquetas;
		}
		
		#endregion

		public ErpAgendaEtiquetas AddNew()
		{
			ErpAgendaEtiquetas entity = base.AddNewEntity() as ErpAgendaEtiquetas;
			
			return entity;
		}

		public ErpAgendaEtiquetas FindByPrimaryKey(int id)
		{
			// Returns null when the base lookup finds nothing or returns an object of another
			// type.
			return base.FindByPrimaryKey(id) as ErpAgendaEtiquetas;
		}
		
	}
}
