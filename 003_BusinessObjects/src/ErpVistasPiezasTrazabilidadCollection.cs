/*
 * Collection counterpart of the trazabilidad entity. It keeps one lazily created query, shared by
 * Query, Load and GetDynamicQuery, and passes each new query to base.InitQuery. It builds its
 * members from loaded DataRows through CreateEntityForCollection. Members can be read as typed
 * ErpVistasPiezasTrazabilidad objects through the generic enumerator, or copied out to a List.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data.SqlClient;
using System.Data;


using EntitySpaces.Core;
using EntitySpaces.Interfaces;


namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpVistasPiezasTrazabilidadCollection")]
	public class ErpVistasPiezasTrazabilidadCollection : esErpVistasPiezasTrazabilidadCollection, IEnumerable<ErpVistasPiezasTrazabilidad>
	{
		private ErpVistasPiezasTrazabilidadQuery query;

		public ErpVistasPiezasTrazabilidadCollection()
		{

		}

		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpVistasPiezasTrazabilidadQuery Query
		{
			get
			{
				if (null == query)
				{
					query = new ErpVistasPiezasTrazabilidadQuery();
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
		/// Adopts the caller's query as the shared one before loading, so later reads of Query
		/// return it.
		/// </summary>
		public bool Load(ErpVistasPiezasTrazabilidadQuery query)
		{
			this.query = query;
			base.InitQuery(this.query);
			return Query.Load();
		}
		#endregion
		
		/// <summary>
		/// Casts the base-created entity with as; CreateEntity supplies an
		/// ErpVistasPiezasTrazabilidad, so the cast yields that type.
		/// </summary>
		public ErpVistasPiezasTrazabilidad AddNew()
		{
			ErpVistasPiezasTrazabilidad entity = base.AddNewEntity() as ErpVistasPiezasTrazabilidad;
			
			return entity;
		}

		protected override IMetadata Meta
		{
			get
			{
				return ErpVistasPiezasTrazabilidadMetadata.Meta();
			}
		}
		
		
		#region Dynamic Query Methods
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query)
			{
				query = new ErpVistasPiezasTrazabilidadQuery();
				base.InitQuery(query);
			}
			
			return query;
		}
		#endregion
		
		/// <summary>
		/// Wraps each loaded DataRow in an entity of this type through the entity's DataRow
		/// constructor.
		/// </summary>
		protected override esEntity CreateEntityForCollection(DataRow row)
		{
			return new ErpVistasPiezasTrazabilidad(row);
		}
		
		protected override esEntity CreateEntity()
		{
			return new ErpVistasPiezasTrazabilidad();
		}
		
		
		#region Collection Return Type

		/// <summary>
		/// Loads through dynamic SQL rather than a stored procedure.
		/// </summary>
		public override bool LoadAll()
		{
			return base.LoadAll(esSqlAccessType.DynamicSQL);
		}
		#endregion

		#region IEnumerable<ErpVistasPiezasTrazabilidad> Members

		/// <summary>
		/// Walks the non-generic enumerator and casts each item with as, so any member not of this
		/// type comes out as null.
		/// </summary>
		IEnumerator<ErpVistasPiezasTrazabilidad> IEnumerable<ErpVistasPiezasTrazabilidad>.GetEnumerator()
		{
			IEnumerable enumer = (IEnumerable)this;
			IEnumerator iterator = enumer.GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpVistasPiezasTrazabilidad;
		}

		#endregion
		
		#region Static Quick Access Methods
		#endregion
		
		#region Implementation of ToList
		/// <summary>
		/// Builds a new list of the same entity objects. Adding or removing members of the
		/// collection afterwards does not change the list.
		/// </summary>
		public static implicit operator List<ErpVistasPiezasTrazabilidad>(ErpVistasPiezasTrazabilidadCollection coll)
		{
			List<ErpVistasPiezasTrazabilidad> list = new List<ErpVistasPiezasTrazabilidad>();
			
			foreach (ErpVistasPiezasTrazabilidad emp in coll)
			{
				list.Add(emp);
			}
			
			return list;
		}
		#endregion 

	}
}
