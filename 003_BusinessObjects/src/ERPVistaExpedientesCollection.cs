/*
 * Holds a list of view-row entities that are loaded through a query object created lazily and
 * cached. Query and GetDynamicQuery share that instance until QueryReset clears it or Load swaps
 * in the caller's query. Rows from a loaded table become entities through
 * CreateEntityForCollection, and new blank ones come from CreateEntity through AddNew. The
 * collection can be enumerated as typed items or converted implicitly to a List.
 */
using System;
using System.Xml.Serialization;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Data.Common;
using EntitySpaces.Interfaces;
using EntitySpaces.Core;

namespace BusinessObjects
{
	[Serializable]
	[XmlType("ERPVistaExpedientesCollection")]
	public class ERPVistaExpedientesCollection : esERPVistaExpedientesCollection, IEnumerable<ERPVistaExpedientes>
	{
        private ERPVistaExpedientesQuery query;
        
		public ERPVistaExpedientesCollection()
		{
				
		}
        
	    /// <summary>
	    /// Copies the items into a new List in enumeration order. Adding to or removing from that
	    /// list leaves the collection's own membership unchanged.
	    /// </summary>
	    public static implicit operator List<ERPVistaExpedientes>(ERPVistaExpedientesCollection coll)
	    {
	        List<ERPVistaExpedientes> list = new List<ERPVistaExpedientes>();
	        
	        foreach (ERPVistaExpedientes emp in coll)
	        {
	            list.Add(emp);
	        }
	        
	        return list;
	    }
	    
		protected override IMetadata Meta { get { return ERPVistaExpedientesMetadata.Meta(); } }
		
		protected override esDynamicQuery GetDynamicQuery()
        {
            if (this.query == null)
            {
                this.query = new ERPVistaExpedientesQuery();
                InitQuery(this.query);
            }
        	return this.query;
        }
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ERPVistaExpedientes(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ERPVistaExpedientes();
		}
		
		/// <summary>
		/// Pins LoadAll to the DynamicSQL access type, so this overload builds its SQL rather than
		/// calling the spLoadAll procedure named in the metadata.
		/// </summary>
		public override bool LoadAll()
		{
		    return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		
		[BrowsableAttribute(false)]
		public ERPVistaExpedientesQuery Query
		{
			get
			{
                if (this.query == null)
                {
                    this.query = new ERPVistaExpedientesQuery();
                    InitQuery(query);
                }

				return this.query;
			}
		}
		
		public void QueryReset()
		{
		    this.query = null;
		}
        
		public  bool Load(ERPVistaExpedientesQuery query)
		{
			this.query = query;
			InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// The cast uses as, so the result would be null if the base returned an entity of another
		/// type. CreateEntity here always builds an ERPVistaExpedientes.
		/// </summary>
		public ERPVistaExpedientes AddNew()
		{
		    ERPVistaExpedientes added = this.AddNewEntity() as ERPVistaExpedientes;
		    
		    return added;
		}
		
	#region IEnumerable<ERPVistaExpedientes> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as. Any element that is not an
		/// ERPVistaExpedientes comes out as null rather than throwing.
		/// </summary>
		IEnumerator<ERPVistaExpedientes> IEnumerable<ERPVistaExpedientes>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)this;

            System.Collections.IEnumerator iterator = enumer.GetEnumerator();

            while (iterator.MoveNext())
            {
                yield return iterator.Current as ERPVistaExpedientes;
            }
		}

	#endregion
		
		
	}
}
