/*
 * Collection of charge classifications. Besides the standard EntitySpaces plumbing of a lazily
 * built query, per-row entity factory, typed enumerator and List conversion, it has two raw SQL
 * loaders. One fetches only the highest numeric classification code. The other loads every
 * classification together with the code and description of its linked fixed-asset row.
 */
using System;
			using System.Data;
			using System.Collections;
			using System.Collections.Generic;
			using System.Xml;				
			using System.Xml.Serialization;
			using System.ComponentModel;
			using EntitySpaces.Interfaces;
			using EntitySpaces.Core;
			using BusinessObjects;
			using EntitySpaces.DynamicQuery;
		
namespace BusinessObjects
{
	[Serializable]
	[System.Xml.Serialization.XmlType("ErpClasificacionCargosCollection")]
	public class ErpClasificacionCargosCollection : esErpClasificacionCargosCollection, IEnumerable<ErpClasificacionCargos>
	{
		/// <summary>
		/// Shared by Query, GetDynamicQuery and Load; null until first use or after QueryReset.
		/// </summary>
		ErpClasificacionCargosQuery query = null;
		
		public bool CustomUltima()
		{
			// Casts codigo to int before MAX so ordering is numeric. For codes "9" and "10" the
			// result is "10", not "9". The cast back to nvarchar returns it in a column named
			// codigo. Any non-numeric codigo makes the SQL cast fail.
			string strSql =  " select cast(max(cast(codigo as int )) as nvarchar(50) ) as codigo from erp_clasificacion_cargos ";

			// Loads the single-row result into this collection, replacing whatever query-built
			// load would otherwise run.
			return Load(EntitySpaces.Interfaces.esQueryType.Text, strSql);
		}
		
		public bool CustomClasificacion()
		{
			// Left join, so classifications with no matching ERP_INMOVILIZADO row still load, with
			// Codinmo and Nominmo null.
			string strSql =  " select erp_clasificacion_cargos.*, ERP_INMOVILIZADO.Codigo as Codinmo, ERP_INMOVILIZADO.Descripcion as Nominmo from erp_clasificacion_cargos left join ERP_INMOVILIZADO on ERP_INMOVILIZADO.id = inmovilizado_fk  ";

			return Load(EntitySpaces.Interfaces.esQueryType.Text, strSql);
		}
		
		/// <summary>
		/// Copies the current items into a new List.
		/// </summary>
		public static implicit operator List<ErpClasificacionCargos>(ErpClasificacionCargosCollection coll)
		{
			List<ErpClasificacionCargos> list = new List<ErpClasificacionCargos>();
		    foreach (ErpClasificacionCargos emp in coll)
		    {
				list.Add(emp);
		    }
			return list;
		}
		
		#region IEnumerable<ErpClasificacionCargos> Members
		
		/// <summary>
		/// Items that are not ErpClasificacionCargos surface as null from the as cast.
		/// </summary>
		IEnumerator<ErpClasificacionCargos> IEnumerable<ErpClasificacionCargos>.GetEnumerator()
		{
			IEnumerator iterator = ((IEnumerable)this).GetEnumerator();
			while (iterator.MoveNext())
				yield return iterator.Current as ErpClasificacionCargos;
		}

		#endregion
		
		protected override IMetadata Meta 
		{
			get
			{
				return ErpClasificacionCargosMetadata.Meta();
			}
		}
		
		protected override esDynamicQuery GetDynamicQuery()
		{
			if (null == query) 
			{
				query = new ErpClasificacionCargosQuery();
				this.InitQuery(query);
			}
			return query;
		}
		
		protected override esEntity CreateEntityForCollection(DataRow row)
		{ 
			return new ErpClasificacionCargos(row);
		}
					
		protected override esEntity CreateEntity()
		{
			return new ErpClasificacionCargos();
		}
			
			
		#region Query Logic
		
		[BrowsableAttribute( false )]
		public ErpClasificacionCargosQuery Query
		{
			get
			{
				if (null == query) 
				{
					query = new ErpClasificacionCargosQuery();
					this.InitQuery(query);
				}
				return query;
			}
		}
		
		
		
		public void QueryReset()
		{
			query = null;
		}
		
		
		/// <summary>
		/// Adopts the caller's query, initialises it for this collection and returns the result of
		/// loading it.
		/// </summary>
		public bool Load(ErpClasificacionCargosQuery query)
		{
			this.query = query;
			this.InitQuery(this.query);
			return this.Query.Load();
		}
		
		#endregion
		
		public ErpClasificacionCargos AddNew()
		{
			ErpClasificacionCargos entity = base.AddNewEntity() as ErpClasificacionCargos;	
			return entity;
		}

		/// <summary>
		/// Integer id lookup; the as cast returns null for a result of another type.
		/// </summary>
		public ErpClasificacionCargos FindByPrimaryKey(Int32 id)
		{
			return base.FindByPrimaryKey(id) as ErpClasificacionCargos;
		}
		
		
	}
}
