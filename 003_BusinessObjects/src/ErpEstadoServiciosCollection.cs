/*
 * Typed collection of ErpEstadoServicios rows that creates one entity per loaded DataRow through
 * CreateEntityForCollection. Its query is cached in _dynamicQuery. Query or GetDynamicQuery
 * creates it on first use, Load replaces it with the caller's query, and QueryReset clears it so
 * the next access builds a fresh one.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;
using BusinessObjects;


namespace BusinessObjects
{
	[Serializable]
	[XmlType("ErpEstadoServiciosCollection")]
	public class ErpEstadoServiciosCollection : esErpEstadoServiciosCollection , IEnumerable<ErpEstadoServicios>
	{
		public ErpEstadoServiciosCollection() {}
			
		/// <summary>
		/// Copies the current entity references into a new List, so adding or removing entities in
		/// the collection afterwards does not change the list.
		/// </summary>
		public static implicit operator List<ErpEstadoServicios>(ErpEstadoServiciosCollection coll)
		{
			List<ErpEstadoServicios> list = new List<ErpEstadoServicios>();
			
			foreach (ErpEstadoServicios emp in coll)
				list.Add(emp);
				
			return list;
		}
			
		protected override IMetadata Meta
		{
			get { return ErpEstadoServiciosMetadata.Meta(); }
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (_dynamicQuery == null)
			{
				_dynamicQuery = new ErpEstadoServiciosQuery();
				InitQuery(_dynamicQuery);
			}
			return _dynamicQuery;
		} 
	    
		protected override esEntity CreateEntityForCollection(DataRow row) 
		{
			return new ErpEstadoServicios(row);
		}
		
		protected override esEntity CreateEntity() 
		{
			return new ErpEstadoServicios();
		}
		
		
		#region Query Logic
		
		[System.ComponentModel.Browsable(false)]
		public ErpEstadoServiciosQuery Query
		{
			get
			{
				if (_dynamicQuery == null)
				{
					_dynamicQuery = new ErpEstadoServiciosQuery();
					InitQuery(_dynamicQuery);
				}
				
				
				return _dynamicQuery; 
			}	
		}
		
		public void QueryReset()
		{
			_dynamicQuery = null;
		}
		
		public bool Load(ErpEstadoServiciosQuery query)
		{
			_dynamicQuery = query;
			InitQuery(_dynamicQuery);
			return this.Query.Load();
		}
		#endregion
		
		public ErpEstadoServicios AddNew()
		{
			// The base creates and adds the new row; the as cast exposes it as the typed entity.
			ErpEstadoServicios entity = base.AddNewEntity() as ErpEstadoServicios;
			
			return entity;
		}
		
		/// <summary>
		/// The as cast yields null when the base lookup returns nothing of type ErpEstadoServicios.
		/// </summary>
		public ErpEstadoServicios FindByPrimaryKey(System.Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpEstadoServicios;
		}
		
		#region IEnumerable<ErpEstadoServicios> Members
		
		/// <summary>
		/// Adapts the non-generic enumerator so that foreach over this collection yields typed
		/// items; the as cast turns any item of another type into null.
		/// </summary>
		IEnumerator<ErpEstadoServicios> IEnumerable<ErpEstadoServicios>.GetEnumerator()
		{
		    System.Collections.IEnumerable enumer = (System.Collections.IEnumerable) this;
		    System.Collections.IEnumerator iterator = enumer.GetEnumerator();
		    while (iterator.MoveNext()) 
		    {
		        yield return iterator.Current as ErpEstadoServicios;
		    }
		}
		
		#endregion
		
		private ErpEstadoServiciosQuery _dynamicQuery;
	}
}
