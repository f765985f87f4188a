/*
 * Holds a list of ErpTicketCalidad entities. The base class builds each one from a DataRow through
 * CreateEntityForCollection, or new through CreateEntity. A single cached query field backs Query,
 * GetDynamicQuery and Load. The generic enumerator and the implicit List conversion both present
 * the rows as ErpTicketCalidad.
 */
namespace BusinessObjects
{
	using System;
	using System.Data;
	
	using EntitySpaces.Interfaces;
	using EntitySpaces.Core;
	using EntitySpaces.DynamicQuery;
	
	using System.Xml.Serialization;
    
	using System.ComponentModel;
	using System.Collections; 
	using System.Collections.Generic;
	

	[Serializable]	
	[System.Xml.Serialization.XmlType("ErpTicketCalidadCollection")]
	public class ErpTicketCalidadCollection : esErpTicketCalidadCollection, IEnumerable<ErpTicketCalidad>
	{
		public ErpTicketCalidadCollection()
		{
	
		}
		
		/// <summary>
		/// Copies the entities into a new list in enumeration order and leaves the collection
		/// unchanged. A null collection makes the foreach throw NullReferenceException.
		/// </summary>
		public static implicit operator List<ErpTicketCalidad>(ErpTicketCalidadCollection coll)
		{
			List<ErpTicketCalidad> list = new List<ErpTicketCalidad>();
			
			foreach (ErpTicketCalidad emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}		
		
        #region Query Logic
        protected override IMetadata Meta
		{
			get
			{
				return ErpTicketCalidadMetadata.Meta();
			}
		}	
		
		protected override EntitySpaces.Interfaces.esDynamicQuery GetDynamicQuery()
		{
			if(this.query == null)
			{
				this.query = new ErpTicketCalidadQuery();
				this.InitQuery(this.query);
			}
			return this.query;
		}		
			
		/// <summary>
		/// Called by the base class for each loaded DataRow, so every loaded element is an
		/// ErpTicketCalidad.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpTicketCalidad(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpTicketCalidad();
		}
		
		
		#endregion
			
		[BrowsableAttribute( false )]
		public ErpTicketCalidadQuery Query
		{
			get
			{
				if(this.query == null)
				{
					this.query = new ErpTicketCalidadQuery();
					InitQuery(this.query);
				}
				
				return this.query;
			}
		}

		public void QueryReset()
		{
			this.query = null;
		}
		
		/// <summary>
		/// Replaces the cached query with the given one and wires it to this collection, so
		/// conditions built earlier on Query are lost.
		/// </summary>
		public Boolean Load(ErpTicketCalidadQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		public ErpTicketCalidad AddNew()
		{
			ErpTicketCalidad entity = base.AddNewEntity() as ErpTicketCalidad;
			
			return entity;
		}

        /// <summary>
        /// Returns null when no entity has that id, because of the "as" cast.
        /// </summary>
        public ErpTicketCalidad FindByPrimaryKey(System.Int32 id)
        {
            return base.FindByPrimaryKey(id) as ErpTicketCalidad;
        }
        #region IEnumerable<ErpTicketCalidad> Members
       
        IEnumerator<ErpTicketCalidad> IEnumerable<ErpTicketCalidad>.GetEnumerator()
        {
		    // Casting to the non-generic IEnumerable reaches the base enumerator. Calling the
		    // generic GetEnumerator here would re-enter this method.
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable)(this);
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
    		
		    while (iterator.MoveNext())
		    {
                yield return iterator.Current as ErpTicketCalidad;
            }
		}
		
		#endregion
           
		private ErpTicketCalidadQuery query;
	}
}
