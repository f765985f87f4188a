using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Xml;
using System.Xml.XPath;
using System.Xml.Serialization;
using EntitySpaces.Core;
using EntitySpaces.Interfaces;

namespace BusinessObjects
{
	/// <summary>
	/// Collection of view rows. It can be enumerated as typed entities and converted to a List.
	/// </summary>
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistaHorasEmpleadoCollection")]
	public class ErpVistaHorasEmpleadoCollection : esErpVistaHorasEmpleadoCollection, IEnumerable<ErpVistaHorasEmpleado>
	{
		public ErpVistaHorasEmpleadoCollection()
		{

		}

		/// <summary>
		/// Copies the items into a new list. Later changes to the list do not affect the
		/// collection.
		/// </summary>
		public static implicit operator List<ErpVistaHorasEmpleado>(ErpVistaHorasEmpleadoCollection coll)
		{
			List<ErpVistaHorasEmpleado> list = new List<ErpVistaHorasEmpleado>();
			
			foreach (ErpVistaHorasEmpleado emp in (IEnumerable<ErpVistaHorasEmpleado>)coll)
				list.Add(emp);
				
			return list;
		}
		
		private ErpVistaHorasEmpleadoQuery query;
		
		override protected IMetadata Meta
		{
			get
			{
				return ErpVistaHorasEmpleadoMetadata.Meta();
			}
		}

		/// <summary>
		/// Creates the query lazily and keeps it, so filters set through Query stay in place until
		/// QueryReset.
		/// </summary>
		override protected esDynamicQuery GetDynamicQuery()
		{
			if (this.query == null)
			{
				this.query = new ErpVistaHorasEmpleadoQuery();
                this.InitQuery(query);
			}
			
			return this.query;
		}
		

		/// <summary>
		/// Each loaded DataRow is wrapped in a typed entity.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistaHorasEmpleado(row);
		}

		protected override esEntity CreateEntity()
		{
			return new ErpVistaHorasEmpleado();
		}	
		
		
		
		#region IEnumerable<ErpVistaHorasEmpleado> Members

		System.Collections.Generic.IEnumerator<ErpVistaHorasEmpleado> System.Collections.Generic.IEnumerable<ErpVistaHorasEmpleado>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
		
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
			{
				// The "as" cast yields null for any item that is not an ErpVistaHorasEmpleado,
				// instead of throwing.
				yield return iterator.Current as ErpVistaHorasEmpleado;
			}
		}

		#endregion

		
		#region LoadAll Methods

        /// <summary>
        /// Loads all the records from the database, use with caution!
        /// </summary>	
		public override bool LoadAll()
		{
			// Loads every row of the view using dynamic SQL. With no filter set, the result is
			// unbounded.
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}

		#endregion

		///
		/// <summary>
		/// Access the Data Query used to load this collection.
		///
		/// To use in Dynamic Query mode, it must be called before the LoadAll or Load methods. 
		/// 
		///	Example: this allows you to set "Distinct", "Top", "Projections" or anything else you want.
		///
		///	default behavior won't allow you to do that.
		/// </summary>
		///
		[BrowsableAttribute( false )]
		public ErpVistaHorasEmpleadoQuery Query
		{
			get
			{
				if (this.query == null)
				{
					this.query = new ErpVistaHorasEmpleadoQuery();
					this.InitQuery(query);
				}

				return this.query;
			}
		}

		/// <summary>
		/// Drops the cached query. The next access to Query or GetDynamicQuery builds a fresh,
		/// unfiltered one.
		/// </summary>
		public void QueryReset()
		{
            this.query = null;
		}

		/// <summary>
		/// Replaces any cached query with the one passed in. The query is rewired before loading so
		/// that results arrive in this collection.
		/// </summary>
		public bool Load(ErpVistaHorasEmpleadoQuery query)
		{
            this.query = query;
            this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		/// <summary>
		/// Adds an empty entity to the collection and returns it cast to the typed class.
		/// </summary>
		public ErpVistaHorasEmpleado AddNew()
		{
			ErpVistaHorasEmpleado entity = base.AddNewEntity() as ErpVistaHorasEmpleado;
			
			return entity;
		}
				
	}
}
